/*
 * Parses one function declaration and builds a single tree node for it, in a static form and a
 * plain form. A lookahead switch, backed by a syntactic predicate, first decides whether the
 * declaration line carries a static marker. In the static form, a DFA then decides whether the
 * marker comes before the Function keyword or after the return type. Every matched token and
 * sub-rule tree goes into a rewrite stream. Only outside backtracking are those streams drained
 * into a FunctionDeclarationNode whose staticity child is made up rather than read from the
 * source, while speculative attempts are memoized by their start index.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler;
using VBAEngine.Compiler.Model.Node;

using System.CodeDom.Compiler;

public partial class VBAParser : Parser {

    // function_declaration : procedure_scope ( ws initial_static ws Function_ ws function_name procedure_parameters function_type | ws Function_ ws function_name procedure_parameters function_type ws trailing_static ) ws procedure_body ws End_ ws Function_ ws procedure_tail -> ^( FunctionDeclarationNode Function_ function_name procedure_scope StaticityNode procedure_parameters procedure_body function_type ) | procedure_scope ws Function_ ws function_name procedure_parameters function_type ws procedure_body ws End_ ws Function_ ws procedure_tail -> ^( FunctionDeclarationNode Function_ function_name procedure_scope NonStaticityNode procedure_parameters procedure_body function_type );
    [GrammarRule("function_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> function_declaration() {
        // Holds the parser's failed flag as it was on entry. The finally block tests it, so
        // memoization happens only when that flag was clear when the rule began.
        bool backtracking = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // Start is the first unconsumed token. It later bounds both the finished tree and any
        // error node built in the catch block.
        retval.Start = input.LT(1);

        // Token-stream index where the rule began, used as the memo key in the finally block.
        int function_declaration_StartIndex = input.Index;
        // Stays null until the rewrite step runs, so a pass made while backtracking returns with
        // no tree at all.
        var root_0 = default(CommonTree);

        // Each branch has its own locals for tokens and sub-rule results. Only what is pushed into
        // the rewrite streams below can reach the output tree.
        var Function_38 = default(IToken);
        var End_45 = default(IToken);
        var Function_50 = default(IToken);
        var Function_52 = default(IToken);
        var Function_44 = default(IToken);
        var End_68 = default(IToken);
        var Function_70 = default(IToken);
        var procedure_scope32 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws33 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var initial_static34 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws35 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws37 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var function_name39 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var procedure_parameters40 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var function_type41 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var procedure_scope42 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws43 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws46 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var function_name47 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var procedure_parameters48 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var function_type49 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws51 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var trailing_static53 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws54 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var procedure_body55 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws56 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws57 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws58 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var procedure_tail59 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws60 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws61 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var function_name62 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var procedure_parameters63 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var function_type64 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws65 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var procedure_body66 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws67 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws69 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var ws71 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var procedure_tail72 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        // Rewrite streams hand items back in the order they were added. Both Function_ tokens of a
        // declaration land in this one stream, so the first NextToken call yields the opening
        // Function keyword, and that token roots the node.
        var stream_Function_ = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Function_");
        var stream_End_ = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token End_");
        var stream_procedure_scope = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule procedure_scope");
        var stream_ws = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule ws");
        var stream_initial_static = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule initial_static");
        var stream_function_name = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule function_name");
        var stream_procedure_parameters = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule procedure_parameters");
        var stream_function_type = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule function_type");
        var stream_trailing_static = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule trailing_static");
        var stream_procedure_body = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule procedure_body");
        var stream_procedure_tail = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule procedure_tail");
        try {
            // While speculating, an existing memo entry for rule 95 at this position ends the rule
            // at once. The library either seeks past the remembered match or sets state.failed,
            // and the empty retval goes back to the caller.
            if (state.backtracking > 0 && this.AlreadyParsedRule(input, 95)) {
                 return retval;
            }
            // This starting value is replaced on every path through the switch below that does not
            // end the rule.
            int alt88 = 2;
            try {
                // The decision looks at the first token only. Most listed token types run the
                // syntactic predicate to choose the static form (1) or the plain form (2). Type
                // 330 goes straight to the static form.
                switch ( input.LA(1) ) {
                case 277:
                    {
                    input.LA(2);
                    // EvaluatePredicate runs the fragment with backtracking raised, then rewinds
                    // the input and clears the failed flag. The check therefore consumes nothing,
                    // and it builds no tree because the streams are skipped while backtracking.
                    if ( (EvaluatePredicate(synpred136_VBA_fragment)) ) {
                        alt88 = 1;
                    } else {
                        alt88 = 2;
                    }
                    }
                    break;
                case 136:
                    {
                    input.LA(2);
                    if ( (EvaluatePredicate(synpred136_VBA_fragment)) ) {
                        alt88 = 1;
                    } else {
                        alt88 = 2;
                    }
                    }
                    break;
                case 143:
                    {
                    input.LA(2);
                    if ( (EvaluatePredicate(synpred136_VBA_fragment)) ) {
                        alt88 = 1;
                    } else {
                        alt88 = 2;
                    }
                    }
                    break;
                case 281:
                    {
                    input.LA(2);
                    if ( (EvaluatePredicate(synpred136_VBA_fragment)) ) {
                        alt88 = 1;
                    } else {
                        alt88 = 2;
                    }
                    }
                    break;
                case 400:
                    {
                    input.LA(2);
                    if ( (EvaluatePredicate(synpred136_VBA_fragment)) ) {
                        alt88 = 1;
                    } else {
                        alt88 = 2;
                    }
                    }
                    break;
                case 191:
                    {
                    input.LA(2);
                    if ( (EvaluatePredicate(synpred136_VBA_fragment)) ) {
                        alt88 = 1;
                    } else {
                        alt88 = 2;
                    }
                    }
                    break;
                case 330:
                    {
                    // No speculation is done for this token type. If the static form later fails
                    // to match, that is a recognition error, not a fall-back to the plain form.
                    alt88 = 1;
                    }
                    break;
                case 137:
                    {
                    input.LA(2);
                    if ( (EvaluatePredicate(synpred136_VBA_fragment)) ) {
                        alt88 = 1;
                    } else {
                        alt88 = 2;
                    }
                    }
                    break;
                default:
                    // Any other first token cannot start a function declaration. While
                    // speculating, the rule only flags failure so that an enclosing predicate can
                    // reject this path. Otherwise the NoViableAltException is caught by the
                    // handler at the end of the method.
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae_d88s0 =
                        new NoViableAltException("", 89, 0, input, 1);

                    throw nvae_d88s0;
                }

            } finally {
            }

            // Both alternatives must parse the same trailing structure. They differ only in
            // whether a static marker is required and in which staticity constant the rewrite
            // inserts.
            switch (alt88) {
                case 1 :
                    // procedure_scope ( ws initial_static ws Function_ ws function_name procedure_parameters function_type | ws Function_ ws function_name procedure_parameters function_type ws trailing_static ) ws procedure_body ws End_ ws Function_ ws procedure_tail
                    {
                    // Each PushFollow/PopFollow pair brackets one sub-rule call, so that error
                    // recovery inside the call knows which tokens may follow this call site.
                    PushFollow(Follow._procedure_scope_in_function_declaration6536);
                    procedure_scope32 = procedure_scope();

                    PopFollow();

                    // Returning at once on state.failed lets a failed speculative match unwind
                    // without touching the streams or building anything.
                    if (state.failed) return retval;
                    // Trees are collected only when not backtracking. During speculation the
                    // streams stay empty and the rewrite never runs.
                    if (state.backtracking == 0) stream_procedure_scope.Add(procedure_scope32.Tree);
                    int alt78 = 2;
                    try {
                        // The DFA picks where the static marker sits: before the Function keyword
                        // (1) or after the return type (2).
                        alt78 = dfa88.Predict(input);
                    } catch ( NoViableAltException ) {
                        throw;
                    }
                    switch (alt78) {
                        case 1 :
                            // ws initial_static ws Function_ ws function_name procedure_parameters function_type
                            {
                            // Leading-marker form: whitespace, the static marker, whitespace, then
                            // Function, whitespace, the name, the parameters and the return type.
                            PushFollow(Follow._ws_in_function_declaration6548);
                            ws33 = ws();

                            PopFollow();

                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws33.Tree);
                            PushFollow(Follow._initial_static_in_function_declaration6550);
                            initial_static34 = initial_static();

                            PopFollow();

                            if (state.failed) return retval;
                            // The marker's tree is collected but never pulled by the rewrite.
                            // Staticity reaches the output only through the ProcedureStaticityNode
                            // added there.
                            if (state.backtracking == 0) stream_initial_static.Add(initial_static34.Tree);
                            PushFollow(Follow._ws_in_function_declaration6552);
                            ws35 = ws();

                            PopFollow();

                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws35.Tree);
                            // Match either consumes a Function_ token or fails. This first
                            // Function_ is the token that later roots the FunctionDeclarationNode.
                            Function_38 = (IToken)Match(input,Function_,Follow._Function__in_function_declaration6554); if (state.failed) return retval;
                            if (state.backtracking == 0) stream_Function_.Add(Function_38);

                            PushFollow(Follow._ws_in_function_declaration6556);
                            ws37 = ws();

                            PopFollow();

                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws37.Tree);
                            PushFollow(Follow._function_name_in_function_declaration6558);
                            function_name39 = function_name();

                            PopFollow();

                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_function_name.Add(function_name39.Tree);
                            PushFollow(Follow._procedure_parameters_in_function_declaration6560);
                            procedure_parameters40 = procedure_parameters();

                            PopFollow();

                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_procedure_parameters.Add(procedure_parameters40.Tree);
                            PushFollow(Follow._function_type_in_function_declaration6562);
                            function_type41 = function_type();

                            PopFollow();

                            if (state.failed) return retval;
                            // The header of the leading-marker form ends here. The body and
                            // closing line are parsed after the inner switch, shared with the
                            // trailing-marker form.
                            if (state.backtracking == 0) stream_function_type.Add(function_type41.Tree);

                            }
                            break;
                        case 2 :
                            // ws Function_ ws function_name procedure_parameters function_type ws trailing_static
                            {
                            // Trailing-marker form: Function, the name, the parameters and the
                            // return type first, then whitespace and the static marker at the end
                            // of the line.
                            PushFollow(Follow._ws_in_function_declaration6592);
                            ws43 = ws();

                            PopFollow();

                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws43.Tree);
                            Function_44 = (IToken)Match(input,Function_,Follow._Function__in_function_declaration6594); if (state.failed) return retval;
                            if (state.backtracking == 0) stream_Function_.Add(Function_44);

                            PushFollow(Follow._ws_in_function_declaration6596);
                            ws46 = ws();

                            PopFollow();

                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws46.Tree);
                            PushFollow(Follow._function_name_in_function_declaration6598);
                            function_name47 = function_name();

                            PopFollow();

                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_function_name.Add(function_name47.Tree);
                            PushFollow(Follow._procedure_parameters_in_function_declaration6600);
                            procedure_parameters48 = procedure_parameters();

                            PopFollow();

                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_procedure_parameters.Add(procedure_parameters48.Tree);
                            PushFollow(Follow._function_type_in_function_declaration6602);
                            function_type49 = function_type();

                            PopFollow();

                            if (state.failed) return retval;
                            // The return type is collected before the marker. Its position in the
                            // stream does not depend on where the marker is written.
                            if (state.backtracking == 0) stream_function_type.Add(function_type49.Tree);
                            PushFollow(Follow._ws_in_function_declaration6604);
                            ws51 = ws();

                            PopFollow();

                            if (state.failed) return retval;
                            if (state.backtracking == 0) stream_ws.Add(ws51.Tree);
                            PushFollow(Follow._trailing_static_in_function_declaration6606);
                            trailing_static53 = trailing_static();

                            PopFollow();

                            if (state.failed) return retval;
                            // As with the leading marker, this tree is collected but left out of
                            // the rewrite.
                            if (state.backtracking == 0) stream_trailing_static.Add(trailing_static53.Tree);

                            }
                            break;

                    }

                    // Both marker positions continue from here with the same sequence: whitespace,
                    // body, whitespace, End, whitespace, Function, whitespace, procedure tail.
                    PushFollow(Follow._ws_in_function_declaration6615);
                    ws54 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws54.Tree);
                    PushFollow(Follow._procedure_body_in_function_declaration6617);
                    procedure_body55 = procedure_body();

                    PopFollow();

                    if (state.failed) return retval;
                    // The body tree becomes the fifth child of the function node, after the
                    // staticity node and the parameters.
                    if (state.backtracking == 0) stream_procedure_body.Add(procedure_body55.Tree);
                    PushFollow(Follow._ws_in_function_declaration6619);
                    ws56 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws56.Tree);
                    // The closing End Function is matched as End_, whitespace and Function_. Its
                    // tokens are collected, but the rewrite uses neither End_ nor this second
                    // Function_.
                    End_45 = (IToken)Match(input,End_,Follow._End__in_function_declaration6621); if (state.failed) return retval;
                    if (state.backtracking == 0) stream_End_.Add(End_45);

                    PushFollow(Follow._ws_in_function_declaration6623);
                    ws57 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws57.Tree);
                    Function_50 = (IToken)Match(input,Function_,Follow._Function__in_function_declaration6625); if (state.failed) return retval;
                    if (state.backtracking == 0) stream_Function_.Add(Function_50);

                    PushFollow(Follow._ws_in_function_declaration6627);
                    ws58 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws58.Tree);
                    // procedure_tail closes the declaration. Its tree is collected but not placed
                    // in the output node.
                    PushFollow(Follow._procedure_tail_in_function_declaration6629);
                    procedure_tail59 = procedure_tail();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_procedure_tail.Add(procedure_tail59.Tree);

                    // AST REWRITE
                    if (state.backtracking == 0) {
                    // This block runs only outside backtracking, which is the only time the
                    // streams were filled.
                    retval.Tree = root_0;
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    // Builds the tree ^(FunctionDeclarationNode name scope staticity parameters
                    // body type). Whitespace, End, the second Function_, the static marker and
                    // procedure_tail are all dropped.
                    root_0 = (CommonTree)adaptor.Nil();
                    // -> ^( FunctionDeclarationNode Function_ function_name procedure_scope StaticityNode procedure_parameters procedure_body function_type )
                    {
                        CommonTree root_1 = (CommonTree)adaptor.Nil();
                        // BecomeRoot makes the new node the parent of the empty nil list, so the
                        // children added next hang under the function node.
                        root_1 = (CommonTree)adaptor.BecomeRoot(new FunctionDeclarationNode(stream_Function_.NextToken())
                        , root_1);

                        // Child order is fixed: name, scope, staticity, parameters, body, return
                        // type. Reordering these calls changes the child index of each part in
                        // every function node.
                        adaptor.AddChild(root_1, stream_function_name.NextTree());
                        adaptor.AddChild(root_1, stream_procedure_scope.NextTree());
                        // The staticity child is made up rather than taken from the source. Both
                        // marker positions produce the same STATIC node, so the tree does not
                        // record where the marker was written.
                        adaptor.AddChild(root_1, new ProcedureStaticityNode(STATIC));
                        adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());
                        adaptor.AddChild(root_1, stream_procedure_body.NextTree());
                        adaptor.AddChild(root_1, stream_function_type.NextTree());

                        // root_0 is a nil list holding just the function node. RulePostProcessing
                        // at the end of the method unwraps it.
                        adaptor.AddChild(root_0, root_1);
                    }

                    retval.Tree = root_0;
                    }

                    }
                    break;
                // Plain form, chosen when the predicate rejects the static form. It is the same
                // sequence with no marker, and the scope is always followed by whitespace and
                // Function.
                case 2 :
                    // procedure_scope ws Function_ ws function_name procedure_parameters function_type ws procedure_body ws End_ ws Function_ ws procedure_tail
                    {
                    PushFollow(Follow._procedure_scope_in_function_declaration6690);
                    procedure_scope42 = procedure_scope();

                    PopFollow();

                    if (state.failed) return retval;
                    // This branch fills the same rewrite streams as the static form, so the
                    // rewrite below pulls items in the same way.
                    if (state.backtracking == 0) stream_procedure_scope.Add(procedure_scope42.Tree);
                    PushFollow(Follow._ws_in_function_declaration6699);
                    ws60 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws60.Tree);
                    Function_52 = (IToken)Match(input,Function_,Follow._Function__in_function_declaration6701); if (state.failed) return retval;
                    if (state.backtracking == 0) stream_Function_.Add(Function_52);

                    PushFollow(Follow._ws_in_function_declaration6703);
                    ws61 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws61.Tree);
                    PushFollow(Follow._function_name_in_function_declaration6705);
                    function_name62 = function_name();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_function_name.Add(function_name62.Tree);
                    PushFollow(Follow._procedure_parameters_in_function_declaration6707);
                    procedure_parameters63 = procedure_parameters();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_procedure_parameters.Add(procedure_parameters63.Tree);
                    PushFollow(Follow._function_type_in_function_declaration6709);
                    function_type64 = function_type();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_function_type.Add(function_type64.Tree);
                    PushFollow(Follow._ws_in_function_declaration6717);
                    ws65 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws65.Tree);
                    PushFollow(Follow._procedure_body_in_function_declaration6719);
                    procedure_body66 = procedure_body();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_procedure_body.Add(procedure_body66.Tree);
                    PushFollow(Follow._ws_in_function_declaration6721);
                    ws67 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws67.Tree);
                    End_68 = (IToken)Match(input,End_,Follow._End__in_function_declaration6723); if (state.failed) return retval;
                    if (state.backtracking == 0) stream_End_.Add(End_68);

                    PushFollow(Follow._ws_in_function_declaration6725);
                    ws69 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws69.Tree);
                    // As in the static form, this closing Function_ is the second item in its
                    // stream and never reaches the tree.
                    Function_70 = (IToken)Match(input,Function_,Follow._Function__in_function_declaration6727); if (state.failed) return retval;
                    if (state.backtracking == 0) stream_Function_.Add(Function_70);

                    PushFollow(Follow._ws_in_function_declaration6729);
                    ws71 = ws();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_ws.Add(ws71.Tree);
                    PushFollow(Follow._procedure_tail_in_function_declaration6731);
                    procedure_tail72 = procedure_tail();

                    PopFollow();

                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_procedure_tail.Add(procedure_tail72.Tree);

                    // AST REWRITE
                    if (state.backtracking == 0) {
                    retval.Tree = root_0;
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    // Same tree shape as the static form, with only the staticity child different.
                    root_0 = (CommonTree)adaptor.Nil();
                    // -> ^( FunctionDeclarationNode Function_ function_name procedure_scope NonStaticityNode procedure_parameters procedure_body function_type )
                    {
                        CommonTree root_1 = (CommonTree)adaptor.Nil();
                        root_1 = (CommonTree)adaptor.BecomeRoot(new FunctionDeclarationNode(stream_Function_.NextToken())
                        , root_1);

                        adaptor.AddChild(root_1, stream_function_name.NextTree());
                        adaptor.AddChild(root_1, stream_procedure_scope.NextTree());
                        // NON_STATIC marks a function written without a static marker. Since every
                        // other child has the same shape, this child is the only thing in the tree
                        // that tells the two forms apart.
                        adaptor.AddChild(root_1, new ProcedureStaticityNode(NON_STATIC));
                        adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());
                        adaptor.AddChild(root_1, stream_procedure_body.NextTree());
                        adaptor.AddChild(root_1, stream_function_type.NextTree());

                        adaptor.AddChild(root_0, root_1);
                    }

                    // Outside backtracking, root_0 now holds the nil list wrapping the one
                    // function node.
                    retval.Tree = root_0;
                    }

                    }
                    break;

            }

            // Stop is the last token the rule consumed, read after whichever branch ran.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking == 0) )
            {
            // RulePostProcessing reduces the nil root with its single child to the function node
            // itself. SetTokenBoundaries then stores the Start..Stop token range on that node.
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException re) {
        	// Reached when a RecognitionException escapes the branches, such as the
        	// NoViableAltException from the decision switch. The error is reported before
        	// RecoverToNextProcedure is called.
        	ReportError(re);
        	RecoverToNextProcedure(input, re);
        	// LT(-1) is read after the recovery call, so the error node spans from the rule's
        	// first token to whatever token was last consumed by then. It replaces any partial
        	// tree.
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally {
            // The finally block runs on every exit, early returns included. It stores success or
            // failure for this start index, so that a later speculative attempt at the same
            // position is answered by the AlreadyParsedRule check.
            if ( !backtracking && state.backtracking > 0 ) 
            {
            	Memoize(input, 95, function_declaration_StartIndex); 
            }
        }
        // Outside backtracking, retval carries the function node or, after an error, an error
        // node. While speculating it carries no tree, and success is signalled only through
        // state.failed.
        return retval;
    }
}
