/*
 * Defines lexer rules of the partial VBALexer class, one method per token kind, each reading
 * characters from input and, on success, writing a token type and channel into state. Most rules
 * match one fixed lowercase literal such as "vb_name" or "cdecl", while Object_ picks between two
 * literals by one character of lookahead. The identifier rules form a chain: IdentifierToken calls
 * LEX_IDENTIFIER, which calls JAPANESE_IDENTIFIER, which reads one character from a
 * first-character set and then a run from a wider set. ForeignName wraps FOREIGN_IDENTIFIER
 * between two single characters. Failures follow one protocol: while state.backtracking is
 * positive a rule sets state.failed and returns, otherwise it throws a recognition exception.
 */
using Antlr.Runtime;

public partial class VBALexer : Lexer {

    // $ANTLR start "Null_"
    [GrammarRule("Null_")]
    private void mNull_()
    {
    	try
    	{
    	    // _type and _channel stay in locals until the match is complete, so a failed match
    	    // never writes a partial token description into state.
    	    int _type = Null_;
    	    int _channel = DefaultTokenChannel;
    	    // Match compares the literal one character at a time against input; on a mismatch
    	    // while backtracking it sets state.failed, and the early return leaves state.type
    	    // untouched. The literal holds only lowercase letters, so input such as "NULL" matches
    	    // only if the characters delivered by input are already lowercase.
    	    Match("null"); if (state.failed) return;
    
    	    // Type and channel are written only after the whole literal matched;
    	    // DefaultTokenChannel puts the token on the default channel rather than a hidden one.
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Null_"

    // $ANTLR start "Attribute_"
    [GrammarRule("Attribute_")]
    private void mAttribute_()
    {
    	try
    	{
    	    int _type = Attribute_;
    	    int _channel = DefaultTokenChannel;
    	    // This method succeeds once the nine characters of "attribute" match, so on input
    	    // "attributes" it returns success and leaves the trailing 's' unconsumed.
    	    Match("attribute"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Attribute_"

    // $ANTLR start "Lineinput_"
    [GrammarRule("Lineinput_")]
    private void mLineinput_()
    {
    	try
    	{
    	    int _type = Lineinput_;
    	    int _channel = DefaultTokenChannel;
    	    // The literal has no space between its parts, so input "line input" fails at the space
    	    // after "line".
    	    Match("lineinput"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Lineinput_"

    // $ANTLR start "VB_base_"
    [GrammarRule("VB_base_")]
    private void mVB_base_()
    {
    	try
    	{
    	    int _type = VB_base_;
    	    int _channel = DefaultTokenChannel;
    	    // Every vb_ literal starts with "vb_", so given "vb_control" this method consumes
    	    // "vb_" and fails only at the fourth character, 'c'.
    	    Match("vb_base"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_base_"

    // $ANTLR start "VB_control_"
    [GrammarRule("VB_control_")]
    private void mVB_control_()
    {
    	try
    	{
    	    int _type = VB_control_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_control"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_control_"

    // $ANTLR start "VB_creatable_"
    [GrammarRule("VB_creatable_")]
    private void mVB_creatable_()
    {
    	try
    	{
    	    int _type = VB_creatable_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_creatable"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_creatable_"

    // $ANTLR start "VB_customizable_"
    [GrammarRule("VB_customizable_")]
    private void mVB_customizable_()
    {
    	try
    	{
    	    int _type = VB_customizable_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_customizable"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_customizable_"

    // $ANTLR start "VB_description_"
    [GrammarRule("VB_description_")]
    private void mVB_description_()
    {
    	try
    	{
    	    int _type = VB_description_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_description"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_description_"

    // $ANTLR start "VB_exposed_"
    [GrammarRule("VB_exposed_")]
    private void mVB_exposed_()
    {
    	try
    	{
    	    int _type = VB_exposed_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_exposed"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_exposed_"

    // $ANTLR start "VB_ext_key_"
    [GrammarRule("VB_ext_key_")]
    private void mVB_ext_key_()
    {
    	try
    	{
    	    int _type = VB_ext_key_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_ext_key"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_ext_key_"

    // $ANTLR start "VB_globalnamespace_"
    [GrammarRule("VB_globalnamespace_")]
    private void mVB_globalnamespace_()
    {
    	try
    	{
    	    int _type = VB_globalnamespace_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_globalnamespace"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_globalnamespace_"

    // $ANTLR start "VB_helpid_"
    [GrammarRule("VB_helpid_")]
    private void mVB_helpid_()
    {
    	try
    	{
    	    int _type = VB_helpid_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_helpid"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_helpid_"

    // $ANTLR start "VB_invoke_func_"
    [GrammarRule("VB_invoke_func_")]
    private void mVB_invoke_func_()
    {
    	try
    	{
    	    int _type = VB_invoke_func_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_invoke_func"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_invoke_func_"

    // $ANTLR start "VB_invoke_property_"
    [GrammarRule("VB_invoke_property_")]
    private void mVB_invoke_property_()
    {
    	try
    	{
    	    int _type = VB_invoke_property_;
    	    int _channel = DefaultTokenChannel;
    	    // "vb_invoke_property" is a prefix of the literals of the next two rules; on input
    	    // "vb_invoke_propertyput" this method still succeeds after eighteen characters and
    	    // does not itself prefer the longer literal.
    	    Match("vb_invoke_property"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_invoke_property_"

    // $ANTLR start "VB_invoke_propertyput_"
    [GrammarRule("VB_invoke_propertyput_")]
    private void mVB_invoke_propertyput_()
    {
    	try
    	{
    	    int _type = VB_invoke_propertyput_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_invoke_propertyput"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_invoke_propertyput_"

    // $ANTLR start "VB_invoke_propertyputref_"
    [GrammarRule("VB_invoke_propertyputref_")]
    private void mVB_invoke_propertyputref_()
    {
    	try
    	{
    	    int _type = VB_invoke_propertyputref_;
    	    int _channel = DefaultTokenChannel;
    	    // This literal extends "vb_invoke_propertyput" by "ref"; on input
    	    // "vb_invoke_propertyput " it matches 21 characters and then fails at the space.
    	    Match("vb_invoke_propertyputref"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_invoke_propertyputref_"

    // $ANTLR start "VB_memberflags_"
    [GrammarRule("VB_memberflags_")]
    private void mVB_memberflags_()
    {
    	try
    	{
    	    int _type = VB_memberflags_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_memberflags"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_memberflags_"

    // $ANTLR start "VB_name_"
    [GrammarRule("VB_name_")]
    private void mVB_name_()
    {
    	try
    	{
    	    int _type = VB_name_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_name"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_name_"

    // $ANTLR start "VB_predeclaredid_"
    [GrammarRule("VB_predeclaredid_")]
    private void mVB_predeclaredid_()
    {
    	try
    	{
    	    int _type = VB_predeclaredid_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_predeclaredid"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_predeclaredid_"

    // $ANTLR start "VB_procdata_"
    [GrammarRule("VB_procdata_")]
    private void mVB_procdata_()
    {
    	try
    	{
    	    int _type = VB_procdata_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_procdata"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_procdata_"

    // $ANTLR start "VB_templatederived_"
    [GrammarRule("VB_templatederived_")]
    private void mVB_templatederived_()
    {
    	try
    	{
    	    int _type = VB_templatederived_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_templatederived"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_templatederived_"

    // $ANTLR start "VB_usermemid_"
    [GrammarRule("VB_usermemid_")]
    private void mVB_usermemid_()
    {
    	try
    	{
    	    int _type = VB_usermemid_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_usermemid"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_usermemid_"

    // $ANTLR start "VB_vardescription_"
    [GrammarRule("VB_vardescription_")]
    private void mVB_vardescription_()
    {
    	try
    	{
    	    int _type = VB_vardescription_;
    	    int _channel = DefaultTokenChannel;
    	    // "vb_vardescription" and "vb_description" differ at the fourth character, 'v' against
    	    // 'd', so neither literal is a prefix of the other.
    	    Match("vb_vardescription"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_vardescription_"

    // $ANTLR start "VB_varhelpid_"
    [GrammarRule("VB_varhelpid_")]
    private void mVB_varhelpid_()
    {
    	try
    	{
    	    int _type = VB_varhelpid_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_varhelpid"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_varhelpid_"

    // $ANTLR start "VB_varmemberflags_"
    [GrammarRule("VB_varmemberflags_")]
    private void mVB_varmemberflags_()
    {
    	try
    	{
    	    int _type = VB_varmemberflags_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_varmemberflags"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_varmemberflags_"

    // $ANTLR start "VB_varprocdata_"
    [GrammarRule("VB_varprocdata_")]
    private void mVB_varprocdata_()
    {
    	try
    	{
    	    int _type = VB_varprocdata_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_varprocdata"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_varprocdata_"

    // $ANTLR start "VB_varusermemid_"
    [GrammarRule("VB_varusermemid_")]
    private void mVB_varusermemid_()
    {
    	try
    	{
    	    int _type = VB_varusermemid_;
    	    int _channel = DefaultTokenChannel;
    	    Match("vb_varusermemid"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "VB_varusermemid_"

    // $ANTLR start "Cdecl_"
    [GrammarRule("Cdecl_")]
    private void mCdecl_()
    {
    	try
    	{
    	    int _type = Cdecl_;
    	    int _channel = DefaultTokenChannel;
    	    Match("cdecl"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Cdecl_"

    // $ANTLR start "Decimal_"
    [GrammarRule("Decimal_")]
    private void mDecimal_()
    {
    	try
    	{
    	    int _type = Decimal_;
    	    int _channel = DefaultTokenChannel;
    	    // "decimal" and "defdec" share "de" and split at the third character, 'c' against 'f'.
    	    Match("decimal"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Decimal_"

    // $ANTLR start "Defdec_"
    [GrammarRule("Defdec_")]
    private void mDefdec_()
    {
    	try
    	{
    	    int _type = Defdec_;
    	    int _channel = DefaultTokenChannel;
    	    Match("defdec"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Defdec_"

    // $ANTLR start "Object_"
    [GrammarRule("Object_")]
    private void mObject_()
    {
    	try
    	{
    	    int _type = Object_;
    	    int _channel = DefaultTokenChannel;
    	    // alt2 records which literal to match; the branch below either overwrites it or leaves
    	    // the method before the switch is reached.
    	    int alt2 = 2;
    	    try 
    	    {
    	        // One character of lookahead decides: 'o' selects "object" and '[' selects
    	        // "[object]". LA does not consume, so Match below still sees this character.
    	        int LA2_0 = input.LA(1);
    	        if ( (LA2_0 == 'o') ) {
    	            alt2 = 1;
    	        }
    	        else if ( (LA2_0 == '[') ) {
    	            alt2 = 2;
    	        }
    
    	        else 
    	        {
    	            // Any other first character ends the rule: a quiet failure while backtracking,
    	            // otherwise a NoViableAltException built on the current input.
    	            if (state.backtracking > 0) {state.failed = true; return ;}
    	            NoViableAltException nvae = new NoViableAltException("", Clng_, 0, input, 1);
    	            throw nvae;
    	        }
    	    }
    	    finally
    	    {
    	    }
    
    	    switch (alt2) 
    	    {
    	        case 1:
    	            // Only the first character was checked, so input "ox" passes the lookahead and
    	            // then fails inside Match at 'x'.
    	            Match("object"); if (state.failed) return;
    	            break;
    	        case 2:
    	            // Example: input "[object]" gives LA(1) == '[' and alt 2, and all eight
    	            // characters, both brackets included, go into the one token.
    	            Match("[object]"); if (state.failed) return;
    	            break;
    
    	    }
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Object_"

    // $ANTLR start "Name_"
    [GrammarRule("Name_")]
    private void mName_()
    {
    	try
    	{
    	    int _type = Name_;
    	    int _channel = DefaultTokenChannel;
    	    // Every letter of "name" lies in 'a'..'z', so the identifier rules below would also
    	    // accept it; this method labels it Name_ instead of IdentifierToken.
    	    Match("name"); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "Name_"

    // $ANTLR start "ForeignName"
    [GrammarRule("ForeignName")]
    private void mForeignName()
    {
    	try
    	{
    	    int _type = ForeignName;
    	    int _channel = DefaultTokenChannel;
    	    // Match with an int consumes one character whose code equals that value, so the token
    	    // is the character for Defsng_, a run from FOREIGN_IDENTIFIER, then the character for
    	    // Defvar_.
    	    Match(Defsng_); if (state.failed) return;
    	    // An empty run makes FOREIGN_IDENTIFIER fail or throw before the closing character is
    	    // tried.
    	    mFOREIGN_IDENTIFIER(); if (state.failed) return;
    	    Match(Defvar_); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "ForeignName"

    // $ANTLR start "FOREIGN_IDENTIFIER"
    [GrammarRule("FOREIGN_IDENTIFIER")]
    private void mFOREIGN_IDENTIFIER()
    {
    	try 
    	{
    	    {
    	    	// cnt1 counts the characters consumed so far and is what separates a normal end of
    	    	// the run from an empty-run error; the rule sets no token type, so its characters
    	    	// only add to a calling rule.
    	    	int cnt1 = 0;
    	    	do 
    	    	{
    	    	    int alt1 = 2;
    	    	    try 
    	    	    {
    	    	        int LA1_0 = input.LA(1);
    
    	    	        if ( ((LA1_0 >= '\u0000' && LA1_0 <= '\t') || (LA1_0 >= '\u000B' && LA1_0 <= '\u000C') || (LA1_0 >= '\u000E' && LA1_0 <= '\\') || (LA1_0 >= '^' && LA1_0 <= '\u2027') || (LA1_0 >= '\u202A' && LA1_0 <= '\uFFFF')) ) 
    	    	        {
    	    	            alt1 = 1;
    	    	        }
    	    	    }
    	    	    finally
    	    	    {
    	    	    }
    	    	    
    	    		switch (alt1) 
    		    	{
    		    	    case 1:
    		    	        {
    		    	            input.Consume();
    		    	            // Clearing state.failed after a consume tells a caller that checks
    		    	            // the flag right after the call that this step succeeded.
    		    	            state.failed = false;


    		    	        }
    		    	        break;

    		    		default:
    			    		// Example: on input "ab]" the loop consumes 'a' and 'b', meets ']',
    			    		// and returns with cnt1 == 2, leaving ']' for the caller.
    			    		if (cnt1 >= 1) return;
    		    	        	// With cnt1 == 0 no character matched: a quiet failure while
    		    	        	// backtracking, otherwise an EarlyExitException.
    		    	        	if (state.backtracking > 0) {state.failed = true; return ;}
    		                    EarlyExitException eee1 = new EarlyExitException(Clnglng_, input);
    		                    throw eee1;
    		    	    }
    		    	    cnt1++;
    	    	} while (true);

    	    }
    	    	    }
    	finally 
    		{
    	    }
        }
    // $ANTLR end "FOREIGN_IDENTIFIER"

    // $ANTLR start "IdentifierToken"
    [GrammarRule("IdentifierToken")]
    private void mIdentifierToken()
    {
    	try
    	{
    	    int _type = IdentifierToken;
    	    int _channel = DefaultTokenChannel;
    	    // LEX_IDENTIFIER reads the whole identifier text; this method only labels it
    	    // IdentifierToken on the default channel.
    	    mLEX_IDENTIFIER(); if (state.failed) return;
    
    	    state.type = _type;
    	    state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "IdentifierToken"

    // $ANTLR start "LEX_IDENTIFIER"
    [GrammarRule("LEX_IDENTIFIER")]
    private void mLEX_IDENTIFIER()
    {
    	try
    	{
    	    {
    	        // Every identifier goes through the Japanese character rules. That set also covers
    	        // the Latin letters 'a'..'z', so plain Latin names are accepted
    	        // here.
    	        mJAPANESE_IDENTIFIER();
    	        // Each level of the identifier chain returns on state.failed, so a backtracking
    	        // failure deep in the character rules reaches the token rule without an exception.
    	        if (state.failed) return;
    	    }
        }
        finally 
    	{
        }
    }
    // $ANTLR end "LEX_IDENTIFIER"

    // $ANTLR start "FIRST_LATIN_IDENTIFIER_CHARACTER"
    [GrammarRule("FIRST_LATIN_IDENTIFIER_CHARACTER")]
    private void mFIRST_LATIN_IDENTIFIER_CHARACTER()
    {
    	try 
    	{
    	    // Exactly one lowercase letter 'a'..'z' is accepted; uppercase letters, digits and '_'
    	    // all take the mismatch branch.
    	    if ( (input.LA(1) >= 'a' && input.LA(1) <= 'z') ) 
    	    {
    	        input.Consume();
    	        state.failed = false;
    	    }
    	    else 
    	    {
    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        MismatchedSetException mse = new MismatchedSetException(null, input);
    	        // When not backtracking, Recover is called with the exception before it is thrown,
    	        // so the error goes through the lexer's recovery hook first.
    	        Recover(mse);	throw mse;
    	    }
    	}
    	finally 
    	{
        }
    }
    // $ANTLR end "FIRST_LATIN_IDENTIFIER_CHARACTER"

    // $ANTLR start "SUBSEQUENT_LATIN_IDENTIFIER_CHARACTER"
    [GrammarRule("SUBSEQUENT_LATIN_IDENTIFIER_CHARACTER")]
    private void mSUBSEQUENT_LATIN_IDENTIFIER_CHARACTER()
    {
    	try 
    	{
    	    // The continuation set is the first-character set widened by the digits '0'..'9' and
    	    // '_'. A character from those extras can appear only after the first position.
    	    if ( (input.LA(1) >= '0' && input.LA(1) <= '9') || input.LA(1) == '_' || (input.LA(1) >= 'a' && input.LA(1) <= 'z') ) 
    	    {
    	        input.Consume();
    	        state.failed = false;
    	    }
    	    else 
    	    {
    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        MismatchedSetException mse = new MismatchedSetException(null, input);
    	        Recover(mse);	throw mse;
    	    }
    	}
    	finally 
    	{
        }
    }
    // $ANTLR end "SUBSEQUENT_LATIN_IDENTIFIER_CHARACTER"

    // $ANTLR start "JAPANESE_IDENTIFIER"
    [GrammarRule("JAPANESE_IDENTIFIER")]
    private void mJAPANESE_IDENTIFIER()
    {
    	try 
    	{
    	    {
    	        // The first character must pass the narrower set, so input "1abc" is rejected at
    	        // '1' and "_x" at '_'.
    	        mFIRST_JAPANESE_IDENTIFIER_CHARACTER();
    	        if (state.failed) return;
    	        // Zero or more further characters follow; this loop has no error path and ends at
    	        // the first character outside the set.
    	        do 
    	        {
    	            int alt2 = 2;
    	            try 
    	            {
    	                int LA2_0 = input.LA(1);

    	                if ( ((LA2_0 >= '0' && LA2_0 <= '9') || LA2_0 == '_' || (LA2_0 >= 'a' && LA2_0 <= 'z') || (LA2_0 >= '\u0081' && LA2_0 <= '\u0084') || (LA2_0 >= '\u0086' && LA2_0 <= '\u00A0') || LA2_0 == '\u00A4' || LA2_0 == '\u00A7' || (LA2_0 >= '\u00AB' && LA2_0 <= '\u00AC') || (LA2_0 >= '\u00B5' && LA2_0 <= '\u00B6') || (LA2_0 >= '\u00BB' && LA2_0 <= '\u00BE') || (LA2_0 >= '\u0100' && LA2_0 <= '\u167F') || (LA2_0 >= '\u1681' && LA2_0 <= '\u180D') || (LA2_0 >= '\u180F' && LA2_0 <= '\u1FFF') || (LA2_0 >= '\u200B' && LA2_0 <= '\u2017') || (LA2_0 >= '\u201A' && LA2_0 <= '\u201B') || (LA2_0 >= '\u201E' && LA2_0 <= '\u2024') || (LA2_0 >= '\u2027' && LA2_0 <= '\u202E') || (LA2_0 >= '\u2030' && LA2_0 <= '\u2031') || (LA2_0 >= '\u2034' && LA2_0 <= '\u205E') || (LA2_0 >= '\u2060' && LA2_0 <= '\u2102') || (LA2_0 >= '\u2104' && LA2_0 <= '\u221D') || (LA2_0 >= '\u221F' && LA2_0 <= '\u2224') || (LA2_0 >= '\u2226' && LA2_0 <= '\u2233') || (LA2_0 >= '\u2235' && LA2_0 <= '\u225F') || (LA2_0 >= '\u2261' && LA2_0 <= '\u2265') || (LA2_0 >= '\u2268' && LA2_0 <= '\u263F') || LA2_0 == '\u2641' || (LA2_0 >= '\u2643' && LA2_0 <= '\u2FFF') || (LA2_0 >= '\u3001' && LA2_0 <= '\u3007') || (LA2_0 >= '\u3012' && LA2_0 <= '\u3013') || (LA2_0 >= '\u3016' && LA2_0 <= '\u309A') || (LA2_0 >= '\u309D' && LA2_0 <= '\u30FA') || (LA2_0 >= '\u30FC' && LA2_0 <= '\uF8EF') || (LA2_0 >= '\uF8F4' && LA2_0 <= '\uFF00') || LA2_0 == '\uFF02' || LA2_0 == '\uFF07' || (LA2_0 >= '\uFF10' && LA2_0 <= '\uFF19') || (LA2_0 >= '\uFF21' && LA2_0 <= '\uFF3A') || (LA2_0 >= '\uFF41' && LA2_0 <= '\uFF5A') || (LA2_0 >= '\uFF5F' && LA2_0 <= '\uFF64') || (LA2_0 >= '\uFFA0' && LA2_0 <= '\uFFDF') || LA2_0 == '\uFFE2' || LA2_0 == '\uFFE4' || (LA2_0 >= '\uFFE6' && LA2_0 <= '\uFFFF')) ) 
    	                {
    	                    alt2 = 1;
    	                }
    	            }
    	            finally
    	            {
    	            }
    	            
    	            switch (alt2) 
    	        	{
    	        	    case 1:
    	        	        {
    	        	            input.Consume();
    	        	            state.failed = false;

    	        	        }
    	        	        break;

    	        		default:
    	        			// Example: on "ab_1 = 2" the first-character rule takes 'a', the loop
    	        			// takes 'b', '_' and '1', and returns at the space, leaving it
    	        			// unconsumed.
    	        			return;
    	        	}
    	        } while (true);

    	    }

    	}
    	finally 
    	{
        }
    }
    // $ANTLR end "JAPANESE_IDENTIFIER"

    // $ANTLR start "FIRST_JAPANESE_IDENTIFIER_CHARACTER"
    [GrammarRule("FIRST_JAPANESE_IDENTIFIER_CHARACTER")]
    private void mFIRST_JAPANESE_IDENTIFIER_CHARACTER()
    {
    	try 
    	{
    	    if ( (input.LA(1) >= 'a' && input.LA(1) <= 'z') || (input.LA(1) >= '\u0081' && input.LA(1) <= '\u0084') || (input.LA(1) >= '\u0086' && input.LA(1) <= '\u00A0') || input.LA(1) == '\u00A4' || input.LA(1) == '\u00A7' || (input.LA(1) >= '\u00AB' && input.LA(1) <= '\u00AC') || (input.LA(1) >= '\u00B5' && input.LA(1) <= '\u00B6') || (input.LA(1) >= '\u00BB' && input.LA(1) <= '\u00BE') || (input.LA(1) >= '\u0100' && input.LA(1) <= '\u167F') || (input.LA(1) >= '\u1681' && input.LA(1) <= '\u180D') || (input.LA(1) >= '\u180F' && input.LA(1) <= '\u1FFF') || (input.LA(1) >= '\u200B' && input.LA(1) <= '\u2017') || (input.LA(1) >= '\u201A' && input.LA(1) <= '\u201B') || (input.LA(1) >= '\u201E' && input.LA(1) <= '\u2024') || (input.LA(1) >= '\u2027' && input.LA(1) <= '\u202E') || (input.LA(1) >= '\u2030' && input.LA(1) <= '\u2031') || (input.LA(1) >= '\u2034' && input.LA(1) <= '\u205E') || (input.LA(1) >= '\u2060' && input.LA(1) <= '\u2102') || (input.LA(1) >= '\u2104' && input.LA(1) <= '\u221D') || (input.LA(1) >= '\u221F' && input.LA(1) <= '\u2224') || (input.LA(1) >= '\u2226' && input.LA(1) <= '\u2233') || (input.LA(1) >= '\u2235' && input.LA(1) <= '\u225F') || (input.LA(1) >= '\u2261' && input.LA(1) <= '\u2265') || (input.LA(1) >= '\u2268' && input.LA(1) <= '\u263F') || input.LA(1) == '\u2641' || (input.LA(1) >= '\u2643' && input.LA(1) <= '\u2FFF') || (input.LA(1) >= '\u3001' && input.LA(1) <= '\u3007') || (input.LA(1) >= '\u3012' && input.LA(1) <= '\u3013') || (input.LA(1) >= '\u3016' && input.LA(1) <= '\u309A') || (input.LA(1) >= '\u309D' && input.LA(1) <= '\u30FA') || (input.LA(1) >= '\u30FC' && input.LA(1) <= '\uF8EF') || (input.LA(1) >= '\uF8F4' && input.LA(1) <= '\uFF00') || input.LA(1) == '\uFF02' || input.LA(1) == '\uFF07' || (input.LA(1) >= '\uFF21' && input.LA(1) <= '\uFF3A') || (input.LA(1) >= '\uFF41' && input.LA(1) <= '\uFF5A') || (input.LA(1) >= '\uFF5F' && input.LA(1) <= '\uFF64') || (input.LA(1) >= '\uFFA0' && input.LA(1) <= '\uFFDF') || input.LA(1) == '\uFFE2' || input.LA(1) == '\uFFE4' || (input.LA(1) >= '\uFFE6' && input.LA(1) <= '\uFFFF') ) 
    	    {
    	        input.Consume();
    	        state.failed = false;
    	    }
    	    else 
    	    {
    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        MismatchedSetException mse = new MismatchedSetException(null, input);
    	        // Outside backtracking the MismatchedSetException propagates out through
    	        // JAPANESE_IDENTIFIER and LEX_IDENTIFIER to the token rule that started the
    	        // identifier.
    	        Recover(mse);	throw mse;
    	    }
    	}
    	finally 
    	{
        }
    }
    // $ANTLR end "FIRST_JAPANESE_IDENTIFIER_CHARACTER"

}
