	/*
	 * Parses chains of the logical operators And, Or, Xor and Eqv into left-nested operator
	 * subtrees, with one precedence level per method. Each method parses one operand with the next
	 * tighter method, so eqv_term calls xor_term, which calls or_term, which calls and_term, which
	 * calls not_term. It then loops while its DFA predicts another "whitespace, operator,
	 * whitespace, operand" group, wrapping the tree built so far as the left child of a new
	 * operator node. Trees are built only when state.backtracking is zero. While speculating, the
	 * methods signal failure through state.failed and record outcomes with Memoize, so a rule
	 * retried at the same input position is answered from the memo.
	 */
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	using Antlr.Runtime.Tree;
	using VBAEngine.Compiler.Model.Node;
	using VBAEngine.Compiler.Model;

public partial class VBAParser : Parser
{
    /// <summary>
    /// Token type codes; And_, Or_, Xor_ and Eqv_ are the operator tokens passed to Match in the
    /// loops below.
    /// </summary>
    public const int And_=13;
    public const int Eqv_=118;
    public const int Or_=257;
    public const int Return_=302;
    public const int Rset_=303;
    public const int SECOND_VALUE=304;
    public const int SIGN=305;
    public const int Xor_=405;



    	/// <summary>
    	/// One loop predictor per operator rule. Each Predict call looks ahead on input and returns
    	/// 1 when another operator group follows, which keeps the matching while loop running.
    	/// </summary>
    	private DFA262 dfa262;
		private DFA263 dfa263;
		private DFA264 dfa264;
		private DFA265 dfa265;

