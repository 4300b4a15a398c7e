/*
 * Recognizes erase and mid statements in the token stream and turns them into syntax-tree nodes.
 * erase_statement matches the Erase_ keyword, whitespace and erase_list. erase_list reads one or
 * more erase_element entries, each an l_expression, joined by whitespace and a T__414 token, and
 * their subtrees become children of an EraseStatementNode. mid_statement looks one token ahead to
 * choose among four keyword tokens, then wraps the mid_statement_rest subtree in a
 * MidStatementNode tagged with a matching constant. All rules share the parser's input, state and
 * adaptor: while backtracking they build no trees, signal failure through state.failed, and
 * memoize outcomes by rule index so a repeated speculative attempt at the same position is
 * skipped.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using Antlr.Runtime.Tree;

using VBAEngine.Compiler.Model.Node;


public partial class VBAParser : Parser {
    // Rule: erase_statement
    [GrammarRule("erase_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> erase_statement() {
        // Records whether a failure was already pending on entry; the finally block memoizes only
        // when it was not.
        bool erase_statement_StartIndex = state.failed;
        // retval.Start and retval.Stop later bound the node's source span, and also the error node
        // if parsing fails.
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        // Token-stream position where this attempt began, the key under which Memoize stores its
        // outcome.
        int erase_statement_StartIndex_204 = input.Index;
        CommonTree root_0 = null;

        IToken Erase_36 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws37 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> erase_list38 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        // Matched tokens and subtrees are queued in these rewrite streams and pulled out in order
        // when the result tree is built, instead of being attached as they are parsed.
        RewriteRuleTokenStream stream_Erase_ = new RewriteRuleTokenStream(adaptor, "token Erase_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_erase_list = new RewriteRuleSubtreeStream(adaptor, "rule erase_list");
        try {
            // During speculative parsing, an attempt already made at this position returns at
            // once; AlreadyParsedRule uses the same rule index, 214, that Memoize records in the
            // finally block.
            if (state.backtracking > 0 && this.AlreadyParsedRule(input, 214)) {
                return retval;
            }

            // While backtracking, a mismatch sets state.failed instead of throwing, so every step
            // checks the flag and returns the partly filled retval.
            Erase_36 = (IToken)this.Match(input, Erase_, VBAParser.Follow._Erase__in_erase_statement13715);
            if (state.failed) return retval;
            // Tokens and trees are collected only outside backtracking, because speculative passes
            // build no tree.
            if (state.backtracking == 0) stream_Erase_.Add(Erase_36);

            // PushFollow and PopFollow bracket each sub-rule call so error recovery knows which
            // tokens may follow it.
            PushFollow(VBAParser.Follow._ws_in_erase_statement13717);
            ws37 = ws();
            PopFollow();
            if (state.failed) return retval;
            // The ws tree is queued but the rewrite below never reads stream_ws, so the whitespace
            // after the keyword does not appear in the result.
            if (state.backtracking == 0) stream_ws.Add(ws37.Tree);
            PushFollow(VBAParser.Follow._erase_list_in_erase_statement13719);
            erase_list38 = erase_list();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_erase_list.Add(erase_list38.Tree);
            // AST REWRITE
            // elements:          erase_list
            // rule labels:       retval
            if (state.backtracking == 0) {
                retval.Tree = root_0;
                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                // A fresh nil root is built; only the Erase_ token and the erase_list subtree are
                // used.
                root_0 = (CommonTree)adaptor.Nil();
                {
                    {
                        CommonTree root_1 = (CommonTree)adaptor.Nil();
                        // The EraseStatementNode is given the matched Erase_ token itself and
                        // becomes the root of this subtree.
                        root_1 = (CommonTree)adaptor.BecomeRoot(new EraseStatementNode(stream_Erase_.NextToken()), root_1);

                        // When erase_list returns a nil-rooted list, adding it adds its children,
                        // so each element, along with any ws trees erase_list kept, becomes a
                        // direct child of the EraseStatementNode.
                        adaptor.AddChild(root_1, stream_erase_list.NextTree());

                        adaptor.AddChild(root_0, root_1);
                    }

                }

                retval.Tree = root_0;
            }

            // Stop is the last consumed token (LT(-1)), closing the span that retval.Start opened.
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
                // RulePostProcessing collapses a nil root that has a single child into that child,
                // so the caller receives the EraseStatementNode itself.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        } catch (RecognitionException e) {
            // On a syntax error the rule reports it, resynchronizes the input and returns an error
            // node spanning from retval.Start to the last consumed token, so the caller continues
            // with a placeholder tree rather than an exception.
            ReportError(e);
            Recover(input, e);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
        } finally {
            // Runs on every exit, including early returns, but records an outcome only while
            // backtracking.
            if (!erase_statement_StartIndex && state.backtracking > 0) { Memoize(input, 214, erase_statement_StartIndex_204); }
        }
        return retval;
    }
    // Rule: erase_list
    [GrammarRule("erase_list")]
    private AstParserRuleReturnScope<CommonTree, IToken> erase_list() {
        bool erase_list_StartIndex = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int erase_list_StartIndex_205 = input.Index;
        CommonTree root_0 = null;

        IToken separator42 = null;
        AstParserRuleReturnScope<CommonTree, IToken> erase_element39 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws40 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws41 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> erase_element43 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try {
            if (state.backtracking > 0 && this.AlreadyParsedRule(input, 215)) {
                return retval;
            }

            // Elements and whitespace are appended to this nil root in source order, giving a flat
            // list rather than a nested tree.
            root_0 = (CommonTree)adaptor.Nil();


            PushFollow(VBAParser.Follow._erase_element_in_erase_list13749);
            erase_element39 = erase_element();
            PopFollow();
            if (state.failed) return retval;
            // The first element is required; the loop adds any further ones.
            if (state.backtracking == 0) adaptor.AddChild(root_0, erase_element39.Tree);
            try {
                while (true) {
                    // dfa195 predicts from lookahead whether another separator-and-element group
                    // follows: 1 continues, any other value ends the list. For three elements the
                    // body runs twice, then the prediction stops the loop.
                    int alt195 = 2;
                    try {
                        alt195 = dfa195.Predict(input);
                    } finally {
                    }

                    if (alt195 != 1) break;

                    PushFollow(VBAParser.Follow._ws_in_erase_list13752);
                    ws40 = ws();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0) adaptor.AddChild(root_0, ws40.Tree);
                    // The separator token is matched but never added to root_0, so the list holds
                    // elements and whitespace trees but no separators.
                    separator42 = (IToken)this.Match(input, T__414, VBAParser.Follow._414_in_erase_list13754);
                    if (state.failed) return retval;
                    PushFollow(VBAParser.Follow._ws_in_erase_list13757);
                    ws41 = ws();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0) adaptor.AddChild(root_0, ws41.Tree);
                    PushFollow(VBAParser.Follow._erase_element_in_erase_list13759);
                    // A failure here returns even though earlier elements were already added;
                    // during backtracking no trees were built, so nothing partial escapes.
                    erase_element43 = erase_element();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0) adaptor.AddChild(root_0, erase_element43.Tree);
                }

            } finally {
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
                // With a single element and no loop pass, the nil root collapses to that element's
                // tree; with several, the nil list is returned and spliced into the caller's node
                // by AddChild.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        } catch (RecognitionException e) {
            ReportError(e);
            Recover(input, e);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
        } finally {
            // Same memo scheme as erase_statement, under rule index 215.
            if (!erase_list_StartIndex && state.backtracking > 0) { Memoize(input, 215, erase_list_StartIndex_205); }
        }
        return retval;
    }
    // Rule: erase_element
    [GrammarRule("erase_element")]
    private AstParserRuleReturnScope<CommonTree, IToken> erase_element() {
        bool erase_element_StartIndex = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int erase_element_StartIndex_206 = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> l_expression44 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try {
            if (state.backtracking > 0 && this.AlreadyParsedRule(input, 216)) {
                return retval;
            }

            // An erase element is any l_expression; RulePostProcessing later collapses this
            // one-child nil root, so the caller gets the l_expression tree unchanged.
            root_0 = (CommonTree)adaptor.Nil();


            PushFollow(VBAParser.Follow._l_expression_in_erase_element13778);
            l_expression44 = l_expression();
            PopFollow();
            // A failed l_expression leaves retval without a tree, and erase_list checks
            // state.failed before reading it.
            if (state.failed) return retval;
            if (state.backtracking == 0) adaptor.AddChild(root_0, l_expression44.Tree);

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        } catch (RecognitionException e) {
            ReportError(e);
            Recover(input, e);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
        } finally {
            // Memoized under rule index 216, with the same conditions as the other rules.
            if (!erase_element_StartIndex && state.backtracking > 0) { Memoize(input, 216, erase_element_StartIndex_206); }
        }
        return retval;
    }
    // Rule: mid_statement
    [GrammarRule("mid_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> mid_statement() {
        bool mid_statement_StartIndex = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int mid_statement_StartIndex_207 = input.Index;
        CommonTree root_0 = null;

        IToken Mid_45 = null;
        IToken Midb_47 = null;
        IToken Mid_dollar_49 = null;
        IToken Midb_dollar_51 = null;
        AstParserRuleReturnScope<CommonTree, IToken> mid_statement_rest46 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> mid_statement_rest48 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> mid_statement_rest50 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> mid_statement_rest52 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        RewriteRuleTokenStream stream_Mid_ = new RewriteRuleTokenStream(adaptor, "token Mid_");
        RewriteRuleTokenStream stream_Midb_ = new RewriteRuleTokenStream(adaptor, "token Midb_");
        RewriteRuleTokenStream stream_Mid_dollar_ = new RewriteRuleTokenStream(adaptor, "token Mid_dollar_");
        RewriteRuleTokenStream stream_Midb_dollar_ = new RewriteRuleTokenStream(adaptor, "token Midb_dollar_");
        RewriteRuleSubtreeStream stream_mid_statement_rest = new RewriteRuleSubtreeStream(adaptor, "rule mid_statement_rest");
        try {
            if (state.backtracking > 0 && this.AlreadyParsedRule(input, 217)) {
                return retval;
            }

            // The initial value is never used: every case below sets alt196, and the default
            // branch either returns or throws.
            int alt196 = 4;
            try {
                // A single token of lookahead picks the alternative: Mid_ gives 1, Midb_ 2,
                // Mid_dollar_ 3 and Midb_dollar_ 4.
                switch (input.LA(1)) {
                    case Mid_: {
                            alt196 = 1;
                        }
                        break;
                    case Midb_: {
                            alt196 = 2;
                        }
                        break;
                    case Mid_dollar_: {
                            alt196 = 3;
                        }
                        break;
                    case Midb_dollar_: {
                            alt196 = 4;
                        }
                        break;
                    default:
                        // While backtracking no exception is raised; the failure flag lets the
                        // enclosing speculative attempt try another path.
                        if (state.backtracking > 0) { state.failed = true; return retval; }
                        // Outside backtracking the exception goes to the catch block below, which
                        // reports it and returns an error node.
                        NoViableAltException nvae_d196s0 =
                            new NoViableAltException("", 196, 0, input, 1);

                        throw nvae_d196s0;
                }

            } finally {
            }

            // Each case matches its keyword, parses the shared mid_statement_rest, then builds the
            // same tree shape, differing only in the tag given to MidStatementNode.
            switch (alt196) {
                case 1  :
                    {
                        // Match cannot fail here because the lookahead switch already confirmed
                        // the token, but the state.failed check keeps every step uniform.
                        Mid_45 = (IToken)this.Match(input, Mid_, VBAParser.Follow._Mid__in_mid_statement13797);
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_Mid_.Add(Mid_45);

                        PushFollow(VBAParser.Follow._mid_statement_rest_in_mid_statement13807);
                        mid_statement_rest46 = mid_statement_rest();
                        PopFollow();
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_mid_statement_rest.Add(mid_statement_rest46.Tree);
                        // AST REWRITE
                        // elements:          mid_statement_rest
                        // rule labels:       retval
                        if (state.backtracking == 0) {
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                            root_0 = (CommonTree)adaptor.Nil();
                            {
                                {
                                    CommonTree root_1 = (CommonTree)adaptor.Nil();
                                    // Unlike EraseStatementNode, MidStatementNode gets the MID
                                    // constant rather than the matched token, so this tag alone
                                    // tells the variants apart. For example, input starting with
                                    // Midb_ selects alternative 2 and yields
                                    // MidStatementNode(MIDB).
                                    root_1 = (CommonTree)adaptor.BecomeRoot(new MidStatementNode(MID), root_1);

                                    // The mid_statement_rest subtree is the node's only child; if
                                    // it came back nil-rooted, its children are added directly.
                                    adaptor.AddChild(root_1, stream_mid_statement_rest.NextTree());

                                    adaptor.AddChild(root_0, root_1);
                                }

                            }

                            retval.Tree = root_0;
                        }
                    }
                    break;
                case 2  :
                    {
                        Midb_47 = (IToken)this.Match(input, Midb_, VBAParser.Follow._Midb__in_mid_statement13836);
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_Midb_.Add(Midb_47);

                        PushFollow(VBAParser.Follow._mid_statement_rest_in_mid_statement13845);
                        mid_statement_rest48 = mid_statement_rest();
                        PopFollow();
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_mid_statement_rest.Add(mid_statement_rest48.Tree);
                        // AST REWRITE
                        // elements:          mid_statement_rest
                        // rule labels:       retval
                        if (state.backtracking == 0) {
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                            root_0 = (CommonTree)adaptor.Nil();
                            {
                                {
                                    CommonTree root_1 = (CommonTree)adaptor.Nil();
                                    // Tagged MIDB; otherwise identical to the Mid_ case.
                                    root_1 = (CommonTree)adaptor.BecomeRoot(new MidStatementNode(MIDB), root_1);

                                    adaptor.AddChild(root_1, stream_mid_statement_rest.NextTree());

                                    adaptor.AddChild(root_0, root_1);
                                }

                            }

                            retval.Tree = root_0;
                        }
                    }
                    break;
                case 3  :
                    {
                        Mid_dollar_49 = (IToken)this.Match(input, Mid_dollar_, VBAParser.Follow._Mid_dollar__in_mid_statement13873);
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_Mid_dollar_.Add(Mid_dollar_49);

                        PushFollow(VBAParser.Follow._mid_statement_rest_in_mid_statement13876);
                        mid_statement_rest50 = mid_statement_rest();
                        PopFollow();
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_mid_statement_rest.Add(mid_statement_rest50.Tree);
                        // AST REWRITE
                        // elements:          mid_statement_rest
                        // rule labels:       retval
                        if (state.backtracking == 0) {
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                            root_0 = (CommonTree)adaptor.Nil();
                            {
                                {
                                    CommonTree root_1 = (CommonTree)adaptor.Nil();
                                    // Tagged MID_DOLLAR; otherwise identical to the Mid_ case.
                                    root_1 = (CommonTree)adaptor.BecomeRoot(new MidStatementNode(MID_DOLLAR), root_1);

                                    adaptor.AddChild(root_1, stream_mid_statement_rest.NextTree());

                                    adaptor.AddChild(root_0, root_1);
                                }

                            }

                            retval.Tree = root_0;
                        }
                    }
                    break;
                case 4  :
                    {
                        Midb_dollar_51 = (IToken)this.Match(input, Midb_dollar_, VBAParser.Follow._Midb_dollar__in_mid_statement13898);
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_Midb_dollar_.Add(Midb_dollar_51);

                        PushFollow(VBAParser.Follow._mid_statement_rest_in_mid_statement13900);
                        mid_statement_rest52 = mid_statement_rest();
                        PopFollow();
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_mid_statement_rest.Add(mid_statement_rest52.Tree);
                        // AST REWRITE
                        // elements:          mid_statement_rest
                        // rule labels:       retval
                        if (state.backtracking == 0) {
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                            root_0 = (CommonTree)adaptor.Nil();
                            {
                                {
                                    CommonTree root_1 = (CommonTree)adaptor.Nil();
                                    // Tagged MIDB_DOLLAR; otherwise identical to the Mid_ case.
                                    root_1 = (CommonTree)adaptor.BecomeRoot(new MidStatementNode(MIDB_DOLLAR), root_1);

                                    adaptor.AddChild(root_1, stream_mid_statement_rest.NextTree());

                                    adaptor.AddChild(root_0, root_1);
                                }

                            }

                            retval.Tree = root_0;
                        }
                    }
                    break;
            }
            // Shared by all four alternatives: Stop is the last consumed token, whichever keyword
            // started the statement.
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
                // The nil root holds exactly one MidStatementNode, so post-processing returns that
                // node as the rule's tree.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        } catch (RecognitionException e) {
            // Errors from any alternative, or from the lookahead switch, end here and leave an
            // error node covering the tokens consumed so far.
            ReportError(e);
            Recover(input, e);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
        } finally {
            // Memoized under rule index 217, so a later speculative attempt at this start position
            // returns immediately.
            if (!mid_statement_StartIndex && state.backtracking > 0) { Memoize(input, 217, mid_statement_StartIndex_207); }
        }
        return retval;
    }
}
