/*
 * Parses the remainder of a substring-assignment statement and a whole left-aligned
 * string-assignment statement, using ANTLR 3 recursive-descent rules that share the parser's
 * `input`, `state` and `adaptor`. `mid_statement_rest` calls `string_argument`, `start` and
 * optionally `length`, and these delegate to `bound_variable_expression` and `integer_expression`.
 * Each rule returns its subtree through an `AstParserRuleReturnScope`. Trees are built only when
 * `state.backtracking` is zero. While backtracking, each rule records its result under its own
 * memo key so that a retry at the same token index can skip it. A `RecognitionException` is
 * reported, the parser resynchronises, and the rule returns an error node in place of a tree.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

    public partial class VBAParser : Parser
    {
        /// <summary>
        /// Consumes, in fixed order, whitespace, token 410 (`openParen`), the target, token 414
        /// (`firstComma`), the start value, an optional token 414 plus length, token 411
        /// (`closeParen`), token 421 (`equalsSign`) and the assigned expression, with a `ws()` call
        /// before and after each token. The rewrite keeps only the four value subtrees and drops
        /// whitespace and punctuation.
        /// </summary>
        [GrammarRule("mid_statement_rest")]
        private AstParserRuleReturnScope<CommonTree, IToken> mid_statement_rest()
        {
            // Remembered so the `finally` block memoizes only attempts that began in a good state;
            // an attempt entered already failed would record a misleading result.
            bool failedOnEntry = state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            // The first lookahead token becomes the start of the token range later stamped on the
            // tree or on the error node.
            retval.Start = input.LT(1);
            // Token index where this attempt began; `Memoize` stores the outcome against this
            // index under key 218.
            int startIndex = input.Index;
            CommonTree root = null;
            IToken openParen = null;
            IToken firstComma = null;
            IToken secondComma = null;
            IToken closeParen = null;
            IToken equalsSign = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws1 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws2 = null;
            AstParserRuleReturnScope<CommonTree, IToken> stringArgument = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws3 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws4 = null;
            AstParserRuleReturnScope<CommonTree, IToken> startValue = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws5 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws6 = null;
            AstParserRuleReturnScope<CommonTree, IToken> lengthValue = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws7 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws8 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws9 = null;
            AstParserRuleReturnScope<CommonTree, IToken> expressionValue = null;
            // These streams gather the matched tokens and subtrees for the rewrite below; the
            // token streams and `streamWs` are filled but never read by the rewrite, so those
            // tokens do not appear in the result.
            RewriteRuleTokenStream stream410 = new RewriteRuleTokenStream(adaptor, "token 410");
            RewriteRuleTokenStream stream414 = new RewriteRuleTokenStream(adaptor, "token 414");
            RewriteRuleTokenStream stream411 = new RewriteRuleTokenStream(adaptor, "token 411");
            RewriteRuleTokenStream stream421 = new RewriteRuleTokenStream(adaptor, "token 421");
            RewriteRuleSubtreeStream streamWs = new RewriteRuleSubtreeStream(adaptor, "rule ws");
            RewriteRuleSubtreeStream streamStringArgument = new RewriteRuleSubtreeStream(adaptor, "rule string_argument");
            RewriteRuleSubtreeStream streamStart = new RewriteRuleSubtreeStream(adaptor, "rule start");
            RewriteRuleSubtreeStream streamLength = new RewriteRuleSubtreeStream(adaptor, "rule length");
            RewriteRuleSubtreeStream streamExpression = new RewriteRuleSubtreeStream(adaptor, "rule expression");
            try
            {
                // While backtracking, a rule already tried at this index (key 218) returns at
                // once: an empty `retval` and the memoized success or failure instead of parsing
                // again.
                if (state.backtracking > 0 && AlreadyParsedRule(input, 218))
                    return retval;
                // The follow set pushed here tells error recovery which tokens may legally come
                // after this call; `PopFollow` must pair with every `PushFollow` or the stack
                // drifts.
                PushFollow(Follow._ws_in_mid_statement_rest13930);
                ws1 = ws();
                PopFollow();
                // While backtracking, a mismatch sets `state.failed` instead of throwing, so every
                // sub-call is followed by this check to abandon the rule and let the caller try
                // another path.
                if (state.failed)
                    return retval;
                // Subtrees are collected only on the real parse; during backtracking the trees are
                // not used.
                if (state.backtracking == 0)
                    streamWs.Add(ws1.Tree);
                // Outside backtracking a mismatch here throws `RecognitionException`, which the
                // `catch` below handles.
                openParen = (IToken) Match(input, 410, Follow._410_in_mid_statement_rest13932);
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    stream410.Add(openParen);
                PushFollow(Follow._ws_in_mid_statement_rest13934);
                ws2 = ws();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamWs.Add(ws2.Tree);
                PushFollow(Follow._string_argument_in_mid_statement_rest13936);
                stringArgument = string_argument();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamStringArgument.Add(stringArgument.Tree);
                PushFollow(Follow._ws_in_mid_statement_rest13938);
                ws3 = ws();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamWs.Add(ws3.Tree);
                firstComma = (IToken) Match(input, 414, Follow._414_in_mid_statement_rest13940);
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    stream414.Add(firstComma);
                PushFollow(Follow._ws_in_mid_statement_rest13942);
                ws4 = ws();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamWs.Add(ws4.Tree);
                PushFollow(Follow._start_in_mid_statement_rest13944);
                startValue = start();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamStart.Add(startValue.Tree);
                // The prediction decides whether a second comma and a length follow the start
                // value; any alternative other than 1 skips the block and goes straight to the
                // closing token.
                int alternative = dfa197.Predict(input);
                if (alternative == 1)
                {
                    PushFollow(Follow._ws_in_mid_statement_rest13947);
                    ws5 = ws();
                    PopFollow();
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                        streamWs.Add(ws5.Tree);
                    // Same token type as `firstComma`, so both go into `stream414`.
                    secondComma = (IToken) Match(input, 414, Follow._414_in_mid_statement_rest13949);
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                        stream414.Add(secondComma);
                    PushFollow(Follow._ws_in_mid_statement_rest13951);
                    ws6 = ws();
                    PopFollow();
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                        streamWs.Add(ws6.Tree);
                    PushFollow(Follow._length_in_mid_statement_rest13953);
                    lengthValue = length();
                    PopFollow();
                    if (state.failed)
                        return retval;
                    if (state.backtracking == 0)
                        streamLength.Add(lengthValue.Tree);
                }
                // Reached on both paths, so the whitespace and `closeParen` match work whether or
                // not a length was given.
                PushFollow(Follow._ws_in_mid_statement_rest13957);
                ws7 = ws();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamWs.Add(ws7.Tree);
                closeParen = (IToken) Match(input, 411, Follow._411_in_mid_statement_rest13959);
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    stream411.Add(closeParen);
                PushFollow(Follow._ws_in_mid_statement_rest13961);
                ws8 = ws();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamWs.Add(ws8.Tree);
                equalsSign = (IToken) Match(input, 421, Follow._421_in_mid_statement_rest13963);
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    stream421.Add(equalsSign);
                PushFollow(Follow._ws_in_mid_statement_rest13965);
                ws9 = ws();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamWs.Add(ws9.Tree);
                PushFollow(Follow._expression_in_mid_statement_rest13967);
                expressionValue = expression();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamExpression.Add(expressionValue.Tree);
                // Builds the result tree only on the real parse. The root is a nil node, so the
                // children form a flat list for the calling rule rather than a tree with its own
                // root token.
                if (state.backtracking == 0)
                {
                    retval.Tree = root;
                    new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
                    root = (CommonTree) adaptor.Nil();
                    // Child order differs from source order: target first, assigned value second,
                    // start third, length last. For `(s, 2, 3) = x` the children are s, x, 2, 3;
                    // for `(s, 2) = x` they are s, x, 2.
                    adaptor.AddChild(root, streamStringArgument.NextTree());
                    adaptor.AddChild(root, streamExpression.NextTree());
                    adaptor.AddChild(root, streamStart.NextTree());
                    // The length child is present only when the optional branch ran; otherwise the
                    // nil root holds three children.
                    if (streamLength.HasNext)
                        adaptor.AddChild(root, streamLength.NextTree());
                    // Rewinds the length stream after its optional use so it can be read again
                    // from the start.
                    streamLength.Reset();
                    retval.Tree = root;
                }
                // `LT(-1)` is the last token consumed, so the range `Start`..`Stop` covers
                // everything this rule read.
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    // Post-processing tidies the nil root before the token boundaries are recorded
                    // on it.
                    retval.Tree = (CommonTree) adaptor.RulePostProcessing(root);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException ex)
            {
                // Reports the error, then `Recover` skips tokens until one in the pushed follow
                // sets, so parsing can continue after a bad statement.
                ReportError(ex);
                Recover(input, ex);
                // The error node spans from the rule's first token to the last one consumed during
                // recovery, so the tree keeps a placeholder for the broken statement.
                retval.Tree = (CommonTree) adaptor.ErrorNode(input, retval.Start, input.LT(-1), ex);
            }
            finally
            {
                // Runs on every exit, including early returns and caught errors, so each
                // backtracking attempt at `startIndex` records its outcome exactly once.
                if (!failedOnEntry && state.backtracking > 0)
                    Memoize(input, 218, startIndex);
            }
            return retval;
        }

        /// <summary>
        /// Wraps `bound_variable_expression` under its own rule name and memo key 219, so the
        /// target of the substring assignment gets a distinct rule while its tree is just the bound
        /// variable's tree.
        /// </summary>
        [GrammarRule("string_argument")]
        private AstParserRuleReturnScope<CommonTree, IToken> string_argument()
        {
            bool failedOnEntry = state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            retval.Start = input.LT(1);
            int startIndex = input.Index;
            CommonTree root = null;
            AstParserRuleReturnScope<CommonTree, IToken> boundVariable = null;
            try
            {
                // Memo key 219 must match the key passed to `Memoize` below, or skipped re-parses
                // and recorded results would disagree.
                if (state.backtracking > 0 && AlreadyParsedRule(input, 219))
                    return retval;
                // A nil root is created first so the child can be attached directly, without
                // rewrite streams.
                root = (CommonTree) adaptor.Nil();
                PushFollow(Follow._bound_variable_expression_in_string_argument14010);
                boundVariable = bound_variable_expression();
                PopFollow();
                if (state.failed)
                    return retval;
                // As in the other rules, the child is attached only when not backtracking, so
                // during backtracking `retval.Tree` stays null.
                if (state.backtracking == 0)
                    adaptor.AddChild(root, boundVariable.Tree);
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    retval.Tree = (CommonTree) adaptor.RulePostProcessing(root);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException ex)
            {
                ReportError(ex);
                Recover(input, ex);
                retval.Tree = (CommonTree) adaptor.ErrorNode(input, retval.Start, input.LT(-1), ex);
            }
            finally
            {
                if (!failedOnEntry && state.backtracking > 0)
                    Memoize(input, 219, startIndex);
            }
            return retval;
        }

        /// <summary>
        /// Parses the start position as an `integer_expression`; it has the same structure as
        /// `length` but uses memo key 220 and its own follow set, so the two positions recover and
        /// memoize separately.
        /// </summary>
        [GrammarRule("start")]
        private AstParserRuleReturnScope<CommonTree, IToken> start()
        {
            bool failedOnEntry = state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            retval.Start = input.LT(1);
            int startIndex = input.Index;
            CommonTree root = null;
            AstParserRuleReturnScope<CommonTree, IToken> integerExpression = null;
            try
            {
                // Key 220 pairs with the `Memoize` call in the `finally` block.
                if (state.backtracking > 0 && AlreadyParsedRule(input, 220))
                    return retval;
                root = (CommonTree) adaptor.Nil();
                PushFollow(Follow._integer_expression_in_start14027);
                integerExpression = integer_expression();
                PopFollow();
                if (state.failed)
                    return retval;
                // The integer expression's subtree becomes the sole child of the nil root and so
                // forms this rule's tree.
                if (state.backtracking == 0)
                    adaptor.AddChild(root, integerExpression.Tree);
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    retval.Tree = (CommonTree) adaptor.RulePostProcessing(root);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException ex)
            {
                ReportError(ex);
                Recover(input, ex);
                retval.Tree = (CommonTree) adaptor.ErrorNode(input, retval.Start, input.LT(-1), ex);
            }
            finally
            {
                if (!failedOnEntry && state.backtracking > 0)
                    Memoize(input, 220, startIndex);
            }
            return retval;
        }

        /// <summary>
        /// Parses the optional length as an `integer_expression` under memo key 221.
        /// `mid_statement_rest` calls it only when its prediction chose the branch with a second
        /// comma.
        /// </summary>
        [GrammarRule("length")]
        private AstParserRuleReturnScope<CommonTree, IToken> length()
        {
            bool failedOnEntry = state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            retval.Start = input.LT(1);
            int startIndex = input.Index;
            CommonTree root = null;
            AstParserRuleReturnScope<CommonTree, IToken> integerExpression = null;
            try
            {
                // Key 221 pairs with the `Memoize` call in the `finally` block.
                if (state.backtracking > 0 && AlreadyParsedRule(input, 221))
                    return retval;
                root = (CommonTree) adaptor.Nil();
                PushFollow(Follow._integer_expression_in_length14044);
                integerExpression = integer_expression();
                PopFollow();
                if (state.failed)
                    return retval;
                // Sole child of the nil root, as in `start`.
                if (state.backtracking == 0)
                    adaptor.AddChild(root, integerExpression.Tree);
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    retval.Tree = (CommonTree) adaptor.RulePostProcessing(root);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException ex)
            {
                ReportError(ex);
                Recover(input, ex);
                retval.Tree = (CommonTree) adaptor.ErrorNode(input, retval.Start, input.LT(-1), ex);
            }
            finally
            {
                if (!failedOnEntry && state.backtracking > 0)
                    Memoize(input, 221, startIndex);
            }
            return retval;
        }

        /// <summary>
        /// Parses a complete left-aligned assignment: the keyword (token type 200), a bound
        /// variable, token 421 and an expression, with a `ws()` call after the keyword and on both
        /// sides of token 421. It builds one statement node holding the variable and the value.
        /// </summary>
        [GrammarRule("lset_statement")]
        private AstParserRuleReturnScope<CommonTree, IToken> lset_statement()
        {
            bool failedOnEntry = state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            retval.Start = input.LT(1);
            int startIndex = input.Index;
            CommonTree root = null;
            IToken lsetKeyword = null;
            IToken equalsSign = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws1 = null;
            AstParserRuleReturnScope<CommonTree, IToken> boundVariable = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws2 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws3 = null;
            AstParserRuleReturnScope<CommonTree, IToken> expressionValue = null;
            // The keyword stream is the only token stream the rewrite reads; its token becomes the
            // statement node's token.
            RewriteRuleTokenStream streamLset = new RewriteRuleTokenStream(adaptor, "token Lset_");
            RewriteRuleTokenStream stream421 = new RewriteRuleTokenStream(adaptor, "token 421");
            RewriteRuleSubtreeStream streamWs = new RewriteRuleSubtreeStream(adaptor, "rule ws");
            RewriteRuleSubtreeStream streamBoundVariable = new RewriteRuleSubtreeStream(adaptor, "rule bound_variable_expression");
            RewriteRuleSubtreeStream streamExpression = new RewriteRuleSubtreeStream(adaptor, "rule expression");
            try
            {
                // Memo key 222 is used both here and in the `finally` block.
                if (state.backtracking > 0 && AlreadyParsedRule(input, 222))
                    return retval;
                // The statement must begin with token type 200. A mismatch fails or throws before
                // any other input is consumed.
                lsetKeyword = (IToken) Match(input, 200, Follow._Lset__in_lset_statement14063);
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamLset.Add(lsetKeyword);
                PushFollow(Follow._ws_in_lset_statement14065);
                ws1 = ws();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamWs.Add(ws1.Tree);
                PushFollow(Follow._bound_variable_expression_in_lset_statement14067);
                boundVariable = bound_variable_expression();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamBoundVariable.Add(boundVariable.Tree);
                PushFollow(Follow._ws_in_lset_statement14069);
                ws2 = ws();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamWs.Add(ws2.Tree);
                // The same token type as `equalsSign` in `mid_statement_rest`, collected but not
                // placed in the tree.
                equalsSign = (IToken) Match(input, 421, Follow._421_in_lset_statement14071);
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    stream421.Add(equalsSign);
                PushFollow(Follow._ws_in_lset_statement14073);
                ws3 = ws();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamWs.Add(ws3.Tree);
                PushFollow(Follow._expression_in_lset_statement14075);
                expressionValue = expression();
                PopFollow();
                if (state.failed)
                    return retval;
                if (state.backtracking == 0)
                    streamExpression.Add(expressionValue.Tree);
                // Rewrite runs only on the real parse; during backtracking `retval.Tree` stays
                // null.
                if (state.backtracking == 0)
                {
                    retval.Tree = root;
                    new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
                    root = (CommonTree) adaptor.Nil();
                    // `BecomeRoot` makes a new `LSetStatementNode` built from the matched keyword
                    // token the parent of the empty nil node, so the statement node carries the
                    // keyword's position and text.
                    CommonTree statementRoot = (CommonTree) adaptor.Nil();
                    statementRoot = (CommonTree) adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.LSetStatementNode(streamLset.NextToken()), statementRoot);
                    // Child order is fixed: bound variable first, assigned expression second;
                    // consumers of `LSetStatementNode` depend on this order.
                    adaptor.AddChild(statementRoot, streamBoundVariable.NextTree());
                    adaptor.AddChild(statementRoot, streamExpression.NextTree());
                    // The outer nil root holds this single statement node, so the caller receives
                    // the statement node as the rule's result.
                    adaptor.AddChild(root, statementRoot);
                    retval.Tree = root;
                }
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    // Boundaries run from the keyword to the last token of the expression.
                    retval.Tree = (CommonTree) adaptor.RulePostProcessing(root);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException ex)
            {
                ReportError(ex);
                Recover(input, ex);
                // On a syntax error the statement is replaced by an error node spanning from the
                // keyword to the last token consumed during recovery.
                retval.Tree = (CommonTree) adaptor.ErrorNode(input, retval.Start, input.LT(-1), ex);
            }
            finally
            {
                // Records the outcome at `startIndex` under key 222 so a later backtracking
                // attempt at the same index can skip parsing the statement again.
                if (!failedOnEntry && state.backtracking > 0)
                    Memoize(input, 222, startIndex);
            }
            return retval;
        }
    }
