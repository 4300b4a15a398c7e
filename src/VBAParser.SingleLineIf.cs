/*
 * Recognises single-line If statements of the macro language and turns them into syntax tree
 * nodes. single_line_if_statement looks at the If token and runs a speculative trial to choose
 * between if_with_non_empty_then and if_with_empty_then. Both of those read If, whitespace, a
 * boolean expression, whitespace, Then and whitespace, and then either a statement part with an
 * optional else clause or only an else clause. else_block reads an Else token followed by a
 * following statement block. All four rules share the parser's state, input stream and tree
 * adaptor: while state.backtracking is above zero they only test the input, report failure through
 * state.failed and memoize the outcome per start index, and only at backtracking zero do they fill
 * rewrite streams and assemble IfStatementNode, StatementBlockNode or ElseBlockNode trees.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class VBAParser : Antlr.Runtime.Parser
{
    // $ANTLR start "if_with_empty_then"
    // VBAGrammar.g3:2400:1: if_with_empty_then : If_ ws boolean_expression ws Then_ ws single_line_else_clause -> ^( If_ boolean_expression StatementBlock single_line_else_clause ) ;
    [GrammarRule("if_with_empty_then")]
    private AstParserRuleReturnScope<CommonTree,IToken> if_with_empty_then()
    {
        // Captures whether a failure was already pending before this rule started. The finally
        // block memoizes only when it was not, so a failure inherited from the caller is never
        // stored as this rule's own result at this position.
        bool tried_if_with_empty_then_rule = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // First token of the rule, kept so the finished tree or an error node can be given the
        // span of tokens it covers.
        retval.Start = input.LT(1);
        // Token index where the rule began; Memoize stores the outcome under this index so a later
        // trial starting at the same token can skip the work.
        int if_with_empty_then_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken If_464 = null;
        IToken Then_467 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws463 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> boolean_expression465 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws466 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws468 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> single_line_else_clause469 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        // Rewrite streams collect matched tokens and subtrees in order so the rewrite below can
        // take them out one by one. stream_ws gathers all three whitespace subtrees, but the
        // rewrite never reads it, so whitespace does not appear in the resulting tree.
        RewriteRuleTokenStream stream_If_ = new RewriteRuleTokenStream(adaptor, "token If_");
        RewriteRuleTokenStream stream_Then_ = new RewriteRuleTokenStream(adaptor, "token Then_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_boolean_expression = new RewriteRuleSubtreeStream(adaptor, "rule boolean_expression");
        RewriteRuleSubtreeStream stream_single_line_else_clause = new RewriteRuleSubtreeStream(adaptor, "rule single_line_else_clause");
        try
        {
            // During speculative parsing, a memo entry under the LETTER_SPEC key means this rule
            // was already tried at this index. AlreadyParsedRule then either moves the input past
            // the earlier match or sets state.failed if that try failed, and the empty retval is
            // returned at once.
            if (state.backtracking > 0 && AlreadyParsedRule(input, LETTER_SPEC)) { return retval; }

            // VBAGrammar.g3:2401:5: ( If_ ws boolean_expression ws Then_ ws single_line_else_clause -> ^( If_ boolean_expression StatementBlock single_line_else_clause ) )
            // VBAGrammar.g3:2401:9: If_ ws boolean_expression ws Then_ ws single_line_else_clause
            {
                // Match consumes the If token. On a mismatch while backtracking it sets
                // state.failed instead of throwing, which is why every step is followed by a
                // failed check that unwinds immediately.
                If_464 = (IToken)Match(input, If_, Follow._If__in_if_with_empty_then11445);
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_If_.Add(If_464);

                // PushFollow records what may follow this sub-rule for error recovery, and the
                // _fsp decrement after the call pops it again; each push must stay paired with its
                // pop or recovery would use the wrong follow sets.
                PushFollow(Follow._ws_in_if_with_empty_then11447);
                ws463 = ws();

                state._fsp--;
                if (state.failed) return retval;
                // Subtrees are kept only at backtracking zero, because speculative passes build
                // nothing that is later used.
                if (state.backtracking == 0) stream_ws.Add(ws463.Tree);

                PushFollow(Follow._boolean_expression_in_if_with_empty_then11449);
                boolean_expression465 = boolean_expression();

                state._fsp--;
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_boolean_expression.Add(boolean_expression465.Tree);

                PushFollow(Follow._ws_in_if_with_empty_then11451);
                ws466 = ws();

                state._fsp--;
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws466.Tree);

                Then_467 = (IToken)Match(input, Then_, Follow._Then__in_if_with_empty_then11453);
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_Then_.Add(Then_467);

                PushFollow(Follow._ws_in_if_with_empty_then11455);
                ws468 = ws();

                state._fsp--;
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws468.Tree);

                // Here the else clause is required and follows directly after the whitespace after
                // Then, with no statements in between.
                PushFollow(Follow._single_line_else_clause_in_if_with_empty_then11457);
                single_line_else_clause469 = single_line_else_clause();

                state._fsp--;
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_single_line_else_clause.Add(single_line_else_clause469.Tree);

                // AST REWRITE
                // elements:          single_line_else_clause, boolean_expression
                // token labels:      
                // rule labels:       retval
                // token list labels: 
                // rule list labels:  
                // wildcard labels: 
                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;

                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", ((object)retval != null) ? retval.Tree : null);

                    root_0 = (CommonTree)adaptor.Nil();
                    // 2401:74: -> ^( If_ boolean_expression StatementBlock single_line_else_clause )
                    {
                        // VBAGrammar.g3:2401:77: ^( If_ boolean_expression StatementBlock single_line_else_clause )
                        {
                            CommonTree root_1 = (CommonTree)adaptor.Nil();
                            // The If token becomes the root, wrapped as an IfStatementNode, giving
                            // children in the fixed order condition, then part, else clause.
                            root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.IfStatementNode(stream_If_.NextToken()), root_1);

                            adaptor.AddChild(root_1, stream_boolean_expression.NextTree());
                            // VBAGrammar.g3:2401:121: StatementBlock
                            {
                                // No statements appear between Then and Else, so an empty
                                // StatementBlockNode made from the STATEMENT_BLOCK token type
                                // fills the then position. This keeps the else clause as the third
                                // child, the same position it has in if_with_non_empty_then.
                                adaptor.AddChild(root_1, new VBAEngine.Compiler.Model.Node.StatementBlockNode(STATEMENT_BLOCK));

                            }

                            adaptor.AddChild(root_1, stream_single_line_else_clause.NextTree());

                            // root_0 is a nil holder, so after root_1 is added as its only child,
                            // RulePostProcessing leaves root_1 itself as the rule's tree.
                            adaptor.AddChild(root_0, root_1);
                        }

                    }

                    retval.Tree = root_0;
                }
            }

            // LT(-1) is the last consumed token and marks the end of the span the tree covers.
            retval.Stop = input.LT(-1);

            if ((state.backtracking == 0))
            {
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            // Reports the error, lets Recover skip tokens so parsing can go on, and returns an
            // error node spanning from the rule's start to the last consumed token instead of a
            // normal tree.
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
            // Memoizes only during speculative passes; this entry is what the AlreadyParsedRule
            // check finds on the next trial at the same start index.
            if ((!tried_if_with_empty_then_rule) && (state.backtracking > 0))
            {
                Memoize(input, LETTER_SPEC, if_with_empty_then_StartIndex);
            }
        }
        return retval;

    }


    // VBAGrammar.g3:2415:1: else_block : Else_ line_following_statement_block -> ^( ElseBlock line_following_statement_block ) ;
    [GrammarRule("else_block")]
    private AstParserRuleReturnScope<CommonTree, IToken> else_block()
    {
        // Same entry bookkeeping as the other rules: the pending failure flag, the start token for
        // the tree span and the start index for memoization.
        bool tried_else_block_rule = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int else_block_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken Else_1062 = null;
        AstParserRuleReturnScope<CommonTree, IToken> line_following_statement_block1063 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        RewriteRuleTokenStream stream_Else_ = new RewriteRuleTokenStream(adaptor, "token Else_");
        RewriteRuleSubtreeStream stream_line_following_statement_block = new RewriteRuleSubtreeStream(adaptor, "rule line_following_statement_block");
        try
        {
            // JAPANESE_IDENTIFIER is this rule's memo key; a hit during backtracking returns the
            // earlier outcome without matching again.
            if (state.backtracking > 0 && AlreadyParsedRule(input, JAPANESE_IDENTIFIER)) { return retval; }

            // VBAGrammar.g3:2416:10: Else_ line_following_statement_block
            {
                // No whitespace rule runs before or after Else here, unlike the single-line rules,
                // so line_following_statement_block is read straight after the Else token.
                Else_1062 = (IToken)Match(input, Else_, Follow._Else__in_else_block11323);
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_Else_.Add(Else_1062);

                PushFollow(Follow._line_following_statement_block_in_else_block11325);
                line_following_statement_block1063 = line_following_statement_block();

                state._fsp--;
                if (state.failed) return retval;
                // Like the other pieces, the statement block subtree is collected only in the real
                // parse, not while speculating.
                if (state.backtracking == 0) stream_line_following_statement_block.Add(line_following_statement_block1063.Tree);

                // AST REWRITE
                // elements:          line_following_statement_block
                // token labels:      
                // rule labels:       retval
                // token list labels: 
                // rule list labels:  
                // wildcard labels: 
                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;

                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", ((object)retval != null) ? retval.Tree : null);

                    root_0 = (CommonTree)adaptor.Nil();
                    // 2417:5: -> ^( ElseBlock line_following_statement_block )
                    {
                        // VBAGrammar.g3:2417:8: ^( ElseBlock line_following_statement_block )
                        {
                            CommonTree root_1 = (CommonTree)adaptor.Nil();
                            // The Else token is wrapped as an ElseBlockNode root with the
                            // statement block as its single child.
                            root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ElseBlockNode(stream_Else_.NextToken()), root_1);

                            adaptor.AddChild(root_1, stream_line_following_statement_block.NextTree());

                            adaptor.AddChild(root_0, root_1);
                        }

                    }

                    retval.Tree = root_0;
                }
            }

            // Records the last consumed token as the end of this rule's span.
            retval.Stop = input.LT(-1);

            if ((state.backtracking == 0))
            {
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            // On a recognition error the rule reports it, recovers and returns an error node
            // covering its tokens so far, as the other rules do.
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
            if ((!tried_else_block_rule) && (state.backtracking > 0))
            {
                // Stores the outcome under the JAPANESE_IDENTIFIER key for this start index, only
                // while backtracking.
                Memoize(input, JAPANESE_IDENTIFIER, else_block_StartIndex);
            }
        }
        return retval;

    }


    // VBAGrammar.g3:2456:1: single_line_if_statement : ( if_with_non_empty_then | if_with_empty_then );
    [GrammarRule("single_line_if_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> single_line_if_statement()
    {
        // Captures any pending failure before this rule runs, so that failure is not memoized as
        // this rule's result.
        bool tried_single_line_if_statement_rule = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int single_line_if_statement_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> if_with_non_empty_then470 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> if_with_empty_then471 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        try
        {
            // LE is this rule's memo key; a hit during backtracking returns the earlier outcome at
            // once.
            if (state.backtracking > 0 && AlreadyParsedRule(input, LE)) { return retval; }

            // VBAGrammar.g3:2457:5: ( if_with_non_empty_then | if_with_empty_then )
            int alt104 = 2;
            // Both alternatives start with If, so the first token alone cannot choose between
            // them; any other first token means neither applies.
            switch (input.LA(1))
            {
                case If_:
                    {
                        input.LA(2);
                        // EvaluatePredicate runs synpred247_VBA_fragment as a speculative parse
                        // from the current position. Success picks alternative 1,
                        // if_with_non_empty_then; any failure picks alternative 2 without a
                        // further check, so if_with_empty_then reports its own error if the input
                        // fits neither form.
                        if ((EvaluatePredicate(synpred247_VBA_fragment)))
                        {
                            alt104 = 1;
                        }

                        else
                        {
                            alt104 = 2;
                        }
                        break;
                    }
                default:
                    {
                        // While speculating no exception is thrown; state.failed tells the caller
                        // this trial failed. In the real parse a NoViableAltException is raised
                        // and handled by the catch below.
                        if ((state.backtracking > 0)) { state.failed = true; return retval; }
                        NoViableAltException nvae = new NoViableAltException("", 157, 0, input, 1);

                        throw nvae;
                    }
            }

            switch (alt104)
            {
                case 1:
                    // VBAGrammar.g3:2457:10: if_with_non_empty_then
                    {
                        // root_0 is a nil holder; the chosen sub-rule's tree becomes its only
                        // child and RulePostProcessing later returns that child, so this rule adds
                        // no node of its own.
                        root_0 = (CommonTree)adaptor.Nil();

                        PushFollow(Follow._if_with_non_empty_then_in_single_line_if_statement11358);
                        if_with_non_empty_then470 = if_with_non_empty_then();

                        state._fsp--;
                        if (state.failed) return retval;
                        if (state.backtracking == 0) adaptor.AddChild(root_0, if_with_non_empty_then470.Tree);

                        break;
                    }
                case 2:
                    // VBAGrammar.g3:2458:10: if_with_empty_then
                    {
                        root_0 = (CommonTree)adaptor.Nil();

                        PushFollow(Follow._if_with_empty_then_in_single_line_if_statement11366);
                        if_with_empty_then471 = if_with_empty_then();

                        state._fsp--;
                        if (state.failed) return retval;
                        if (state.backtracking == 0) adaptor.AddChild(root_0, if_with_empty_then471.Tree);

                        break;
                    }

            }
            // Marks the end of the span with the last consumed token, which is the last token of
            // whichever alternative ran.
            retval.Stop = input.LT(-1);

            if ((state.backtracking == 0))
            {
                // Post-processing collapses the nil holder to the sub-rule's tree, and the token
                // boundaries are then set on that tree.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
            // Memoizes under LE only while backtracking and only if no failure was pending at
            // entry.
            if ((!tried_single_line_if_statement_rule) && (state.backtracking > 0))
            {
                Memoize(input, LE, single_line_if_statement_StartIndex);
            }
        }
        return retval;

    }


    // VBAGrammar.g3:2472:1: if_with_non_empty_then : If_ ws boolean_expression ws Then_ ws list_or_label ( ws single_line_else_clause )? -> ^( If_ boolean_expression list_or_label ( single_line_else_clause )? ) ;
    [GrammarRule("if_with_non_empty_then")]
    private AstParserRuleReturnScope<CommonTree, IToken> if_with_non_empty_then()
    {
        // Captures any pending failure before this rule runs, so that failure is not memoized as
        // this rule's result.
        bool tried_if_with_non_empty_then_rule = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int if_with_non_empty_then_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken If_472 = null;
        IToken Then_475 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws473 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> boolean_expression474 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws476 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws477 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> list_or_label478 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws479 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> single_line_else_clause480 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        RewriteRuleTokenStream stream_If_ = new RewriteRuleTokenStream(adaptor, "token If_");
        RewriteRuleTokenStream stream_Then_ = new RewriteRuleTokenStream(adaptor, "token Then_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_boolean_expression = new RewriteRuleSubtreeStream(adaptor, "rule boolean_expression");
        RewriteRuleSubtreeStream stream_list_or_label = new RewriteRuleSubtreeStream(adaptor, "rule list_or_label");
        RewriteRuleSubtreeStream stream_single_line_else_clause = new RewriteRuleSubtreeStream(adaptor, "rule single_line_else_clause");
        try
        {
            // LEFT_DATE_VALUE is this rule's memo key; a hit during backtracking skips the
            // repeated trial at this position.
            if (state.backtracking > 0 && AlreadyParsedRule(input, LEFT_DATE_VALUE)) { return retval; }

            // VBAGrammar.g3:2473:5: ( If_ ws boolean_expression ws Then_ ws list_or_label ( ws single_line_else_clause )? -> ^( If_ boolean_expression list_or_label ( single_line_else_clause )? ) )
            // VBAGrammar.g3:2473:9: If_ ws boolean_expression ws Then_ ws list_or_label ( ws single_line_else_clause )?
            {
                If_472 = (IToken)Match(input, If_, Follow._If__in_if_with_non_empty_then11383);
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_If_.Add(If_472);

                PushFollow(Follow._ws_in_if_with_non_empty_then11385);
                ws473 = ws();

                state._fsp--;
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws473.Tree);

                PushFollow(Follow._boolean_expression_in_if_with_non_empty_then11387);
                boolean_expression474 = boolean_expression();

                state._fsp--;
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_boolean_expression.Add(boolean_expression474.Tree);

                PushFollow(Follow._ws_in_if_with_non_empty_then11389);
                ws476 = ws();

                state._fsp--;
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws476.Tree);

                Then_475 = (IToken)Match(input, Then_, Follow._Then__in_if_with_non_empty_then11391);
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_Then_.Add(Then_475);

                PushFollow(Follow._ws_in_if_with_non_empty_then11393);
                ws477 = ws();

                state._fsp--;
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_ws.Add(ws477.Tree);

                // list_or_label supplies the then part; unlike if_with_empty_then, this part must
                // be present.
                PushFollow(Follow._list_or_label_in_if_with_non_empty_then11395);
                list_or_label478 = list_or_label();

                state._fsp--;
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_list_or_label.Add(list_or_label478.Tree);

                // VBAGrammar.g3:2474:21: ( ws single_line_else_clause )?
                int alt106 = 2;
                // The optional whitespace and else clause are considered only when the next token
                // is Else, WhiteSpaces or token type 191; any other token leaves alt106 at 2, and
                // the optional part is skipped.
                switch (input.LA(1))
                {
                    case 191:
                    case Else_:
                    case WhiteSpaces:
                        {
                            input.LA(2);
                            // Seeing one of those tokens does not commit: synpred248_VBA_fragment
                            // speculatively tries the optional part, and only success sets alt106
                            // to 1. On failure nothing more is consumed and the rule ends after
                            // list_or_label.
                            if ((EvaluatePredicate(synpred248_VBA_fragment)))
                            {
                                alt106 = 1;
                            }
                            break;
                        }
                }
                switch (alt106)
                {
                    case 1:
                        // VBAGrammar.g3:2474:22: ws single_line_else_clause
                        {
                            // This whitespace goes into stream_ws like the others and is never
                            // used in the rewrite.
                            PushFollow(Follow._ws_in_if_with_non_empty_then11398);
                            ws479 = ws();

                            state._fsp--;
                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws479.Tree);

                            PushFollow(Follow._single_line_else_clause_in_if_with_non_empty_then11400);
                            // The else clause is parsed only after the predicate succeeded, so in
                            // the real parse this call is expected to match.
                            single_line_else_clause480 = single_line_else_clause();

                            state._fsp--;
                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_single_line_else_clause.Add(single_line_else_clause480.Tree);

                            break;
                        }

                }


                // AST REWRITE
                // elements:          list_or_label, single_line_else_clause, boolean_expression
                // token labels:      
                // rule labels:       retval
                // token list labels: 
                // rule list labels:  
                // wildcard labels: 
                if (state.backtracking == 0)
                {
                    retval.Tree = root_0;

                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", ((object)retval != null) ? retval.Tree : null);

                    root_0 = (CommonTree)adaptor.Nil();
                    // 2475:21: -> ^( If_ boolean_expression list_or_label ( single_line_else_clause )? )
                    {
                        // VBAGrammar.g3:2476:25: ^( If_ boolean_expression list_or_label ( single_line_else_clause )? )
                        {
                            CommonTree root_1 = (CommonTree)adaptor.Nil();
                            // The If token becomes an IfStatementNode root whose first two
                            // children are always the condition and the then part.
                            root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.IfStatementNode(stream_If_.NextToken()), root_1);

                            adaptor.AddChild(root_1, stream_boolean_expression.NextTree());
                            adaptor.AddChild(root_1, stream_list_or_label.NextTree());
                            // VBAGrammar.g3:2476:64: ( single_line_else_clause )?
                            if (stream_single_line_else_clause.HasNext)
                            {
                                // Added only when the optional part was matched, so the
                                // IfStatementNode has two children without an else clause and
                                // three with one.
                                adaptor.AddChild(root_1, stream_single_line_else_clause.NextTree());

                            }
                            stream_single_line_else_clause.Reset();

                            adaptor.AddChild(root_0, root_1);
                        }

                    }

                    retval.Tree = root_0;
                }
            }

            // Records the last consumed token, which is either the end of list_or_label or the end
            // of the else clause.
            retval.Stop = input.LT(-1);

            if ((state.backtracking == 0))
            {
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            // On a recognition error the rule reports it, recovers and returns an error node from
            // its start token to the last consumed token.
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
            if ((!tried_if_with_non_empty_then_rule) && (state.backtracking > 0))
            {
                // Stores the outcome under LEFT_DATE_VALUE for this start index, only while
                // backtracking, so the speculative trial from single_line_if_statement can answer
                // a later identical attempt at once.
                Memoize(input, LEFT_DATE_VALUE, if_with_non_empty_then_StartIndex);
            }
        }
        return retval;

    }

}
