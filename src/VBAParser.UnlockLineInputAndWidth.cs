/*
 * Parses three file statements and their operand rules with a backtracking ANTLR 3 parser, and
 * builds a syntax-tree node for each statement it matches. Each rule method matches its tokens and
 * sub-rules in a fixed order. On any failed step it returns at once, and it collects matched
 * pieces only when state.backtracking is zero. A rewrite step then builds the tree: the root is a
 * statement node made from the leading keyword token, and the operand subtrees are its children,
 * while whitespace and token type 414 are matched but left out. While backtracking, each rule
 * memoizes its outcome under its own index, 252 to 256. Recognition errors are reported, recovered
 * from and replaced by an error node.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;
	public partial class VBAParser : Parser
	{
		#region Private unlock_statement
		/// <summary>
		/// Matches Unlock, ws and file_number, then optionally ws, token 414, ws and record_range.
		/// The result is an UnlockStatementNode with one child (the file number) or two (the file
		/// number, then the range).
		/// </summary>
		[GrammarRule("unlock_statement")]
		private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> unlock_statement()
		{
			// Records whether the parser was already in a failed state on entry, so the finally
			// block never memoizes a result for a rule entered after an earlier failure.
			bool failedAtStart = state.failed;
			var retval = new Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>();
			retval.Start = input.LT(1);

			// The input index at entry is the memo key: Memoize stores success or failure of rule
			// 252 at this position.
			var memoize17249_StartIndex = input.Index;

			Antlr.Runtime.Tree.CommonTree root_0 = null;

			IToken Unlock_279 = default;
			IToken char_literal281 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> ws286 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> ws282 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> record_range288 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> ws283 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> file_number284 = default;

			// Rewrite streams hold matched tokens and subtrees in order so the rewrite step can
			// take them back with NextToken and NextTree. Only the Unlock, file_number and
			// record_range streams are read back, which is why whitespace and token 414 never
			// reach the tree.
			var stream_Unlock_ = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Unlock_");
			var stream_414 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token 414");
			var stream_ws = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule ws");
			var stream_file_number = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule file_number");
			var stream_record_range = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule record_range");
			try
			{
				// When backtracking reaches this position again, AlreadyParsedRule answers from
				// the memo (skipping the input on an earlier success or setting failed), and the
				// rule returns without rebuilding anything.
				if((state.backtracking > 0) && AlreadyParsedRule(input, 252))
				{
					return retval;
				}
				{
					// Match consumes the token only if its type is Unlock_. On a mismatch it sets
					// state.failed while backtracking; otherwise it attempts mismatch recovery,
					// which may throw into the catch block.
					Unlock_279 = (IToken)Match(input, Unlock_, Follow._Unlock__in_unlock_statement15695);
					// During backtracking a failure is signalled through state.failed rather than
					// an exception, so every step checks it and returns the partial retval, which
					// has no tree.
					if(state.failed)
					{
						return retval;
					}
					// Pieces are stored only outside backtracking, because a speculative parse is
					// thrown away and must not build trees.
					if(state.backtracking == 0)
					{
						stream_Unlock_.Add(Unlock_279);
					}
					// PushFollow and PopFollow bracket each sub-rule call so that error recovery
					// inside it knows which tokens may legally follow.
					PushFollow(Follow._ws_in_unlock_statement15697);
					ws283 = ws();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_ws.Add(ws283.Tree);
					}
					PushFollow(Follow._file_number_in_unlock_statement15699);
					file_number284 = file_number();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_file_number.Add(file_number284.Tree);
					}
					// The default of 2 means the optional tail is absent. dfa216 looks ahead and
					// returns 1 when it predicts the tail; for 2 the switch has no case, so
					// parsing ends after the file number.
					int alt368 = 2;
					alt368 = dfa216.Predict(input);
					switch(alt368)
					{
						case 1:
							{
								PushFollow(Follow._ws_in_unlock_statement15702);
								ws286 = ws();
								PopFollow();
								if(state.failed)
								{
									return retval;
								}
								if(state.backtracking == 0)
								{
									stream_ws.Add(ws286.Tree);
								}
								// Token 414 stands between the file number and the record range;
								// it must be present for the range to be parsed, but it is not
								// kept.
								char_literal281 = (IToken)Match(input, 414, Follow._414_in_unlock_statement15704);
								if(state.failed)
								{
									return retval;
								}
								if(state.backtracking == 0)
								{
									stream_414.Add(char_literal281);
								}
								PushFollow(Follow._ws_in_unlock_statement15706);
								ws282 = ws();
								PopFollow();
								if(state.failed)
								{
									return retval;
								}
								if(state.backtracking == 0)
								{
									stream_ws.Add(ws282.Tree);
								}
								PushFollow(Follow._record_range_in_unlock_statement15708);
								record_range288 = record_range();
								PopFollow();
								if(state.failed)
								{
									return retval;
								}
								if(state.backtracking == 0)
								{
									stream_record_range.Add(record_range288.Tree);
								}

							}
							break;

					}

					// The tree is assembled only on the real parse; while backtracking the rule
					// only checks that the input matches.
					if(state.backtracking == 0)
					{

						retval.Tree = root_0;
						var stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

						// root_0 is a nil list root. root_1 becomes the statement node through
						// BecomeRoot, so the finished shape is UnlockStatementNode(file_number
						// [record_range]).
						root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
						{
							{
								var root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
								// The node is built from the Unlock token itself, so its position
								// and text come from that keyword.
								root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.UnlockStatementNode(stream_Unlock_.NextToken()), root_1);
								adaptor.AddChild(root_1, stream_file_number.NextTree());
								// The range was collected only when dfa216 chose alternative 1.
								// Reading an empty stream throws, so HasNext guards the read; for
								// a plain "Unlock" with only a file number, the node gets a single
								// child.
								if(stream_record_range.HasNext)
								{
									adaptor.AddChild(root_1, stream_record_range.NextTree());
								}
								// Reset rewinds the stream's read position, so the stream is left
								// rewound after the optional element.
								stream_record_range.Reset();

								adaptor.AddChild(root_0, root_1);
							}

						}

						retval.Tree = root_0;
					}
				}


				// Stop is the last token consumed, so Start..Stop spans the whole statement,
				// including the optional tail when it was parsed.
				retval.Stop = input.LT(-1);

				if(state.backtracking == 0)
				{

					// RulePostProcessing collapses a nil root holding a single child into that
					// child, so the caller receives the UnlockStatementNode itself rather than a
					// list wrapper.
					retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
					// Stores the token index range on the tree so the node can be mapped back to
					// its source span.
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
				}
			}
			catch(RecognitionException re)
			{
				// ReportError records the error, and Recover skips input toward a token in the
				// follow set. ErrorNode then replaces the tree so the caller still receives a node
				// that covers the bad input.
				ReportError(re);
				Recover(input, re);
				retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			}
			finally
			{
				// Memoization happens only while backtracking. The stored entry reflects
				// state.failed at this point, so both success and failure at this index are
				// cached.
				if(!failedAtStart && state.backtracking > 0)
				{
					Memoize(input, 252, memoize17249_StartIndex);
				}
			}
			return retval;
		}
		#endregion Private unlock_statement

		#region Private line_input_statement
		/// <summary>
		/// Matches Line, ws, Input, ws, marked_file_number, ws, token 414, ws and variable_name,
		/// all required with no alternatives. It builds a LineInputStatementNode whose two children
		/// are the file number and the target variable; the Input keyword is matched but not kept.
		/// </summary>
		[GrammarRule("line_input_statement")]
		private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> line_input_statement()
		{
			bool failedAtStart = state.failed;
			var retval = new Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>();
			retval.Start = input.LT(1);

			var memoize19418_StartIndex = input.Index;

			Antlr.Runtime.Tree.CommonTree root_0 = null;

			IToken Line_288 = default;
			IToken Input_289 = default;
			IToken char_literal291 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> ws292 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> ws290 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> marked_file_number293 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> variable_name295 = default;

			var stream_Line_ = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Line_");
			var stream_Input_ = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Input_");
			var stream_414 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token 414");
			var stream_ws = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule ws");
			var stream_marked_file_number = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule marked_file_number");
			var stream_variable_name = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule variable_name");
			try
			{
				// Uses memo index 253, distinct from the other rules, so cached results of
				// different rules at the same position never mix.
				if((state.backtracking > 0) && AlreadyParsedRule(input, 253))
				{
					return retval;
				}
				{
					Line_288 = (IToken)Match(input, Line_, Follow._Line__in_line_input_statement15753);
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_Line_.Add(Line_288);
					}
					PushFollow(Follow._ws_in_line_input_statement15755);
					ws290 = ws();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_ws.Add(ws290.Tree);
					}
					Input_289 = (IToken)Match(input, Input_, Follow._Input__in_line_input_statement15757);
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_Input_.Add(Input_289);
					}
					PushFollow(Follow._ws_in_line_input_statement15759);
					// Only each ws result's tree is collected and never read back, so the same
					// local can hold successive ws results.
					ws290 = ws();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_ws.Add(ws290.Tree);
					}
					PushFollow(Follow._marked_file_number_in_line_input_statement15761);
					marked_file_number293 = marked_file_number();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_marked_file_number.Add(marked_file_number293.Tree);
					}
					PushFollow(Follow._ws_in_line_input_statement15763);
					ws292 = ws();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_ws.Add(ws292.Tree);
					}
					// Token 414 must separate the file number from the variable; without it the
					// statement fails to match.
					char_literal291 = (IToken)Match(input, 414, Follow._414_in_line_input_statement15765);
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_414.Add(char_literal291);
					}
					PushFollow(Follow._ws_in_line_input_statement15767);
					ws290 = ws();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_ws.Add(ws290.Tree);
					}
					PushFollow(Follow._variable_name_in_line_input_statement15769);
					variable_name295 = variable_name();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_variable_name.Add(variable_name295.Tree);
					}

					if(state.backtracking == 0)
					{

						retval.Tree = root_0;
						var stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

						root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
						{
							{
								var root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
								// The root node takes the Line token, not Input, so the node's
								// source position is the start of the statement.
								root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.LineInputStatementNode(stream_Line_.NextToken()), root_1);
								adaptor.AddChild(root_1, stream_marked_file_number.NextTree());
								// Children are added in matched order: the file number at index 0
								// and the variable at index 1.
								adaptor.AddChild(root_1, stream_variable_name.NextTree());

								adaptor.AddChild(root_0, root_1);
							}

						}

						retval.Tree = root_0;
					}
				}


				retval.Stop = input.LT(-1);

				if(state.backtracking == 0)
				{

					retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
				}
			}
			catch(RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
				retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			}
			finally
			{
				if(!failedAtStart && state.backtracking > 0)
				{
					Memoize(input, 253, memoize19418_StartIndex);
				}
			}
			return retval;
		}
		#endregion Private line_input_statement

		#region Private variable_name
		/// <summary>
		/// Accepts exactly one variable_expression and adds no node of its own. Its tree is added
		/// to a nil root, which RulePostProcessing collapses, so callers receive the expression
		/// tree directly.
		/// </summary>
		[GrammarRule("variable_name")]
		private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> variable_name()
		{
			bool failedAtStart = state.failed;
			var retval = new Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>();
			retval.Start = input.LT(1);

			var memoize25322_StartIndex = input.Index;

			Antlr.Runtime.Tree.CommonTree root_0 = null;

			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> variable_expression296 = default;

			try
			{
				// Memo index 254 for this rule.
				if((state.backtracking > 0) && AlreadyParsedRule(input, 254))
				{
					return retval;
				}
				{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					PushFollow(Follow._variable_expression_in_variable_name15809);
					variable_expression296 = variable_expression();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						// With no rewrite, the child tree is added directly instead of going
						// through a rewrite stream.
						adaptor.AddChild(root_0, variable_expression296.Tree);
					}

				}


				retval.Stop = input.LT(-1);

				if(state.backtracking == 0)
				{

					retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
				}
			}
			catch(RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
				retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			}
			finally
			{
				if(!failedAtStart && state.backtracking > 0)
				{
					Memoize(input, 254, memoize25322_StartIndex);
				}
			}
			return retval;
		}
		#endregion Private variable_name

		#region Private width_statement
		/// <summary>
		/// Matches Width, ws, marked_file_number, ws, token 414, ws and line_width, all required.
		/// It builds a WidthStatementNode with the file number as child 0 and the width expression
		/// as child 1.
		/// </summary>
		[GrammarRule("width_statement")]
		private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> width_statement()
		{
			bool failedAtStart = state.failed;
			var retval = new Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>();
			retval.Start = input.LT(1);

			var memoize32894_StartIndex = input.Index;

			Antlr.Runtime.Tree.CommonTree root_0 = null;

			IToken Width_369 = default;
			IToken char_literal371 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> ws372 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> ws370 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> marked_file_number373 = default;
			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> line_width375 = default;

			var stream_Width_ = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Width_");
			var stream_414 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token 414");
			var stream_ws = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule ws");
			var stream_marked_file_number = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule marked_file_number");
			var stream_line_width = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule line_width");
			try
			{
				// Memo index 255 for this rule.
				if((state.backtracking > 0) && AlreadyParsedRule(input, 255))
				{
					return retval;
				}
				{
					Width_369 = (IToken)Match(input, Width_, Follow._Width__in_width_statement15828);
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_Width_.Add(Width_369);
					}
					PushFollow(Follow._ws_in_width_statement15830);
					ws370 = ws();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_ws.Add(ws370.Tree);
					}
					PushFollow(Follow._marked_file_number_in_width_statement15832);
					marked_file_number373 = marked_file_number();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_marked_file_number.Add(marked_file_number373.Tree);
					}
					PushFollow(Follow._ws_in_width_statement15834);
					ws372 = ws();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_ws.Add(ws372.Tree);
					}
					// Token 414 is required between the file number and the width; it is checked
					// and then dropped from the tree.
					char_literal371 = (IToken)Match(input, 414, Follow._414_in_width_statement15836);
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_414.Add(char_literal371);
					}
					PushFollow(Follow._ws_in_width_statement15838);
					ws370 = ws();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_ws.Add(ws370.Tree);
					}
					PushFollow(Follow._line_width_in_width_statement15840);
					line_width375 = line_width();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						stream_line_width.Add(line_width375.Tree);
					}

					if(state.backtracking == 0)
					{

						retval.Tree = root_0;
						var stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

						root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
						{
							{
								var root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
								// The node is created from the Width token, which fixes the
								// statement's position in the source.
								root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.WidthStatementNode(stream_Width_.NextToken()), root_1);
								adaptor.AddChild(root_1, stream_marked_file_number.NextTree());
								// line_width always contributes exactly one subtree, so no HasNext
								// guard is needed, unlike the optional range in unlock_statement.
								adaptor.AddChild(root_1, stream_line_width.NextTree());

								adaptor.AddChild(root_0, root_1);
							}

						}

						retval.Tree = root_0;
					}
				}


				retval.Stop = input.LT(-1);

				if(state.backtracking == 0)
				{

					retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
				}
			}
			catch(RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
				retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			}
			finally
			{
				if(!failedAtStart && state.backtracking > 0)
				{
					Memoize(input, 255, memoize32894_StartIndex);
				}
			}
			return retval;
		}
		#endregion Private width_statement

		#region Private line_width
		/// <summary>
		/// Accepts any expression as the width; this rule makes no type or range check. Like
		/// variable_name, it passes the expression tree through unchanged.
		/// </summary>
		[GrammarRule("line_width")]
		private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> line_width()
		{
			bool failedAtStart = state.failed;
			var retval = new Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>();
			retval.Start = input.LT(1);

			var memoize32916_StartIndex = input.Index;

			Antlr.Runtime.Tree.CommonTree root_0 = null;

			Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> expression376 = default;

			try
			{
				// Memo index 256 for this rule.
				if((state.backtracking > 0) && AlreadyParsedRule(input, 256))
				{
					return retval;
				}
				{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					PushFollow(Follow._expression_in_line_width15880);
					expression376 = expression();
					PopFollow();
					if(state.failed)
					{
						return retval;
					}
					if(state.backtracking == 0)
					{
						adaptor.AddChild(root_0, expression376.Tree);
					}

				}


				retval.Stop = input.LT(-1);

				if(state.backtracking == 0)
				{

					retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
				}
			}
			catch(RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
				retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			}
			finally
			{
				if(!failedAtStart && state.backtracking > 0)
				{
					// Caches this rule's outcome at its start index, so a later backtracking
					// attempt at the same position skips re-parsing the expression.
					Memoize(input, 256, memoize32916_StartIndex);
				}
			}
			return retval;
		}
		#endregion Private line_width

	}
#pragma warning restore 168, 219
#pragma warning restore 162
