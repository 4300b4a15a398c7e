/*
 * Parses the macro language's error-handling statements into syntax trees. on_error_statement
 * handles the two On Error forms, resume_statement the three Resume forms, and error_statement an
 * Error keyword followed by a number, whose expression error_number takes from integer_expression.
 * Each rule method consumes tokens from the shared input stream. Only when not speculating does it
 * rebuild the match into a single node holding a mode constant or the keyword token, with any
 * label or number subtree as its child. While the parser is backtracking, the rules build no tree,
 * report failure through state.failed instead of exceptions, and memoize their outcome by start
 * index under rule numbers 227 to 230.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using DictionaryEntry = System.Collections.DictionaryEntry;

using IList         = System.Collections.IList;
using ArrayList     = System.Collections.ArrayList;
using IDictionary   = System.Collections.IDictionary;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;
public partial class VBAParser : Parser
{

    // $ANTLR start "on_error_statement"
    [GrammarRule("on_error_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> on_error_statement()
    {
        // _backtracking records whether state.failed was already set on entry; the finally block
        // memoizes only when it was not and the parser is speculating (state.backtracking above
        // zero).
        bool _backtracking = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // Start is the statement's first token; it bounds both the error node on failure and the
        // token range recorded on the finished tree.
        retval.Start = input.LT(1);
        		// The start index is the memo key: the finally block stores this rule's outcome
        		// for this position, so a later speculative attempt at the same index can skip
        		// reparsing.
        		var startIndex = input.Index;
        		Antlr.Runtime.Tree.CommonTree root_0 = null;

        // Each alternative has its own token and sub-result locals: case 1 fills On_1721 through
        // ws1728, case 2 fills On_1747 through statement_label1756.
        IToken On_1721 = null;
        IToken Error_1724 = null;
        IToken Resume_1727 = null;
        IToken Next_1730 = null;
        IToken On_1747 = null;
        IToken Error_1750 = null;
        IToken Goto_1753 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1722 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1725 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1728 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1748 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1751 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1754 = null;
        AstParserRuleReturnScope<CommonTree, IToken> statement_label1756 = null;

        // Rewrite streams collect matched tokens and subtrees in order; the rewrite reads back
        // only the statement_label stream, so keywords and whitespace leave no trace in the
        // resulting tree.
        RewriteRuleTokenStream stream_On_ = new RewriteRuleTokenStream(adaptor, "token On_");
        RewriteRuleTokenStream stream_Error_ = new RewriteRuleTokenStream(adaptor, "token Error_");
        RewriteRuleTokenStream stream_Resume_ = new RewriteRuleTokenStream(adaptor, "token Resume_");
        RewriteRuleTokenStream stream_Next_ = new RewriteRuleTokenStream(adaptor, "token Next_");
        RewriteRuleTokenStream stream_Goto_ = new RewriteRuleTokenStream(adaptor, "token Goto_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_statement_label = new RewriteRuleSubtreeStream(adaptor, "rule statement_label");
        try 
    	{
    	    // During backtracking, a rule already tried at this index returns at once; the memo
    	    // lookup either sets state.failed for a remembered failure or moves the input past the
    	    // remembered match.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 227) ) 
    	    {
    	    	return retval; 
    	    }
            // Both alternatives begin On, whitespace, Error, whitespace, so the predictor has to
            // look past that shared prefix: Resume selects 1 and Goto selects 2. For On Error GoTo
            // Handler the prediction is 2. The initial value is overwritten immediately.
            int alt200 = 2;
            alt200 = dfa200.Predict(input);
            switch (alt200) 
            {
                case 1 :
                    // On_ ws Error_ ws Resume_ ws Next_
                    {
                    	// Match consumes the expected token; while backtracking, a mismatch sets
                    	// state.failed instead of throwing, so every step checks the flag and
                    	// returns the partial retval at once.
                    	On_1721=(IToken)Match(input,On_,Follow._On__in_on_error_statement14319); if (state.failed) return retval; 
                    	// Tokens and subtrees are recorded only outside backtracking, because a
                    	// speculative pass builds no tree.
                    	if ( (state.backtracking==0) ) stream_On_.Add(On_1721);

                    	// PushFollow and PopFollow bracket the ws call so that error recovery
                    	// inside it knows which tokens may follow at this point of the rule.
                    	PushFollow(Follow._ws_in_on_error_statement14321);
                    	ws1722 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws1722.Tree);
                    	Error_1724=(IToken)Match(input,Error_,Follow._Error__in_on_error_statement14323); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Error_.Add(Error_1724);

                    	PushFollow(Follow._ws_in_on_error_statement14325);
                    	ws1725 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws1725.Tree);
                    	Resume_1727=(IToken)Match(input,Resume_,Follow._Resume__in_on_error_statement14327); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Resume_.Add(Resume_1727);

                    	PushFollow(Follow._ws_in_on_error_statement14329);
                    	ws1728 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws1728.Tree);
                    	Next_1730=(IToken)Match(input,Next_,Follow._Next__in_on_error_statement14331); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Next_.Add(Next_1730);


                    	// AST REWRITE
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// On Error Resume Next becomes one OnErrorStatementNode built with
                    	// RESUME_NEXT and no children at the position of On (the line runtime errors name).
                    	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
                    	{
                    	    {
                    	    Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
                    	    // BecomeRoot over the empty nil root_1 makes the new node itself the
                    	    // root; hanging it under the nil root_0 leaves RulePostProcessing to
                    	    // unwrap it at the end.
                    	    root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new OnErrorStatementNode(RESUME_NEXT) { Token = { Line = On_1721.Line, CharPositionInLine = On_1721.CharPositionInLine } }, root_1);

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                case 2 :
                    // On_ ws Error_ ws Goto_ ws statement_label
                    {
                    	// The shared prefix is matched again here with separate locals, since the
                    	// predictor has already committed to the GoTo alternative.
                    	On_1747=(IToken)Match(input,On_,Follow._On__in_on_error_statement14358); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_On_.Add(On_1747);

                    	PushFollow(Follow._ws_in_on_error_statement14360);
                    	ws1748 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws1748.Tree);
                    	Error_1750=(IToken)Match(input,Error_,Follow._Error__in_on_error_statement14362); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Error_.Add(Error_1750);

                    	PushFollow(Follow._ws_in_on_error_statement14364);
                    	ws1751 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws1751.Tree);
                    	Goto_1753=(IToken)Match(input,Goto_,Follow._Goto__in_on_error_statement14366); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Goto_.Add(Goto_1753);

                    	PushFollow(Follow._ws_in_on_error_statement14368);
                    	ws1754 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws1754.Tree);
                    	// The label is parsed by statement_label, and its tree is the only part of
                    	// this statement the rewrite keeps.
                    	PushFollow(Follow._statement_label_in_on_error_statement14370);
                    	statement_label1756 = statement_label();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_statement_label.Add(statement_label1756.Tree);

                    	// AST REWRITE
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
                    	{
                    	    {
                    	    Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
                    	    // For On Error GoTo Handler the result is an OnErrorStatementNode
                    	    // built with GOTO whose single child is the label tree for Handler.
                    	    root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new OnErrorStatementNode(GOTO), root_1);

                    	    // NextTree hands over the label subtree that was recorded at the
                    	    // matching step.
                    	    adaptor.AddChild(root_1, stream_statement_label.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;

            }
            // LT(-1) is the last token consumed, so Stop marks the statement's final token
            // whichever alternative ran.
            retval.Stop = input.LT(-1);

            // RulePostProcessing unwraps the nil root_0 around its single child, and the token
            // boundaries tie the node to the source span from Start to Stop.
            if ( (state.backtracking == 0) )
            {	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException e) 
    	{
            // On a recognition error the parser reports it and resynchronizes, and the caller
            // still receives a tree: an error node spanning from the start token to the last token
            // consumed.
            ReportError(e);
            Recover(input,e);
    		retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	}
        finally 
    	{
        	// Both success and failure are stored for startIndex under rule 227, so a repeated
        	// speculative attempt here is answered from the memo.
        	if ( !_backtracking && state.backtracking > 0 ) 
        	{
        		Memoize(input, 227, startIndex);
        	}
        }
        // While backtracking, after an early failure or on a memo hit, retval carries no tree, so
        // callers must check state.failed before using it.
        return retval;
    }
    // $ANTLR end "on_error_statement"

    // $ANTLR start "resume_statement"
    [GrammarRule("resume_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> resume_statement()
    {
        // Same entry bookkeeping as on_error_statement; this rule memoizes under number 228.
        bool _backtracking = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        		var startIndex = input.Index;
        		Antlr.Runtime.Tree.CommonTree root_0 = null;

        IToken Resume_1763 = null;
        IToken Next_1765 = null;
        IToken Resume_1772 = null;
        IToken Resume_1781 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1764 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1773 = null;
        AstParserRuleReturnScope<CommonTree, IToken> statement_label1774 = null;

        RewriteRuleTokenStream stream_Resume_ = new RewriteRuleTokenStream(adaptor, "token Resume_");
        RewriteRuleTokenStream stream_Next_ = new RewriteRuleTokenStream(adaptor, "token Next_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_statement_label = new RewriteRuleSubtreeStream(adaptor, "rule statement_label");
        try 
    	{
    	    // A speculative retry at an index already tried for rule 228 is answered from the memo
    	    // without consuming tokens again.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 228) ) 
    	    {
    	    	return retval; 
    	    }
            // The predictor looks at what follows Resume: Resume Next gives 1, Resume followed by
            // a label such as Resume Retry gives 2, and a bare Resume gives 3.
            int alt201 = 3;
            alt201 = dfa201.Predict(input);
            switch (alt201) 
            {
                case 1 :
                    // Resume_ ws Next_
                    {
                    	// Each step bails out as soon as state.failed is set, leaving the
                    	// remaining tokens unconsumed for whatever the backtracking caller tries
                    	// next.
                    	Resume_1763=(IToken)Match(input,Resume_,Follow._Resume__in_resume_statement14422); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Resume_.Add(Resume_1763);

                    	PushFollow(Follow._ws_in_resume_statement14424);
                    	ws1764 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws1764.Tree);
                    	Next_1765=(IToken)Match(input,Next_,Follow._Next__in_resume_statement14426); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Next_.Add(Next_1765);


                    	// AST REWRITE
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
                    	{
                    	    {
                    	    Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
                    	    // Resume Next becomes a childless ResumeStatementNode built with
                    	    // RESUME_NEXT; the same constant also marks On Error Resume Next, but
                    	    // there it is on an OnErrorStatementNode. It stands where Resume is.
                    	    root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new ResumeStatementNode(RESUME_NEXT) { Token = { Line = Resume_1763.Line, CharPositionInLine = Resume_1763.CharPositionInLine } }, root_1);

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                case 2 :
                    // Resume_ ws statement_label
                    {
                    	Resume_1772=(IToken)Match(input,Resume_,Follow._Resume__in_resume_statement14454); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Resume_.Add(Resume_1772);

                    	PushFollow(Follow._ws_in_resume_statement14456);
                    	ws1773 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws1773.Tree);
                    	// The label tree is recorded for the rewrite and is the only part of
                    	// Resume Retry that survives into the node.
                    	PushFollow(Follow._statement_label_in_resume_statement14458);
                    	statement_label1774 = statement_label();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_statement_label.Add(statement_label1774.Tree);

                    	// AST REWRITE
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
                    	{
                    	    {
                    	    Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
                    	    // Resume Retry becomes a ResumeStatementNode built with RESUME_LABEL
                    	    // whose only child is the label tree for Retry.
                    	    root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new ResumeStatementNode(RESUME_LABEL), root_1);

                    	    adaptor.AddChild(root_1, stream_statement_label.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                case 3 :
                    // Resume_
                    {
                    	// A bare Resume consumes only the keyword; whatever follows is left for
                    	// the enclosing rule.
                    	Resume_1781=(IToken)Match(input,Resume_,Follow._Resume__in_resume_statement14487); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Resume_.Add(Resume_1781);


                    	// AST REWRITE
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
                    	{
                    	    {
                    	    Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
                    	    // A bare Resume becomes a childless ResumeStatementNode built with
                    	    // RESUME, where Resume is.
                    	    root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new ResumeStatementNode(RESUME) { Token = { Line = Resume_1781.Line, CharPositionInLine = Resume_1781.CharPositionInLine } }, root_1);

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;

            }
            // Stop is the last token consumed by whichever alternative ran, so for a bare Resume
            // Start and Stop are the same token.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking == 0) )
            {	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException e) 
    	{
            // Recovery is the same as in on_error_statement: report, resynchronize, and return an
            // error node over the consumed span.
            ReportError(e);
            Recover(input,e);
    		retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	}
        finally 
    	{
        	if ( !_backtracking && state.backtracking > 0 ) 
        	{
        		// Both outcomes of rule 228 are stored for startIndex when the parser is
        		// speculating.
        		Memoize(input, 228, startIndex);
        	}
        }
        return retval;
    }
    // $ANTLR end "resume_statement"

    // $ANTLR start "error_statement"
    [GrammarRule("error_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> error_statement()
    {
        // Same entry bookkeeping as the rules above; this rule memoizes under number 229.
        bool _backtracking = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        		var startIndex = input.Index;
        		Antlr.Runtime.Tree.CommonTree root_0 = null;

        IToken Error_1790 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1791 = null;
        AstParserRuleReturnScope<CommonTree, IToken> error_number1792 = null;

        RewriteRuleTokenStream stream_Error_ = new RewriteRuleTokenStream(adaptor, "token Error_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_error_number = new RewriteRuleSubtreeStream(adaptor, "rule error_number");
        try 
    	{
    	    // No prediction is needed after the memo check: the rule has the single form Error,
    	    // whitespace, error_number.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 229) ) 
    	    {
    	    	return retval; 
    	    }
            // Error_ ws error_number
            {
            	// The Error_ token is recorded in its stream because, unlike in the other rules,
            	// the rewrite builds the node from it.
            	Error_1790=(IToken)Match(input,Error_,Follow._Error__in_error_statement14531); if (state.failed) return retval; 
            	if ( (state.backtracking==0) ) stream_Error_.Add(Error_1790);

            	PushFollow(Follow._ws_in_error_statement14533);
            	ws1791 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_ws.Add(ws1791.Tree);
            	// The number is parsed by error_number, which passes the integer_expression tree
            	// through unchanged.
            	PushFollow(Follow._error_number_in_error_statement14535);
            	error_number1792 = error_number();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_error_number.Add(error_number1792.Tree);

            	// AST REWRITE
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
            	{
            	    {
            	    Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
            	    // The node is built from the matched Error_ token itself, so it carries that
            	    // token's text and position; NextToken takes the one token recorded above. For
            	    // Error 13 the result is this node with the tree for 13 as its only child.
            	    root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new ErrorStatementNode(stream_Error_.NextToken()), root_1);

            	    adaptor.AddChild(root_1, stream_error_number.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;}
            }

            // Stop is the last token of the number expression, so the statement's span runs from
            // Error to the end of that expression.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking == 0) )
            {	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException e) 
    	{
            // If the number expression fails to parse, the whole statement becomes an error node
            // spanning from Error to the last token consumed.
            ReportError(e);
            Recover(input,e);
    		retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	}
        finally 
    	{
        	if ( !_backtracking && state.backtracking > 0 ) 
        	{
        		// Rule 229's outcome is stored for this start index when the parser is
        		// speculating.
        		Memoize(input, 229, startIndex);
        	}
        }
        return retval;
    }
    // $ANTLR end "error_statement"

    // $ANTLR start "error_number"
    [GrammarRule("error_number")]
    private AstParserRuleReturnScope<CommonTree, IToken> error_number()
    {
        // Same entry bookkeeping as the rules above; this rule memoizes under number 230.
        bool _backtracking = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        		var startIndex = input.Index;
        		Antlr.Runtime.Tree.CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> integer_expression1800 = null;

        try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 230) ) 
    	    {
    	    	return retval; 
    	    }
            // integer_expression
            {
            	// This rule has no rewrite: the expression tree is added to a nil root, and
            	// RulePostProcessing then returns that single child, so error_number's tree is the
            	// integer_expression tree itself.
            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

            	PushFollow(Follow._integer_expression_in_error_number14573);
            	integer_expression1800 = integer_expression();
            	PopFollow();
            	if (state.failed) return retval;
            	// Outside backtracking the expression tree is attached directly; during
            	// backtracking root_0 stays an empty nil node.
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, integer_expression1800.Tree);

            	// Here Stop is set inside the matching block, before post-processing, and marks
            	// the last token of the expression.
            	retval.Stop = input.LT(-1);

            }

            // Token boundaries are set on the unwrapped expression tree, so they span just the
            // number expression.
            if ( (state.backtracking == 0) )
            {	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException e) 
    	{
            // A failed expression yields an error node over the tokens consumed since Start, which
            // error_statement then attaches as the number child.
            ReportError(e);
            Recover(input,e);
    		retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	}
        finally 
    	{
        	if ( !_backtracking && state.backtracking > 0 ) 
        	{
        		// Rule 230's outcome is stored for this start index when the parser is
        		// speculating.
        		Memoize(input, 230, startIndex);
        	}
        }
        return retval;
    }
    // $ANTLR end "error_number"
}
