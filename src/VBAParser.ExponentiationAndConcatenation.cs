/*
 * Two rule methods of the same parser turn an operand followed by zero or more "ws operator ws
 * operand" repetitions into a left-nested tree, where each repetition wraps the tree built so far
 * and the new operand under a fresh operator node made from the matched token. Both rely on shared
 * parser state. While state.backtracking is above zero they build no trees: they consult the memo
 * to skip an attempt already made at this input index, and they record each attempt on exit. At
 * backtracking zero they build trees and stamp token boundaries. Recognition errors are reported,
 * recovered from and replaced by an error node.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Misc;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

using Antlr.Runtime.Tree;
using Hashtable = System.Collections.Generic.Dictionary<object, object>;
using sdict = System.Collections.Generic.Dictionary<string, object>;

using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser
{
	// $ANTLR start "exponentiation_term"
	// exponentiation_term : factor ( ws '^' ws factor )* -> left-nested ^( ExponentiationOperator ... )
	[GrammarRule("exponentiation_term")]
	private AstParserRuleReturnScope<CommonTree, IToken> exponentiation_term()
	{
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		// The finally block records an attempt only if the rule started without a pending failure,
		// so a failure carried in from a caller is not stored as this rule's result.
		bool failedOnEntry = state.failed;

		// The memo is keyed on this index, so it is read before any token is consumed.
		int exponentiation_term_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken char_literal996 = null;
		AstParserRuleReturnScope<CommonTree, IToken> factor994 = null;
		AstParserRuleReturnScope<CommonTree, IToken> factor997 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws995 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws998 = null;

		var stream_427 = new RewriteRuleTokenStream(adaptor,"token 427");
		var stream_factor = new RewriteRuleSubtreeStream(adaptor,"rule factor");
		var stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try
		{
			// While backtracking, an attempt already recorded at this index lets the rule return
			// at once, with no tree, instead of parsing again.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 297)) 
			{
				return retval;
			}
			{
			PushFollow(Follow._factor_in_exponentiation_term18188);
			factor994 = factor();
			PopFollow();
			// A failed sub-rule during backtracking returns immediately with an empty result; the
			// caller sees state.failed and abandons its own alternative.
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) stream_factor.Add(factor994.Tree);

			// -> factor
			if ( state.backtracking == 0 ) {

			retval.Tree = root_0;
			 // The first operand alone becomes the current tree, so input with no operator yields
			 // just the factor's tree.
			 RewriteRuleSubtreeStream stream_a = new RewriteRuleSubtreeStream(adaptor, "rule a", factor994!=null ? factor994.Tree : default(CommonTree));

			root_0 = (CommonTree)adaptor.Nil();
			adaptor.AddChild(root_0, stream_a.NextTree());

			retval.Tree = root_0;}

			// ( ws '^' ws factor )*
			while (true)
			{
				int alt252=2;
				try
				{
					// The prediction decides whether another "ws '^' ws factor" group follows. A
					// result of 1 continues the loop and anything else ends it; a
					// NoViableAltException rises to the outer catch.
					alt252 = dfa252.Predict(input);
				}
				catch (NoViableAltException)
				{
					throw;
				}
				if (alt252 != 1)
				{
					break;
				}

				// ws '^' ws factor
				{
				PushFollow(Follow._ws_in_exponentiation_term18203);
				ws995 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws995.Tree);

				// A mismatch here sets state.failed while backtracking, and the rule returns
				// before building anything.
				char_literal996 = (IToken)Match(input,427,Follow._427_in_exponentiation_term18205); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_427.Add(char_literal996);

				PushFollow(Follow._ws_in_exponentiation_term18207);
				ws998 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws998.Tree);

				PushFollow(Follow._factor_in_exponentiation_term18211);
				factor997 = factor();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_factor.Add(factor997.Tree);

				// -> ^( ExponentiationOperator exponentiation_term factor )
				if ( state.backtracking == 0 ) {

				retval.Tree = root_0;
				 RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(adaptor, "rule b", factor997!=null ? factor997.Tree : default(CommonTree));
				 // stream_retval wraps the whole tree built so far, so it becomes the left child
				 // and the new factor the right. For a ^ b ^ c, the first pass gives ^(a b) and
				 // the second gives ^(^(a b) c), which is (a^b)^c.
				 RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : default(CommonTree));

				root_0 = (CommonTree)adaptor.Nil();
				{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					// The new ExponentiationOperatorNode, built from the matched token, becomes
					// the root of root_1.
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ExponentiationOperatorNode(stream_427.NextToken()), root_1);
					adaptor.AddChild(root_1, stream_retval.NextTree());
					adaptor.AddChild(root_1, stream_b.NextTree());
					adaptor.AddChild(root_0, root_1);
				}

				// Storing the nested tree in retval.Tree is what lets the next iteration take it
				// as its left operand.
				retval.Tree = root_0;}
				}
			}

			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}

		}

		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			// After reporting the error and resynchronising, the rule returns an error node
			// spanning from its start token to the last consumed token, rather than a null tree.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

		}
		finally
		{
			// Runs on every exit, including early returns, so later backtracking at the same index
			// reuses this outcome, whether a success or a failure.
			if ( !failedOnEntry && state.backtracking > 0 ) { Memoize(input, 297, exponentiation_term_StartIndex); }
		}
		return retval;
	}
	// $ANTLR end "exponentiation_term"

	// $ANTLR start "concatenation_term"
	// concatenation_term : additive_term ( ws '&' ws additive_term )* -> left-nested ^( ConcatenationOperator ... )
	[GrammarRule("concatenation_term")]
	private AstParserRuleReturnScope<CommonTree, IToken> concatenation_term()
	{
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		bool failedOnEntry = state.failed;

		int concatenation_term_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken char_literal1047 = null;
		AstParserRuleReturnScope<CommonTree, IToken> additive_term1045 = null;
		AstParserRuleReturnScope<CommonTree, IToken> additive_term1048 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws1046 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws1049 = null;

		var stream_409 = new RewriteRuleTokenStream(adaptor,"token 409");
		var stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		var stream_additive_term = new RewriteRuleSubtreeStream(adaptor,"rule additive_term");
		try
		{
			// Same memo check as the exponent rule, under this rule's own index.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 298)) 
			{
				return retval;
			}
			{
			PushFollow(Follow._additive_term_in_concatenation_term18253);
			// Each operand is a whole additive term, so the '&' operator groups looser than the
			// additive operators.
			additive_term1045 = additive_term();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) stream_additive_term.Add(additive_term1045.Tree);

			// -> additive_term
			if ( state.backtracking == 0 ) {

			retval.Tree = root_0;
			 RewriteRuleSubtreeStream stream_a = new RewriteRuleSubtreeStream(adaptor, "rule a", additive_term1045!=null ? additive_term1045.Tree : default(CommonTree));

			root_0 = (CommonTree)adaptor.Nil();
			adaptor.AddChild(root_0, stream_a.NextTree());

			retval.Tree = root_0;}

			// ( ws '&' ws additive_term )*
			while (true)
			{
				int alt253=2;
				try
				{
					// Prediction decides whether another "ws '&' ws additive_term" group follows;
					// any result other than 1 ends the chain.
					alt253 = dfa253.Predict(input);
				}
				catch (NoViableAltException)
				{
					throw;
				}
				if (alt253 != 1)
				{
					break;
				}

				// ws '&' ws additive_term
				{
				PushFollow(Follow._ws_in_concatenation_term18268);
				ws1046 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws1046.Tree);

				char_literal1047 = (IToken)Match(input,409,Follow._409_in_concatenation_term18270); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_409.Add(char_literal1047);

				PushFollow(Follow._ws_in_concatenation_term18272);
				ws1049 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws1049.Tree);

				PushFollow(Follow._additive_term_in_concatenation_term18276);
				additive_term1048 = additive_term();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_additive_term.Add(additive_term1048.Tree);

				// -> ^( ConcatenationOperator concatenation_term additive_term )
				if ( state.backtracking == 0 ) {

				retval.Tree = root_0;
				 RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(adaptor, "rule b", additive_term1048!=null ? additive_term1048.Tree : default(CommonTree));
				 // The tree built so far becomes the left child. For x & y & z this gives &(&(x y)
				 // z), concatenating left to right.
				 RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : default(CommonTree));

				root_0 = (CommonTree)adaptor.Nil();
				{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					// Each '&' token produces its own ConcatenationOperatorNode, so every level of
					// nesting carries the position of its own operator.
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ConcatenationOperatorNode(stream_409.NextToken()), root_1);
					adaptor.AddChild(root_1, stream_retval.NextTree());
					adaptor.AddChild(root_1, stream_b.NextTree());
					adaptor.AddChild(root_0, root_1);
				}

				retval.Tree = root_0;}
				}
			}

			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				// Boundaries cover every operand and operator consumed, from the first additive
				// term to the last.
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}

		}

		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			// An error node replaces any partial chain, so the caller gets no half-built
			// concatenation.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

		}
		finally
		{
			// Records this start index under the concatenation rule's memo entry, whatever the
			// outcome.
			if ( !failedOnEntry && state.backtracking > 0 ) { Memoize(input, 298, concatenation_term_StartIndex); }
		}
		return retval;
	}
	// $ANTLR end "concatenation_term"
}
