/*
 * Recognizes the small token-level pieces that separate and pad statements: a set of keywords that
 * may also serve as ordinary names, line ends with the blank or comment-only lines after them,
 * statement separators, runs of whitespace and line continuations, and speculative fragments that
 * other rules test before they commit. Every rule method has the same shape: it records its first
 * token, consults the memo table while backtracking, matches tokens or calls sub-rules, and then
 * sets the stop token and finishes its tree. Speculative runs (state.backtracking greater than
 * zero) signal failure through state.failed instead of throwing and build no tree, so every call
 * site checks state.failed as soon as a sub-rule returns. eos calls end_of_statement and ws,
 * end_of_statement and eol call empty_lines, and lc calls ws. Only unreserved_token adds a token
 * node; the layout tokens are consumed without nodes of their own.
 */
#pragma warning disable IDE1006 // naming rules
#pragma warning disable 109

using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class VBAParser : Parser 
{
    #region Rules

    // $ANTLR start "unreserved_token"
    [GrammarRule("unreserved_token")]
    private AstParserRuleReturnScope<CommonTree, IToken> unreserved_token() {
        // Remembered so that the finally block memoizes this rule only when it was entered without
        // a pending failure; otherwise a failure left by an earlier speculative step would be
        // stored as this rule's outcome at this position.
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // The first lookahead token, kept as the start of the token range given to the finished
        // tree or to any error node.
        retval.Start = input.LT(1);
        // Token index at entry; Memoize keys the stored outcome on it, so a later speculative
        // attempt at the same position can skip straight past the rule.
        int unreserved_token_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken set1135=null;

        // The outer try makes sure DebugExitRule is signaled even when the rule returns early from
        // a memo hit or a speculative failure.
        try { DebugEnterRule(GrammarFileName, "unreserved_token");
        try {
            // While backtracking, a stored outcome for key 352 at this position lets the runtime
            // skip the rule, or mark it failed, without reparsing; the key must match the one
            // passed to Memoize below. Outside backtracking the memo is never consulted.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 352)) 
            {
                return retval; 
            }
            DebugEnterAlt(1);
            {
            	// Nil creates an empty list root; RulePostProcessing later turns it into its
            	// single child, or into null if no child was added.
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(1580, 5);
            	// Captured before consuming, because the node is created from this token after
            	// input.Consume has already moved past it.
            	set1135 = (IToken)input.LT(1);
            	// Accepts one token from a fixed set of keyword token types. The range tests such
            	// as Base_ through Binary_ count on the token type numbers between the bounds, so
            	// a new token type numbered inside one of those ranges would join the set without
            	// any change here.
            	if (input.LA(1) == Access_ || input.LA(1) == Alias_ || input.LA(1) == Append_ || (input.LA(1) >= Base_ && input.LA(1) <= Binary_) || input.LA(1) == Clnglng_ || input.LA(1) == Compare_ || input.LA(1) == Deflnglng_ || input.LA(1) == Error_ || input.LA(1) == Explicit_ || input.LA(1) == Go_ || input.LA(1) == Lib_ || input.LA(1) == Line_ || input.LA(1) == Longlong_ || (input.LA(1) >= Mid_ && input.LA(1) <= Midb_dollar_) || input.LA(1) == Module_ || input.LA(1) == Name_ || input.LA(1) == Object_ || input.LA(1) == Output_ || input.LA(1) == Property_ || input.LA(1) == Ptrsafe_ || (input.LA(1) >= Random_ && input.LA(1) <= Read_) || input.LA(1) == Reset_ || input.LA(1) == Step_ || input.LA(1) == Text_ || input.LA(1) == Width_) 
            	{
            	    input.Consume();
            	    // The leaf node is built only in a real parse; a speculative run just consumes
            	    // the token.
            	    if ( state.backtracking == 0 ) 
            	    {
            	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set1135));
            	    }
            	    // A successful match clears errorRecovery so that the next syntax error is
            	    // reported instead of being suppressed as part of an earlier recovery.
            	    state.errorRecovery = false;state.failed = false;

            	}
            	else 
            	{
            	    // In speculation a mismatch is only a failure flag, so the predicate can try
            	    // another path; only a real parse throws, which the catch below handles.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    DebugRecognitionException(mse);
            	    throw mse;
            	}


            }

            // LT(-1) is the last consumed token, here the keyword itself, so the range covers
            // exactly one token.
            retval.Stop = input.LT(-1);

            // Trees are finished only in a real parse; during speculation retval.Tree stays unset.
            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) {
            // ReportError reports the problem, Recover skips tokens to resynchronize, and an error
            // node spanning from the start token to the last consumed one takes the place of the
            // tree, so callers still receive a node.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
            // Stores either the stop index or a failure marker for key 352 at the entry index,
            // only while speculating.
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
                Memoize(input, 352, unreserved_token_StartIndex); 
            }
        }
        DebugLocation(1611, 5);
        } finally { DebugExitRule(GrammarFileName, "unreserved_token"); }
        return retval;

    }
    // $ANTLR end "unreserved_token"

    // $ANTLR start "eol"
    [GrammarRule("eol")]
    private AstParserRuleReturnScope<CommonTree, IToken> eol() {
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int eol_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken set1140=null;
        AstParserRuleReturnScope<CommonTree, IToken> empty_lines1141 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        try { DebugEnterRule(GrammarFileName, "eol");
        try {
            // Key 353 belongs to eol alone; sharing a key with another rule would mix their stored
            // outcomes.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 353)) 
            {
                return retval; 
            }
            DebugEnterAlt(1);
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(1618, 3);
            	set1140 = (IToken)input.LT(1);
            	// Either a LineEnd or an EolComment ends the line; any other token is a mismatch.
            	if (input.LA(1) == EolComment || input.LA(1) == LineEnd) 
            	{
            	    // The line-end or comment token is consumed without a node of its own, so
            	    // eol's tree is only what empty_lines returns.
            	    input.Consume();
            	    state.errorRecovery = false;state.failed = false;

            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    DebugRecognitionException(mse);
            	    throw mse;
            	}

            	// PushFollow records which tokens may follow empty_lines here, which Recover uses
            	// to decide where to resynchronize after an error inside it; PopFollow must run
            	// after the call so the stack stays balanced.
            	PushFollow(Follow._empty_lines_in_eol28338);
            	empty_lines1141 = empty_lines();

            	PopFollow();
            	// A speculative failure inside empty_lines is passed up by returning at once with
            	// the flag still set.
            	if (state.failed) 
            	{
            	    return retval;
            	}
            	// RulePostProcessing turns a nil root with no children into null and AddChild
            	// ignores a null child, so an empty_lines result with no nodes adds nothing here.
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, empty_lines1141.Tree);

            }

            // LT(-1) is at least the line-end token even when empty_lines consumed nothing, so the
            // range always covers one or more tokens.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
                Memoize(input, 353, eol_StartIndex); 
            }
        }
        DebugLocation(1619, 5);
        } finally { DebugExitRule(GrammarFileName, "eol"); }
        return retval;

    }
    // $ANTLR end "eol"

    // $ANTLR start "eos"
    [GrammarRule("eos")]
    private AstParserRuleReturnScope<CommonTree, IToken> eos() {
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int eos_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> end_of_statement1142 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws1143 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> end_of_statement1144 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        try { DebugEnterRule(GrammarFileName, "eos");
        try {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 354)) 
            {
                return retval; 
            }
            DebugEnterAlt(1);
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(1622, 5);
            	// The first separator is mandatory. In a real parse end_of_statement reports and
            	// recovers from its own errors and returns an error node, so eos continues; only
            	// the speculative failure flag stops eos here.
            	PushFollow(Follow._end_of_statement_in_eos28356);
            	end_of_statement1142 = end_of_statement();

            	PopFollow();
            	if (state.failed) 
            	{
            	    return retval;
            	}
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end_of_statement1142.Tree);
            	DebugLocation(1622, 23);
            	try { DebugEnterSubRule(289);
            	while (true)
            	{
            	    // alt289 starts at 2, the exit; dfa289 decides whether another
            	    // whitespace-and-separator pair follows before anything is consumed.
            	    int alt289 = 2;
            	    try { DebugEnterDecision(289, false);
            	    alt289 = dfa289.Predict(input);
            	    } finally { DebugExitDecision(289); }
            	    if (alt289 != 1)
            	    {
            	        break;
            	    }
            	    DebugEnterAlt(1);
            	    {
            	    	DebugLocation(1622, 24);
            	    	// ws may match nothing, so two separators with no gap between them still
            	    	// go through this branch. Example: for T__418, WhiteSpaces, T__418,
            	    	// end_of_statement takes the first T__418; if dfa289 predicts another
            	    	// round, ws takes WhiteSpaces and end_of_statement takes the second
            	    	// T__418, and then the DFA is asked again.
            	    	PushFollow(Follow._ws_in_eos28359);
            	    	ws1143 = ws();

            	    	PopFollow();
            	    	if (state.failed) 
            	    	{
            	    	    return retval;
            	    	}
            	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws1143.Tree);
            	    	DebugLocation(1622, 27);
            	    	PushFollow(Follow._end_of_statement_in_eos28361);
            	    	end_of_statement1144 = end_of_statement();

            	    	PopFollow();
            	    	if (state.failed) 
            	    	{
            	    	    return retval;
            	    	}
            	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end_of_statement1144.Tree);

            	    }
            	}

            	} finally { DebugExitSubRule(289); }


            }

            // The range runs from the first separator's first token to the last token consumed by
            // the final round.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
                Memoize(input, 354, eos_StartIndex); 
            }
        }
        DebugLocation(1623, 5);
        } finally { DebugExitRule(GrammarFileName, "eos"); }
        return retval;

    }
    // $ANTLR end "eos"

    // $ANTLR start "end_of_statement"
    [GrammarRule("end_of_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> end_of_statement() {
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int end_of_statement_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken set1145 = null;
        IToken T__418147 = null;
        AstParserRuleReturnScope<CommonTree, IToken> empty_lines1146 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        try { DebugEnterRule(GrammarFileName, "end_of_statement");
        try {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 355)) 
            {
                return retval; 
            }
            // One token of lookahead picks the alternative: LineEnd or EolComment selects 1,
            // T__418 selects 2, and any other token has no viable alternative.
            int alt290 = 2;
            try { DebugEnterDecision(290, false);
            int LA290_0 = input.LA(1);

            if ( (LA290_0 == EolComment || LA290_0 == LineEnd) )
            {
                alt290 = 1;
            }
            else if ( (LA290_0 == T__418) )
            {
                alt290 = 2;
            }
            else 
            {
                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                // The exception names decision 290 at state 0 for the error message; it is caught
                // by this rule's own catch, which reports, resynchronizes and returns an error
                // node.
                NoViableAltException nvae = new NoViableAltException("", 290, 0, input, 1);

                DebugRecognitionException(nvae);
                throw nvae;
            }
            } finally { DebugExitDecision(290); }
            switch (alt290) 
            {
                case 1 :
                    DebugEnterAlt(1);
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	DebugLocation(1625, 5);
                    	set1145 = (IToken)input.LT(1);
                    	// The same set is tested again before consuming; when alternative 1 was
                    	// chosen above it always passes, since no token has been consumed in
                    	// between.
                    	if (input.LA(1) == EolComment || input.LA(1) == LineEnd) 
                    	{
                    	    input.Consume();
                    	    state.errorRecovery = false;state.failed = false;

                    	}
                    	else 
                    	{
                    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    	    MismatchedSetException mse = new MismatchedSetException(null,input);
                    	    DebugRecognitionException(mse);
                    	    throw mse;
                    	}

                    	// Blank and comment-only lines after a line end are absorbed here, so a
                    	// run of them counts as one separator.
                    	PushFollow(Follow._empty_lines_in_end_of_statement28394);
                    	empty_lines1146 = empty_lines();

                    	PopFollow();
                    	if (state.failed) 
                    	{
                    	    return retval;
                    	}
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, empty_lines1146.Tree);

                    }
                    break;
                case 2 :
                    DebugEnterAlt(2);
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	DebugLocation(1626, 11);
                    	// T__418 ends a statement on its own and is not followed by empty_lines,
                    	// so lines after it are left for the caller, where eos's loop can take
                    	// them as a further separator. Match consumes the token on success; on a
                    	// mismatch it sets state.failed during speculation and otherwise recovers
                    	// or throws.
                    	T__418147 = (IToken)Match(input,T__418,Follow._418_in_end_of_statement28402); if (state.failed) 
                    	{
                    	    return retval;
                    	}

                    }
                    break;

            }
            // For alternative 2 the range is the single T__418 token, and with no child added the
            // finished tree is null.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
                Memoize(input, 355, end_of_statement_StartIndex); 
            }
        }
        DebugLocation(1627, 5);
        } finally { DebugExitRule(GrammarFileName, "end_of_statement"); }
        return retval;

    }
    // $ANTLR end "end_of_statement"

    // $ANTLR start "ws"
    [GrammarRule("ws")]
    private AstParserRuleReturnScope<CommonTree, IToken> ws() {
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int ws_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken WhiteSpaces1148 = null;
        IToken LineContinuation1149 = null;

        try { DebugEnterRule(GrammarFileName, "ws");
        try {
            // Key 356 is used only by ws, both here and in Memoize below.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 356)) 
            {
                return retval; 
            }
            DebugEnterAlt(1);
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(1632, 5);
            	try { DebugEnterSubRule(678);
            	while (true)
            	{
            	    // alt678 defaults to 3, the exit; a token is taken only when its predicate
            	    // also succeeds, so a WhiteSpaces or LineContinuation token that the predicate
            	    // rejects ends the loop and is left for the caller.
            	    int alt678 = 3;
            	    try { DebugEnterDecision(678, false);
            	    int LA678_0 = input.LA(1);

            	    // EvaluatePredicate runs the fragment in backtracking mode, rewinds the input
            	    // afterwards and returns whether it succeeded; the result decides only whether
            	    // this iteration matches.
            	    if ( (LA678_0 == WhiteSpaces) && (EvaluatePredicate(synpred670_VBA_fragment)) )
            	    {
            	        alt678 = 1;
            	    }
            	    else if ( (LA678_0 == LineContinuation) && (EvaluatePredicate(synpred671_VBA_fragment)) )
            	    {
            	        alt678 = 2;
            	    }


            	    } finally { DebugExitDecision(678); }
            	    // Zero iterations are valid, so ws succeeds without consuming anything when
            	    // the next token is neither whitespace nor a continuation.
            	    if (alt678 == 3)
            	    {
            	        break;
            	    }
            	    switch (alt678) 
            		{
            			case 1 :
            		    DebugEnterAlt(1);
            		    {
            		    	DebugLocation(1632, 22);
            		    	// Matched tokens are not added to root_0, so ws yields no tree of its
            		    	// own.
            		    	WhiteSpaces1148 = (IToken)Match(input,WhiteSpaces,Follow._WhiteSpaces_in_ws28470); if (state.failed) 
            		    	{
            		    	    return retval;
            		    	}

            		    }
            		    break;
            			case 2 :
            		    DebugEnterAlt(2);
            		    {
            		    	DebugLocation(1633, 25);
            		    	LineContinuation1149 = (IToken)Match(input,LineContinuation,Follow._LineContinuation_in_ws28475); if (state.failed) 
            		    	{
            		    	    return retval;
            		    	}

            		    }
            		    break;
            	    }
            	}

            	} finally { DebugExitSubRule(678); }


            }

            // When nothing was consumed, LT(-1) is the token before the rule, so Stop comes before
            // Start in the token stream.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
                Memoize(input, 356, ws_StartIndex); 
            }
        }
        DebugLocation(1639, 5);
        } finally { DebugExitRule(GrammarFileName, "ws"); }
        return retval;

    }
    // $ANTLR end "ws"

    // $ANTLR start "lc"
    [GrammarRule("lc")]
    private AstParserRuleReturnScope<CommonTree, IToken> lc() {
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int lc_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken LineContinuation1151 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1152 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try { DebugEnterRule(GrammarFileName, "lc");
        try {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 357)) 
            {
                return retval; 
            }
            DebugEnterAlt(1);
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(1642, 7);
            	// The continuation is required, and ws then takes any further whitespace or
            	// continuations. Example: for LineContinuation, WhiteSpaces, LineContinuation, the
            	// first token is matched here and ws consumes the other two if their predicates
            	// accept them.
            	LineContinuation1151 = (IToken)Match(input,LineContinuation,Follow._LineContinuation_in_lc28495); if (state.failed) 
            	{
            	    return retval;
            	}
            	DebugLocation(1642, 26);
            	PushFollow(Follow._ws_in_lc28498);
            	ws1152 = ws();

            	PopFollow();
            	if (state.failed) 
            	{
            	    return retval;
            	}
            	// ws never adds nodes, so in practice this passes a null tree, which AddChild
            	// ignores.
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws1152.Tree);

            }

            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {
            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
                Memoize(input, 357, lc_StartIndex); 
            }
        }
        DebugLocation(1643, 5);
        } finally { DebugExitRule(GrammarFileName, "lc"); }
        return retval;

    }
    // $ANTLR end "lc"

    // $ANTLR start "empty_lines"
    [GrammarRule("empty_lines")]
    private AstParserRuleReturnScope<CommonTree, IToken> empty_lines() {
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int empty_lines_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken EolComment1153 = null;
        IToken LineContinuation1154 = null;
        IToken WhiteSpaces1155 = null;
        IToken LineEnd1156 = null;

        try { DebugEnterRule(GrammarFileName, "empty_lines");
        try {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 358)) 
            {
                return retval; 
            }
            DebugEnterAlt(1);
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(1648, 5);
            	try { DebugEnterSubRule(681);
            	while (true)
            	{
            	    // alt681 defaults to 5, the exit; each of the four token kinds is accepted
            	    // only when its own predicate succeeds, and any other token ends the loop.
            	    int alt681 = 5;
            	    try { DebugEnterDecision(681, false);
            	    switch (input.LA(1))
            	    {
            	    case WhiteSpaces:
            	    	{
            	    		input.LA(2);
            	    		// The alternative numbers follow the grammar's order, not the order of
            	    		// this switch: EolComment is 1, LineContinuation 2, WhiteSpaces 3 and
            	    		// LineEnd 4.
            	    		if (EvaluatePredicate(synpred674_VBA_fragment))
            	    		{
            	    			alt681 = 3;
            	    		}
            	    	        }
            	        break;
            	    case LineContinuation:
            	    	{
            	    		input.LA(2);
            	    		if (EvaluatePredicate(synpred673_VBA_fragment))
            	    		{
            	    			alt681 = 2;
            	    		}
            	    	        }
            	        break;
            	    case EolComment:
            	    	{
            	    		input.LA(2);
            	    		if (EvaluatePredicate(synpred672_VBA_fragment))
            	    		{
            	    			alt681 = 1;
            	    		}
            	    	        }
            	        break;
            	    case LineEnd:
            	    	{
            	    		input.LA(2);
            	    		if (EvaluatePredicate(synpred675_VBA_fragment))
            	    		{
            	    			alt681 = 4;
            	    		}
            	    	        }
            	        break;

            	    }

            	    } finally { DebugExitDecision(681); }
            	    // Zero iterations are valid, so empty_lines can succeed without consuming
            	    // anything, which eol and end_of_statement depend on when code follows at
            	    // once.
            	    if (alt681 == 5)
            	    {
            	        break;
            	    }
            		// Each case only consumes its token; none is added to root_0, so the rule
            		// produces no tree.
            		switch (alt681) 
            		{
            			case 1 :
            			    DebugEnterAlt(1);
            			    {
            			    	DebugLocation(1648, 26);
            			    	// Example: for LineEnd, WhiteSpaces, EolComment, LineEnd and then
            			    	// a name token, with every predicate passing, the loop takes the
            			    	// four layout tokens as cases 4, 3, 1 and 4 and stops at the name
            			    	// with alt681 left at 5.
            			    	EolComment1153 = (IToken)Match(input,EolComment,Follow._EolComment_in_empty_lines28533); if (state.failed) 
            			    	{
            			    	    return retval;
            			    	}

            			    }
            			    break;
            			case 2 :
            			    DebugEnterAlt(2);
            			    {
            			    	DebugLocation(1649, 25);
            			    	LineContinuation1154 = (IToken)Match(input,LineContinuation,Follow._LineContinuation_in_empty_lines28538); if (state.failed) 
            			    	{
            			    	    return retval;
            			    	}

            			    }
            			    break;
            			case 3 :
            			    DebugEnterAlt(3);
            			    {
            			    	DebugLocation(1650, 22);
            			    	WhiteSpaces1155 = (IToken)Match(input,WhiteSpaces,Follow._WhiteSpaces_in_empty_lines28543); if (state.failed) 
            			    	{
            			    	    return retval;
            			    	}

            			    }
            			    break;
            			case 4 :
            			    DebugEnterAlt(4);
            			    {
            			    	DebugLocation(1651, 15);
            			    	LineEnd1156 = (IToken)Match(input,LineEnd,Follow._LineEnd_in_empty_lines28548); if (state.failed) 
            			    	{
            			    	    return retval;
            			    	}

            			    }
            			    break;
            	    }
            	}

            	} finally { DebugExitSubRule(681); }


            }

            // When the loop consumed nothing, LT(-1) is the token consumed before this rule,
            // typically the line end matched by the caller.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) {
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally {
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
                // Key 358 records this rule's outcome at the entry index for later speculative
                // attempts.
                Memoize(input, 358, empty_lines_StartIndex); 
            }
        }
        DebugLocation(1658, 5);
        } finally { DebugExitRule(GrammarFileName, "empty_lines"); }
        return retval;

    }
    // $ANTLR end "empty_lines"
    #endregion Rules


    #region Synpreds
    private void synpred14_VBA_fragment() {
        // Succeeds only if untyped_name parses at the current position. The fragment returns
        // nothing; its outcome stays in state.failed for EvaluatePredicate, which runs it in
        // backtracking mode, so no trees are built, and rewinds the input afterwards.
        DebugEnterAlt(1);
        {
        	DebugLocation(1478, 5);
        	PushFollow(Follow._untyped_name_in_synpred14_VBA1644);
        	untyped_name();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred15_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// Succeeds only if name parses at the current position, with the result carried in
        	// state.failed.
        	DebugLocation(1480, 5);
        	PushFollow(Follow._name_in_synpred15_VBA1682);
        	name();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred16_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// Same test as the untyped_name fragment above, kept as a separate predicate for its
        	// own decision point.
        	DebugLocation(1489, 5);
        	PushFollow(Follow._untyped_name_in_synpred16_VBA1720);
        	untyped_name();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred17_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// Same test as the name fragment above, kept as a separate predicate for its own
        	// decision point.
        	DebugLocation(1491, 5);
        	PushFollow(Follow._name_in_synpred17_VBA1758);
        	name();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred18_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// Succeeds only if untyped_name parses here; only state.failed reports the outcome.
        	DebugLocation(1500, 5);
        	PushFollow(Follow._untyped_name_in_synpred18_VBA1796);
        	untyped_name();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred20_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// Succeeds only when ws and then procedural_module_directive_element parse here;
        	// because ws may match nothing, the element may also begin right at the current token.
        	DebugLocation(1523, 8);
        	PushFollow(Follow._ws_in_synpred20_VBA1847);
        	ws();

        	PopFollow();
        	if (state.failed) 
        	{
        	    // Stopping at the first failed step keeps later steps from running after a
        	    // failure; the flag set by ws is what the predicate reports.
        	    return ;
        	}
        	DebugLocation(1523, 11);
        	PushFollow(Follow._procedural_module_directive_element_in_synpred20_VBA1849);
        	procedural_module_directive_element();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred21_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// Succeeds only when ws followed by procedural_module_declaration_element parses; as
        	// above, the whitespace may be empty.
        	DebugLocation(1524, 8);
        	PushFollow(Follow._ws_in_synpred21_VBA1854);
        	ws();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}
        	DebugLocation(1524, 11);
        	PushFollow(Follow._procedural_module_declaration_element_in_synpred21_VBA1856);
        	procedural_module_declaration_element();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred22_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// Succeeds only when ws followed by class_module_directive_element parses at the
        	// current position.
        	DebugLocation(1530, 8);
        	PushFollow(Follow._ws_in_synpred22_VBA1896);
        	ws();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}
        	DebugLocation(1530, 11);
        	PushFollow(Follow._class_module_directive_element_in_synpred22_VBA1898);
        	class_module_directive_element();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred23_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// Succeeds only when ws followed by class_module_declaration_element parses at the
        	// current position.
        	DebugLocation(1531, 8);
        	PushFollow(Follow._ws_in_synpred23_VBA1903);
        	ws();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}
        	DebugLocation(1531, 11);
        	PushFollow(Follow._class_module_declaration_element_in_synpred23_VBA1905);
        	class_module_declaration_element();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred79_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// lower_bound, ws and upper_bound must all parse in order; the first failure ends the
        	// fragment with state.failed set, and the input is rewound by the caller either way.
        	DebugLocation(1805, 8);
        	PushFollow(Follow._lower_bound_in_synpred79_VBA3567);
        	lower_bound();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}
        	DebugLocation(1805, 20);
        	PushFollow(Follow._ws_in_synpred79_VBA3569);
        	ws();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}
        	DebugLocation(1805, 23);
        	PushFollow(Follow._upper_bound_in_synpred79_VBA3571);
        	upper_bound();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred92_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// Succeeds only if reserved_name_member_dcl parses here; the outcome is read from
        	// state.failed.
        	DebugLocation(1889, 5);
        	PushFollow(Follow._reserved_name_member_dcl_in_synpred92_VBA4442);
        	reserved_name_member_dcl();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }

    private void synpred94_VBA_fragment() {
        DebugEnterAlt(1);
        {
        	// Succeeds only if statement_keyword parses at the current position; nothing is
        	// consumed for good, because the predicate run rewinds the input.
        	DebugLocation(1901, 13);
        	PushFollow(Follow._statement_keyword_in_synpred94_VBA4568);
        	statement_keyword();

        	PopFollow();
        	if (state.failed) 
        	{
        	    return ;
        	}

        }
    }
    #endregion Synpreds
}

#pragma warning restore 109
#pragma warning restore IDE1006 // naming rules
