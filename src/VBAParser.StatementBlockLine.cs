// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Stack = System.Collections.Generic.Stack<object>;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

public partial class VBAParser : Parser
{
	// $ANTLR start "statement_block_line_follower"
	[GrammarRule("statement_block_line_follower")]
	private AstParserRuleReturnScope<CommonTree,IToken> statement_block_line_follower()
	{
		// failedOnEntry records whether state.failed was already set before this rule ran. The
		// finally block then memoizes only outcomes that this call produced itself, not a failure
		// it inherited from an earlier rule.
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
		// Start is the first unconsumed token. It pairs with Stop to give the tree its token span,
		// and input.Index is kept as the key under which this attempt is memoized.
		retval.Start = input.LT(1);
		int statement_block_line_follower_StartIndex = input.Index;
		// root_0 stays null until an alternative is chosen. Each alternative then starts a nil
		// root that collects the sub-rule trees as flat siblings.
		CommonTree root_0 = null;

		// Each of these holds one token of type 418, matched in one of the four ending branches
		// below.
		IToken char_literal_511 = null;
		IToken char_literal_514 = null;
		IToken char_literal_517 = null;
		IToken char_literal_520 = null;
		// These are the results of the sub-rule calls. Only their Tree is read, and only when not
		// backtracking.
		AstParserRuleReturnScope<CommonTree,IToken> end_statement_eol426 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> rem_statement_eol427 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> statement428 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws429 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> next_statement430 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws431 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> eol432 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws433 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> rem_statement_eol434 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws435 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> end_statement_eol436 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> next_statement437 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws438 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> eol439 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws440 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> rem_statement_eol441 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws442 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> end_statement_eol443 = default(AstParserRuleReturnScope<CommonTree,IToken>);

		CommonTree char_literal_511_tree=null;
		CommonTree char_literal_514_tree=null;
		CommonTree char_literal_517_tree=null;
		CommonTree char_literal_520_tree=null;

		try
		{
			// During a speculative parse, an earlier attempt at rule 133 from the same index is
			// reused. When AlreadyParsedRule returns true, the runtime has already moved the input
			// past the earlier match or set state.failed, so retval goes back with no tree.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 133)) { return retval; }

			// One lookahead token picks the alternative. Token 114 gives alt 1 (end_statement_eol)
			// and 298 gives alt 2 (rem_statement_eol). The long list gives alt 3 (a statement
			// first), and 117, 191, 192, 400 or 418 give alt 4 (the next_statement chain alone).
			// The preset 4 is replaced on every path that does not throw.
			int alt132 = 4;
			switch (input.LA(1))
			{
			case 114:
				{
				alt132 = 1;
				}
				break;
			case 298:
				{
				alt132 = 2;
				}
				break;
			case 9:
			case 10:
			case 12:
			case 15:
			case 16:
			case 23:
			case 24:
			case 38:
			case 40:
			case 41:
			case 42:
			case 43:
			case 44:
			case 45:
			case 47:
			case 48:
			case 49:
			case 50:
			case 51:
			case 52:
			case 53:
			case 54:
			case 55:
			case 56:
			case 58:
			case 59:
			case 76:
			case 77:
			case 88:
			case 94:
			case 95:
			case 96:
			case 119:
			case 120:
			case 122:
			case 123:
			case 132:
			case 134:
			case 135:
			case 142:
			case 144:
			case 145:
			case 146:
			case 158:
			case 159:
			case 163:
			case 164:
			case 165:
			case 185:
			case 186:
			case 187:
			case 188:
			case 189:
			case 193:
			case 195:
			case 197:
			case 200:
			case 213:
			case 214:
			case 215:
			case 216:
			case 217:
			case 219:
			case 226:
			case 252:
			case 253:
			case 254:
			case 258:
			case 276:
			case 278:
			case 279:
			case 280:
			case 282:
			case 294:
			case 295:
			case 296:
			case 297:
			case 300:
			case 301:
			case 302:
			case 303:
			case 321:
			case 322:
			case 323:
			case 324:
			case 325:
			case 330:
			case 331:
			case 332:
			case 334:
			case 341:
			case 352:
			case 353:
			case 399:
			case 401:
			case 402:
			case 404:
			case 406:
			case 416:
				{
				alt132 = 3;
				}
				break;
			case 117:
			case 191:
			case 192:
			case 400:
			case 418:
				{
				alt132 = 4;
				}
				break;
			default:
				{
					// An unmatched token while backtracking only sets state.failed, so the
					// speculating caller can rewind without an exception. Otherwise
					// NoViableAltException is thrown and handled by the catch block below.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d132s0 =
						new NoViableAltException("", 132, 0, input, 1);

					throw nvae_d132s0;
				}
			}

			switch (alt132)
			{
			case 1:
				{
				// A nil root lets the following children be added as siblings. RulePostProcessing
				// later collapses it to the single child or keeps it as a list.
				root_0 = (CommonTree)adaptor.Nil();

				// PushFollow makes this call site's follow set available to error recovery inside
				// end_statement_eol. PopFollow runs before the failure check, so the follow stack
				// stays balanced even on early return.
				PushFollow(Follow._end_statement_eol_in_statement_block_line_follower9470);
				end_statement_eol426 = end_statement_eol();
				PopFollow();

				// A sub-rule that failed while backtracking leaves state.failed set. The rule
				// returns at once without Stop or Tree, and the caller reads the failure from
				// state.
				if (state.failed) return retval;
				// Trees are built only when backtracking is zero, because speculative parses are
				// thrown away.
				if (state.backtracking == 0) adaptor.AddChild(root_0, end_statement_eol426.Tree);

				}
				break;
			case 2:
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._rem_statement_eol_in_statement_block_line_follower9478);
				rem_statement_eol427 = rem_statement_eol();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, rem_statement_eol427.Tree);

				}
				break;
			case 3:
				{
				root_0 = (CommonTree)adaptor.Nil();

				// Alternative 3 reads a statement, then ws, then zero or more next_statement
				// parts, then ws, and finally one of three line endings.
				PushFollow(Follow._statement_in_statement_block_line_follower9486);
				statement428 = statement();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, statement428.Tree);
				PushFollow(Follow._ws_in_statement_block_line_follower9488);
				ws429 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws429.Tree);

				while (true)
				{
					// dfa128 decides whether another next_statement follows. Any prediction other
					// than 1 ends the loop, so a statement with no continuation is accepted.
					int alt128 = dfa128.Predict(input);
					if (alt128 != 1)
						break;

					PushFollow(Follow._next_statement_in_statement_block_line_follower9490);
					next_statement430 = next_statement();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, next_statement430.Tree);
				}

				PushFollow(Follow._ws_in_statement_block_line_follower9493);
				ws431 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws431.Tree);
				// The ending is chosen next. Alt 1 is a plain eol. Alt 2 is token 418, ws and
				// rem_statement_eol, and alt 3 is token 418, ws and end_statement_eol. Alts 2 and
				// 3 begin with the same token, so dfa129 must look past it to choose; the preset 3
				// is always overwritten by Predict.
				int alt129 = 3;
				alt129 = dfa129.Predict(input);
				switch (alt129)
				{
				case 1:
					{
					PushFollow(Follow._eol_in_statement_block_line_follower9496);
					eol432 = eol();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, eol432.Tree);

					}
					break;
				case 2:
					{
					// Match consumes token 418. While backtracking, a mismatch sets state.failed
					// instead of throwing, which is why the check follows.
					char_literal_511 = (IToken)Match(input,418,Follow._418_in_statement_block_line_follower9500); 
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					// The matched token becomes its own leaf node, a sibling of the sub-rule trees
					// under root_0.
					char_literal_511_tree = (CommonTree)adaptor.Create(char_literal_511);
					adaptor.AddChild(root_0, char_literal_511_tree);
					}
					PushFollow(Follow._ws_in_statement_block_line_follower9502);
					ws433 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, ws433.Tree);
					PushFollow(Follow._rem_statement_eol_in_statement_block_line_follower9504);
					rem_statement_eol434 = rem_statement_eol();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, rem_statement_eol434.Tree);

					}
					break;
				case 3:
					{
					// This uses the same token as alt 2; dfa129 has already chosen this branch, so
					// only the sub-rule after ws differs.
					char_literal_514 = (IToken)Match(input,418,Follow._418_in_statement_block_line_follower9508); 
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					char_literal_514_tree = (CommonTree)adaptor.Create(char_literal_514);
					adaptor.AddChild(root_0, char_literal_514_tree);
					}
					PushFollow(Follow._ws_in_statement_block_line_follower9510);
					ws435 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, ws435.Tree);
					PushFollow(Follow._end_statement_eol_in_statement_block_line_follower9512);
					end_statement_eol436 = end_statement_eol();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, end_statement_eol436.Tree);

					}
					break;

				}

				}
				break;
			case 4:
				{
				// Alternative 4 matches the same shape as alternative 3 but without the leading
				// statement and its ws. dfa130 and dfa131 take the places of dfa128 and dfa129.
				root_0 = (CommonTree)adaptor.Nil();

				while (true)
				{
					// A zero prediction count is possible here too, so a line of only ws and an
					// ending also matches once the first token has been seen.
					int alt130 = dfa130.Predict(input);
					if (alt130 != 1)
						break;

					PushFollow(Follow._next_statement_in_statement_block_line_follower9521);
					next_statement437 = next_statement();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, next_statement437.Tree);
				}

				PushFollow(Follow._ws_in_statement_block_line_follower9524);
				ws438 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws438.Tree);
				int alt131 = 3;
				alt131 = dfa131.Predict(input);
				switch (alt131)
				{
				case 1:
					{
					PushFollow(Follow._eol_in_statement_block_line_follower9527);
					eol439 = eol();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, eol439.Tree);

					}
					break;
				case 2:
					{
					char_literal_517 = (IToken)Match(input,418,Follow._418_in_statement_block_line_follower9531); 
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					char_literal_517_tree = (CommonTree)adaptor.Create(char_literal_517);
					adaptor.AddChild(root_0, char_literal_517_tree);
					}
					PushFollow(Follow._ws_in_statement_block_line_follower9533);
					ws440 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, ws440.Tree);
					PushFollow(Follow._rem_statement_eol_in_statement_block_line_follower9535);
					rem_statement_eol441 = rem_statement_eol();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, rem_statement_eol441.Tree);

					}
					break;
				case 3:
					{
					char_literal_520 = (IToken)Match(input,418,Follow._418_in_statement_block_line_follower9539); 
					if (state.failed) return retval;
					if (state.backtracking == 0)
					{
					char_literal_520_tree = (CommonTree)adaptor.Create(char_literal_520);
					adaptor.AddChild(root_0, char_literal_520_tree);
					}
					PushFollow(Follow._ws_in_statement_block_line_follower9541);
					ws442 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, ws442.Tree);
					PushFollow(Follow._end_statement_eol_in_statement_block_line_follower9543);
					end_statement_eol443 = end_statement_eol();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, end_statement_eol443.Tree);

					}
					break;

				}

				}
				break;

			}
			// Stop is the last consumed token, LT(-1), which closes the span that began at Start.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
			// On a real parse the nil root is collapsed and the result is given token boundaries
			// Start through Stop. This lets later tools map the node back to its source text.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}    }
		catch (RecognitionException re)
		{
			// The error is reported, then Recover skips tokens using the follow sets pushed by
			// callers. An error node spanning Start up to the last consumed token replaces
			// whatever was built, so the enclosing rule can go on parsing.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			// While backtracking, the outcome for rule 133 is stored against the start index,
			// either as the stop position or as a failure. This is what AlreadyParsedRule looks up
			// on the next attempt from the same place.
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 133, statement_block_line_follower_StartIndex); }
		}
		return retval;

	}
	// $ANTLR end "statement_block_line_follower"

	// $ANTLR start "statement_block_line_leader"
	[GrammarRule("statement_block_line_leader")]
	private AstParserRuleReturnScope<CommonTree,IToken> statement_block_line_leader()
	{
		// As in the follower rule, this flag keeps a failure that was set before entry from being
		// memoized as this rule's own result.
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
		retval.Start = input.LT(1);
		int statement_block_line_leader_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree,IToken> ws558 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> statement_label_definition559 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> statement_block_inline560 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws561 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> statement_label_definition562 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> statement_block_inline563 = default(AstParserRuleReturnScope<CommonTree,IToken>);

		try
		{
			// The memo lookup uses rule number 134. Because it differs from 133, entries for the
			// two rules kept at the same start index never collide.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 134)) { return retval; }

			// dfa133 picks between three forms: ws, label and inline block; ws and label alone; or
			// an inline block with no label. Alts 1 and 2 share the ws-and-label prefix, so the
			// prediction must look beyond the label to tell them apart.
			int alt133 = 3;
			alt133 = dfa133.Predict(input);
			switch (alt133)
			{
			case 1:
				{
				// Alternative 1 is a labelled line that also carries statements after the label,
				// each added as a sibling under the nil root.
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._ws_in_statement_block_line_leader9562);
				ws558 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws558.Tree);
				PushFollow(Follow._statement_label_definition_in_statement_block_line_leader9564);
				statement_label_definition559 = statement_label_definition();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, statement_label_definition559.Tree);
				PushFollow(Follow._statement_block_inline_in_statement_block_line_leader9566);
				statement_block_inline560 = statement_block_inline();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, statement_block_inline560.Tree);

				}
				break;
			case 2:
				{
				// Alternative 2 is a line holding only the label definition. No statement tree is
				// added, so the result has just the ws and label children.
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._ws_in_statement_block_line_leader9574);
				ws561 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws561.Tree);
				PushFollow(Follow._statement_label_definition_in_statement_block_line_leader9576);
				statement_label_definition562 = statement_label_definition();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, statement_label_definition562.Tree);

				}
				break;
			case 3:
				{
				// Alternative 3 has no ws or label call and goes straight to
				// statement_block_inline, so its tree has a single child.
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._statement_block_inline_in_statement_block_line_leader9584);
				statement_block_inline563 = statement_block_inline();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, statement_block_inline563.Tree);

				}
				break;

			}
			// Stop is taken after whichever alternative ran. During backtracking no tree is built,
			// but Stop is still recorded.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}    }
		catch (RecognitionException re)
		{
			// On a recognition error the same recovery applies. The error node replaces any
			// partial label or statement tree collected so far.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			// Memoization records rule 134's outcome at its start index, only during speculation.
			// It pairs with the AlreadyParsedRule check at the top of this method.
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 134, statement_block_line_leader_StartIndex); }
		}
		return retval;

	}
	// $ANTLR end "statement_block_line_leader"

}
