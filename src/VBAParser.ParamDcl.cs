/*
 * Recognizes parameter declarations in procedure headers and turns them into tree nodes.
 * param_array matches the Paramarray_ form: whitespace, a name, token 410, whitespace, token 411,
 * and an optional As Variant clause. It rewrites the match into a ParamArrayNode whose only child
 * is the name. param_dcl looks two tokens ahead to choose between the untyped and typed
 * named-parameter rules, and returns whichever subtree that rule builds. Both methods share the
 * parser state: while backtracking they build no trees and memoize their outcome, and outside
 * backtracking a recognition error is reported, recovered from and turned into an error node
 * instead of propagating.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser {
	// param_array : Paramarray_ ws identifier ws '(' ws ')' ( ws As_ ws Variant_ )? -> ^( ParamArrayNode[Paramarray_] identifier )
   	[GrammarRule("param_array")]
	private AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> param_array()
	{   
	    // Remembered so that a rule entered while already failing does not memoize a result; see
	    // the finally block.
	    bool failedOnEntry = state.failed;
	    AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
	    retval.Start = input.LT(1);
	    // Start position used as the memo key when the rule finishes during backtracking.
	    int param_array_StartIndex = input.Index;

	    CommonTree root_0 = default(CommonTree);

	    IToken _Paramarray83 = default(IToken);
	    IToken _T__410 = default(IToken);
	    IToken _T__411 = default(IToken);
	    IToken _As_04 = default(IToken);
	    IToken _Variant_05 = default(IToken);
	    AstParserRuleReturnScope<CommonTree, IToken> ws84 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> identifier85 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> ws86 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> ws87 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> ws88 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> ws89 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    // Rewrite streams collect matched tokens and subtrees only when not backtracking. The
	    // rewrite below pulls just the Paramarray_ token and the identifier from them, so the
	    // whitespace, 410, 411, As_ and Variant_ entries never reach the tree.
	    RewriteRuleTokenStream stream_Paramarray_=new RewriteRuleTokenStream(adaptor,"token Paramarray_");
	    RewriteRuleTokenStream stream_410=new RewriteRuleTokenStream(adaptor,"token 410");
	    RewriteRuleTokenStream stream_411=new RewriteRuleTokenStream(adaptor,"token 411");
	    RewriteRuleTokenStream stream_As_=new RewriteRuleTokenStream(adaptor,"token As_");
	    RewriteRuleTokenStream stream_Variant_=new RewriteRuleTokenStream(adaptor,"token Variant_");
	    RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
	    RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
	    try { DebugEnterRule(GrammarFileName, "param_array");
	    	DebugLocation(348, 1);
		try
		{
		    // While backtracking, a memo hit for rule 116 at this position makes the rule return
		    // at once; the library either skips the input past the earlier match or flags failure,
		    // and retval carries no tree.
		    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 116) ) 
		    {
		    	return retval; 
		    }
		    DebugEnterAlt(1);
		    {
		    DebugLocation(349, 4);
		    // Each Match or sub-rule call returns early when state.failed is set, which happens
		    // only while backtracking; outside backtracking a mismatch throws a
		    // RecognitionException that the catch at the bottom handles.
		    _Paramarray83=(IToken)Match(input,Paramarray_,Follow._Paramarray__in_param_array8286); if (state.failed) return retval; 
		    if ( state.backtracking == 0 ) stream_Paramarray_.Add(_Paramarray83);

		    DebugLocation(351, 4);
		    PushFollow(Follow._ws_in_param_array8288);
		    ws84 = ws();
		    PopFollow();
		    if (state.failed) return retval;
		    if ( state.backtracking == 0 ) stream_ws.Add(ws84.Tree);
		    DebugLocation(353, 4);
		    PushFollow(Follow._identifier_in_param_array8290);
		    identifier85 = identifier();
		    PopFollow();
		    if (state.failed) return retval;
		    if ( state.backtracking == 0 ) stream_identifier.Add(identifier85.Tree);
		    DebugLocation(354, 3);
		    PushFollow(Follow._ws_in_param_array8292);
		    ws86 = ws();
		    PopFollow();
		    if (state.failed) return retval;
		    if ( state.backtracking == 0 ) stream_ws.Add(ws86.Tree);
		    DebugLocation(355, 4);
		    _T__410=(IToken)Match(input,410,Follow._410_in_param_array8294); if (state.failed) return retval; 
		    if ( state.backtracking == 0 ) stream_410.Add(_T__410);

		    DebugLocation(357, 3);
		    PushFollow(Follow._ws_in_param_array8296);
		    ws87 = ws();
		    PopFollow();
		    if (state.failed) return retval;
		    if ( state.backtracking == 0 ) stream_ws.Add(ws87.Tree);
		    DebugLocation(358, 3);
		    _T__411=(IToken)Match(input,411,Follow._411_in_param_array8298); if (state.failed) return retval; 
		    if ( state.backtracking == 0 ) stream_411.Add(_T__411);

		    DebugLocation(361, 4);
		    // Defaults to 2, meaning the optional As Variant clause is absent; dfa110 returns 1
		    // only when the upcoming tokens start that clause.
		    int alt110=2;
		    try { DebugEnterSubRule(110);
		    try
		    {
		    	alt110 = dfa110.Predict(input);
		    }
		    catch (NoViableAltException nvae) 
		    {
		    	DebugRecognitionException(nvae);
		    	// Rethrown so the outer catch reports and recovers from it like any other
		    	// mismatch.
		    	throw;
		    }
		    } finally { DebugExitSubRule(110); }
		    switch (alt110) 
		    {
		      case 1 :
		      	DebugEnterAlt(1);
		      	{
		      	DebugLocation(362, 5);
		      	PushFollow(Follow._ws_in_param_array8301);
		      	ws88 = ws();
		      	PopFollow();
		      	if (state.failed) return retval;
		      	if ( state.backtracking == 0 ) stream_ws.Add(ws88.Tree);
		      	DebugLocation(363, 8);
		      	// As_ and Variant_ are checked here but the rewrite drops them, so a declaration
		      	// with As Variant yields the same tree as one without it.
		      	_As_04=(IToken)Match(input,As_,Follow._As__in_param_array8303); if (state.failed) return retval; 
		      	if ( state.backtracking == 0 ) stream_As_.Add(_As_04);

		      	DebugLocation(365, 4);
		      	PushFollow(Follow._ws_in_param_array8305);
		      	ws89 = ws();
		      	PopFollow();
		      	if (state.failed) return retval;
		      	if ( state.backtracking == 0 ) stream_ws.Add(ws89.Tree);DebugLocation(366, 5);
		      	_Variant_05=(IToken)Match(input,Variant_,Follow._Variant__in_param_array8307); if (state.failed) return retval; 
		      	if ( state.backtracking == 0 ) stream_Variant_.Add(_Variant_05);

		      	}
		      	break;

		    }

		    // AST REWRITE
		    // elements:          Paramarray_, identifier
		    // rule labels:       retval
		    if ( state.backtracking == 0 ) {
		    // This whole block is skipped while backtracking, so a speculative parse leaves
		    // retval.Tree unset.
		    retval.Tree = root_0;
		    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		    root_0 = (CommonTree)adaptor.Nil();
		    // -> ^( ParamArrayNode[Paramarray_] identifier )
		    {
		        {
		        CommonTree root_1 = (CommonTree)adaptor.Nil();
		        // BecomeRoot makes the new ParamArrayNode, built around the matched Paramarray_
		        // token, the root. The identifier subtree then becomes its single child, so a
		        // Paramarray_ named args produces a ParamArrayNode with one child for args.
		        root_1 = (CommonTree)adaptor.BecomeRoot(new ParamArrayNode(stream_Paramarray_.NextToken()), root_1);

		        adaptor.AddChild(root_1, stream_identifier.NextTree());

		        adaptor.AddChild(root_0, root_1);
		        }

		    	retval.Tree = root_0;
		    }
		    }

		    // LT(-1) is the last consumed token, which marks the end of the text this node covers.
		    retval.Stop = input.LT(-1);

		    if ( state.backtracking == 0 )
		    {
		    	// RulePostProcessing unwraps a nil list that holds a single node, so callers
		    	// receive the ParamArrayNode itself rather than a list.
		    	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
		    	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
		    }
		    }
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// The error node spans from the rule's first token to the last token consumed by
			// recovery. It gives the caller a placeholder tree so that parsing of the surrounding
			// header can continue.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
            // Memoization happens only for speculative parses that did not start in a failed
            // state. It records the success or failure of rule 116 at the start index for the
            // AlreadyParsedRule check.
            if ( !failedOnEntry && (state.backtracking > 0) ) 
            {
            	Memoize(input, 116, param_array_StartIndex); 
            }
		}
		DebugLocation(368, 1);
		} finally { DebugExitRule(GrammarFileName, "param_array"); }
		return retval;

	}

	// param_dcl : ( untyped_name_param_dcl | typed_name_param_dcl );
	[GrammarRule("param_dcl")]
	private AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> param_dcl()
	{   
	    bool failedOnEntry = state.failed;
	    AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
	    retval.Start = input.LT(1);
	    int param_dcl_StartIndex = input.Index;

	    CommonTree root_0 = default(CommonTree);

	    AstParserRuleReturnScope<CommonTree, IToken> untyped_name_param_dcl90 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> typed_name_param_dcl91 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    try { DebugEnterRule(GrammarFileName, "param_dcl");
	    	DebugLocation(370, 1);
		try
		{
		    // Same memo shortcut as in param_array, keyed by rule index 117.
		    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 117) ) 
		    {
		    	return retval; 
		    }
		    // Decision 111 looks at two tokens. The first must be IdentifierToken or one of a
		    // fixed set of other token types, and the second decides between the untyped and typed
		    // forms.
		    int alt111=2;
		    try { DebugEnterDecision(111, decisionCanBacktrack[111]);
		    int LA111_0 = input.LA(1);

		    if ( (LA111_0 == IdentifierToken) )
		    {
		        int LA111_1 = input.LA(2);

		        // A following end of input (-1), As_, LineContinuation, WhiteSpaces, 410, 411, 414
		        // or 421 selects the untyped rule; for example, a name followed by WhiteSpaces
		        // goes to alternative 1.
		        if ( (LA111_1 == EOF || LA111_1 == As_ || LA111_1 == LineContinuation || LA111_1 == WhiteSpaces || (LA111_1 >= T__410 && LA111_1 <= T__411) || LA111_1 == T__414 || LA111_1 == T__421) )
		        {
		            alt111 = 1;
		        }
		        else if ( (LA111_1 == Sharp_ || (LA111_1 >= T__406 && LA111_1 <= T__409) || LA111_1 == T__423 || LA111_1 == T__427) )
		        {
		            // Sharp_, 406 to 409, 423 or 427 directly after the name selects the typed
		            // rule instead.
		            alt111 = 2;
		        }
		        else 
		        {
		            // While backtracking no exception is thrown; setting state.failed lets the
		            // enclosing speculative parse abandon this path.
		            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		            // Outside backtracking the exception records decision 111, state 1 and
		            // lookahead depth 2, and the catch below reports it.
		            NoViableAltException nvae = new NoViableAltException("", 111, 1, input, 2);

		            DebugRecognitionException(nvae);
		            throw nvae;
		        }
		    }
		    else if ( (LA111_0 == Access_ || LA111_0 == Alias_ || LA111_0 == Append_ || (LA111_0 >= Base_ && LA111_0 <= Binary_) || LA111_0 == Clnglng_ || LA111_0 == Compare_ || LA111_0 == Deflnglng_ || LA111_0 == Error_ || LA111_0 == Explicit_ || LA111_0 == Go_ || LA111_0 == Lib_ || LA111_0 == Line_ || LA111_0 == Longlong_ || (LA111_0 >= Mid_ && LA111_0 <= Midb_dollar_) || LA111_0 == Module_ || LA111_0 == Name_ || LA111_0 == Object_ || LA111_0 == Output_ || LA111_0 == Property_ || LA111_0 == Ptrsafe_ || (LA111_0 >= Random_ && LA111_0 <= Read_) || LA111_0 == Reset_ || LA111_0 == Step_ || LA111_0 == Text_ || LA111_0 == Width_) )
		    {
		        int LA111_2 = input.LA(2);

		        // The second-token test is identical to the identifier case, so both kinds of
		        // first token are split the same way.
		        if ( (LA111_2 == EOF || LA111_2 == As_ || LA111_2 == LineContinuation || LA111_2 == WhiteSpaces || (LA111_2 >= T__410 && LA111_2 <= T__411) || LA111_2 == T__414 || LA111_2 == T__421) )
		        {
		            alt111 = 1;
		        }
		        else if ( (LA111_2 == Sharp_ || (LA111_2 >= T__406 && LA111_2 <= T__409) || LA111_2 == T__423 || LA111_2 == T__427) )
		        {
		            alt111 = 2;
		        }
		        else 
		        {
		            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		            NoViableAltException nvae = new NoViableAltException("", 111, 2, input, 2);

		            DebugRecognitionException(nvae);
		            throw nvae;
		        }
		    }
		    else 
		    {
		        // Reached when the first token cannot start a parameter name at all; the depth is
		        // 1 because only one token was examined.
		        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		        NoViableAltException nvae = new NoViableAltException("", 111, 0, input, 1);

		        DebugRecognitionException(nvae);
		        throw nvae;
		    }
		    } finally { DebugExitDecision(111); }
		    switch (alt111) 
		    {
		        case 1 :
		            DebugEnterAlt(1);
		            {
		            	// Each branch starts a nil list and adds the chosen sub-rule's tree, so
		            	// param_dcl contributes no node of its own.
		            	root_0 = (CommonTree)adaptor.Nil();

		            	DebugLocation(372, 3);
		            	PushFollow(Follow._untyped_name_param_dcl_in_param_dcl8347);
		            	untyped_name_param_dcl90 = untyped_name_param_dcl();
		            	PopFollow();
		            	// A failed sub-rule during backtracking propagates upward here without
		            	// touching the tree.
		            	if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, untyped_name_param_dcl90.Tree);

		            }
		            break;
		        case 2 :
		            DebugEnterAlt(2);
		            {
		            	root_0 = (CommonTree)adaptor.Nil();

		            	DebugLocation(375, 3);
		            	PushFollow(Follow._typed_name_param_dcl_in_param_dcl8355);
		            	typed_name_param_dcl91 = typed_name_param_dcl();
		            	PopFollow();
		            	if (state.failed) return retval;
		            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, typed_name_param_dcl91.Tree);

		            }
		            break;

		    }
		    retval.Stop = input.LT(-1);

		    if ( state.backtracking == 0 )
		    {
		    	// With a single child the nil list is unwrapped, so the result is exactly the
		    	// subtree built by the chosen rule.
		    	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
		    	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
		    }
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// As in param_array, the caller receives an error node spanning the consumed tokens
			// instead of an exception.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
            if ( !failedOnEntry && (state.backtracking > 0) ) 
            {
            	// Records rule 117 at the start index so a later speculative attempt at the same
            	// position reuses the outcome.
            	Memoize(input, 117, param_dcl_StartIndex); 
            }
		}
		DebugLocation(376, 1);
		} finally { DebugExitRule(GrammarFileName, "param_dcl"); }
		return retval;

	}
}
