/*
 * Recognises a chain of implication operators between eqv_term operands, and three kinds of simple
 * name expression, building ANTLR trees through the shared adaptor. Every rule follows the same
 * pattern. It records its start token, returns early if an earlier backtracking attempt was
 * memoised, and brackets each sub-rule call with PushFollow/PopFollow. It builds tree nodes only
 * when state.backtracking is zero. On a RecognitionException a rule reports the error, recovers,
 * and returns an error node. While backtracking, results are memoised by rule index (306, 307,
 * 308) and start position, so a retry at the same position skips the work.
 */
using System;
using System.CodeDom.Compiler;
using Antlr;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using DictionaryEntry = System.Collections.DictionaryEntry;

using Antlr.Runtime.Tree;
public partial class VBAParser : Parser
{
	/// <summary>
	/// Parses one eqv_term, then zero or more "ws Imp_ ws eqv_term" groups, and folds them
	/// left-associatively: for a Imp b Imp c the result is ImpOperatorNode(ImpOperatorNode(a, b),
	/// c). Whitespace subtrees are collected into streamWs but never placed in the output tree.
	/// </summary>
	[GrammarRule("imp_term")]
	private AstParserRuleReturnScope<CommonTree, IToken> imp_term()
	{
		// Holds the failure flag as it was on entry; the finally block memoises only when the rule
		// started from a non-failed state.
		bool failed = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int startIndex = input.Index;
		CommonTree root = null;
		IToken impToken = null;
		AstParserRuleReturnScope<CommonTree, IToken> leftTerm = null;
		AstParserRuleReturnScope<CommonTree, IToken> rightTerm = null;
		AstParserRuleReturnScope<CommonTree, IToken> wsBefore = null;
		AstParserRuleReturnScope<CommonTree, IToken> wsAfter = null;
		RewriteRuleTokenStream streamImp = new RewriteRuleTokenStream(adaptor, "token Imp_");
		RewriteRuleSubtreeStream streamEqvTerm = new RewriteRuleSubtreeStream(adaptor, "rule eqv_term");
		RewriteRuleSubtreeStream streamWs = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		try
		{
			// While backtracking, a result already memoised at this position under index 306 lets
			// the rule return at once. AlreadyParsedRule has already skipped the input ahead or
			// set state.failed.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 306))
			{
				return retval;
			}
			// The follow set pushed here is used for error recovery inside eqv_term and must be
			// popped straight after the call.
			PushFollow(Follow._eqv_term_in_imp_term19292);
			leftTerm = eqv_term();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				streamEqvTerm.Add(leftTerm.Tree);
			}
			// The first operand becomes the sole child of a nil root, which RulePostProcessing
			// later collapses when no Imp_ follows.
			if (state.backtracking == 0)
			{
				retval.Tree = root;
				RewriteRuleSubtreeStream streamA = new RewriteRuleSubtreeStream(adaptor, "rule a", (leftTerm != null) ? leftTerm.Tree : null);
				new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
				root = (CommonTree)adaptor.Nil();
				adaptor.AddChild(root, streamA.NextTree());
				retval.Tree = root;
			}
			while (true)
			{
				// Defaults to leaving the loop; dfa266 predicts alternative 1 only when another
				// implication group follows, which needs lookahead past the whitespace.
				int alt = 2;
				try
				{
					alt = dfa266.Predict(input);
				}
				catch (NoViableAltException)
				{
					throw;
				}
				finally
				{
				}
				if (alt != 1)
				{
					break;
				}
				PushFollow(Follow._ws_in_imp_term19301);
				wsBefore = ws();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamWs.Add(wsBefore.Tree);
				}
				// Expects token type 160, the Imp_ operator. While backtracking a mismatch sets
				// state.failed, which the next check turns into an early return.
				impToken = (IToken)Match(input, 160, Follow._Imp__in_imp_term19303);
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamImp.Add(impToken);
				}
				PushFollow(Follow._ws_in_imp_term19305);
				wsAfter = ws();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamWs.Add(wsAfter.Tree);
				}
				PushFollow(Follow._eqv_term_in_imp_term19309);
				rightTerm = eqv_term();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamEqvTerm.Add(rightTerm.Tree);
				}
				// Speculative passes consume tokens without building trees, so the left-folding
				// below runs only on the real parse.
				if (state.backtracking != 0)
				{
					continue;
				}
				retval.Tree = root;
				// streamRetval wraps the tree built so far, making it the left child; streamB
				// holds the newest right operand.
				RewriteRuleSubtreeStream streamB = new RewriteRuleSubtreeStream(adaptor, "rule b", (rightTerm != null) ? rightTerm.Tree : null);
				RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
				root = (CommonTree)adaptor.Nil();
				// NextToken takes operator tokens in the order they were added, one per iteration,
				// so each ImpOperatorNode carries its own Imp_ token.
				CommonTree child = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ImpOperatorNode(streamImp.NextToken()), (CommonTree)adaptor.Nil());
				adaptor.AddChild(child, streamRetval.NextTree());
				adaptor.AddChild(child, streamB.NextTree());
				adaptor.AddChild(root, child);
				retval.Tree = root;
			}
			// LT(-1) is the last token consumed, so the node spans from the first operand through
			// the last.
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				// RulePostProcessing reduces a nil root with one child to that child;
				// SetTokenBoundaries stamps the token range on the result.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
			// The error node covers everything from the rule's start to the last token consumed
			// before recovery.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), ex);
		}
		finally
		{
			if (!failed && state.backtracking > 0)
			{
				// Records this position's outcome under index 306 so later speculative attempts
				// can reuse it.
				Memoize(input, 306, startIndex);
			}
		}
		return retval;
	}

	/// <summary>
	/// Chooses untyped_name, reserved_name or special_form from the first token type. Whichever is
	/// parsed is wrapped in a SimpleNameExpressionNode.
	/// </summary>
	[GrammarRule("untyped_simple_name_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> untyped_simple_name_expression()
	{
		bool failed = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int startIndex = input.Index;
		CommonTree root = null;
		AstParserRuleReturnScope<CommonTree, IToken> untypedName = null;
		AstParserRuleReturnScope<CommonTree, IToken> reservedName = null;
		AstParserRuleReturnScope<CommonTree, IToken> specialForm = null;
		RewriteRuleSubtreeStream streamUntypedName = new RewriteRuleSubtreeStream(adaptor, "rule untyped_name");
		RewriteRuleSubtreeStream streamReservedName = new RewriteRuleSubtreeStream(adaptor, "rule reserved_name");
		RewriteRuleSubtreeStream streamSpecialForm = new RewriteRuleSubtreeStream(adaptor, "rule special_form");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 307))
			{
				return retval;
			}
			// Every case below either assigns alt or leaves the rule, so this initial value is
			// never used to choose a branch.
			int alt = 3;
			try
			{
				switch (input.LA(1))
				{
				case 9:
				case 40:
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
				case 77:
				case 96:
				case 132:
				case 165:
				case 186:
				case 187:
				case 213:
				case 279:
				case 322:
				case 325:
				case 334:
					alt = 2;
					break;
				case 10:
				case 12:
				case 15:
				case 23:
				case 24:
				case 53:
				case 88:
				case 120:
				case 123:
				case 135:
				case 144:
				case 158:
				case 189:
				case 193:
				case 197:
				case 214:
				case 215:
				case 216:
				case 217:
				case 219:
				case 226:
				case 252:
				case 258:
				case 278:
				case 280:
				case 295:
					alt = 1;
					break;
				case 16:
				case 48:
				case 163:
				case 164:
				case 185:
				case 352:
					alt = 3;
					break;
				// Token type 50 can start either of the first two forms. The predicate for
				// untyped_name is tried first, so it wins when both would succeed.
				case 50:
					input.LA(2);
					if (EvaluatePredicate(synpred429_VBA_fragment))
					{
						alt = 1;
						break;
					}
					if (EvaluatePredicate(synpred430_VBA_fragment))
					{
						alt = 2;
						break;
					}
					// Neither predicate matched. A speculative parse fails quietly; a real parse
					// throws for decision 267.
					if (state.backtracking > 0)
					{
						state.failed = true;
						return retval;
					}
					throw new NoViableAltException("", 267, 2, input, 2);
				// Token type 321 goes to reserved_name only if its predicate holds; otherwise
				// special_form is chosen with no further check.
				case 321:
					input.LA(2);
					if (EvaluatePredicate(synpred430_VBA_fragment))
					{
						alt = 2;
						break;
					}
					alt = 3;
					break;
				case 296:
				case 300:
				case 331:
				case 341:
				case 401:
					alt = 1;
					break;
				// Any other token cannot start a simple name expression.
				default:
					if (state.backtracking > 0)
					{
						state.failed = true;
						return retval;
					}
					throw new NoViableAltException("", 267, 0, input, 1);
				}
			}
			finally
			{
			}
			// All three branches wrap their child in a SimpleNameExpressionNode built with the
			// same argument, so later stages see one node shape whichever kind of name was parsed.
			switch (alt)
			{
			case 1:
				PushFollow(Follow._untyped_name_in_untyped_simple_name_expression19348);
				untypedName = untyped_name();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamUntypedName.Add(untypedName.Tree);
				}
				if (state.backtracking == 0)
				{
					retval.Tree = root;
					new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
					root = (CommonTree)adaptor.Nil();
					CommonTree untypedRoot = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.SimpleNameExpressionNode(308), (CommonTree)adaptor.Nil());
					adaptor.AddChild(untypedRoot, streamUntypedName.NextTree());
					adaptor.AddChild(root, untypedRoot);
					retval.Tree = root;
				}
				break;
			case 2:
				PushFollow(Follow._reserved_name_in_untyped_simple_name_expression19374);
				reservedName = reserved_name();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamReservedName.Add(reservedName.Tree);
				}
				if (state.backtracking == 0)
				{
					retval.Tree = root;
					new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
					root = (CommonTree)adaptor.Nil();
					CommonTree reservedRoot = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.SimpleNameExpressionNode(308), (CommonTree)adaptor.Nil());
					adaptor.AddChild(reservedRoot, streamReservedName.NextTree());
					adaptor.AddChild(root, reservedRoot);
					retval.Tree = root;
				}
				break;
			case 3:
				PushFollow(Follow._special_form_in_untyped_simple_name_expression19400);
				specialForm = special_form();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamSpecialForm.Add(specialForm.Tree);
				}
				if (state.backtracking == 0)
				{
					retval.Tree = root;
					new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
					root = (CommonTree)adaptor.Nil();
					CommonTree specialRoot = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.SimpleNameExpressionNode(308), (CommonTree)adaptor.Nil());
					adaptor.AddChild(specialRoot, streamSpecialForm.NextTree());
					adaptor.AddChild(root, specialRoot);
					retval.Tree = root;
				}
				break;
			}
			// As in imp_term, the stop token and boundaries are set only after one alternative has
			// succeeded.
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
			// The returned tree is an error node rather than a SimpleNameExpressionNode, so
			// callers that inspect node types must allow for it.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally
		{
			if (!failed && state.backtracking > 0)
			{
				// Memoised under index 307, separate from the other two rules, so their entries at
				// the same position never collide.
				Memoize(input, 307, startIndex);
			}
		}
		return retval;
	}

	/// <summary>
	/// Parses a typed_name and wraps it in the same SimpleNameExpressionNode as the untyped forms;
	/// the typed distinction survives only in the child subtree.
	/// </summary>
	[GrammarRule("typed_simple_name_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> typed_simple_name_expression()
	{
		bool failed = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int startIndex = input.Index;
		CommonTree root = null;
		AstParserRuleReturnScope<CommonTree, IToken> typedName = null;
		RewriteRuleSubtreeStream streamTypedName = new RewriteRuleSubtreeStream(adaptor, "rule typed_name");
		try
		{
			// Uses memo index 308, distinct from 306 and 307.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 308))
			{
				return retval;
			}
			PushFollow(Follow._typed_name_in_typed_simple_name_expression19435);
			typedName = typed_name();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				streamTypedName.Add(typedName.Tree);
			}
			if (state.backtracking == 0)
			{
				retval.Tree = root;
				new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
				root = (CommonTree)adaptor.Nil();
				// The wrapper is built from a nil root, so RulePostProcessing returns this node
				// itself rather than a list.
				CommonTree child = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.SimpleNameExpressionNode(308), (CommonTree)adaptor.Nil());
				adaptor.AddChild(child, streamTypedName.NextTree());
				adaptor.AddChild(root, child);
				retval.Tree = root;
			}
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
			// As in the other rules, recovery leaves an error node spanning the tokens consumed so
			// far.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), ex);
		}
		finally
		{
			if (!failed && state.backtracking > 0)
			{
				// Memoises the outcome under index 308 only for speculative parses that started
				// without a failure.
				Memoize(input, 308, startIndex);
			}
		}
		return retval;
	}
}
