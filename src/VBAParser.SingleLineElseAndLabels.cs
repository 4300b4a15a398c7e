/*
 * Parses the part of a single-line If that follows Else, with the statement list or line-number
 * label it may carry, into ELSE_BLOCK, STATEMENT_BLOCK and GOTO_STATEMENT subtrees.
 * single_line_else_clause matches Else and, when decision 159 predicts more, calls list_or_label.
 * list_or_label either wraps list_or_label_inner's result in a STATEMENT_BLOCK or turns a lone '#'
 * into an empty one. list_or_label_inner chooses between a leading Integer label, which
 * single_line_if_label rewrites into a GoTo node, and a statement, then loops over '#'-separated
 * statements, dropping each '#' from the tree. All four methods share the parser's input, state
 * and adaptor: while state.backtracking is above zero they build no trees and memoize their
 * outcome per start index, and on a recognition error they report, recover and return an error
 * node instead of throwing.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IToken = Antlr.Runtime.IToken;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Antlr.Runtime.Tree;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using VBAEngine.Compiler.Model.Node;


public partial class VBAParser : Parser
{
	// start src/VBAParser.g:1062:1: single_line_else_clause : Else_ ( ws list_or_label )? -> ^( ELSE_BLOCK[Else_Token] ( list_or_label )? ) ;
	[GrammarRule("single_line_else_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> single_line_else_clause()
	{
		// Failure flag on entry; the finally block memoizes only when the rule was entered with no
		// failure already pending.
		bool fail = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// Start is the first token this rule will consume; together with Stop it bounds the
		// finished tree, or the error node if matching fails.
		retval.Start = input.LT(1);
		// Stream position at entry, used as the memo key for rule index 129 in the finally block.
		int single_line_else_clause_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken Else_25 = default(IToken);
		AstParserRuleReturnScope<CommonTree,IToken> ws26 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> list_or_label27 = default(AstParserRuleReturnScope<CommonTree,IToken>);

		// These streams collect the matched Else token and subtrees so the rewrite below can
		// rebuild them under a new root; they are filled only when not backtracking.
		RewriteRuleTokenStream stream_Else_ = new RewriteRuleTokenStream(adaptor, "token Else_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_list_or_label = new RewriteRuleSubtreeStream(adaptor, "rule list_or_label");
		// DebugExitRule sits in the outer finally, so it runs on every exit path, including the
		// early returns after a failed match.
		try { DebugEnterRule(GrammarFileName, "single_line_else_clause");
		DebugLocation(1062, 1);
		try 
		{
			// While backtracking, an existing memo for rule 129 at this position lets the rule
			// skip reparsing and return retval at once, without a tree.
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 129) ) 
			{
				return retval;
			}
			// src/VBAParser.g:1063:3: ( Else_ ( ws list_or_label )? -> ^( ELSE_BLOCK[Else_Token] ( list_or_label )? ) )
			DebugEnterAlt(1);
			// src/VBAParser.g:1063:5: Else_ ( ws list_or_label )?
			{
			DebugLocation(1063, 5);
			// While backtracking, Match reports a mismatch by setting state.failed instead of
			// throwing, so each failed check returns immediately with the partial retval.
			Else_25=(IToken)Match(input,Else_,Follow._Else__in_single_line_else_clause11504); if (state.failed) return retval; 
			if ( state.backtracking == 0 ) stream_Else_.Add(Else_25);

			DebugLocation(1063, 11);
			// src/VBAParser.g:1063:11: ( ws list_or_label )?
			int alt159 = 2;
			try { DebugEnterSubRule(159);
			try { DebugEnterDecision(159, false);
			try
			{
				// The DFA for decision 159 looks ahead to decide whether whitespace and a list or
				// label follow Else; alt159 stays 2, skipping the optional part, unless it
				// predicts 1.
				alt159 = dfa159.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				// A prediction error is rethrown and caught by the outer RecognitionException
				// handler, which turns it into an error node.
				throw;
			}
			} finally { DebugExitDecision(159); }
			switch (alt159) 
			{
			case 1:
				DebugEnterAlt(1);
				// src/VBAParser.g:1063:12: ws list_or_label
				{
				DebugLocation(1063, 12);
				PushFollow(Follow._ws_in_single_line_else_clause11507);
				ws26 = ws();
				PopFollow();
				if (state.failed) return retval;
				// The ws subtree is collected, but the rewrite below reads only the Else token and
				// list_or_label, so whitespace does not appear under ELSE_BLOCK.
				if (state.backtracking == 0) stream_ws.Add(ws26.Tree);
				DebugLocation(1063, 15);
				PushFollow(Follow._list_or_label_in_single_line_else_clause11509);
				list_or_label27 = list_or_label();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_list_or_label.Add(list_or_label27.Tree);
				}
				break;

			}
			} finally { DebugExitSubRule(159); }


			// AST REWRITE
			// elements:          Else_, list_or_label
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if ( state.backtracking == 0 ) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			// A fresh nil list holds the rewritten tree; the ELSE_BLOCK subtree becomes its only
			// child, and RulePostProcessing later removes the nil wrapper.
			root_0 = (CommonTree)adaptor.Nil();
			// 1064:7: -> ^( ELSE_BLOCK[Else_Token] ( list_or_label )? )
			{
				// src/VBAParser.g:1065:9: ^( ELSE_BLOCK[Else_Token] ( list_or_label )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// ElseBlockNode is built from the Else token itself, so the node carries that
				// token; BecomeRoot puts it over the empty root_1.
				root_1 = (CommonTree)adaptor.BecomeRoot(new ElseBlockNode(stream_Else_.NextToken()), root_1);
				// src/VBAParser.g:1065:33: ( list_or_label )?
				if ( stream_list_or_label.HasNext )
				{
					// Present only when decision 159 took alternative 1; a bare Else yields an
					// ELSE_BLOCK with no children.
					adaptor.AddChild(root_1, stream_list_or_label.NextTree());

				}
				// Reset rewinds the stream so an optional element could be read again by a later
				// rewrite; it does not remove what was added.
				stream_list_or_label.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			// LT(-1) is the last token consumed on whichever path was taken, so Stop is set even
			// for a bare Else.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
			// RulePostProcessing collapses the nil root_0 with its single child, so the caller
			// receives the ELSE_BLOCK node itself.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re)
		{
			// Errors are handled here instead of propagating: Recover resynchronizes the input,
			// and the returned tree becomes an error node spanning Start to the last consumed
			// token.
			ReportError(re);
			Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			// The outcome is memoized under rule 129 and the entry index only during backtracking,
			// so a later attempt at the same position can reuse it.
			if ( !fail && (state.backtracking > 0) )
			{
				Memoize(input, 129, single_line_else_clause_StartIndex); 
			}
		}
		DebugLocation(1066, 1);
		} finally { DebugExitRule(GrammarFileName, "single_line_else_clause"); }
		return retval;

	}
	// $ANTLR end "single_line_else_clause"

	// start src/VBAParser.g:1068:1: list_or_label : ( list_or_label_inner -> ^( STATEMENT_BLOCK list_or_label_inner ) | s= '#' -> ^( STATEMENT_BLOCK ) );
	[GrammarRule("list_or_label")]
	private AstParserRuleReturnScope<CommonTree, IToken> list_or_label()
	{
		bool fail = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int list_or_label_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken s = default(IToken);
		AstParserRuleReturnScope<CommonTree,IToken> list_or_label_inner28 = default(AstParserRuleReturnScope<CommonTree,IToken>);

		CommonTree s_tree = default(CommonTree);
		// Collects the '#' token of the second alternative, but that alternative's rewrite never
		// reads it, so the '#' is not part of the tree.
		RewriteRuleTokenStream stream_418 = new RewriteRuleTokenStream(adaptor,"token 418");
		RewriteRuleSubtreeStream stream_list_or_label_inner = new RewriteRuleSubtreeStream(adaptor, "rule list_or_label_inner");
		try { DebugEnterRule(GrammarFileName, "list_or_label");
		DebugLocation(1068, 1);
		try 
		{
			// Same memo check as the other rules, here under rule index 130.
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 130) ) 
			{
				return retval;
			}
			// src/VBAParser.g:1069:3: ( list_or_label_inner -> ^( STATEMENT_BLOCK list_or_label_inner ) | s= '#' -> ^( STATEMENT_BLOCK ) )
			int alt160 = 2;
			try { DebugEnterDecision(160, false);
			try
			{
				// The DFA for decision 160 chooses between a list or label (1) and a lone '#' (2);
				// a NoViableAltException from it ends in the error node below.
				alt160 = dfa160.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(160); }
			switch (alt160) 
			{
			case 1:
				DebugEnterAlt(1);
				// src/VBAParser.g:1069:5: list_or_label_inner
				{
				DebugLocation(1069, 5);
				PushFollow(Follow._list_or_label_inner_in_list_or_label11542);
				list_or_label_inner28 = list_or_label_inner();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_list_or_label_inner.Add(list_or_label_inner28.Tree);

				// AST REWRITE
				// elements:          list_or_label_inner
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1070:7: -> ^( STATEMENT_BLOCK list_or_label_inner )
				DebugLocation(1070, 10);
				{
					// src/VBAParser.g:1071:9: ^( STATEMENT_BLOCK list_or_label_inner )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					// Every list, whether it starts with a label or a statement, is wrapped in one
					// STATEMENT_BLOCK node. When list_or_label_inner returns a nil-rooted list,
					// AddChild splices its children in, so several statements become siblings
					// under this node.
					root_1 = (CommonTree)adaptor.BecomeRoot(new StatementBlockNode(STATEMENT_BLOCK), root_1);
					DebugLocation(1071, 20);
					adaptor.AddChild(root_1, stream_list_or_label_inner.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			case 2:
				DebugEnterAlt(2);
				// src/VBAParser.g:1074:9: s= '#'
				{
				DebugLocation(1074, 10);
				// A lone '#' is matched so the input advances, then rewritten to an empty
				// STATEMENT_BLOCK.
				s=(IToken)Match(input,T__418,Follow._418_in_list_or_label11563); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_418.Add(s);


				// AST REWRITE
				// elements:          
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1075:7: -> ^( STATEMENT_BLOCK )
				DebugLocation(1075, 10);
				{
					// src/VBAParser.g:1076:9: ^( STATEMENT_BLOCK )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					// Same node type as alternative 1 but with no children, so later stages get an
					// empty block rather than a missing one.
					root_1 = (CommonTree)adaptor.BecomeRoot(new StatementBlockNode(STATEMENT_BLOCK), root_1);
					DebugLocation(1076, 20);

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;

			}
			// Stop is the last token consumed, including the '#' of the second alternative even
			// though it has no node.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
			// Collapses the nil root_0 to its single STATEMENT_BLOCK child before token boundaries
			// are attached.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re)
		{
			// Same recovery as in single_line_else_clause: report, resynchronize, return an error
			// node instead of throwing.
			ReportError(re);
			Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			if ( !fail && (state.backtracking > 0) )
			{
				// Memoized under rule index 130 and the entry position while backtracking.
				Memoize(input, 130, list_or_label_StartIndex); 
			}
		}
		DebugLocation(1078, 1);
		} finally { DebugExitRule(GrammarFileName, "list_or_label"); }
		return retval;

	}
	// $ANTLR end "list_or_label"

	// start src/VBAParser.g:1080:1: list_or_label_inner : ( single_line_if_label ( ws '#'! ws same_line_statement | ws '#'! )* | ( '#'! ws )? same_line_statement ( ws '#'! ws same_line_statement | ws '#'! )* );
	[GrammarRule("list_or_label_inner")]
	private AstParserRuleReturnScope<CommonTree, IToken> list_or_label_inner()
	{
		bool fail = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int list_or_label_inner_StartIndex = input.Index;
		CommonTree root_0 = null;

		// The '#' separators are matched into these locals but never added to root_0; this is how
		// the '#'! suffix keeps them out of the tree.
		IToken char_literal31 = default(IToken);
		IToken char_literal35 = default(IToken);
		IToken char_literal36 = default(IToken);
		IToken char_literal40 = default(IToken);
		IToken char_literal44 = default(IToken);
		AstParserRuleReturnScope<CommonTree,IToken> single_line_if_label29 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws30 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws32 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> same_line_statement33 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws34 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws37 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> same_line_statement38 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws39 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws41 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> same_line_statement42 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws43 = default(AstParserRuleReturnScope<CommonTree,IToken>);

		try { DebugEnterRule(GrammarFileName, "list_or_label_inner");
		DebugLocation(1080, 1);
		try 
		{
			// Memo check under rule index 131.
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 131) ) 
			{
				return retval;
			}
			// src/VBAParser.g:1081:3: ( single_line_if_label ( ws '#'! ws same_line_statement | ws '#'! )* | ( '#'! ws )? same_line_statement ( ws '#'! ws same_line_statement | ws '#'! )* )
			int alt168 = 2;
			try { DebugEnterDecision(168, false);
			// Decision 168 needs only one token of lookahead. An Integer starts a line-number
			// label, and each listed keyword, identifier or T__ token type starts a statement,
			// with or without a leading '#'.
			int LA168_1 = input.LA(1);

			if ( (LA168_1 == Integer) )
			{
				// Example: in "Else 20" the Integer 20 selects this alternative, which
				// single_line_if_label then turns into a GoTo node.
				alt168 = 1;
			}
			else if ( ((LA168_1 >= Abs_ && LA168_1 <= Access_) || LA168_1 == Alias_ || (LA168_1 >= Append_ && LA168_1 <= Array_) || (LA168_1 >= Base_ && LA168_1 <= Binary_) || LA168_1 == Call_ || (LA168_1 >= Cbool_ && LA168_1 <= Cdec_) || (LA168_1 >= Cint_ && LA168_1 <= Cstr_) || (LA168_1 >= Cvar_ && LA168_1 <= Cverr_) || (LA168_1 >= Date_ && LA168_1 <= Debug_) || LA168_1 == Deflnglng_ || (LA168_1 >= Dim_ && LA168_1 <= Doevents_) || LA168_1 == End_ || (LA168_1 >= Erase_ && LA168_1 <= Error_) || (LA168_1 >= Exit_ && LA168_1 <= Explicit_) || LA168_1 == Fix_ || (LA168_1 >= For_ && LA168_1 <= ForeignName) || LA168_1 == Get_ || (LA168_1 >= Go_ && LA168_1 <= Goto_) || (LA168_1 >= IdentifierToken && LA168_1 <= If_) || (LA168_1 >= Input_ && LA168_1 <= Int_) || (LA168_1 >= Lbound_ && LA168_1 <= Lib_) || LA168_1 == Line_ || LA168_1 == Lock_ || LA168_1 == Longlong_ || LA168_1 == Lset_ || (LA168_1 >= Me_ && LA168_1 <= Midb_dollar_) || LA168_1 == Module_ || LA168_1 == Name_ || (LA168_1 >= Object_ && LA168_1 <= Open_) || LA168_1 == Output_ || LA168_1 == Print_ || (LA168_1 >= Property_ && LA168_1 <= Ptrsafe_) || LA168_1 == Put_ || (LA168_1 >= Raiseevent_ && LA168_1 <= Redim_) || (LA168_1 >= Reset_ && LA168_1 <= Rset_) || (LA168_1 >= Scale_ && LA168_1 <= Sgn_) || (LA168_1 >= Static_ && LA168_1 <= Stop_) || LA168_1 == String_ || LA168_1 == Text_ || (LA168_1 >= Ubound_ && LA168_1 <= Unlock_) || LA168_1 == While_ || (LA168_1 >= Width_ && LA168_1 <= With_) || LA168_1 == Write_ || LA168_1 == T__406 || LA168_1 == T__416 || LA168_1 == T__418) )
			{
				alt168 = 2;
			}
			else 
			{
				// No alternative fits. During backtracking the rule only flags failure, so the
				// enclosing predicate fails quietly; otherwise the exception is thrown and caught
				// below, producing an error node.
				if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				NoViableAltException nvae_d168s0 =
					new NoViableAltException("", 168, 0, input, 1);

				DebugRecognitionException(nvae_d168s0);
				throw nvae_d168s0;
			}
			} finally { DebugExitDecision(168); }
			switch (alt168) 
			{
			case 1:
				DebugEnterAlt(1);
				// src/VBAParser.g:1081:6: single_line_if_label ( ws '#'! ws same_line_statement | ws '#'! )*
				{
				// This rule has no rewrite, so subtrees are added straight to a nil root_0 in
				// input order: the label's GoTo node first, then any ws trees and further
				// statements.
				root_0 = (CommonTree)adaptor.Nil();

				DebugLocation(1081, 6);
				PushFollow(Follow._single_line_if_label_in_list_or_label_inner11592);
				single_line_if_label29 = single_line_if_label();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, single_line_if_label29.Tree);
				DebugLocation(1081, 27);
				// src/VBAParser.g:1081:27: ( ws '#'! ws same_line_statement | ws '#'! )*
				try { DebugEnterSubRule(161);
				while (true)
				{
					int alt161 = 3;
					try { DebugEnterDecision(161, false);
					// Only token types 400, 191 and '#' can start another pass; any other
					// lookahead leaves alt161 at 3 and ends the loop.
					switch ( input.LA(1) )
					{
					case 400:
						{
						int LA161_1 = input.LA(2);

						// synpred251_VBA_fragment is tried before synpred252_VBA_fragment, so
						// alternative 1 wins whenever both hold; if neither holds, alt161 stays 3
						// and the loop ends.
						if ( (EvaluatePredicate(synpred251_VBA_fragment)) )
						{
							alt161 = 1;
						}
						else if ( (EvaluatePredicate(synpred252_VBA_fragment)) )
						{
							alt161 = 2;
						}

						}
						break;
					case 191:
						{
						int LA161_2 = input.LA(2);

						if ( (EvaluatePredicate(synpred251_VBA_fragment)) )
						{
							alt161 = 1;
						}
						else if ( (EvaluatePredicate(synpred252_VBA_fragment)) )
						{
							alt161 = 2;
						}

						}
						break;
					case T__418:
						{
						int LA161_3 = input.LA(2);

						if ( (EvaluatePredicate(synpred251_VBA_fragment)) )
						{
							alt161 = 1;
						}
						else if ( (EvaluatePredicate(synpred252_VBA_fragment)) )
						{
							alt161 = 2;
						}

						}
						break;
					}

					} finally { DebugExitDecision(161); }
					switch ( alt161 ) 
					{
					case 1:
						DebugEnterAlt(1);
						// src/VBAParser.g:1081:28: ws '#'! ws same_line_statement
						{
						DebugLocation(1081, 28);
						PushFollow(Follow._ws_in_list_or_label_inner11595);
						ws30 = ws();
						PopFollow();
						if (state.failed) return retval;
						// Whatever tree ws returns is added to root_0, unlike the '#' that follows
						// it.
						if (state.backtracking == 0) adaptor.AddChild(root_0, ws30.Tree);
						DebugLocation(1081, 31);
						// The '#' is consumed but not added to root_0.
						char_literal31 = (IToken)Match(input,T__418,Follow._418_in_list_or_label_inner11597); if (state.failed) return retval;
						DebugLocation(1081, 35);
						PushFollow(Follow._ws_in_list_or_label_inner11600);
						ws32 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) adaptor.AddChild(root_0, ws32.Tree);
						DebugLocation(1081, 38);
						PushFollow(Follow._same_line_statement_in_list_or_label_inner11602);
						same_line_statement33 = same_line_statement();
						PopFollow();
						if (state.failed) return retval;
						// Each further statement becomes a sibling under root_0, after the GoTo
						// node of the label.
						if (state.backtracking == 0) adaptor.AddChild(root_0, same_line_statement33.Tree);
						}
						break;
					// A '#' with no statement after it is consumed and dropped, then the loop
					// decides again, so several of these in a row are all absorbed.
					case 2:
						DebugEnterAlt(2);
						// src/VBAParser.g:1081:58: ws '#'!
						{
						DebugLocation(1081, 58);
						PushFollow(Follow._ws_in_list_or_label_inner11606);
						ws34 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) adaptor.AddChild(root_0, ws34.Tree);
						DebugLocation(1081, 61);
						char_literal35 = (IToken)Match(input,T__418,Follow._418_in_list_or_label_inner11608); if (state.failed) return retval;
						}
						break;

					default:
						// No alternative predicted: the loop exits with what has been matched so
						// far; zero passes is valid, leaving just the label.
						goto loop161;
					}
				}

				loop161:
					;

				} finally { DebugExitSubRule(161); }

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// src/VBAParser.g:1082:5: ( '#'! ws )? same_line_statement ( ws '#'! ws same_line_statement | ws '#'! )*
				{
				// Second alternative: a fresh nil root, filled directly as in the first.
				root_0 = (CommonTree)adaptor.Nil();

				DebugLocation(1082, 5);
				// src/VBAParser.g:1082:5: ( '#'! ws )?
				int alt162 = 2;
				try { DebugEnterSubRule(162);
				try { DebugEnterDecision(162, false);
				int LA162_1 = input.LA(1);

				// The optional leading '#' is taken only when the very next token is '#'; since
				// decision 168 also sends T__418 to this alternative, input starting with '#'
				// enters here.
				if ( (LA162_1 == T__418) )
				{
					alt162 = 1;
				}
				} finally { DebugExitDecision(162); }
				switch (alt162) 
				{
				case 1:
					DebugEnterAlt(1);
					// src/VBAParser.g:1082:6: '#'! ws
					{
					DebugLocation(1082, 6);
					// The leading '#' is dropped; only the ws tree after it is kept.
					char_literal36 = (IToken)Match(input,T__418,Follow._418_in_list_or_label_inner11620); if (state.failed) return retval;
					DebugLocation(1082, 10);
					PushFollow(Follow._ws_in_list_or_label_inner11623);
					ws37 = ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, ws37.Tree);

					}
					break;

				}
				} finally { DebugExitSubRule(162); }

				DebugLocation(1082, 15);
				PushFollow(Follow._same_line_statement_in_list_or_label_inner11627);
				// One statement is required here before any '#'-separated repeats.
				same_line_statement38 = same_line_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, same_line_statement38.Tree);
				DebugLocation(1082, 33);
				// src/VBAParser.g:1082:33: ( ws '#'! ws same_line_statement | ws '#'! )*
				try { DebugEnterSubRule(163);
				while (true)
				{
					int alt163 = 3;
					try { DebugEnterDecision(163, false);
					// Same decision shape as loop 161: only 400, 191 or '#' can continue,
					// otherwise alt163 stays 3 and the loop ends.
					switch ( input.LA(1) )
					{
					case 400:
						{
						int LA163_1 = input.LA(2);

						// synpred255_VBA_fragment is checked before synpred256_VBA_fragment, so
						// the form that continues with a statement takes precedence.
						if ( (EvaluatePredicate(synpred255_VBA_fragment)) )
						{
							alt163 = 1;
						}
						else if ( (EvaluatePredicate(synpred256_VBA_fragment)) )
						{
							alt163 = 2;
						}

						}
						break;
					case 191:
						{
						int LA163_2 = input.LA(2);

						if ( (EvaluatePredicate(synpred255_VBA_fragment)) )
						{
							alt163 = 1;
						}
						else if ( (EvaluatePredicate(synpred256_VBA_fragment)) )
						{
							alt163 = 2;
						}

						}
						break;
					case T__418:
						{
						int LA163_3 = input.LA(2);

						if ( (EvaluatePredicate(synpred255_VBA_fragment)) )
						{
							alt163 = 1;
						}
						else if ( (EvaluatePredicate(synpred256_VBA_fragment)) )
						{
							alt163 = 2;
						}

						}
						break;
					}

					} finally { DebugExitDecision(163); }
					switch ( alt163 ) 
					{
					case 1:
						DebugEnterAlt(1);
						// src/VBAParser.g:1082:34: ws '#'! ws same_line_statement
						{
						DebugLocation(1082, 34);
						PushFollow(Follow._ws_in_list_or_label_inner11631);
						ws39 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) adaptor.AddChild(root_0, ws39.Tree);
						DebugLocation(1082, 37);
						// The separator is consumed and left out of the tree.
						char_literal40 = (IToken)Match(input,T__418,Follow._418_in_list_or_label_inner11633); if (state.failed) return retval;
						DebugLocation(1082, 41);
						PushFollow(Follow._ws_in_list_or_label_inner11636);
						ws41 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) adaptor.AddChild(root_0, ws41.Tree);
						DebugLocation(1082, 44);
						PushFollow(Follow._same_line_statement_in_list_or_label_inner11638);
						same_line_statement42 = same_line_statement();
						PopFollow();
						if (state.failed) return retval;
						// Each further statement is appended to root_0 after the first one.
						if (state.backtracking == 0) adaptor.AddChild(root_0, same_line_statement42.Tree);
						}
						break;
					case 2:
						DebugEnterAlt(2);
						// src/VBAParser.g:1082:64: ws '#'!
						{
						DebugLocation(1082, 64);
						PushFollow(Follow._ws_in_list_or_label_inner11642);
						ws43 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) adaptor.AddChild(root_0, ws43.Tree);
						DebugLocation(1082, 67);
						// A '#' with nothing after it is consumed and dropped, and the loop looks
						// for more.
						char_literal44 = (IToken)Match(input,T__418,Follow._418_in_list_or_label_inner11644); if (state.failed) return retval;
						}
						break;

					default:
						goto loop163;
					}
				}

				loop163:
					;

				} finally { DebugExitSubRule(163); }

				}
				break;

			}
			// Stop is the last token consumed, including a trailing '#' that has no node.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
			// With a single child, such as one statement, the nil root collapses to that child;
			// with several children the nil list is returned, and list_or_label splices its
			// children into STATEMENT_BLOCK.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re)
		{
			// Any recognition error, including the one thrown at decision 168, ends here and
			// yields an error node.
			ReportError(re);
			Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			if ( !fail && (state.backtracking > 0) )
			{
				// Memoized under rule index 131 and the entry position while backtracking.
				Memoize(input, 131, list_or_label_inner_StartIndex); 
			}
		}
		DebugLocation(1083, 1);
		} finally { DebugExitRule(GrammarFileName, "list_or_label_inner"); }
		return retval;

	}
	// $ANTLR end "list_or_label_inner"

	// start src/VBAParser.g:1085:1: single_line_if_label : line_number_label -> ^( GOTO_STATEMENT line_number_label ) ;
	[GrammarRule("single_line_if_label")]
	private AstParserRuleReturnScope<CommonTree, IToken> single_line_if_label()
	{
		bool fail = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int single_line_if_label_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree,IToken> line_number_label46 = default(AstParserRuleReturnScope<CommonTree,IToken>);

		// Collects the label subtree so the rewrite can place it under a new GOTO_STATEMENT root.
		RewriteRuleSubtreeStream stream_line_number_label = new RewriteRuleSubtreeStream(adaptor, "rule line_number_label");
		try { DebugEnterRule(GrammarFileName, "single_line_if_label");
		DebugLocation(1085, 1);
		try 
		{
			// Memo check under rule index 132.
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 132) ) 
			{
				return retval;
			}
			// src/VBAParser.g:1086:3: ( line_number_label -> ^( GOTO_STATEMENT line_number_label ) )
			DebugEnterAlt(1);
			// src/VBAParser.g:1087:3: line_number_label
			{
			DebugLocation(1087, 3);
			PushFollow(Follow._line_number_label_in_single_line_if_label11666);
			// Parses the label itself; list_or_label_inner calls this rule only when decision 168
			// saw an Integer.
			line_number_label46 = line_number_label();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_line_number_label.Add(line_number_label46.Tree);

			// AST REWRITE
			// elements:          line_number_label
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if ( state.backtracking == 0 ) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1088:5: -> ^( GOTO_STATEMENT line_number_label )
			DebugLocation(1088, 8);
			{
				// src/VBAParser.g:1889:4: ^( GOTO_STATEMENT line_number_label )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// A label in this position becomes a GoToStatementNode. "Else 20" therefore yields
				// GOTO_STATEMENT with the label as its only child, which list_or_label wraps in
				// STATEMENT_BLOCK and single_line_else_clause then places under ELSE_BLOCK.
				root_1 = (CommonTree)adaptor.BecomeRoot(new GoToStatementNode(GOTO_STATEMENT), root_1);
				DebugLocation(1889, 16);
				// NextTree reads the single label tree added above; the rewrite runs only when not
				// backtracking, which is also when that tree was added.
				adaptor.AddChild(root_1, stream_line_number_label.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
			// Collapses the nil root to the GOTO_STATEMENT node so the caller gets it directly.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re)
		{
			// Same report, recover and error-node handling as the other rules.
			ReportError(re);
			Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			if ( !fail && (state.backtracking > 0) )
			{
				// Memoized under rule index 132 and the entry position while backtracking.
				Memoize(input, 132, single_line_if_label_StartIndex); 
			}
		}
		DebugLocation(1092, 1);
		} finally { DebugExitRule(GrammarFileName, "single_line_if_label"); }
		return retval;

	}
	// $ANTLR end "single_line_if_label"

}
