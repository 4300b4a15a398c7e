/*
 * Recognizes one subroutine declaration and rewrites it into a SubroutineDeclarationNode tree. The
 * method first chooses between a form that carries a static marker and a plain form, using a
 * syntactic predicate where the first token fits both. Inside the static form an inner DFA then
 * decides whether the marker comes before Sub or after the parameter list. Matched pieces are
 * collected in rewrite streams. Only the name, scope, parameters and body, plus a STATIC or
 * NON_STATIC staticity node, reach the result; whitespace, End, the closing Sub and the tail are
 * consumed but left out. While backtracking it builds no tree, signals failure through
 * state.failed and memoizes its outcome under rule index 94.
 */
using System;
using System.CodeDom.Compiler;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IAntlrTree = Antlr.Runtime.Tree.ITree;

public partial class VBAParser : Parser 
{
	/// <summary>
	/// Token type numbers compared against lookahead. Sub_ and End_ are matched below, and STATIC
	/// and NON_STATIC are passed into ProcedureStaticityNode to mark the rebuilt tree.
	/// </summary>
	public const int NON_STATIC = 223;
	public const int LT = 184;
	public const int Deflng_ = 87;
	public const int End_ = 114;
	public const int Dim_ = 94;
	public const int Sub_ = 335;
	public const int STATIC = 316;

    /// <summary>
    /// Creates and links tree nodes for every rewrite stream and for the rebuilt tree. It must be
    /// set before any rule runs, since each stream captures it when it is constructed.
    /// </summary>
    private ITreeAdaptor adaptor;
    /// <summary>
    /// Predicts decision 86, which places the static marker. It must be assigned before
    /// subroutine_declaration runs, because Predict is called on it without a null check.
    /// </summary>
    private DFA86 dfa86;

