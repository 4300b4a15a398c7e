/*
 * Parses a VBA call statement and its call expression, turning each form into a syntax tree.
 * call_statement predicts one of three forms. Two forms start with a Call_ token and whitespace,
 * and the third hands the rest to call_expression. call_expression screens the first token, then
 * runs speculative predicates to choose among an expression with an argument list, a bare
 * expression, or the same two built on a with_expression. Both rules share the parser's
 * backtracking state: trees are built only when backtracking is zero, and results are memoized
 * under rule indexes 146 and 147 while speculating.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser
{
    /// <summary>
    /// Returns a single CallStatementNode wrapping the called expression. Its type is
    /// CALL_STATEMENT when a Call_ token was matched and OMITTED_CALL_STATEMENT when the input went
    /// straight to call_expression.
    /// </summary>
    [GrammarRule("call_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> call_statement()
    {
        // Captured before parsing so the finally block memoizes only a result this rule produced
        // itself, not a failure that was already pending on entry.
        bool failedOnEntry = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // The first lookahead token marks the tree's start boundary and is also the start of the
        // error node if recognition fails.
        retval.Start = (IToken)input.LT(1);
        // The stream index where this rule began is the key under which Memoize records the
        // outcome.
        int call_statement_StartIndex = input.Index;

        CommonTree root_0 = null;

        IToken Call_1 = null;
        IToken Call_4 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> l_expression3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws5 = null;
        AstParserRuleReturnScope<CommonTree, IToken> with_expression6 = null;
        AstParserRuleReturnScope<CommonTree, IToken> call_expression7 = null;

        RewriteRuleTokenStream stream_Call_ = new RewriteRuleTokenStream(adaptor, "token Call_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_l_expression = new RewriteRuleSubtreeStream(adaptor, "rule l_expression");
        RewriteRuleSubtreeStream stream_with_expression = new RewriteRuleSubtreeStream(adaptor, "rule with_expression");
        RewriteRuleSubtreeStream stream_call_expression = new RewriteRuleSubtreeStream(adaptor, "rule call_expression");
        try
        {
            // During speculation, a rule already tried at this position is not reparsed.
            // AlreadyParsedRule either skips the input forward past the earlier match or sets
            // state.failed, and the caller reads that flag.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 146))
            {
                return retval;
            }

            int alt144 = 3;
            // The lookahead DFA picks alternative 1, 2 or 3. The initial 3 is always overwritten
            // by the prediction.
            alt144 = dfa144.Predict(input);
            switch (alt144)
            {
            // Call_ token, whitespace, then an l_expression. For input such as Call Foo(1), where
            // the rest parses as an l_expression, the result is (CALL_STATEMENT
            // l_expression-tree), and the keyword and whitespace are dropped.
            case 1:
                Call_1 = (IToken)Match(input, Call_, Follow._Call__in_call_statement10138);
                // Each sub-match is followed by a state.failed check, because in backtracking mode
                // a mismatch sets the flag instead of throwing. Returning at once keeps later
                // matches from running on a dead path.
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_Call_.Add(Call_1);

                // PushFollow records which tokens may come next, so error recovery inside ws can
                // resynchronize; PopFollow must balance it.
                PushFollow(Follow._ws_in_call_statement10140);
                ws2 = ws();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws2.Tree);

                PushFollow(Follow._l_expression_in_call_statement10142);
                l_expression3 = l_expression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_l_expression.Add(l_expression3.Tree);

                // Rewriting happens only on the real parse. While speculating, subtrees are never
                // collected, so NextTree would have nothing to return.
                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                    root_0 = (CommonTree)adaptor.Nil();
                    {
                        CommonTree root_1 = (CommonTree)adaptor.Nil();
                        // BecomeRoot on an empty nil node simply yields the new CallStatementNode
                        // as root. The Call_ and ws subtrees were collected but are not placed in
                        // the output.
                        root_1 = (CommonTree)adaptor.BecomeRoot(new CallStatementNode(CALL_STATEMENT), root_1);
                        adaptor.AddChild(root_1, stream_l_expression.NextTree());
                        adaptor.AddChild(root_0, root_1);
                    }

                    retval.Tree = root_0;
                }
                break;
            // Same shape as alternative 1, but the called target is a with_expression, which
            // becomes the node's only child.
            case 2:
                Call_4 = (IToken)Match(input, Call_, Follow._Call__in_call_statement10166);
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_Call_.Add(Call_4);

                PushFollow(Follow._ws_in_call_statement10168);
                ws5 = ws();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws5.Tree);

                PushFollow(Follow._with_expression_in_call_statement10170);
                with_expression6 = with_expression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_with_expression.Add(with_expression6.Tree);

                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                    root_0 = (CommonTree)adaptor.Nil();
                    {
                        CommonTree root_1 = (CommonTree)adaptor.Nil();
                        root_1 = (CommonTree)adaptor.BecomeRoot(new CallStatementNode(CALL_STATEMENT), root_1);
                        adaptor.AddChild(root_1, stream_with_expression.NextTree());
                        adaptor.AddChild(root_0, root_1);
                    }

                    retval.Tree = root_0;
                }
                break;
            // No Call_ keyword. The whole call_expression tree, which may be an index expression
            // with arguments or a bare expression, is wrapped under OMITTED_CALL_STATEMENT.
            case 3:
                PushFollow(Follow._call_expression_in_call_statement10191);
                call_expression7 = call_expression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_call_expression.Add(call_expression7.Tree);

                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                    root_0 = (CommonTree)adaptor.Nil();
                    {
                        CommonTree root_1 = (CommonTree)adaptor.Nil();
                        root_1 = (CommonTree)adaptor.BecomeRoot(new CallStatementNode(OMITTED_CALL_STATEMENT), root_1);
                        adaptor.AddChild(root_1, stream_call_expression.NextTree());
                        adaptor.AddChild(root_0, root_1);
                    }

                    retval.Tree = root_0;
                }
                break;
            }

            // LT(-1) is the last token consumed, which closes the token range recorded on the
            // tree.
            retval.Stop = (IToken)input.LT(-1);

            if (state.backtracking == 0)
            {
                // RulePostProcessing collapses the nil root around its single child, so callers
                // receive the CallStatementNode itself rather than a list node.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            // Recover consumes tokens until one fits the follow sets pushed so far. The error node
            // then spans from the rule's first token to the last token consumed, so the tree keeps
            // a placeholder and parsing can continue.
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally
        {
            // Memoization happens only while speculating. It records success with the stop index,
            // or failure, at the start index.
            if (!failedOnEntry && state.backtracking > 0)
            {
                Memoize(input, 146, call_statement_StartIndex);
            }
        }
        return retval;
    }

    /// <summary>
    /// Produces an OMITTED_INDEX_EXPRESSION node whose children are the target expression and its
    /// non-empty argument list. With no argument list, it produces the bare target tree.
    /// </summary>
    [GrammarRule("call_expression")]
    private AstParserRuleReturnScope<CommonTree, IToken> call_expression()
    {
        bool failedOnEntry = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int call_expression_StartIndex = input.Index;

        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> l_expression1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> non_empty_argument_list3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> l_expression4 = null;
        AstParserRuleReturnScope<CommonTree, IToken> with_expression5 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws6 = null;
        AstParserRuleReturnScope<CommonTree, IToken> non_empty_argument_list7 = null;
        AstParserRuleReturnScope<CommonTree, IToken> with_expression8 = null;

        RewriteRuleSubtreeStream stream_l_expression = new RewriteRuleSubtreeStream(adaptor, "rule l_expression");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_non_empty_argument_list = new RewriteRuleSubtreeStream(adaptor, "rule non_empty_argument_list");
        RewriteRuleSubtreeStream stream_with_expression = new RewriteRuleSubtreeStream(adaptor, "rule with_expression");
        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 147))
            {
                return retval;
            }

            // alt145 ends as 1–4: l_expression with arguments, bare l_expression, with_expression
            // with arguments, or bare with_expression.
            int alt145 = 4;
            int predictionState;
            // Only the first-token group in case 9 sets this flag, so alternatives 3 and 4, which
            // start with a with_expression, can be chosen only after one of those two token types.
            bool allowsWithExpression = false;
            // The first token only screens the input. States 1–8 are handled identically
            // afterwards, and predictionState serves only as the state number in a
            // NoViableAltException.
            switch (input.LA(1))
            {
            case 213:
                predictionState = 1;
                break;
            case 158:
                predictionState = 2;
                break;
            case 50:
                predictionState = 3;
                break;
            case 135:
                predictionState = 4;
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
            case 144:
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
            case 296:
            case 300:
            case 331:
            case 341:
            case 401:
                predictionState = 5;
                break;
            case 321:
                predictionState = 6;
                break;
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
            case 279:
            case 322:
            case 325:
            case 334:
                predictionState = 7;
                break;
            case 16:
            case 48:
            case 163:
            case 164:
            case 185:
            case 352:
                predictionState = 8;
                break;
            case 406:
            case 416:
                predictionState = 9;
                allowsWithExpression = true;
                break;
            default:
                predictionState = 0;
                break;
            }

            // A first token outside every listed group cannot begin a call expression. The rule
            // fails quietly while speculating and throws only on the real parse.
            if (predictionState == 0)
            {
                if (state.backtracking > 0) { state.failed = true; return retval; }
                throw new NoViableAltException("", 145, 0, input, 1);
            }

            input.LA(2);
            // Predicates are speculative trial parses. The argument-list form is tried before the
            // bare form, because a bare l_expression would also match just the prefix of Foo 1, 2
            // and leave the arguments unparsed.
            if (EvaluatePredicate(synpred232_VBA_fragment))
            {
                alt145 = 1;
            }
            else if (EvaluatePredicate(synpred233_VBA_fragment))
            {
                alt145 = 2;
            }
            else if (allowsWithExpression)
            {
                alt145 = EvaluatePredicate(synpred234_VBA_fragment) ? 3 : 4;
            }
            else
            {
                // A token group other than case 9 whose predicates both failed has no viable
                // alternative here.
                if (state.backtracking > 0) { state.failed = true; return retval; }
                throw new NoViableAltException("", 145, predictionState, input, 2);
            }

            switch (alt145)
            {
            // Example: Foo 1, 2, where Foo parses as an l_expression, becomes
            // (OMITTED_INDEX_EXPRESSION Foo-tree argument-list-tree), with the whitespace dropped.
            // The order of the two AddChild calls fixes the child order that later stages see.
            case 1:
                PushFollow(Follow._l_expression_in_call_expression10231);
                l_expression1 = l_expression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_l_expression.Add(l_expression1.Tree);

                PushFollow(Follow._ws_in_call_expression10233);
                ws2 = ws();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws2.Tree);

                PushFollow(Follow._non_empty_argument_list_in_call_expression10235);
                non_empty_argument_list3 = non_empty_argument_list();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_non_empty_argument_list.Add(non_empty_argument_list3.Tree);

                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                    root_0 = (CommonTree)adaptor.Nil();
                    {
                        CommonTree root_1 = (CommonTree)adaptor.Nil();
                        root_1 = (CommonTree)adaptor.BecomeRoot(new IndexExpressionNode(OMITTED_INDEX_EXPRESSION), root_1);
                        adaptor.AddChild(root_1, stream_l_expression.NextTree());
                        adaptor.AddChild(root_1, stream_non_empty_argument_list.NextTree());
                        adaptor.AddChild(root_0, root_1);
                    }

                    retval.Tree = root_0;
                }
                break;
            case 2:
                // Without a rewrite the l_expression tree is added directly under a nil root, and
                // post-processing then returns it unchanged. A bare target therefore reaches
                // call_statement as its own tree, with no index node around it.
                root_0 = (CommonTree)adaptor.Nil();

                PushFollow(Follow._l_expression_in_call_expression10261);
                l_expression4 = l_expression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) adaptor.AddChild(root_0, l_expression4.Tree);
                break;
            // Mirrors alternative 1, with the with_expression tree as the first child of the index
            // node.
            case 3:
                PushFollow(Follow._with_expression_in_call_expression10269);
                with_expression5 = with_expression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_with_expression.Add(with_expression5.Tree);

                PushFollow(Follow._ws_in_call_expression10271);
                ws6 = ws();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws6.Tree);

                PushFollow(Follow._non_empty_argument_list_in_call_expression10273);
                non_empty_argument_list7 = non_empty_argument_list();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_non_empty_argument_list.Add(non_empty_argument_list7.Tree);

                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                    root_0 = (CommonTree)adaptor.Nil();
                    {
                        CommonTree root_1 = (CommonTree)adaptor.Nil();
                        root_1 = (CommonTree)adaptor.BecomeRoot(new IndexExpressionNode(OMITTED_INDEX_EXPRESSION), root_1);
                        adaptor.AddChild(root_1, stream_with_expression.NextTree());
                        adaptor.AddChild(root_1, stream_non_empty_argument_list.NextTree());
                        adaptor.AddChild(root_0, root_1);
                    }

                    retval.Tree = root_0;
                }
                break;
            // Mirrors alternative 2: the bare with_expression tree is passed through unchanged.
            case 4:
                root_0 = (CommonTree)adaptor.Nil();

                PushFollow(Follow._with_expression_in_call_expression10296);
                with_expression8 = with_expression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) adaptor.AddChild(root_0, with_expression8.Tree);
                break;
            }

            // When a speculative parse fails earlier, the method has already returned, so Stop is
            // set only when a full match was made.
            retval.Stop = (IToken)input.LT(-1);

            if (state.backtracking == 0)
            {
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            // Same recovery as in call_statement. It runs only when an exception is thrown, which
            // happens on a real parse, so a speculative failure never produces an error node.
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally
        {
            // Uses rule index 147. This keeps the memo for call_expression apart from the one for
            // call_statement even when both start at the same token.
            if (!failedOnEntry && state.backtracking > 0)
            {
                Memoize(input, 147, call_expression_StartIndex);
            }
        }
        return retval;
    }
}
