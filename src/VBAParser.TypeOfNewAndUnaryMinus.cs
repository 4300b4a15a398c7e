/*
 * Parses three expression forms into syntax-tree nodes: a TypeOf check, a New expression, and a
 * run of leading tokens of type 415 in front of a term. Each rule matches its tokens in a fixed
 * order, calling the ws, l_expression, type_expression and exponentiation_term rules for the parts
 * in between. Each finished subtree is added to a rewrite stream, and the streams are then
 * assembled into one tree under a custom node. All three rules share the parser's state object.
 * While state.backtracking is above zero, the rules only test whether the input matches and
 * memoize that outcome, building no trees. On a parse error they report it, resync the input, and
 * return an error node that spans the tokens they consumed.
 */
    using Antlr.Runtime;
    using IList 		= System.Collections.IList;
    using ArrayList 	= System.Collections.ArrayList;

    using VBAEngine.Compiler.Model.Node;
    using IDictionary	= System.Collections.IDictionary;
    using Hashtable		= System.Collections.Hashtable;

    using Antlr.Runtime.Tree;


    public partial class VBAParser : Parser
    {
        #region TreeRewriting

        /// <summary>
        /// Matches Typeof_, ws, l_expression, ws, Is_, ws, type_expression, and rewrites them into
        /// a TypeOfExpressionNode with two children: the l_expression tree and then the
        /// type_expression tree. The ws trees and the Is_ token are matched but left out of the
        /// result.
        /// </summary>
        [GrammarRule("typeof_is_expression")]
        private AstParserRuleReturnScope<CommonTree, IToken> typeof_is_expression()
        {

            // Records whether the parser was already in a failed state on entry, so the finally
            // block memoizes only attempts that began from a clean state.
            bool alreadyParsed = state.failed;

            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            // Start is the first token this rule will consume; together with Stop it fixes the
            // token range later given to the tree and to any error node.
            retval.Start = input.LT(1);

            // Holds the input position at entry, which the finally block passes to Memoize as the
            // start of this attempt.
            var memoizeStopIndex020 = input.Index;

            CommonTree root_0 = default(CommonTree);

            IToken Typeof_232 = default(IToken);
            IToken Is_234 = default(IToken);
            AstParserRuleReturnScope<CommonTree, IToken> ws233 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> ws235 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> l_expression236 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> ws237 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> type_expression238 = default(AstParserRuleReturnScope<CommonTree, IToken>);


            // Rewrite streams collect matched tokens and sub-rule trees in order, so the rewrite
            // step can pull them out again with NextToken and NextTree.
            RewriteRuleTokenStream stream_Typeof_ = new RewriteRuleTokenStream(adaptor, "token Typeof_");
            RewriteRuleTokenStream stream_Is_ = new RewriteRuleTokenStream(adaptor, "token Is_");
            RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
            RewriteRuleSubtreeStream stream_l_expression = new RewriteRuleSubtreeStream(adaptor, "rule l_expression");
            RewriteRuleSubtreeStream stream_type_expression = new RewriteRuleSubtreeStream(adaptor, "rule type_expression");
            try
            {
                // During speculative parsing, a memo hit for this position lets the rule return at
                // once. The memo hit either moves the input past the memoized stop index or marks
                // the state as failed.
                if ((state.backtracking > 0) && AlreadyParsedRule(input, RESERVED_IDENTIFIER))
                {
                    return retval;
                }
                {
                    // In speculation a mismatch sets state.failed instead of throwing, so every
                    // step checks it and bails out before consuming more input.
                    Typeof_232 = (IToken)Match(input, Typeof_, VBAParser.Follow._Typeof__in_typeof_is_expression17551); if (state.failed) return retval;
                    // Tokens and trees go into the streams only in a real parse (backtracking 0),
                    // because speculation never runs the rewrite that would read them.
                    if (state.backtracking == 0) stream_Typeof_.Add(Typeof_232);

                    // The follow set pushed before each sub-rule call is used for error recovery
                    // inside that call. The decrement of state._fsp right after the call pops it
                    // again, and the two must stay paired.
                    PushFollow(Follow._ws_in_typeof_is_expression17553);
                    ws233 = ws();

                    state._fsp--;
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws233.Tree);
                    // The l_expression result becomes the first child of the TypeOf node, so it
                    // has to be added to its stream before the rewrite runs.
                    PushFollow(Follow._l_expression_in_typeof_is_expression17555);
                    l_expression236 = l_expression();

                    state._fsp--;
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_l_expression.Add(l_expression236.Tree);
                    PushFollow(Follow._ws_in_typeof_is_expression17557);
                    ws235 = ws();

                    state._fsp--;
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws235.Tree);
                    // The Is_ token is collected into its own stream, but the rewrite below never
                    // reads that stream, so Is_ does not appear in the output tree.
                    Is_234 = (IToken)Match(input, Is_, VBAParser.Follow._Is__in_typeof_is_expression17559); if (state.failed) return retval;
                    if (state.backtracking == 0) stream_Is_.Add(Is_234);

                    PushFollow(Follow._ws_in_typeof_is_expression17561);
                    ws237 = ws();

                    state._fsp--;
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws237.Tree);
                    PushFollow(Follow._type_expression_in_typeof_is_expression17563);
                    type_expression238 = type_expression();

                    state._fsp--;
                    if (state.failed) return retval;
                    // The type_expression tree becomes the second child of the TypeOf node.
                    if (state.backtracking == 0) stream_type_expression.Add(type_expression238.Tree);

                    // AST REWRITE
                    // elements:          l_expression, Typeof_, type_expression
                    if (state.backtracking == 0)
                    {
                        retval.Tree = root_0;
                        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? (CommonTree)retval.Tree : null);


                        // A nil root serves as a temporary list holder. RulePostProcessing later
                        // unwraps it when it holds a single child.
                        root_0 = (CommonTree)adaptor.Nil();
                        // -> ^( Typeof_ l_expression type_expression )
                        {
                            {
                                CommonTree root_1 = (CommonTree)adaptor.Nil();
                                // BecomeRoot with a fresh nil root makes the TypeOfExpressionNode,
                                // built from the matched Typeof_ token, the root of this subtree.
                                root_1 = (CommonTree)adaptor.BecomeRoot(new TypeOfExpressionNode(stream_Typeof_.NextToken()), root_1);

                                  // The order of these two AddChild calls fixes the child order:
                                  // the tested expression first, then the type.
                                  adaptor.AddChild(root_1, stream_l_expression.NextTree());
                                adaptor.AddChild(root_1, stream_type_expression.NextTree());

                                adaptor.AddChild(root_0, root_1);
                            }

                        }

                        retval.Tree = root_0;
                    }


                    // LT(-1) is the last token consumed, so Start..Stop covers the whole match,
                    // including the trailing whitespace handled by ws.
                    retval.Stop = input.LT(-1);

                    if (state.backtracking == 0)
                    {

                        // Unwraps the nil holder so that the caller receives the
                        // TypeOfExpressionNode itself, and then stamps it with the Start..Stop
                        // token indexes.
                        retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                        adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
                    }
                }

            }
            catch (RecognitionException re)
            {
                // A RecognitionException from Match, from a sub-rule or from a prediction lands
                // here. The error is reported first, then Recover skips tokens to resynchronise.
                ReportError(re);
                Recover(input, re);
    			// The error node covers the tokens from Start to the last consumed token, so the
    			// caller still receives a tree in place of the broken expression.
    			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
            finally
            {
                // Memoize stores the stop index, or a failure marker if state.failed is set, under
                // this rule key and the entry position. Later speculative calls at that position
                // can then skip the work.
                if (!alreadyParsed && state.backtracking > 0)
                {
                    Memoize(input, RESERVED_IDENTIFIER, memoizeStopIndex020);
                }
            }

            return retval;

        }
        /// <summary>
        /// Matches New_, ws and type_expression, and rewrites them into a NewExpressionNode that
        /// has the type_expression tree as its only child. The ws tree is dropped.
        /// </summary>
        [GrammarRule("new_expression")]
        private AstParserRuleReturnScope<CommonTree, IToken> new_expression()
        {

            bool alreadyParsed = state.failed;

            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            retval.Start = input.LT(1);

            var memoizeStopIndex021 = input.Index;

            CommonTree root_0 = default(CommonTree);

            IToken New_242 = default(IToken);
            AstParserRuleReturnScope<CommonTree, IToken> ws243 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> type_expression244 = default(AstParserRuleReturnScope<CommonTree, IToken>);


            RewriteRuleTokenStream stream_New_ = new RewriteRuleTokenStream(adaptor, "token New_");
            RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
            RewriteRuleSubtreeStream stream_type_expression = new RewriteRuleSubtreeStream(adaptor, "rule type_expression");
            try
            {
                // During backtracking, a memo hit at this position lets the rule skip re-parsing
                // and return the empty retval at once.
                if ((state.backtracking > 0) && AlreadyParsedRule(input, RESUME))
                {
                    return retval;
                }
                {
                    // The rule has no alternatives: New_ must come first. In a real parse a
                    // mismatch that cannot be recovered throws and reaches the catch below.
                    New_242 = (IToken)Match(input, New_, VBAParser.Follow._New__in_new_expression17597); if (state.failed) return retval;
                    if (state.backtracking == 0) stream_New_.Add(New_242);

                    PushFollow(Follow._ws_in_new_expression17599);
                    ws243 = ws();

                    state._fsp--;
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws243.Tree);
                    PushFollow(Follow._type_expression_in_new_expression17601);
                    // The type to be created is parsed by the same type_expression rule that the
                    // TypeOf check uses.
                    type_expression244 = type_expression();

                    state._fsp--;
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_type_expression.Add(type_expression244.Tree);

                    // AST REWRITE
                    // elements:          type_expression, New_
                    if (state.backtracking == 0)
                    {
                        retval.Tree = root_0;
                        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? (CommonTree)retval.Tree : null);


                        root_0 = (CommonTree)adaptor.Nil();
                        // -> ^( New_ type_expression )
                        {
                            {
                                CommonTree root_1 = (CommonTree)adaptor.Nil();
                                // The NewExpressionNode is built from the matched New_ token,
                                // which gives the node that token's text and position.
                                root_1 = (CommonTree)adaptor.BecomeRoot(new NewExpressionNode(stream_New_.NextToken()), root_1);

                                  // Exactly one child is added, so a consumer can expect one
                                  // type_expression subtree under each NewExpressionNode.
                                  adaptor.AddChild(root_1, stream_type_expression.NextTree());

                                adaptor.AddChild(root_0, root_1);
                            }

                        }

                        retval.Tree = root_0;
                    }


                    // Stop is set even during backtracking, although only the real-parse branch
                    // below uses it to set token boundaries.
                    retval.Stop = input.LT(-1);

                    if (state.backtracking == 0)
                    {

                        // Unwraps the nil holder and records the token range on the
                        // NewExpressionNode.
                        retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                        adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
                    }
                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
    			// On an error, the error node spans from the New_ position to the last token
    			// consumed before recovery.
    			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
            finally
            {
                if (!alreadyParsed && state.backtracking > 0)
                {
                    // The outcome is recorded under the rule key RESUME, keyed by the entry
                    // position saved at the start.
                    Memoize(input, RESUME, memoizeStopIndex021);
                }
            }

            return retval;

        }
        /// <summary>
        /// Parses a term preceded by tokens of type 415 and picks one of three alternatives.
        /// Alternative 1 takes one token, zero or more pairs of tokens, and then recurses.
        /// Alternative 2 takes one token, zero or more pairs, and then an exponentiation_term.
        /// Alternative 3 takes zero or more pairs and then an exponentiation_term. Each token is
        /// followed by ws.
        /// </summary>
        [GrammarRule("unary_minus_term")]
        private AstParserRuleReturnScope<CommonTree, IToken> unary_minus_term()
        {

            bool alreadyParsed = state.failed;

            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            retval.Start = input.LT(1);

            var memoizeStopIndex022 = input.Index;

            CommonTree root_0 = default(CommonTree);

            IToken char_Literal245 = default(IToken);
            IToken char_Literal247 = default(IToken);
            IToken char_Literal249 = default(IToken);
            IToken char_Literal252 = default(IToken);
            IToken char_Literal254 = default(IToken);
            IToken char_Literal256 = default(IToken);
            IToken char_Literal259 = default(IToken);
            IToken char_Literal261 = default(IToken);
            AstParserRuleReturnScope<CommonTree, IToken> ws246 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> ws248 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> ws251 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> unary_minus_term250 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> ws252 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> ws253 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> ws255 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> exponentiation_term257 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> ws260 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> ws262 = default(AstParserRuleReturnScope<CommonTree, IToken>);

            AstParserRuleReturnScope<CommonTree, IToken> exponentiation_term264 = default(AstParserRuleReturnScope<CommonTree, IToken>);


            // One stream gathers every matched 415 token, including paired ones, but each rewrite
            // reads only the first of them with NextToken.
            RewriteRuleTokenStream stream_415 = new RewriteRuleTokenStream(adaptor, "token 415");
            RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
            RewriteRuleSubtreeStream stream_unary_minus_term = new RewriteRuleSubtreeStream(adaptor, "rule unary_minus_term");
            RewriteRuleSubtreeStream stream_exponentiation_term = new RewriteRuleSubtreeStream(adaptor, "rule exponentiation_term");
            try
            {
                // During speculation, a memo hit under RESUME_LABEL at this position ends the rule
                // early.
                if ((state.backtracking > 0) && AlreadyParsedRule(input, RESUME_LABEL))
                {
                    return retval;
                }
                // alt53 defaults to 3, so any 415 lookahead that neither predicate accepts falls
                // through to the pairs-then-term alternative.
                int alt53 = 3;
                int LA53_0 = input.LA(1);
                // When the next token is 415, the choice cannot be made from one token, so the
                // predicates test-parse alternatives 1 and then 2 from the current position, and
                // the first to succeed is taken.
                if ((LA53_0 == T__415))
                {
                    int LA53_1 = input.LA(2);
                    // EvaluatePredicate runs the fragment in backtracking mode and rewinds the
                    // input afterwards, so the match below starts again from this same token.
                    if ((EvaluatePredicate(synpred390_VBA_fragment)))
                    {
                        alt53 = 1;
                    }
                    else if ((EvaluatePredicate(synpred392_VBA_fragment)))
                    {
                        alt53 = 2;
                    }
                    else
                    {
                        alt53 = 3;
                    }
                }
                else if (((LA53_0 >= Abs_ && LA53_0 <= Access_) || LA53_0 == Alias_ || (LA53_0 >= Append_ && LA53_0 <= Array_) || (LA53_0 >= Base_ && LA53_0 <= Binary_) || (LA53_0 >= Cbool_ && LA53_0 <= Cdec_) || (LA53_0 >= Cint_ && LA53_0 <= Clngptr_) || LA53_0 == Compare_ || (LA53_0 >= Csng_ && LA53_0 <= Cstr_) || (LA53_0 >= Cvar_ && LA53_0 <= Cverr_) || (LA53_0 >= Date && LA53_0 <= Debug_) || LA53_0 == Deflnglng_ || LA53_0 == Doevents_ || LA53_0 == Empty_ || LA53_0 == Error_ || LA53_0 == Explicit_ || (LA53_0 >= False_ && LA53_0 <= Float) || LA53_0 == ForeignName || LA53_0 == Go_ || LA53_0 == IdentifierToken || (LA53_0 >= Input_ && LA53_0 <= Integer) || (LA53_0 >= Lbound_ && LA53_0 <= Lenb_) || LA53_0 == Lib_ || LA53_0 == Line_ || LA53_0 == Longlong_ || (LA53_0 >= Me_ && LA53_0 <= Midb_dollar_) || LA53_0 == Module_ || (LA53_0 >= Name_ && LA53_0 <= New_) || (LA53_0 >= Not_ && LA53_0 <= Null_) || LA53_0 == Object_ || LA53_0 == Output_ || (LA53_0 >= Property_ && LA53_0 <= Ptrsafe_) || (LA53_0 >= Random_ && LA53_0 <= Read_) || LA53_0 == Reset_ || (LA53_0 >= Scale_ && LA53_0 <= Seek_) || LA53_0 == Sgn_ || LA53_0 == Step_ || (LA53_0 >= String && LA53_0 <= String_) || LA53_0 == Text_ || LA53_0 == True_ || LA53_0 == Typeof_ || LA53_0 == Ubound_ || LA53_0 == Width_ || LA53_0 == T__406 || LA53_0 == T__410 || LA53_0 == T__416))
                {
                    // Every token that can begin an exponentiation_term without a leading 415
                    // sends the rule straight to alternative 3.
                    alt53 = 3;
                }
                else
                {
                    // In speculation, a token that can start none of the alternatives only marks
                    // the attempt as failed, which lets the calling predicate try something else
                    // without an error being reported.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    // In a real parse the same case throws a NoViableAltException for decision
                    // 244. The catch below turns it into a reported error and an error node.
                    NoViableAltException nvae_d53s0 =
                        new NoViableAltException("", 244, 0, input, 1);

                    throw nvae_d53s0;
                }
                switch (alt53)
                {
                // Alternative 1 matches a single token, then pairs, then the rest of the chain
                // through a recursive call to this rule. The result nests one
                // UnaryMinusOperatorNode per recursion level.
                case 1:
                    {
                        char_Literal245 = (IToken)Match(input, 415, VBAParser.Follow._415_in_unary_minus_term17643); if (state.failed) return retval;
                        if (state.backtracking == 0) stream_415.Add(char_Literal245);

                        PushFollow(Follow._ws_in_unary_minus_term17645);
                        ws246 = ws();

                        state._fsp--;
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_ws.Add(ws246.Tree);
                        // Each loop pass consumes exactly two 415 tokens, each followed by ws. The
                        // dfa241 prediction decides whether another pair follows or the loop ends.
                        while (true)
                        {
                            int alt46 = 2;
                            try
                            {
                                // A NoViableAltException from the DFA is rethrown unchanged and so
                                // reaches the rule's RecognitionException handler.
                                alt46 = dfa241.Predict(input);
                            }
                            catch (NoViableAltException nvae)
                            {
                                throw;
                            }
                            // Any prediction other than 1 ends the loop, which means zero pairs is
                            // valid and the loop may never run.
                            if (alt46 != 1) break;

                            char_Literal247 = (IToken)Match(input, 415, VBAParser.Follow._415_in_unary_minus_term17648); if (state.failed) return retval;
                            if (state.backtracking == 0) stream_415.Add(char_Literal247);

                            PushFollow(Follow._ws_in_unary_minus_term17650);
                            ws248 = ws();

                            state._fsp--;
                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws248.Tree);
                            // The second token of the pair is matched as well, so pairs are always
                            // consumed whole and the loop can never stop between the two tokens of
                            // a pair.
                            char_Literal252 = (IToken)Match(input, 415, VBAParser.Follow._415_in_unary_minus_term17652); if (state.failed) return retval;
                            if (state.backtracking == 0) stream_415.Add(char_Literal252);

                            PushFollow(Follow._ws_in_unary_minus_term17654);
                            ws251 = ws();

                            state._fsp--;
                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws251.Tree);
                        }

                        // The recursive call may itself choose alternative 1, 2 or 3, which is how
                        // a longer chain turns into nested nodes.
                        PushFollow(Follow._unary_minus_term_in_unary_minus_term17658);
                        unary_minus_term250 = unary_minus_term();

                        state._fsp--;
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_unary_minus_term.Add(unary_minus_term250.Tree);

                        // AST REWRITE
                        // elements:          unary_minus_term
                        if (state.backtracking == 0)
                        {
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? (CommonTree)retval.Tree : null);


                            root_0 = (CommonTree)adaptor.Nil();
                            {
                                {
                                    CommonTree root_1 = (CommonTree)adaptor.Nil();
                                    // The node is built from the first 415 token added to the
                                    // stream, that is, the single token matched before the loop.
                                    // Paired tokens are consumed but never become nodes. For
                                    // example, with one single token and one pair, three tokens
                                    // are read and only one UnaryMinusOperatorNode is built.
                                    root_1 = (CommonTree)adaptor.BecomeRoot(new UnaryMinusOperatorNode(stream_415.NextToken()), root_1);

                                      // The recursive term's tree becomes the only child, placed
                                      // under the negation node.
                                      adaptor.AddChild(root_1, stream_unary_minus_term.NextTree());

                                    adaptor.AddChild(root_0, root_1);
                                }

                            }

                            retval.Tree = root_0;
                        }

                    }
                    break;
                // Alternative 2 has the same shape as alternative 1 but ends in an
                // exponentiation_term instead of a recursive call, so its tree is a single
                // negation node over that term.
                case 2:
                    {
                        char_Literal249 = (IToken)Match(input, 415, VBAParser.Follow._415_in_unary_minus_term17679); if (state.failed) return retval;
                        if (state.backtracking == 0) stream_415.Add(char_Literal249);

                        PushFollow(Follow._ws_in_unary_minus_term17681);
                        ws252 = ws();

                        state._fsp--;
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_ws.Add(ws252.Tree);
                        // The pair loop here is predicted by dfa242. Otherwise it behaves like the
                        // loop in alternative 1: zero or more whole pairs, each token followed by
                        // ws.
                        while (true)
                        {
                            int alt47 = 2;
                            try
                            {
                                alt47 = dfa242.Predict(input);
                            }
                            catch (NoViableAltException nvae)
                            {
                                throw;
                            }
                            if (alt47 != 1) break;

                            char_Literal254 = (IToken)Match(input, 415, VBAParser.Follow._415_in_unary_minus_term17684); if (state.failed) return retval;
                            if (state.backtracking == 0) stream_415.Add(char_Literal254);

                            PushFollow(Follow._ws_in_unary_minus_term17686);
                            ws253 = ws();

                            state._fsp--;
                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws253.Tree);
                            char_Literal256 = (IToken)Match(input, 415, VBAParser.Follow._415_in_unary_minus_term17688); if (state.failed) return retval;
                            if (state.backtracking == 0) stream_415.Add(char_Literal256);

                            PushFollow(Follow._ws_in_unary_minus_term17690);
                            ws255 = ws();

                            state._fsp--;
                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws255.Tree);
                        }

                        // Parsing stops with the exponentiation_term, so this alternative never
                        // nests more than one negation node.
                        PushFollow(Follow._exponentiation_term_in_unary_minus_term17694);
                        exponentiation_term257 = exponentiation_term();

                        state._fsp--;
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_exponentiation_term.Add(exponentiation_term257.Tree);

                        // AST REWRITE
                        // elements:          exponentiation_term
                        if (state.backtracking == 0)
                        {
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? (CommonTree)retval.Tree : null);


                            root_0 = (CommonTree)adaptor.Nil();
                            {
                                {
                                    CommonTree root_1 = (CommonTree)adaptor.Nil();
                                    // As in alternative 1, only the leading single token becomes
                                    // the node. For example, a single token, two pairs and then a
                                    // term consume five tokens and yield one
                                    // UnaryMinusOperatorNode above the term.
                                    root_1 = (CommonTree)adaptor.BecomeRoot(new UnaryMinusOperatorNode(stream_415.NextToken()), root_1);

                                      adaptor.AddChild(root_1, stream_exponentiation_term.NextTree());

                                    adaptor.AddChild(root_0, root_1);
                                }

                            }

                            retval.Tree = root_0;
                        }

                    }
                    break;
                // Alternative 3 covers both a bare term and a term preceded only by pairs.
                case 3:
                    {
                        // dfa243 predicts each pass. When the first token is not 415, the loop
                        // ends at once and only the exponentiation_term is parsed.
                        while (true)
                        {
                            int alt48 = 2;
                            try
                            {
                                alt48 = dfa243.Predict(input);
                            }
                            catch (NoViableAltException nvae)
                            {
                                throw;
                            }
                            if (alt48 != 1) break;

                            // Both tokens of each pair are collected into stream_415, but this
                            // alternative's rewrite never reads that stream.
                            char_Literal259 = (IToken)Match(input, 415, VBAParser.Follow._415_in_unary_minus_term17716); if (state.failed) return retval;
                            if (state.backtracking == 0) stream_415.Add(char_Literal259);

                            PushFollow(Follow._ws_in_unary_minus_term17718);
                            ws260 = ws();

                            state._fsp--;
                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws260.Tree);
                            char_Literal261 = (IToken)Match(input, 415, VBAParser.Follow._415_in_unary_minus_term17720); if (state.failed) return retval;
                            if (state.backtracking == 0) stream_415.Add(char_Literal261);

                            PushFollow(Follow._ws_in_unary_minus_term17722);
                            ws262 = ws();

                            state._fsp--;
                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws262.Tree);
                        }

                        // The exponentiation_term parsed here becomes this rule's entire result.
                        PushFollow(Follow._exponentiation_term_in_unary_minus_term17726);
                        exponentiation_term264 = exponentiation_term();

                        state._fsp--;
                        if (state.failed) return retval;
                        if (state.backtracking == 0) stream_exponentiation_term.Add(exponentiation_term264.Tree);

                        // AST REWRITE
                        // elements:          exponentiation_term
                        if (state.backtracking == 0)
                        {
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? (CommonTree)retval.Tree : null);


                            root_0 = (CommonTree)adaptor.Nil();
                            // -> exponentiation_term
                            {
                                // No operator node is built, so pairs of 415 tokens leave no trace
                                // in the tree. For example, two pairs in front of a term produce
                                // exactly the tree of that term.
                                adaptor.AddChild(root_0, stream_exponentiation_term.NextTree());

                            }

                            retval.Tree = root_0;
                        }

                    }
                    break;

                }
                // Stop is shared by all three alternatives and marks the last token consumed,
                // whichever path was taken.
                retval.Stop = input.LT(-1);

                if (state.backtracking == 0)
                {

                    // For alternative 3, unwrapping the nil holder hands back the
                    // exponentiation_term tree itself. Its token range is then widened to include
                    // any leading pairs.
                    retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                    adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
    			// Errors from the prediction, from a match or from the recursive call all end
    			// here. The error node spans from the rule's start to the last consumed token.
    			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
            finally
            {
                // The result is memoized under RESUME_LABEL only if the rule was entered in
                // speculation and not already failed. This lets the EvaluatePredicate calls that
                // retry this rule at the same position return quickly.
                if (!alreadyParsed && state.backtracking > 0)
                {
                    Memoize(input, RESUME_LABEL, memoizeStopIndex022);
                }
            }

            // In speculation, retval holds only Start and Stop. The caller relies on state.failed,
            // not on the tree, to learn whether the match succeeded.
            return retval;

        }
        #endregion

    }
