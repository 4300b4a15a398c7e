/*
 * Parses an array dimension clause with the ANTLR 3 runtime, building a syntax tree node from an
 * opening token, optional bounds and a closing token. array_dim calls bounds_list, which loops
 * over dim_spec entries separated by whitespace and a comma token. dim_spec uses a trial parse to
 * choose between a lower-and-upper form and an upper-only form, and fills the upper-only form with
 * a DEFAULT marker. All three rules share the parser state: while state.backtracking is positive
 * they build no trees, report failure through state.failed instead of exceptions, and memoize
 * their outcome by start index. Outside backtracking, a recognition error is reported, the input
 * is resynchronized, and an error node covering the consumed tokens is returned.
 */
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser
{
    // $ANTLR start "array_dim"
    // array_dim : '(' ( ws bounds_list )? ws ')' -> ^( ARRAY_DIM ( bounds_list )? );
    [GrammarRule("array_dim")]
    private AstParserRuleReturnScope<CommonTree, IToken> array_dim ()
    {
        // Records whether a failure was already flagged before this rule began. In that case the
        // finally block skips memoizing, so a failure that belongs to a caller is not stored
        // against rule 45.
        bool gotException = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> result = new AstParserRuleReturnScope<CommonTree, IToken>();
        // Start token and start index are taken before anything is consumed. Start bounds the
        // finished tree or error node, and the index is the key under which this rule's outcome is
        // memoized.
        result.Start = input.LT(1);
        int array_dim_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken char_literal133 = null;
        IToken char_literal136 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws132 = null;

        AstParserRuleReturnScope<CommonTree, IToken> bounds_list134 = null;

        AstParserRuleReturnScope<CommonTree, IToken> ws135 = null;


        // These streams collect matched pieces so the rewrite at the end can reassemble them.
        // Tokens and ws trees are collected too, but the rewrite reads only stream_bounds_list, so
        // delimiters and whitespace never reach the ARRAY_DIM node.
        RewriteRuleTokenStream stream_410 = new RewriteRuleTokenStream(adaptor, "token 410");
        RewriteRuleTokenStream stream_411 = new RewriteRuleTokenStream(adaptor, "token 411");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_bounds_list = new RewriteRuleSubtreeStream(adaptor, "rule bounds_list");
         

        try 
    	{
        		// In a speculative pass, a rule already tried at this position is not parsed
        		// again. AlreadyParsedRule either skips the input past an earlier success or flags
        		// an earlier failure, and the empty result is returned.
        		if ( state.backtracking > 0 && AlreadyParsedRule(input, 45) ) 
    		{
    			return result; 
    		}

            {
            	DebugLocation(9401, 8);
            	// Every match is followed by a state.failed check because, in backtracking mode, a
            	// mismatch sets that flag instead of throwing. The early return still runs the
            	// finally block, so the failure is memoized.
            	char_literal133 = (IToken)Match(input,410,Follow._410_in_array_dim3488); if (state.failed) return result; 
            	if ( state.backtracking == 0 ) stream_410.Add(char_literal133);

            	DebugLocation(9401, 12);
            	int alt136 = 2;
            	try { DebugEnterSubRule(136);
            	try { DebugEnterDecision(136, false);
            	try
            	{
            	    // A DFA decides whether the optional bounds are present, because whitespace
            	    // can begin both the optional group and the mandatory ws before the closing
            	    // token, so one token of lookahead is not enough. A prediction of 1 enters the
            	    // group; anything else skips it.
            	    alt136 = dfa45.Predict(input);
            	}
            	catch (NoViableAltException nvae)
            	{
            	    DebugRecognitionException(nvae);
            	    // Rethrown to this rule's own catch, which reports the error, resynchronizes
            	    // and returns an error node in place of the tree.
            	    throw;
            	}
            	} finally { DebugExitDecision(136); }
            	if (alt136 == 1)
            	{
            	    DebugEnterAlt(1);
            	    {
            	    	DebugLocation(9401, 12);
            	    	PushFollow(Follow._ws_in_array_dim3491);
            	    	ws132 = ws();
            	    	PopFollow();
            	    	if (state.failed) return result;
            	    	// Trees are stored only outside backtracking; a speculative pass just
            	    	// moves through the input.
            	    	if ( state.backtracking == 0 ) stream_ws.Add(ws132.Tree);

            	    	DebugLocation(9401, 16);
            	    	PushFollow(Follow._bounds_list_in_array_dim3493);
            	    	bounds_list134 = bounds_list();
            	    	PopFollow();
            	    	if (state.failed) return result;
            	    	if ( state.backtracking == 0 ) stream_bounds_list.Add(bounds_list134.Tree);

            	    }


            	}

            } finally { DebugExitSubRule(136); }

            	DebugLocation(9401, 32);
            	PushFollow(Follow._ws_in_array_dim3497);
            	// This ws is matched whether or not bounds were present, so the clause may contain
            	// only whitespace between its delimiters.
            	ws135 = ws();
            	PopFollow();
            	if (state.failed) return result;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws135.Tree);

            	DebugLocation(9401, 36);
            	char_literal136 = (IToken)Match(input,411,Follow._411_in_array_dim3499); if (state.failed) return result; 
            	if ( state.backtracking == 0 ) stream_411.Add(char_literal136);



            	// AST REWRITE
            	// elements:          bounds_list
            	// rule labels:       retval
            	if ( state.backtracking == 0 ) {
            	result.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", result!=null ? result.Tree : null);

            	// The rewrite discards the matched sequence and starts a fresh nil root to hold
            	// the new ARRAY_DIM subtree.
            	root_0 = (CommonTree)adaptor.Nil();
            	// -> ^( ARRAY_DIM ( bounds_list )? )
            	{
            	    DebugLocation(9401, 43);
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    // BecomeRoot on an empty nil root returns the new ArrayDimNode itself, so
            	    // root_1 is that node.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(new ArrayDimNode(7), root_1);

            	    DebugLocation(9401, 55);
            	    // bounds_list is attached only when the optional group ran, so empty bounds
            	    // give an ARRAY_DIM node with no children. A nil-rooted list is spliced in
            	    // when added. Example: for two bounds, the DIM_SPEC, ws, ws and DIM_SPEC trees
            	    // all become direct children of ARRAY_DIM.
            	    if (stream_bounds_list.HasNext)
            	    {
            	        adaptor.AddChild(root_1, stream_bounds_list.NextTree());
            	    }
            	    // Rewinds the stream cursor after its single optional use.
            	    stream_bounds_list.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	// result.Tree holds the nil root wrapping ARRAY_DIM; RulePostProcessing below
            	// collapses it to the ArrayDimNode alone.
            	result.Tree = root_0;
            	}
            }

            // Stop is the last consumed token. Together with Start, it gives the span recorded on
            // the tree by SetTokenBoundaries.
            result.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	result.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(result.Tree, (IToken) result.Start, (IToken) result.Stop);
            
            }
        }
        
        	catch (RecognitionException e)
    	{
    	    // Recovery path: the error is reported, Recover skips tokens to resynchronize, and an
    	    // error node spanning Start to the last consumed token replaces the tree, so the
    	    // caller still receives a node.
    	    ReportError(e);
    	    Recover(input, e);
    		result.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) result.Start, input.LT(-1), e);
    	}
    	finally
    	{
            // Runs on every exit, including the early returns. In a speculative pass it stores
            // success or failure for rule 45 at the start index, matching the AlreadyParsedRule
            // lookup above.
            if (!gotException && state.backtracking > 0)
            {
                Memoize(input, 45, array_dim_StartIndex);
            }
        }

        return result;
    }
    // $ANTLR end "array_dim"

    // $ANTLR start "bounds_list"
    // bounds_list : dim_spec ( ws ',' ws dim_spec )* ;
    [GrammarRule("bounds_list")]
    private AstParserRuleReturnScope<CommonTree, IToken> bounds_list ()
    {
        // Same entry bookkeeping as array_dim, keyed as rule 46.
        bool gotException = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> result = new AstParserRuleReturnScope<CommonTree, IToken>();
        result.Start = input.LT(1);
        int bounds_list_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken char_literal141 = null;
        AstParserRuleReturnScope<CommonTree, IToken> dim_spec137 = null;

        AstParserRuleReturnScope<CommonTree, IToken> ws138 = null;

        AstParserRuleReturnScope<CommonTree, IToken> ws140 = null;

        AstParserRuleReturnScope<CommonTree, IToken> dim_spec142 = null;


        try 
    	{
        		if ( state.backtracking > 0 && AlreadyParsedRule(input, 46) ) 
    		{
    			return result; 
    		}

            {
            	// bounds_list has no rewrite: each matched subtree is appended straight to this
            	// nil root, so the result is a flat sequence.
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(9405, 5);
            	PushFollow(Follow._dim_spec_in_bounds_list3538);
            	dim_spec137 = dim_spec();
            	PopFollow();
            	if (state.failed) return result;
            	// The first dim_spec is mandatory; a list is never empty once this rule is
            	// entered.
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, dim_spec137.Tree);

            	DebugLocation(9405, 14);
            	try { DebugEnterSubRule(137);
            	while (true)
            	{
            	    int alt137 = 2;
            	    try { DebugEnterDecision(137, false);
            	    try
            	    {
            	        // Another ws, comma, ws, dim_spec group is taken only when the DFA
            	        // predicts it. The DFA must look past whitespace because array_dim also
            	        // expects ws before its closing token. Example: with two bounds, the loop
            	        // runs once, then exits at the whitespace before the closing token.
            	        alt137 = dfa46.Predict(input);
            	    }
            	    catch (NoViableAltException nvae)
            	    {
            	        DebugRecognitionException(nvae);
            	        throw;
            	    }
            	    } finally { DebugExitDecision(137); }
            	    if (alt137 != 1)
            	        break;

            	    DebugEnterAlt(1);
            	    // ws ',' ws dim_spec
            	    {
            	    	DebugLocation(9405, 16);
            	    	PushFollow(Follow._ws_in_bounds_list3541);
            	    	ws138 = ws();
            	    	PopFollow();
            	    	if (state.failed) return result;
            	    	// Whitespace trees are kept as children of the list, but the comma token
            	    	// matched next is never added, so no comma node appears in the result.
            	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws138.Tree);
            	    	DebugLocation(9405, 19);
            	    	char_literal141 = (IToken)Match(input,414,Follow._414_in_bounds_list3543); if (state.failed) return result;
            	    	DebugLocation(9406, 4);
            	    	PushFollow(Follow._ws_in_bounds_list3546);
            	    	ws140 = ws();
            	    	PopFollow();
            	    	if (state.failed) return result;
            	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws140.Tree);
            	    	DebugLocation(9406, 7);
            	    	PushFollow(Follow._dim_spec_in_bounds_list3548);
            	    	dim_spec142 = dim_spec();
            	    	PopFollow();
            	    	if (state.failed) return result;
            	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, dim_spec142.Tree);

            	    }
            	}

            	} finally { DebugExitSubRule(137); }


            }

            result.Stop = input.LT(-1);

            // RulePostProcessing collapses a nil root with a single child. A one-bound list is
            // therefore returned as that DIM_SPEC tree alone, while a longer list stays nil-rooted
            // and is spliced into the caller's node.
            if ( state.backtracking == 0 )
            {	result.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(result.Tree, (IToken) result.Start, (IToken) result.Stop);
            
            }
        }
        
        	catch (RecognitionException e)
    	{
    	    // Errors caught here arise from this rule's own matching or prediction; nested rules
    	    // catch their own errors and return error nodes instead of throwing.
    	    ReportError(e);
    	    Recover(input, e);
    		result.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) result.Start, input.LT(-1), e);
    	}
    	finally
    	{
            if (!gotException && state.backtracking > 0)
            {
                // Memoizes this rule's outcome at its start index during speculative passes, on
                // every exit path.
                Memoize(input, 46, bounds_list_StartIndex);
            }
        }

        return result;
    }
    // $ANTLR end "bounds_list"

    // $ANTLR start "dim_spec"
    // dim_spec : ( lower_bound ws upper_bound -> ^( DIM_SPEC lower_bound upper_bound ) | upper_bound -> ^( DIM_SPEC DEFAULT upper_bound ) );
    [GrammarRule("dim_spec")]
    private AstParserRuleReturnScope<CommonTree, IToken> dim_spec ()
    {
        // Same entry bookkeeping as the other rules, keyed as rule 47.
        bool gotException = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> result = new AstParserRuleReturnScope<CommonTree, IToken>();
        result.Start = input.LT(1);
        int dim_spec_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> lower_bound143 = null;

        AstParserRuleReturnScope<CommonTree, IToken> ws144 = null;

        AstParserRuleReturnScope<CommonTree, IToken> upper_bound146 = null;

        AstParserRuleReturnScope<CommonTree, IToken> upper_bound147 = null;


        RewriteRuleSubtreeStream stream_lower_bound = new RewriteRuleSubtreeStream(adaptor, "rule lower_bound");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_upper_bound = new RewriteRuleSubtreeStream(adaptor, "rule upper_bound");
         

        try 
    	{
        		if ( state.backtracking > 0 && AlreadyParsedRule(input, 47) ) 
    		{
    			return result; 
    		}

            int alt138 = 2;
            try { DebugEnterDecision(138, false);
            // Both alternatives begin with the same token types, so the first token shows only
            // whether a bound can start here. Any listed type goes on to the trial parse.
            switch (input.LA(1))
            {
                case 9: case 10: case 12: case 15: case 16: case 23: case 24:
                case 40: case 41: case 42: case 43: case 44: case 45: case 47:
                case 48: case 49: case 50: case 51: case 53: case 55: case 56:
                case 58: case 59: case 75: case 76: case 77: case 88: case 96:
                case 113: case 120: case 123: case 131: case 132: case 133: case 135:
                case 144: case 158: case 163: case 164: case 165: case 166: case 185:
                case 186: case 187: case 189: case 193: case 197: case 213: case 214:
                case 215: case 216: case 217: case 219: case 226: case 227: case 229:
                case 230: case 231: case 252: case 258: case 278: case 279: case 280:
                case 295: case 296: case 300: case 321: case 322: case 325: case 331:
                case 333: case 334: case 341: case 344: case 346: case 352: case 401:
                case 406: case 410: case 415: case 416:
                    input.LA(2);
                    // synpred79 speculatively tries the lower_bound ws upper_bound form and
                    // rewinds the input. If that form parses, alternative 1 is chosen; otherwise
                    // only an upper bound is expected.
                    alt138 = EvaluatePredicate(synpred79_VBA_fragment) ? 1 : 2;
                    break;
                default:
                    // For a token that cannot begin a bound, a speculative pass only flags
                    // failure. Otherwise the exception thrown here is caught by this rule's catch,
                    // which reports it and returns an error node.
                    if (state.backtracking > 0) {state.failed = true; return result;}
                    NoViableAltException nvae = new NoViableAltException("", 47, 0, input, 1);
                    DebugRecognitionException(nvae);
                    throw nvae;
            }
            } finally { DebugExitDecision(138); }
            switch (alt138) 
            {
            	case 1:
            	    DebugEnterAlt(1);
            	    // lower_bound ws upper_bound
            	    {
            	    	DebugLocation(9410, 5);
            	    	PushFollow(Follow._lower_bound_in_dim_spec3567);
            	    	lower_bound143 = lower_bound();
            	    	PopFollow();
            	    	if (state.failed) return result;
            	    	if ( state.backtracking == 0 ) stream_lower_bound.Add(lower_bound143.Tree);
            	    	DebugLocation(9410, 17);
            	    	PushFollow(Follow._ws_in_dim_spec3569);
            	    	ws144 = ws();
            	    	PopFollow();
            	    	if (state.failed) return result;
            	    	// The whitespace tree is collected but the rewrite never reads stream_ws,
            	    	// so whitespace is dropped from DIM_SPEC.
            	    	if ( state.backtracking == 0 ) stream_ws.Add(ws144.Tree);
            	    	DebugLocation(9410, 20);
            	    	PushFollow(Follow._upper_bound_in_dim_spec3571);
            	    	upper_bound146 = upper_bound();
            	    	PopFollow();
            	    	if (state.failed) return result;
            	    	if ( state.backtracking == 0 ) stream_upper_bound.Add(upper_bound146.Tree);


            	    	// AST REWRITE
            	    	// elements:          lower_bound, upper_bound
            	    	// rule labels:       retval
            	    	if ( state.backtracking == 0 ) {
            	    	result.Tree = root_0;
            	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", result!=null ? result.Tree : null);

            	    	root_0 = (CommonTree)adaptor.Nil();
            	    	// -> ^( DIM_SPEC lower_bound upper_bound )
            	    	{
            	    	    DebugLocation(9410, 34);
            	    	    {
            	    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    	    // Alternative 1 gives a DimSpecNode whose two children are the lower
            	    	    // bound followed by the upper bound.
            	    	    root_1 = (CommonTree)adaptor.BecomeRoot(new DimSpecNode(DIM_SPEC), root_1);

            	    	    DebugLocation(9410, 34);
            	    	    adaptor.AddChild(root_1, stream_lower_bound.NextTree());
            	    	    DebugLocation(9410, 47);
            	    	    adaptor.AddChild(root_1, stream_upper_bound.NextTree());

            	    	    adaptor.AddChild(root_0, root_1);
            	    	    }

            	    	}

            	    	result.Tree = root_0;
            	    	}
            	    }
            	    break;
            	case 2:
            	    DebugEnterAlt(2);
            	    // upper_bound
            	    {
            	    	DebugLocation(9411, 42);
            	    	PushFollow(Follow._upper_bound_in_dim_spec3602);
            	    	upper_bound147 = upper_bound();
            	    	PopFollow();
            	    	if (state.failed) return result;
            	    	// In the upper-only form, a failed upper_bound ends the rule with no
            	    	// DIM_SPEC built, and that failure is memoized.
            	    	if ( state.backtracking == 0 ) stream_upper_bound.Add(upper_bound147.Tree);


            	    	// AST REWRITE
            	    	// elements:          upper_bound
            	    	// rule labels:       retval
            	    	if ( state.backtracking == 0 ) {
            	    	result.Tree = root_0;
            	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", result!=null ? result.Tree : null);

            	    	root_0 = (CommonTree)adaptor.Nil();
            	    	// -> ^( DIM_SPEC DEFAULT upper_bound )
            	    	{
            	    	    DebugLocation(9411, 65);
            	    	    {
            	    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    	    root_1 = (CommonTree)adaptor.BecomeRoot(new DimSpecNode(DIM_SPEC), root_1);

            	    	    DebugLocation(9411, 78);
            	    	    // A DEFAULT token fills the lower-bound position, so both alternatives
            	    	    // give DIM_SPEC exactly two children in the order lower, upper.
            	    	    // Example: an upper bound alone becomes DIM_SPEC(DEFAULT,
            	    	    // upper_bound).
            	    	    adaptor.AddChild(root_1, (CommonTree)adaptor.Create(DEFAULT, "DEFAULT"));
            	    	    DebugLocation(9411, 87);
            	    	    adaptor.AddChild(root_1, stream_upper_bound.NextTree());

            	    	    adaptor.AddChild(root_0, root_1);
            	    	    }

            	    	}

            	    	result.Tree = root_0;
            	    	}
            	    }
            	    break;

            }
            // Stop is the last token of whichever alternative ran; the tree's token span is taken
            // from Start and Stop.
            result.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	result.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(result.Tree, (IToken) result.Start, (IToken) result.Stop);
            
            }
        }
        
        	catch (RecognitionException e)
    	{
    	    // Recovery mirrors the other rules: report, resynchronize, and return an error node in
    	    // place of DIM_SPEC.
    	    ReportError(e);
    	    Recover(input, e);
    		result.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) result.Start, input.LT(-1), e);
    	}
    	finally
    	{
            if (!gotException && state.backtracking > 0)
            {
                // Stores the outcome for rule 47 so repeated speculative attempts at this
                // position, including trial parses, reuse it.
                Memoize(input, 47, dim_spec_StartIndex);
            }
        }

        return result;
    }
    // $ANTLR end "dim_spec"
}
