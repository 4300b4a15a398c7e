/*
 * Parses the two-argument read functions Inputb_ and Input_ and the comma-separated variable lists
 * of a file-input statement, and turns each into a tree node for the macro compiler.
 * input_function matches a function name, then T__410, a length expression, T__414, an optional
 * Sharp_, a file-number expression and T__411. It then rewrites the match as an index expression
 * holding a simple name and two positional arguments, so the result has the same shape as an
 * ordinary call. input_list calls input_variable once, then again for each further entry that
 * dfa226 predicts, and gathers every variable under one InputListNode. All three rules share the
 * parser's state: while backtracking they memoize their result, and otherwise they report
 * recognition errors and recover from them.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;
using BitSet = Antlr.Runtime.BitSet;

public partial class VBAParser : Parser
{
    /// <summary>
    /// Returns the rewritten tree in retval.Tree. In backtracking mode it only checks that the
    /// tokens fit and builds nothing. For example, reading 10 characters from file 1, with a Sharp_
    /// before the 1, yields INDEX_EXPRESSION(SIMPLE_NAME(name),
    /// ArgumentListNode(POSITIONAL_ARGUMENT(10), POSITIONAL_ARGUMENT(1))).
    /// </summary>
    [GrammarRule("input_function")]
    private AstParserRuleReturnScope<CommonTree, IToken> input_function()
    {
        // Remembered so that the finally block memoizes only when this call itself started without
        // an earlier failure.
        bool failedOnEntry = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        // The start index is the position under which the finally block records the memo entry.
        int input_function_StartIndex = input.Index;

        CommonTree root_0 = null;

        IToken functionName = null;
        IToken openParen = null;
        IToken comma = null;
        IToken sharp = null;
        IToken closeParen = null;
        AstParserRuleReturnScope<CommonTree, IToken> length = null;
        AstParserRuleReturnScope<CommonTree, IToken> fileNumber = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws4 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws5 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws6 = null;

        RewriteRuleTokenStream stream_Inputb_ = new RewriteRuleTokenStream(adaptor, "token Inputb_");
        RewriteRuleTokenStream stream_Input_ = new RewriteRuleTokenStream(adaptor, "token Input_");
        RewriteRuleTokenStream stream_410 = new RewriteRuleTokenStream(adaptor, "token 410");
        RewriteRuleTokenStream stream_414 = new RewriteRuleTokenStream(adaptor, "token 414");
        RewriteRuleTokenStream stream_Sharp_ = new RewriteRuleTokenStream(adaptor, "token Sharp_");
        RewriteRuleTokenStream stream_411 = new RewriteRuleTokenStream(adaptor, "token 411");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_expression = new RewriteRuleSubtreeStream(adaptor, "rule expression");
        try
        {
            // While backtracking, a memo entry for key 270 at this index lets the rule skip
            // reparsing. ANTLR's AlreadyParsedRule either moves the input past the earlier match
            // or marks the attempt as failed. The same key must be passed to Memoize below.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 270))
            {
                return retval;
            }

            // Chooses between the two names using one token of lookahead, and any other token
            // means no match. The default of 2 is always overwritten or abandoned before it is
            // used.
            int nameAlt = 2;
            int la = input.LA(1);
            if (la == Inputb_)
            {
                nameAlt = 1;
            }
            else if (la == Input_)
            {
                nameAlt = 2;
            }
            else
            {
                // Inside a speculative parse, failure is signalled through the failed flag instead
                // of an exception, so the caller can try another alternative.
                if (state.backtracking > 0)
                {
                    state.failed = true;
                    return retval;
                }
                throw new NoViableAltException("", 224, 0, input, 1);
            }

            switch (nameAlt)
            {
                case 1:
                    // Either branch stores the matched token in functionName, which becomes the
                    // name node of the rewritten tree, so Inputb_ and Input_ calls differ only by
                    // that token.
                    functionName = (IToken)Match(input, Inputb_, Follow._Inputb__in_input_function16502);
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_Inputb_.Add(functionName);
                    break;
                case 2:
                    functionName = (IToken)Match(input, Input_, Follow._Input__in_input_function16504);
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_Input_.Add(functionName);
                    break;
            }

            // Each ws subtree is collected but never placed in the rewritten tree, so spacing does
            // not reach the compiler.
            PushFollow(Follow._ws_in_input_function16508);
            ws1 = ws();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_ws.Add(ws1.Tree);

            openParen = (IToken)Match(input, T__410, Follow._410_in_input_function16510);
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_410.Add(openParen);

            PushFollow(Follow._ws_in_input_function16512);
            ws2 = ws();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_ws.Add(ws2.Tree);

            // The first expression, kept in length, becomes the first positional argument.
            PushFollow(Follow._expression_in_input_function16516);
            length = expression();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_expression.Add(length.Tree);

            PushFollow(Follow._ws_in_input_function16518);
            ws3 = ws();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_ws.Add(ws3.Tree);

            comma = (IToken)Match(input, T__414, Follow._414_in_input_function16520);
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_414.Add(comma);

            PushFollow(Follow._ws_in_input_function16522);
            ws4 = ws();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_ws.Add(ws4.Tree);

            // Sharp_ is optional. When it is absent, parsing goes straight on to ws and the file
            // number. In both cases the Sharp_ token is left out of the tree, so both spellings
            // give the same node.
            int sharpAlt = 2;
            if (input.LA(1) == Sharp_)
            {
                sharpAlt = 1;
            }
            if (sharpAlt == 1)
            {
                sharp = (IToken)Match(input, Sharp_, Follow._Sharp__in_input_function16524);
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_Sharp_.Add(sharp);
            }

            PushFollow(Follow._ws_in_input_function16527);
            ws5 = ws();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_ws.Add(ws5.Tree);

            // The second expression, kept in fileNumber, becomes the second positional argument.
            PushFollow(Follow._expression_in_input_function16531);
            fileNumber = expression();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_expression.Add(fileNumber.Tree);

            PushFollow(Follow._ws_in_input_function16533);
            ws6 = ws();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_ws.Add(ws6.Tree);

            closeParen = (IToken)Match(input, T__411, Follow._411_in_input_function16535);
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_411.Add(closeParen);

            // The tree is built only outside backtracking, because speculative runs add nothing to
            // the streams and their result is thrown away.
            if (state.backtracking == 0)
            {
                retval.Tree = root_0;
                // Wraps the single captured token and the two subtrees in streams, so each one is
                // read once by NextNode or NextTree.
                RewriteRuleTokenStream stream_a = new RewriteRuleTokenStream(adaptor, "token a", functionName);
                RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(adaptor, "rule b", length != null ? length.Tree : null);
                RewriteRuleSubtreeStream stream_c = new RewriteRuleSubtreeStream(adaptor, "rule c", fileNumber != null ? fileNumber.Tree : null);
                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                root_0 = (CommonTree)adaptor.Nil();
                {
                    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    // The INDEX_EXPRESSION root holds the name and the argument list, the same
                    // shape the compiler gets for a call with arguments.
                    root_1 = (CommonTree)adaptor.BecomeRoot(new IndexExpressionNode(INDEX_EXPRESSION), root_1);

                    {
                        CommonTree root_2 = (CommonTree)adaptor.Nil();
                        root_2 = (CommonTree)adaptor.BecomeRoot(new SimpleNameExpressionNode(SIMPLE_NAME), root_2);
                        adaptor.AddChild(root_2, stream_a.NextNode());
                        adaptor.AddChild(root_1, root_2);
                    }
                    {
                        CommonTree root_2 = (CommonTree)adaptor.Nil();
                        // Argument order is fixed: length first and file number second, which
                        // matches their order in the source.
                        root_2 = (CommonTree)adaptor.BecomeRoot(new ArgumentListNode(6), root_2);

                        {
                            CommonTree root_3 = (CommonTree)adaptor.Nil();
                            root_3 = (CommonTree)adaptor.BecomeRoot(new PositionalArgumentNode(POSITIONAL_ARGUMENT), root_3);
                            adaptor.AddChild(root_3, stream_b.NextTree());
                            adaptor.AddChild(root_2, root_3);
                        }
                        {
                            CommonTree root_3 = (CommonTree)adaptor.Nil();
                            root_3 = (CommonTree)adaptor.BecomeRoot(new PositionalArgumentNode(POSITIONAL_ARGUMENT), root_3);
                            adaptor.AddChild(root_3, stream_c.NextTree());
                            adaptor.AddChild(root_2, root_3);
                        }

                        adaptor.AddChild(root_1, root_2);
                    }

                    adaptor.AddChild(root_0, root_1);
                }

                retval.Tree = root_0;
            }

            // Stop is the last consumed token, the T__411 match, so the token boundaries set below
            // cover the whole call including that final token.
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0)
            {
                // RulePostProcessing turns a nil root holding a single child into that child, so
                // the caller receives the index expression directly.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            // Reports the error and resynchronises the input. It then returns an error node
            // spanning from the rule's first token to the last consumed one, so the caller still
            // gets a tree.
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally
        {
            // Records success or failure only in backtracking mode, so a later attempt at the same
            // index can reuse the result instead of parsing again.
            if (!failedOnEntry && state.backtracking > 0)
            {
                Memoize(input, 270, input_function_StartIndex);
            }
        }
        return retval;
    }

    /// <summary>
    /// Parses one or more input variables separated by T__414 and returns them as children of a
    /// single InputListNode built with the OUTPUT_LIST token type. A list of three variables yields
    /// one node with three children, in source order.
    /// </summary>
    [GrammarRule("input_list")]
    private AstParserRuleReturnScope<CommonTree, IToken> input_list()
    {
        bool failedOnEntry = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int input_list_StartIndex = input.Index;

        CommonTree root_0 = null;

        IToken comma = null;
        AstParserRuleReturnScope<CommonTree, IToken> firstVariable = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> nextVariable = null;

        RewriteRuleTokenStream stream_414 = new RewriteRuleTokenStream(adaptor, "token 414");
        RewriteRuleSubtreeStream stream_input_variable = new RewriteRuleSubtreeStream(adaptor, "rule input_variable");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        try
        {
            // Uses the same memo scheme as input_function, under key 271, which must match the key
            // given to Memoize below.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 271))
            {
                return retval;
            }

            // The first variable is required, and a failure here ends the rule without building
            // any node.
            PushFollow(Follow._input_variable_in_input_list16644);
            firstVariable = input_variable();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_input_variable.Add(firstVariable.Tree);

            while (true)
            {
                // dfa226 looks ahead to decide whether another ws, T__414, ws and variable
                // sequence follows. Any prediction other than 1 ends the list and leaves the
                // following tokens to the calling rule.
                int alt = dfa226.Predict(input);
                if (alt != 1)
                {
                    break;
                }

                PushFollow(Follow._ws_in_input_list16647);
                ws1 = ws();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws1.Tree);

                comma = (IToken)Match(input, T__414, Follow._414_in_input_list16649);
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_414.Add(comma);

                PushFollow(Follow._ws_in_input_list16651);
                ws2 = ws();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws2.Tree);

                PushFollow(Follow._input_variable_in_input_list16653);
                nextVariable = input_variable();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_input_variable.Add(nextVariable.Tree);
            }

            if (state.backtracking == 0)
            {
                retval.Tree = root_0;
                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                root_0 = (CommonTree)adaptor.Nil();
                {
                    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    root_1 = (CommonTree)adaptor.BecomeRoot(new InputListNode(OUTPUT_LIST), root_1);

                    // The rewrite needs at least one variable, so an empty stream raises
                    // RewriteEarlyExitException. Outside backtracking the first variable has
                    // always been added by this point, so a successful parse passes this check.
                    if (!stream_input_variable.HasNext)
                    {
                        throw new RewriteEarlyExitException();
                    }
                    // Moves every collected variable tree into the list node in the order parsed,
                    // while the ws subtrees and T__414 tokens are dropped.
                    while (stream_input_variable.HasNext)
                    {
                        adaptor.AddChild(root_1, stream_input_variable.NextTree());
                    }
                    stream_input_variable.Reset();

                    adaptor.AddChild(root_0, root_1);
                }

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
                Memoize(input, 271, input_list_StartIndex);
            }
        }
        return retval;
    }

    /// <summary>
    /// Accepts exactly one bound_variable_expression and passes its tree through with no rewrite,
    /// so each list entry is whatever node that rule builds.
    /// </summary>
    [GrammarRule("input_variable")]
    private AstParserRuleReturnScope<CommonTree, IToken> input_variable()
    {
        bool failedOnEntry = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int input_variable_StartIndex = input.Index;

        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> boundVariable = null;

        try
        {
            // Memo key 272 follows the same scheme as the other two rules.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 272))
            {
                return retval;
            }

            // A nil root collects the child, and RulePostProcessing below reduces it to the bound
            // variable's own tree.
            root_0 = (CommonTree)adaptor.Nil();

            PushFollow(Follow._bound_variable_expression_in_input_variable16686);
            boundVariable = bound_variable_expression();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) adaptor.AddChild(root_0, boundVariable.Tree);

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0)
            {
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            // Error handling matches the other rules: report the error, resynchronise, and return
            // an error node over the consumed tokens.
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally
        {
            if (!failedOnEntry && state.backtracking > 0)
            {
                Memoize(input, 272, input_variable_StartIndex);
            }
        }
        return retval;
    }
}
