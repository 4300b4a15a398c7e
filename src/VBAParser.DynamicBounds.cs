/*
 * Parses the bounds of dynamically sized arrays into tree nodes. dynamic_bounds_list reads one
 * dimension, then loops while the predictor sees whitespace, a separator, whitespace and another
 * dimension. For each dimension, dynamic_dim_spec first checks speculatively for a lower-bound
 * form and otherwise takes an upper-bound-only form. Either form is rewritten into a DimSpecNode
 * of type REDIM_SPEC, whose first child is the lower bound or a DEFAULT token. dynamic_lower_bound
 * and dynamic_upper_bound each wrap integer_expression. All four rules share the parser state:
 * while state.backtracking is above zero they build no trees, report failure through state.failed
 * instead of throwing, and memoize results by rule index and start position.
 */
using Antlr.Runtime;


using System;
using VBAEngine.Compiler.Model.Node;
using VBAEngine.Compiler.Model;


using Antlr.Runtime.Tree;
public partial class VBAParser : Parser {

    /// <summary>
    /// Partial hooks run on entry to and exit from dynamic_bounds_list; if no other part of the
    /// partial class implements them, the compiler removes the calls.
    /// </summary>
    partial void EnterRule_dynamic_bounds_list();
    partial void LeaveRule_dynamic_bounds_list();

