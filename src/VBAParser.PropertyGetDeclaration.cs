/*
 * Recognises one property-getter declaration from the token stream and, when not speculating,
 * rewrites it into a single declaration node whose staticity child records whether a static marker
 * was present. A decision on the first token, backed by a syntactic predicate, chooses between the
 * path that allows a static marker and the plain path. Inside the first path, a DFA decides
 * whether the marker comes before the Property keyword or after the return type. Each sub-rule
 * result is buffered in a rewrite stream, and the tree is assembled from those streams only after
 * the whole declaration has matched. Speculative calls share the parser's backtracking state: they
 * build no tree, signal failure through state.failed instead of throwing, and memoize their
 * outcome for reuse.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class VBAParser : Antlr.Runtime.Parser {
    /// <summary>
    /// Returns a scope whose Start and Stop bracket the consumed tokens. Its Tree is the
    /// declaration node, an error node after a recognition error, or unset while backtracking. When
    /// speculating, callers must check state.failed after the call, because a failure there returns
    /// early without an exception.
    /// </summary>
    [GrammarRule("property_get_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> property_get_declaration() {
        // Captured before any matching so the finally block memoizes only outcomes produced by
        // this call; a failure already pending on entry would otherwise be recorded as this rule's
        // result at this position.
        bool failedOnEntry = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // First lookahead token, kept so the finished tree or an error node can be given token
        // boundaries starting here.
        retval.Start = input.LT(1);
        // Token index at entry, the key under which the memo table stores this rule's outcome in
        // the finally block.
        int startIndex = input.Index;
        // Nil-rooted list that will hold the single declaration node; it stays null on every early
        // return and while backtracking.
        CommonTree root0 = null;
        // Each keyword occurrence in the grammar has its own variable, so the alternatives'
        // Property, Get and End tokens never share a slot.
        IToken propertyToken1 = null;
        IToken getToken1 = null;
        IToken propertyToken2 = null;
        IToken getToken2 = null;
        IToken endToken1 = null;
        IToken propertyToken3 = null;
        IToken propertyToken4 = null;
        IToken getToken3 = null;
        IToken endToken2 = null;
        IToken propertyToken5 = null;
        // Likewise one result per sub-rule call site; only their Tree values are read, and only
        // when not backtracking.
        AstParserRuleReturnScope<CommonTree, IToken> procedureScope1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> initialStatic1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws4 = null;
        AstParserRuleReturnScope<CommonTree, IToken> functionName1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> procedureParameters1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> functionType1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws5 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws6 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws7 = null;
        AstParserRuleReturnScope<CommonTree, IToken> functionName2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> procedureParameters2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> functionType2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws8 = null;
        AstParserRuleReturnScope<CommonTree, IToken> trailingStatic1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws9 = null;
        AstParserRuleReturnScope<CommonTree, IToken> procedureBody1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws10 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws11 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws12 = null;
        AstParserRuleReturnScope<CommonTree, IToken> procedureTail1 = null;
        AstParserRuleReturnScope<CommonTree, IToken> procedureScope2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws13 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws14 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws15 = null;
        AstParserRuleReturnScope<CommonTree, IToken> functionName3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> procedureParameters3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> functionType3 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws16 = null;
        AstParserRuleReturnScope<CommonTree, IToken> procedureBody2 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws17 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws18 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws19 = null;
        AstParserRuleReturnScope<CommonTree, IToken> procedureTail2 = null;
        // Rewrite streams buffer matched tokens and subtrees in order, and the rewrite at the end
        // of each alternative draws from them. Anything never drawn, such as whitespace, End, the
        // Property keywords, the static markers and the tail, is left out of the tree.
        RewriteRuleTokenStream streamProperty = new RewriteRuleTokenStream(adaptor, "token Property_");
        RewriteRuleTokenStream streamGet = new RewriteRuleTokenStream(adaptor, "token Get_");
        RewriteRuleTokenStream streamEnd = new RewriteRuleTokenStream(adaptor, "token End_");
        RewriteRuleSubtreeStream streamProcedureScope = new RewriteRuleSubtreeStream(adaptor, "rule procedure_scope");
        RewriteRuleSubtreeStream streamWs = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream streamInitialStatic = new RewriteRuleSubtreeStream(adaptor, "rule initial_static");
        RewriteRuleSubtreeStream streamFunctionName = new RewriteRuleSubtreeStream(adaptor, "rule function_name");
        RewriteRuleSubtreeStream streamProcedureParameters = new RewriteRuleSubtreeStream(adaptor, "rule procedure_parameters");
        RewriteRuleSubtreeStream streamFunctionType = new RewriteRuleSubtreeStream(adaptor, "rule function_type");
        RewriteRuleSubtreeStream streamTrailingStatic = new RewriteRuleSubtreeStream(adaptor, "rule trailing_static");
        RewriteRuleSubtreeStream streamProcedureBody = new RewriteRuleSubtreeStream(adaptor, "rule procedure_body");
        RewriteRuleSubtreeStream streamProcedureTail = new RewriteRuleSubtreeStream(adaptor, "rule procedure_tail");
        // Any RecognitionException thrown by a sub-rule or Match lands in the catch below; the
        // finally runs on every exit, including the early returns.
        try {
            // During speculation, a recorded outcome for this rule at this index is reused instead
            // of re-parsing. The runtime sets state.failed for a recorded failure, or seeks the
            // input past the earlier match for a recorded success, so retval comes back without a
            // tree either way.
            if (state.backtracking > 0 && this.AlreadyParsedRule(input, Doevents_)) {
                return retval;
            }
            // Starts at the non-static alternative; the switch overwrites it for every token that
            // may begin the rule.
            int alt = 2;
            // Only the type of the first lookahead token is inspected here; the case values are
            // token types from the generated vocabulary.
            switch (input.LA(1)) {
            // One token cannot separate the alternatives for these seven types, so the
            // synpred138_VBA_fragment predicate runs speculatively and the input is rewound
            // afterwards; success picks alternative 1, failure picks alternative 2. Alternative 2
            // is reachable only through here, since type 330 always picks 1 and every other type
            // fails.
            case 277:
            case 136:
            case 143:
            case 281:
            case 400:
            case 191:
            case 278:
                input.LA(2);
                if (EvaluatePredicate(synpred138_VBA_fragment)) {
                    alt = 1;
                } else {
                    alt = 2;
                }
                break;
            // This token type commits to alternative 1 without running the predicate.
            case 330:
                alt = 1;
                break;
            default:
                // Any other first token cannot begin this rule. While speculating, the failure is
                // only flagged, so the enclosing decision can try another path without the cost of
                // an exception.
                if (state.backtracking > 0) {
                    state.failed = true;
                    return retval;
                }
                // Outside speculation the failure becomes an exception, which the catch below
                // reports and recovers from.
                throw new NoViableAltException("", Defsng_, 0, input, 1);
            }
            // Alternative 1 carries a static marker either before or after the signature, and
            // alternative 2 has none. For example, a first token of type 330 sets alt to 1; if the
            // DFA then predicts 2, the parser matches the signature, then ws and trailing_static,
            // and the rewrite still emits STATIC.
            switch (alt) {
            case 1:
                // Each sub-rule call is bracketed by PushFollow and PopFollow so the follow set is
                // on the stack for error recovery inside that sub-rule. The pop comes before the
                // failure check, keeping the stack balanced when the method returns early.
                this.PushFollow(Follow._procedure_scope_in_property_get_declaration6804);
                procedureScope1 = procedure_scope();
                this.PopFollow();
                // A failed sub-rule under speculation leaves state.failed set, and returning at
                // once propagates the failure to whoever started backtracking. The same check
                // follows every call and match below.
                if (state.failed) {
                    return retval;
                }
                // Trees are buffered only when not backtracking, because speculative matches are
                // rewound and their results discarded. The same guard repeats below.
                if (state.backtracking == 0) {
                    streamProcedureScope.Add(procedureScope1.Tree);
                }
                // The DFA looks past the scope to place the static marker: prediction 1 takes the
                // branch with initial_static before Property, and prediction 2 takes the branch
                // with trailing_static after the return type.
                int staticAlt = dfa90.Predict(input);
                switch (staticAlt) {
                // Marker-first form: ws, initial_static, ws, Property, ws, Get, ws, then the name,
                // parameters and type.
                case 1:
                    this.PushFollow(Follow._ws_in_property_get_declaration6815);
                    ws1 = ws();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamWs.Add(ws1.Tree);
                    }
                    this.PushFollow(Follow._initial_static_in_property_get_declaration6817);
                    initialStatic1 = initial_static();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamInitialStatic.Add(initialStatic1.Tree);
                    }
                    this.PushFollow(Follow._ws_in_property_get_declaration6819);
                    ws2 = ws();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamWs.Add(ws2.Tree);
                    }
                    // Match consumes the token only if its type is Property_. Otherwise it throws
                    // when not speculating, or sets state.failed while backtracking, which is what
                    // the check right after covers.
                    propertyToken1 = (IToken)this.Match(input, Property_, Follow._Property__in_property_get_declaration6821);
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamProperty.Add(propertyToken1);
                    }
                    this.PushFollow(Follow._ws_in_property_get_declaration6823);
                    ws3 = ws();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamWs.Add(ws3.Tree);
                    }
                    // This Get token is later passed to the declaration node's constructor in the
                    // rewrite.
                    getToken1 = (IToken)this.Match(input, Get_, Follow._Get__in_property_get_declaration6825);
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamGet.Add(getToken1);
                    }
                    this.PushFollow(Follow._ws_in_property_get_declaration6827);
                    ws4 = ws();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamWs.Add(ws4.Tree);
                    }
                    // Name, parameter list and return type are called back to back with no ws call
                    // between them, in every alternative.
                    this.PushFollow(Follow._function_name_in_property_get_declaration6829);
                    functionName1 = function_name();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamFunctionName.Add(functionName1.Tree);
                    }
                    this.PushFollow(Follow._procedure_parameters_in_property_get_declaration6831);
                    procedureParameters1 = procedure_parameters();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamProcedureParameters.Add(procedureParameters1.Tree);
                    }
                    // The return type ends the signature in this branch; the marker-first form
                    // then goes straight to the shared body section after the switch.
                    this.PushFollow(Follow._function_type_in_property_get_declaration6833);
                    functionType1 = function_type();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamFunctionType.Add(functionType1.Tree);
                    }
                    break;
                // Marker-last form: the same signature as case 1, but with ws and trailing_static
                // after the return type instead of before Property.
                case 2:
                    this.PushFollow(Follow._ws_in_property_get_declaration6862);
                    ws5 = ws();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamWs.Add(ws5.Tree);
                    }
                    propertyToken2 = (IToken)this.Match(input, Property_, Follow._Property__in_property_get_declaration6864);
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamProperty.Add(propertyToken2);
                    }
                    this.PushFollow(Follow._ws_in_property_get_declaration6866);
                    ws6 = ws();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamWs.Add(ws6.Tree);
                    }
                    getToken2 = (IToken)this.Match(input, Get_, Follow._Get__in_property_get_declaration6868);
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamGet.Add(getToken2);
                    }
                    this.PushFollow(Follow._ws_in_property_get_declaration6870);
                    ws7 = ws();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamWs.Add(ws7.Tree);
                    }
                    this.PushFollow(Follow._function_name_in_property_get_declaration6872);
                    functionName2 = function_name();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamFunctionName.Add(functionName2.Tree);
                    }
                    this.PushFollow(Follow._procedure_parameters_in_property_get_declaration6874);
                    procedureParameters2 = procedure_parameters();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamProcedureParameters.Add(procedureParameters2.Tree);
                    }
                    this.PushFollow(Follow._function_type_in_property_get_declaration6876);
                    functionType2 = function_type();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamFunctionType.Add(functionType2.Tree);
                    }
                    // Whitespace separating the return type from the trailing static marker.
                    this.PushFollow(Follow._ws_in_property_get_declaration6878);
                    ws8 = ws();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamWs.Add(ws8.Tree);
                    }
                    // The trailing marker's subtree is buffered but never drawn by the rewrite;
                    // only the choice of this branch matters, and it yields STATIC just as case 1
                    // does.
                    this.PushFollow(Follow._trailing_static_in_property_get_declaration6880);
                    trailingStatic1 = trailing_static();
                    this.PopFollow();
                    if (state.failed) {
                        return retval;
                    }
                    if (state.backtracking == 0) {
                        streamTrailingStatic.Add(trailingStatic1.Tree);
                    }
                    break;
                }
                // Shared by both static forms: ws, body, ws, End, ws, Property, ws,
                // procedure_tail.
                this.PushFollow(Follow._ws_in_property_get_declaration6889);
                ws9 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws9.Tree);
                }
                this.PushFollow(Follow._procedure_body_in_property_get_declaration6891);
                procedureBody1 = procedure_body();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamProcedureBody.Add(procedureBody1.Tree);
                }
                this.PushFollow(Follow._ws_in_property_get_declaration6893);
                ws10 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws10.Tree);
                }
                // The closing pair is matched as two separate tokens with whitespace between them,
                // End then Property; any other token after End fails at the Property match.
                endToken1 = (IToken)this.Match(input, End_, Follow._End__in_property_get_declaration6895);
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamEnd.Add(endToken1);
                }
                this.PushFollow(Follow._ws_in_property_get_declaration6897);
                ws11 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws11.Tree);
                }
                propertyToken3 = (IToken)this.Match(input, Property_, Follow._Property__in_property_get_declaration6899);
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamProperty.Add(propertyToken3);
                }
                this.PushFollow(Follow._ws_in_property_get_declaration6901);
                ws12 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws12.Tree);
                }
                // procedure_tail is the last element consumed, so retval.Stop falls on its final
                // token; its subtree is buffered but not drawn into the tree.
                this.PushFollow(Follow._procedure_tail_in_property_get_declaration6903);
                procedureTail1 = procedure_tail();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamProcedureTail.Add(procedureTail1.Tree);
                }
                // Rewrite for alternative 1; it runs only after every element has matched.
                if (state.backtracking == 0) {
                    retval.Tree = root0;
                    root0 = (CommonTree)adaptor.Nil();
                    CommonTree root1 = (CommonTree)adaptor.Nil();
                    // BecomeRoot makes a new declaration node, built from the Get token, the root
                    // of an empty list. The children below follow the fixed order name, scope,
                    // staticity, parameters, body, type, which differs from the source order, so
                    // reordering these lines changes the child positions seen by anything that
                    // walks the tree.
                    root1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.PropertyGetDeclarationNode(streamGet.NextToken()), root1);
                    // Each NextTree takes the single subtree buffered for that rule. Every path
                    // through this alternative adds exactly one name, scope, parameter list, body
                    // and type, so none of these streams is empty here.
                    adaptor.AddChild(root1, streamFunctionName.NextTree());
                    adaptor.AddChild(root1, streamProcedureScope.NextTree());
                    // Both static forms produce the same STATIC staticity node, so whether the
                    // marker came first or last is not kept.
                    adaptor.AddChild(root1, new VBAEngine.Compiler.Model.Node.ProcedureStaticityNode(STATIC));
                    adaptor.AddChild(root1, streamProcedureParameters.NextTree());
                    adaptor.AddChild(root1, streamProcedureBody.NextTree());
                    adaptor.AddChild(root1, streamFunctionType.NextTree());
                    // root0 ends up as a nil list holding only the declaration node.
                    adaptor.AddChild(root0, root1);
                    retval.Tree = root0;
                }
                break;
            // Non-static form: scope, ws, Property, ws, Get, ws, name, parameters and type, then
            // the same body and closing sequence as alternative 1, with no static marker anywhere.
            case 2:
                this.PushFollow(Follow._procedure_scope_in_property_get_declaration6964);
                procedureScope2 = procedure_scope();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamProcedureScope.Add(procedureScope2.Tree);
                }
                this.PushFollow(Follow._ws_in_property_get_declaration6972);
                ws13 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws13.Tree);
                }
                propertyToken4 = (IToken)this.Match(input, Property_, Follow._Property__in_property_get_declaration6974);
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamProperty.Add(propertyToken4);
                }
                this.PushFollow(Follow._ws_in_property_get_declaration6976);
                ws14 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws14.Tree);
                }
                // Get token of the non-static form; the rewrite below passes it to the declaration
                // node.
                getToken3 = (IToken)this.Match(input, Get_, Follow._Get__in_property_get_declaration6978);
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamGet.Add(getToken3);
                }
                this.PushFollow(Follow._ws_in_property_get_declaration6980);
                ws15 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws15.Tree);
                }
                this.PushFollow(Follow._function_name_in_property_get_declaration6982);
                functionName3 = function_name();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamFunctionName.Add(functionName3.Tree);
                }
                this.PushFollow(Follow._procedure_parameters_in_property_get_declaration6984);
                procedureParameters3 = procedure_parameters();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamProcedureParameters.Add(procedureParameters3.Tree);
                }
                this.PushFollow(Follow._function_type_in_property_get_declaration6986);
                functionType3 = function_type();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamFunctionType.Add(functionType3.Tree);
                }
                // The body and closing sequence are repeated inline here rather than shared with
                // alternative 1, so a change to that sequence has to be made in both alternatives.
                this.PushFollow(Follow._ws_in_property_get_declaration6994);
                ws16 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws16.Tree);
                }
                this.PushFollow(Follow._procedure_body_in_property_get_declaration6996);
                procedureBody2 = procedure_body();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamProcedureBody.Add(procedureBody2.Tree);
                }
                this.PushFollow(Follow._ws_in_property_get_declaration6998);
                ws17 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws17.Tree);
                }
                endToken2 = (IToken)this.Match(input, End_, Follow._End__in_property_get_declaration7000);
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamEnd.Add(endToken2);
                }
                this.PushFollow(Follow._ws_in_property_get_declaration7002);
                ws18 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws18.Tree);
                }
                propertyToken5 = (IToken)this.Match(input, Property_, Follow._Property__in_property_get_declaration7004);
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamProperty.Add(propertyToken5);
                }
                this.PushFollow(Follow._ws_in_property_get_declaration7006);
                ws19 = ws();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamWs.Add(ws19.Tree);
                }
                // As in alternative 1, the tail is consumed last and buffered but not drawn by the
                // rewrite.
                this.PushFollow(Follow._procedure_tail_in_property_get_declaration7008);
                procedureTail2 = procedure_tail();
                this.PopFollow();
                if (state.failed) {
                    return retval;
                }
                if (state.backtracking == 0) {
                    streamProcedureTail.Add(procedureTail2.Tree);
                }
                // Same tree shape as alternative 1, differing only in the staticity child.
                if (state.backtracking == 0) {
                    retval.Tree = root0;
                    root0 = (CommonTree)adaptor.Nil();
                    CommonTree root2 = (CommonTree)adaptor.Nil();
                    root2 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.PropertyGetDeclarationNode(streamGet.NextToken()), root2);
                    adaptor.AddChild(root2, streamFunctionName.NextTree());
                    adaptor.AddChild(root2, streamProcedureScope.NextTree());
                    // NON_STATIC marks the form without a marker; this child is the only part of
                    // the tree that tells the two alternatives apart.
                    adaptor.AddChild(root2, new VBAEngine.Compiler.Model.Node.ProcedureStaticityNode(NON_STATIC));
                    adaptor.AddChild(root2, streamProcedureParameters.NextTree());
                    adaptor.AddChild(root2, streamProcedureBody.NextTree());
                    adaptor.AddChild(root2, streamFunctionType.NextTree());
                    adaptor.AddChild(root0, root2);
                    retval.Tree = root0;
                }
                break;
            }
            // LT(-1) is the last token consumed, so Start to Stop covers the whole declaration,
            // including the tail.
            retval.Stop = input.LT(-1);
            if (state.backtracking == 0) {
                // RulePostProcessing unwraps a nil list with a single child, so the returned tree
                // is the declaration node itself rather than a list.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root0);
                // Records the Start and Stop token indexes on the tree so later stages can map the
                // node back to its source range.
                adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        } catch (RecognitionException re) {
            // The error is reported before resynchronising, so the diagnostic refers to the
            // offending token rather than to wherever recovery stops.
            this.ReportError(re);
            this.RecoverToNextProcedure(input, re);
            // The error node spans from the rule's first token to the last token consumed by
            // recovery, and it replaces any partial tree, so callers still receive a node for the
            // failed declaration.
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        } finally {
            // Memoizes only while speculating, and only when this call began without a pending
            // failure. It stores success or failure under startIndex, so a later speculative
            // attempt at the same index takes the shortcut at the top.
            if (!failedOnEntry && state.backtracking > 0) {
                this.Memoize(input, Doevents_, startIndex);
            }
        }
        // On success the tree is set only when not backtracking; speculative callers rely on
        // state.failed and the input position, not on the tree.
        return retval;
    }
}
