/*
 * Recognises a Name statement that renames a file, along with the expression rules beneath it.
 * Each method is a recursive-descent rule that reads tokens from input, picks an alternative by
 * lookahead and calls its sub-rules. It returns an AST in an AstParserRuleReturnScope. expression
 * chooses between value, l-expression and input-function forms, and factor makes the same kind of
 * choice for an operand; factor passes value-like operands to value_factor, and value_expression
 * hands straight on to imp_term. All rules share parser state: state.backtracking decides whether
 * trees are built, state.failed unwinds a failed speculative parse, and while speculating each
 * rule memoizes its outcome per start index so a repeated attempt is skipped.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser
{
	/// <summary>
	/// Parses "Name path As path" and rewrites the result into a single NameStatementNode, rooted
	/// on the first token, whose two children are the path_name trees in source order. For "Name a
	/// As b" the tree is NameStatementNode(a, b). The three ws subtrees are collected into
	/// streamWs, but the rewrite never emits them, so whitespace leaves no trace in the tree.
	/// </summary>
	[GrammarRule("name_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> name_statement()
	{
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		// failed and index record the state on entry, so the finally block can memoize this
		// attempt under the position where it began.
		bool failed = state.failed;
		int index = input.Index;
		CommonTree root = null;
		IToken nameToken;
		IToken asToken;
		AstParserRuleReturnScope<CommonTree, IToken> ws1 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> pathName1 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws2 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws3 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> pathName2 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		// The rewrite streams hold matched tokens and subtrees in the order they were added, and
		// NextToken and NextTree hand them back in that order. This ordering is why the first
		// path_name becomes the first child.
		RewriteRuleTokenStream streamName = new RewriteRuleTokenStream(adaptor, "token Name_");
		RewriteRuleTokenStream streamAs = new RewriteRuleTokenStream(adaptor, "token As_");
		RewriteRuleSubtreeStream streamWs = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream streamPathName = new RewriteRuleSubtreeStream(adaptor, "rule path_name");
		try
		{
			// While speculating, a rule already recorded at this start index returns at once.
			// ANTLR's AlreadyParsedRule either marks the attempt failed or skips past the input
			// the earlier success consumed.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 278))
			{
				return retval;
			}
			// Token type 226 must come first. During backtracking a mismatch sets state.failed
			// instead of throwing, so every step below is followed by a failed check that unwinds
			// immediately.
			nameToken = (IToken)Match(input, 226, VBAParser.Follow._Name__in_name_statement16889);
			if (state.failed)
			{
				return retval;
			}
			// Tokens and trees are collected only when not speculating, so a backtracking probe
			// consumes input but builds nothing.
			if (state.backtracking == 0)
			{
				streamName.Add(nameToken);
			}
			// PushFollow and PopFollow bracket each sub-rule so that error recovery knows which
			// tokens may legally follow it.
			PushFollow(VBAParser.Follow._ws_in_name_statement16891);
			ws1 = ws();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				streamWs.Add(ws1.Tree);
			}
			PushFollow(VBAParser.Follow._path_name_in_name_statement16893);
			pathName1 = path_name();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				streamPathName.Add(pathName1.Tree);
			}
			PushFollow(VBAParser.Follow._ws_in_name_statement16895);
			ws2 = ws();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				streamWs.Add(ws2.Tree);
			}
			// Token type 17 must sit between the two paths, with whitespace parsed on each side of
			// it.
			asToken = (IToken)Match(input, 17, VBAParser.Follow._As__in_name_statement16897);
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				streamAs.Add(asToken);
			}
			PushFollow(VBAParser.Follow._ws_in_name_statement16899);
			ws3 = ws();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				streamWs.Add(ws3.Tree);
			}
			PushFollow(VBAParser.Follow._path_name_in_name_statement16901);
			pathName2 = path_name();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				streamPathName.Add(pathName2.Tree);
			}
			// The rewrite discards the plain tree and starts from a fresh nil root that receives
			// exactly one NameStatementNode.
			if (state.backtracking == 0)
			{
				retval.Tree = root;
				RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
				root = (CommonTree)adaptor.Nil();
				CommonTree nameRoot = (CommonTree)adaptor.Nil();
				// BecomeRoot makes the new node the parent of the empty nil list, which yields a
				// bare node ready to take the two path children.
				nameRoot = (CommonTree)adaptor.BecomeRoot(new NameStatementNode(streamName.NextToken()), nameRoot);
				adaptor.AddChild(nameRoot, streamPathName.NextTree());
				adaptor.AddChild(nameRoot, streamPathName.NextTree());
				adaptor.AddChild(root, nameRoot);
				retval.Tree = root;
			}
			// Stop is the last token consumed, so the token boundaries set below span from the
			// first token through the end of the second path.
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				// ANTLR's RulePostProcessing collapses a nil root that has a single child into
				// that child, so callers receive the NameStatementNode itself.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
			return retval;
		}
		catch (RecognitionException re)
		{
			// On a syntax error the rule reports it, resynchronises the input and returns an error
			// node covering the rule's start through the last token consumed. The caller therefore
			// still receives a tree and parsing goes on.
			ReportError(re);
			Recover(input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			return retval;
		}
		finally
		{
			// Only speculative attempts that did not begin in a failed state are memoized. The
			// outcome, success or failure, is stored under rule 278 at the start index.
			if (!failed && state.backtracking > 0)
			{
				Memoize(input, 278, index);
			}
		}
	}

	/// <summary>
	/// Chooses the value, l-expression or input-function form of an expression. The choice comes
	/// from a prediction DFA, because the forms cannot be told apart by the first token alone. The
	/// chosen sub-rule's tree is added to a nil root and then passed up unchanged.
	/// </summary>
	[GrammarRule("expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> expression()
	{
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		bool failed = state.failed;
		int index = input.Index;
		CommonTree root = null;
		AstParserRuleReturnScope<CommonTree, IToken> valueExpression = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> lExpression = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> inputFunction = default(AstParserRuleReturnScope<CommonTree, IToken>);
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 279))
			{
				return retval;
			}
			int alt = 3;
			try
			{
				// The prediction replaces the default of 3. A prediction failure propagates to the
				// outer handler, which reports it and returns an error node.
				alt = dfa229.Predict(input);
			}
			catch (NoViableAltException)
			{
				throw;
			}
			switch (alt)
			{
			// Value expressions: the operator chain that starts at imp_term.
			case 1:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._value_expression_in_expression16932);
				valueExpression = value_expression();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, valueExpression.Tree);
				}
				break;
			// L-expressions.
			case 2:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._l_expression_in_expression16940);
				lExpression = l_expression();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, lExpression.Tree);
				}
				break;
			// Input functions.
			case 3:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._input_function_in_expression16948);
				inputFunction = input_function();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, inputFunction.Tree);
				}
				break;
			}
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
			return retval;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			return retval;
		}
		finally
		{
			// Records this attempt under rule 279 so that a later backtrack from the same index
			// skips the DFA and the sub-rule.
			if (!failed && state.backtracking > 0)
			{
				Memoize(input, 279, index);
			}
		}
	}

	/// <summary>
	/// Chooses the operand form of an expression from the next token. Only two token types need a
	/// syntactic predicate; the alternative order here is value_factor, input_function, then
	/// l_expression.
	/// </summary>
	[GrammarRule("factor")]
	private AstParserRuleReturnScope<CommonTree, IToken> factor()
	{
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		bool failed = state.failed;
		int index = input.Index;
		CommonTree root = null;
		AstParserRuleReturnScope<CommonTree, IToken> valueFactor = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> inputFunction = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> lExpression = default(AstParserRuleReturnScope<CommonTree, IToken>);
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 280))
			{
				return retval;
			}
			int alt = 3;
			// The alternative 1 token set is exactly the union of the tokens value_factor switches
			// on, 14 in all, so every token routed there has a matching alternative in
			// value_factor.
			switch (input.LA(1))
			{
			case 75:
			case 113:
			case 131:
			case 133:
			case 166:
			case 227:
			case 229:
			case 230:
			case 231:
			case 333:
			case 344:
			case 346:
			case 410:
			case 415:
				alt = 1;
				break;
			// Token types 163 and 164 can begin either an input_function or an l_expression.
			// synpred367 trial-parses ahead without building trees: if it succeeds, input_function
			// is chosen, and otherwise the token goes to l_expression.
			case 163:
			case 164:
				input.LA(2);
				if (EvaluatePredicate(synpred367_VBA_fragment))
				{
					alt = 2;
					break;
				}
				alt = 3;
				break;
			// Each of these token types can start only an l_expression here.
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
			case 77:
			case 88:
			case 96:
			case 120:
			case 123:
			case 132:
			case 135:
			case 144:
			case 158:
			case 165:
			case 185:
			case 186:
			case 187:
			case 189:
			case 193:
			case 197:
			case 213:
			case 214:
			case 215:
			case 216:
			case 217:
			case 219:
			case 226:
			case 252:
			case 258:
			case 278:
			case 279:
			case 280:
			case 295:
			case 296:
			case 300:
			case 321:
			case 322:
			case 325:
			case 331:
			case 334:
			case 341:
			case 352:
			case 401:
			case 406:
			case 416:
				alt = 3;
				break;
			// An unlisted token fails quietly while backtracking so the caller can try another
			// path. Otherwise it raises NoViableAltException for decision 230, which the catch
			// below reports and turns into an error node.
			default:
				if (state.backtracking > 0)
				{
					state.failed = true;
					return retval;
				}
				throw new NoViableAltException("", 230, 0, input, 1);
			}
			switch (alt)
			{
			case 1:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._value_factor_in_factor16965);
				valueFactor = value_factor();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, valueFactor.Tree);
				}
				break;
			case 2:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._input_function_in_factor16973);
				inputFunction = input_function();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, inputFunction.Tree);
				}
				break;
			case 3:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._l_expression_in_factor16981);
				lExpression = l_expression();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, lExpression.Tree);
				}
				break;
			}
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
			return retval;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			return retval;
		}
		finally
		{
			// Records this attempt under rule 280 at the start index.
			if (!failed && state.backtracking > 0)
			{
				Memoize(input, 280, index);
			}
		}
	}

	/// <summary>
	/// Passes straight to imp_term and consumes no tokens of its own. The nil root holding
	/// imp_term's tree collapses back to that tree in post-processing.
	/// </summary>
	[GrammarRule("value_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> value_expression()
	{
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		bool failed = state.failed;
		int index = input.Index;
		CommonTree root = null;
		AstParserRuleReturnScope<CommonTree, IToken> impTerm = default(AstParserRuleReturnScope<CommonTree, IToken>);
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 281))
			{
				return retval;
			}
			root = (CommonTree)adaptor.Nil();
			PushFollow(VBAParser.Follow._imp_term_in_value_expression17000);
			impTerm = imp_term();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				adaptor.AddChild(root, impTerm.Tree);
			}
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
			return retval;
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			return retval;
		}
		finally
		{
			if (!failed && state.backtracking > 0)
			{
				// Records this attempt under rule 281 so that a repeated speculative call skips
				// the whole operator chain.
				Memoize(input, 281, index);
			}
		}
	}

	/// <summary>
	/// Selects one of six value forms from a single token of lookahead, with no predicates. Token
	/// 410 leads to parenthesized_expression, 346 to typeof_is_expression, 227 to new_expression,
	/// 415 to unary_minus_factor and 229 to not_factor, and nine further token types lead to
	/// literal_expression.
	/// </summary>
	[GrammarRule("value_factor")]
	private AstParserRuleReturnScope<CommonTree, IToken> value_factor()
	{
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		bool failed = state.failed;
		int index = input.Index;
		CommonTree root = null;
		AstParserRuleReturnScope<CommonTree, IToken> parenthesizedExpression = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> typeofIsExpression = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> newExpression = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> unaryMinusFactor = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> notFactor = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> literalExpression = default(AstParserRuleReturnScope<CommonTree, IToken>);
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 282))
			{
				return retval;
			}
			int alt = 6;
			switch (input.LA(1))
			{
			case 410:
				alt = 1;
				break;
			case 346:
				alt = 2;
				break;
			case 227:
				alt = 3;
				break;
			case 415:
				alt = 4;
				break;
			case 229:
				alt = 5;
				break;
			case 75:
			case 113:
			case 131:
			case 133:
			case 166:
			case 230:
			case 231:
			case 333:
			case 344:
				alt = 6;
				break;
			// Any other token fails quietly while backtracking, or else throws
			// NoViableAltException for decision 231.
			default:
				if (state.backtracking > 0)
				{
					state.failed = true;
					return retval;
				}
				throw new NoViableAltException("", 231, 0, input, 1);
			}
			switch (alt)
			{
			case 1:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._parenthesized_expression_in_value_factor17017);
				parenthesizedExpression = parenthesized_expression();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, parenthesizedExpression.Tree);
				}
				break;
			case 2:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._typeof_is_expression_in_value_factor17025);
				typeofIsExpression = typeof_is_expression();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, typeofIsExpression.Tree);
				}
				break;
			case 3:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._new_expression_in_value_factor17033);
				newExpression = new_expression();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, newExpression.Tree);
				}
				break;
			case 4:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._unary_minus_factor_in_value_factor17041);
				unaryMinusFactor = unary_minus_factor();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, unaryMinusFactor.Tree);
				}
				break;
			case 5:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._not_factor_in_value_factor17049);
				notFactor = not_factor();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, notFactor.Tree);
				}
				break;
			case 6:
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._literal_expression_in_value_factor17057);
				literalExpression = literal_expression();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, literalExpression.Tree);
				}
				break;
			}
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
			return retval;
		}
		catch (RecognitionException re)
		{
			// Errors are handled as in the other rules: report, resynchronise, then return an
			// error node spanning the tokens consumed.
			ReportError(re);
			Recover(input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			return retval;
		}
		finally
		{
			if (!failed && state.backtracking > 0)
			{
				// Records this attempt under rule 282 at the start index.
				Memoize(input, 282, index);
			}
		}
	}
}
