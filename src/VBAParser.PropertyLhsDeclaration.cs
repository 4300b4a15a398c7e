/*
 * Recognises one VBA property-assignment declaration from the ANTLR 3 token stream and turns it
 * into a single PropertyLHSDeclarationNode. The first token, backed for some tokens by a syntactic
 * predicate, chooses between a form that carries a static clause and one that does not. Inside the
 * static form a DFA then decides whether the static clause comes before the Property keyword or
 * after the parameter list. Each sub-rule result goes into a rewrite stream, and the streams are
 * drained at the end in a fixed order to assemble the node. While backtracking, the rule builds no
 * tree, signals failure through state.failed instead of throwing, and memoizes its outcome so a
 * repeated speculative attempt at the same position returns at once.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using System.Collections;
using Stack = System.Collections.Generic.Stack<object>;
using VBAEngine.Compiler.Model.Node;

#pragma warning disable CS0162

public partial class VBAParser : Parser
{
    /// <summary>
    /// The attribute ties the method to its grammar rule name; the index 97 passed to
    /// AlreadyParsedRule and Memoize below is the key this rule uses in the parser's memo table, so
    /// both calls must keep the same value.
    /// </summary>
    [Antlr.Runtime.GrammarRuleAttribute("property_lhs_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> property_lhs_declaration()
    {
      // Captures whether the parser was already in a failed state on entry; the finally block
      // memoizes only when this is false, so a failure inherited from the caller is not recorded
      // as this rule's result.
      bool gHit = this.state.failed;
      AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
      // Recorded before anything is consumed, so it marks the first token of the declaration for
      // the token boundaries of the final tree and for the start of an error node.
      retval.Start = this.input.LT(1);
      // Start position of the rule in the token stream; it is the key under which the outcome is
      // memoized in the finally block.
      int rememberedIndex = this.input.Index;
      // Stays null until the rewrite runs, which happens only when not backtracking.
      CommonTree root_0 = (CommonTree) null;
      // Holds the opening Property token and is later overwritten by the closing one; only
      // stream_Property_ keeps both, in the order they were matched.
      IToken Property_404 = (IToken) null;
      IToken End_411 = (IToken) null;
      IToken Property_418 = (IToken) null;
      AstParserRuleReturnScope<CommonTree, IToken> procedure_scope394 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws395 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> initial_static396 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws397 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws398 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> lhs_mode399 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws400 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> subroutine_name401 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws402 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> property_parameters403 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws405 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws406 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws407 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> lhs_mode408 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws409 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> subroutine_name410 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws412 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> property_parameters413 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws414 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> trailing_static415 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws416 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws417 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws419 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> procedure_body420 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws421 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws422 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws423 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> procedure_tail424 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> procedure_scope425 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws426 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws427 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws428 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> lhs_mode429 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws430 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> subroutine_name431 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws432 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> property_parameters433 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws434 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> procedure_body435 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws436 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws437 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> ws438 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      AstParserRuleReturnScope<CommonTree, IToken> procedure_tail439 = (AstParserRuleReturnScope<CommonTree, IToken>) null;
      // Rewrite streams collect matched tokens and subtrees; the rewrite below reads only the
      // Property, name, scope, parameters, body and mode streams, so whitespace, End,
      // procedure_tail and the static clause's own subtree never appear in the resulting tree.
      RewriteRuleTokenStream stream_Property_ = new RewriteRuleTokenStream(this.adaptor, "token Property_");
      RewriteRuleTokenStream stream_End_ = new RewriteRuleTokenStream(this.adaptor, "token End_");
      RewriteRuleSubtreeStream stream_procedure_scope = new RewriteRuleSubtreeStream(this.adaptor, "rule procedure_scope");
      RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(this.adaptor, "rule ws");
      RewriteRuleSubtreeStream stream_initial_static = new RewriteRuleSubtreeStream(this.adaptor, "rule initial_static");
      RewriteRuleSubtreeStream stream_lhs_mode = new RewriteRuleSubtreeStream(this.adaptor, "rule lhs_mode");
      RewriteRuleSubtreeStream stream_subroutine_name = new RewriteRuleSubtreeStream(this.adaptor, "rule subroutine_name");
      RewriteRuleSubtreeStream stream_property_parameters = new RewriteRuleSubtreeStream(this.adaptor, "rule property_parameters");
      RewriteRuleSubtreeStream stream_trailing_static = new RewriteRuleSubtreeStream(this.adaptor, "rule trailing_static");
      RewriteRuleSubtreeStream stream_procedure_body = new RewriteRuleSubtreeStream(this.adaptor, "rule procedure_body");
      RewriteRuleSubtreeStream stream_procedure_tail = new RewriteRuleSubtreeStream(this.adaptor, "rule procedure_tail");
      // Outside backtracking, a RecognitionException thrown by any sub-rule, Match or the
      // prediction lands in the catch below and is turned into an error node.
      try
      {
        // During speculation, a memo hit either marks the rule as failed or moves the input past
        // the earlier match, and the rule returns without parsing again.
        if (this.state.backtracking > 0 && this.AlreadyParsedRule(this.input, 97))
          return retval;
        // Decision between the static form (1) and the non-static form (2); the default is
        // overwritten by every case that does not fail.
        int alt92 = 2;
        // Only the first lookahead token is inspected here; for the ambiguous token types a
        // predicate settles the choice.
        switch (this.input.LA(1))
        {
                    // For these token types the first token alone cannot separate the two forms,
                    // so synpred140_VBA_fragment speculatively tries the static form; if it would
                    // match, alternative 1 is taken, otherwise the non-static alternative 2.
                    case 136:
                    case 143:
                    case 191:
                    case 277:
                    case 278:
                    case 281:
                    case 400:
                        this.input.LA(2);
                        if (EvaluatePredicate(this.synpred140_VBA_fragment))
                            alt92 = 1;
                        else
                            alt92 = 2;
                        break;
                    // This token type leads straight to the static form without running the
                    // predicate.
                    case 330:
                        alt92 = 1;
                        break;
                    // No alternative of this rule can start with the current token.
                    default:
                        // While speculating, failure is reported only through the flag so the
                        // enclosing attempt can try its other choices; no exception or error
                        // report is produced.
                        if (this.state.backtracking > 0)
                        {
                            this.state.failed = true;
                            return retval;
                        }
                        // Outside speculation the missing alternative becomes an exception,
                        // handled by the catch below with error reporting and recovery.
                        throw new NoViableAltException("", 93, 0, this.input, 1);
        }
          switch (alt92)
          {
            // Static form: procedure scope, then a static clause in one of two positions, then the
            // shared body and End Property sequence.
            case 1:
              // Every sub-rule call is wrapped in PushFollow and PopFollow so error recovery sees
              // the right follow set; PopFollow runs before the failed check, so the follow stack
              // stays balanced even when the sub-rule fails.
              this.PushFollow(VBAParser.Follow._procedure_scope_in_property_lhs_declaration7081);
              AstParserRuleReturnScope<CommonTree, IToken> procedureScope = this.procedure_scope();
              this.PopFollow();
              // A failed sub-rule during speculation makes the whole rule return at once with a
              // partly filled scope; the finally block still runs and memoizes the failure.
              if (this.state.failed)
                return retval;
              // Subtrees are collected only on a real parse, since no tree is built while
              // backtracking.
              if (this.state.backtracking == 0)
                stream_procedure_scope.Add(procedureScope.Tree);
              // Chooses where the static clause sits: 1 puts it before the Property keyword, 2
              // after the parameter list.
              int altStatic = 2;
              try
              {
                // The DFA looks ahead across the whitespace and keywords to pick the placement; if
                // no placement fits, its prediction fails the same way as the switch above, by
                // flag while speculating and by exception otherwise.
                altStatic = this.dfa92.Predict((IIntStream) this.input);
                switch (altStatic)
                {
                  // Sequence: whitespace, initial_static, whitespace, Property, whitespace,
                  // lhs_mode, whitespace, subroutine_name, whitespace, property_parameters.
                  case 1:
                    this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7092);
                    AstParserRuleReturnScope<CommonTree, IToken> ws1 = this.ws();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_ws.Add(ws1.Tree);
                    this.PushFollow(VBAParser.Follow._initial_static_in_property_lhs_declaration7094);
                    AstParserRuleReturnScope<CommonTree, IToken> initialStatic = this.initial_static();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_initial_static.Add(initialStatic.Tree);
                    this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7096);
                    AstParserRuleReturnScope<CommonTree, IToken> ws2 = this.ws();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_ws.Add(ws2.Tree);
                    // This is the first Property token added to stream_Property_, so on this path
                    // it becomes the root token of the rewritten node.
                    Property_404 = (IToken)this.Match(this.input, 278, VBAParser.Follow._Property__in_property_lhs_declaration7098);
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_Property_.Add((object) Property_404);
                    this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7100);
                    AstParserRuleReturnScope<CommonTree, IToken> ws3 = this.ws();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_ws.Add(ws3.Tree);
                    this.PushFollow(VBAParser.Follow._lhs_mode_in_property_lhs_declaration7102);
                    AstParserRuleReturnScope<CommonTree, IToken> lhsMode1 = this.lhs_mode();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_lhs_mode.Add(lhsMode1.Tree);
                    this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7104);
                    AstParserRuleReturnScope<CommonTree, IToken> ws4 = this.ws();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_ws.Add(ws4.Tree);
                    this.PushFollow(VBAParser.Follow._subroutine_name_in_property_lhs_declaration7106);
                    AstParserRuleReturnScope<CommonTree, IToken> subroutineName1 = this.subroutine_name();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_subroutine_name.Add(subroutineName1.Tree);
                    this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7108);
                    AstParserRuleReturnScope<CommonTree, IToken> ws5 = this.ws();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_ws.Add(ws5.Tree);
                    this.PushFollow(VBAParser.Follow._property_parameters_in_property_lhs_declaration7110);
                    AstParserRuleReturnScope<CommonTree, IToken> propertyParameters1 = this.property_parameters();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_property_parameters.Add(propertyParameters1.Tree);
                    break;
                  // Sequence: whitespace, Property, whitespace, lhs_mode, whitespace,
                  // subroutine_name, whitespace, property_parameters, whitespace, trailing_static.
                  case 2:
                    this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7139);
                    AstParserRuleReturnScope<CommonTree, IToken> ws6 = this.ws();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_ws.Add(ws6.Tree);
                    // On this path Property_418 is the first token added to stream_Property_, so
                    // it becomes the root token of the rewritten node.
                    Property_418 = (IToken)this.Match(this.input, 278, VBAParser.Follow._Property__in_property_lhs_declaration7141);
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_Property_.Add((object) Property_418);
                    this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7143);
                    AstParserRuleReturnScope<CommonTree, IToken> ws7 = this.ws();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_ws.Add(ws7.Tree);
                    this.PushFollow(VBAParser.Follow._lhs_mode_in_property_lhs_declaration7145);
                    AstParserRuleReturnScope<CommonTree, IToken> lhsMode2 = this.lhs_mode();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_lhs_mode.Add(lhsMode2.Tree);
                    this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7147);
                    AstParserRuleReturnScope<CommonTree, IToken> ws8 = this.ws();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_ws.Add(ws8.Tree);
                    this.PushFollow(VBAParser.Follow._subroutine_name_in_property_lhs_declaration7149);
                    AstParserRuleReturnScope<CommonTree, IToken> subroutineName2 = this.subroutine_name();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_subroutine_name.Add(subroutineName2.Tree);
                    this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7151);
                    AstParserRuleReturnScope<CommonTree, IToken> ws9 = this.ws();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_ws.Add(ws9.Tree);
                    this.PushFollow(VBAParser.Follow._property_parameters_in_property_lhs_declaration7153);
                    AstParserRuleReturnScope<CommonTree, IToken> propertyParameters2 = this.property_parameters();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_property_parameters.Add(propertyParameters2.Tree);
                    this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7155);
                    AstParserRuleReturnScope<CommonTree, IToken> ws10 = this.ws();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_ws.Add(ws10.Tree);
                    // The trailing static clause is parsed and collected, but the rewrite only
                    // records staticity through the marker node, not through this subtree.
                    this.PushFollow(VBAParser.Follow._trailing_static_in_property_lhs_declaration7157);
                    AstParserRuleReturnScope<CommonTree, IToken> trailingStatic = this.trailing_static();
                    this.PopFollow();
                    if (this.state.failed)
                      return retval;
                    if (this.state.backtracking == 0)
                      stream_trailing_static.Add(trailingStatic.Tree);
                    break;
                }
              }              finally
              {
              }
              // Both static placements continue with the same sequence: whitespace,
              // procedure_body, whitespace, End, whitespace, Property, whitespace, procedure_tail.
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7166);
              AstParserRuleReturnScope<CommonTree, IToken> ws11 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws11.Tree);
              this.PushFollow(VBAParser.Follow._procedure_body_in_property_lhs_declaration7168);
              AstParserRuleReturnScope<CommonTree, IToken> rhs = this.procedure_body();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_procedure_body.Add(rhs.Tree);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7170);
              AstParserRuleReturnScope<CommonTree, IToken> ws12 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws12.Tree);
              // Matching the End token is mandatory; without it Match fails by flag while
              // speculating, or throws into the catch below otherwise.
              End_411 = (IToken)this.Match(this.input, 114, VBAParser.Follow._End__in_property_lhs_declaration7172);
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_End_.Add((object) End_411);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7174);
              AstParserRuleReturnScope<CommonTree, IToken> ws13 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws13.Tree);
              // The closing Property token overwrites Property_404 but is added as the second
              // stream entry, so it is not the one read first by the rewrite.
              Property_404 = (IToken)this.Match(this.input, 278, VBAParser.Follow._Property__in_property_lhs_declaration7176);
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_Property_.Add((object) Property_404);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7178);
              AstParserRuleReturnScope<CommonTree, IToken> ws14 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws14.Tree);
              this.PushFollow(VBAParser.Follow._procedure_tail_in_property_lhs_declaration7180);
              // procedure_tail has to match for the declaration to be accepted, but its subtree is
              // not part of the rewritten node.
              AstParserRuleReturnScope<CommonTree, IToken> procedureTail1 = this.procedure_tail();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_procedure_tail.Add(procedureTail1.Tree);
              // The rewrite runs only on a real parse; while backtracking root_0 stays null.
              if (this.state.backtracking == 0)
              {
                retval.Tree = root_0;
                RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : (CommonTree) null);
                // root_0 is a nil list root, and BecomeRoot below makes the new declaration node
                // the root of root_1, which has no children yet.
                root_0 = (CommonTree) this.adaptor.Nil();
                CommonTree root_1 = (CommonTree) this.adaptor.Nil();
                // NextToken returns stream entries in the order they were added, so the root is
                // built from the opening Property token, not from the one after End.
                root_1 = (CommonTree) this.adaptor.BecomeRoot((object) new PropertyLHSDeclarationNode(stream_Property_.NextToken()), (object) (CommonTree) root_1);
                // Children are appended in a fixed order: name, scope, staticity marker,
                // parameters, body, mode; this order sets each child's position in the node.
                this.adaptor.AddChild((object) root_1, stream_subroutine_name.NextTree());
                this.adaptor.AddChild((object) root_1, stream_procedure_scope.NextTree());
                // The staticity marker is the only thing that separates the two forms in the tree.
                // This alternative passes 316 whichever placement the static clause had, while the
                // non-static alternative passes 223.
                this.adaptor.AddChild((object) root_1, (object) new ProcedureStaticityNode(316));
                this.adaptor.AddChild((object) root_1, stream_property_parameters.NextTree());
                this.adaptor.AddChild((object) root_1, stream_procedure_body.NextTree());
                this.adaptor.AddChild((object) root_1, stream_lhs_mode.NextTree());
                // Hangs the declaration under the nil list root; RulePostProcessing later unwraps
                // the nil root because it has a single child.
                this.adaptor.AddChild((object) root_0, (object) root_1);
                retval.Tree = root_0;
                // Leaves the alternative switch right after the rewrite.
                break;
              }
              break;
            // Non-static form: procedure_scope, whitespace, Property, whitespace, lhs_mode,
            // whitespace, subroutine_name, whitespace, property_parameters, whitespace,
            // procedure_body, whitespace, End, whitespace, Property, whitespace, procedure_tail,
            // with no static clause anywhere.
            case 2:
              this.PushFollow(VBAParser.Follow._procedure_scope_in_property_lhs_declaration7241);
              AstParserRuleReturnScope<CommonTree, IToken> procedureScope2 = this.procedure_scope();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_procedure_scope.Add(procedureScope2.Tree);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7249);
              AstParserRuleReturnScope<CommonTree, IToken> ws15 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws15.Tree);
              // As in the static form, this opening Property token is read first from
              // stream_Property_ and becomes the node's root.
              Property_404 = (IToken)this.Match(this.input, 278, VBAParser.Follow._Property__in_property_lhs_declaration7251);
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_Property_.Add((object) Property_404);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7253);
              AstParserRuleReturnScope<CommonTree, IToken> ws16 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws16.Tree);
              this.PushFollow(VBAParser.Follow._lhs_mode_in_property_lhs_declaration7255);
              AstParserRuleReturnScope<CommonTree, IToken> lhsMode3 = this.lhs_mode();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_lhs_mode.Add(lhsMode3.Tree);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7257);
              AstParserRuleReturnScope<CommonTree, IToken> ws17 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws17.Tree);
              this.PushFollow(VBAParser.Follow._subroutine_name_in_property_lhs_declaration7259);
              AstParserRuleReturnScope<CommonTree, IToken> subroutineName3 = this.subroutine_name();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_subroutine_name.Add(subroutineName3.Tree);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7261);
              AstParserRuleReturnScope<CommonTree, IToken> ws18 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws18.Tree);
              this.PushFollow(VBAParser.Follow._property_parameters_in_property_lhs_declaration7263);
              AstParserRuleReturnScope<CommonTree, IToken> propertyParameters3 = this.property_parameters();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_property_parameters.Add(propertyParameters3.Tree);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7271);
              AstParserRuleReturnScope<CommonTree, IToken> ws19 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws19.Tree);
              this.PushFollow(VBAParser.Follow._procedure_body_in_property_lhs_declaration7273);
              AstParserRuleReturnScope<CommonTree, IToken> lhs = this.procedure_body();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_procedure_body.Add(lhs.Tree);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7275);
              AstParserRuleReturnScope<CommonTree, IToken> ws20 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws20.Tree);
              End_411 = (IToken)this.Match(this.input, 114, VBAParser.Follow._End__in_property_lhs_declaration7277);
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_End_.Add((object) End_411);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7279);
              AstParserRuleReturnScope<CommonTree, IToken> ws21 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws21.Tree);
              // The closing Property token is the stream's second entry, so it is not read by the
              // rewrite.
              Property_404 = (IToken)this.Match(this.input, 278, VBAParser.Follow._Property__in_property_lhs_declaration7281);
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_Property_.Add((object) Property_404);
              this.PushFollow(VBAParser.Follow._ws_in_property_lhs_declaration7283);
              AstParserRuleReturnScope<CommonTree, IToken> ws22 = this.ws();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_ws.Add(ws22.Tree);
              this.PushFollow(VBAParser.Follow._procedure_tail_in_property_lhs_declaration7285);
              // Required for a match, but dropped from the rewritten node just like in the static
              // form.
              AstParserRuleReturnScope<CommonTree, IToken> procedureTail2 = this.procedure_tail();
              this.PopFollow();
              if (this.state.failed)
                return retval;
              if (this.state.backtracking == 0)
                stream_procedure_tail.Add(procedureTail2.Tree);
              if (this.state.backtracking == 0)
              {
                retval.Tree = root_0;
                RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : (CommonTree) null);
                root_0 = (CommonTree) this.adaptor.Nil();
                CommonTree root_1 = (CommonTree) this.adaptor.Nil();
                // Same node shape as the static form, so code reading these nodes sees one layout
                // for both forms.
                root_1 = (CommonTree) this.adaptor.BecomeRoot((object) new PropertyLHSDeclarationNode(stream_Property_.NextToken()), (object) (CommonTree) root_1);
                this.adaptor.AddChild((object) root_1, stream_subroutine_name.NextTree());
                this.adaptor.AddChild((object) root_1, stream_procedure_scope.NextTree());
                // The non-static marker; it is the only difference from the static form's rewrite.
                this.adaptor.AddChild((object) root_1, (object) new ProcedureStaticityNode(223));
                this.adaptor.AddChild((object) root_1, stream_property_parameters.NextTree());
                this.adaptor.AddChild((object) root_1, stream_procedure_body.NextTree());
                this.adaptor.AddChild((object) root_1, stream_lhs_mode.NextTree());
                this.adaptor.AddChild((object) root_0, (object) root_1);
                retval.Tree = root_0;
                break;
              }
              break;
          }
          // LT(-1) is the last consumed token, the end of procedure_tail, so the span covers the
          // whole declaration including End Property.
          retval.Stop = this.input.LT(-1);
          if (this.state.backtracking == 0)
          {
            // RulePostProcessing turns the single-child nil root into the declaration node itself.
            // SetTokenBoundaries gives it the full span from Start to Stop, even for tokens such
            // as End that have no child nodes.
            retval.Tree = (CommonTree) this.adaptor.RulePostProcessing((object) root_0);
            this.adaptor.SetTokenBoundaries((object) retval.Tree, retval.Start, retval.Stop);
          }        
      }
      catch (RecognitionException ex)
      {
        // The error is reported first; recovery then skips input, and the error node is built
        // afterwards. Its span therefore reaches from the rule's Start to the last token skipped
        // during recovery.
        this.ReportError((RecognitionException) ex);
        this.RecoverToNextProcedure(this.input, (RecognitionException) ex);
        retval.Tree = (CommonTree) this.adaptor.ErrorNode(this.input, retval.Start, this.input.LT(-1), (RecognitionException) ex);
      }        
      finally
      {
        // Memoizes only while speculating and only when the rule did not start out failed; the
        // stored record at rememberedIndex lets a later attempt at the same position fail
        // immediately or jump past the match.
        if (!gHit && this.state.backtracking > 0)
          this.Memoize(this.input, 97, rememberedIndex);
      }      
            
      // On every path the same scope object is returned; callers check state.failed during
      // speculation, or the Tree, which is an error node after recovery.
      return retval;
    }
  }
