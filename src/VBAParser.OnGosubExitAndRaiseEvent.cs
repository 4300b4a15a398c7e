/*
 * Parses five statements: a computed subroutine call (On … Gosub), Exit Sub, Exit Function, Exit
 * Property and RaiseEvent. Each becomes a custom syntax node. Every rule method matches its
 * elements in order and returns early with state.failed set when a match fails. Matched pieces go
 * into rewrite streams only when the parser is not backtracking, and the rewrite then takes them
 * out to build one node rooted at the leading keyword token. While backtracking, each rule first
 * checks its memo slot for the current position and records its own outcome there on exit, so a
 * repeated speculative attempt costs nothing. A recognition error is reported and the input
 * resynchronized, and an error node covering the consumed tokens is returned in place of a tree.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using VBAEngine.Compiler.Model.Node;
using CommonTreeAdaptor = Antlr.Runtime.Tree.CommonTreeAdaptor;
using CommonTree = Antlr.Runtime.Tree.CommonTree;

public partial class VBAParser : Parser
{
	/// <summary>
	/// Parses On, an expression, Gosub and a label list into one OnGoSubStatementNode built on the
	/// On token, with two children: the selector expression, then the label list. The Gosub keyword
	/// and the three whitespace pieces must be present, but the rewrite never reads them, so none
	/// of them appears in the tree.
	/// </summary>
	[GrammarRule("on_gosub_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> on_gosub_statement()
	{
		// Records whether the parser was already failing on entry. The finally block memoizes only
		// when this is false, so a failure inherited from a caller is never stored as this rule's
		// own result at this position.
		bool	on_gosub_statement_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		// Token index where the rule began. Memoize keys the stored outcome by this index, not by
		// wherever the input stands when the rule ends.
		int on_gosub_statement_StartIndex2 = input.Index;

		CommonTree root_0 = null;

		IToken _On__168 = null;
		IToken _Gosub__170 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws167 = null;
		AstParserRuleReturnScope<CommonTree, IToken> expression169 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws171 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws172 = null;
		AstParserRuleReturnScope<CommonTree, IToken> statement_label_list173 = null;

		// These streams buffer what was matched so the rewrite can take items out in the order the
		// tree needs. They are filled only when backtracking is zero, because no trees are built
		// while speculating.
		RewriteRuleTokenStream stream_On_ = new RewriteRuleTokenStream(adaptor, "token On_");
		RewriteRuleTokenStream stream_Gosub_ = new RewriteRuleTokenStream(adaptor, "token Gosub_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_expression = new RewriteRuleSubtreeStream(adaptor, "rule expression");
		RewriteRuleSubtreeStream stream_statement_label_list = new RewriteRuleSubtreeStream(adaptor, "rule statement_label_list");
		try 
    	{
    		// While speculating, a memo hit ends the call at once. A remembered failure sets
    		// state.failed, and a remembered success moves the input past the earlier match. In
    		// both cases no tree is returned.
    		if (state.backtracking > 0 && AlreadyParsedRule(input, 194)) { return retval; }

    		// ( On_ ws expression ws Gosub_ ws statement_label_list -> ^( OnGoSub_SN[$On_] expression statement_label_list ) )
    		// On_ ws expression ws Gosub_ ws statement_label_list
    		{
    			// Every element follows this pattern. While backtracking, a mismatch sets
    			// state.failed and the method returns early instead of throwing. That return still
    			// passes through finally, so the failure is memoized for this start index. When
    			// not backtracking, Match may recover in place or throw a RecognitionException,
    			// which is caught below.
    			_On__168 = (IToken)Match(input,On_,Follow._On__in_on_gosub_statement12779); if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_On_.Add(_On__168);

    			// PushFollow records which tokens may follow this sub-rule call so that error
    			// recovery inside it can resynchronize. PopFollow has to run before the failure
    			// check so the follow stack stays balanced on the early return.
    			PushFollow(Follow._ws_in_on_gosub_statement12781);
    			ws167 = ws();
    			PopFollow();
    			if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_ws.Add(ws167.Tree);

    			PushFollow(Follow._expression_in_on_gosub_statement12783);
    			// The selector expression becomes the node's first child, ahead of the label list,
    			// whatever order later stages expect.
    			expression169 = expression();
    			PopFollow();
    			if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_expression.Add(expression169.Tree);

    			PushFollow(Follow._ws_in_on_gosub_statement12785);
    			ws171 = ws();
    			PopFollow();
    			if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_ws.Add(ws171.Tree);

    			_Gosub__170 = (IToken)Match(input,Gosub_,Follow._Gosub__in_on_gosub_statement12787); if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_Gosub_.Add(_Gosub__170);

    			PushFollow(Follow._ws_in_on_gosub_statement12789);
    			ws172 = ws();
    			PopFollow();
    			if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_ws.Add(ws172.Tree);

    			PushFollow(Follow._statement_label_list_in_on_gosub_statement12791);
    			statement_label_list173 = statement_label_list();
    			PopFollow();
    			if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_statement_label_list.Add(statement_label_list173.Tree);

    			// AST REWRITE
    			// elements:          expression, statement_label_list
    			// rule labels:       retval
    			if ( state.backtracking == 0 ) {
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!= null ? retval.Tree : null);

    			// A nil root collects the rewritten node. Because it ends up holding exactly one
    			// child, RulePostProcessing later returns that child, so callers receive the
    			// OnGoSubStatementNode itself rather than a wrapper.
    			root_0 = (CommonTree)adaptor.Nil();
    			// -> ^( OnGoSub_SN[$On_] expression statement_label_list )
    			{
    				// ^( OnGoSub_SN[$On_] expression statement_label_list )
    				{
    				CommonTree root_1 = (CommonTree)adaptor.Nil();
    				// BecomeRoot makes the new node the parent of the empty nil tree. The node is
    				// built from the On token, so its text and position come from the keyword that
    				// starts the statement, not from Gosub.
    				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.OnGoSubStatementNode(stream_On_.NextToken()), root_1);

    				// NextTree takes out the single buffered expression. Reaching this point means
    				// every element matched outside backtracking, so each stream read here holds
    				// exactly one entry.
    				adaptor.AddChild(root_1, stream_expression.NextTree());
    				adaptor.AddChild(root_1, stream_statement_label_list.NextTree());

    				adaptor.AddChild(root_0, root_1);
    				}

    			}


    			retval.Tree = root_0;
    			}
    		}

    		// LT(-1) is the last token consumed, here the end of the label list. Start through
    		// Stop therefore spans the whole statement, including the whitespace that the tree
    		// omits.
    		retval.Stop = input.LT(-1);

    		if ( state.backtracking == 0 )
    		{
    			// Unwraps the single-child nil root, then stores the Start..Stop token range on
    			// the resulting node.
    			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    		}
    	}

    	catch (RecognitionException re) 
    	{
    		// Recover skips tokens until one fits the follow sets pushed so far. ErrorNode then
    		// wraps the span from the rule's first token to the last consumed one, so the caller
    		// gets a placeholder tree and parsing continues after the bad statement.
    		ReportError(re);
    		Recover(input, re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    	}
    	finally 
    	{
        	// Memoization happens only while speculating, and only when the rule did not start in
        	// a failed state.
        	if ( !on_gosub_statement_StartIndex && state.backtracking > 0 )
        	{
            	Memoize(input, 194, on_gosub_statement_StartIndex2);
        	}
        }
        return retval;

    }
    // $ANTLR end "on_gosub_statement"

	[GrammarRule("exit_sub_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> exit_sub_statement()
	{
		// Parses Exit, whitespace and Sub into a childless ExitSubStatementNode built on the Exit
		// token. The Sub token is matched but not stored in the tree, so the node type alone says
		// which kind of exit it is.
		bool	exit_sub_statement_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int exit_sub_statement_StartIndex2 = input.Index;

		CommonTree root_0 = null;

		IToken _Exit__882 = null;
		IToken _Sub__884 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws883 = null;

		RewriteRuleTokenStream stream_Exit_ = new RewriteRuleTokenStream(adaptor, "token Exit_");
		RewriteRuleTokenStream stream_Sub_ = new RewriteRuleTokenStream(adaptor, "token Sub_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		try 
    	{
    		// Each of these rules uses its own memo slot. Two rules sharing a slot could take one
    		// rule's result at a position for the other's.
    		if (state.backtracking > 0 && AlreadyParsedRule(input, 195)) { return retval; }

    		// ( Exit_ ws Sub_ -> ^( ExitSub_SN[$Exit_] ) )
    		// Exit_ ws Sub_
    		{
    			// Exit Function and Exit Property start with the same Exit token and whitespace,
    			// so the only token that tells these three rules apart comes after the whitespace.
    			_Exit__882 = (IToken)Match(input,Exit_,Follow._Exit__in_exit_sub_statement12833); if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_Exit_.Add(_Exit__882);

    			PushFollow(Follow._ws_in_exit_sub_statement12835);
    			ws883 = ws();
    			PopFollow();
    			if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_ws.Add(ws883.Tree);

    			// A mismatch here comes after Exit and the whitespace were consumed. When not
    			// backtracking, the error node built below then spans from Exit to the last token
    			// consumed.
    			_Sub__884 = (IToken)Match(input,Sub_,Follow._Sub__in_exit_sub_statement12837); if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_Sub_.Add(_Sub__884);



    			// AST REWRITE
    			// rule labels:       retval
    			if ( state.backtracking == 0 ) {
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!= null ? retval.Tree : null);

    			root_0 = (CommonTree)adaptor.Nil();
    			// -> ^( ExitSub_SN[$Exit_] )
    			{
    				// ^( ExitSub_SN[$Exit_] )
    				{
    				CommonTree root_1 = (CommonTree)adaptor.Nil();
    				// The node gets no children, so the rewrite yields one leaf under the nil
    				// root, and RulePostProcessing returns that leaf.
    				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ExitSubStatementNode(stream_Exit_.NextToken()), root_1);

    				adaptor.AddChild(root_0, root_1);
    				}

    			}


    			retval.Tree = root_0;
    			}
    		}

    		// Stop is the Sub token, so the node's recorded token range ends at the keyword after
    		// Exit.
    		retval.Stop = input.LT(-1);

    		if ( state.backtracking == 0 )
    		{
    			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    		}
    	}

    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    	}
    	finally 
    	{
        	if ( !exit_sub_statement_StartIndex && state.backtracking > 0 )
        	{
            	Memoize(input, 195, exit_sub_statement_StartIndex2);
        	}
        }
        return retval;

    }
    // $ANTLR end "exit_sub_statement"

	[GrammarRule("exit_function_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> exit_function_statement()
	{
		// Parses Exit, whitespace and Function into a childless ExitFunctionStatementNode. As with
		// the other exit forms, the node keeps the Exit token and drops the Function token.
		bool	exit_function_statement_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int exit_function_statement_StartIndex2 = input.Index;

		CommonTree root_0 = null;

		IToken _Exit__894 = null;
		IToken _Function__896 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws895 = null;

		RewriteRuleTokenStream stream_Exit_ = new RewriteRuleTokenStream(adaptor, "token Exit_");
		RewriteRuleTokenStream stream_Function_ = new RewriteRuleTokenStream(adaptor, "token Function_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		try 
    	{
    		// On a memo hit for a recorded success, the input is moved to just past the earlier
    		// Exit Function match without anything being matched again.
    		if (state.backtracking > 0 && AlreadyParsedRule(input, 196)) { return retval; }

    		// ( Exit_ ws Function_ -> ^( ExitFunction_SN[$Exit_] ) )
    		// Exit_ ws Function_
    		{
    			_Exit__894 = (IToken)Match(input,Exit_,Follow._Exit__in_exit_function_statement12867); if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_Exit_.Add(_Exit__894);

    			PushFollow(Follow._ws_in_exit_function_statement12869);
    			ws895 = ws();
    			PopFollow();
    			if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_ws.Add(ws895.Tree);

    			// The Function token is what separates this rule from the Sub and Property forms
    			// after the shared prefix.
    			_Function__896 = (IToken)Match(input,Function_,Follow._Function__in_exit_function_statement12871); if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_Function_.Add(_Function__896);



    			// AST REWRITE
    			// rule labels:       retval
    			if ( state.backtracking == 0 ) {
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!= null ? retval.Tree : null);

    			root_0 = (CommonTree)adaptor.Nil();
    			// -> ^( ExitFunction_SN[$Exit_] )
    			{
    				// ^( ExitFunction_SN[$Exit_] )
    				{
    				CommonTree root_1 = (CommonTree)adaptor.Nil();
    				// The only input to the new node is the Exit token, so its position is where
    				// the statement begins.
    				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ExitFunctionStatementNode(stream_Exit_.NextToken()), root_1);

    				adaptor.AddChild(root_0, root_1);
    				}

    			}


    			retval.Tree = root_0;
    			}
    		}

    		// The last consumed token is Function, so the span covers exactly the three matched
    		// elements.
    		retval.Stop = input.LT(-1);

    		if ( state.backtracking == 0 )
    		{
    			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    		}
    	}

    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	// If the statement was, for example, Exit followed by an unexpected word, the error node
    	// runs from Exit to whatever recovery consumed last.
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    	}
    	finally 
    	{
        	// A speculative failure is stored too, so a later attempt at the same index fails at
        	// once without matching again.
        	if ( !exit_function_statement_StartIndex && state.backtracking > 0 )
        	{
            	Memoize(input, 196, exit_function_statement_StartIndex2);
        	}
        }
        return retval;

    }
    // $ANTLR end "exit_function_statement"

	[GrammarRule("exit_property_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> exit_property_statement()
	{
		// Parses Exit, whitespace and Property into a childless ExitPropertyStatementNode built on
		// the Exit token, in the same way as the sub and function forms.
		bool	exit_property_statement_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int exit_property_statement_StartIndex2 = input.Index;

		CommonTree root_0 = null;

		IToken _Exit__899 = null;
		IToken _Property__901 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws900 = null;

		RewriteRuleTokenStream stream_Exit_ = new RewriteRuleTokenStream(adaptor, "token Exit_");
		RewriteRuleTokenStream stream_Property_ = new RewriteRuleTokenStream(adaptor, "token Property_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		try 
    	{
    		// A memo hit returns with an empty tree. That is acceptable only because trees are
    		// discarded while backtracking.
    		if (state.backtracking > 0 && AlreadyParsedRule(input, 197)) { return retval; }

    		// ( Exit_ ws Property_ -> ^( ExitProperty_SN[$Exit_] ) )
    		// Exit_ ws Property_
    		{
    			_Exit__899 = (IToken)Match(input,Exit_,Follow._Exit__in_exit_property_statement12901); if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_Exit_.Add(_Exit__899);

    			PushFollow(Follow._ws_in_exit_property_statement12903);
    			ws900 = ws();
    			PopFollow();
    			if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_ws.Add(ws900.Tree);

    			// The Property token is required. Without it the rule fails here even though Exit
    			// and the whitespace matched.
    			_Property__901 = (IToken)Match(input,Property_,Follow._Property__in_exit_property_statement12905); if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_Property_.Add(_Property__901);



    			// AST REWRITE
    			// rule labels:       retval
    			if ( state.backtracking == 0 ) {
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!= null ? retval.Tree : null);

    			root_0 = (CommonTree)adaptor.Nil();
    			// -> ^( ExitProperty_SN[$Exit_] )
    			{
    				// ^( ExitProperty_SN[$Exit_] )
    				{
    				CommonTree root_1 = (CommonTree)adaptor.Nil();
    				// The Exit token is read from its stream exactly once. A second read would
    				// need a second buffered token.
    				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ExitPropertyStatementNode(stream_Exit_.NextToken()), root_1);

    				adaptor.AddChild(root_0, root_1);
    				}

    			}


    			retval.Tree = root_0;
    			}
    		}

    		// Stop is the Property token, which closes the statement's token range.
    		retval.Stop = input.LT(-1);

    		if ( state.backtracking == 0 )
    		{
    			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    		}
    	}

    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	// The error node replaces any partial tree, so callers always receive a non-null Tree
    	// outside backtracking.
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    	}
    	finally 
    	{
        	if ( !exit_property_statement_StartIndex && state.backtracking > 0 )
        	{
            	// The outcome is recorded under this rule's own slot and its starting token index.
            	Memoize(input, 197, exit_property_statement_StartIndex2);
        	}
        }
        return retval;

    }
    // $ANTLR end "exit_property_statement"

	[GrammarRule("raiseevent_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> raiseevent_statement()
	{
		// Parses RaiseEvent and an event name, optionally followed by a bracketed argument list.
		// For example, RaiseEvent Done gives a node with only the identifier child, while
		// RaiseEvent Done(x) gives a node with the identifier and then the argument list. The node
		// is built on the RaiseEvent token, and the brackets and whitespace are left out of the
		// tree.
		bool	raiseevent_statement_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int raiseevent_statement_StartIndex2 = input.Index;

		CommonTree root_0 = null;

		IToken _Raiseevent__1272 = null;
		// These hold the two literal bracket tokens. They are matched only when the bracketed part
		// is taken, and they never reach the tree.
		IToken char_literal1276 = null;
		IToken char_literal1281 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws1271 = null;
		AstParserRuleReturnScope<CommonTree, IToken> identifier1273 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws1274 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws1277 = null;
		AstParserRuleReturnScope<CommonTree, IToken> event_argument_list1278 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws1279 = null;

		RewriteRuleTokenStream stream_Raiseevent_ = new RewriteRuleTokenStream(adaptor, "token Raiseevent_");
		RewriteRuleTokenStream stream_410 = new RewriteRuleTokenStream(adaptor, "token 410");
		RewriteRuleTokenStream stream_411 = new RewriteRuleTokenStream(adaptor, "token 411");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor, "rule identifier");
		RewriteRuleSubtreeStream stream_event_argument_list = new RewriteRuleSubtreeStream(adaptor, "rule event_argument_list");
		try 
    	{
    		if (state.backtracking > 0 && AlreadyParsedRule(input, 198)) { return retval; }

    		// ( Raiseevent_ ws identifier ( ws '(' ws event_argument_list ws ')' )? -> ^( RaiseEvent_SN[$Raiseevent_] identifier ( event_argument_list )? ) )
    		// Raiseevent_ ws identifier ( ws '(' ws event_argument_list ws ')' )?
    		{
    			_Raiseevent__1272 = (IToken)Match(input,Raiseevent_,Follow._Raiseevent__in_raiseevent_statement12935); if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_Raiseevent_.Add(_Raiseevent__1272);

    			PushFollow(Follow._ws_in_raiseevent_statement12937);
    			ws1271 = ws();
    			PopFollow();
    			if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_ws.Add(ws1271.Tree);

    			PushFollow(Follow._identifier_in_raiseevent_statement12939);
    			identifier1273 = identifier();
    			PopFollow();
    			if (state.failed) return retval; 
    			if (state.backtracking == 0) stream_identifier.Add(identifier1273.Tree);

    			// ( ws '(' ws event_argument_list ws ')' )?
    			int alt184 =2;
    			// The optional part begins with whitespace, which may also come before whatever
    			// follows the statement. So the choice is made by the prediction DFA, which reads
    			// lookahead beyond the whitespace. Case 2 matches nothing and ends the statement
    			// after the identifier.
    			alt184 = dfa184.Predict(input);
    			switch ( alt184 ) 
    			{
    			    // Once case 1 is chosen, all six elements must match. An opening bracket with
    			    // no closing one fails this rule rather than falling back to the
    			    // identifier-only form.
    			    case 1:
    			        // ws '(' ws event_argument_list ws ')'
    			        {
    			        	PushFollow(Follow._ws_in_raiseevent_statement12942);
    			        	ws1274 = ws();
    			        	PopFollow();
    			        	if (state.failed) return retval; 
    			        	if (state.backtracking == 0) stream_ws.Add(ws1274.Tree);

    			        	char_literal1276 = (IToken)Match(input,T__410,Follow._410_in_raiseevent_statement12944); if (state.failed) return retval; 
    			        	if (state.backtracking == 0) stream_410.Add(char_literal1276);

    			        	PushFollow(Follow._ws_in_raiseevent_statement12946);
    			        	ws1277 = ws();
    			        	PopFollow();
    			        	if (state.failed) return retval; 
    			        	if (state.backtracking == 0) stream_ws.Add(ws1277.Tree);

    			        	PushFollow(Follow._event_argument_list_in_raiseevent_statement12948);
    			        	// The argument list is the only element of the bracketed part that
    			        	// reaches the tree. The surrounding whitespace and bracket tokens only
    			        	// confirm its shape.
    			        	event_argument_list1278 = event_argument_list();
    			        	PopFollow();
    			        	if (state.failed) return retval; 
    			        	if (state.backtracking == 0) stream_event_argument_list.Add(event_argument_list1278.Tree);

    			        	PushFollow(Follow._ws_in_raiseevent_statement12950);
    			        	ws1279 = ws();
    			        	PopFollow();
    			        	if (state.failed) return retval; 
    			        	if (state.backtracking == 0) stream_ws.Add(ws1279.Tree);

    			        	// This closing bracket is the last token of a bracketed RaiseEvent,
    			        	// and it becomes Stop below.
    			        	char_literal1281 = (IToken)Match(input,T__411,Follow._411_in_raiseevent_statement12952); if (state.failed) return retval; 
    			        	if (state.backtracking == 0) stream_411.Add(char_literal1281);


    			        }
    			        break;

    			}



    			// AST REWRITE
    			// elements:          event_argument_list, identifier
    			// rule labels:       retval
    			if ( state.backtracking == 0 ) {
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!= null ? retval.Tree : null);

    			root_0 = (CommonTree)adaptor.Nil();
    			// -> ^( RaiseEvent_SN[$Raiseevent_] identifier ( event_argument_list )? )
    			{
    				// ^( RaiseEvent_SN[$Raiseevent_] identifier ( event_argument_list )? )
    				{
    				CommonTree root_1 = (CommonTree)adaptor.Nil();
    				// The node takes its text and position from the RaiseEvent keyword. The
    				// identifier is always its first child.
    				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RaiseEventStatementNode(stream_Raiseevent_.NextToken()), root_1);

    				adaptor.AddChild(root_1, stream_identifier.NextTree());
    				// ( event_argument_list )?
    				if ( stream_event_argument_list.HasNext )
    				{
    					adaptor.AddChild(root_1, stream_event_argument_list.NextTree());

    				}
    				stream_event_argument_list.Reset();

    				adaptor.AddChild(root_0, root_1);
    				}

    			}


    			retval.Tree = root_0;
    			}
    		}

    		// Stop is either the last token of the identifier or the closing bracket, depending on
    		// which alternative the DFA chose.
    		retval.Stop = input.LT(-1);

    		if ( state.backtracking == 0 )
    		{
    			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    		}
    	}

    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	// Recovery uses the follow sets pushed by whichever sub-rule was running, so an error
    	// inside the argument list may resynchronize at the closing bracket or later.
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    	}
    	finally 
    	{
        	// The memo entry is keyed by the start index, so both forms of the statement share one
        	// stored result for that position.
        	if ( !raiseevent_statement_StartIndex && state.backtracking > 0 )
        	{
            	Memoize(input, 198, raiseevent_statement_StartIndex2);
        	}
        }
        return retval;

    }
    // $ANTLR end "raiseevent_statement"
}
