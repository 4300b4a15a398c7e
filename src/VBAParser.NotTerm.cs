/*
 * Parses runs of the logical Not operator in front of an operand and turns them into syntax-tree
 * nodes. not_term handles operands that are relational terms and recurses into itself for nested
 * negations, while not_factor does the same for factors. Both rules count Not tokens in pairs. One
 * leading Not plus any number of Not-Not pairs yields a single NotOperatorNode built on the first
 * Not token, and pairs alone collapse to the bare operand. Both share the parser's backtracking
 * state: when parsing speculatively they set a failure flag instead of throwing, build no trees,
 * and memoize each outcome by input position so a repeated attempt is skipped.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class VBAParser
{
    #region Rules

    // $ANTLR start "not_term"
    [GrammarRule("not_term")]
    private AstParserRuleReturnScope<CommonTree, IToken> not_term()
    {
    	// Remembers whether an earlier speculative step had already failed, so the finally block
    	// memoizes only an outcome this call itself produced.
    	bool failedOnEntry = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	// The start token is kept so that error nodes and token boundaries can span the whole
    	// rule, even when it fails partway.
    	retval.Start = input.LT(1);
    	int not_term_StartIndex = input.Index;
    	CommonTree root_0 = null;

    	IToken Not_1=null;
    	IToken Not_2=null;
    	IToken Not_3=null;
    	IToken Not_4=null;
    	IToken Not_5=null;
    	IToken Not_6=null;
    	IToken Not_7=null;
    	IToken Not_8=null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws1 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws2 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws3 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws4 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws5 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws6 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws7 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws8 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> not_term9 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> relational_term10 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> relational_term11 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	// The rewrite streams queue the matched Not tokens and sub-results in order, and the
    	// rewrite later pulls from them to build the tree. Whitespace subtrees are queued too, but
    	// no rewrite below emits them, so spacing never reaches the tree.
    	RewriteRuleTokenStream stream_Not_ = new RewriteRuleTokenStream(adaptor,"token Not_");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
    	RewriteRuleSubtreeStream stream_not_term = new RewriteRuleSubtreeStream(adaptor,"rule not_term");
    	RewriteRuleSubtreeStream stream_relational_term = new RewriteRuleSubtreeStream(adaptor,"rule relational_term");
    	try 
    	{
    	    // While backtracking, a rule already tried at this input position is not parsed again,
    	    // and the memo entry decides the outcome. The number 300 is this rule's memo key and
    	    // must differ from every other rule's key, since not_factor uses 301.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 300) ) 
    	    {
    	    	return retval;
    	    }
    	    // The default is alternative 3, the even-count form that yields just the operand.
    	    int alt40 = 3;
    	    int LA40_0 = input.LA(1);

    	    // With Not ahead, lookahead alone cannot tell the three alternatives apart. Syntactic
    	    // predicates are therefore run speculatively in order, and the first that succeeds
    	    // wins. If neither succeeds, alternative 3 is taken.
    	    if ((LA40_0 == Not_))
    	    {
    	        int LA40_1 = input.LA(2);

    	        if ((EvaluatePredicate(synpred417_VBA_fragment)))
    	        {
    	            alt40 = 1;
    	        }
    	        else if ((EvaluatePredicate(synpred419_VBA_fragment)))
    	        {
    	            alt40 = 2;
    	        }
    	        else
    	        {
    	            alt40 = 3;
    	        }
    	    }
    	    else if (((LA40_0 >= Abs_ && LA40_0 <= Access_) || LA40_0 == Alias_ || (LA40_0 >= Append_ && LA40_0 <= Array_) || (LA40_0 >= Base_ && LA40_0 <= Binary_) || (LA40_0 >= Cbool_ && LA40_0 <= Cdec_) || (LA40_0 >= Cint_ && LA40_0 <= Clngptr_) || LA40_0 == Compare_ || (LA40_0 >= Csng_ && LA40_0 <= Cstr_) || (LA40_0 >= Cvar_ && LA40_0 <= Cverr_) || (LA40_0 >= Date && LA40_0 <= Debug_) || LA40_0 == Deflnglng_ || LA40_0 == Doevents_ || LA40_0 == Empty_ || LA40_0 == Error_ || LA40_0 == Explicit_ || (LA40_0 >= False_ && LA40_0 <= Float) || LA40_0 == ForeignName || LA40_0 == Go_ || LA40_0 == IdentifierToken || (LA40_0 >= Input_ && LA40_0 <= Integer) || (LA40_0 >= Lbound_ && LA40_0 <= Lenb_) || LA40_0 == Lib_ || LA40_0 == Line_ || LA40_0 == Longlong_ || (LA40_0 >= Me_ && LA40_0 <= Midb_dollar_) || LA40_0 == Module_ || (LA40_0 >= Name_ && LA40_0 <= New_) || (LA40_0 >= Nothing_ && LA40_0 <= Null_) || LA40_0 == Object_ || LA40_0 == Output_ || (LA40_0 >= Property_ && LA40_0 <= Ptrsafe_) || (LA40_0 >= Random_ && LA40_0 <= Read_) || LA40_0 == Reset_ || (LA40_0 >= Scale_ && LA40_0 <= Seek_) || LA40_0 == Sgn_ || LA40_0 == Step_ || (LA40_0 >= String && LA40_0 <= String_) || LA40_0 == Text_ || LA40_0 == True_ || LA40_0 == Typeof_ || LA40_0 == Ubound_ || LA40_0 == Width_ || LA40_0 == T__406 || LA40_0 == T__410 || (LA40_0 >= T__415 && LA40_0 <= T__416)))
    	    {
    	        // Any other token in this start set is not a Not, so alternative 3 is chosen; its
    	        // loop then matches no Not pairs and leaves only the relational term.
    	        alt40 = 3;
    	    }
    	    else 
    	    {
    	        // A token outside the start set only marks failure during backtracking, so the
    	        // caller can try another path. Otherwise it raises NoViableAltException, which the
    	        // catch below handles.
    	        if (state.backtracking > 0) {state.failed = true; return retval;}
    	        NoViableAltException nvae_d40s0 =
    	            new NoViableAltException("", 258, 0, input, 1);

    	        throw nvae_d40s0;
    	    }
    	    switch (alt40) 
    		{
    		    case 1 :
    		        {
    		        	// Alternative 1 takes one leading Not, then any number of Not pairs, then
    		        	// a nested not_term. Each Match returns early when state.failed is set,
    		        	// which happens only while backtracking.
    		        	Not_1=(IToken)Match(input,Not_,Follow._Not__in_not_term18860); if (state.failed) return retval; 
    		        	// Tokens and trees are queued only outside backtracking, because
    		        	// speculative parses build no tree.
    		        	if ( (state.backtracking==0) ) stream_Not_.Add(Not_1);

    		        	PushFollow(Follow._ws_in_not_term18862);
    		        	ws1 = ws();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_ws.Add(ws1.Tree);

    		        	// Consumes Not tokens two at a time while the prediction DFA chooses
    		        	// another pair. Because of the leading Not, the total count consumed here
    		        	// is always odd.
    		        	while (true)
    		        	{
    		        	    int alt42 = dfa255.Predict(input);
    		        	    if (alt42 != 1)
    		        	        break;

    		        	    Not_2=(IToken)Match(input,Not_,Follow._Not__in_not_term18865); if (state.failed) return retval; 
    		        	    if ( (state.backtracking==0) ) stream_Not_.Add(Not_2);

    		        	    PushFollow(Follow._ws_in_not_term18867);
    		        	    ws2 = ws();
    		        	    PopFollow();
    		        	    if (state.failed) return retval;
    		        	    if ( (state.backtracking==0) ) stream_ws.Add(ws2.Tree);

    		        	    Not_3=(IToken)Match(input,Not_,Follow._Not__in_not_term18869); if (state.failed) return retval; 
    		        	    if ( (state.backtracking==0) ) stream_Not_.Add(Not_3);

    		        	    PushFollow(Follow._ws_in_not_term18871);
    		        	    ws3 = ws();
    		        	    PopFollow();
    		        	    if (state.failed) return retval;
    		        	    if ( (state.backtracking==0) ) stream_ws.Add(ws3.Tree);
    		        	}

    		        	// The recursion lets the operand itself start with further negations. Each
    		        	// recursive call that again takes alternative 1 adds its own
    		        	// NotOperatorNode layer.
    		        	PushFollow(Follow._not_term_in_not_term18875);
    		        	not_term9 = not_term();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_not_term.Add(not_term9.Tree);


    		        	// AST REWRITE
    		        	if ( (state.backtracking==0) ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		        	// Builds one NotOperatorNode from the first queued Not token, with the
    		        	// nested not_term result as its only child. Only that first Not becomes a
    		        	// node, so each odd run turns into a single negation.
    		        	root_0 = (CommonTree)adaptor.Nil();
    		        	{
    		        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    		        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.NotOperatorNode(stream_Not_.NextToken()), root_1);

    		        	    adaptor.AddChild(root_1, stream_not_term.NextTree());

    		        	    adaptor.AddChild(root_0, root_1);
    		        	}

    		        	retval.Tree = root_0;}
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	// Alternative 2 matches the same odd run of Not tokens as alternative 1
    		        	// but ends in a relational term instead of recursing.
    		        	Not_4=(IToken)Match(input,Not_,Follow._Not__in_not_term18896); if (state.failed) return retval; 
    		        	if ( (state.backtracking==0) ) stream_Not_.Add(Not_4);

    		        	PushFollow(Follow._ws_in_not_term18898);
    		        	ws4 = ws();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_ws.Add(ws4.Tree);

    		        	while (true)
    		        	{
    		        	    int alt44 = dfa256.Predict(input);
    		        	    if (alt44 != 1)
    		        	        break;

    		        	    Not_5=(IToken)Match(input,Not_,Follow._Not__in_not_term18901); if (state.failed) return retval; 
    		        	    if ( (state.backtracking==0) ) stream_Not_.Add(Not_5);

    		        	    PushFollow(Follow._ws_in_not_term18903);
    		        	    ws5 = ws();
    		        	    PopFollow();
    		        	    if (state.failed) return retval;
    		        	    if ( (state.backtracking==0) ) stream_ws.Add(ws5.Tree);

    		        	    Not_6=(IToken)Match(input,Not_,Follow._Not__in_not_term18905); if (state.failed) return retval; 
    		        	    if ( (state.backtracking==0) ) stream_Not_.Add(Not_6);

    		        	    PushFollow(Follow._ws_in_not_term18907);
    		        	    ws6 = ws();
    		        	    PopFollow();
    		        	    if (state.failed) return retval;
    		        	    if ( (state.backtracking==0) ) stream_ws.Add(ws6.Tree);
    		        	}

    		        	PushFollow(Follow._relational_term_in_not_term18911);
    		        	relational_term10 = relational_term();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_relational_term.Add(relational_term10.Tree);


    		        	// AST REWRITE
    		        	if ( (state.backtracking==0) ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		        	root_0 = (CommonTree)adaptor.Nil();
    		        	{
    		        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    		        	    // Example: for Not Not Not x, with x a relational term and alternative
    		        	    // 2 predicted, the rule consumes one Not, loops once over a pair and
    		        	    // parses x. The result is NotOperatorNode(x), so three negations
    		        	    // reduce to one.
    		        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.NotOperatorNode(stream_Not_.NextToken()), root_1);

    		        	    adaptor.AddChild(root_1, stream_relational_term.NextTree());

    		        	    adaptor.AddChild(root_0, root_1);
    		        	}

    		        	retval.Tree = root_0;}
    		        }
    		        break;
    		    case 3 :
    		        {
    		        	// Alternative 3 takes zero or more Not pairs, so it accepts an even count
    		        	// of Not tokens, including none.
    		        	while (true)
    		        	{
    		        	    int alt45 = dfa257.Predict(input);
    		        	    if (alt45 != 1)
    		        	        break;

    		        	    Not_7=(IToken)Match(input,Not_,Follow._Not__in_not_term18933); if (state.failed) return retval; 
    		        	    if ( (state.backtracking==0) ) stream_Not_.Add(Not_7);

    		        	    PushFollow(Follow._ws_in_not_term18935);
    		        	    ws7 = ws();
    		        	    PopFollow();
    		        	    if (state.failed) return retval;
    		        	    if ( (state.backtracking==0) ) stream_ws.Add(ws7.Tree);

    		        	    Not_8=(IToken)Match(input,Not_,Follow._Not__in_not_term18937); if (state.failed) return retval; 
    		        	    if ( (state.backtracking==0) ) stream_Not_.Add(Not_8);

    		        	    PushFollow(Follow._ws_in_not_term18939);
    		        	    ws8 = ws();
    		        	    PopFollow();
    		        	    if (state.failed) return retval;
    		        	    if ( (state.backtracking==0) ) stream_ws.Add(ws8.Tree);
    		        	}

    		        	PushFollow(Follow._relational_term_in_not_term18943);
    		        	relational_term11 = relational_term();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_relational_term.Add(relational_term11.Tree);


    		        	// AST REWRITE
    		        	if ( (state.backtracking==0) ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		        	root_0 = (CommonTree)adaptor.Nil();
    		        	// Pairs of Not cancel, so the rewrite emits only the relational term. For
    		        	// Not Not x the result is x itself, and the Not tokens disappear from the
    		        	// tree.
    		        	adaptor.AddChild(root_0, stream_relational_term.NextTree());

    		        	retval.Tree = root_0;}
    		        }
    		        break;

    		}
    		// Stop is the last token consumed. It is read here, before post-processing, so the
    		// boundaries cover the whole match.
    		retval.Stop = input.LT(-1);

    		if ( (state.backtracking==0) )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
    	}
        catch (RecognitionException e) 
    	{
    	    // Errors are reported and resynchronized rather than rethrown. The returned tree
    	    // becomes an error node covering the tokens from the rule's start to the last one
    	    // consumed, so parsing of the enclosing expression can go on.
    	    ReportError(e);
    	    Recover(input,e);
    	    retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	}
        finally 
    	{
        	// Memoizes only in speculative mode, and only if the rule was entered without an
        	// earlier failure. Memoize records success or failure at the start index for
        	// AlreadyParsedRule to use.
        	if ( !failedOnEntry && state.backtracking > 0 ) 
        	{
        	    Memoize(input, 300, not_term_StartIndex); 
        	}
        }
        return retval;
    }
    // $ANTLR end "not_term"

    // $ANTLR start "not_factor"
    [GrammarRule("not_factor")]
    private AstParserRuleReturnScope<CommonTree, IToken> not_factor()
    {
    	bool failedOnEntry = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int not_factor_StartIndex = input.Index;
    	CommonTree root_0 = null;

    	IToken Not_1=null;
    	IToken Not_2=null;
    	IToken Not_3=null;
    	IToken Not_4=null;
    	IToken Not_5=null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws1 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws2 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws3 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws4 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws5 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> factor6 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> factor7 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	RewriteRuleTokenStream stream_Not_ = new RewriteRuleTokenStream(adaptor,"token Not_");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
    	RewriteRuleSubtreeStream stream_factor = new RewriteRuleSubtreeStream(adaptor,"rule factor");
    	try 
    	{
    	    // Memo key 301 belongs to this rule. A repeated speculative attempt at the same
    	    // position is answered from the memo.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 301) ) 
    	    {
    	    	return retval;
    	    }
    	    // The initial value is replaced by the DFA's prediction, which selects between the
    	    // odd-count form (1) and the paired form (2).
    	    int alt48 = 2;
    	    alt48 = dfa261.Predict(input);
    	    switch (alt48) 
    		{
    		    case 1 :
    		        {
    		        	// Alternative 1 takes a leading Not, any number of Not pairs, and then one
    		        	// factor, which gives an odd total of negations.
    		        	Not_1=(IToken)Match(input,Not_,Follow._Not__in_not_factor18964); if (state.failed) return retval; 
    		        	if ( (state.backtracking==0) ) stream_Not_.Add(Not_1);

    		        	PushFollow(Follow._ws_in_not_factor18966);
    		        	ws1 = ws();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_ws.Add(ws1.Tree);

    		        	while (true)
    		        	{
    		        	    // As in not_term, this loop takes Not tokens two at a time for as long
    		        	    // as the DFA predicts another pair.
    		        	    int alt47 = dfa259.Predict(input);
    		        	    if (alt47 != 1)
    		        	        break;

    		        	    Not_2=(IToken)Match(input,Not_,Follow._Not__in_not_factor18969); if (state.failed) return retval; 
    		        	    if ( (state.backtracking==0) ) stream_Not_.Add(Not_2);

    		        	    PushFollow(Follow._ws_in_not_factor18971);
    		        	    ws2 = ws();
    		        	    PopFollow();
    		        	    if (state.failed) return retval;
    		        	    if ( (state.backtracking==0) ) stream_ws.Add(ws2.Tree);

    		        	    Not_3=(IToken)Match(input,Not_,Follow._Not__in_not_factor18973); if (state.failed) return retval; 
    		        	    if ( (state.backtracking==0) ) stream_Not_.Add(Not_3);

    		        	    PushFollow(Follow._ws_in_not_factor18975);
    		        	    ws3 = ws();
    		        	    PopFollow();
    		        	    if (state.failed) return retval;
    		        	    if ( (state.backtracking==0) ) stream_ws.Add(ws3.Tree);
    		        	}

    		        	PushFollow(Follow._factor_in_not_factor18979);
    		        	factor6 = factor();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_factor.Add(factor6.Tree);


    		        	// AST REWRITE
    		        	if ( (state.backtracking==0) ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		        	root_0 = (CommonTree)adaptor.Nil();
    		        	{
    		        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    		        	    // As in not_term, one NotOperatorNode is built from the first Not
    		        	    // token over the factor. For Not Not Not f the result is
    		        	    // NotOperatorNode(f).
    		        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.NotOperatorNode(stream_Not_.NextToken()), root_1);

    		        	    adaptor.AddChild(root_1, stream_factor.NextTree());

    		        	    adaptor.AddChild(root_0, root_1);
    		        	}

    		        	retval.Tree = root_0;}
    		        }
    		        break;
    		    case 2 :
    		        {
    		        	// Counts completed Not pairs. Unlike the star loops above, this loop needs
    		        	// at least one pair.
    		        	int cnt49 = 0;
    		        	while (true)
    		        	{
    		        	    int alt49 = 2;
    		        	    int LA49_0 = input.LA(1);

    		        	    // A pair is attempted only when Not is next and the speculative
    		        	    // predicate succeeds; otherwise the loop ends.
    		        	    if ((LA49_0 == Not_))
    		        	    {
    		        	        int LA49_1 = input.LA(2);

    		        	        if ((EvaluatePredicate(synpred423_VBA_fragment)))
    		        	        {
    		        	            alt49 = 1;
    		        	        }
    		        	    }

    		        	    if (alt49 != 1)
    		        	    {
    		        	        // Zero pairs is an error. During backtracking it just marks
    		        	        // failure; otherwise EarlyExitException reaches the catch below.
    		        	        // This alternative therefore never accepts a bare factor.
    		        	        if (cnt49 >= 1) break;
    		        	        if (state.backtracking > 0) {state.failed = true; return retval;}
    		        	        EarlyExitException eee =
    		        	            new EarlyExitException(260, input);
    		        	        throw eee;
    		        	    }

    		        	    Not_4=(IToken)Match(input,Not_,Follow._Not__in_not_factor19001); if (state.failed) return retval; 
    		        	    if ( (state.backtracking==0) ) stream_Not_.Add(Not_4);

    		        	    PushFollow(Follow._ws_in_not_factor19003);
    		        	    ws4 = ws();
    		        	    PopFollow();
    		        	    if (state.failed) return retval;
    		        	    if ( (state.backtracking==0) ) stream_ws.Add(ws4.Tree);

    		        	    Not_5=(IToken)Match(input,Not_,Follow._Not__in_not_factor19005); if (state.failed) return retval; 
    		        	    if ( (state.backtracking==0) ) stream_Not_.Add(Not_5);

    		        	    PushFollow(Follow._ws_in_not_factor19007);
    		        	    ws5 = ws();
    		        	    PopFollow();
    		        	    if (state.failed) return retval;
    		        	    if ( (state.backtracking==0) ) stream_ws.Add(ws5.Tree);

    		        	    // The count rises only after both Not tokens and their whitespace have
    		        	    // matched, so a half-matched pair never counts toward the one-pair
    		        	    // minimum.
    		        	    cnt49++;
    		        	}

    		        	PushFollow(Follow._factor_in_not_factor19011);
    		        	factor7 = factor();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_factor.Add(factor7.Tree);


    		        	// AST REWRITE
    		        	if ( (state.backtracking==0) ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		        	root_0 = (CommonTree)adaptor.Nil();
    		        	// Paired negations cancel, so only the factor goes into the tree. Both Not
    		        	// Not f and Not Not Not Not f yield f.
    		        	adaptor.AddChild(root_0, stream_factor.NextTree());

    		        	retval.Tree = root_0;}
    		        }
    		        break;

    		}
    		// Stop and boundary handling work the same way as in not_term, covering the tokens
    		// from Start to the last one consumed.
    		retval.Stop = input.LT(-1);

    		if ( (state.backtracking==0) )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
    	}
        catch (RecognitionException e) 
    	{
    	    // Recovery works as in not_term: the error is reported, the input is resynchronized,
    	    // and an error node spanning the attempted tokens is returned.
    	    ReportError(e);
    	    Recover(input,e);
    	    retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	}
        finally 
    	{
        	// Memoizes under key 301, with the same conditions as not_term.
        	if ( !failedOnEntry && state.backtracking > 0 ) 
        	{
        	    Memoize(input, 301, not_factor_StartIndex); 
        	}
        }
        return retval;
    }
    // $ANTLR end "not_factor"
    #endregion Rules

}