    // $ANTLR start "dynamic_bounds_list"
    // VBA.g:3818:1: dynamic_bounds_list : dynamic_dim_spec ( ws '!' ws dynamic_dim_spec )* ;
    [GrammarRule("dynamic_bounds_list")]
    private AstParserRuleReturnScope<CommonTree, IToken> dynamic_bounds_list()
    {
        // Records whether the parser had already failed before this rule ran, so the finally block
        // memoizes only outcomes this rule itself produced.
        bool failedOnEntry = state.failed;
        EnterRule_dynamic_bounds_list();
        TraceIn("dynamic_bounds_list", 31);
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // Start is the first token of the rule; together with Stop it sets the token span of the
        // finished tree or of an error node.
        retval.Start = (IToken)input.LT(1);
        // The start index keys the memoized result to this input position.
        int dynamic_bounds_list_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> dynamic_dim_spec978 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws979 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws980 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> dynamic_dim_spec981 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try { DebugEnterRule(GrammarFileName, "dynamic_bounds_list");
        DebugLocation(3818, 4);
        try
        {
            // While backtracking, a rule already tried at this position is skipped using its
            // memoized result, so repeated speculative passes do not re-read the same input; index
            // 210 must match the one passed to Memoize below.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 210)) { return retval; }

            // VBA.g:3819:5: ( dynamic_dim_spec ( ws '!' ws dynamic_dim_spec )* )
            DebugEnterAlt(1);
            // VBA.g:3820:7: dynamic_dim_spec ( ws '!' ws dynamic_dim_spec )*
            {
            	// A nil root collects children as a flat list; RulePostProcessing later unwraps it
            	// when it holds only one child.
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(3820, 7);
            	// Pushes the follow set for this call so error recovery knows which tokens may
            	// come after it; every call needs a matching PopFollow.
            	PushFollow(Follow._dynamic_dim_spec_in_dynamic_bounds_list13566);
            	dynamic_dim_spec978 = dynamic_dim_spec();
            	PopFollow();

            	// During backtracking, failure comes back through state.failed rather than as an
            	// exception, so each sub-call is checked and the rule stops at once.
            	if (state.failed) return retval;
            	// Trees are built only in a real parse; speculative passes only test whether the
            	// input matches.
            	if (state.backtracking == 0)
            	{
            		adaptor.AddChild(root_0, dynamic_dim_spec978.Tree);
            	}
            	DebugLocation(3820, 25);
            	// VBA.g:3820:25: ( ws '!' ws dynamic_dim_spec )*
            	try { DebugEnterSubRule(30);
            	while (true)
            	{
            	    // Defaults to 2, the exit choice; only a prediction of 1 reads another
            	    // separator and dimension.
            	    int alt30 = 2;
            	    try { DebugEnterDecision(30, false);
            	    try
            	    {
            	        // Both choices can begin with whitespace, so the predictor looks further
            	        // ahead to decide whether another dimension follows or the list ends.
            	        alt30 = dfa193.Predict(input);
            	    }
            	    catch (NoViableAltException nvae)
            	    {
            	    	// A prediction error is rethrown unchanged, so the outer catch reports it
            	    	// and recovers.
            	    	throw;
            	    }
            	    } finally { DebugExitDecision(30); }
            	    switch (alt30)
            		{
            		case 1:
            			DebugEnterAlt(1);
            			// VBA.g:3820:26: ws '!' ws dynamic_dim_spec
            			{
            				DebugLocation(3820, 26);
            				PushFollow(Follow._ws_in_dynamic_bounds_list13569);
            				ws979 = ws();
            				PopFollow();

            				if (state.failed) return retval;
            				if (state.backtracking == 0)
            				{
            					adaptor.AddChild(root_0, ws979.Tree);
            				}
            				DebugLocation(3820, 29);
            				// The separator token is matched and discarded, so the list holds only
            				// the dimension trees and any whitespace trees. For example, two
            				// dimensions give the children dim spec, ws, ws, dim spec.
            				_ = (IToken)Match(input, T__414, Follow._414_in_dynamic_bounds_list13571); if (state.failed) return retval;
            				DebugLocation(3820, 33);
            				PushFollow(Follow._ws_in_dynamic_bounds_list13574);
            				ws980 = ws();
            				PopFollow();

            				if (state.failed) return retval;
            				if (state.backtracking == 0)
            				{
            					adaptor.AddChild(root_0, ws980.Tree);
            				}
            				DebugLocation(3820, 36);
            				PushFollow(Follow._dynamic_dim_spec_in_dynamic_bounds_list13576);
            				dynamic_dim_spec981 = dynamic_dim_spec();
            				PopFollow();

            				if (state.failed) return retval;
            				if (state.backtracking == 0)
            				{
            					adaptor.AddChild(root_0, dynamic_dim_spec981.Tree);
            				}

            			}
            			break;

            		default:
            			// Leaves the loop when the predictor does not choose to continue; zero
            			// further dimensions is allowed, so one dimension alone is a complete
            			// list.
            			goto loop30;
            	    }
            	}

            	loop30:
            		;

            	} finally { DebugExitSubRule(30); }


            }

            // LT(-1) is the last token consumed, which marks the end of the rule's span.
            retval.Stop = (IToken)input.LT(-1);

            if (state.backtracking == 0)
            {
            	// RulePostProcessing returns a lone child directly and keeps the nil root when
            	// there are several, so one dimension yields its REDIM_SPEC node and several yield
            	// a flat list.
            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        }
        catch (RecognitionException e) {
        	// On a recognition error the rule reports it and skips tokens to resynchronize. It
        	// then returns an error node spanning from its start to the last consumed token, so
        	// callers still receive a tree.
        	ReportError(e);
        	Recover(input, e);
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
        }
        finally
        {
        	TraceOut("dynamic_bounds_list", 31);
        	LeaveRule("dynamic_bounds_list", 31);
            LeaveRule_dynamic_bounds_list();
            // Memoizes only during a speculative pass and only if the rule did not start in a
            // failed state; AlreadyParsedRule uses this record to skip the rule at the same
            // position later.
            if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 210, dynamic_bounds_list_StartIndex); }
        }
        DebugLocation(3821, 5);
        } finally { DebugExitRule(GrammarFileName, "dynamic_bounds_list"); }
        return retval;

    }
    // $ANTLR end "dynamic_bounds_list"


    partial void EnterRule_dynamic_dim_spec();
    /// <summary>
    /// Entry and exit hooks for dynamic_dim_spec, which work like those of the list rule.
    /// </summary>
    partial void LeaveRule_dynamic_dim_spec();

    // $ANTLR start "dynamic_dim_spec"
    // VBA.g:3822:1: dynamic_dim_spec : ( dynamic_lower_bound ws dynamic_upper_bound -> ^( REDIM_SPEC[] dynamic_lower_bound dynamic_upper_bound ) | dynamic_upper_bound -> ^( REDIM_SPEC[] DEFAULT dynamic_upper_bound ) );
    [GrammarRule("dynamic_dim_spec")]
    private AstParserRuleReturnScope<CommonTree, IToken> dynamic_dim_spec()
    {
        bool failedOnEntry = state.failed;
        EnterRule_dynamic_dim_spec();
        TraceIn("dynamic_dim_spec", 32);
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int dynamic_dim_spec_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> dynamic_lower_bound982 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws983 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> dynamic_upper_bound984 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> dynamic_upper_bound985 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        // The rewrite streams hold the subtrees collected during matching, so the rewrite can
        // place them under a new root in its own order.
        RewriteRuleSubtreeStream stream_dynamic_lower_bound = new RewriteRuleSubtreeStream(adaptor, "rule dynamic_lower_bound");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_dynamic_upper_bound = new RewriteRuleSubtreeStream(adaptor, "rule dynamic_upper_bound");
        try { DebugEnterRule(GrammarFileName, "dynamic_dim_spec");
        DebugLocation(3822, 1);
        try
        {
            // Memo lookup for this rule under index 211, which matches the Memoize call in its
            // finally block.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 211)) { return retval; }

            // VBA.g:3823:5: ( dynamic_lower_bound ws dynamic_upper_bound -> ^( REDIM_SPEC[] dynamic_lower_bound dynamic_upper_bound ) | dynamic_upper_bound -> ^( REDIM_SPEC[] DEFAULT dynamic_upper_bound ) )
            int alt31 = 2;
            try { DebugEnterDecision(31, false);
            // Reads the first token. Only a token type in the listed set can begin a dimension;
            // any other type has no viable alternative.
            int LA31_1 = input.LA(1);

            switch (LA31_1)
            {
            case 9: case 10: case 12: case 15: case 16: case 23: case 24:
            case 40: case 41: case 42: case 43: case 44: case 45: case 47: case 48: case 49:
            case 50: case 51: case 53: case 55: case 56: case 58: case 59:
            case 75: case 76: case 77: case 88: case 96: case 113:
            case 120: case 123: case 131: case 132: case 133: case 135: case 144:
            case 158: case 163: case 164: case 165: case 166:
            case 185: case 186: case 187: case 189: case 193: case 197:
            case 213: case 214: case 215: case 216: case 217: case 219:
            case 226: case 227: case 229: case 230: case 231:
            case 252: case 258: case 278: case 279: case 280: case 295: case 296: case 300:
            case 321: case 322: case 325: case 331: case 333: case 334:
            case 341: case 344: case 346: case 352:
            case 401: case 406: case 410: case 415: case 416:
            	{
            	input.LA(2);

            	// Both alternatives begin with an integer expression, so one token cannot tell
            	// them apart. The syntactic predicate tries the input speculatively, and
            	// alternative 1 is taken only when the predicate succeeds. For example, an
            	// expression followed by To_ and a second expression takes alternative 1, while a
            	// lone expression takes alternative 2.
            	if (EvaluatePredicate(synpred305_VBA_fragment))
            	{
            		alt31 = 1;
            	}
            	else
            	{
            		alt31 = 2;
            	}
            	}
            	break;
            default:
            	{
            		// In a speculative pass, a mismatch is signalled by setting state.failed. In a
            		// real parse it is thrown and caught by the handler below, which reports it
            		// and recovers.
            		if (state.backtracking > 0) { state.failed = true; return retval; }
            		NoViableAltException nvae = new NoViableAltException("", 194, 0, input, 1);
            		throw nvae;
            	}
            }

            } finally { DebugExitDecision(31); }
            switch (alt31)
            {
            case 1:
            	DebugEnterAlt(1);
            	// VBA.g:3824:7: dynamic_lower_bound ws dynamic_upper_bound
            	{
            		DebugLocation(3824, 7);
            		PushFollow(Follow._dynamic_lower_bound_in_dynamic_dim_spec13595);
            		dynamic_lower_bound982 = dynamic_lower_bound();
            		PopFollow();

            		if (state.failed) return retval;
            		// Subtrees are collected only in a real parse, because the rewrite that
            		// consumes them runs only then.
            		if (state.backtracking == 0) stream_dynamic_lower_bound.Add(dynamic_lower_bound982.Tree);
            		DebugLocation(3824, 27);
            		PushFollow(Follow._ws_in_dynamic_dim_spec13597);
            		ws983 = ws();
            		PopFollow();

            		if (state.failed) return retval;
            		if (state.backtracking == 0) stream_ws.Add(ws983.Tree);
            		DebugLocation(3824, 30);
            		PushFollow(Follow._dynamic_upper_bound_in_dynamic_dim_spec13599);
            		dynamic_upper_bound984 = dynamic_upper_bound();
            		PopFollow();

            		if (state.failed) return retval;
            		if (state.backtracking == 0) stream_dynamic_upper_bound.Add(dynamic_upper_bound984.Tree);


            		// AST REWRITE
            		// elements:          dynamic_lower_bound, dynamic_upper_bound
            		// token labels:      
            		// rule labels:       retval
            		// token list labels: 
            		// rule list labels:  
            		// wildcard labels: 
            		if (state.backtracking == 0) {
            		retval.Tree = root_0;
            		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            		// Starts a fresh nil root for the rewritten tree, replacing the children
            		// collected during matching.
            		root_0 = (CommonTree)adaptor.Nil();
            		// 3825:7: -> ^( REDIM_SPEC[] dynamic_lower_bound dynamic_upper_bound )
            		{
            			DebugLocation(3825, 10);
            			// VBA.g:3825:10: ^( REDIM_SPEC[] dynamic_lower_bound dynamic_upper_bound )
            			{
            			CommonTree root_1 = (CommonTree)adaptor.Nil();
            			DebugLocation(3825, 12);
            			// A DimSpecNode of type REDIM_SPEC becomes the parent, and the result
            			// holds only the two bounds, with no whitespace.
            			root_1 = (CommonTree)adaptor.BecomeRoot(new DimSpecNode(REDIM_SPEC), root_1);

            			DebugLocation(3825, 27);
            			// The order of these two NextTree calls fixes the child order: lower bound
            			// first, then upper bound.
            			adaptor.AddChild(root_1, stream_dynamic_lower_bound.NextTree());
            			DebugLocation(3825, 48);
            			adaptor.AddChild(root_1, stream_dynamic_upper_bound.NextTree());

            			// The finished REDIM_SPEC subtree becomes the single child of the nil
            			// root, so post-processing below returns the REDIM_SPEC node itself.
            			adaptor.AddChild(root_0, root_1);
            			}

            		}

            		retval.Tree = root_0;}
            	}
            	break;
            case 2:
            	DebugEnterAlt(2);
            	// VBA.g:3827:7: dynamic_upper_bound
            	{
            		DebugLocation(3827, 7);
            		PushFollow(Follow._dynamic_upper_bound_in_dynamic_dim_spec13630);
            		dynamic_upper_bound985 = dynamic_upper_bound();
            		PopFollow();

            		if (state.failed) return retval;
            		// Only the upper bound is collected in this alternative; the lower bound is
            		// supplied by the rewrite.
            		if (state.backtracking == 0) stream_dynamic_upper_bound.Add(dynamic_upper_bound985.Tree);


            		// AST REWRITE
            		// elements:          dynamic_upper_bound
            		// token labels:      
            		// rule labels:       retval
            		// token list labels: 
            		// rule list labels:  
            		// wildcard labels: 
            		if (state.backtracking == 0) {
            		retval.Tree = root_0;
            		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            		// Starts a fresh nil root for the rewrite, as in alternative 1.
            		root_0 = (CommonTree)adaptor.Nil();
            		// 3828:7: -> ^( REDIM_SPEC[] DEFAULT dynamic_upper_bound )
            		{
            			DebugLocation(3828, 10);
            			// VBA.g:3828:10: ^( REDIM_SPEC[] DEFAULT dynamic_upper_bound )
            			{
            			CommonTree root_1 = (CommonTree)adaptor.Nil();
            			DebugLocation(3828, 12);
            			// Uses the same node type as alternative 1, so every dimension has the
            			// same shape whichever form the source used.
            			root_1 = (CommonTree)adaptor.BecomeRoot(new DimSpecNode(REDIM_SPEC), root_1);

            			DebugLocation(3828, 27);
            			// A DEFAULT token stands in for the missing lower bound, so the upper
            			// bound stays the second child. For example, a single expression yields
            			// REDIM_SPEC with the children DEFAULT and that expression.
            			adaptor.AddChild(root_1, (CommonTree)adaptor.Create(DEFAULT, "DEFAULT"));
            			DebugLocation(3828, 37);
            			adaptor.AddChild(root_1, stream_dynamic_upper_bound.NextTree());

            			adaptor.AddChild(root_0, root_1);
            			}

            		}

            		retval.Tree = root_0;}
            	}
            	break;

            }
            // The span ends at the last token consumed by whichever alternative ran.
            retval.Stop = (IToken)input.LT(-1);

            if (state.backtracking == 0)
            {
            	// Unwraps the nil root so the caller receives the REDIM_SPEC node directly.
            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        }
        catch (RecognitionException e) {
        	// Errors are handled as in the list rule: report, resynchronize and return an error
        	// node over the consumed span.
        	ReportError(e);
        	Recover(input, e);
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
        }
        finally
        {
        	TraceOut("dynamic_dim_spec", 32);
        	LeaveRule("dynamic_dim_spec", 32);
            LeaveRule_dynamic_dim_spec();
            // Memoizes under index 211 only for speculative passes that did not start out failed.
            if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 211, dynamic_dim_spec_StartIndex); }
        }
        DebugLocation(3829, 5);
        } finally { DebugExitRule(GrammarFileName, "dynamic_dim_spec"); }
        return retval;

    }
    // $ANTLR end "dynamic_dim_spec"


    partial void EnterRule_dynamic_lower_bound();
    partial void LeaveRule_dynamic_lower_bound();

    // $ANTLR start "dynamic_lower_bound"
    // VBA.g:3830:1: dynamic_lower_bound : integer_expression ws 'To!' ;
    [GrammarRule("dynamic_lower_bound")]
    private AstParserRuleReturnScope<CommonTree, IToken> dynamic_lower_bound()
    {
        // As in the other rules, this flag keeps a failure inherited from an earlier rule out of
        // the memo table.
        bool failedOnEntry = state.failed;
        EnterRule_dynamic_lower_bound();
        TraceIn("dynamic_lower_bound", 33);
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int dynamic_lower_bound_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> integer_expression986 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws987 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try { DebugEnterRule(GrammarFileName, "dynamic_lower_bound");
        DebugLocation(3830, 3);
        try
        {
            // Memo lookup for this rule under index 212.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 212)) { return retval; }

            // VBA.g:3831:5: ( integer_expression ws 'To!' )
            DebugEnterAlt(1);
            // VBA.g:3832:7: integer_expression ws 'To!'
            {
            	// The nil root collects the expression tree and the whitespace tree as siblings.
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(3832, 7);
            	PushFollow(Follow._integer_expression_in_dynamic_lower_bound13670);
            	integer_expression986 = integer_expression();
            	PopFollow();

            	// If the expression fails to parse during a speculative pass, the rule stops here
            	// and the To_ keyword is never checked.
            	if (state.failed) return retval;
            	if (state.backtracking == 0)
            	{
            		adaptor.AddChild(root_0, integer_expression986.Tree);
            	}
            	DebugLocation(3832, 27);
            	PushFollow(Follow._ws_in_dynamic_lower_bound13672);
            	ws987 = ws();
            	PopFollow();

            	if (state.failed) return retval;
            	if (state.backtracking == 0)
            	{
            		adaptor.AddChild(root_0, ws987.Tree);
            	}
            	DebugLocation(3832, 31);
            	// Matches the To_ keyword after the lower bound and discards it, so the tree for
            	// the bound holds the expression and whitespace but not the keyword. If To_ is
            	// absent, the rule fails here.
            	_ = (IToken)Match(input, To_, Follow._To__in_dynamic_lower_bound13674); if (state.failed) return retval;

            }

            // Stop is the To_ token just matched, so the span of the lower bound includes the
            // keyword even though the tree does not.
            retval.Stop = (IToken)input.LT(-1);

            if (state.backtracking == 0)
            {
            	// When only one child was added, post-processing returns that child instead of the
            	// nil root.
            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        }
        catch (RecognitionException e) {
        	// In a real parse, a missing To_ ends up here and produces an error node for the lower
        	// bound.
        	ReportError(e);
        	Recover(input, e);
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
        }
        finally
        {
        	TraceOut("dynamic_lower_bound", 33);
        	LeaveRule("dynamic_lower_bound", 33);
            LeaveRule_dynamic_lower_bound();
            // Memoizes under index 212 for speculative passes only.
            if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 212, dynamic_lower_bound_StartIndex); }
        }
        DebugLocation(3833, 5);
        } finally { DebugExitRule(GrammarFileName, "dynamic_lower_bound"); }
        return retval;

    }
    // $ANTLR end "dynamic_lower_bound"


    partial void EnterRule_dynamic_upper_bound();
    partial void LeaveRule_dynamic_upper_bound();

    // $ANTLR start "dynamic_upper_bound"
    // VBA.g:3834:1: dynamic_upper_bound : integer_expression ;
    [GrammarRule("dynamic_upper_bound")]
    private AstParserRuleReturnScope<CommonTree, IToken> dynamic_upper_bound()
    {
        // Failure-on-entry flag used by the memo guard in the finally block.
        bool failedOnEntry = state.failed;
        EnterRule_dynamic_upper_bound();
        TraceIn("dynamic_upper_bound", 34);
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int dynamic_upper_bound_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> integer_expression988 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try { DebugEnterRule(GrammarFileName, "dynamic_upper_bound");
        DebugLocation(3834, 3);
        try
        {
            // Memo lookup for this rule under index 213.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 213)) { return retval; }

            // VBA.g:3835:5: ( integer_expression )
            DebugEnterAlt(1);
            // VBA.g:3836:7: integer_expression
            {
            	// The nil root holds the single expression tree.
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(3836, 7);
            	PushFollow(Follow._integer_expression_in_dynamic_upper_bound13692);
            	integer_expression988 = integer_expression();
            	PopFollow();

            	// A failed expression during backtracking ends the rule at once, with no tree.
            	if (state.failed) return retval;
            	if (state.backtracking == 0)
            	{
            		adaptor.AddChild(root_0, integer_expression988.Tree);
            	}

            }

            retval.Stop = (IToken)input.LT(-1);

            if (state.backtracking == 0)
            {
            	// With a single child, post-processing returns the expression tree itself, so the
            	// upper bound adds no wrapper node.
            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        }
        catch (RecognitionException e) {
        	// Errors are reported, recovered from and replaced by an error node spanning the
        	// tokens consumed.
        	ReportError(e);
        	Recover(input, e);
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
        }
        finally
        {
        	TraceOut("dynamic_upper_bound", 34);
        	LeaveRule("dynamic_upper_bound", 34);
            LeaveRule_dynamic_upper_bound();
            // Memoizes under index 213 only for speculative passes that did not start out failed.
            if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 213, dynamic_upper_bound_StartIndex); }
        }
        DebugLocation(3837, 5);
        } finally { DebugExitRule(GrammarFileName, "dynamic_upper_bound"); }
        return retval;

    }
    // $ANTLR end "dynamic_upper_bound"

}

