/*
 * Parses the left side of an expression as a head, then any number of postfix steps, then an
 * optional type suffix. Each step wraps the tree built so far, so the leftmost step ends up nested
 * deepest. l_expression calls l_expression_head first, then loops on dfa234 predictions, and calls
 * key_access for dictionary-style steps. Both rules build trees only when state.backtracking is
 * zero. While backtracking, they memoize each outcome by start index, so a repeated attempt at the
 * same position returns at once.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser
{
	/// <summary>
	/// Returns a tree whose root is the outermost step. For example, a head h followed by a member
	/// step m and then an index step a gives (153 (201 h m) a).
	/// </summary>
	[GrammarRule("l_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> l_expression()
	{
		// Saved so that the finally block memoizes only attempts that did not start in a failed
		// state.
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		// The input index at entry is the memo key for rule 283 in the finally block.
		int startIndex = input.Index;
		CommonTree root = null;
		IToken token416 = null;
		IToken token410 = null;
		IToken token411 = null;
		IToken typedToken410 = null;
		IToken typedToken411 = null;
		RewriteRuleTokenStream stream416 = new RewriteRuleTokenStream(adaptor, "token 416");
		RewriteRuleTokenStream stream410 = new RewriteRuleTokenStream(adaptor, "token 410");
		RewriteRuleTokenStream stream411 = new RewriteRuleTokenStream(adaptor, "token 411");
		RewriteRuleSubtreeStream streamLExpressionHead = new RewriteRuleSubtreeStream(adaptor, "rule l_expression_head");
		RewriteRuleSubtreeStream streamLc = new RewriteRuleSubtreeStream(adaptor, "rule lc");
		RewriteRuleSubtreeStream streamWs = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream streamUntypedUnrestrictedName = new RewriteRuleSubtreeStream(adaptor, "rule untyped_unrestricted_name");
		RewriteRuleSubtreeStream streamArgumentList = new RewriteRuleSubtreeStream(adaptor, "rule argument_list");
		RewriteRuleSubtreeStream streamKeyAccess = new RewriteRuleSubtreeStream(adaptor, "rule key_access");
		// Of these collectors, only the type-suffix stream is read back by the rewrites below,
		// through NextTree in both suffix alternatives.
		RewriteRuleSubtreeStream streamTypeSuffix = new RewriteRuleSubtreeStream(adaptor, "rule type_suffix");
		try
		{
			// While backtracking, a memo hit returns at once. The ANTLR runtime's
			// AlreadyParsedRule either sets state.failed or skips the input past the earlier
			// match.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 283))
			{
				return retval;
			}
			// The follow set pushed here is what error recovery uses if the head fails to match.
			PushFollow(VBAParser.Follow._l_expression_head_in_l_expression17082);
			AstParserRuleReturnScope<CommonTree, IToken> head = l_expression_head();
			PopFollow();
			// While backtracking, sub-rules signal failure through this flag rather than by
			// throwing. Every call is followed by this check, and the method returns with no tree
			// built.
			if (state.failed)
			{
				return retval;
			}
			if (state.backtracking == 0)
			{
				streamLExpressionHead.Add(head.Tree);
			}
			// The first rewrite makes root a nil node holding only the head tree, so the loop
			// always has a current tree to wrap.
			if (state.backtracking == 0)
			{
				retval.Tree = root;
				RewriteRuleSubtreeStream streamA = new RewriteRuleSubtreeStream(adaptor, "rule a", (head != null) ? head.Tree : null);
				new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
				root = (CommonTree)adaptor.Nil();
				adaptor.AddChild(root, streamA.NextTree());
				retval.Tree = root;
			}
			// The loop repeats until dfa234 predicts something other than 1, 2 or 3.
			bool more = true;
			while (more)
			{
				// 4 is the exit value, and Predict overwrites it.
				int alt = 4;
				try
				{
					// A NoViableAltException from the prediction is rethrown to the outer
					// RecognitionException handler, which reports the error and recovers.
					alt = dfa234.Predict(input);
				}
				catch (NoViableAltException)
				{
					throw;
				}
				switch (alt)
				{
				case 1:
				{
					// The optional lc rule is tried only when the next token type is 191;
					// otherwise matching goes straight to token 416.
					if (input.LA(1) == LineContinuation)
					{
						PushFollow(VBAParser.Follow._lc_in_l_expression17095);
						AstParserRuleReturnScope<CommonTree, IToken> lc1 = lc();
						PopFollow();
						if (state.failed)
						{
							return retval;
						}
						if (state.backtracking == 0)
						{
							streamLc.Add(lc1.Tree);
						}
					}
					// Match consumes the expected token. While backtracking, a mismatch sets
					// state.failed instead of throwing.
					token416 = (IToken)Match(input, 416, VBAParser.Follow._416_in_l_expression17098);
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						stream416.Add(token416);
					}
					PushFollow(VBAParser.Follow._ws_in_l_expression17100);
					AstParserRuleReturnScope<CommonTree, IToken> ws1 = ws();
					PopFollow();
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						streamWs.Add(ws1.Tree);
					}
					PushFollow(VBAParser.Follow._untyped_unrestricted_name_in_l_expression17104);
					AstParserRuleReturnScope<CommonTree, IToken> memberName = untyped_unrestricted_name();
					PopFollow();
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						streamUntypedUnrestrictedName.Add(memberName.Tree);
					}
					// Wraps the current tree as the first child of a new
					// MemberAccessExpressionNode(201), with the member name as the second child.
					// For example, head h then name m gives (201 h m), and a further name n gives
					// (201 (201 h m) n).
					if (state.backtracking == 0)
					{
						// retval.Tree is assigned before streamRetval is created, so that stream
						// yields the tree built by the previous steps.
						retval.Tree = root;
						RewriteRuleSubtreeStream streamB = new RewriteRuleSubtreeStream(adaptor, "rule b", (memberName != null) ? memberName.Tree : null);
						RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
						root = (CommonTree)adaptor.Nil();
						CommonTree memberAccessRoot = (CommonTree)adaptor.Nil();
						memberAccessRoot = (CommonTree)adaptor.BecomeRoot(new MemberAccessExpressionNode(201), memberAccessRoot);
						adaptor.AddChild(memberAccessRoot, streamRetval.NextTree());
						adaptor.AddChild(memberAccessRoot, streamB.NextTree());
						adaptor.AddChild(root, memberAccessRoot);
						retval.Tree = root;
					}
					break;
				}
				// An index step is token 410, optional whitespace, an argument list, optional
				// whitespace and token 411.
				case 2:
				{
					if (input.LA(1) == LineContinuation)
					{
						PushFollow(VBAParser.Follow._lc_in_l_expression17140);
						AstParserRuleReturnScope<CommonTree, IToken> lc2 = lc();
						PopFollow();
						if (state.failed)
						{
							return retval;
						}
						if (state.backtracking == 0)
						{
							streamLc.Add(lc2.Tree);
						}
					}
					token410 = (IToken)Match(input, 410, VBAParser.Follow._410_in_l_expression17143);
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						stream410.Add(token410);
					}
					PushFollow(VBAParser.Follow._ws_in_l_expression17145);
					AstParserRuleReturnScope<CommonTree, IToken> ws2 = ws();
					PopFollow();
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						streamWs.Add(ws2.Tree);
					}
					PushFollow(VBAParser.Follow._argument_list_in_l_expression17149);
					AstParserRuleReturnScope<CommonTree, IToken> arguments = argument_list();
					PopFollow();
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						streamArgumentList.Add(arguments.Tree);
					}
					PushFollow(VBAParser.Follow._ws_in_l_expression17151);
					AstParserRuleReturnScope<CommonTree, IToken> ws3 = ws();
					PopFollow();
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						streamWs.Add(ws3.Tree);
					}
					token411 = (IToken)Match(input, 411, VBAParser.Follow._411_in_l_expression17153);
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						stream411.Add(token411);
					}
					// Builds (153 current arguments) with an IndexExpressionNode, in the same
					// wrap-the-current-tree way as the member step.
					if (state.backtracking == 0)
					{
						retval.Tree = root;
						RewriteRuleSubtreeStream streamB = new RewriteRuleSubtreeStream(adaptor, "rule b", (arguments != null) ? arguments.Tree : null);
						RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
						root = (CommonTree)adaptor.Nil();
						CommonTree indexRoot = (CommonTree)adaptor.Nil();
						indexRoot = (CommonTree)adaptor.BecomeRoot(new IndexExpressionNode(153), indexRoot);
						adaptor.AddChild(indexRoot, streamRetval.NextTree());
						adaptor.AddChild(indexRoot, streamB.NextTree());
						adaptor.AddChild(root, indexRoot);
						retval.Tree = root;
					}
					break;
				}
				// A dictionary-style step is key_access followed directly by a name, with no ws
				// rule between them.
				case 3:
				{
					PushFollow(VBAParser.Follow._key_access_in_l_expression17209);
					AstParserRuleReturnScope<CommonTree, IToken> keyAccess = key_access();
					PopFollow();
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						streamKeyAccess.Add(keyAccess.Tree);
					}
					PushFollow(VBAParser.Follow._untyped_unrestricted_name_in_l_expression17213);
					AstParserRuleReturnScope<CommonTree, IToken> keyName = untyped_unrestricted_name();
					PopFollow();
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						streamUntypedUnrestrictedName.Add(keyName.Tree);
					}
					// Builds (70 current name) with a DictionaryAccessExpressionNode, so the key
					// name becomes the second child.
					if (state.backtracking == 0)
					{
						retval.Tree = root;
						RewriteRuleSubtreeStream streamB = new RewriteRuleSubtreeStream(adaptor, "rule b", (keyName != null) ? keyName.Tree : null);
						RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
						root = (CommonTree)adaptor.Nil();
						CommonTree dictionaryRoot = (CommonTree)adaptor.Nil();
						dictionaryRoot = (CommonTree)adaptor.BecomeRoot(new DictionaryAccessExpressionNode(70), dictionaryRoot);
						adaptor.AddChild(dictionaryRoot, streamRetval.NextTree());
						adaptor.AddChild(dictionaryRoot, streamB.NextTree());
						adaptor.AddChild(root, dictionaryRoot);
						retval.Tree = root;
					}
					break;
				}
				// Any other prediction ends the loop without consuming input.
				default:
					more = false;
					break;
				}
			}
			// dfa235 chooses between a type suffix followed by bracketed arguments (1), a bare
			// type suffix (2), or no suffix (3, the initial value kept if prediction returns it).
			int suffixAlt = 3;
			try
			{
				suffixAlt = dfa235.Predict(input);
			}
			catch (NoViableAltException)
			{
				throw;
			}
			switch (suffixAlt)
			{
			case 1:
			{
				// The bracketed part matches the same token sequence as an index step in the loop,
				// but only after a type suffix.
				PushFollow(VBAParser.Follow._type_suffix_in_l_expression17246);
				AstParserRuleReturnScope<CommonTree, IToken> typeSuffix = type_suffix();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamTypeSuffix.Add(typeSuffix.Tree);
				}
				PushFollow(VBAParser.Follow._ws_in_l_expression17248);
				AstParserRuleReturnScope<CommonTree, IToken> ws4 = ws();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamWs.Add(ws4.Tree);
				}
				typedToken410 = (IToken)Match(input, 410, VBAParser.Follow._410_in_l_expression17250);
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					stream410.Add(typedToken410);
				}
				PushFollow(VBAParser.Follow._ws_in_l_expression17252);
				AstParserRuleReturnScope<CommonTree, IToken> ws5 = ws();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamWs.Add(ws5.Tree);
				}
				PushFollow(VBAParser.Follow._argument_list_in_l_expression17256);
				AstParserRuleReturnScope<CommonTree, IToken> typedArguments = argument_list();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamArgumentList.Add(typedArguments.Tree);
				}
				PushFollow(VBAParser.Follow._ws_in_l_expression17258);
				AstParserRuleReturnScope<CommonTree, IToken> ws6 = ws();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamWs.Add(ws6.Tree);
				}
				typedToken411 = (IToken)Match(input, 411, VBAParser.Follow._411_in_l_expression17260);
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					stream411.Add(typedToken411);
				}
				// Nests a typed node inside an index node. For example, current tree t, suffix s
				// and arguments a give (153 (339 t s) a), so the suffix applies before indexing.
				if (state.backtracking == 0)
				{
					retval.Tree = root;
					RewriteRuleSubtreeStream streamC = new RewriteRuleSubtreeStream(adaptor, "rule c", (typedArguments != null) ? typedArguments.Tree : null);
					RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
					root = (CommonTree)adaptor.Nil();
					CommonTree indexRoot = (CommonTree)adaptor.Nil();
					indexRoot = (CommonTree)adaptor.BecomeRoot(new IndexExpressionNode(153), indexRoot);
					CommonTree typedRoot = (CommonTree)adaptor.Nil();
					typedRoot = (CommonTree)adaptor.BecomeRoot(new TypedExpressionNode(339), typedRoot);
					adaptor.AddChild(typedRoot, streamRetval.NextTree());
					adaptor.AddChild(typedRoot, streamTypeSuffix.NextTree());
					adaptor.AddChild(indexRoot, typedRoot);
					adaptor.AddChild(indexRoot, streamC.NextTree());
					adaptor.AddChild(root, indexRoot);
					retval.Tree = root;
				}
				break;
			}
			case 2:
			{
				PushFollow(VBAParser.Follow._type_suffix_in_l_expression17293);
				AstParserRuleReturnScope<CommonTree, IToken> typeSuffix = type_suffix();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					streamTypeSuffix.Add(typeSuffix.Tree);
				}
				// A bare suffix gives (339 t s), with no index node around it.
				if (state.backtracking == 0)
				{
					retval.Tree = root;
					RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null) ? retval.Tree : null);
					root = (CommonTree)adaptor.Nil();
					CommonTree typedRoot = (CommonTree)adaptor.Nil();
					typedRoot = (CommonTree)adaptor.BecomeRoot(new TypedExpressionNode(339), typedRoot);
					adaptor.AddChild(typedRoot, streamRetval.NextTree());
					adaptor.AddChild(typedRoot, streamTypeSuffix.NextTree());
					adaptor.AddChild(root, typedRoot);
					retval.Tree = root;
				}
				break;
			}
			}
			// Stop is the last consumed token; together with Start it sets the tree's token
			// boundaries below.
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				// RulePostProcessing turns a nil root with a single child into that child, so
				// callers get the outermost node directly.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException ex)
		{
			// Outside backtracking, a recognition error is reported and the input is
			// resynchronized. The result becomes an error node spanning from the start token to
			// the last consumed token, so callers still receive a tree.
			ReportError(ex);
			Recover(input, ex);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), ex);
		}
		finally
		{
			// Records success or failure for rule 283 at startIndex, but only during backtracking,
			// which is when the memo at the top of the method is consulted.
			if (!failedOnEntry && state.backtracking > 0)
			{
				Memoize(input, 283, startIndex);
			}
		}
		return retval;
	}

	/// <summary>
	/// Matches token 406 either alone or after an lc rule, with an optional trailing lc in the
	/// second form. The tree is the flat list of matched tokens and lc subtrees, with no rewrite.
	/// </summary>
	[GrammarRule("key_access")]
	private AstParserRuleReturnScope<CommonTree, IToken> key_access()
	{
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int startIndex = input.Index;
		CommonTree root = null;
		IToken token406 = null;
		IToken continuedToken406 = null;
		CommonTree token406Tree = null;
		CommonTree continuedToken406Tree = null;
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 284))
			{
				return retval;
			}
			// One token of lookahead decides: 406 chooses the bare form, and 191 chooses the form
			// with a leading lc.
			int alt = 2;
			int next = input.LA(1);
			if (next == 406)
			{
				alt = 1;
			}
			else
			{
				if (next != 191)
				{
					// While backtracking, no match is flagged through state.failed so the caller
					// can try another path without an exception.
					if (state.backtracking > 0)
					{
						state.failed = true;
						return retval;
					}
					// Outside backtracking, the NoViableAltException for decision 237 is handled
					// by this method's catch block, which yields an error node.
					throw new NoViableAltException("", 237, 0, input, 1);
				}
				alt = 2;
			}
			switch (alt)
			{
			case 1:
			{
				// Children are added in input order to a nil root, so the tree mirrors the matched
				// tokens.
				root = (CommonTree)adaptor.Nil();
				token406 = (IToken)Match(input, 406, VBAParser.Follow._406_in_key_access17340);
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					token406Tree = (CommonTree)adaptor.Create(token406);
					adaptor.AddChild(root, token406Tree);
				}
				break;
			}
			case 2:
			{
				root = (CommonTree)adaptor.Nil();
				PushFollow(VBAParser.Follow._lc_in_key_access17348);
				AstParserRuleReturnScope<CommonTree, IToken> leadingLc = lc();
				PopFollow();
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					adaptor.AddChild(root, (leadingLc != null) ? leadingLc.Tree : null);
				}
				// After the leading lc, token 406 is required; a mismatch fails the whole rule.
				continuedToken406 = (IToken)Match(input, 406, VBAParser.Follow._406_in_key_access17350);
				if (state.failed)
				{
					return retval;
				}
				if (state.backtracking == 0)
				{
					continuedToken406Tree = (CommonTree)adaptor.Create(continuedToken406);
					adaptor.AddChild(root, continuedToken406Tree);
				}
				// The trailing lc is consumed only when the next token type is 191.
				if (input.LA(1) == LineContinuation)
				{
					PushFollow(VBAParser.Follow._lc_in_key_access17352);
					AstParserRuleReturnScope<CommonTree, IToken> trailingLc = lc();
					PopFollow();
					if (state.failed)
					{
						return retval;
					}
					if (state.backtracking == 0)
					{
						adaptor.AddChild(root, (trailingLc != null) ? trailingLc.Tree : null);
					}
				}
				break;
			}
			}
			retval.Stop = input.LT(-1);
			if (state.backtracking == 0)
			{
				// In the bare form, post-processing returns the single 406 token node itself. With
				// several children, the root stays a nil list that the caller adds as multiple
				// children.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), ex);
		}
		finally
		{
			if (!failedOnEntry && state.backtracking > 0)
			{
				// Memoizes rule 284 at startIndex during backtracking, mirroring l_expression.
				Memoize(input, 284, startIndex);
			}
		}
		return retval;
	}
}
