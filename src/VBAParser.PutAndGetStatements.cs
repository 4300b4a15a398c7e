/*
 * Parses the binary-file write and read statements into tree nodes, building each one from smaller
 * rules for the file number, an optional record number, and the data expression or target
 * variable. Each rule method matches tokens in source order and collects the matched sub-rule
 * trees in rewrite streams. When not backtracking, it reorders those trees under a single
 * statement node. All rules share the parser's `state`, `input` and `adaptor`. While backtracking,
 * a rule signals failure through `state.failed` rather than throwing, and memoizes its outcome by
 * start index so that a repeated speculative attempt at the same position is skipped.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser
{
    /// <summary>
    /// Recognizes the write statement: keyword, file number, token 414, an optional record number,
    /// a second token 414, then the data expression. It returns a `PutStatementNode` whose children
    /// are the file number, the data and, only if present, the record number.
    /// </summary>
    [GrammarRule("put_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> put_statement()
    {
        // Records whether the parser had already failed on entry, so the `finally` block memoizes
        // only outcomes that this call produced.
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope = new AstParserRuleReturnScope<CommonTree, IToken>();
        astParserRuleReturnScope.Start = input.LT(1);
        // Start position of the rule in the token stream; it is the key for `Memoize` in the
        // `finally` block.
        int index = input.Index;
        CommonTree root = null;
        IToken token = null;
        IToken token2 = null;
        IToken token3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope4 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope5 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope6 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope7 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope8 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope9 = null;
        // The rewrite streams hold what was matched until the tree is rebuilt at the end. Only the
        // keyword, `file_number`, `record_number` and `data` streams are read back, so whitespace
        // and both 414 tokens never appear in the resulting node.
        RewriteRuleTokenStream rewriteRuleTokenStream = new RewriteRuleTokenStream(adaptor, "token Put_");
        RewriteRuleTokenStream rewriteRuleTokenStream2 = new RewriteRuleTokenStream(adaptor, "token 414");
        RewriteRuleSubtreeStream rewriteRuleSubtreeStream = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream rewriteRuleSubtreeStream2 = new RewriteRuleSubtreeStream(adaptor, "rule file_number");
        RewriteRuleSubtreeStream rewriteRuleSubtreeStream3 = new RewriteRuleSubtreeStream(adaptor, "rule record_number");
        RewriteRuleSubtreeStream rewriteRuleSubtreeStream4 = new RewriteRuleSubtreeStream(adaptor, "rule data");
        try
        {
            // While backtracking, a rule already tried at this position returns at once.
            // `AlreadyParsedRule` also restores the input position or the failure flag recorded by
            // the earlier attempt.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 273))
            {
                return astParserRuleReturnScope;
            }
            // Matches token type 282 as the statement keyword, and the `Put_` stream later turns
            // it into the node's root.
            token = (IToken)Match(input, 282, Follow._Put__in_put_statement16705);
            // During backtracking, `Match` and sub-rules report a mismatch by setting
            // `state.failed` instead of throwing. Each step must therefore check the flag and bail
            // out before consuming anything further.
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            // Trees and tokens are collected only on the real parse. A speculative pass builds
            // nothing, because its results would be thrown away.
            if (state.backtracking == 0)
            {
                rewriteRuleTokenStream.Add(token);
            }
            // `PushFollow` pushes the follow set used for error recovery inside `ws()`, and the
            // decrement right after the call pops it. The two must stay paired or later recovery
            // uses the wrong set.
            PushFollow(Follow._ws_in_put_statement16707);
            astParserRuleReturnScope2 = ws();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream.Add(astParserRuleReturnScope2.Tree);
            }
            PushFollow(Follow._file_number_in_put_statement16709);
            astParserRuleReturnScope3 = file_number();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream2.Add(astParserRuleReturnScope3.Tree);
            }
            PushFollow(Follow._ws_in_put_statement16711);
            astParserRuleReturnScope4 = ws();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream.Add(astParserRuleReturnScope4.Tree);
            }
            token2 = (IToken)Match(input, 414, Follow._414_in_put_statement16713);
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleTokenStream2.Add(token2);
            }
            // Alternative 2 means skip the optional record number. It is only a placeholder,
            // because `Predict` always overwrites it or throws.
            int num = 2;
            try
            {
                // Both the optional branch and the code after it begin with `ws()`, so one token
                // of lookahead cannot choose between them. The DFA looks further ahead and returns
                // 1 only when a record number follows.
                num = dfa227.Predict(input);
            }
            catch (NoViableAltException)
            {
                // `NoViableAltException` is a `RecognitionException`, so rethrowing it sends the
                // failed prediction to the outer catch, which reports it and recovers.
                throw;
            }
            // Branch 1 consumes the whitespace and record number. Otherwise the record-number
            // stream stays empty, which the rewrite step below checks.
            if (num == 1)
            {
                PushFollow(Follow._ws_in_put_statement16716);
                astParserRuleReturnScope5 = ws();
                state._fsp--;
                if (state.failed)
                {
                    return astParserRuleReturnScope;
                }
                if (state.backtracking == 0)
                {
                    rewriteRuleSubtreeStream.Add(astParserRuleReturnScope5.Tree);
                }
                PushFollow(Follow._record_number_in_put_statement16718);
                astParserRuleReturnScope6 = record_number();
                state._fsp--;
                if (state.failed)
                {
                    return astParserRuleReturnScope;
                }
                if (state.backtracking == 0)
                {
                    rewriteRuleSubtreeStream3.Add(astParserRuleReturnScope6.Tree);
                }
            }
            PushFollow(Follow._ws_in_put_statement16722);
            astParserRuleReturnScope7 = ws();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream.Add(astParserRuleReturnScope7.Tree);
            }
            // The second 414 token is required whether or not a record number was given. This
            // second token and the first one are the only separators in the rule.
            token3 = (IToken)Match(input, 414, Follow._414_in_put_statement16724);
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleTokenStream2.Add(token3);
            }
            PushFollow(Follow._ws_in_put_statement16726);
            astParserRuleReturnScope8 = ws();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream.Add(astParserRuleReturnScope8.Tree);
            }
            PushFollow(Follow._data_in_put_statement16728);
            // The data rule wraps a single expression, so any expression form `expression()`
            // accepts is allowed here.
            astParserRuleReturnScope9 = data();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream4.Add(astParserRuleReturnScope9.Tree);
            }
            // The rewrite runs only on the real parse, since the streams are empty while
            // backtracking.
            if (state.backtracking == 0)
            {
                astParserRuleReturnScope.Tree = root;
                new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)((astParserRuleReturnScope != null) ? astParserRuleReturnScope.Tree : null));
                // `root` is a nil list node holding the statement subtree. `RulePostProcessing`
                // later unwraps it because it has one child.
                root = (CommonTree)adaptor.Nil();
                CommonTree commonTree = (CommonTree)adaptor.Nil();
                // `BecomeRoot` makes the new `PutStatementNode`, built from the keyword token, the
                // parent of the empty nil node. The statement node is then the subtree's root.
                commonTree = (CommonTree)adaptor.BecomeRoot(new PutStatementNode(rewriteRuleTokenStream.NextToken()), commonTree);
                // The child order differs from the source order: source order is file number,
                // record number, data, but the tree order is file number (index 0), data (index
                // 1), then record number (index 2). Code reading these nodes relies on this order
                // and on a missing record number leaving only two children.
                adaptor.AddChild(commonTree, rewriteRuleSubtreeStream2.NextTree());
                adaptor.AddChild(commonTree, rewriteRuleSubtreeStream4.NextTree());
                // `NextTree` on an empty stream throws, so this guard is what lets a statement
                // without a record number build at all.
                if (rewriteRuleSubtreeStream3.HasNext)
                {
                    adaptor.AddChild(commonTree, rewriteRuleSubtreeStream3.NextTree());
                }
                // Rewinds the optional stream's cursor, as the rewrite pattern does for optional
                // elements. The tree already built is unchanged.
                rewriteRuleSubtreeStream3.Reset();
                adaptor.AddChild(root, commonTree);
                astParserRuleReturnScope.Tree = root;
            }
            // `LT(-1)` is the last token consumed, so `Start` through `Stop` spans the whole
            // statement.
            astParserRuleReturnScope.Stop = input.LT(-1);
            if (state.backtracking == 0)
            {
                // Collapses the nil root to its single child, so callers receive the
                // `PutStatementNode` directly. It then stamps the node with the token index range
                // of the statement.
                astParserRuleReturnScope.Tree = (CommonTree)adaptor.RulePostProcessing(root);
                adaptor.SetTokenBoundaries(astParserRuleReturnScope.Tree, astParserRuleReturnScope.Start, astParserRuleReturnScope.Stop);
            }
        }
        catch (RecognitionException ex)
        {
            // On a real parse error, the error is reported and input is skipped to a
            // resynchronization point. An error node covering the consumed tokens is returned so
            // that the enclosing rule can keep going.
            ReportError(ex);
            Recover(input, ex);
            astParserRuleReturnScope.Tree = (CommonTree)adaptor.ErrorNode(input, astParserRuleReturnScope.Start, input.LT(-1), ex);
        }
        finally
        {
            // Only speculative passes that did not start out failed record their outcome. The
            // result is stored under this rule's number and start index, which is the same pair
            // `AlreadyParsedRule` checks on entry.
            if (!failed && state.backtracking > 0)
            {
                Memoize(input, 273, index);
            }
        }
        return astParserRuleReturnScope;
    }

    /// <summary>
    /// Parses the record number as a plain expression and returns that expression's tree unchanged.
    /// Any range or type check on the number happens elsewhere.
    /// </summary>
    [GrammarRule("record_number")]
    private AstParserRuleReturnScope<CommonTree, IToken> record_number()
    {
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope = new AstParserRuleReturnScope<CommonTree, IToken>();
        astParserRuleReturnScope.Start = input.LT(1);
        int index = input.Index;
        CommonTree root = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope2 = null;
        try
        {
            // Uses its own memo number, separate from the statement rules, so its entries never
            // collide with theirs.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 274))
            {
                return astParserRuleReturnScope;
            }
            // A nil root with one child. `RulePostProcessing` below turns it into the expression
            // tree itself, so no extra record-number wrapper node appears.
            root = (CommonTree)adaptor.Nil();
            PushFollow(Follow._expression_in_record_number16771);
            astParserRuleReturnScope2 = expression();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                adaptor.AddChild(root, astParserRuleReturnScope2.Tree);
            }
            astParserRuleReturnScope.Stop = input.LT(-1);
            if (state.backtracking == 0)
            {
                // For example, a record number written as a single literal yields just that
                // literal's node, spanning one token.
                astParserRuleReturnScope.Tree = (CommonTree)adaptor.RulePostProcessing(root);
                adaptor.SetTokenBoundaries(astParserRuleReturnScope.Tree, astParserRuleReturnScope.Start, astParserRuleReturnScope.Stop);
            }
        }
        catch (RecognitionException ex)
        {
            ReportError(ex);
            Recover(input, ex);
            astParserRuleReturnScope.Tree = (CommonTree)adaptor.ErrorNode(input, astParserRuleReturnScope.Start, input.LT(-1), ex);
        }
        finally
        {
            if (!failed && state.backtracking > 0)
            {
                Memoize(input, 274, index);
            }
        }
        return astParserRuleReturnScope;
    }

    /// <summary>
    /// Parses the value to write as an expression, structured exactly like `record_number` but with
    /// its own follow set and memo number. The distinct rule name appears in error reporting and in
    /// the rewrite stream labels.
    /// </summary>
    [GrammarRule("data")]
    private AstParserRuleReturnScope<CommonTree, IToken> data()
    {
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope = new AstParserRuleReturnScope<CommonTree, IToken>();
        astParserRuleReturnScope.Start = input.LT(1);
        int index = input.Index;
        CommonTree root = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope2 = null;
        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 275))
            {
                return astParserRuleReturnScope;
            }
            // As in `record_number`, the nil root wraps one expression tree and is removed by
            // post-processing.
            root = (CommonTree)adaptor.Nil();
            PushFollow(Follow._expression_in_data16788);
            astParserRuleReturnScope2 = expression();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                adaptor.AddChild(root, astParserRuleReturnScope2.Tree);
            }
            astParserRuleReturnScope.Stop = input.LT(-1);
            if (state.backtracking == 0)
            {
                astParserRuleReturnScope.Tree = (CommonTree)adaptor.RulePostProcessing(root);
                adaptor.SetTokenBoundaries(astParserRuleReturnScope.Tree, astParserRuleReturnScope.Start, astParserRuleReturnScope.Stop);
            }
        }
        catch (RecognitionException ex)
        {
            ReportError(ex);
            Recover(input, ex);
            astParserRuleReturnScope.Tree = (CommonTree)adaptor.ErrorNode(input, astParserRuleReturnScope.Start, input.LT(-1), ex);
        }
        finally
        {
            if (!failed && state.backtracking > 0)
            {
                // The memo entry stores where the data expression ended, or that it failed. A
                // second speculative attempt from the same index then skips re-parsing the
                // expression.
                Memoize(input, 275, index);
            }
        }
        return astParserRuleReturnScope;
    }

    /// <summary>
    /// Recognizes the read statement, mirroring the write statement except that the final element
    /// must be a variable rather than any expression. It returns a `GetStatementNode` whose
    /// children are the file number, the variable and, only if present, the record number.
    /// </summary>
    [GrammarRule("get_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> get_statement()
    {
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope = new AstParserRuleReturnScope<CommonTree, IToken>();
        astParserRuleReturnScope.Start = input.LT(1);
        int index = input.Index;
        CommonTree root = null;
        IToken token = null;
        IToken token2 = null;
        IToken token3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope4 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope5 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope6 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope7 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope8 = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope9 = null;
        RewriteRuleTokenStream rewriteRuleTokenStream = new RewriteRuleTokenStream(adaptor, "token Get_");
        RewriteRuleTokenStream rewriteRuleTokenStream2 = new RewriteRuleTokenStream(adaptor, "token 414");
        RewriteRuleSubtreeStream rewriteRuleSubtreeStream = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream rewriteRuleSubtreeStream2 = new RewriteRuleSubtreeStream(adaptor, "rule file_number");
        RewriteRuleSubtreeStream rewriteRuleSubtreeStream3 = new RewriteRuleSubtreeStream(adaptor, "rule record_number");
        RewriteRuleSubtreeStream rewriteRuleSubtreeStream4 = new RewriteRuleSubtreeStream(adaptor, "rule variable");
        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 276))
            {
                return astParserRuleReturnScope;
            }
            // Matches the `Get_` keyword token. This token becomes the root node's token through
            // the `Get_` stream.
            token = (IToken)Match(input, Get_, Follow._Get__in_get_statement16807);
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleTokenStream.Add(token);
            }
            PushFollow(Follow._ws_in_get_statement16809);
            astParserRuleReturnScope2 = ws();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream.Add(astParserRuleReturnScope2.Tree);
            }
            PushFollow(Follow._file_number_in_get_statement16811);
            astParserRuleReturnScope3 = file_number();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream2.Add(astParserRuleReturnScope3.Tree);
            }
            PushFollow(Follow._ws_in_get_statement16813);
            astParserRuleReturnScope4 = ws();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream.Add(astParserRuleReturnScope4.Tree);
            }
            token2 = (IToken)Match(input, 414, Follow._414_in_get_statement16815);
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleTokenStream2.Add(token2);
            }
            int num = 2;
            try
            {
                // A separate DFA makes the same decision as in the write statement: it returns 1
                // only when whitespace is followed by a record number before the second 414 token.
                num = dfa228.Predict(input);
            }
            catch (NoViableAltException)
            {
                throw;
            }
            if (num == 1)
            {
                PushFollow(Follow._ws_in_get_statement16818);
                astParserRuleReturnScope5 = ws();
                state._fsp--;
                if (state.failed)
                {
                    return astParserRuleReturnScope;
                }
                if (state.backtracking == 0)
                {
                    rewriteRuleSubtreeStream.Add(astParserRuleReturnScope5.Tree);
                }
                PushFollow(Follow._record_number_in_get_statement16820);
                astParserRuleReturnScope6 = record_number();
                state._fsp--;
                if (state.failed)
                {
                    return astParserRuleReturnScope;
                }
                if (state.backtracking == 0)
                {
                    rewriteRuleSubtreeStream3.Add(astParserRuleReturnScope6.Tree);
                }
            }
            PushFollow(Follow._ws_in_get_statement16824);
            astParserRuleReturnScope7 = ws();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream.Add(astParserRuleReturnScope7.Tree);
            }
            token3 = (IToken)Match(input, 414, Follow._414_in_get_statement16826);
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleTokenStream2.Add(token3);
            }
            PushFollow(Follow._ws_in_get_statement16828);
            astParserRuleReturnScope8 = ws();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream.Add(astParserRuleReturnScope8.Tree);
            }
            PushFollow(Follow._variable_in_get_statement16830);
            // Requiring `variable()` here limits the read target to whatever `variable_expression`
            // accepts, whereas the write statement takes any expression.
            astParserRuleReturnScope9 = variable();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                rewriteRuleSubtreeStream4.Add(astParserRuleReturnScope9.Tree);
            }
            if (state.backtracking == 0)
            {
                astParserRuleReturnScope.Tree = root;
                new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)((astParserRuleReturnScope != null) ? astParserRuleReturnScope.Tree : null));
                root = (CommonTree)adaptor.Nil();
                CommonTree commonTree = (CommonTree)adaptor.Nil();
                // Same reordering as the write statement: file number, then variable, then the
                // optional record number. Consumers of `GetStatementNode` can therefore find the
                // target at child index 1 in both forms.
                commonTree = (CommonTree)adaptor.BecomeRoot(new GetStatementNode(rewriteRuleTokenStream.NextToken()), commonTree);
                adaptor.AddChild(commonTree, rewriteRuleSubtreeStream2.NextTree());
                adaptor.AddChild(commonTree, rewriteRuleSubtreeStream4.NextTree());
                // Without this check, a read statement lacking a record number would throw during
                // the rewrite.
                if (rewriteRuleSubtreeStream3.HasNext)
                {
                    adaptor.AddChild(commonTree, rewriteRuleSubtreeStream3.NextTree());
                }
                rewriteRuleSubtreeStream3.Reset();
                adaptor.AddChild(root, commonTree);
                astParserRuleReturnScope.Tree = root;
            }
            astParserRuleReturnScope.Stop = input.LT(-1);
            if (state.backtracking == 0)
            {
                astParserRuleReturnScope.Tree = (CommonTree)adaptor.RulePostProcessing(root);
                adaptor.SetTokenBoundaries(astParserRuleReturnScope.Tree, astParserRuleReturnScope.Start, astParserRuleReturnScope.Stop);
            }
        }
        catch (RecognitionException ex)
        {
            ReportError(ex);
            Recover(input, ex);
            astParserRuleReturnScope.Tree = (CommonTree)adaptor.ErrorNode(input, astParserRuleReturnScope.Start, input.LT(-1), ex);
        }
        finally
        {
            if (!failed && state.backtracking > 0)
            {
                // The memo key pairs 276 with the start index, so a failed speculative read
                // statement at this position fails again at once on the next attempt.
                Memoize(input, 276, index);
            }
        }
        return astParserRuleReturnScope;
    }

    /// <summary>
    /// Wraps `variable_expression` as the target of a read statement and returns its tree directly,
    /// adding no node of its own.
    /// </summary>
    [GrammarRule("variable")]
    private AstParserRuleReturnScope<CommonTree, IToken> variable()
    {
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope = new AstParserRuleReturnScope<CommonTree, IToken>();
        astParserRuleReturnScope.Start = input.LT(1);
        int index = input.Index;
        CommonTree root = null;
        AstParserRuleReturnScope<CommonTree, IToken> astParserRuleReturnScope2 = null;
        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 277))
            {
                return astParserRuleReturnScope;
            }
            // The nil root holds exactly one child, so post-processing replaces it with the
            // variable expression's tree.
            root = (CommonTree)adaptor.Nil();
            PushFollow(Follow._variable_expression_in_variable16873);
            astParserRuleReturnScope2 = variable_expression();
            state._fsp--;
            if (state.failed)
            {
                return astParserRuleReturnScope;
            }
            if (state.backtracking == 0)
            {
                adaptor.AddChild(root, astParserRuleReturnScope2.Tree);
            }
            astParserRuleReturnScope.Stop = input.LT(-1);
            if (state.backtracking == 0)
            {
                astParserRuleReturnScope.Tree = (CommonTree)adaptor.RulePostProcessing(root);
                adaptor.SetTokenBoundaries(astParserRuleReturnScope.Tree, astParserRuleReturnScope.Start, astParserRuleReturnScope.Stop);
            }
        }
        catch (RecognitionException ex)
        {
            ReportError(ex);
            Recover(input, ex);
            // On failure, the returned tree is an error node rather than null. The enclosing read
            // statement still adds it as its second child.
            astParserRuleReturnScope.Tree = (CommonTree)adaptor.ErrorNode(input, astParserRuleReturnScope.Start, input.LT(-1), ex);
        }
        finally
        {
            if (!failed && state.backtracking > 0)
            {
                // Stores this rule's speculative outcome under number 277. It is checked by
                // `AlreadyParsedRule` on the next speculative entry at the same index.
                Memoize(input, 277, index);
            }
        }
        return astParserRuleReturnScope;
    }
}