    // $ANTLR start and_term
    // VBACompiler.g: and_term : a= not_term -> $a ( ws And_ ws b= not_term -> ^( And_ $and_term $b) )* ;
    [GrammarRule("and_term")]
    private AstParserRuleReturnScope<CommonTree, IToken> and_term()
    {
        // Captures the failure flag on entry, so the finally block memoizes only when the rule was
        // entered without a failure already pending.
        bool fsp = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // Start is the first lookahead token. Together with Stop it bounds both the finished tree
        // and any error node built in the catch block.
        retval.Start = (IToken)input.LT(1);
        // Input position at entry, used by Memoize as the position this rule's outcome is recorded
        // under.
        int and_term_StartIndex = ((IIntStream)input).Index;
        CommonTree root_0 = null;

        IToken And_1 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> a = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> b = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws1 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws2 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        // Collectors for matched tokens and subtrees. The ws results go into stream_ws, but no
        // rewrite reads that stream, so whitespace never reaches the resulting tree.
        RewriteRuleTokenStream stream_And_ = new RewriteRuleTokenStream(adaptor, "token And_");
        RewriteRuleSubtreeStream stream_not_term = new RewriteRuleSubtreeStream(adaptor, "rule not_term");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");

        try
        {
            // While speculating, a rule already recorded at this position is not parsed again. In
            // the ANTLR runtime, AlreadyParsedRule seeks past a remembered success or sets
            // state.failed for a remembered failure. Key 302 must match the one given to Memoize
            // in the finally block.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 302)) 
            {
            	return retval; 
            }
            // a= not_term ( ws And_ ws b= not_term )*
            {
            	// PushFollow records what may follow not_term at this point, for error recovery to
            	// resynchronize on. Each push is paired with the PopFollow after the call.
            	PushFollow(Follow._not_term_in_and_term19038);
            	a = not_term();
            	PopFollow();
            	// Returning on state.failed passes a failed speculative match up to the caller
            	// without throwing.
            	if (state.failed) return retval;
            	if (state.backtracking == 0) stream_not_term.Add(a.Tree);
            	// AST REWRITE
            	// elements:          a
            	// rule labels:       a, retval
            	if (state.backtracking == 0) {
            	// First rewrite (-> $a): root_0 becomes a nil node holding only a's tree. With no
            	// operators following, the rule yields the operand unchanged once
            	// RulePostProcessing collapses that single-child nil root.
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_a = new RewriteRuleSubtreeStream(adaptor, "rule a", a!=null ? a.Tree : null);
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (CommonTree)adaptor.Nil();
            	// -> $a
            	adaptor.AddChild(root_0, stream_a.NextTree());

            	retval.Tree = root_0;}
            	// ( ws And_ ws b= not_term )*
            	try { DebugEnterSubRule(262);
            	// Each iteration consumes one "ws And_ ws not_term" group. alt262 starts at 2, so
            	// any prediction other than 1 ends the loop.
            	bool more262 = true;
            	while (more262)
            	{
            	    int alt262 = 2;
            	    try { DebugEnterDecision(262, false);
            	    alt262 = dfa262.Predict(input);
            	    } finally { DebugExitDecision(262); }
            	    switch ( alt262 )
            		{
            		case 1:
            		    DebugEnterAlt(1);
            		    // ws And_ ws b= not_term
            		    {
            		    	PushFollow(Follow._ws_in_and_term19053);
            		    	ws1 = ws();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_ws.Add(ws1.Tree);
            		    	// Match consumes an And_ token. On a mismatch while speculating it
            		    	// sets state.failed; otherwise the runtime tries recovery or throws a
            		    	// RecognitionException, which reaches the catch block.
            		    	And_1 = (IToken)Match(input, And_, Follow._And__in_and_term19055);
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_And_.Add(And_1);
            		    	PushFollow(Follow._ws_in_and_term19057);
            		    	ws2 = ws();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_ws.Add(ws2.Tree);
            		    	PushFollow(Follow._not_term_in_and_term19061);
            		    	b = not_term();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_not_term.Add(b.Tree);
            		    	// AST REWRITE
            		    	// elements:          And_, retval, b
            		    	// rule labels:       b, retval
            		    	if (state.backtracking == 0) {
            		    	// retval.Tree is refreshed from root_0 before stream_retval is built.
            		    	// This makes $and_term in the rewrite mean the whole chain parsed so
            		    	// far; building the stream first would capture the previous
            		    	// iteration's tree.
            		    	retval.Tree = root_0;
            		    	RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(adaptor, "rule b", b!=null ? b.Tree : null);
            		    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            		    	// Builds ^(And_ left right) with the accumulated tree on the left and
            		    	// b on the right, which makes And left-associative. For "x And y And
            		    	// z", the first pass gives And(x, y) and the second And(And(x, y), z).
            		    	root_0 = (CommonTree)adaptor.Nil();
            		    	// -> ^( And_ $and_term $b)
            		    	{
            		    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            		    	    // BecomeRoot makes an AndOperatorNode, built from the matched
            		    	    // token, the parent of the still-empty root_1.
            		    	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.AndOperatorNode(stream_And_.NextToken()), root_1);

            		    	    adaptor.AddChild(root_1, stream_retval.NextTree());
            		    	    adaptor.AddChild(root_1, stream_b.NextTree());

            		    	    // root_0 was just replaced by a fresh nil node, so the new
            		    	    // operator subtree takes the place of the previous result instead
            		    	    // of sitting beside it.
            		    	    adaptor.AddChild(root_0, root_1);
            		    	}

            		    	retval.Tree = root_0;}
            		    }
            		    break;

            		default:
            		    more262 = false;
            		    break;
            	    }
            	}

            	} finally { DebugExitSubRule(262); }


            }

            // Stop is the last token consumed, LT(-1), marking where this rule's input ended.
            retval.Stop = (IToken)input.LT(-1);

            if (state.backtracking == 0)
            {		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	// Token boundaries span Start to Stop on the final tree, so each operator node
            	// covers the full source range of its chain.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re)
        {
            // On a syntax error the parser reports it, skips tokens through Recover, and returns
            // an error node from Start to the last consumed token instead of a partial tree.
            ReportError(re);
            Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally
        {
            // Memoizes only while speculating and only when no failure was pending on entry, under
            // the same key 302 checked at the top.
            if ( !fsp && state.backtracking > 0 ) 
            {
            	Memoize(input, 302, and_term_StartIndex); 
            }
        }
        return retval;
    }
// $ANTLR end "and_term"

    // $ANTLR start or_term
    // VBACompiler.g: or_term : a= and_term -> $a ( ws Or_ ws b= and_term -> ^( Or_ $or_term $b) )* ;
    [GrammarRule("or_term")]
    private AstParserRuleReturnScope<CommonTree, IToken> or_term()
    {
        bool fsp = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int or_term_StartIndex = ((IIntStream)input).Index;
        CommonTree root_0 = null;

        IToken Or_2 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> a = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> b = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws3 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws4 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        RewriteRuleTokenStream stream_Or_ = new RewriteRuleTokenStream(adaptor, "token Or_");
        RewriteRuleSubtreeStream stream_and_term = new RewriteRuleSubtreeStream(adaptor, "rule and_term");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");

        try
        {
            // Key 303 is shared with the Memoize call below. Both calls must agree so that or_term
            // results are looked up under the key they were stored under.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 303)) 
            {
            	return retval; 
            }
            // a= and_term ( ws Or_ ws b= and_term )*
            {
            	// Operands come from and_term, so And binds tighter than Or. For "p Or q And r",
            	// the second operand is And(q, r), giving Or(p, And(q, r)).
            	PushFollow(Follow._and_term_in_or_term19103);
            	a = and_term();
            	PopFollow();
            	if (state.failed) return retval;
            	if (state.backtracking == 0) stream_and_term.Add(a.Tree);
            	// AST REWRITE
            	// elements:          a
            	// rule labels:       a, retval
            	if (state.backtracking == 0) {
            	// Same -> $a step as in and_term: a lone operand passes through with no Or node.
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_a = new RewriteRuleSubtreeStream(adaptor, "rule a", a!=null ? a.Tree : null);
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (CommonTree)adaptor.Nil();
            	// -> $a
            	adaptor.AddChild(root_0, stream_a.NextTree());

            	retval.Tree = root_0;}
            	// ( ws Or_ ws b= and_term )*
            	try { DebugEnterSubRule(263);
            	bool more263 = true;
            	while (more263)
            	{
            	    // When dfa263 predicts anything but 1, the loop exits before ws() is called,
            	    // so trailing whitespace stays unconsumed for the caller.
            	    int alt263 = 2;
            	    try { DebugEnterDecision(263, false);
            	    alt263 = dfa263.Predict(input);
            	    } finally { DebugExitDecision(263); }
            	    switch ( alt263 )
            		{
            		case 1:
            		    DebugEnterAlt(1);
            		    // ws Or_ ws b= and_term
            		    {
            		    	PushFollow(Follow._ws_in_or_term19118);
            		    	ws3 = ws();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_ws.Add(ws3.Tree);
            		    	// The Or_ token matched here is the one consumed by
            		    	// stream_Or_.NextToken() when the node is built.
            		    	Or_2 = (IToken)Match(input, Or_, Follow._Or__in_or_term19120);
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_Or_.Add(Or_2);
            		    	PushFollow(Follow._ws_in_or_term19122);
            		    	ws4 = ws();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_ws.Add(ws4.Tree);
            		    	PushFollow(Follow._and_term_in_or_term19126);
            		    	b = and_term();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_and_term.Add(b.Tree);
            		    	// AST REWRITE
            		    	// elements:          Or_, retval, b
            		    	// rule labels:       b, retval
            		    	if (state.backtracking == 0) {
            		    	// Refreshing retval.Tree first lets $or_term in the rewrite refer to
            		    	// the chain accumulated in earlier iterations.
            		    	retval.Tree = root_0;
            		    	RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(adaptor, "rule b", b!=null ? b.Tree : null);
            		    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            		    	root_0 = (CommonTree)adaptor.Nil();
            		    	// -> ^( Or_ $or_term $b)
            		    	{
            		    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            		    	    // Or chains nest to the left: "p Or q Or r" becomes Or(Or(p, q),
            		    	    // r).
            		    	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.OrOperatorNode(stream_Or_.NextToken()), root_1);

            		    	    adaptor.AddChild(root_1, stream_retval.NextTree());
            		    	    adaptor.AddChild(root_1, stream_b.NextTree());

            		    	    adaptor.AddChild(root_0, root_1);
            		    	}

            		    	retval.Tree = root_0;}
            		    }
            		    break;

            		default:
            		    more263 = false;
            		    break;
            	    }
            	}

            	} finally { DebugExitSubRule(263); }


            }

            // LT(-1) is the final token of the last and_term operand, or of the first operand when
            // no Or follows.
            retval.Stop = (IToken)input.LT(-1);

            if (state.backtracking == 0)
            {		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
		// The error node replaces whatever partial tree root_0 held when the exception was raised.
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally
        {
            if ( !fsp && state.backtracking > 0 ) 
            {
            	// Records this or_term attempt at or_term_StartIndex under key 303, so a later
            	// speculative pass at the same position can skip it.
            	Memoize(input, 303, or_term_StartIndex); 
            }
        }
        return retval;
    }
// $ANTLR end "or_term"

    // $ANTLR start xor_term
    // VBACompiler.g: xor_term : a= or_term -> $a ( ws Xor_ ws b= or_term -> ^( Xor_ $xor_term $b) )* ;
    [GrammarRule("xor_term")]
    private AstParserRuleReturnScope<CommonTree, IToken> xor_term()
    {
        bool fsp = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int xor_term_StartIndex = ((IIntStream)input).Index;
        CommonTree root_0 = null;

        IToken Xor_3 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> a = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> b = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws5 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws6 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        RewriteRuleTokenStream stream_Xor_ = new RewriteRuleTokenStream(adaptor, "token Xor_");
        RewriteRuleSubtreeStream stream_or_term = new RewriteRuleSubtreeStream(adaptor, "rule or_term");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");

        try
        {
            // Key 304 pairs this memo lookup with the Memoize call in the finally block of
            // xor_term.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 304)) 
            {
            	return retval; 
            }
            // a= or_term ( ws Xor_ ws b= or_term )*
            {
            	// Operands come from or_term, so Or binds tighter than Xor: "p Xor q Or r" yields
            	// Xor(p, Or(q, r)).
            	PushFollow(Follow._or_term_in_xor_term19168);
            	a = or_term();
            	PopFollow();
            	if (state.failed) return retval;
            	// During speculation nothing is added to the streams, and the rewrite blocks below
            	// are also skipped.
            	if (state.backtracking == 0) stream_or_term.Add(a.Tree);
            	// AST REWRITE
            	// elements:          a
            	// rule labels:       a, retval
            	if (state.backtracking == 0) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_a = new RewriteRuleSubtreeStream(adaptor, "rule a", a!=null ? a.Tree : null);
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (CommonTree)adaptor.Nil();
            	// -> $a
            	adaptor.AddChild(root_0, stream_a.NextTree());

            	retval.Tree = root_0;}
            	// ( ws Xor_ ws b= or_term )*
            	try { DebugEnterSubRule(264);
            	// Loop over "ws Xor_ ws or_term" groups, ended by any dfa264 prediction other than
            	// 1.
            	bool more264 = true;
            	while (more264)
            	{
            	    int alt264 = 2;
            	    try { DebugEnterDecision(264, false);
            	    alt264 = dfa264.Predict(input);
            	    } finally { DebugExitDecision(264); }
            	    switch ( alt264 )
            		{
            		case 1:
            		    DebugEnterAlt(1);
            		    // ws Xor_ ws b= or_term
            		    {
            		    	PushFollow(Follow._ws_in_xor_term19183);
            		    	ws5 = ws();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_ws.Add(ws5.Tree);
            		    	// A mismatch here is handled as in and_term: state.failed while
            		    	// speculating, otherwise recovery or an exception.
            		    	Xor_3 = (IToken)Match(input, Xor_, Follow._Xor__in_xor_term19185);
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_Xor_.Add(Xor_3);
            		    	PushFollow(Follow._ws_in_xor_term19187);
            		    	ws6 = ws();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_ws.Add(ws6.Tree);
            		    	PushFollow(Follow._or_term_in_xor_term19191);
            		    	b = or_term();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_or_term.Add(b.Tree);
            		    	// AST REWRITE
            		    	// elements:          Xor_, retval, b
            		    	// rule labels:       b, retval
            		    	if (state.backtracking == 0) {
            		    	// The tree accumulated so far is published before stream_retval reads
            		    	// it, which keeps earlier Xor groups as the left child.
            		    	retval.Tree = root_0;
            		    	RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(adaptor, "rule b", b!=null ? b.Tree : null);
            		    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            		    	root_0 = (CommonTree)adaptor.Nil();
            		    	// -> ^( Xor_ $xor_term $b)
            		    	{
            		    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            		    	    // XorOperatorNode is built from the matched Xor_ token. "p Xor q
            		    	    // Xor r" gives Xor(Xor(p, q), r).
            		    	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.XorOperatorNode(stream_Xor_.NextToken()), root_1);

            		    	    adaptor.AddChild(root_1, stream_retval.NextTree());
            		    	    adaptor.AddChild(root_1, stream_b.NextTree());

            		    	    // Only the new Xor subtree is attached to the fresh nil root_0, so
            		    	    // the left operand appears once, under the operator.
            		    	    adaptor.AddChild(root_0, root_1);
            		    	}

            		    	retval.Tree = root_0;}
            		    }
            		    break;

            		default:
            		    more264 = false;
            		    break;
            	    }
            	}

            	} finally { DebugExitSubRule(264); }


            }

            retval.Stop = (IToken)input.LT(-1);

            if (state.backtracking == 0)
            {		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	// When tree building is active, the returned tree carries xor_term's first and
            	// last tokens as its boundaries.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
		// Recovery leaves an error node as this rule's tree, so callers still receive a subtree to
		// attach.
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally
        {
            if ( !fsp && state.backtracking > 0 ) 
            {
            	// Memo entry for xor_term at its start index, stored under key 304.
            	Memoize(input, 304, xor_term_StartIndex); 
            }
        }
        return retval;
    }
// $ANTLR end "xor_term"

    // $ANTLR start eqv_term
    // VBACompiler.g: eqv_term : a= xor_term -> $a ( ws Eqv_ ws b= xor_term -> ^( Eqv_ $eqv_term $b) )* ;
    [GrammarRule("eqv_term")]
    private AstParserRuleReturnScope<CommonTree, IToken> eqv_term()
    {
        bool fsp = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int eqv_term_StartIndex = ((IIntStream)input).Index;
        CommonTree root_0 = null;

        IToken Eqv_4 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> a = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> b = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws7 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws8 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        RewriteRuleTokenStream stream_Eqv_ = new RewriteRuleTokenStream(adaptor, "token Eqv_");
        RewriteRuleSubtreeStream stream_xor_term = new RewriteRuleSubtreeStream(adaptor, "rule xor_term");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");

        try
        {
            // Key 305 ties this lookup to the Memoize call at the end of eqv_term.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 305)) 
            {
            	return retval; 
            }
            // a= xor_term ( ws Eqv_ ws b= xor_term )*
            {
            	// xor_term operands make Eqv the loosest of the four levels, so Eqv sits at the
            	// top of any mixed chain: "p Eqv q Xor r" gives Eqv(p, Xor(q, r)).
            	PushFollow(Follow._xor_term_in_eqv_term19233);
            	a = xor_term();
            	PopFollow();
            	if (state.failed) return retval;
            	if (state.backtracking == 0) stream_xor_term.Add(a.Tree);
            	// AST REWRITE
            	// elements:          a
            	// rule labels:       a, retval
            	if (state.backtracking == 0) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_a = new RewriteRuleSubtreeStream(adaptor, "rule a", a!=null ? a.Tree : null);
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	// A single xor_term result with no Eqv following passes through unwrapped.
            	root_0 = (CommonTree)adaptor.Nil();
            	// -> $a
            	adaptor.AddChild(root_0, stream_a.NextTree());

            	retval.Tree = root_0;}
            	// ( ws Eqv_ ws b= xor_term )*
            	try { DebugEnterSubRule(265);
            	bool more265 = true;
            	while (more265)
            	{
            	    int alt265 = 2;
            	    try { DebugEnterDecision(265, false);
            	    // dfa265 must see whitespace followed by Eqv_ for the loop to take another
            	    // group. Otherwise eqv_term stops and leaves the rest of the input to its
            	    // caller.
            	    alt265 = dfa265.Predict(input);
            	    } finally { DebugExitDecision(265); }
            	    switch ( alt265 )
            		{
            		case 1:
            		    DebugEnterAlt(1);
            		    // ws Eqv_ ws b= xor_term
            		    {
            		    	PushFollow(Follow._ws_in_eqv_term19242);
            		    	ws7 = ws();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_ws.Add(ws7.Tree);
            		    	// The Eqv_ token matched here feeds stream_Eqv_, which the rewrite
            		    	// drains once per iteration.
            		    	Eqv_4 = (IToken)Match(input, Eqv_, Follow._Eqv__in_eqv_term19244);
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_Eqv_.Add(Eqv_4);
            		    	PushFollow(Follow._ws_in_eqv_term19246);
            		    	ws8 = ws();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_ws.Add(ws8.Tree);
            		    	PushFollow(Follow._xor_term_in_eqv_term19250);
            		    	b = xor_term();
            		    	PopFollow();
            		    	if (state.failed) return retval;
            		    	if (state.backtracking == 0) stream_xor_term.Add(b.Tree);
            		    	// AST REWRITE
            		    	// elements:          Eqv_, retval, b
            		    	// rule labels:       b, retval
            		    	if (state.backtracking == 0) {
            		    	// Refresh before building stream_retval, as in the other three rules,
            		    	// so $eqv_term means the chain accumulated so far.
            		    	retval.Tree = root_0;
            		    	RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(adaptor, "rule b", b!=null ? b.Tree : null);
            		    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            		    	root_0 = (CommonTree)adaptor.Nil();
            		    	// -> ^( Eqv_ $eqv_term $b)
            		    	{
            		    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            		    	    // An EqvOperatorNode becomes the root with the accumulated tree on
            		    	    // the left: "p Eqv q Eqv r" gives Eqv(Eqv(p, q), r).
            		    	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.EqvOperatorNode(stream_Eqv_.NextToken()), root_1);

            		    	    adaptor.AddChild(root_1, stream_retval.NextTree());
            		    	    adaptor.AddChild(root_1, stream_b.NextTree());

            		    	    adaptor.AddChild(root_0, root_1);
            		    	}

            		    	retval.Tree = root_0;}
            		    }
            		    break;

            		default:
            		    more265 = false;
            		    break;
            	    }
            	}

            	} finally { DebugExitSubRule(265); }


            }

            // Stop marks the last token of the final xor_term operand consumed.
            retval.Stop = (IToken)input.LT(-1);

            if (state.backtracking == 0)
            {		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	// Post-processing unwraps the nil root before boundaries are set, so they land on
            	// the operator or operand node itself.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
		// As in the other rules, the error node spans from this rule's Start to the last token
		// consumed.
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally
        {
            if ( !fsp && state.backtracking > 0 ) 
            {
            	// Records eqv_term's outcome under key 305 at the position where the attempt
            	// began.
            	Memoize(input, 305, eqv_term_StartIndex); 
            }
        }
        // retval is returned on every path. After a memo hit, a speculative failure or speculative
        // parsing, its Tree may be null.
        return retval;
    }
// $ANTLR end "eqv_term"
}
