/*
 * Parses comma-separated event argument lists and With … End With blocks, and turns each one into
 * a tree node for later stages. Each rule method runs the same cycle. It records its first token,
 * matches tokens and calls sub-rules, collects their subtrees in rewrite streams, and then builds
 * one rooted node from those streams. While the parser is backtracking, no trees are built, and
 * each rule's outcome is memoized by a rule key and start index so that a retry at the same
 * position can skip the work. Outside backtracking, a recognition error is reported, the input is
 * resynchronized, and an error node covering the failed tokens stands in for the tree.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IDictionary = System.Collections.IDictionary;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser
{
    #region Rules
    // $ANTLR start "event_argument_list"
    // Parser/VBA/VBAParser.g:4343:1: event_argument_list : ( event_argument ( ws ',' ws event_argument )* )? -> ^( EVENT_ARGUMENT_LIST<EventArgumentListNode> ( event_argument )* ) ;
    [GrammarRule("event_argument_list")]
    private AstParserRuleReturnScope<CommonTree, IToken> event_argument_list()
    {
		    // The failure flag is saved on entry so that the finally block memoizes only when this
		    // rule did not start in an already-failed state.
		    bool failed = state.failed;
		    // This start index keys the memo entry written in the finally block.
		    int event_argument_list_StartIndex = input.Index;

        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // LT(1) is the first token this rule will consume; together with Stop it gives the token
        // range attached to the result tree.
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken char_literal319 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws318 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> event_argument317 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws320 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> event_argument321 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        CommonTree char_literal319_tree=null;
        // Commas and whitespace are collected here, but the rewrite below reads only the argument
        // stream, so neither appears in the tree.
        RewriteRuleTokenStream stream_414 = new RewriteRuleTokenStream(adaptor, "token 414");
        RewriteRuleSubtreeStream stream_event_argument = new RewriteRuleSubtreeStream(adaptor,"rule event_argument");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        try { DebugEnterRule(GrammarFileName, "event_argument_list");
        DebugLocation(4343, 3);
        try
    		{
    		// While speculating, a memo hit for this position returns at once, after
    		// AlreadyParsedRule has moved the input past the earlier match or flagged the earlier
    		// failure.
    		if ( state.backtracking > 0 && AlreadyParsedRule(input, Loop_) ) { return retval; }

    		// Parser\VBA\VBAParser.g:4344:3: ( ( event_argument ( ws ',' ws event_argument )* )? -> ^( EVENT_ARGUMENT_LIST<EventArgumentListNode> ( event_argument )* ) )
    		DebugEnterAlt(1);
    		// Parser\VBA\VBAParser.g:4345:3: ( event_argument ( ws ',' ws event_argument )* )?
    		{
    		DebugLocation(4345, 3);
    		// Value 2 means the optional list is skipped; it becomes 1 only when the next token
    		// can begin an argument.
    		int alt93 = 2;
    		try { DebugEnterSubRule(93);
    		try { DebugEnterDecision(93, false);
    		int LA93_1 = input.LA(1);

    		// This is a single-token lookahead against the set of token types that can start an
    		// event_argument. Any other token leaves the list empty, and the rewrite then yields
    		// an EVENT_ARGUMENT_LIST node with no children.
    		if ( ((LA93_1 >= Abs_ && LA93_1 <= Access_) || LA93_1 == Alias_ || (LA93_1 >= Append_ && LA93_1 <= Array_) || (LA93_1 >= Base_ && LA93_1 <= Binary_) || (LA93_1 >= Cbool_ && LA93_1 <= Cdec_) || (LA93_1 >= Cint_ && LA93_1 <= Clngptr_) || LA93_1 == Compare_ || (LA93_1 >= Csng_ && LA93_1 <= Cstr_) || (LA93_1 >= Cvar_ && LA93_1 <= Cverr_) || (LA93_1 >= Date && LA93_1 <= Debug_) || LA93_1 == Deflnglng_ || LA93_1 == Doevents_ || LA93_1 == Empty_ || LA93_1 == Error_ || LA93_1 == Explicit_ || (LA93_1 >= False_ && LA93_1 <= Float) || LA93_1 == ForeignName || LA93_1 == Go_ || LA93_1 == IdentifierToken || (LA93_1 >= Input_ && LA93_1 <= Integer) || (LA93_1 >= Lbound_ && LA93_1 <= Lenb_) || LA93_1 == Lib_ || LA93_1 == Line_ || LA93_1 == Longlong_ || (LA93_1 >= Me_ && LA93_1 <= Midb_dollar_) || LA93_1 == Module_ || (LA93_1 >= Name_ && LA93_1 <= New_) || (LA93_1 >= Not_ && LA93_1 <= Null_) || LA93_1 == Object_ || LA93_1 == Output_ || (LA93_1 >= Property_ && LA93_1 <= Ptrsafe_) || (LA93_1 >= Random_ && LA93_1 <= Read_) || LA93_1 == Reset_ || (LA93_1 >= Scale_ && LA93_1 <= Seek_) || LA93_1 == Sgn_ || LA93_1 == Step_ || (LA93_1 >= String && LA93_1 <= String_) || LA93_1 == Text_ || LA93_1 == True_ || LA93_1 == Typeof_ || LA93_1 == Ubound_ || LA93_1 == Width_ || LA93_1 == T__406 || LA93_1 == T__410 || (LA93_1 >= T__415 && LA93_1 <= T__416)) )
    		{
    			alt93 = 1;
    		}
    		} finally { DebugExitDecision(93); }
    		switch ( alt93 )
    		{
    		case 1:
    			DebugEnterAlt(1);
    			// Parser\VBA\VBAParser.g:4345:4: event_argument ( ws ',' ws event_argument )*
    			{
    			DebugLocation(4345, 4);
    			PushFollow(Follow._event_argument_in_event_argument_list12996);
    			// Once the optional group is entered, a first argument is required.
    			event_argument317 = event_argument();
    			PopFollow();
    			// Failures during backtracking set state.failed instead of throwing, so every call
    			// site checks the flag and returns the partial retval.
    			if (state.failed) return retval;
    			// Subtrees are kept only outside backtracking, so speculation never builds trees.
    			if (state.backtracking == 0) stream_event_argument.Add(event_argument317.Tree);
    			DebugLocation(4346, 3);
    			// Parser\VBA\VBAParser.g:4346:3: ( ws ',' ws event_argument )*
    			try { DebugEnterSubRule(92);
    			// The loop runs once per extra "ws , ws argument" group. For "a, b, c" it runs
    			// twice, then stops when the prediction returns anything other than 1.
    			while (true)
    			{
    				int alt92 = 2;
    				try { DebugEnterDecision(92, false);
    				try
    				{
    					// The group starts with ws rather than the comma itself, so a DFA
    					// prediction is used to decide whether a comma and another argument
    					// follow.
    					alt92 = dfa185.Predict(input);
    				}
    				catch (NoViableAltException nvae)
    				{
    					DebugRecognitionException(nvae);
    					// A failed prediction is passed to the debug hook and rethrown, which
    					// reaches the rule-level catch below.
    					throw;
    				}
    				} finally	{ DebugExitDecision(92); }
    				if ( alt92 != 1 )
    				{
    					break;
    				}

    				DebugEnterAlt(1);
    				// Parser\VBA\VBAParser.g:4347:5: ws ',' ws event_argument
    				{
    				DebugLocation(4347, 5);
    				PushFollow(Follow._ws_in_event_argument_list12999);
    				ws318 = ws();
    				PopFollow();
    				if (state.failed) return retval;
    				if (state.backtracking == 0) stream_ws.Add(ws318.Tree);
    				DebugLocation(4347, 9);
    				// Token type 414 is the ',' named in the grammar line; a mismatch while
    				// speculating sets state.failed and the rule returns.
    				char_literal319 = (IToken)Match(input,414,Follow._414_in_event_argument_list13001); if (state.failed) return retval; 
    				if (state.backtracking == 0) stream_414.Add(char_literal319);

    				DebugLocation(4347, 13);
    				PushFollow(Follow._ws_in_event_argument_list13003);
    				ws320 = ws();
    				PopFollow();
    				if (state.failed) return retval;
    				if (state.backtracking == 0) stream_ws.Add(ws320.Tree);
    				DebugLocation(4347, 16);
    				PushFollow(Follow._event_argument_in_event_argument_list13005);
    				event_argument321 = event_argument();
    				PopFollow();
    				if (state.failed) return retval;
    				if (state.backtracking == 0) stream_event_argument.Add(event_argument321.Tree);
    				}
    			}

    			} finally { DebugExitSubRule(92); }

    			}
    			break;
    		}
    		} finally { DebugExitSubRule(93); }



    		// AST REWRITE
    		// elements:          event_argument
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		// wildcard labels: 
    		if (state.backtracking == 0) {
    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		// Nil creates an empty list root that holds the rewrite result until post-processing.
    		root_0 = (CommonTree)adaptor.Nil();
    		// 4347:42: -> ^( EVENT_ARGUMENT_LIST<EventArgumentListNode> ( event_argument )* )
    		{
    			DebugLocation(4347, 45);
    			// Parser\VBA\VBAParser.g:4347:45: ^( EVENT_ARGUMENT_LIST<EventArgumentListNode> ( event_argument )* )
    			{
    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    			// BecomeRoot makes a new EventArgumentListNode of type EVENT_ARGUMENT_LIST the
    			// parent of everything added to root_1.
    			root_1 = (CommonTree)adaptor.BecomeRoot(
    			new EventArgumentListNode(EVENT_ARGUMENT_LIST), root_1);

    			// Every collected argument subtree is added in source order, so the node has one
    			// child per argument. For "a, b, c" that gives ^(EVENT_ARGUMENT_LIST a b c), and
    			// an empty list gives no children.
    			while ( stream_event_argument.HasNext )
    			{
    				DebugLocation(4347, 45);
    				adaptor.AddChild(root_1, stream_event_argument.NextTree());
    			}
    			// Reset rewinds the stream's read cursor after it has been drained.
    			stream_event_argument.Reset();

    			// The list node is hung under the nil root_0 so that RulePostProcessing can lift
    			// it out as the single result.
    			adaptor.AddChild(root_0, root_1);
    			}

    		}

    		retval.Tree = root_0;
    		}

    		}

    		// LT(-1) is the last token consumed, so for an empty list Stop lies before Start.
    		retval.Stop = input.LT(-1);

    		// Only a tree built outside backtracking is post-processed and given token boundaries.
    		if ( (state.backtracking == 0) )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException e) {
        	// Outside speculation, the error is reported and the parser skips tokens to
        	// resynchronize, and the caller receives an error node instead of a list.
        	ReportError(e);
        	Recover(input,e);
    	DebugLocation(4349, 64);

        	// The error node spans from this rule's first token to the last token consumed.
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        }
        finally {
        	// Memoization happens only while backtracking, under key Loop_ at the start index, and
        	// it records either where the rule stopped or that it failed.
        	if ( !failed && state.backtracking > 0 ) { Memoize(input, Loop_, event_argument_list_StartIndex); }
        }
        DebugLocation(4350, 64);
        } finally { DebugExitRule(GrammarFileName, "event_argument_list"); }
        // The same retval is returned on every path; during backtracking its Tree is set only by
        // the error handler.
        return retval;

    }
    // $ANTLR end "event_argument_list"

    // $ANTLR start "event_argument"
    // Parser/VBA/VBAParser.g:4360:1: event_argument : expression ;
    [GrammarRule("event_argument")]
    private AstParserRuleReturnScope<CommonTree, IToken> event_argument()
    {
		    // This is saved for the same reason as in event_argument_list, so a rule that was
		    // entered already failed is never memoized.
		    bool failed = state.failed;
		    int event_argument_StartIndex = input.Index;

        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> expression322 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        try { DebugEnterRule(GrammarFileName, "event_argument");
        DebugLocation(4360, 1);
        try
    		{
    		// This rule's memo key is Lset_, and a hit skips reparsing the expression.
    		if ( state.backtracking > 0 && AlreadyParsedRule(input, Lset_) ) { return retval; }

    		// Parser\VBA\VBAParser.g:4361:3: ( expression )
    		DebugEnterAlt(1);
    		// Parser\VBA\VBAParser.g:4362:3: expression
    		{
    		// The expression tree becomes the only child of a nil root, which post-processing
    		// collapses, so an event argument adds no node of its own and the expression is
    		// returned as is.
    		root_0 = (CommonTree)adaptor.Nil();

    		DebugLocation(4362, 3);
    		PushFollow(Follow._expression_in_event_argument13049);
    		expression322 = expression();
    		PopFollow();
    		// An expression that fails during speculation fails this rule too, with no tree.
    		if (state.failed) return retval;
    		if (state.backtracking == 0) adaptor.AddChild(root_0, expression322.Tree);

    		}

    		retval.Stop = input.LT(-1);

    		if ( (state.backtracking == 0) )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException e) {
        	ReportError(e);
        	Recover(input,e);
    	DebugLocation(4366, 64);

        	// On error the argument becomes an error node, which the list rule then adds as one of
        	// its children.
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        }
        finally {
        	// This memo entry is keyed by Lset_ at the position where the argument began.
        	if ( !failed && state.backtracking > 0 ) { Memoize(input, Lset_, event_argument_StartIndex); }
        }
        DebugLocation(4367, 64);
        } finally { DebugExitRule(GrammarFileName, "event_argument"); }
        return retval;

    }
    // $ANTLR end "event_argument"

    // $ANTLR start "with_statement"
    // Parser/VBA/VBAParser.g:4386:1: with_statement : With_ ws expression eos_statement_block ws End_ ws With_ -> ^( With_<WithStatementNode> expression eos_statement_block ) ;
    [GrammarRule("with_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> with_statement()
    {
		    // The entry failure flag is saved so that an already-failed start is not memoized.
		    bool failed = state.failed;
		    int with_statement_StartIndex = input.Index;

        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken With_323 = null;
        IToken End_329 = null;
        IToken With_332 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws324 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> expression325 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block326 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws327 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws330 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        CommonTree With_323_tree=null;
        CommonTree End_329_tree=null;
        CommonTree With_332_tree=null;
        // Both the opening and the closing With_ tokens go into this stream, but the rewrite reads
        // only the first.
        RewriteRuleTokenStream stream_With_ = new RewriteRuleTokenStream(adaptor, "token With_");
        RewriteRuleTokenStream stream_End_ = new RewriteRuleTokenStream(adaptor, "token End_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_expression = new RewriteRuleSubtreeStream(adaptor,"rule expression");
        RewriteRuleSubtreeStream stream_eos_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule eos_statement_block");
        try { DebugEnterRule(GrammarFileName, "with_statement");
        DebugLocation(4386, 4);
        try
    		{
    		// The memo key here is MEMBER_ACCESS_EXPRESSION; a hit while speculating returns
    		// without matching.
    		if ( state.backtracking > 0 && AlreadyParsedRule(input, MEMBER_ACCESS_EXPRESSION) ) { return retval; }

    		// Parser\VBA\VBAParser.g:4387:3: ( With_ ws expression eos_statement_block ws End_ ws With_ -> ^( With_<WithStatementNode> expression eos_statement_block ) )
    		DebugEnterAlt(1);
    		// Parser\VBA\VBAParser.g:4388:3: With_ ws expression eos_statement_block ws End_ ws With_
    		{
    		DebugLocation(4388, 3);
    		// The opening keyword must be the current token, or else the rule fails during
    		// speculation or throws to the error handler.
    		With_323 = (IToken)Match(input,With_,Follow._With__in_with_statement13068); if (state.failed) return retval; 
    		if (state.backtracking == 0) stream_With_.Add(With_323);

    		DebugLocation(4388, 9);
    		PushFollow(Follow._ws_in_with_statement13070);
    		ws324 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if (state.backtracking == 0) stream_ws.Add(ws324.Tree);
    		DebugLocation(4388, 12);
    		PushFollow(Follow._expression_in_with_statement13072);
    		expression325 = expression();
    		PopFollow();
    		if (state.failed) return retval;
    		// The expression right after "With" becomes the node's first child.
    		if (state.backtracking == 0) stream_expression.Add(expression325.Tree);
    		DebugLocation(4388, 23);
    		PushFollow(Follow._eos_statement_block_in_with_statement13074);
    		eos_statement_block326 = eos_statement_block();
    		PopFollow();
    		if (state.failed) return retval;
    		// The statement block is read between the header expression and the closing keywords,
    		// and it becomes the node's second child.
    		if (state.backtracking == 0) stream_eos_statement_block.Add(eos_statement_block326.Tree);
    		DebugLocation(4388, 46);
    		PushFollow(Follow._ws_in_with_statement13076);
    		ws327 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if (state.backtracking == 0) stream_ws.Add(ws327.Tree);
    		DebugLocation(4388, 49);
    		// The closing keywords must be End_ followed by With_ with ws between them; any other
    		// closing word after End_ fails the whole statement.
    		End_329 = (IToken)Match(input,End_,Follow._End__in_with_statement13078); if (state.failed) return retval; 
    		if (state.backtracking == 0) stream_End_.Add(End_329);

    		DebugLocation(4388, 55);
    		PushFollow(Follow._ws_in_with_statement13080);
    		ws330 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if (state.backtracking == 0) stream_ws.Add(ws330.Tree);
    		DebugLocation(4388, 58);
    		// The closing With_ is matched and stored, but only the opening token is used in the
    		// tree.
    		With_332 = (IToken)Match(input,With_,Follow._With__in_with_statement13082); if (state.failed) return retval; 
    		if (state.backtracking == 0) stream_With_.Add(With_332);



    		// AST REWRITE
    		// elements:          With_, expression, eos_statement_block
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		// wildcard labels: 
    		if (state.backtracking == 0) {
    		// At this point root_0 is still null, so retval.Tree is only temporarily null before
    		// the rewrite replaces it.
    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		root_0 = (CommonTree)adaptor.Nil();
    		// 4388:63: -> ^( With_<WithStatementNode> expression eos_statement_block )
    		{
    			DebugLocation(4388, 66);
    			// Parser\VBA\VBAParser.g:4388:66: ^( With_<WithStatementNode> expression eos_statement_block )
    			{
    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    			// NextToken returns the first token added, which is the opening With_, so the node
    			// carries the header keyword's token and position.
    			root_1 = (CommonTree)adaptor.BecomeRoot(
    			new WithStatementNode(stream_With_.NextToken())
    			, root_1);

    			DebugLocation(4388, 73);
    			// The child order is fixed: the expression comes first and the statement block
    			// second. The End and With keywords and all whitespace are left out.
    			adaptor.AddChild(root_1, stream_expression.NextTree());
    			DebugLocation(4388, 84);
    			adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());

    			adaptor.AddChild(root_0, root_1);
    			}

    		}

    		retval.Tree = root_0;
    		}

    		}

    		// Stop is the closing With_, so the node's token range covers the whole block.
    		retval.Stop = input.LT(-1);

    		if ( (state.backtracking == 0) )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        catch (RecognitionException e) {
        	ReportError(e);
        	Recover(input,e);
    	DebugLocation(4390, 64);

        	// A failed With statement is replaced by an error node that runs from the opening
        	// With_ to the last token consumed.
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        }
        finally {
        	// While backtracking, the result is stored under MEMBER_ACCESS_EXPRESSION at the start
        	// index so that a retry at the same spot is answered from the memo.
        	if ( !failed && state.backtracking > 0 ) { Memoize(input, MEMBER_ACCESS_EXPRESSION, with_statement_StartIndex); }
        }
        DebugLocation(4391, 64);
        } finally { DebugExitRule(GrammarFileName, "with_statement"); }
        return retval;

    }
    // $ANTLR end "with_statement"
    #endregion Rules
}
