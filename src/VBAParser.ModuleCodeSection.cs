/*
 * Parses an event's parameter list and the code sections of procedural and class modules into
 * ANTLR trees. Each code section loops over whitespace plus one element while the next token is in
 * a fixed start set, then requires end of file, and puts the collected elements under one
 * MODULE_CODE_SECTION node. procedural_module_code_element uses one token of lookahead to choose
 * between a general element and a comment line. All rules share the parser state: backtracking
 * depth, the failed flag, the follow stack, and a memo keyed by rule index and start position.
 * Trees are built only when backtracking is zero.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IDictionary = System.Collections.IDictionary;

using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

    public partial class VBAParser
    {
        #region Grammar Rules

        /// <summary>
        /// Returns an EventParameterList tree whose only possible child is the
        /// positional_parameters subtree. Whitespace subtrees are matched but left out of the tree.
        /// Both alternatives produce the same node type, so later stages see one shape whether or
        /// not parentheses are present.
        /// </summary>
        [GrammarRule("event_parameter_list")]
        private AstParserRuleReturnScope<CommonTree, IToken> event_parameter_list()
        {
            // Records whether the parser had already failed on entry. The finally block skips
            // memoizing in that case, so a failure inherited from an earlier rule is not recorded
            // against this position.
            bool hasMemoizationError = this.state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            // Start and the start index are taken before any token is consumed. They bound the
            // tree's token range and key the memo entry.
            retval.Start = this.input.LT(1);
            int event_parameter_list_StartIndex = this.input.Index;
            CommonTree root_0 = null;

            IToken char_literal1690 = null;
            IToken char_literal1710 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws1689 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws1709 = null;
            AstParserRuleReturnScope<CommonTree, IToken> positional_parameters1697 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws1713 = null;

            // The rewrite streams collect matched tokens and subtrees during the match, so the
            // rewrite below can choose which ones go into the tree. Tokens 410 and 411 are matched
            // in the places of the '(' and ')' in the grammar comment below.
            RewriteRuleTokenStream stream_410 = new RewriteRuleTokenStream(this.adaptor, "token 410");
            RewriteRuleTokenStream stream_411 = new RewriteRuleTokenStream(this.adaptor, "token 411");
            RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(this.adaptor, "rule ws");
            RewriteRuleSubtreeStream stream_positional_parameters = new RewriteRuleSubtreeStream(this.adaptor, "rule positional_parameters");
            try
            {
                // While backtracking, a memo hit for this rule at this position ends the call at
                // once. The runtime either moves input past the earlier match or sets the failed
                // flag, so the speculative parse is not repeated.
                if (this.state.backtracking > 0 && this.AlreadyParsedRule(this.input, Deflng_))
                {
                    return retval;
                }
                // The DFA chooses between the parenthesized list (1) and the empty alternative
                // (2). The initial 2 is always replaced by Predict unless Predict throws.
                int alt76 = 2;
                try
                {
                    alt76 = this.dfa77.Predict(this.input);
                }
                catch (NoViableAltException nvae)
                {
                    // Rethrowing sends the error to the outer catch, which reports it, recovers
                    // and returns an error node for the whole rule.
                    throw;
                }
                switch (alt76)
                {
                    case 1:
                        // VBAParser.g:484:84: ws '(' ( ws positional_parameters )? ws ')'
                        {
                            // Every subrule call pushes its follow set first and pops it after
                            // returning. The follow set guides recovery if the subrule fails, and
                            // skipping the pop would leave the stack misaligned for later rules.
                            this.PushFollow(Follow._ws_in_event_parameter_list5961);
                            ws1689 = this.ws();

                            this.state._fsp--;
                            // While backtracking, failures come back through the failed flag
                            // rather than as exceptions, so each step checks the flag and abandons
                            // the rule at once.
                            if (this.state.failed) return retval;
                            // Subtrees are kept only outside backtracking, because speculative
                            // passes build no tree.
                            if (this.state.backtracking == 0) stream_ws.Add(ws1689.Tree);
                            char_literal1690 = (IToken)this.Match(this.input, 410, Follow._410_in_event_parameter_list5963);
                            if (this.state.failed) return retval;
                            if (this.state.backtracking == 0) stream_410.Add(char_literal1690);

                            // VBAParser.g:484:91: ( ws positional_parameters )?
                            int alt74 = 2;
                            try
                            {
                                // A second DFA decides whether parameters follow the '('. For "(
                                // )" it picks 2, and no positional_parameters subtree is
                                // collected.
                                alt74 = this.dfa76.Predict(this.input);
                            }
                            catch (NoViableAltException nvae)
                            {
                                throw;
                            }
                            switch (alt74)
                            {
                                case 1:
                                    // VBAParser.g:484:92: ws positional_parameters
                                    {
                                        this.PushFollow(Follow._ws_in_event_parameter_list5966);
                                        ws1709 = this.ws();

                                        this.state._fsp--;
                                        if (this.state.failed) return retval;
                                        if (this.state.backtracking == 0) stream_ws.Add(ws1709.Tree);
                                        this.PushFollow(Follow._positional_parameters_in_event_parameter_list5968);
                                        positional_parameters1697 = this.positional_parameters();

                                        this.state._fsp--;
                                        if (this.state.failed) return retval;
                                        if (this.state.backtracking == 0) stream_positional_parameters.Add(positional_parameters1697.Tree);

                                    }
                                    break;

                            }

                            // The closing whitespace and ')' are required whether the list is
                            // empty or filled. If ')' is missing, Match reports a mismatch, which
                            // the outer catch turns into an error node.
                            this.PushFollow(Follow._ws_in_event_parameter_list5972);
                            ws1713 = this.ws();

                            this.state._fsp--;
                            if (this.state.failed) return retval;
                            if (this.state.backtracking == 0) stream_ws.Add(ws1713.Tree);
                            char_literal1710 = (IToken)this.Match(this.input, 411, Follow._411_in_event_parameter_list5974);
                            if (this.state.failed) return retval;
                            if (this.state.backtracking == 0) stream_411.Add(char_literal1710);


                            // AST REWRITE
                            // elements:          ws, positional_parameters
                            // token labels:      
                            // rule labels:       retval
                            // token list labels: 
                            // rule list labels:  
                            // wildcard labels: 
                            if (this.state.backtracking == 0)
                            {

                                retval.Tree = root_0;
                                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);

                                // Builds ^(EventParameterList positional_parameters?) under a nil
                                // root. The node is made from the '(' token actually matched, so
                                // it carries that token's position.
                                root_0 = (CommonTree)this.adaptor.Nil();
                                // 484:104: -> ^( EventParameterList[$char_literal1690] ( positional_parameters )? )
                                {
                                    // VBAParser.g:485:25: ^( EventParameterList[$char_literal1690] ( positional_parameters )? )
                                    {
                                        CommonTree root_1 = (CommonTree)this.adaptor.Nil();
                                        root_1 = (CommonTree)this.adaptor.BecomeRoot(
                                        (CommonTree)(new EventParameterListNode(stream_410.NextToken())), root_1);
                                        // VBAParser.g:487:29: ( positional_parameters )?
                                        if (stream_positional_parameters.HasNext)
                                        {
                                            // At most one parameters subtree was collected, so
                                            // this adds zero or one child.
                                            this.adaptor.AddChild(root_1, stream_positional_parameters.NextTree());
                                        }
                                        // Reset rewinds the stream after it has been read.
                                        stream_positional_parameters.Reset();

                                        this.adaptor.AddChild(root_0, root_1);
                                    }

                                }

                                retval.Tree = root_0;
                            }
                        }
                        break;
                    // The empty alternative consumes nothing but still yields an
                    // EventParameterList node. That node is built from the type T__410 rather than
                    // from a matched token. So an event written without parentheses and one
                    // written as "()" both end up as a node with no children.
                    case 2:
                        // VBAParser.g:489:24: 
                        {

                            // AST REWRITE
                            // elements:          
                            // token labels:      
                            // rule labels:       retval
                            // token list labels: 
                            // rule list labels:  
                            // wildcard labels: 
                            if (this.state.backtracking == 0)
                            {

                                retval.Tree = root_0;
                                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);

                                root_0 = (CommonTree)this.adaptor.Nil();
                                // 489:24: -> ^( EventParameterList[\"(\"] )
                                {
                                    // VBAParser.g:490:25: ^( EventParameterList[\"(\"] )
                                    {
                                        CommonTree root_1 = (CommonTree)this.adaptor.Nil();
                                        root_1 = (CommonTree)this.adaptor.BecomeRoot((CommonTree)(new EventParameterListNode(T__410)), root_1);

                                        this.adaptor.AddChild(root_0, root_1);
                                    }

                                }

                                retval.Tree = root_0;
                            }
                        }
                        break;

                }

                // Stop is the last token consumed. For the empty alternative nothing is consumed,
                // so this is the token just before Start.
                retval.Stop = this.input.LT(-1);

                if (this.state.backtracking == 0)
                {
                    // RulePostProcessing lifts a single child out of the nil root, and
                    // SetTokenBoundaries records the consumed token range on the result.
                    retval.Tree = (CommonTree)this.adaptor.RulePostProcessing(root_0);
                    this.adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
                }
            }
            catch (RecognitionException re)
            {
                // On a recognition error, the rule reports it, resynchronizes with the standard
                // recovery and returns an error node spanning Start to the last consumed token.
                // The caller then keeps parsing.
                this.ReportError(re);
                this.Recover(this.input, re);
                retval.Tree = (CommonTree)this.adaptor.ErrorNode(this.input, (IToken)retval.Start, this.input.LT(-1), re);
            }
            finally
            {
                // Memoizes success or failure for this start index only while backtracking, which
                // is when the same position may be tried again.
                if (!hasMemoizationError && this.state.backtracking > 0) { this.Memoize(this.input, Deflng_, event_parameter_list_StartIndex); }

            }
            return retval;
        }

        /// <summary>
        /// Matches zero or more whitespace-plus-element pairs up to end of file and returns
        /// ^(MODULE_CODE_SECTION element*). Its body runs inside a retry loop: a recognition error
        /// is reported, RecoverToNextProcedure moves the input on, and the body runs again from the
        /// new position. The element stream is created outside that loop, so elements collected
        /// before an error stay and appear in the final tree beside those parsed afterwards. An
        /// input of just EOF yields a MODULE_CODE_SECTION with no children.
        /// </summary>
        [GrammarRule("procedural_module_code_section")]
        private AstParserRuleReturnScope<CommonTree, IToken> procedural_module_code_section()
        {
            bool hasMemoizationError = this.state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            retval.Start = this.input.LT(1);
            int procedural_module_code_section_StartIndex = this.input.Index;
            CommonTree root_0 = null;

            IToken EOF1702 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws1698 = null;
            AstParserRuleReturnScope<CommonTree, IToken> procedural_module_code_element1700 = null;

            RewriteRuleTokenStream stream_EOF = new RewriteRuleTokenStream(this.adaptor, "token EOF");
            RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(this.adaptor, "rule ws");
            RewriteRuleSubtreeStream stream_procedural_module_code_element = new RewriteRuleSubtreeStream(this.adaptor, "rule procedural_module_code_element");
            // Each pass of this loop is one attempt at the rest of the section. It ends with break
            // on success, or with return when a step fails while backtracking.
            while (true)
            {
                try
                {
                    // The memo check is repeated on every pass of the retry loop, but it only
                    // applies while backtracking.
                    if (this.state.backtracking > 0 && this.AlreadyParsedRule(this.input, Deflnglng_))
                    {
                        return retval;
                    }
                    // VBAParser.g:502:11: ( ws procedural_module_code_element )*
                    while (true)
                    {
                        int alt78 = 2;
                        try
                        {
                            int LA78_0 = this.input.LA(1);
                            // Single-token lookahead: the loop goes on only while the next token
                            // is in this set, which holds element-starting tokens, WhiteSpaces and
                            // RemComment. Any other token ends the loop, and that token must then
                            // be EOF.
                            if (((LA78_0 >= Friend_ && LA78_0 <= Function_) || LA78_0 == Global_ || LA78_0 == LineContinuation || (LA78_0 >= Private_ && LA78_0 <= Property_) || LA78_0 == Public_ || LA78_0 == RemComment || LA78_0 == Static_ || LA78_0 == Sub_ || LA78_0 == WhiteSpaces))
                            {
                                alt78 = 1;
                            }

                        }
                        finally
                        {
                        }
                        if (alt78 != 1)
                        {
                            break;
                        }

                        // VBAParser.g:502:12: ws procedural_module_code_element
                        {
                            this.PushFollow(Follow._ws_in_procedural_module_code_section6047);
                            // ws runs before every element, even when the next token is a keyword
                            // rather than WhiteSpaces.
                            ws1698 = this.ws();

                            this.state._fsp--;
                            if (this.state.failed) return retval;
                            if (this.state.backtracking == 0) stream_ws.Add(ws1698.Tree);
                            this.PushFollow(Follow._procedural_module_code_element_in_procedural_module_code_section6049);
                            // procedural_module_code_element catches its own recognition errors
                            // and returns an error node. A broken element therefore arrives here
                            // as a tree rather than as an exception.
                            procedural_module_code_element1700 = this.procedural_module_code_element();

                            this.state._fsp--;
                            if (this.state.failed) return retval;
                            if (this.state.backtracking == 0) stream_procedural_module_code_element.Add(procedural_module_code_element1700.Tree);

                        }
                    }


                    // Requiring EOF here is what turns stray tokens into errors. For example, a
                    // token outside the start set ends the loop, this match throws, and recovery
                    // skips to the next procedure before the loop tries again.
                    EOF1702 = (IToken)this.Match(this.input, TokenTypes.EndOfFile, Follow._EOF_in_procedural_module_code_section6053);
                    if (this.state.failed) return retval;
                    if (this.state.backtracking == 0) stream_EOF.Add(EOF1702);


                    // AST REWRITE
                    // elements:          procedural_module_code_element
                    // token labels:      
                    // rule labels:       retval
                    // token list labels: 
                    // rule list labels:  
                    // wildcard labels: 
                    if (this.state.backtracking == 0)
                    {

                        retval.Tree = root_0;
                        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);

                        root_0 = (CommonTree)this.adaptor.Nil();
                        // 503:11: -> ^( MODULE_CODE_SECTION ( procedural_module_code_element )* )
                        {
                            // VBAParser.g:504:19: ^( MODULE_CODE_SECTION ( procedural_module_code_element )* )
                            {
                                CommonTree root_1 = (CommonTree)this.adaptor.Nil();
                                // The rewrite drops the ws subtrees and the EOF token. Only the
                                // collected elements, in source order, become children of the new
                                // MODULE_CODE_SECTION node.
                                root_1 = (CommonTree)this.adaptor.BecomeRoot((CommonTree)this.adaptor.Create(MODULE_CODE_SECTION, "MODULE_CODE_SECTION"), root_1);
                                // VBAParser.g:506:23: ( procedural_module_code_element )*
                                while (stream_procedural_module_code_element.HasNext)
                                {
                                    this.adaptor.AddChild(root_1, stream_procedural_module_code_element.NextTree());

                                }
                                stream_procedural_module_code_element.Reset();

                                this.adaptor.AddChild(root_0, root_1);
                            }

                        }

                        retval.Tree = root_0;
                    }

                    retval.Stop = this.input.LT(-1);

                    if (this.state.backtracking == 0)
                    {
                        retval.Tree = (CommonTree)this.adaptor.RulePostProcessing(root_0);
                        this.adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
                    }
                    break;
                }
                catch (RecognitionException re)
                {
                    this.ReportError(re);
                    // Other rules call Recover and return an error node; this one skips ahead to
                    // the next procedure and reruns the loop instead. One bad stretch therefore
                    // does not end parsing of the module; it stays in the section as an error node.
                    IToken skipped = input.LT(1);
                    RecoverToNextProcedure(input, re);
                    stream_procedural_module_code_element.Add(this.adaptor.ErrorNode(input, skipped, input.LT(-1), re));
                    continue;
                }
                finally
                {
                    // The finally runs on every pass, including passes that end in continue. While
                    // backtracking, it writes the memo entry against the original start index.
                    if (!hasMemoizationError && this.state.backtracking > 0) { this.Memoize(this.input, Deflnglng_, procedural_module_code_section_StartIndex); }

                }
            }
            return retval;
        }

        /// <summary>
        /// Has the same structure as the procedural section but uses class_module_code_element, and
        /// its start set also admits token type 161. It uses Deflngptr_ as its memo key. Errors are
        /// handled the same way: report, skip to the next procedure, retry, and keep the elements
        /// already collected.
        /// </summary>
        [GrammarRule("class_module_code_section")]
        private AstParserRuleReturnScope<CommonTree, IToken> class_module_code_section()
        {
            bool hasMemoizationError = this.state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            retval.Start = this.input.LT(1);
            int class_module_code_section_StartIndex = this.input.Index;
            CommonTree root_0 = null;

            IToken EOF1716 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws1712 = null;
            AstParserRuleReturnScope<CommonTree, IToken> class_module_code_element1714 = null;

            RewriteRuleTokenStream stream_EOF = new RewriteRuleTokenStream(this.adaptor, "token EOF");
            RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(this.adaptor, "rule ws");
            RewriteRuleSubtreeStream stream_class_module_code_element = new RewriteRuleSubtreeStream(this.adaptor, "rule class_module_code_element");
            while (true)
            {
                try
                {
                    if (this.state.backtracking > 0 && this.AlreadyParsedRule(this.input, Deflngptr_))
                    {
                        return retval;
                    }
                    // VBAParser.g:515:11: ( ws class_module_code_element )*
                    while (true)
                    {
                        int alt79 = 2;
                        try
                        {
                            int LA79_0 = this.input.LA(1);
                            // This is the procedural section's test plus 161, so in a class module
                            // one more token kind can begin an element.
                            if (((LA79_0 >= Friend_ && LA79_0 <= Function_) || LA79_0 == Global_ || LA79_0 == Implements_ || LA79_0 == LineContinuation || (LA79_0 >= Private_ && LA79_0 <= Property_) || LA79_0 == Public_ || LA79_0 == RemComment || LA79_0 == Static_ || LA79_0 == Sub_ || LA79_0 == WhiteSpaces))
                            {
                                alt79 = 1;
                            }

                        }
                        finally
                        {
                        }
                        if (alt79 != 1)
                        {
                            break;
                        }

                        // VBAParser.g:515:12: ws class_module_code_element
                        {
                            this.PushFollow(Follow._ws_in_class_module_code_section6100);
                            ws1712 = this.ws();

                            this.state._fsp--;
                            if (this.state.failed) return retval;
                            if (this.state.backtracking == 0) stream_ws.Add(ws1712.Tree);
                            this.PushFollow(Follow._class_module_code_element_in_class_module_code_section6102);
                            // Each element's tree is stored in the stream declared before the
                            // retry loop, so it survives a later recovery pass.
                            class_module_code_element1714 = this.class_module_code_element();

                            this.state._fsp--;
                            if (this.state.failed) return retval;
                            if (this.state.backtracking == 0) stream_class_module_code_element.Add(class_module_code_element1714.Tree);

                        }
                    }


                    // As in the procedural section, any token left over when the loop ends must be
                    // EOF, or the mismatch sends control to the recovery below.
                    EOF1716 = (IToken)this.Match(this.input, TokenTypes.EndOfFile, Follow._EOF_in_class_module_code_section6106);
                    if (this.state.failed) return retval;
                    if (this.state.backtracking == 0) stream_EOF.Add(EOF1716);


                    // AST REWRITE
                    // elements:          class_module_code_element
                    // token labels:      
                    // rule labels:       retval
                    // token list labels: 
                    // rule list labels:  
                    // wildcard labels: 
                    if (this.state.backtracking == 0)
                    {

                        retval.Tree = root_0;
                        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);

                        root_0 = (CommonTree)this.adaptor.Nil();
                        // 516:11: -> ^( MODULE_CODE_SECTION ( class_module_code_element )* )
                        {
                            // VBAParser.g:517:19: ^( MODULE_CODE_SECTION ( class_module_code_element )* )
                            {
                                CommonTree root_1 = (CommonTree)this.adaptor.Nil();
                                // Class modules get the same MODULE_CODE_SECTION root as
                                // procedural ones, so both section kinds give later stages the
                                // same node type.
                                root_1 = (CommonTree)this.adaptor.BecomeRoot((CommonTree)this.adaptor.Create(MODULE_CODE_SECTION, "MODULE_CODE_SECTION"), root_1);
                                // VBAParser.g:519:23: ( class_module_code_element )*
                                while (stream_class_module_code_element.HasNext)
                                {
                                    this.adaptor.AddChild(root_1, stream_class_module_code_element.NextTree());

                                }
                                stream_class_module_code_element.Reset();

                                this.adaptor.AddChild(root_0, root_1);
                            }

                        }

                        retval.Tree = root_0;
                    }

                    retval.Stop = this.input.LT(-1);

                    if (this.state.backtracking == 0)
                    {
                        retval.Tree = (CommonTree)this.adaptor.RulePostProcessing(root_0);
                        this.adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
                    }
                    break;
                }
                catch (RecognitionException re)
                {
                    this.ReportError(re);
                    // Recovery moves input to the next procedure, the skipped stretch stays as an
                    // error node, and continue restarts the element loop from there.
                    IToken skipped = input.LT(1);
                    RecoverToNextProcedure(input, re);
                    stream_class_module_code_element.Add(this.adaptor.ErrorNode(input, skipped, input.LT(-1), re));
                    continue;
                }
                finally
                {
                    // Memoizes under Deflngptr_ with the index taken before the first pass.
                    if (!hasMemoizationError && this.state.backtracking > 0) { this.Memoize(this.input, Deflngptr_, class_module_code_section_StartIndex); }

                }
            }
            return retval;
        }

        /// <summary>
        /// Matches one item of a procedural module: either a common element followed by whitespace
        /// and an optional line end, or a comment line. It has no rewrite; matched subtrees are
        /// added to a nil root, which is spliced into the caller's list. It catches its own errors
        /// and returns an error node, so a failure inside one element reaches the section as a
        /// tree, not as an exception.
        /// </summary>
        [GrammarRule("procedural_module_code_element")]
        private AstParserRuleReturnScope<CommonTree, IToken> procedural_module_code_element()
        {
            bool hasMemoizationError = this.state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            retval.Start = this.input.LT(1);
            int procedural_module_code_element_StartIndex = this.input.Index;
            CommonTree root_0 = null;

            AstParserRuleReturnScope<CommonTree, IToken> common_module_code_element1704 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws1708 = null;
            AstParserRuleReturnScope<CommonTree, IToken> eol1710 = null;
            AstParserRuleReturnScope<CommonTree, IToken> rem_statement_eol1753 = null;

            try
            {
                // Uses Defobj_ as the memo key, both for this check and for the memo write in the
                // finally block.
                if (this.state.backtracking > 0 && this.AlreadyParsedRule(this.input, Defobj_))
                {
                    return retval;
                }
                int alt81 = 2;
                try
                {
                    int LA81_0 = this.input.LA(1);
                    // This set is the section's start set without RemComment, which goes to the
                    // second alternative. A token in neither set cannot start an element.
                    if (((LA81_0 >= Friend_ && LA81_0 <= Function_) || LA81_0 == Global_ || LA81_0 == LineContinuation || (LA81_0 >= Private_ && LA81_0 <= Property_) || LA81_0 == Public_ || LA81_0 == Static_ || LA81_0 == Sub_ || LA81_0 == WhiteSpaces))
                    {
                        alt81 = 1;
                    }
                    else if ((LA81_0 == RemComment))
                    {
                        alt81 = 2;
                    }
                    else
                    {
                        // While backtracking, a dead end only sets failed and returns. Otherwise a
                        // NoViableAltException is thrown, and this rule's own catch handles it.
                        if (this.state.backtracking > 0) { this.state.failed = true; return retval; }
                        NoViableAltException nvae = new NoViableAltException("", 81, 0, this.input, 1);

                        throw nvae;
                    }
                }
                finally
                {
                }
                switch (alt81)
                {
                    case 1:
                        // VBAParser.g:542:11: common_module_code_element ws ( eol )?
                        {
                            // Without a rewrite, each subtree is added to a nil root in match
                            // order. The whitespace and line-end trees are kept here, unlike in
                            // the section rules.
                            root_0 = (CommonTree)this.adaptor.Nil();


                            this.PushFollow(Follow._common_module_code_element_in_procedural_module_code_element6147);
                            common_module_code_element1704 = this.common_module_code_element();

                            this.state._fsp--;
                            if (this.state.failed) return retval;
                            if (this.state.backtracking == 0) this.adaptor.AddChild(root_0, common_module_code_element1704.Tree);
                            this.PushFollow(Follow._ws_in_procedural_module_code_element6149);
                            ws1708 = this.ws();

                            this.state._fsp--;
                            if (this.state.failed) return retval;
                            if (this.state.backtracking == 0) this.adaptor.AddChild(root_0, ws1708.Tree);
                            // VBAParser.g:542:41: ( eol )?
                            int alt80 = 2;
                            try
                            {
                                int LA80_0 = this.input.LA(1);
                                // The line end is optional and is consumed only when the next
                                // token is EolComment or LineEnd. So an element on the last line,
                                // with EOF right after it, still matches.
                                if ((LA80_0 == EolComment || LA80_0 == LineEnd))
                                {
                                    alt80 = 1;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt80)
                            {
                                case 1:
                                    // VBAParser.g:0:0: eol
                                    {
                                        this.PushFollow(Follow._eol_in_procedural_module_code_element6151);
                                        eol1710 = this.eol();

                                        this.state._fsp--;
                                        if (this.state.failed) return retval;
                                        if (this.state.backtracking == 0) this.adaptor.AddChild(root_0, eol1710.Tree);

                                    }
                                    break;

                            }


                        }
                        break;
                    case 2:
                        // VBAParser.g:546:12: rem_statement_eol
                        {
                            // A comment line is handled entirely by rem_statement_eol, with no
                            // leading element or trailing ws here.
                            root_0 = (CommonTree)this.adaptor.Nil();


                            this.PushFollow(Follow._rem_statement_eol_in_procedural_module_code_element6160);
                            rem_statement_eol1753 = this.rem_statement_eol();

                            this.state._fsp--;
                            if (this.state.failed) return retval;
                            if (this.state.backtracking == 0) this.adaptor.AddChild(root_0, rem_statement_eol1753.Tree);

                        }
                        break;

                }
                retval.Stop = this.input.LT(-1);

                if (this.state.backtracking == 0)
                {
                    // With one child, post-processing returns that child. With several, the nil
                    // root stays, and its children join the caller's tree as siblings.
                    retval.Tree = (CommonTree)this.adaptor.RulePostProcessing(root_0);
                    this.adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
                }
            }
            catch (RecognitionException re)
            {
                this.ReportError(re);
                this.Recover(this.input, re);
                // The error node spans from Start to the last consumed token, so the section loop
                // gets a placeholder and keeps going.
                retval.Tree = (CommonTree)this.adaptor.ErrorNode(this.input, (IToken)retval.Start, this.input.LT(-1), re);
            }
            finally
            {
                // The outcome is memoized at the element's start index only while backtracking and
                // only if the parser had not already failed on entry.
                if (!hasMemoizationError && this.state.backtracking > 0) { this.Memoize(this.input, Defobj_, procedural_module_code_element_StartIndex); }

            }
            return retval;
        }
        #endregion
    }
