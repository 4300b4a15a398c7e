/*
 * Parses four jump statements into syntax tree nodes: "Go To" or "Goto" with a label, "On" with an
 * expression, "Goto" and a label list, "Go Sub" or "Gosub" with a label, and "Return". Every rule
 * follows the same steps. It records the start token, returns early if a speculative parse already
 * tried this rule here, and matches tokens and subrules in order while checking state.failed after
 * each one. It then builds a tree rooted at a node made from the keyword token, but only when
 * backtracking is zero, and sets token boundaries. Recognition errors are reported and recovered
 * and become an error node. All rules share the parser's input, state and adaptor.
 */
using VBAEngine.Compiler.Model.Node;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;
                  using ITree 	= Antlr.Runtime.Tree.ITree;

public partial class VBAParser : Parser {

	// $ANTLR start "goto_statement"
	// goto_statement : ( Go_ ws To_ ws statement_label -> ^( GoToStatementNode[$Go_] statement_label ) | Goto_ ws statement_label -> ^( GoToStatementNode[$Goto_] statement_label ) ) ;
	[GrammarRule("goto_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> goto_statement()
	{
		// Captured before anything runs, so the finally block memoizes only a result this rule
		// produced itself, never a failure that was already set when it was called.
		bool failedOnEntry = state.failed;
		IToken Go_716 = null;
		IToken To_718 = null;
		IToken Goto_721 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws717 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws719 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_label720 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws722 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_label723 = default(AstParserRuleReturnScope<CommonTree, IToken>);


		// Matched tokens and subtrees are queued here for the rewrite to pull from; the rewrite
		// below reads only the Go_, Goto_ and statement_label streams, so whitespace and the To
		// keyword are left out of the resulting tree.
		RewriteRuleTokenStream stream_Go_ = new RewriteRuleTokenStream(adaptor, "token Go_");
		RewriteRuleTokenStream stream_To_ = new RewriteRuleTokenStream(adaptor, "token To_");
		RewriteRuleTokenStream stream_Goto_ = new RewriteRuleTokenStream(adaptor, "token Goto_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_statement_label = new RewriteRuleSubtreeStream(adaptor, "rule statement_label");

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// The first lookahead token marks where this rule starts; it later bounds the finished
		// tree and the error node.
		retval.Start = (IToken)input.LT(1);

		// The input position at entry is the key under which Memoize records this rule's outcome
		// for this spot.
		int goto_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		try
		{
			// When speculating, a result already memoized for key 190 at this position is reused
			// instead of parsing again; the key must match the one passed to Memoize in the
			// finally block.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 190) )
			{
				return retval;
			}

			{
				{
					// One token of lookahead chooses the form: Go_ selects the two-word "Go To"
					// path (1) and Goto_ selects the one-keyword path (2). For "Goto Done", LA(1)
					// is Goto_, so alt280 becomes 2.
					int alt280 = 2;
					int LA280_0 = input.LA(1);

					if ((LA280_0==Go_))
					{
						alt280 = 1;
					}
					else if ((LA280_0==Goto_))
					{
						alt280 = 2;
					}
					else
					{
						// While backtracking, a mismatch is only flagged so the caller can try
						// another alternative; outside backtracking the exception is caught below
						// and turned into an error node.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d280s0 =
							new NoViableAltException("", 182, 0, input, 1);
						throw nvae_d280s0;
					}
					switch (alt280) 
					{
					case 1 :
						// Go_ ws To_ ws statement_label
						{
							// Match consumes the token only if its type fits; a speculative
							// mismatch sets state.failed instead of throwing, which is why each
							// step is followed by a check and an early return.
							Go_716=(IToken)Match(input,Go_,Follow._Go__in_goto_statement12544); if (state.failed) return retval; 
							// Tokens and subtrees are queued only on a real parse, because no tree
							// is built during speculation.
							if ( state.backtracking == 0 ) stream_Go_.Add(Go_716);

							// Each subrule call is bracketed by PushFollow and PopFollow so that
							// error recovery knows which tokens may legally come next.
							PushFollow(Follow._ws_in_goto_statement12546);
							ws717 = ws();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 ) stream_ws.Add(ws717.Tree);
							To_718=(IToken)Match(input,To_,Follow._To__in_goto_statement12548); if (state.failed) return retval; 
							if ( state.backtracking == 0 ) stream_To_.Add(To_718);

							PushFollow(Follow._ws_in_goto_statement12550);
							ws719 = ws();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 ) stream_ws.Add(ws719.Tree);
							PushFollow(Follow._statement_label_in_goto_statement12552);
							statement_label720 = statement_label();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 ) stream_statement_label.Add(statement_label720.Tree);

							// AST REWRITE
							// elements:          statement_label
							// token labels:      
							// rule labels:       retval
							// token list labels: 
							// rule list labels:  
							// wildcard labels: 
							if ( state.backtracking == 0 ) {
							retval.Tree = root_0;
							RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

							// A nil root acts as a list holder; RulePostProcessing later collapses
							// it when it holds a single child.
							root_0 = (CommonTree)adaptor.Nil();
							// -> ^( GoToStatementNode[$Go_] statement_label )
							{
								{
								CommonTree root_1 = (CommonTree)adaptor.Nil();
								// BecomeRoot makes the new GoToStatementNode the parent, built
								// from the Go_ token so the node keeps that token's position; the
								// label becomes its only child.
								root_1 = (CommonTree)adaptor.BecomeRoot(new GoToStatementNode(stream_Go_.NextToken()), root_1);

								adaptor.AddChild(root_1, stream_statement_label.NextTree());

								adaptor.AddChild(root_0, root_1);
								}

							}

							retval.Tree = root_0;
							}
							}
							break;
						case 2 :
							// Goto_ ws statement_label
							{
								// This form needs only whitespace between the keyword and the
								// label, with no separate To token.
								Goto_721=(IToken)Match(input,Goto_,Follow._Goto__in_goto_statement12575); if (state.failed) return retval; 
								if ( state.backtracking == 0 ) stream_Goto_.Add(Goto_721);

								PushFollow(Follow._ws_in_goto_statement12582);
								ws722 = ws();
								PopFollow();
								if (state.failed) return retval;
								if ( state.backtracking == 0 ) stream_ws.Add(ws722.Tree);
								PushFollow(Follow._statement_label_in_goto_statement12584);
								statement_label723 = statement_label();
								PopFollow();
								if (state.failed) return retval;
								if ( state.backtracking == 0 ) stream_statement_label.Add(statement_label723.Tree);

								// AST REWRITE
								// elements:          statement_label
								// token labels:      
								// rule labels:       retval
								// token list labels: 
								// rule list labels:  
								// wildcard labels: 
								if ( state.backtracking == 0 ) {
								retval.Tree = root_0;
								RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

								root_0 = (CommonTree)adaptor.Nil();
								// -> ^( GoToStatementNode[$Goto_] statement_label )
								{
									{
									CommonTree root_1 = (CommonTree)adaptor.Nil();
									// Uses the same node type as the two-word form, so both
									// spellings give the same tree shape: GoToStatementNode with
									// one label child, differing only in the root token.
									root_1 = (CommonTree)adaptor.BecomeRoot(new GoToStatementNode(stream_Goto_.NextToken()), root_1);

									adaptor.AddChild(root_1, stream_statement_label.NextTree());

									adaptor.AddChild(root_0, root_1);
									}

								}

								retval.Tree = root_0;
								}
							}
							break;

					}
				}

			}

			// LT(-1) is the last token consumed, which closes the range this rule covered.
			retval.Stop = (IToken)input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// With one child under the nil root, post-processing returns that child, so the caller
			// receives the statement node itself rather than a list wrapper.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re)
		{
			// The error is reported, tokens are skipped to resynchronize, and an error node
			// spanning from the start token to the last consumed token is returned, so the caller
			// always gets a tree.
			ReportError(re);
			Recover(input, re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			// Results are recorded only during speculation and only if the parse was not already
			// failing on entry, which keeps a later AlreadyParsedRule lookup accurate.
			if ( !failedOnEntry && state.backtracking > 0 ) 
			{
				Memoize(input, 190, goto_statement_StartIndex);
			}
		}
		return retval;
	}
	// $ANTLR end "goto_statement"

	// $ANTLR start "on_goto_statement"
	// on_goto_statement : ( On_ ws expression ws Goto_ ws statement_label_list -> ^( OnGoToStatementNode[$On_] expression statement_label_list ) ) ;
	[GrammarRule("on_goto_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> on_goto_statement()
	{
		bool failedOnEntry = state.failed;
		IToken On_724 = null;
		IToken Goto_728 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws725 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> expression726 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws727 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws729 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_label_list730 = default(AstParserRuleReturnScope<CommonTree, IToken>);


		RewriteRuleTokenStream stream_On_ = new RewriteRuleTokenStream(adaptor, "token On_");
		RewriteRuleTokenStream stream_Goto_ = new RewriteRuleTokenStream(adaptor, "token Goto_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_expression = new RewriteRuleSubtreeStream(adaptor, "rule expression");
		RewriteRuleSubtreeStream stream_statement_label_list = new RewriteRuleSubtreeStream(adaptor, "rule statement_label_list");

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);

		int on_goto_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		try
		{
			// Memo key 191 pairs this check with the Memoize call in the finally block.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 191) )
			{
				return retval;
			}

			{
				// On_ ws expression ws Goto_ ws statement_label_list
				{
					// Only the single Goto_ keyword is accepted after the expression; there is no
					// "Go To" spelling in this rule. There is no choice point either, so a wrong
					// first token fails right here.
					On_724=(IToken)Match(input,On_,Follow._On__in_on_goto_statement12616); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_On_.Add(On_724);

					PushFollow(Follow._ws_in_on_goto_statement12618);
					ws725 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_ws.Add(ws725.Tree);
					// The expression between the two whitespace runs is parsed by the expression
					// rule, whose subtree becomes the node's first child.
					PushFollow(Follow._expression_in_on_goto_statement12620);
					expression726 = expression();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_expression.Add(expression726.Tree);
					PushFollow(Follow._ws_in_on_goto_statement12622);
					ws727 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_ws.Add(ws727.Tree);
					Goto_728=(IToken)Match(input,Goto_,Follow._Goto__in_on_goto_statement12624); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_Goto_.Add(Goto_728);

					PushFollow(Follow._ws_in_on_goto_statement12626);
					ws729 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_ws.Add(ws729.Tree);
					// The label list after Goto is parsed as one subtree by statement_label_list.
					PushFollow(Follow._statement_label_list_in_on_goto_statement12628);
					statement_label_list730 = statement_label_list();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_statement_label_list.Add(statement_label_list730.Tree);

					// AST REWRITE
					// elements:          expression, statement_label_list
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					if ( state.backtracking == 0 ) {
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = (CommonTree)adaptor.Nil();
					// -> ^( OnGoToStatementNode[$On_] expression statement_label_list )
					{
						{
						CommonTree root_1 = (CommonTree)adaptor.Nil();
						// The On_ token becomes the root, so the node's position is that of the
						// statement's first keyword.
						root_1 = (CommonTree)adaptor.BecomeRoot(new OnGoToStatementNode(stream_On_.NextToken()), root_1);

						// The order of these AddChild calls fixes the children: expression first,
						// label list second. For "On n Goto A, B" the node gets n's subtree and
						// then the list's subtree.
						adaptor.AddChild(root_1, stream_expression.NextTree());
						adaptor.AddChild(root_1, stream_statement_label_list.NextTree());

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;
					}
				}

			}

			retval.Stop = (IToken)input.LT(-1);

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
			if ( !failedOnEntry && state.backtracking > 0 ) 
			{
				// Only speculative passes are cached, under key 191 at the entry position.
				Memoize(input, 191, on_goto_statement_StartIndex);
			}
		}
		return retval;
	}
	// $ANTLR end "on_goto_statement"

	// $ANTLR start "gosub_statement"
	// gosub_statement : ( Go_ ws Sub_ ws statement_label -> ^( GoSubStatementNode[$Go_] statement_label ) | Gosub_ ws statement_label -> ^( GoSubStatementNode[$Gosub_] statement_label ) ) ;
	[GrammarRule("gosub_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> gosub_statement()
	{
		bool failedOnEntry = state.failed;
		IToken Go_731 = null;
		IToken Sub_733 = null;
		IToken Gosub_736 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws732 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws734 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_label735 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws737 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_label738 = default(AstParserRuleReturnScope<CommonTree, IToken>);


		RewriteRuleTokenStream stream_Go_ = new RewriteRuleTokenStream(adaptor, "token Go_");
		RewriteRuleTokenStream stream_Sub_ = new RewriteRuleTokenStream(adaptor, "token Sub_");
		RewriteRuleTokenStream stream_Gosub_ = new RewriteRuleTokenStream(adaptor, "token Gosub_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_statement_label = new RewriteRuleSubtreeStream(adaptor, "rule statement_label");

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);

		int gosub_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		try
		{
			// Memo key 192 belongs to this rule and must match its Memoize call.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 192) )
			{
				return retval;
			}

			{
				{
					// Chosen by one token: Go_ leads to "Go Sub" (1) and Gosub_ to the one-keyword
					// form (2); any other token fails or throws as in goto_statement.
					int alt281 = 2;
					int LA281_0 = input.LA(1);

					if ((LA281_0==Go_))
					{
						alt281 = 1;
					}
					else if ((LA281_0==Gosub_))
					{
						alt281 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d281s0 =
							new NoViableAltException("", 183, 0, input, 1);
						throw nvae_d281s0;
					}
					switch (alt281) 
					{
					case 1 :
						// Go_ ws Sub_ ws statement_label
						{
							Go_731=(IToken)Match(input,Go_,Follow._Go__in_gosub_statement12670); if (state.failed) return retval; 
							if ( state.backtracking == 0 ) stream_Go_.Add(Go_731);

							PushFollow(Follow._ws_in_gosub_statement12672);
							ws732 = ws();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 ) stream_ws.Add(ws732.Tree);
							// The Sub_ keyword must sit between two whitespace runs; it is queued
							// but not placed in the tree.
							Sub_733=(IToken)Match(input,Sub_,Follow._Sub__in_gosub_statement12674); if (state.failed) return retval; 
							if ( state.backtracking == 0 ) stream_Sub_.Add(Sub_733);

							PushFollow(Follow._ws_in_gosub_statement12676);
							ws734 = ws();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 ) stream_ws.Add(ws734.Tree);
							PushFollow(Follow._statement_label_in_gosub_statement12678);
							statement_label735 = statement_label();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 ) stream_statement_label.Add(statement_label735.Tree);

							// AST REWRITE
							// elements:          statement_label
							// token labels:      
							// rule labels:       retval
							// token list labels: 
							// rule list labels:  
							// wildcard labels: 
							if ( state.backtracking == 0 ) {
							retval.Tree = root_0;
							RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

							root_0 = (CommonTree)adaptor.Nil();
							// -> ^( GoSubStatementNode[$Go_] statement_label )
							{
								{
								CommonTree root_1 = (CommonTree)adaptor.Nil();
								// Built from the Go_ token; the Sub keyword and whitespace are
								// dropped, leaving GoSubStatementNode with the label as its only
								// child.
								root_1 = (CommonTree)adaptor.BecomeRoot(new GoSubStatementNode(stream_Go_.NextToken()), root_1);

								adaptor.AddChild(root_1, stream_statement_label.NextTree());

								adaptor.AddChild(root_0, root_1);
								}

							}

							retval.Tree = root_0;
							}
							}
							break;
						case 2 :
							// Gosub_ ws statement_label
							{
								// The single-keyword form goes straight from whitespace to the
								// label.
								Gosub_736=(IToken)Match(input,Gosub_,Follow._Gosub__in_gosub_statement12710); if (state.failed) return retval; 
								if ( state.backtracking == 0 ) stream_Gosub_.Add(Gosub_736);

								PushFollow(Follow._ws_in_gosub_statement12712);
								ws737 = ws();
								PopFollow();
								if (state.failed) return retval;
								if ( state.backtracking == 0 ) stream_ws.Add(ws737.Tree);
								PushFollow(Follow._statement_label_in_gosub_statement12714);
								statement_label738 = statement_label();
								PopFollow();
								if (state.failed) return retval;
								if ( state.backtracking == 0 ) stream_statement_label.Add(statement_label738.Tree);

								// AST REWRITE
								// elements:          statement_label
								// token labels:      
								// rule labels:       retval
								// token list labels: 
								// rule list labels:  
								// wildcard labels: 
								if ( state.backtracking == 0 ) {
								retval.Tree = root_0;
								RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

								root_0 = (CommonTree)adaptor.Nil();
								// -> ^( GoSubStatementNode[$Gosub_] statement_label )
								{
									{
									CommonTree root_1 = (CommonTree)adaptor.Nil();
									// Built from the Gosub_ token, so both spellings produce the
									// same node type and shape.
									root_1 = (CommonTree)adaptor.BecomeRoot(new GoSubStatementNode(stream_Gosub_.NextToken()), root_1);

									adaptor.AddChild(root_1, stream_statement_label.NextTree());

									adaptor.AddChild(root_0, root_1);
									}

								}

								retval.Tree = root_0;
								}
							}
							break;

					}
				}

			}

			retval.Stop = (IToken)input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// Collapses the nil root to the one GoSubStatementNode, or leaves it null when
			// backtracking, because no tree is built then.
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
			if ( !failedOnEntry && state.backtracking > 0 ) 
			{
				// Caches the speculative outcome under key 192 so that repeated attempts at this
				// position skip parsing.
				Memoize(input, 192, gosub_statement_StartIndex);
			}
		}
		return retval;
	}
	// $ANTLR end "gosub_statement"

	// $ANTLR start "return_statement"
	// return_statement : Return_<ReturnStatementNode> ;
	[GrammarRule("return_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> return_statement()
	{
		bool failedOnEntry = state.failed;
		IToken Return_739 = null;

		CommonTree Return_739_tree=null;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);

		int return_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		try
		{
			// Memo key 193 ties this check to the Memoize call at the end of the rule.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 193) )
			{
				return retval;
			}

			{
				// This rule builds its tree directly, without rewrite streams, so the nil root is
				// created before matching.
				root_0 = (CommonTree)adaptor.Nil();

				// A single Return_ token is the whole statement; nothing after it is consumed
				// here.
				Return_739=(IToken)Match(input,Return_,Follow._Return__in_return_statement12754); if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
				// The node is made straight from the matched token and has no children; it is
				// created only on a real parse.
				Return_739_tree = new ReturnStatementNode(Return_739);
				adaptor.AddChild(root_0, Return_739_tree);
				}
			}

			retval.Stop = (IToken)input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// The nil root holds just the ReturnStatementNode, so post-processing returns that
			// node alone.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		// Even a failed match yields a node, an error node starting at the expected Return
		// position.
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			if ( !failedOnEntry && state.backtracking > 0 ) 
			{
				// Records the speculative outcome under key 193 at the entry index.
				Memoize(input, 193, return_statement_StartIndex);
			}
		}
		return retval;
	}
	// $ANTLR end "return_statement"
}
