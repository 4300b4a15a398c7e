/*
 * Recognizes the data statements that may appear inside a procedure body and builds a tree node
 * for each. data_manipulation_statement looks at the next token, runs syntactic predicates where
 * the same leading token can start either a Mid statement or a Let statement, and hands off to
 * exactly one sub-rule. The Dim and Static rules match their keyword, whitespace and a
 * variable_declaration_list, then rewrite the result under a LocalVariableDeclarationNode or
 * StaticVariableDeclarationNode. All rules share the parser's state: trees are built only when
 * state.backtracking is zero, so speculative passes consume tokens without allocating nodes.
 * During speculation each rule's outcome at a start index is memoized under its rule number (202,
 * 203, 204), so a retry at the same position is skipped.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Hashtable      = System.Collections.Hashtable;
using IComparable	 = System.IComparable;
using IDictionary	 = System.Collections.IDictionary;
using List         = System.Collections.Generic.List<object>;
using IList          = System.Collections.IList;
using ArrayList      = System.Collections.ArrayList;
using StringBuilder  = System.Text.StringBuilder;
using Token          = Antlr.Runtime.IToken;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;
using VBAEngine.Compiler;


public partial class VBAParser : Parser
{
    
    #region Rules
    /// <summary>
    /// Chooses among ten data statement forms by lookahead, calls the chosen sub-rule and adds its
    /// tree under a nil root; RulePostProcessing later flattens that nil root, so the returned tree
    /// is the sub-rule's own tree rather than a wrapper.
    /// </summary>
    [GrammarRule("data_manipulation_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> data_manipulation_statement()
    {
    	// Holds the failure flag as it stood on entry; the finally block memoizes only when the
    	// rule was entered with no pending failure and is running inside a speculative pass.
    	bool backtracking = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	// First token of the statement, used as the start boundary of the finished tree and of any
    	// error node.
    	retval.Start = input.LT(1);
    	// Stream index at entry, the position under which this rule's outcome is memoized.
    	int data_manipulation_statement_StartIndex = input.Index;
    	CommonTree root_0 = default(CommonTree);

    	AstParserRuleReturnScope<CommonTree, IToken> local_variable_declaration131 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> static_variable_declaration132 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> local_const_declaration133 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> redim_statement134 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> erase_statement135 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> mid_statement136 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> rset_statement137 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> lset_statement138 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> let_statement139 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> set_statement140 = default(AstParserRuleReturnScope<CommonTree, IToken>);


    	try 
    	{
    	    // While speculating, a memoized result for rule 202 at this index lets the rule return
    	    // at once; the ANTLR runtime's AlreadyParsedRule also moves the input past the earlier
    	    // match or marks the earlier failure, so the caller sees the same outcome as a fresh
    	    // parse.
    	    if ( state.backtracking > 0 && AlreadyParsedRule(input, 202) ) 
    	    {
    	    	return retval; 
    	    }
    	    // ( local_variable_declaration | static_variable_declaration | local_const_declaration | redim_statement | erase_statement | mid_statement | rset_statement | lset_statement | let_statement | set_statement )
    	    int alt187 = 10;
    	    // Most forms are decided by one token: Dim_ picks the local declaration, Static_ the
    	    // static one, Rset_ the RSet form, and each listed numeric token type picks its single
    	    // alternative.
    	    switch (input.LA(1)) 
    	    {
    	        case Dim_ :
    	            {
    	            	alt187 = 1;
    	            }
    	            break;
    	        case Static_ :
    	            {
    	            	alt187 = 2;
    	            }
    	            break;
    	        case 54 :
    	            {
    	            	alt187 = 3;
    	            }
    	            break;
    	        case 297 :
    	            {
    	            	alt187 = 4;
    	            }
    	            break;
    	        case 119 :
    	            {
    	            	alt187 = 5;
    	            }
    	            break;
    	        case 214 :
    	            {
    	            	// These leading tokens can start either a Mid statement or an assignment,
    	            	// so one token of lookahead is not enough and syntactic predicates decide
    	            	// between alternatives 6 and 9.
    	            	int LA187_6 = input.LA(2);
    	            	// The Mid predicate is tried first, so input that satisfies both forms is
    	            	// parsed as mid_statement; the let_statement predicate is evaluated only
    	            	// when the Mid one fails.
    	            	if (EvaluatePredicate(synpred295_VBA_fragment)) 
    	            	{
    	            		alt187 = 6;
    	            	}
    	            	else if (EvaluatePredicate(synpred298_VBA_fragment)) 
    	            	{
    	            		alt187 = 9;
    	            	}
    	            	else 
    	            	{
    	            		// With neither predicate matching, a speculative pass only flags
    	            		// failure and returns so the enclosing alternative can be abandoned;
    	            		// in a real parse the exception is thrown and handled by the catch
    	            		// below, which reports it and yields an error node.
    	            		if (state.backtracking > 0) { state.failed = true; return retval; }
    	            		NoViableAltException nvae = new NoViableAltException("", 187, 6, input, 2);
    	            		throw nvae;
    	            	}
    	            }
    	            break;
    	        case 216 :
    	            {
    	            	// Same predicate order as the previous token: Mid before Let.
    	            	int LA187_7 = input.LA(2);
    	            	if (EvaluatePredicate(synpred295_VBA_fragment)) 
    	            	{
    	            		alt187 = 6;
    	            	}
    	            	else if (EvaluatePredicate(synpred298_VBA_fragment)) 
    	            	{
    	            		alt187 = 9;
    	            	}
    	            	else 
    	            	{
    	            		if (state.backtracking > 0) { state.failed = true; return retval; }
    	            		NoViableAltException nvae = new NoViableAltException("", 187, 7, input, 2);
    	            		throw nvae;
    	            	}
    	            }
    	            break;
    	        case 215 :
    	            {
    	            	// Same two predicates, same order, differing only in the state number
    	            	// reported on failure.
    	            	int LA187_8 = input.LA(2);
    	            	if (EvaluatePredicate(synpred295_VBA_fragment)) 
    	            	{
    	            		alt187 = 6;
    	            	}
    	            	else if (EvaluatePredicate(synpred298_VBA_fragment)) 
    	            	{
    	            		alt187 = 9;
    	            	}
    	            	else 
    	            	{
    	            		if (state.backtracking > 0) { state.failed = true; return retval; }
    	            		NoViableAltException nvae = new NoViableAltException("", 187, 8, input, 2);
    	            		throw nvae;
    	            	}
    	            }
    	            break;
    	        case 217 :
    	            {
    	            	// Same Mid-then-Let resolution as the three cases above.
    	            	int LA187_9 = input.LA(2);
    	            	if (EvaluatePredicate(synpred295_VBA_fragment)) 
    	            	{
    	            		alt187 = 6;
    	            	}
    	            	else if (EvaluatePredicate(synpred298_VBA_fragment)) 
    	            	{
    	            		alt187 = 9;
    	            	}
    	            	else 
    	            	{
    	            		if (state.backtracking > 0) { state.failed = true; return retval; }
    	            		NoViableAltException nvae = new NoViableAltException("", 187, 9, input, 2);
    	            		throw nvae;
    	            	}
    	            }
    	            break;
    	        case Rset_ :
    	            {
    	            	alt187 = 7;
    	            }
    	            break;
    	        case 200 :
    	            {
    	            	alt187 = 8;
    	            }
    	            break;
    	        // Every token type in this group leads straight to let_statement with no
    	        // predicate; identifiers, foreign names and the keyword-like tokens listed here
    	        // are all accepted as the start of that statement.
    	        case 9 :
    	        case Access_ :
    	        case 12 :
    	        case 15 :
    	        case 16 :
    	        case 23 :
    	        case 24 :
    	        case 40 :
    	        case 41 :
    	        case 42 :
    	        case 43 :
    	        case 44 :
    	        case 45 :
    	        case 47 :
    	        case 48 :
    	        case 49 :
    	        case 50 :
    	        case 51 :
    	        case 53 :
    	        case 55 :
    	        case 56 :
    	        case 58 :
    	        case 59 :
    	        case Date_ :
    	        case 77 :
    	        case 88 :
    	        case Doevents_ :
    	        case 120 :
    	        case 123 :
    	        case 132 :
    	        case ForeignName :
    	        case 144 :
    	        case IdentifierToken :
    	        case 163 :
    	        case 164 :
    	        case 165 :
    	        case 185 :
    	        case 186 :
    	        case Lenb_ :
    	        case 188 :
    	        case 189 :
    	        case 193 :
    	        case Longlong_ :
    	        case 213 :
    	        case 219 :
    	        case Name_ :
    	        case 252 :
    	        case Output_ :
    	        case 278 :
    	        case 279 :
    	        case 280 :
    	        case 295 :
    	        case 296 :
    	        case 300 :
    	        case 321 :
    	        case 322 :
    	        case 325 :
    	        case 331 :
    	        case 334 :
    	        case 341 :
    	        case 352 :
    	        case 401 :
    	        case 406 :
    	        case 416 :
    	            {
    	            	alt187 = 9;
    	            }
    	            break;
    	        case 324 :
    	            {
    	            	alt187 = 10;
    	            }
    	            break;
    	        default:
    	            {
    	            	// Any other first token is not a data statement: during speculation this
    	            	// is a quiet failure, otherwise a NoViableAltException for decision 187,
    	            	// state 0, is raised and handled below.
    	            	if (state.backtracking > 0) { state.failed = true; return retval; }
    	            	NoViableAltException nvae = new NoViableAltException("", 187, 0, input, 1);
    	            	throw nvae;
    	            }
    	    }

    	    switch (alt187) 
    	    {
    	        case 1 :
    	            // local_variable_declaration
    	            {

    	            	// A nil root acts as a list holder; adding the sub-rule's tree to it and
    	            	// post-processing later leaves just that tree.
    	            	root_0 = (CommonTree)adaptor.Nil();

    	            	// The pushed follow set tells error recovery inside the sub-rule which
    	            	// tokens may come after it here; every PushFollow is paired with a
    	            	// PopFollow so the follow stack stays balanced.
    	            	PushFollow(Follow._local_variable_declaration_in_data_manipulation_statement13124);
    	            	local_variable_declaration131 = local_variable_declaration();
    	            	PopFollow();
    	            	// A failed sub-rule during speculation leaves state.failed set; returning
    	            	// at once passes that failure to the caller without building anything.
    	            	if (state.failed) 
    	            	{
    	            		return retval;
    	            	}
    	            	// Sub-rule trees exist only outside backtracking, so the child is attached
    	            	// only in a real parse.
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, local_variable_declaration131.Tree);

    	            }
    	            break;
    	        case 2 :
    	            // static_variable_declaration
    	            {

    	            	root_0 = (CommonTree)adaptor.Nil();

    	            	PushFollow(Follow._static_variable_declaration_in_data_manipulation_statement13132);
    	            	static_variable_declaration132 = static_variable_declaration();
    	            	PopFollow();
    	            	if (state.failed) 
    	            	{
    	            		return retval;
    	            	}
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, static_variable_declaration132.Tree);

    	            }
    	            break;
    	        case 3 :
    	            // local_const_declaration
    	            {

    	            	root_0 = (CommonTree)adaptor.Nil();

    	            	PushFollow(Follow._local_const_declaration_in_data_manipulation_statement13140);
    	            	local_const_declaration133 = local_const_declaration();
    	            	PopFollow();
    	            	if (state.failed) 
    	            	{
    	            		return retval;
    	            	}
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, local_const_declaration133.Tree);

    	            }
    	            break;
    	        case 4 :
    	            // redim_statement
    	            {

    	            	root_0 = (CommonTree)adaptor.Nil();

    	            	PushFollow(Follow._redim_statement_in_data_manipulation_statement13148);
    	            	redim_statement134 = redim_statement();
    	            	PopFollow();
    	            	if (state.failed) 
    	            	{
    	            		return retval;
    	            	}
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, redim_statement134.Tree);

    	            }
    	            break;
    	        case 5 :
    	            // erase_statement
    	            {

    	            	root_0 = (CommonTree)adaptor.Nil();

    	            	PushFollow(Follow._erase_statement_in_data_manipulation_statement13156);
    	            	erase_statement135 = erase_statement();
    	            	PopFollow();
    	            	if (state.failed) 
    	            	{
    	            		return retval;
    	            	}
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, erase_statement135.Tree);

    	            }
    	            break;
    	        case 6 :
    	            // mid_statement
    	            {

    	            	root_0 = (CommonTree)adaptor.Nil();

    	            	PushFollow(Follow._mid_statement_in_data_manipulation_statement13164);
    	            	mid_statement136 = mid_statement();
    	            	PopFollow();
    	            	if (state.failed) 
    	            	{
    	            		return retval;
    	            	}
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, mid_statement136.Tree);

    	            }
    	            break;
    	        case 7 :
    	            // rset_statement
    	            {

    	            	root_0 = (CommonTree)adaptor.Nil();

    	            	PushFollow(Follow._rset_statement_in_data_manipulation_statement13172);
    	            	rset_statement137 = rset_statement();
    	            	PopFollow();
    	            	if (state.failed) 
    	            	{
    	            		return retval;
    	            	}
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, rset_statement137.Tree);

    	            }
    	            break;
    	        case 8 :
    	            // lset_statement
    	            {

    	            	root_0 = (CommonTree)adaptor.Nil();

    	            	PushFollow(Follow._lset_statement_in_data_manipulation_statement13180);
    	            	lset_statement138 = lset_statement();
    	            	PopFollow();
    	            	if (state.failed) 
    	            	{
    	            		return retval;
    	            	}
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, lset_statement138.Tree);

    	            }
    	            break;
    	        case 9 :
    	            // let_statement
    	            {

    	            	root_0 = (CommonTree)adaptor.Nil();

    	            	PushFollow(Follow._let_statement_in_data_manipulation_statement13188);
    	            	// Reached both from the predicate-resolved tokens and from the long token
    	            	// list above.
    	            	let_statement139 = let_statement();
    	            	PopFollow();
    	            	if (state.failed) 
    	            	{
    	            		return retval;
    	            	}
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, let_statement139.Tree);

    	            }
    	            break;
    	        case 10 :
    	            // set_statement
    	            {

    	            	root_0 = (CommonTree)adaptor.Nil();

    	            	PushFollow(Follow._set_statement_in_data_manipulation_statement13196);
    	            	set_statement140 = set_statement();
    	            	PopFollow();
    	            	if (state.failed) 
    	            	{
    	            		return retval;
    	            	}
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, set_statement140.Tree);

    	            }
    	            break;

    	    }
    		// LT(-1) is the last token consumed by the chosen sub-rule, which becomes the
    		// statement's stop boundary.
    		retval.Stop = input.LT(-1);

    		if (state.backtracking == 0)
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
    		}
        }
        
              catch (RecognitionException re) 
    		{
    		// A syntax error in a real parse is reported, the input is resynchronized by consuming
    		// tokens until one that can follow, and an error node spanning the start token to the
    		// last consumed token is returned so the caller still receives a tree.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
    	
            }
        finally 
    	{
            // do for sure before leaving.
    	    if (!backtracking && state.backtracking > 0) 
    	    {
    	        // Records success or failure of rule 202 at the start index so a later speculative
    	        // attempt at the same position can reuse it.
    	        Memoize(input, 202, data_manipulation_statement_StartIndex);
    	    }
        }
         
        return retval;
    }

    /// <summary>
    /// Matches Dim, an optional Shared keyword, whitespace and a variable list, and rewrites them
    /// to a LocalVariableDeclarationNode whose token is the Dim keyword and whose only child is the
    /// list tree.
    /// </summary>
    [GrammarRule("local_variable_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> local_variable_declaration()
    {
    	// Entry failure flag, used as in data_manipulation_statement to decide whether to memoize.
    	bool backtracking = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int local_variable_declaration_StartIndex = input.Index;
    	CommonTree root_0 = default(CommonTree);

    	IToken Dim_1139 = default(IToken);
    	IToken Shared_1140 = default(IToken);
    	AstParserRuleReturnScope<CommonTree, IToken> ws1141 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws1142 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> variable_declaration_list1143 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	// Rewrite streams collect matched tokens and subtrees during a real parse so the rewrite
    	// can pull them out in order; only the Dim_ and list streams are read by the rewrite, so
    	// whitespace and Shared do not appear in the result.
    	RewriteRuleTokenStream stream_Dim_ = new RewriteRuleTokenStream(adaptor,"token Dim_");
    	RewriteRuleTokenStream stream_Shared_ = new RewriteRuleTokenStream(adaptor,"token Shared_");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
    	RewriteRuleSubtreeStream stream_variable_declaration_list = new RewriteRuleSubtreeStream(adaptor,"rule variable_declaration_list");
    	try 
    	{
    	    // Memo key 203 belongs to this rule; a hit during speculation returns at once with the
    	    // input already positioned by the runtime.
    	    if ( state.backtracking > 0 && AlreadyParsedRule(input, 203) ) 
    	    {
    	    	return retval; 
    	    }
    	    // ( Dim_ ( ws Shared_ )? ws variable_declaration_list -> ^( LOCAL_VARIABLE_DECLARATION_NODE Dim_ variable_declaration_list ) )
    	    // Dim_ ( ws Shared_ )? ws variable_declaration_list
    	    {
    	    	// Match consumes Dim_ or, on mismatch while backtracking, sets state.failed; the
    	    	// early return carries that failure up.
    	    	Dim_1139=(IToken)Match(input,Dim_,Follow._Dim__in_local_variable_declaration13215); if (state.failed) return retval; 
    	    	if ( state.backtracking == 0 ) stream_Dim_.Add(Dim_1139);

    	    	// ( ws Shared_ )?
    	    	int alt188 = 2;
    	    	// Both choices begin with whitespace, so one token cannot tell "Dim Shared x" from
    	    	// "Dim x"; the DFA looks past the whitespace to see whether Shared_ follows,
    	    	// returning 1 to take the optional pair and 2 to skip it.
    	    	try 
    	    	{
    	    	    alt188 = dfa188.Predict(input);
    	    	}
    	    	catch (NoViableAltException) 
    	    	{
    	    	    throw;
    	    	}
    	    	switch (alt188) 
    	    	{
    	    	    case 1 :
    	    	        // ws Shared_
    	    	        {
    	    	        	// Whitespace before Shared is parsed by the same ws rule as the
    	    	        	// mandatory whitespace below, and both results go into stream_ws.
    	    	        	PushFollow(Follow._ws_in_local_variable_declaration13218);
    	    	        	ws1141 = ws();
    	    	        	PopFollow();
    	    	        	if (state.failed) 
    	    	        	{
    	    	        		return retval;
    	    	        	}
    	    	        	if ( state.backtracking == 0 ) stream_ws.Add(ws1141.Tree);
    	    	        	Shared_1140=(IToken)Match(input,Shared_,Follow._Shared__in_local_variable_declaration13220); if (state.failed) return retval; 
    	    	        	if ( state.backtracking == 0 ) stream_Shared_.Add(Shared_1140);


    	    	        }
    	    	        break;

    	    	}

    	    	// This whitespace is required: after "Dim" or "Dim Shared" the input must hold
    	    	// what ws accepts before the variable list begins.
    	    	PushFollow(Follow._ws_in_local_variable_declaration13224);
    	    	ws1142 = ws();
    	    	PopFollow();
    	    	if (state.failed) 
    	    	{
    	    		return retval;
    	    	}
    	    	if ( state.backtracking == 0 ) stream_ws.Add(ws1142.Tree);
    	    	// variable_declaration_list yields one subtree, which becomes the only child of
    	    	// the declaration node.
    	    	PushFollow(Follow._variable_declaration_list_in_local_variable_declaration13226);
    	    	variable_declaration_list1143 = variable_declaration_list();
    	    	PopFollow();
    	    	if (state.failed) 
    	    	{
    	    		return retval;
    	    	}
    	    	if ( state.backtracking == 0 ) stream_variable_declaration_list.Add(variable_declaration_list1143.Tree);


    	    	// AST REWRITE
    	    	// elements:          variable_declaration_list, Dim_
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	if ( state.backtracking == 0 ) {
    	    	// The rewrite runs only in a real parse; root_0 is rebuilt from the streams rather
    	    	// than from the matched children directly.
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	root_0 = (CommonTree)adaptor.Nil();
    	    	// -> ^( LOCAL_VARIABLE_DECLARATION_NODE Dim_ variable_declaration_list )
    	    	{
    	    	    // ^( LOCAL_VARIABLE_DECLARATION_NODE Dim_ variable_declaration_list )
    	    	    {
    	    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    	    // BecomeRoot makes a new LocalVariableDeclarationNode, created from the
    	    	    // matched Dim token itself, the parent of the empty nil root_1.
    	    	    root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)new VBAEngine.Compiler.Model.Node.LocalVariableDeclarationNode( stream_Dim_.NextToken() ), root_1);

    	    	    // NextTree takes the single list subtree collected above; for "Dim Shared a,
    	    	    // b" the result is a LocalVariableDeclarationNode with one child, the list
    	    	    // tree, and no Shared child.
    	    	    adaptor.AddChild(root_1, stream_variable_declaration_list.NextTree());

    	    	    // root_0 is nil, so after post-processing the returned tree is root_1 itself.
    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;}
    	    }

    		// Stop is the last token of the variable list, so the node's boundaries run from Dim
    		// to that token.
    		retval.Stop = input.LT(-1);

    		if (state.backtracking == 0)
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
    		}
        }
        
              catch (RecognitionException re) 
    		{
    		// Same recovery as the dispatcher: report, resynchronize, and return an error node
    		// spanning the consumed tokens.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
    	
            }
        finally 
    	{
            // do for sure before leaving.
    	    if (!backtracking && state.backtracking > 0) 
    	    {
    	        // Memoizes this rule's outcome under key 203 at its start index.
    	        Memoize(input, 203, local_variable_declaration_StartIndex);
    	    }
        }
         
        return retval;
    }

    /// <summary>
    /// Matches Static, mandatory whitespace and a variable list, and rewrites them to a
    /// StaticVariableDeclarationNode holding the Static token with the list as its only child;
    /// there is no optional part, so no prediction step is needed.
    /// </summary>
    [GrammarRule("static_variable_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> static_variable_declaration()
    {
    	bool backtracking = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int static_variable_declaration_StartIndex = input.Index;
    	CommonTree root_0 = default(CommonTree);

    	IToken Static_1144 = default(IToken);
    	AstParserRuleReturnScope<CommonTree, IToken> ws1145 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> variable_declaration_list1146 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	RewriteRuleTokenStream stream_Static_ = new RewriteRuleTokenStream(adaptor,"token Static_");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
    	RewriteRuleSubtreeStream stream_variable_declaration_list = new RewriteRuleSubtreeStream(adaptor,"rule variable_declaration_list");
    	try 
    	{
    	    // Memo key 204 belongs to this rule; a hit during speculation skips the parse.
    	    if ( state.backtracking > 0 && AlreadyParsedRule(input, 204) ) 
    	    {
    	    	return retval; 
    	    }
    	    // ( Static_ ws variable_declaration_list -> ^( STATIC_VARIABLE_DECLARATION_NODE Static_ variable_declaration_list ) )
    	    // Static_ ws variable_declaration_list
    	    {
    	    	// Consumes the Static keyword, the token from which the node is later created.
    	    	Static_1144=(IToken)Match(input,Static_,Follow._Static__in_static_variable_declaration13264); if (state.failed) return retval; 
    	    	if ( state.backtracking == 0 ) stream_Static_.Add(Static_1144);

    	    	// Whitespace is required between Static and the list; it is collected into
    	    	// stream_ws but the rewrite leaves it out.
    	    	PushFollow(Follow._ws_in_static_variable_declaration13266);
    	    	ws1145 = ws();
    	    	PopFollow();
    	    	if (state.failed) 
    	    	{
    	    		return retval;
    	    	}
    	    	if ( state.backtracking == 0 ) stream_ws.Add(ws1145.Tree);
    	    	PushFollow(Follow._variable_declaration_list_in_static_variable_declaration13268);
    	    	variable_declaration_list1146 = variable_declaration_list();
    	    	PopFollow();
    	    	if (state.failed) 
    	    	{
    	    		return retval;
    	    	}
    	    	if ( state.backtracking == 0 ) stream_variable_declaration_list.Add(variable_declaration_list1146.Tree);


    	    	// AST REWRITE
    	    	// elements:          variable_declaration_list, Static_
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	if ( state.backtracking == 0 ) {
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	root_0 = (CommonTree)adaptor.Nil();
    	    	// -> ^( STATIC_VARIABLE_DECLARATION_NODE Static_ variable_declaration_list )
    	    	{
    	    	    // ^( STATIC_VARIABLE_DECLARATION_NODE Static_ variable_declaration_list )
    	    	    {
    	    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    	    // For "Static n As Long" this yields a StaticVariableDeclarationNode built
    	    	    // from the Static token, with the list subtree for "n As Long" as its only
    	    	    // child.
    	    	    root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)new VBAEngine.Compiler.Model.Node.StaticVariableDeclarationNode( stream_Static_.NextToken() ), root_1);

    	    	    adaptor.AddChild(root_1, stream_variable_declaration_list.NextTree());

    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;}
    	    }

    		// Stop is the list's last token, so the node's boundaries cover the whole statement
    		// from Static onward.
    		retval.Stop = input.LT(-1);

    		if (state.backtracking == 0)
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
    		}
        }
        
              catch (RecognitionException re) 
    		{
    		// Same reporting, resynchronizing and error-node result as the other two rules.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
    	
            }
        finally 
    	{
            // do for sure before leaving.
    	    if (!backtracking && state.backtracking > 0) 
    	    {
    	        // Key 204 records this rule's outcome at its start index during speculation.
    	        Memoize(input, 204, static_variable_declaration_StartIndex);
    	    }
        }
         
        return retval;
    }
    #endregion
    
}
