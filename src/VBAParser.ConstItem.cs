/*
 * Parses one constant declaration item into a syntax tree. const_item looks at the first two
 * tokens to choose between the typed-name form and the plain-identifier form, then hands off to
 * typed_name_const_item or untyped_name_const_item; the latter may call const_as_clause for an
 * optional type clause. Every rule method follows the same protocol with the shared parser state.
 * While state.backtracking is above zero it only checks the input, reports failure through
 * state.failed instead of throwing, and memoizes its outcome under a fixed rule number (60 to 63);
 * at backtracking zero it also builds the tree. Trees are assembled through the shared adaptor and
 * rewrite streams, so whitespace and '=' are dropped and only a ConstItemNode with name,
 * expression and optional AsTypeNode remains. A recognition error is reported and recovered from,
 * and the return value then holds an error node instead of an exception.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class VBAParser : Antlr.Runtime.Parser
{
    /// <summary>
    /// Entry rule for one constant item. It picks an alternative from two tokens of lookahead,
    /// delegates to the matching item rule, and returns that rule's tree without adding a node of
    /// its own.
    /// </summary>
    [GrammarRule("const_item")]
    private AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> const_item()
    {
        // Records whether the parser was already failed on entry. The finally block memoizes only
        // when it was not, so no result is stored for a rule entered after an earlier failure.
        bool gr_state_failed = state.failed;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> retval = new AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken>();
        // Start is the first token of the item. It later bounds the tree's token range and the
        // error node.
        retval.Start = input.LT(1);
        // The stream index at entry is the key under which this attempt is memoized and later
        // looked up.
        int gr_type_start = input.Index;
        // Stays null until an alternative is chosen. Only then does it become a nil list root.
        Antlr.Runtime.Tree.CommonTree root_0 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> typed_name_const_item114 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> untyped_name_const_item115 = null;

        try
        {
            // During speculation, an earlier attempt at rule 60 from this same index is reused.
            // AlreadyParsedRule either marks the failure or skips the input past the earlier
            // match, and the method returns without building a tree.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 60))
            {
                return retval;
            }

            // The default of 2 never takes effect: every branch below either assigns alt165 or
            // leaves the method.
            int alt165 = 2;
            try
            {
                // Both forms begin with a name, so the first token only narrows the choice. The
                // second token decides.
                int LA165_0 = input.LA(1);

                if ((LA165_0 == IdentifierToken))
                {
                    // For an IdentifierToken first, the second token selects the alternative.
                    int LA165_39 = input.LA(2);

                    // A second token in this set chooses typed_name_const_item.
                    if ((LA165_39 == Sharp_ || (LA165_39 >= T__406 && LA165_39 <= T__409) || LA165_39 == T__423 || LA165_39 == T__427))
                    {
                        alt165 = 1;
                    }
                    else if ((LA165_39 == As_ || LA165_39 == LineContinuation || LA165_39 == WhiteSpaces || LA165_39 == T__421))
                    {
                        // This set includes T__421, the '=' token that both item rules match
                        // later. For example, "x=1" has T__421 as its second token and so takes
                        // alternative 2.
                        alt165 = 2;
                    }
                    else
                    {
                        // In speculative mode a mismatch only sets state.failed, so the
                        // backtracking caller can try another path. Only a committed parse throws.
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return retval;
                        }

                        // The last argument is the lookahead depth at which no alternative fit: 2,
                        // because the first token was acceptable but the second was not.
                        NoViableAltException nvae = new NoViableAltException("", Compare_, 1, input, 2);

                        throw nvae;
                    }
                }
                else if ((LA165_0 == Access_ || LA165_0 == Alias_ || LA165_0 == Append_ ||
                          (LA165_0 >= Base_ && LA165_0 <= Binary_) || LA165_0 == Clnglng_ || LA165_0 == Compare_ || LA165_0 == Deflnglng_ ||
                          LA165_0 == Error_ || LA165_0 == Explicit_ || LA165_0 == Go_ || LA165_0 == Lib_ || LA165_0 == Line_ ||
                          LA165_0 == Longlong_ || (LA165_0 >= Mid_ && LA165_0 <= Midb_dollar_) || LA165_0 == Module_ || LA165_0 == Name_ ||
                          LA165_0 == Object_ || LA165_0 == Output_ || LA165_0 == Property_ || LA165_0 == Ptrsafe_ || (LA165_0 >= Random_ && LA165_0 <= Read_) ||
                          LA165_0 == Reset_ || LA165_0 == Step_ || LA165_0 == Text_ || LA165_0 == Width_))
                {
                    // These other first-token types get exactly the same second-token test as
                    // IdentifierToken, so either item form accepts them in the name position.
                    int LA165_40 = input.LA(2);

                    // Same set as for IdentifierToken, leading to typed_name_const_item.
                    if ((LA165_40 == Sharp_ || (LA165_40 >= T__406 && LA165_40 <= T__409) || LA165_40 == T__423 || LA165_40 == T__427))
                    {
                        alt165 = 1;
                    }
                    else if ((LA165_40 == As_ || LA165_40 == LineContinuation || LA165_40 == WhiteSpaces || LA165_40 == T__421))
                    {
                        // Same set as for IdentifierToken, leading to untyped_name_const_item.
                        alt165 = 2;
                    }
                    else
                    {
                        // Speculative failure is again signalled through state.failed rather than
                        // an exception.
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return retval;
                        }

                        // Depth 2 again: the second token matched neither set.
                        NoViableAltException nvae = new NoViableAltException("", Compare_, 2, input, 2);

                        throw nvae;
                    }
                }
                else
                {
                    // The first token is neither IdentifierToken nor one of the listed types, so
                    // no form of constant item can start here.
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return retval;
                    }

                    // Depth 1 marks the failure at the very first token.
                    NoViableAltException nvae = new NoViableAltException("", Compare_, 0, input, 1);

                    throw nvae;
                }

            }
            finally
            {
            }

            // Each case starts root_0 as a nil list and adds the child rule's tree to it.
            // RulePostProcessing later collapses that single-child nil root, so const_item's
            // result is simply the child's tree.
            switch (alt165)
            {
                // Chosen by a second token from the first set.
                case 1:
                    // typed_name_const_item
                    root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                    // PushFollow makes this call site's follow set available to error recovery
                    // inside the callee. PopFollow runs before any early return, which keeps the
                    // stack balanced.
                    PushFollow(Follow._typed_name_const_item_in_const_item4037);
                    typed_name_const_item114 = typed_name_const_item();

                    PopFollow();

                    // A failed speculative child leaves state.failed set, and returning at once
                    // hands that failure to the caller.
                    if (state.failed) return retval;
                    // Trees are attached only outside backtracking, because speculative calls
                    // build none.
                    if (state.backtracking == 0) adaptor.AddChild(root_0, typed_name_const_item114.Tree);

                    break;
                // Chosen by a second token from the second set, such as '='.
                case 2:
                    // untyped_name_const_item
                    root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                    // Follow set for recovery inside the untyped form.
                    PushFollow(Follow._untyped_name_const_item_in_const_item4045);
                    untyped_name_const_item115 = untyped_name_const_item();

                    PopFollow();

                    // Propagates a speculative failure of the untyped form.
                    if (state.failed) return retval;
                    if (state.backtracking == 0) adaptor.AddChild(root_0, untyped_name_const_item115.Tree);

                    break;

            }
            // LT(-1) is the last token consumed, which closes the item's token range.
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0)
            {
                // RulePostProcessing turns the nil list into a single tree. SetTokenBoundaries
                // then records which tokens it spans.
                retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
            }
        }
        catch (RecognitionException e)
        {
            // ReportError emits the diagnostic, and Recover consumes tokens to resynchronize. The
            // error node spans from Start to the last consumed token, so the caller still receives
            // a tree.
            ReportError(e);
            Recover(input, e);
            retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), e);

        }
        finally
        {
            // Stores whether rule 60 succeeded from gr_type_start and where it stopped, so a later
            // speculative attempt at the same index skips the work.
            if (!gr_state_failed && state.backtracking > 0)
            {
                Memoize(input, 60, gr_type_start);
            }
        }

        // The same retval comes back on success, speculation or recovery. Callers check
        // state.failed rather than the tree.
        return retval;
    }
    /// <summary>
    /// Parses a typed name, whitespace, '=', whitespace and a constant expression. It rewrites them
    /// into a ConstItemNode(TYPED) whose children are the name and the expression.
    /// </summary>
    [GrammarRule("typed_name_const_item")]
    private AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> typed_name_const_item()
    {
        // Entry failure state, checked before memoizing rule 61.
        bool gr_state_failed = state.failed;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> retval = new AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken>();
        retval.Start = input.LT(1);
        int gr_type_start = input.Index;
        Antlr.Runtime.Tree.CommonTree root_0 = null;

        Antlr.Runtime.IToken char_literal118 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> typed_name116 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> ws117 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> ws119 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> constant_expression120 = null;

        // The rewrite streams collect matched parts in order. The rewrite below reads only
        // stream_typed_name and stream_constant_expression, so the '=' token and whitespace never
        // reach the tree.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_421 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token 421");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_typed_name = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule typed_name");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_ws = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule ws");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_constant_expression = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule constant_expression");
        try
        {
            // Reuses a memoized speculative result for rule 61 at this index.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 61))
            {
                return retval;
            }

            // typed_name ws '=' ws constant_expression
            PushFollow(Follow._typed_name_in_typed_name_const_item4063);
            // No lookahead check comes first: const_item has already chosen this rule from the
            // first two tokens.
            typed_name116 = typed_name();

            PopFollow();

            if (state.failed) return retval;
            // Subtrees are collected only when a tree will be built.
            if (state.backtracking == 0) stream_typed_name.Add(typed_name116.Tree);

            PushFollow(Follow._ws_in_typed_name_const_item4065);
            // Whitespace between the name and '='. Its tree goes to stream_ws only.
            ws117 = ws();

            PopFollow();

            if (state.failed) return retval;
            if (state.backtracking == 0) stream_ws.Add(ws117.Tree);

            // Consumes T__421, the '=' token. During backtracking a mismatch sets state.failed,
            // and the next line returns.
            char_literal118 = (Antlr.Runtime.IToken)Match(input, T__421, Follow._421_in_typed_name_const_item4067);
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_421.Add(char_literal118);

            PushFollow(Follow._ws_in_typed_name_const_item4069);
            // Whitespace after '='. This is stream_ws's second entry, which is also not used in
            // the rewrite.
            ws119 = ws();

            PopFollow();

            if (state.failed) return retval;
            if (state.backtracking == 0) stream_ws.Add(ws119.Tree);

            PushFollow(Follow._constant_expression_in_typed_name_const_item4071);
            // The value of the constant. It is the second and last child of the result node.
            constant_expression120 = constant_expression();

            PopFollow();

            if (state.failed) return retval;
            if (state.backtracking == 0) stream_constant_expression.Add(constant_expression120.Tree);

            // The rewrite runs only when a tree is being built.
            if (state.backtracking == 0)
            {
                // AST REWRITE
                // elements:          typed_name, constant_expression
                // rule labels:       retval
                retval.Tree = root_0;
                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                // root_0 restarts as an empty nil list. The collected parts reach the new tree
                // only through the rewrite streams.
                root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                {
                    // -> ^( TYPED typed_name constant_expression )
                    Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                    // BecomeRoot turns a ConstItemNode tagged TYPED into the root over the empty
                    // nil list.
                    root_1 = (Antlr.Runtime.Tree.CommonTree) adaptor.BecomeRoot(
                        new VBAEngine.Compiler.Model.Node.ConstItemNode(TYPED)
                    , root_1);

                    // The child order is fixed: the typed name first, then the expression. Code
                    // reading this node can rely on those two positions.
                    adaptor.AddChild(root_1, stream_typed_name.NextTree());
                    adaptor.AddChild(root_1, stream_constant_expression.NextTree());

                    // The finished subtree is added to the nil root. RulePostProcessing collapses
                    // it below.
                    adaptor.AddChild(root_0, root_1);
                }
                retval.Tree = root_0;
            }

            // Last consumed token, the end of the item's range.
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0)
            {
                // Collapses the nil root to the ConstItemNode and records the item's token span.
                retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
            }
        }
        catch (RecognitionException e)
        {
            // On a recognition error the tree becomes an error node covering the tokens consumed
            // so far.
            ReportError(e);
            Recover(input, e);
            retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), e);

        }
        finally
        {
            // Memoizes rule 61 when speculating from a non-failed entry state.
            if (!gr_state_failed && state.backtracking > 0)
            {
                Memoize(input, 61, gr_type_start);
            }
        }

        return retval;
    }
    /// <summary>
    /// Parses an identifier, an optional whitespace-plus-As clause, whitespace, '=', whitespace and
    /// a constant expression. The result is a ConstItemNode(UNTYPED).
    /// </summary>
    [GrammarRule("untyped_name_const_item")]
    private AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> untyped_name_const_item()
    {
        bool gr_state_failed = state.failed;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> retval = new AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken>();
        retval.Start = input.LT(1);
        int gr_type_start = input.Index;
        Antlr.Runtime.Tree.CommonTree root_0 = null;

        Antlr.Runtime.IToken char_literal124 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> identifier121 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> ws122 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> const_as_clause123 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> ws125 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> ws126 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> constant_expression127 = null;

        // Whitespace and '=' are collected but not read by the rewrite. The As clause stream may
        // stay empty, which the rewrite checks.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_421 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token 421");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_identifier = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule identifier");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_ws = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule ws");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_const_as_clause = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule const_as_clause");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_constant_expression = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule constant_expression");
        try
        {
            // Reuses a memoized speculative result for rule 62 at this index.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 62))
            {
                return retval;
            }

            // identifier ( ws const_as_clause )? ws '=' ws constant_expression
            PushFollow(Follow._identifier_in_untyped_name_const_item4113);
            // A plain identifier here, unlike the typed name in the other form.
            identifier121 = identifier();

            PopFollow();

            if (state.failed) return retval;
            if (state.backtracking == 0) stream_identifier.Add(identifier121.Tree);

            // ( ws const_as_clause )?
            int alt166 = 2;
            try
            {
                // Both the optional clause and the mandatory tail begin with ws, so the next token
                // alone cannot settle the choice. dfa54 predicts it, and any result other than 1
                // skips the clause.
                alt166 = dfa54.Predict(input);
            }
            catch (NoViableAltException)
            {
                throw;
            }

            switch (alt166)
            {
                case 1:
                    // ws const_as_clause
                    PushFollow(Follow._ws_in_untyped_name_const_item4116);
                    // Whitespace before the As clause. With the clause present, stream_ws ends up
                    // with three entries, none of which reach the tree.
                    ws122 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws122.Tree);

                    PushFollow(Follow._const_as_clause_in_untyped_name_const_item4118);
                    // A clause that fails to parse during speculation returns at once with
                    // state.failed set.
                    const_as_clause123 = const_as_clause();

                    PopFollow();

                    if (state.failed) return retval;
                    // Filling this stream is what makes HasNext true in the rewrite below.
                    if (state.backtracking == 0) stream_const_as_clause.Add(const_as_clause123.Tree);

                    break;

            }

            PushFollow(Follow._ws_in_untyped_name_const_item4122);
            // This whitespace is required whether or not an As clause came before it.
            ws125 = ws();

            PopFollow();

            if (state.failed) return retval;
            if (state.backtracking == 0) stream_ws.Add(ws125.Tree);

            // Consumes T__421, the '=' token. A speculative mismatch sets state.failed.
            char_literal124 = (Antlr.Runtime.IToken)Match(input, T__421, Follow._421_in_untyped_name_const_item4124);
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_421.Add(char_literal124);

            PushFollow(Follow._ws_in_untyped_name_const_item4126);
            ws126 = ws();

            PopFollow();

            if (state.failed) return retval;
            if (state.backtracking == 0) stream_ws.Add(ws126.Tree);

            PushFollow(Follow._constant_expression_in_untyped_name_const_item4128);
            // The constant's value, which becomes the second child.
            constant_expression127 = constant_expression();

            PopFollow();

            if (state.failed) return retval;
            if (state.backtracking == 0) stream_constant_expression.Add(constant_expression127.Tree);

            if (state.backtracking == 0)
            {
                // AST REWRITE
                // elements:          const_as_clause, constant_expression, identifier
                // rule labels:       retval
                retval.Tree = root_0;
                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                // root_0 restarts as an empty nil list for the rewritten result.
                root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                {
                    // -> ^( UNTYPED identifier constant_expression ( const_as_clause )? )
                    Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                    // BecomeRoot turns a ConstItemNode tagged UNTYPED into the root.
                    root_1 = (Antlr.Runtime.Tree.CommonTree) adaptor.BecomeRoot(
                        new VBAEngine.Compiler.Model.Node.ConstItemNode(UNTYPED)
                    , root_1);

                    // The identifier and the expression always take the first two child positions.
                    adaptor.AddChild(root_1, stream_identifier.NextTree());
                    // The As clause, if any, is added only after the expression, so child order
                    // differs from source order. For a name n, an As clause and the expression 3,
                    // the children are n, 3, then the As node.
                    adaptor.AddChild(root_1, stream_constant_expression.NextTree());
                    // ( const_as_clause )?
                    if (stream_const_as_clause.HasNext)
                    {
                        // Without a clause, the node has exactly two children.
                        adaptor.AddChild(root_1, stream_const_as_clause.NextTree());
                    }
                    stream_const_as_clause.Reset();

                    // Attached to the nil root, which RulePostProcessing collapses.
                    adaptor.AddChild(root_0, root_1);
                }
                retval.Tree = root_0;
            }

            // Last consumed token, which ends the item's range.
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0)
            {
                // The single ConstItemNode replaces the nil root and gets its token boundaries.
                retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
            }
        }
        catch (RecognitionException e)
        {
            // The error node replaces whatever partial tree was built.
            ReportError(e);
            Recover(input, e);
            retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), e);

        }
        finally
        {
            // Memoizes rule 62 when speculating from a non-failed entry state.
            if (!gr_state_failed && state.backtracking > 0)
            {
                Memoize(input, 62, gr_type_start);
            }
        }

        return retval;
    }
    /// <summary>
    /// Parses 'As', whitespace and either a fixed-length string spec or a builtin type. Each
    /// alternative rewrites into an AsTypeNode with one child.
    /// </summary>
    [GrammarRule("const_as_clause")]
    private AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> const_as_clause()
    {
        bool gr_state_failed = state.failed;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> retval = new AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken>();
        retval.Start = input.LT(1);
        int gr_type_start = input.Index;
        Antlr.Runtime.Tree.CommonTree root_0 = null;

        Antlr.Runtime.IToken string_literal128 = null;
        Antlr.Runtime.IToken string_literal131 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> ws129 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> fixed_length_string_spec130 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> ws132 = null;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> builtin_type133 = null;

        // The As_ token stream supplies the token for the AsTypeNode itself. The ws stream is
        // filled but not used in either rewrite.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_As_ = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token As_");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_ws = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule ws");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_fixed_length_string_spec = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule fixed_length_string_spec");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_builtin_type = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule builtin_type");
        try
        {
            // Reuses a memoized speculative result for rule 63 at this index.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 63))
            {
                return retval;
            }

            int alt167 = 2;
            try
            {
                // Both alternatives begin with As_ and ws and differ only in what follows. dfa55
                // therefore has to predict the choice by looking past that shared prefix.
                alt167 = dfa55.Predict(input);
            }
            catch (NoViableAltException)
            {
                throw;
            }

            switch (alt167)
            {
                // The fixed-length string form is tried when dfa55 returns 1.
                case 1:
                    // 'As' ws fixed_length_string_spec
                    string_literal128 = (Antlr.Runtime.IToken)Match(input, As_, Follow._As__in_const_as_clause4171);
                    if (state.failed) return retval;
                    // The As_ token is stored so the rewrite can build the AsTypeNode from it.
                    if (state.backtracking == 0) stream_As_.Add(string_literal128);

                    PushFollow(Follow._ws_in_const_as_clause4173);
                    ws129 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws129.Tree);

                    PushFollow(Follow._fixed_length_string_spec_in_const_as_clause4175);
                    // This is the part that distinguishes this alternative from the builtin-type
                    // one.
                    fixed_length_string_spec130 = fixed_length_string_spec();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_fixed_length_string_spec.Add(fixed_length_string_spec130.Tree);

                    // The rewrite runs only when a tree is built.
                    if (state.backtracking == 0)
                    {
                        // AST REWRITE
                        // elements:          As_, fixed_length_string_spec
                        // rule labels:       retval
                        retval.Tree = root_0;
                        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                        root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                        {
                            // -> ^( As_ fixed_length_string_spec )
                            Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                            // The AsTypeNode is constructed from the consumed As_ token itself
                            // rather than from a fixed node type.
                            root_1 = (Antlr.Runtime.Tree.CommonTree) adaptor.BecomeRoot(
                                new VBAEngine.Compiler.Model.Node.AsTypeNode(stream_As_.NextToken())
                            , root_1);

                            // The single child is the fixed-length string spec.
                            adaptor.AddChild(root_1, stream_fixed_length_string_spec.NextTree());

                            adaptor.AddChild(root_0, root_1);
                        }
                        retval.Tree = root_0;
                    }

                    break;
                // The builtin type form, used for any prediction other than 1.
                case 2:
                    // 'As' ws builtin_type
                    string_literal131 = (Antlr.Runtime.IToken)Match(input, As_, Follow._As__in_const_as_clause4196);
                    if (state.failed) return retval;
                    // The stored As_ token becomes the root of this alternative too.
                    if (state.backtracking == 0) stream_As_.Add(string_literal131);

                    PushFollow(Follow._ws_in_const_as_clause4198);
                    ws132 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws132.Tree);

                    PushFollow(Follow._builtin_type_in_const_as_clause4200);
                    // A builtin type name takes the place of the fixed-length spec.
                    builtin_type133 = builtin_type();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_builtin_type.Add(builtin_type133.Tree);

                    if (state.backtracking == 0)
                    {
                        // AST REWRITE
                        // elements:          builtin_type, As_
                        // rule labels:       retval
                        retval.Tree = root_0;
                        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                        root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                        {
                            // -> ^( As_ builtin_type )
                            Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                            // Same shape as the other alternative: an AsTypeNode built from the
                            // As_ token, here over the builtin type.
                            root_1 = (Antlr.Runtime.Tree.CommonTree) adaptor.BecomeRoot(
                                new VBAEngine.Compiler.Model.Node.AsTypeNode(stream_As_.NextToken())
                            , root_1);

                            adaptor.AddChild(root_1, stream_builtin_type.NextTree());

                            adaptor.AddChild(root_0, root_1);
                        }
                        retval.Tree = root_0;
                    }

                    break;

            }
            // Last consumed token, which ends the clause's range.
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0)
            {
                // Collapses the nil root to the AsTypeNode and records its token span.
                retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
            }
        }
        catch (RecognitionException e)
        {
            // On error the clause's result becomes an error node, which untyped_name_const_item
            // then adds as its optional child.
            ReportError(e);
            Recover(input, e);
            retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), e);

        }
        finally
        {
            // Memoizes rule 63 when speculating from a non-failed entry state.
            if (!gr_state_failed && state.backtracking > 0)
            {
                Memoize(input, 63, gr_type_start);
            }
        }

        return retval;
    }
}
