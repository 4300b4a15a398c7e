/*
 * Recognises one item of a print statement's output list and turns it into a tree node.
 * output_clause peeks at the next token and hands off to spc_clause, tab_clause or
 * output_expression. spc_clause reads a count through spc_number, and both output_expression and
 * spc_number defer to expression. char_position separately recognises the two separator tokens.
 * All rules share the parser's state: while state.backtracking is above zero they build no trees,
 * report failure through state.failed instead of throwing, and memoize their outcome per start
 * index so a repeated speculative attempt at the same token is answered at once.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser
{
	/// <summary>
	/// Chooses among the three kinds of output item from one token of lookahead and never tries a
	/// second alternative, so the chosen sub-rule must succeed on its own.
	/// </summary>
	[GrammarRule("output_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> output_clause()
	{
		// Kept so the finally block does not memoize a result for a call that was already in a
		// failed state when it began.
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// Start is the first token this rule covers; together with Stop it becomes the token span
		// of the returned tree.
		retval.Start = input.LT(1);
		int output_clause_StartIndex = input.Index;
		CommonTree root_0 = null;
		AstParserRuleReturnScope<CommonTree, IToken> spc_clause1 = null;
		AstParserRuleReturnScope<CommonTree, IToken> tab_clause2 = null;
		AstParserRuleReturnScope<CommonTree, IToken> output_expression3 = null;
		try
		{
			// During speculation, a rule already tried at this index returns the earlier outcome
			// without parsing again.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 260))
			{
				return retval;
			}
			// The default of 3 is always overwritten, because every token not listed below reaches
			// the default branch and leaves the method.
			int alt = 3;
			int LA = input.LA(1);
			switch (LA)
			{
			case Spc_:
				alt = 1;
				break;
			// A token of type 340 routes to tab_clause; no second token is inspected before
			// committing.
			case 340:
				alt = 2;
				break;
			// These token types are the only ones that may begin a plain expression item here,
			// even if expression() itself would accept others.
			case 9: case 10: case 12: case 15: case 16: case 23: case 24:
			case 40: case 41: case 42: case 43: case 44: case 45: case 47: case 48: case 49:
			case 50: case 51: case 53: case 55: case 56: case 58: case 59: case 75: case 76: case 77:
			case 88: case 96:
			case 113: case 120:
			case 123: case 131: case 132: case 133: case 135:
			case 144: case 158: case 163: case 164: case 165: case 166:
			case 185: case 186: case 187: case 189: case 193: case 197:
			case 213: case 214: case 215: case 216: case 217: case 219: case 226: case 227:
			case 229: case 230: case 231: case 252:
			case 258: case 278: case 279: case 280:
			case 295: case 296:
			case 300: case 321: case 322: case 325:
			case 331: case 333: case 334: case 341: case 344: case 346: case 352: case 401:
			case 406: case 410:
			case 415: case 416:
				alt = 3;
				break;
			default:
				// When no alternative fits, a speculative caller sees only the failure flag, while
				// a committed parse throws NoViableAltException and the catch below turns it into
				// an error node.
				if (state.backtracking > 0)
				{
					state.failed = true;
					return retval;
				}
				throw new NoViableAltException("", 221, 0, input, 1);
			}

			switch (alt)
			{
			case 1:
				// Each branch starts a nil root and adds the sub-rule's tree to it, so
				// output_clause contributes no node of its own.
				root_0 = (CommonTree)adaptor.Nil();
				PushFollow(Follow._spc_clause_in_output_clause16145);
				spc_clause1 = spc_clause();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				// Trees are kept only in a committed parse; during speculation the sub-rule builds
				// no Tree to add.
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root_0, spc_clause1.Tree);
				}
				break;
			case 2:
				root_0 = (CommonTree)adaptor.Nil();
				PushFollow(Follow._tab_clause_in_output_clause16153);
				tab_clause2 = tab_clause();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root_0, tab_clause2.Tree);
				}
				break;
			case 3:
				root_0 = (CommonTree)adaptor.Nil();
				PushFollow(Follow._output_expression_in_output_clause16161);
				output_expression3 = output_expression();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root_0, output_expression3.Tree);
				}
				break;
			}

			// LT(-1) is the last token consumed, so for a one-token item Start and Stop are the
			// same token.
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				// RulePostProcessing collapses a nil root holding one child into that child, so
				// callers receive the sub-rule's tree directly.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			// Reports the error, skips tokens to resynchronise, and returns an error node spanning
			// from Start to the last consumed token, so parsing of the surrounding statement can
			// continue.
			ReportError(re);
			Recover(input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally
		{
			// Memoizing only during speculation lets a later committed parse still run and build
			// its trees.
			if (!failedOnEntry && state.backtracking > 0)
			{
				Memoize(input, 260, output_clause_StartIndex);
			}
		}
		return retval;
	}

	/// <summary>
	/// Recognises a separator between output items, which is either token T__419 or token T__414 on
	/// its own.
	/// </summary>
	[GrammarRule("char_position")]
	private AstParserRuleReturnScope<CommonTree, IToken> char_position()
	{
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int char_position_StartIndex = input.Index;
		CommonTree root_0 = null;
		IToken char_literal4 = null;
		IToken char_literal5 = null;
		CommonTree char_literal4_tree = null;
		CommonTree char_literal5_tree = null;
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 261))
			{
				return retval;
			}
			int alt = 2;
			int LA = input.LA(1);
			// Any other token is not a separator, and the caller gets a failure flag or an
			// exception as in output_clause.
			if (LA == T__419)
			{
				alt = 1;
			}
			else if (LA == T__414)
			{
				alt = 2;
			}
			else
			{
				if (state.backtracking > 0)
				{
					state.failed = true;
					return retval;
				}
				throw new NoViableAltException("", 222, 0, input, 1);
			}

			switch (alt)
			{
			case 1:
				root_0 = (CommonTree)adaptor.Nil();
				char_literal4 = (IToken)Match(input, T__419, Follow._419_in_char_position16178);
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					// Both tokens yield a CharPositionNode that holds the matched token, so later
					// stages can tell the two separators apart by its type.
					char_literal4_tree = new CharPositionNode(char_literal4);
					adaptor.AddChild(root_0, char_literal4_tree);
				}
				break;
			case 2:
				root_0 = (CommonTree)adaptor.Nil();
				char_literal5 = (IToken)Match(input, T__414, Follow._414_in_char_position16192);
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					char_literal5_tree = new CharPositionNode(char_literal5);
					adaptor.AddChild(root_0, char_literal5_tree);
				}
				break;
			}

			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally
		{
			if (!failedOnEntry && state.backtracking > 0)
			{
				Memoize(input, 261, char_position_StartIndex);
			}
		}
		return retval;
	}

	/// <summary>
	/// Wraps expression so that an output item has its own rule, its own memo entry and its own
	/// token span.
	/// </summary>
	[GrammarRule("output_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> output_expression()
	{
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int output_expression_StartIndex = input.Index;
		CommonTree root_0 = null;
		AstParserRuleReturnScope<CommonTree, IToken> expression6 = null;
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 262))
			{
				return retval;
			}
			root_0 = (CommonTree)adaptor.Nil();
			PushFollow(Follow._expression_in_output_expression16215);
			expression6 = expression();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				adaptor.AddChild(root_0, expression6.Tree);
			}

			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally
		{
			if (!failedOnEntry && state.backtracking > 0)
			{
				Memoize(input, 262, output_expression_StartIndex);
			}
		}
		return retval;
	}

	/// <summary>
	/// Parses Spc_, then T__410, a count and T__411, with ws at three places between them. It
	/// rewrites the match into a SpcClauseNode rooted at the Spc_ token, with the count's tree as
	/// its only child.
	/// </summary>
	[GrammarRule("spc_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> spc_clause()
	{
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int spc_clause_StartIndex = input.Index;
		CommonTree root_0 = null;
		IToken Spc_7 = null;
		IToken char_literal9 = null;
		IToken char_literal13 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws8 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws10 = null;
		AstParserRuleReturnScope<CommonTree, IToken> spc_number11 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws12 = null;
		// The rewrite streams collect matched tokens and subtrees in order, so the tree can be
		// rebuilt in a different shape once the whole clause has matched.
		RewriteRuleTokenStream stream_Spc_ = new RewriteRuleTokenStream(adaptor, "token Spc_");
		RewriteRuleTokenStream stream_410 = new RewriteRuleTokenStream(adaptor, "token 410");
		RewriteRuleTokenStream stream_411 = new RewriteRuleTokenStream(adaptor, "token 411");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_spc_number = new RewriteRuleSubtreeStream(adaptor, "rule spc_number");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 263))
			{
				return retval;
			}
			// Each step below returns at once if the step before it set state.failed, leaving
			// retval without a tree.
			Spc_7 = (IToken)Match(input, Spc_, Follow._Spc__in_spc_clause16232);
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				stream_Spc_.Add(Spc_7);
			}

			// All three ws calls are unconditional, and the whitespace they match is consumed but
			// left out of the rewritten tree.
			PushFollow(Follow._ws_in_spc_clause16234);
			ws8 = ws();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				stream_ws.Add(ws8.Tree);
			}

			char_literal9 = (IToken)Match(input, T__410, Follow._410_in_spc_clause16236);
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				stream_410.Add(char_literal9);
			}

			PushFollow(Follow._ws_in_spc_clause16238);
			ws10 = ws();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				stream_ws.Add(ws10.Tree);
			}

			// The count may be any expression, and its value is not checked here, so limits on it
			// are left to later stages.
			PushFollow(Follow._spc_number_in_spc_clause16240);
			spc_number11 = spc_number();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				stream_spc_number.Add(spc_number11.Tree);
			}

			PushFollow(Follow._ws_in_spc_clause16242);
			ws12 = ws();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				stream_ws.Add(ws12.Tree);
			}

			// The clause must end with T__411; without it, Match raises an error or sets the
			// failure flag, and no SpcClauseNode is built.
			char_literal13 = (IToken)Match(input, T__411, Follow._411_in_spc_clause16244);
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				stream_411.Add(char_literal13);
			}

			// Example: the tokens Spc_, T__410, the expression 3 and T__411 give
			// SpcClauseNode(Spc_) with the tree for 3 as its child. The T__410, T__411 and ws
			// entries collected above never reach the tree.
			if (state.backtracking == 0)
			{
				retval.Tree = root_0;
				root_0 = (CommonTree)adaptor.Nil();
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// BecomeRoot makes the new SpcClauseNode the parent of the empty root_1, so the
				// clause becomes one node rather than a flat list.
				root_1 = (CommonTree)adaptor.BecomeRoot(new SpcClauseNode(stream_Spc_.NextToken()), root_1);
				adaptor.AddChild(root_1, stream_spc_number.NextTree());
				adaptor.AddChild(root_0, root_1);
				retval.Tree = root_0;
			}

			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally
		{
			if (!failedOnEntry && state.backtracking > 0)
			{
				Memoize(input, 263, spc_clause_StartIndex);
			}
		}
		return retval;
	}

	/// <summary>
	/// Wraps expression as the count of a spc clause, giving it a separate memo entry and token
	/// span.
	/// </summary>
	[GrammarRule("spc_number")]
	private AstParserRuleReturnScope<CommonTree, IToken> spc_number()
	{
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int spc_number_StartIndex = input.Index;
		CommonTree root_0 = null;
		AstParserRuleReturnScope<CommonTree, IToken> expression14 = null;
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 264))
			{
				return retval;
			}
			root_0 = (CommonTree)adaptor.Nil();
			PushFollow(Follow._expression_in_spc_number16282);
			expression14 = expression();
			PopFollow();
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				adaptor.AddChild(root_0, expression14.Tree);
			}

			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally
		{
			if (!failedOnEntry && state.backtracking > 0)
			{
				Memoize(input, 264, spc_number_StartIndex);
			}
		}
		return retval;
	}
}
