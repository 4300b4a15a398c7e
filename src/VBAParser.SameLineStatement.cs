    /*
     * Chooses which of five single-line statement kinds starts at the current token and parses it
     * into a tree. The first switch predicts an alternative from the next token's type. Some types
     * can start only one kind and pick it outright. Types that could start several kinds are
     * settled by speculatively trying syntactic predicates in a fixed order, and the first that
     * succeeds wins. The second switch calls the chosen sub-rule and, outside backtracking,
     * attaches its tree under a nil root. While backtracking, the result at each input position is
     * memoized so a repeated attempt skips the work, and recognition errors are reported,
     * recovered from and turned into an error node.
     */
    #pragma warning disable 168, 169, 219, 414
    using System;
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;

public partial class VBAParser : Parser
{
	#region Rules


	// $ANTLR start "same_line_statement"
	// same_line_statement : ( file_statement | error_handling_statement | data_manipulation_statement | control_statement_except_multiline_if | end_statement );
	[GrammarRule("same_line_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> same_line_statement()
	{
		// Records whether the parser was already failing on entry; the finally block memoizes only
		// when it was not, so a failure left over from an earlier speculative attempt is never
		// stored as this rule's own result.
		bool same_line_statement_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// Start token, used for the returned tree's token boundaries and for the error node if
		// recognition throws.
		retval.Start = (IToken)input.LT(1);

		// Input position on entry, read before any token is consumed; it is the key the memo entry
		// is stored under in the finally block.
		int same_line_statement_StartIndex_Index = ((IIntStream)input).Index;
		// Stays null unless an alternative runs; each alternative replaces it with a nil node that
		// the sub-rule's tree is added under.
		CommonTree root_0 = default(CommonTree);

		// One result slot per alternative; only the slot for the chosen alternative is ever
		// assigned.
		AstParserRuleReturnScope<CommonTree, IToken> file_statement350 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> error_handling_statement351 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> data_manipulation_statement352 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> control_statement_except_multiline_if353 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> end_statement354 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try
		{
			// Only during speculative parsing, a position already tried for this rule is not
			// parsed again: the runtime memo check moves the input past the earlier match or sets
			// state.failed, and retval returns without a tree. In normal parsing the memo is never
			// consulted.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 177))
			{
				return retval;
			}
			// ( file_statement | error_handling_statement | data_manipulation_statement | control_statement_except_multiline_if | end_statement )
			int alt41 = 5;
			// Every case below either sets alt41 or leaves the method, so the initial 5 never
			// decides the branch by itself; only the end-statement case sets 5 explicitly.
			switch (input.LA(1))
			{
			// These token types can start only a file statement, so no predicate is needed.
			case 52:
			case 142:
			case 195:
			case 254:
			case 276:
			case 282:
			case 353:
			case 404:
				{
				alt41 = 1;
				}
				break;
			// This token type can start a file, data-manipulation or control statement. Each
			// predicate speculatively parses one alternative from here, and the first that
			// succeeds decides, so a line that fits several kinds becomes a file statement first,
			// then data manipulation, then control.
			case 300:
				{
				int LA41_2 = input.LA(2);

				if ((EvaluatePredicate(synpred257_VBA_fragment)))
				{
					alt41 = 1;
				}
				else if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					// Inside an outer speculative attempt, failure is signalled through
					// state.failed instead of an exception so the caller can try its next option;
					// only in normal parsing is NoViableAltException thrown, and the catch block
					// below reports it.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_2 = new NoViableAltException("", 165, 2, input, 2);

					throw nvae41_2;
				}
				}
				break;
			// Same three-way choice and priority as the case above.
			case 322:
				{
				int LA41_4 = input.LA(2);

				if ((EvaluatePredicate(synpred257_VBA_fragment)))
				{
					alt41 = 1;
				}
				else if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_4 = new NoViableAltException("", 165, 4, input, 2);

					throw nvae41_4;
				}
				}
				break;
			case 193:
				{
				int LA41_7 = input.LA(2);

				if ((EvaluatePredicate(synpred257_VBA_fragment)))
				{
					alt41 = 1;
				}
				else if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_7 = new NoViableAltException("", 165, 7, input, 2);

					throw nvae41_7;
				}
				}
				break;
			case 77:
				{
				int LA41_9 = input.LA(2);

				if ((EvaluatePredicate(synpred257_VBA_fragment)))
				{
					alt41 = 1;
				}
				else if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_9 = new NoViableAltException("", 165, 9, input, 2);

					throw nvae41_9;
				}
				}
				break;
			case 401:
				{
				int LA41_10 = input.LA(2);

				if ((EvaluatePredicate(synpred257_VBA_fragment)))
				{
					alt41 = 1;
				}
				else if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_10 = new NoViableAltException("", 165, 10, input, 2);

					throw nvae41_10;
				}
				}
				break;
			case 163:
				{
				int LA41_12 = input.LA(2);

				if ((EvaluatePredicate(synpred257_VBA_fragment)))
				{
					alt41 = 1;
				}
				else if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_12 = new NoViableAltException("", 165, 12, input, 2);

					throw nvae41_12;
				}
				}
				break;
			case 226:
				{
				int LA41_15 = input.LA(2);

				if ((EvaluatePredicate(synpred257_VBA_fragment)))
				{
					alt41 = 1;
				}
				else if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_15 = new NoViableAltException("", 165, 15, input, 2);

					throw nvae41_15;
				}
				}
				break;
			// Error handling or control; error handling is tried first, so a line valid as both
			// becomes error handling.
			case 253:
				{
				int LA41_16 = input.LA(2);

				if ((EvaluatePredicate(synpred258_VBA_fragment)))
				{
					alt41 = 2;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_16 = new NoViableAltException("", 165, 16, input, 2);

					throw nvae41_16;
				}
				}
				break;
			// Only an error-handling statement starts with this token type.
			case 301:
				{
				alt41 = 2;
				}
				break;
			// Three-way choice in which error handling takes priority over data manipulation,
			// which takes priority over control.
			case 120:
				{
				int LA41_18 = input.LA(2);

				if ((EvaluatePredicate(synpred258_VBA_fragment)))
				{
					alt41 = 2;
				}
				else if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_18 = new NoViableAltException("", 165, 18, input, 2);

					throw nvae41_18;
				}
				}
				break;
			// Only a data-manipulation statement starts with these token types.
			case 54:
			case 94:
			case 119:
			case 188:
			case 200:
			case 297:
			case 303:
			case 324:
			case 330:
				{
				alt41 = 3;
				}
				break;
			// From here through the grouped cases below, the token can start a data-manipulation
			// or control statement; data manipulation is tried first, so a line that parses both
			// ways is parsed as data manipulation.
			case 214:
				{
				int LA41_24 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_24 = new NoViableAltException("", 165, 24, input, 2);

					throw nvae41_24;
				}
				}
				break;
			case 216:
				{
				int LA41_25 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_25 = new NoViableAltException("", 165, 25, input, 2);

					throw nvae41_25;
				}
				}
				break;
			case 215:
				{
				int LA41_26 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_26 = new NoViableAltException("", 165, 26, input, 2);

					throw nvae41_26;
				}
				}
				break;
			case 217:
				{
				int LA41_27 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_27 = new NoViableAltException("", 165, 27, input, 2);

					throw nvae41_27;
				}
				}
				break;
			case 213:
				{
				int LA41_31 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_31 = new NoViableAltException("", 165, 31, input, 2);

					throw nvae41_31;
				}
				}
				break;
			case 158:
				{
				int LA41_32 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_32 = new NoViableAltException("", 165, 32, input, 2);

					throw nvae41_32;
				}
				}
				break;
			case Clnglng_:
				{
				int LA41_33 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_33 = new NoViableAltException("", 165, 33, input, 2);

					throw nvae41_33;
				}
				}
				break;
			case 135:
				{
				int LA41_34 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_34 = new NoViableAltException("", 165, 34, input, 2);

					throw nvae41_34;
				}
				}
				break;
			case 144:
				{
				int LA41_35 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_35 = new NoViableAltException("", 165, 35, input, 2);

					throw nvae41_35;
				}
				}
				break;
			case 321:
				{
				int LA41_36 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_36 = new NoViableAltException("", 165, 36, input, 2);

					throw nvae41_36;
				}
				}
				break;
			// These token types share one decision state, so changing the predicate order here
			// changes the choice for all of them together.
			case 9:
			case Cbool_:
			case 41:
			case 42:
			case 43:
			case 44:
			case 45:
			case 47:
			case 49:
			case 51:
			case 55:
			case 56:
			case 58:
			case 59:
			case 76:
			case 96:
			case 132:
			case Int_:
			case 186:
			case 187:
			case 279:
			case 325:
			case 334:
				{
				int LA41_37 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_37 = new NoViableAltException("", 165, 37, input, 2);

					throw nvae41_37;
				}
				}
				break;
			case Array_:
			case 48:
			case 164:
			case 185:
			case 352:
				{
				int LA41_38 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_38 = new NoViableAltException("", 165, 38, input, 2);

					throw nvae41_38;
				}
				}
				break;
			case 416:
				{
				int LA41_39 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_39 = new NoViableAltException("", 165, 39, input, 2);

					throw nvae41_39;
				}
				}
				break;
			case 406:
				{
				int LA41_40 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_40 = new NoViableAltException("", 165, 40, input, 2);

					throw nvae41_40;
				}
				}
				break;
			// Only a control statement starts with these token types.
			case Call_:
			case 95:
			case 122:
			case 134:
			case 145:
			case 146:
			case 159:
			case 294:
			case 302:
			case 323:
			case 332:
			case 399:
			case 402:
				{
					alt41 = 4;
				}
				break;
			// Data manipulation is tried before control for this whole group as well.
			case Access_:
			case Alias_:
			case Append_:
			case 23:
			case Binary_:
			case 53:
			case 88:
			case 123:
			case 189:
			case 197:
			case 219:
			case 252:
			case 258:
			case 278:
			case 280:
			case 295:
			case 296:
			case 331:
			case 341:
				{
				int LA41_50 = input.LA(2);

				if ((EvaluatePredicate(synpred259_VBA_fragment)))
				{
					alt41 = 3;
				}
				else if ((EvaluatePredicate(synpred260_VBA_fragment)))
				{
					alt41 = 4;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae41_50 = new NoViableAltException("", 165, 50, input, 2);

					throw nvae41_50;
				}
				}
				break;
			// Only an end statement starts with this token type.
			case 114:
				{
					alt41 = 5;
				}
				break;
			// No alternative can start with this token. In normal parsing the exception reports
			// lookahead depth 1 because the first token alone ruled everything out, whereas the
			// ambiguous cases above report depth 2.
			default:
				{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae41_0 = new NoViableAltException("", 165, 0, input, 1);

				throw nvae41_0;
			}
			}

			switch (alt41)
			{
			case 1:
				// file_statement
				{
				// A nil root lets RulePostProcessing collapse it to its single child, so this rule
				// hands back the sub-rule's tree itself instead of wrapping it in an extra node.
				root_0 = (CommonTree)adaptor.Nil();


				// The follow set is pushed so that error recovery inside the sub-rule knows which
				// tokens may legally follow it here; PopFollow keeps the stack balanced before the
				// failure check can return.
				PushFollow(Follow._file_statement_in_same_line_statement11696);
				file_statement350 = file_statement();
				PopFollow();

				// A speculative failure in the sub-rule goes straight back to the caller without
				// building anything.
				if (state.failed) return retval;
				// Trees are built only when backtracking is zero; during speculation only whether
				// the input matches matters.
				if (state.backtracking == 0) adaptor.AddChild(root_0, file_statement350.Tree);
				}
				break;
			case 2:
				// error_handling_statement
				{
				// Same call pattern as the file-statement branch: nil root, pushed follow set,
				// failure check, then the child tree added only outside backtracking.
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._error_handling_statement_in_same_line_statement11704);
				error_handling_statement351 = error_handling_statement();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, error_handling_statement351.Tree);
				}
				break;
			case 3:
				// data_manipulation_statement
				{
				// Data-manipulation branch, following the same pattern as the file-statement
				// branch above.
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._data_manipulation_statement_in_same_line_statement11712);
				data_manipulation_statement352 = data_manipulation_statement();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, data_manipulation_statement352.Tree);
				}
				break;
			case 4:
				// control_statement_except_multiline_if
				{
				// Control branch, same pattern; the rule it calls leaves out multi-line If blocks,
				// which cannot fit on a single line.
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._control_statement_except_multiline_if_in_same_line_statement11720);
				control_statement_except_multiline_if353 = control_statement_except_multiline_if();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, control_statement_except_multiline_if353.Tree);
				}
				break;
			case 5:
				// end_statement
				{
				// End-statement branch, same pattern.
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._end_statement_in_same_line_statement11728);
				end_statement354 = end_statement();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, end_statement354.Tree);
				}
				break;

			}
			// The stop token is the last one consumed, which is the token just before the current
			// lookahead.
			retval.Stop = (IToken)input.LT(-1);

			// Outside backtracking the nil root is reduced to the child tree, and that tree is
			// stamped with the start and stop tokens so it records the exact span of source it
			// covers.
			if (state.backtracking == 0)
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException e)
		{
			// The error is reported first, then Recover skips tokens to resynchronise. Because the
			// error node is made after recovery, its span from Start to the last consumed token
			// includes any skipped tokens, and the caller still receives a tree.
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
		}
		finally
		{
			// Runs on every exit, including the early return and the caught error, and stores
			// success or failure for the entry position only while backtracking and only when the
			// parser was not already failing on entry.
			if (!same_line_statement_StartIndex && state.backtracking > 0)
			{
				Memoize(input, 177, same_line_statement_StartIndex_Index);
			}
		}
		// After a caught error this carries the error node; after a speculative failure it has no
		// tree and state.failed is set for the caller to check.
		return retval;
	}

	#endregion
}