	/// <summary>
	/// Parses scope, optional static marker, Sub, name, parameters, body, End Sub and tail. It
	/// returns a scope whose Tree holds one SubroutineDeclarationNode, or an error node after a
	/// recognition error. When backtracking it returns early with no tree and no exception, so
	/// callers must check state.failed.
	/// </summary>
	[GrammarRule("subroutine_declaration")]
	private AstParserRuleReturnScope<CommonTree, IToken> subroutine_declaration()
	{
		// Remembers whether failure was already set on entry. The finally block memoizes only when
		// it was not, so a failure inherited from the caller is never stored as this rule's own
		// result.
		bool subroutine_declaration_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// The start token and start index mark the span used for token boundaries, the error node
		// and the memo entry.
		retval.Start = (IToken)input.LT(1);
		int subroutine_declaration_StartIndex_243 = input.Index;
		CommonTree root_0 = default(CommonTree);

		IToken Sub_335 = default(IToken);
		IToken Sub_335_2 = default(IToken);
		IToken End_114 = default(IToken);
		IToken Sub_335_3 = default(IToken);
		IToken Sub_335_4 = default(IToken);
		IToken End_114_2 = default(IToken);
		IToken Sub_335_5 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> procedure_scope250 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws251 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> initial_static252 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws253 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws254 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> subroutine_name255 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedure_parameters256 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws258 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws259 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> subroutine_name260 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedure_parameters261 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws262 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> trailing_static263 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws264 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedure_body265 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws266 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws267 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws268 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedure_tail269 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedure_scope270 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws271 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws272 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> subroutine_name273 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedure_parameters274 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws275 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedure_body276 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws277 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws278 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws279 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedure_tail281 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		// Elements are pushed into these streams in match order, whichever alternative runs, so
		// the rewrite at the end can pull them without knowing which path was taken. The rewrite
		// never reads the ws, End_, initial_static, trailing_static and procedure_tail streams, so
		// those parts do not reach the tree.
		RewriteRuleTokenStream stream_Sub_ = new RewriteRuleTokenStream(adaptor,"token Sub_");
		RewriteRuleTokenStream stream_End_ = new RewriteRuleTokenStream(adaptor,"token End_");
		RewriteRuleSubtreeStream stream_procedure_scope = new RewriteRuleSubtreeStream(adaptor,"rule procedure_scope");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_initial_static = new RewriteRuleSubtreeStream(adaptor,"rule initial_static");
		RewriteRuleSubtreeStream stream_subroutine_name = new RewriteRuleSubtreeStream(adaptor,"rule subroutine_name");
		RewriteRuleSubtreeStream stream_procedure_parameters = new RewriteRuleSubtreeStream(adaptor,"rule procedure_parameters");
		RewriteRuleSubtreeStream stream_trailing_static = new RewriteRuleSubtreeStream(adaptor,"rule trailing_static");
		RewriteRuleSubtreeStream stream_procedure_body = new RewriteRuleSubtreeStream(adaptor,"rule procedure_body");
		RewriteRuleSubtreeStream stream_procedure_tail = new RewriteRuleSubtreeStream(adaptor,"rule procedure_tail");
		try { DebugEnterRule(GrammarFileName, "subroutine_declaration");
		DebugLocation(2508, 1);
		try
		{
			// When speculating, a memo entry for rule 94 at this input index short-circuits the
			// parse. AlreadyParsedRule either sets state.failed for a recorded failure or moves
			// the input past the recorded match, and the empty retval is returned either way.
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 94) ) 
			{
				return retval; 
			}
			int alt87 = 2;
			try { DebugEnterDecision(87, true);
			switch (input.LA(1))
			{
			// For these lookahead tokens both forms can begin the same way (335 is Sub_), so the
			// choice is left to synpred134, which speculatively parses the static form. Token 330
			// leads only to the static form and picks it at once.
			case 277:
			case 136:
			case 143:
			case 281:
			case 400:
			case 191:
			case 335:
				{
				input.LA(2);

				// For example, with Sub_ as the first token, alternative 1 is chosen only if the
				// speculative parse of the static form succeeds. Otherwise alternative 2 parses it
				// as a plain declaration.
				if (EvaluatePredicate(synpred134_VBA_fragment))
				{
					alt87 = 1;
				}
				else
				{
					alt87 = 2;
				}
				}
				break;
			case 330:
				{
				alt87 = 1;
				}
				break;
			default:
				{
					// Inside a speculative parse no exception is raised: setting state.failed lets
					// the enclosing predicate reject this path cheaply. Outside one, an unmatched
					// first token raises NoViableAltException, which the handler below catches.
					if (state.backtracking > 0) { state.failed = true; return retval; }
					NoViableAltException nvae = new NoViableAltException("", 87, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			} finally { DebugExitDecision(87); }
			switch (alt87)
			{
			case 1:
				DebugEnterAlt(1);
				{
				DebugLocation(2509, 5);
				// Each sub-rule call is bracketed by PushFollow and PopFollow so that error
				// recovery inside it knows which tokens may follow. The follow stack must stay
				// balanced on every path.
				PushFollow(Follow._procedure_scope_in_subroutine_declaration6281);
				procedure_scope250 = procedure_scope();
				PopFollow();

				// The failed check after every element is how a speculative failure unwinds
				// without exceptions. Subtrees are kept only outside backtracking, since predicate
				// runs must leave no tree behind.
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_procedure_scope.Add(procedure_scope250.Tree);
				int alt86 = 2;
				try { DebugEnterDecision(86, false);
				try
				{
					// Decision 86 picks where the static marker sits. Alternative 1 expects
					// initial_static between scope and Sub; alternative 2 expects trailing_static
					// after the parameter list.
					alt86 = dfa86.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					// Rethrown so that the outer RecognitionException handler reports the error
					// and recovers.
					throw;
				}
				} finally { DebugExitDecision(86); }
				switch (alt86)
				{
				case 1:
					DebugEnterAlt(1);
					{
					DebugLocation(2509, 19);
					PushFollow(Follow._ws_in_subroutine_declaration6292);
					ws251 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws251.Tree);
					DebugLocation(2509, 22);
					PushFollow(Follow._initial_static_in_subroutine_declaration6294);
					initial_static252 = initial_static();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_initial_static.Add(initial_static252.Tree);
					DebugLocation(2509, 36);
					PushFollow(Follow._ws_in_subroutine_declaration6296);
					ws253 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws253.Tree);
					DebugLocation(2509, 39);
					// When backtracking, a mismatch makes Match set state.failed, which is checked
					// on the same line before the token is used.
					Sub_335=(IToken)Match(input,Sub_,Follow._Sub__in_subroutine_declaration6298); if (state.failed) return retval; 
					if (state.backtracking == 0) stream_Sub_.Add(Sub_335);

					DebugLocation(2509, 44);
					PushFollow(Follow._ws_in_subroutine_declaration6300);
					ws254 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws254.Tree);
					DebugLocation(2509, 47);
					PushFollow(Follow._subroutine_name_in_subroutine_declaration6302);
					subroutine_name255 = subroutine_name();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_subroutine_name.Add(subroutine_name255.Tree);
					DebugLocation(2509, 63);
					PushFollow(Follow._procedure_parameters_in_subroutine_declaration6304);
					procedure_parameters256 = procedure_parameters();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_procedure_parameters.Add(procedure_parameters256.Tree);

					}
					break;
				// Trailing form: Sub, name and parameters come first, and the static marker
				// follows them after whitespace.
				case 2:
					DebugEnterAlt(2);
					{
					DebugLocation(2514, 19);
					PushFollow(Follow._ws_in_subroutine_declaration6333);
					ws258 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws258.Tree);
					DebugLocation(2514, 22);
					Sub_335_2=(IToken)Match(input,Sub_,Follow._Sub__in_subroutine_declaration6335); if (state.failed) return retval; 
					if (state.backtracking == 0) stream_Sub_.Add(Sub_335_2);

					DebugLocation(2514, 27);
					PushFollow(Follow._ws_in_subroutine_declaration6337);
					ws259 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws259.Tree);
					DebugLocation(2514, 30);
					PushFollow(Follow._subroutine_name_in_subroutine_declaration6339);
					subroutine_name260 = subroutine_name();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_subroutine_name.Add(subroutine_name260.Tree);
					DebugLocation(2514, 46);
					PushFollow(Follow._procedure_parameters_in_subroutine_declaration6341);
					procedure_parameters261 = procedure_parameters();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_procedure_parameters.Add(procedure_parameters261.Tree);
					DebugLocation(2515, 7);
					PushFollow(Follow._ws_in_subroutine_declaration6343);
					ws262 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws262.Tree);
					DebugLocation(2515, 10);
					PushFollow(Follow._trailing_static_in_subroutine_declaration6345);
					trailing_static263 = trailing_static();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_trailing_static.Add(trailing_static263.Tree);

					}
					break;
				}
				// Both placements rejoin here for the shared ending: body, End, a second Sub and
				// the procedure tail.
				DebugLocation(2517, 5);
				PushFollow(Follow._ws_in_subroutine_declaration6354);
				ws264 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws264.Tree);
				DebugLocation(2517, 8);
				PushFollow(Follow._procedure_body_in_subroutine_declaration6356);
				procedure_body265 = procedure_body();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_procedure_body.Add(procedure_body265.Tree);
				DebugLocation(2517, 23);
				PushFollow(Follow._ws_in_subroutine_declaration6358);
				ws266 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws266.Tree);
				DebugLocation(2517, 26);
				End_114=(IToken)Match(input,End_,Follow._End__in_subroutine_declaration6360); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_End_.Add(End_114);

				DebugLocation(2517, 31);
				PushFollow(Follow._ws_in_subroutine_declaration6362);
				ws267 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws267.Tree);
				DebugLocation(2517, 34);
				// This closing Sub enters stream_Sub_ after the declaring one, so the rewrite's
				// single NextToken call still gets the declaring Sub.
				Sub_335_3=(IToken)Match(input,Sub_,Follow._Sub__in_subroutine_declaration6364); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Sub_.Add(Sub_335_3);

				DebugLocation(2517, 39);
				PushFollow(Follow._ws_in_subroutine_declaration6366);
				ws268 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws268.Tree);
				DebugLocation(2517, 42);
				PushFollow(Follow._procedure_tail_in_subroutine_declaration6368);
				procedure_tail269 = procedure_tail();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_procedure_tail.Add(procedure_tail269.Tree);


				// AST REWRITE
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				// The rewrite replaces whatever root_0 held with a fresh nil list, so only the
				// node built below is returned.
				root_0 = (CommonTree)adaptor.Nil();
				{
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					// The declaring Sub token becomes the root. Traced for a leading static
					// marker: the stream holds Sub_335 and then Sub_335_3, and NextToken returns
					// Sub_335.
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.SubroutineDeclarationNode(stream_Sub_.NextToken()), root_1);

					// Children are added in a fixed order (name, scope, staticity, parameters,
					// body), which sets their positions under the root. Scope, name, parameters
					// and body each hold one subtree here, so each NextTree call takes exactly
					// that one.
					adaptor.AddChild(root_1, stream_subroutine_name.NextTree());
					adaptor.AddChild(root_1, stream_procedure_scope.NextTree());
					// Staticity is a fresh STATIC node whichever placement matched, so a leading
					// and a trailing static marker produce the same tree.
					adaptor.AddChild(root_1, new VBAEngine.Compiler.Model.Node.ProcedureStaticityNode(STATIC));
					adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());
					adaptor.AddChild(root_1, stream_procedure_body.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			case 2:
				DebugEnterAlt(2);
				{
				// Plain form: scope, Sub, name, parameters, body, End Sub and tail are matched in
				// one fixed sequence with no static marker.
				DebugLocation(2522, 5);
				PushFollow(Follow._procedure_scope_in_subroutine_declaration6427);
				procedure_scope270 = procedure_scope();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_procedure_scope.Add(procedure_scope270.Tree);
				DebugLocation(2522, 24);
				PushFollow(Follow._ws_in_subroutine_declaration6435);
				ws271 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws271.Tree);
				DebugLocation(2522, 27);
				Sub_335_4=(IToken)Match(input,Sub_,Follow._Sub__in_subroutine_declaration6437); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Sub_.Add(Sub_335_4);

				DebugLocation(2522, 32);
				PushFollow(Follow._ws_in_subroutine_declaration6439);
				ws272 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws272.Tree);
				DebugLocation(2522, 35);
				PushFollow(Follow._subroutine_name_in_subroutine_declaration6441);
				subroutine_name273 = subroutine_name();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_subroutine_name.Add(subroutine_name273.Tree);
				DebugLocation(2522, 51);
				PushFollow(Follow._procedure_parameters_in_subroutine_declaration6443);
				procedure_parameters274 = procedure_parameters();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_procedure_parameters.Add(procedure_parameters274.Tree);
				DebugLocation(2523, 7);
				PushFollow(Follow._ws_in_subroutine_declaration6451);
				ws275 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws275.Tree);
				DebugLocation(2523, 10);
				PushFollow(Follow._procedure_body_in_subroutine_declaration6453);
				procedure_body276 = procedure_body();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_procedure_body.Add(procedure_body276.Tree);
				DebugLocation(2523, 25);
				PushFollow(Follow._ws_in_subroutine_declaration6455);
				ws277 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws277.Tree);
				DebugLocation(2523, 28);
				End_114_2=(IToken)Match(input,End_,Follow._End__in_subroutine_declaration6457); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_End_.Add(End_114_2);

				DebugLocation(2523, 33);
				PushFollow(Follow._ws_in_subroutine_declaration6459);
				ws278 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws278.Tree);
				DebugLocation(2523, 36);
				Sub_335_5=(IToken)Match(input,Sub_,Follow._Sub__in_subroutine_declaration6461); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Sub_.Add(Sub_335_5);

				DebugLocation(2523, 41);
				PushFollow(Follow._ws_in_subroutine_declaration6463);
				ws279 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws279.Tree);
				DebugLocation(2523, 44);
				PushFollow(Follow._procedure_tail_in_subroutine_declaration6465);
				procedure_tail281 = procedure_tail();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_procedure_tail.Add(procedure_tail281.Tree);


				// AST REWRITE
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				{
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.SubroutineDeclarationNode(stream_Sub_.NextToken()), root_1);

					adaptor.AddChild(root_1, stream_subroutine_name.NextTree());
					adaptor.AddChild(root_1, stream_procedure_scope.NextTree());
					// NON_STATIC marks this form; otherwise the tree has the same shape as in the
					// static form.
					adaptor.AddChild(root_1, new VBAEngine.Compiler.Model.Node.ProcedureStaticityNode(NON_STATIC));
					adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());
					adaptor.AddChild(root_1, stream_procedure_body.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;

			}
			// Stop is the last consumed token, LT(-1), so the span covers the procedure tail.
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0)
			{
				// RulePostProcessing turns the nil list holding one node into that node.
				// SetTokenBoundaries then records the start and stop tokens on it.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re)
		{
			// Errors outside speculation are reported first, and then RecoverToNextProcedure moves
			// the input on. An error node spanning Start to the last consumed token stands in as
			// the result, so the caller still receives a tree.
			ReportError(re);
			RecoverToNextProcedure (input, re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			// Only speculative runs are memoized, keyed by rule 94 and the start index to match
			// the AlreadyParsedRule check. A later attempt at that index reuses the outcome
			// instead of reparsing.
			if (!subroutine_declaration_StartIndex && state.backtracking > 0) { Memoize(input, 94, subroutine_declaration_StartIndex_243); }
		}
		DebugLocation(2525, 1);
		} finally { DebugExitRule(GrammarFileName, "subroutine_declaration"); }
		return retval;
	}
}
