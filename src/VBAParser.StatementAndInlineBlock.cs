/*
 * Parses three rules of a macro-language parser built on the ANTLR 3 runtime: a run of inline
 * statements joined by underscore continuations, a continuation that may be followed by one more
 * statement, and a single statement routed to one of four statement kinds. statement_block_inline
 * and next_statement both call statement. statement chooses its branch from the next token type
 * and, when that token is ambiguous, from syntactic predicates tried in a fixed order. All three
 * rules share the parser state. While backtracking is above zero they build no tree, stop at the
 * first failure by setting state.failed, and memoize their result by start index so a repeated
 * attempt at the same position returns at once. At backtracking zero a recognition error is
 * reported, the input is resynchronised and an error node covering the consumed tokens becomes the
 * rule's tree.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Stack = System.Collections.Stack;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Antlr.Runtime.Tree;
using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;

using System.Resources;
using System.CodeDom.Compiler;

public partial class VBAParser : Parser {

	// $ANTLR start "statement_block_inline"
	// Grammars/VBA.g: private statement_block_inline : ( ws '_' )? ( ws statement ws '_' | ws end_statement_colon | ws '_' )+ ;
	[GrammarRule("statement_block_inline")]
	private AstParserRuleReturnScope<CommonTree,IToken> statement_block_inline()
	{
		// The failure flag is captured on entry so the finally block memoizes only an attempt that
		// began without a pending failure; the start index is the key for that memo entry.
		bool statement_block_inline_Failed = state.failed;
	 	int statement_block_inline_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> ws213 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws215 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement216 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws217 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws219 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> end_statement_colon220 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws221 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		IToken char_literal214=null;
		IToken char_literal218=null;
		IToken char_literal222=null;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// Start is the first lookahead token; it later bounds the finished tree and also the error
		// node built if parsing fails.
		retval.Start = input.LT(1);

		try {
			// While speculating, an earlier attempt of rule 135 at this index is reused, and the
			// method returns without a tree; 135 must match the number passed to Memoize in the
			// finally block.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 135) )
			{
				return retval;
			}
			// Grammars/VBA.g: ( ws '_' )? ( ws statement ws '_' | ws end_statement_colon | ws '_' )+
			{
			// The nil root collects children flatly; RulePostProcessing later collapses it, so a
			// root with one child becomes that child.
			root_0 = (CommonTree)adaptor.Nil();


			// Grammars/VBA.g: ( ws '_' )?
			int alt134=2;
			try {
			// dfa134 decides whether the optional leading ws '_' is present: 1 takes it, 2 skips
			// it; a NoViableAltException is rethrown to the outer catch.
			alt134 = dfa134.Predict(input);
			}
			catch (NoViableAltException nvae) {
				throw;
			} finally {
			}

			switch (alt134) {
				case 1 :
					// Grammars/VBA.g: ws '_'
					{
					PushFollow(Follow._ws_in_statement_block_inline9603);
					ws213 = ws();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws213.Tree);

					// Token type 418, which the grammar line writes as '_', is matched but never
					// added to root_0, so continuation markers leave no node in the tree.
					char_literal214=(IToken)Match(input,418,Follow._418_in_statement_block_inline9605); if (state.failed) return retval;
					}
					break;

			}


			// Grammars/VBA.g: ( ws statement ws '_' | ws end_statement_colon | ws '_' )+
			int cnt135=0;
			// Implements the ( ... )+ loop; cnt135 counts completed passes so the exit branch can
			// tell whether at least one alternative matched.
			bool more135=true;
			while (more135)
			{
				int alt135=4;
				try {
				// dfa135 returns 1 to 3 for the alternatives and anything else to stop; for
				// example, a statement with its trailing '_' followed by an end_statement_colon
				// gives 1, then 2, then the default with cnt135 at 2, which ends the loop.
				alt135 = dfa135.Predict(input);
				}
				catch (NoViableAltException nvae) {
					throw;
				} finally {
				}
				switch (alt135)
				{
				case 1 :
					// Grammars/VBA.g: ws statement ws '_'
					{
					PushFollow(Follow._ws_in_statement_block_inline9613);
					ws215 = ws();
					PopFollow();

					// state.failed is only set while backtracking, so these checks abandon a
					// speculative attempt at once and drop the partly built root_0.
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws215.Tree);
					PushFollow(Follow._statement_in_statement_block_inline9615);
					statement216 = statement();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) adaptor.AddChild(root_0, statement216.Tree);
					PushFollow(Follow._ws_in_statement_block_inline9617);
					ws217 = ws();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws217.Tree);
					// The trailing '_' is required here, so a statement without a continuation
					// cannot end this alternative and the prediction must steer it elsewhere or
					// out of the loop.
					char_literal218=(IToken)Match(input,418,Follow._418_in_statement_block_inline9619); if (state.failed) return retval;
					}
					break;
				case 2 :
					// Grammars/VBA.g: ws end_statement_colon
					{
					PushFollow(Follow._ws_in_statement_block_inline9624);
					ws219 = ws();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws219.Tree);
					PushFollow(Follow._end_statement_colon_in_statement_block_inline9626);
					end_statement_colon220 = end_statement_colon();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) adaptor.AddChild(root_0, end_statement_colon220.Tree);
					}
					break;
				case 3 :
					// Grammars/VBA.g: ws '_'
					{
					PushFollow(Follow._ws_in_statement_block_inline9630);
					ws221 = ws();
					PopFollow();

					if (state.failed) return retval;
					if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws221.Tree);
					char_literal222=(IToken)Match(input,418,Follow._418_in_statement_block_inline9632); if (state.failed) return retval;
					}
					break;

				default:
					// With one or more passes the loop ends normally; with none, speculation just
					// fails, while a real parse throws EarlyExitException into the catch, which
					// reports it, recovers and returns an error node.
					if ( cnt135 >= 1 )
					{
						more135 = false;
						break;
					}

					if (state.backtracking>0) {state.failed=true; return retval;}
					EarlyExitException eee135 = new EarlyExitException( 135, input );
					throw eee135;
				}
				cnt135++;
			}

			}

			// Stop is the last consumed token, LT(-1), so an empty match is impossible here
			// because the loop consumed at least one pass.
			retval.Stop = input.LT(-1);

			// Trees are only built outside speculation; during backtracking retval.Tree stays null
			// and only success or failure matters.
			if ( (state.backtracking == 0) )
			{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
				catch(RecognitionException e) { ReportError(e); Recover(input,e); retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e); } finally {
			// Records success or failure of this attempt under rule 135 so later speculation at
			// the same index skips the work.
			if ( !statement_block_inline_Failed && state.backtracking > 0 ) { Memoize(input, 135, statement_block_inline_StartIndex); }
		}
		return retval;
	}
	// $ANTLR end "statement_block_inline"

	// $ANTLR start "next_statement"
	// Grammars/VBA.g: private next_statement : ( '_' ws statement | '_' );
	[GrammarRule("next_statement")]
	private AstParserRuleReturnScope<CommonTree,IToken> next_statement()
	{
		bool next_statement_Failed = state.failed;
	 	int next_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> ws221 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement222 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		IToken char_literal220=null;
		IToken char_literal223=null;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		try {
			// Memo key 136 pairs with the Memoize call in this rule's finally block.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 136) )
			{
				return retval;
			}
			// Grammars/VBA.g: ( '_' ws statement | '_' )
			int alt136=2;
			try {
			// Both alternatives begin with '_', so dfa136 must look past it to see whether ws and
			// a statement follow (1) or the continuation stands alone (2).
			alt136 = dfa136.Predict(input);
			}
			catch (NoViableAltException nvae) {
				throw;
			} finally {
			}
			switch (alt136)
			{
			case 1 :
				// Grammars/VBA.g: '_' ws statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				// The '_' is consumed without a node; the resulting tree holds only the ws and
				// statement subtrees.
				char_literal220=(IToken)Match(input,418,Follow._418_in_next_statement9653); if (state.failed) return retval;
				PushFollow(Follow._ws_in_next_statement9656);
				ws221 = ws();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws221.Tree);
				PushFollow(Follow._statement_in_next_statement9658);
				statement222 = statement();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, statement222.Tree);
				} break;
			case 2 :
				// Grammars/VBA.g: '_'
				{
				root_0 = (CommonTree)adaptor.Nil();


				// A lone continuation adds nothing to root_0, so this alternative contributes no
				// subtree of its own.
				char_literal223=(IToken)Match(input,418,Follow._418_in_next_statement9666); if (state.failed) return retval;
				}
				break;

			}
			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
				catch(RecognitionException e) { ReportError(e); Recover(input,e); retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e); } finally {
			// Memoizes only while speculating and only if no failure was pending on entry.
			if ( !next_statement_Failed && state.backtracking > 0 ) { Memoize(input, 136, next_statement_StartIndex); }
		}
		return retval;
	}
	// $ANTLR end "next_statement"

	// $ANTLR start "statement"
	// Grammars/VBA.g: private statement : ( data_manipulation_statement | error_handling_statement | file_statement | control_statement );
	[GrammarRule("statement")]
	private AstParserRuleReturnScope<CommonTree,IToken> statement()
	{
		bool statement_Failed = state.failed;
	 	int statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> data_manipulation_statement224 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> error_handling_statement225 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> file_statement226 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> control_statement227 = default(AstParserRuleReturnScope<CommonTree, IToken>);


		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		try {
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 137) )
			{
				return retval;
			}
			// Grammars/VBA.g: ( data_manipulation_statement | error_handling_statement | file_statement | control_statement )
			int alt137=4;
			// One token of lookahead sorts token types into groups. Some groups lead straight to
			// one branch; others are ambiguous and are settled by predicates.
			switch (input.LA(1))
			{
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
				// These token types can only start data_manipulation_statement, so no predicate is
				// needed.
				alt137 = 1;
				}
				break;
			case 9:
			case 10:
			case 12:
			case 15:
			case 16:
			case 23:
			case 24:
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
			case 53:
			case 55:
			case 56:
			case 58:
			case 59:
			case 76:
			case 88:
			case 96:
			case 123:
			case 132:
			case 135:
			case 144:
			case 158:
			case 164:
			case 165:
			case 185:
			case 186:
			case 187:
			case 189:
			case 197:
			case 213:
			case 214:
			case 215:
			case 216:
			case 217:
			case 219:
			case 252:
			case 258:
			case 278:
			case 279:
			case 280:
			case 295:
			case 296:
			case 321:
			case 325:
			case 331:
			case 334:
			case 341:
			case 352:
			case 406:
			case 416:
				{
				// The LA(2) value is discarded; the decision rests on synpred203_VBA_fragment. If
				// it succeeds the data branch wins; otherwise control_statement is chosen without
				// any check of its own, making it the fallback for this group.
				input.LA(2);

				if ( (EvaluatePredicate(synpred203_VBA_fragment)) )
				{
					alt137 = 1;
				}
				else
				{
					alt137 = 4;
				}
				}
				break;
			case 120:
				{
				input.LA(2);

				// For token type 120 the predicates run in order 203, then 204, then the control
				// fallback; if both 203 and 204 would succeed, branch 1 wins because it is tested
				// first.
				if ( (EvaluatePredicate(synpred203_VBA_fragment)) )
				{
					alt137 = 1;
				}
				else if ( (EvaluatePredicate(synpred204_VBA_fragment)) )
				{
					alt137 = 2;
				}
				else
				{
					alt137 = 4;
				}
				}
				break;
			case 77:
			case 163:
			case 193:
			case 226:
			case 300:
			case 322:
			case 401:
				{
				input.LA(2);

				// Same ordering with synpred205_VBA_fragment as the second test, so the file
				// branch is only reached when the data predicate fails.
				if ( (EvaluatePredicate(synpred203_VBA_fragment)) )
				{
					alt137 = 1;
				}
				else if ( (EvaluatePredicate(synpred205_VBA_fragment)) )
				{
					alt137 = 3;
				}
				else
				{
					alt137 = 4;
				}
				}
				break;
			case 253:
				{
				input.LA(2);

				// Here only synpred204_VBA_fragment is tried, and control_statement is the
				// fallback; this group never reaches the data branch.
				if ( (EvaluatePredicate(synpred204_VBA_fragment)) )
				{
					alt137 = 2;
				}
				else
				{
					alt137 = 4;
				}
				}
				break;
			case 301:
				{
				// Token type 301 leads only to error_handling_statement.
				alt137 = 2;
				}
				break;
			case 52:
			case 142:
			case 195:
			case 254:
			case 276:
			case 282:
			case 353:
			case 404:
				{
				// These token types lead only to file_statement.
				alt137 = 3;
				}
				break;
			case 38:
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
				// These token types lead only to control_statement.
				alt137 = 4;
				}
				break;
			default:
				{
					// A token outside every group fails quietly while speculating; otherwise
					// NoViableAltException for decision 137 reaches the catch and yields an error
					// node.
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 137, 0, input, 1);
					throw nvae;
				}
			}

			// Each branch adds exactly one subtree to a fresh nil root, so after
			// RulePostProcessing the statement's tree is the chosen sub-rule's tree itself.
			switch (alt137)
			{
			case 1 :
				// Grammars/VBA.g: data_manipulation_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._data_manipulation_statement_in_statement9689);
				data_manipulation_statement224 = data_manipulation_statement();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, data_manipulation_statement224.Tree);
				} break;
			case 2 :
				// Grammars/VBA.g: error_handling_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._error_handling_statement_in_statement9697);
				error_handling_statement225 = error_handling_statement();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, error_handling_statement225.Tree);
				} break;
			case 3 :
				// Grammars/VBA.g: file_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._file_statement_in_statement9705);
				file_statement226 = file_statement();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, file_statement226.Tree);
				} break;
			case 4 :
				// Grammars/VBA.g: control_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._control_statement_in_statement9713);
				control_statement227 = control_statement();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, control_statement227.Tree);
				} break;

			}
			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
				catch(RecognitionException e) { ReportError(e); Recover(input,e); retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e); } finally {
			// Memo key 137 must match the AlreadyParsedRule check at the top of this rule.
			if ( !statement_Failed && state.backtracking > 0 ) { Memoize(input, 137, statement_StartIndex); }
		}
		return retval;
	}
	// $ANTLR end "statement"
}
