/*
 * Parses a VBA Select Case block into a tree rooted at a SelectCaseStatementNode.
 * select_case_statement matches the opening keywords, the selector expression and a statement end.
 * It then runs predictor-driven loops: first over declarations or ReDim statements parsed by
 * select_case_data_manipulation_statement, then over clauses parsed by case_clause, then an
 * optional Case Else, before matching End Select. Sub-rule results go into rewrite streams only
 * when backtracking is zero, and the rewrite assembles the final node in a fixed child order. Each
 * rule reports and recovers from syntax errors with an error node, and while backtracking it
 * memoizes its outcome under its own rule index.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using DictionaryEntry = System.Collections.DictionaryEntry;
using Antlr.Runtime.Tree;

public partial class VBAParser : Parser
{
	/// <summary>
	/// Token type matched after the first Select_ at the head of the block, and again as the first
	/// token of every case_clause.
	/// </summary>
	public const int Case_ = 39;


	public const int JAPANESE_IDENTIFIER = 169;

	public const int LINE_TERMINATOR = 178;

	public const int LITERAL_EXPRESSION = 179;

	public const int LOCAL_CONST_DECLARATION = 180;


	/// <summary>
	/// Token type matched twice per block, once at the opening and once after End_; the opening
	/// occurrence supplies the token for the SelectCaseStatementNode.
	/// </summary>
	public const int Select_ = 323;



	/// <summary>
	/// Predictor for the declaration loop in select_case_statement; a prediction of 1 runs one more
	/// iteration, and any other value leaves the loop.
	/// </summary>
	private VBAParser.DFA166 dfa166;

	/// <summary>
	/// Predictor for the case-clause loop, consulted before each clause is parsed.
	/// </summary>
	private VBAParser.DFA167 dfa167;

	/// <summary>
	/// Predictor for the optional Case Else part, consulted once after the clause loop ends.
	/// </summary>
	private VBAParser.DFA168 dfa168;

	/// <summary>
	/// Predictor for the separator-and-range loop inside case_clause.
	/// </summary>
	private VBAParser.DFA170 dfa170;

	// $ANTLR start "select_case_statement"
	// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:266:1: select_case_statement : Select_ ws Case_ ws select_expression ws eos ( ws select_case_data_manipulation_statement ws eos )* ( ws case_clause )* ( ws case_else_clause )? ws End_ ws Select_ -> ^( SelectCaseStatementNode[$Select_] select_expression ( select_case_data_manipulation_statement )* ( case_clause )* ( case_else_clause )? ) ;
	[GrammarRule("select_case_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> select_case_statement()
	{
		// Records whether the parser had already failed on entry; the finally block memoizes only
		// when it had not, so an inherited failure is never cached for this position.
		bool inErrorRecovery = (this.state.failed);
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		// Start position used as the memo key, together with rule index 178, in the finally block.
		int select_case_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken Select_96 = null;
		IToken Case_97 = null;
		IToken End_104 = null;
		IToken Select_106 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws95 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws98 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> select_expression99 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws100 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos101 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws102 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> select_case_data_manipulation_statement103 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws105 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> case_clause107 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws108 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> case_else_clause109 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws110 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws111 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws112 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws113 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree Select_96_tree = null;
		CommonTree Case_97_tree = null;
		CommonTree End_104_tree = null;
		CommonTree Select_106_tree = null;
		// These streams buffer tokens and subtrees for the rewrite. stream_ws and stream_eos are
		// filled but never read by the rewrite, so whitespace and statement ends leave no trace in
		// the resulting tree.
		RewriteRuleTokenStream stream_Select_ = new RewriteRuleTokenStream(adaptor, "token Select_");
		RewriteRuleTokenStream stream_Case_ = new RewriteRuleTokenStream(adaptor, "token Case_");
		RewriteRuleTokenStream stream_End_ = new RewriteRuleTokenStream(adaptor, "token End_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_select_expression = new RewriteRuleSubtreeStream(adaptor, "rule select_expression");
		RewriteRuleSubtreeStream stream_eos = new RewriteRuleSubtreeStream(adaptor, "rule eos");
		RewriteRuleSubtreeStream stream_select_case_data_manipulation_statement = new RewriteRuleSubtreeStream(adaptor, "rule select_case_data_manipulation_statement");
		RewriteRuleSubtreeStream stream_case_clause = new RewriteRuleSubtreeStream(adaptor, "rule case_clause");
		RewriteRuleSubtreeStream stream_case_else_clause = new RewriteRuleSubtreeStream(adaptor, "rule case_else_clause");
		try
		{
			// A speculative pass that already tried this rule here skips re-parsing.
			// AlreadyParsedRule moves the input past the cached match or marks the parse as
			// failed.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 178))
			{
				return retval;
			}
			// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:266:25: ( Select_ ws Case_ ws select_expression ws eos ( ws select_case_data_manipulation_statement ws eos )* ( ws case_clause )* ( ws case_else_clause )? ws End_ ws Select_ -> ^( SelectCaseStatementNode[$Select_] select_expression ( select_case_data_manipulation_statement )* ( case_clause )* ( case_else_clause )? ) )
			// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:267:2: Select_ ws Case_ ws select_expression ws eos ( ws select_case_data_manipulation_statement ws eos )* ( ws case_clause )* ( ws case_else_clause )? ws End_ ws Select_
			{
			// While backtracking, a mismatch sets state.failed, and the check on the same line
			// turns that into an early return; the finally block still runs.
			Select_96 = (IToken)Match(input,Select_,Follow._Select__in_select_case_statement11747); if (state.failed) return retval; 
			// Tokens and trees are collected only outside backtracking, because speculative passes
			// throw their results away.
			if (state.backtracking == 0) stream_Select_.Add(Select_96);


			// PushFollow registers the follow set the sub-rule uses for error recovery. PopFollow
			// runs straight after the call, so the stack stays balanced even when the next line
			// returns.
			PushFollow(Follow._ws_in_select_case_statement11749);
			ws95 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws95.Tree);

			Case_97 = (IToken)Match(input,Case_,Follow._Case__in_select_case_statement11751); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Case_.Add(Case_97);


			PushFollow(Follow._ws_in_select_case_statement11753);
			ws98 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws98.Tree);

			// The selector expression is always the first child of the finished node.
			PushFollow(Follow._select_expression_in_select_case_statement11755);
			select_expression99 = select_expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_select_expression.Add(select_expression99.Tree);

			PushFollow(Follow._ws_in_select_case_statement11757);
			ws100 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws100.Tree);

			// The statement end closes the Select Case line before any declarations or clauses.
			PushFollow(Follow._eos_in_select_case_statement11759);
			eos101 = eos();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_eos.Add(eos101.Tree);

			// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:269:2: ( ws select_case_data_manipulation_statement ws eos )*
			try
			{
				// Runs once per declaration placed between the Select Case line and the first
				// clause. With two such declarations, dfa166 predicts 1 twice, and the third
				// prediction reaches the default branch, which jumps to loop166.
				while (true)
				{
					int alt166 = 2;
					// A NoViableAltException from the predictor is rethrown unchanged, so the
					// outer RecognitionException handler deals with it.
					try { alt166 = dfa166.Predict(input); }
					#pragma warning disable 168
					catch (NoViableAltException nvae) { throw; }
					#pragma warning restore 168
					switch (alt166)
					{
					case 1:
						// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:270:3: ws select_case_data_manipulation_statement ws eos
						{
						PushFollow(Follow._ws_in_select_case_statement11762);
						ws102 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) stream_ws.Add(ws102.Tree);

						PushFollow(Follow._select_case_data_manipulation_statement_in_select_case_statement11764);
						// Each iteration parses one declaration or ReDim statement, which must be
						// followed by whitespace and a statement end.
						select_case_data_manipulation_statement103 = select_case_data_manipulation_statement();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) stream_select_case_data_manipulation_statement.Add(select_case_data_manipulation_statement103.Tree);

						PushFollow(Follow._ws_in_select_case_statement11766);
						ws105 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) stream_ws.Add(ws105.Tree);

						PushFollow(Follow._eos_in_select_case_statement11768);
						eos101 = eos();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) stream_eos.Add(eos101.Tree);

						}
						break;

					default:
						goto loop166;
					}
				}

				loop166:
					;

			}
			finally
			{
			}

			// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:272:2: ( ws case_clause )*
			try
			{
				// Each iteration parses whitespace followed by one clause; case_clause itself
				// matches the Case_ keyword.
				while (true)
				{
					int alt167 = 2;
					// dfa167 decides from lookahead whether another clause begins; any prediction
					// other than 1 ends the loop, which may run zero times.
					try { alt167 = dfa167.Predict(input); }
					#pragma warning disable 168
					catch (NoViableAltException nvae) { throw; }
					#pragma warning restore 168
					switch (alt167)
					{
					case 1:
						// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:273:3: ws case_clause
						{
						PushFollow(Follow._ws_in_select_case_statement11773);
						ws108 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) stream_ws.Add(ws108.Tree);

						PushFollow(Follow._case_clause_in_select_case_statement11775);
						case_clause107 = case_clause();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) stream_case_clause.Add(case_clause107.Tree);

						}
						break;

					default:
						goto loop167;
					}
				}

				loop167:
					;

			}
			finally
			{
			}

			// Case Else is taken at most once, and only when dfa168 predicts 1; otherwise parsing
			// continues straight to End Select.
			int alt168 = 2;
			try { alt168 = dfa168.Predict(input); }
			#pragma warning disable 168
			catch (NoViableAltException nvae) { throw; }
			#pragma warning restore 168
			switch (alt168)
			{
			case 1:
				// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:275:3: ws case_else_clause
				{
				PushFollow(Follow._ws_in_select_case_statement11780);
				ws110 = ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws110.Tree);

				PushFollow(Follow._case_else_clause_in_select_case_statement11782);
				case_else_clause109 = case_else_clause();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_case_else_clause.Add(case_else_clause109.Tree);

				}
				break;

			}

			// The closing End Select must follow, with whitespace before End_ and between End_ and
			// Select_.
			PushFollow(Follow._ws_in_select_case_statement11786);
			ws111 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws111.Tree);

			End_104 = (IToken)Match(input,End_,Follow._End__in_select_case_statement11788); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_End_.Add(End_104);


			PushFollow(Follow._ws_in_select_case_statement11790);
			ws112 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws112.Tree);

			// The closing Select_ is also added to stream_Select_, after the opening one.
			Select_106 = (IToken)Match(input,Select_,Follow._Select__in_select_case_statement11792); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Select_.Add(Select_106);


			{
			// AST REWRITE
			// elements:          select_expression, select_case_data_manipulation_statement, case_clause, case_else_clause
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if (state.backtracking == 0) {

			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			// The rewrite starts a fresh nil root, so the output holds only the elements named in
			// the rewrite.
			root_0 = (CommonTree)adaptor.Nil();
			// 278:4: -> ^( SelectCaseStatementNode[$Select_] select_expression ( select_case_data_manipulation_statement )* ( case_clause )* ( case_else_clause )? )
			{
				// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:278:7: ^( SelectCaseStatementNode[$Select_] select_expression ( select_case_data_manipulation_statement )* ( case_clause )* ( case_else_clause )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// NextToken returns tokens in the order they were added, so the node takes the
				// opening Select_ and its position; the closing Select_ is never read.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.SelectCaseStatementNode(stream_Select_.NextToken()), root_1);

				// NextTree is called without a HasNext check because the selector is parsed on
				// every successful path outside backtracking.
				adaptor.AddChild(root_1, stream_select_expression.NextTree());
				// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:278:120: ( select_case_data_manipulation_statement )*
				while ( stream_select_case_data_manipulation_statement.HasNext )
				{
					adaptor.AddChild(root_1, stream_select_case_data_manipulation_statement.NextTree());

				}
				// Children are appended in fixed order: selector, then declarations, then clauses,
				// then Case Else. For example, a block with one declaration, three clauses and a
				// Case Else yields a node with six children.
				stream_select_case_data_manipulation_statement.Reset();
				// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:278:163: ( case_clause )*
				while ( stream_case_clause.HasNext )
				{
					adaptor.AddChild(root_1, stream_case_clause.NextTree());

				}
				// Reset puts each stream's cursor back at its start once its elements have been
				// read.
				stream_case_clause.Reset();
				// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:278:175: ( case_else_clause )?
				if ( stream_case_else_clause.HasNext )
				{
					// The Case Else subtree is added only if it was parsed, so it is present at
					// most once and always last.
					adaptor.AddChild(root_1, stream_case_else_clause.NextTree());

				}
				stream_case_else_clause.Reset();

				// The node is attached under the nil root; RulePostProcessing later unwraps that
				// root.
				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			// LT(-1) is the last consumed token, here the closing Select_, so Start through Stop
			// spans the whole block.
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0)
			{
			// Post-processing and token boundaries are applied only outside backtracking, where a
			// tree exists.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re) 
		{
			// ReportError reports the error, and Recover skips tokens to resynchronise. An error
			// node covering Start through the last consumed token then replaces the tree, so the
			// enclosing construct can keep parsing.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			// Runs on every exit, including the early returns. It stores where this rule stopped,
			// or that it failed, so a later speculative visit at the same index returns through
			// AlreadyParsedRule.
			if ( !inErrorRecovery && state.backtracking > 0 )
			{
				Memoize(input, 178, select_case_statement_StartIndex);
			}

		}
		return retval;
	}
	// $ANTLR end "select_case_statement"

	// $ANTLR start "select_case_data_manipulation_statement"
	// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:281:1: select_case_data_manipulation_statement : ( local_variable_declaration | static_variable_declaration | local_const_declaration | redim_statement );
	[GrammarRule("select_case_data_manipulation_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> select_case_data_manipulation_statement()
	{
		// Follows the same entry, memo and error pattern as select_case_statement, with rule index
		// 179.
		bool inErrorRecovery = (this.state.failed);
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		int select_case_data_manipulation_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> local_variable_declaration112 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> static_variable_declaration113 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> local_const_declaration114 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> redim_statement115 = default(AstParserRuleReturnScope<CommonTree, IToken>);


		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 179))
			{
				return retval;
			}
			// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:282:5: ( local_variable_declaration | static_variable_declaration | local_const_declaration | redim_statement )
			int alt169 = 4;
			try
			{
				// A single token of lookahead decides the alternative: each of the four listed
				// token types selects exactly one sub-rule, so no predictor is needed.
				switch (input.LA(1))
				{
				case 94:
					{
					alt169 = 1;
					}
					break;
				case 330:
					{
					alt169 = 2;
					}
					break;
				case 54:
					{
					alt169 = 3;
					}
					break;
				case 297:
					{
					alt169 = 4;
					}
					break;
				default:
					// Any other token fails quietly while backtracking, so the caller's predictor
					// path can try something else; outside backtracking it throws into the catch
					// below.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d169s0 =
						new NoViableAltException("", 169, 0, input, 1);

					throw nvae_d169s0;
				}
			}
			finally
			{
			}

			switch (alt169)
			{
			case 1:
				// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:283:4: local_variable_declaration
				{
				// No rewrite is used here, so the chosen sub-rule's tree is attached to a nil root
				// and passes through RulePostProcessing unchanged in shape.
				root_0 = (CommonTree)adaptor.Nil();
				PushFollow(Follow._local_variable_declaration_in_select_case_data_manipulation_statement11839);
				local_variable_declaration112 = local_variable_declaration();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, local_variable_declaration112.Tree);

				}
				break;
			case 2:
				// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:284:4: static_variable_declaration
				{
				root_0 = (CommonTree)adaptor.Nil();
				PushFollow(Follow._static_variable_declaration_in_select_case_data_manipulation_statement11847);
				static_variable_declaration113 = static_variable_declaration();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, static_variable_declaration113.Tree);

				}
				break;
			case 3:
				// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:285:4: local_const_declaration
				{
				root_0 = (CommonTree)adaptor.Nil();
				PushFollow(Follow._local_const_declaration_in_select_case_data_manipulation_statement11855);
				local_const_declaration114 = local_const_declaration();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, local_const_declaration114.Tree);

				}
				break;
			case 4:
				// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:286:4: redim_statement
				{
				root_0 = (CommonTree)adaptor.Nil();
				PushFollow(Follow._redim_statement_in_select_case_data_manipulation_statement11863);
				redim_statement115 = redim_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, redim_statement115.Tree);

				}
				break;

			}
			// Stop marks the last token consumed by whichever alternative ran.
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0)
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			if ( !inErrorRecovery && state.backtracking > 0 )
			{
				Memoize(input, 179, select_case_data_manipulation_statement_StartIndex);
			}

		}
		return retval;
	}
	// $ANTLR end "select_case_data_manipulation_statement"

	// $ANTLR start "case_clause"
	// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:289:1: case_clause : ( Case_ ws range_clause ( ws T__414 ws range_clause )* eos_statement_block -> ^( CaseClauseNode[$Case_] range_clause+ eos_statement_block ) );
	[GrammarRule("case_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> case_clause()
	{
		// Same entry-failure flag, checked again in the finally block for rule index 180.
		bool inErrorRecovery = (this.state.failed);
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		int case_clause_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken Case_116 = null;
		IToken T__414_119 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws117 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> range_clause118 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws120 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws121 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> range_clause122 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block123 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree Case_116_tree = null;
		CommonTree T__414_119_tree = null;
		RewriteRuleTokenStream stream_Case_ = new RewriteRuleTokenStream(adaptor, "token Case_");
		// The separator tokens are buffered here but never read by the rewrite, so only the ranges
		// and the body reach the tree.
		RewriteRuleTokenStream stream_T__414 = new RewriteRuleTokenStream(adaptor, "token 414");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_range_clause = new RewriteRuleSubtreeStream(adaptor, "rule range_clause");
		RewriteRuleSubtreeStream stream_eos_statement_block = new RewriteRuleSubtreeStream(adaptor, "rule eos_statement_block");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 180))
			{
				return retval;
			}
			// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:290:2: ( Case_ ws range_clause ( ws T__414 ws range_clause )* eos_statement_block -> ^( CaseClauseNode[$Case_] range_clause+ eos_statement_block ) )
			// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:291:3: Case_ ws range_clause ( ws T__414 ws range_clause )* eos_statement_block
			{
			// The Case_ token matched here becomes the token of the CaseClauseNode.
			Case_116 = (IToken)Match(input,Case_,Follow._Case__in_case_clause11880); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Case_.Add(Case_116);


			PushFollow(Follow._ws_in_case_clause11882);
			ws117 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws117.Tree);

			// The first range is required; any further ones come from the loop below.
			PushFollow(Follow._range_clause_in_case_clause11884);
			range_clause118 = range_clause();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_range_clause.Add(range_clause118.Tree);

			// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:293:2: ( ws T__414 ws range_clause )*
			try
			{
				// Each iteration parses whitespace, a T__414 separator, whitespace and another
				// range. For example, three ranges joined by two separators run the loop twice,
				// leaving three trees in stream_range_clause.
				while (true)
				{
					int alt170 = 2;
					// dfa170 predicts from lookahead whether a separator and another range follow;
					// any prediction other than 1 ends the list.
					try { alt170 = dfa170.Predict(input); }
					#pragma warning disable 168
					catch (NoViableAltException nvae) { throw; }
					#pragma warning restore 168
					switch (alt170)
					{
					case 1:
						// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:294:3: ws T__414 ws range_clause
						{
						PushFollow(Follow._ws_in_case_clause11887);
						ws120 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) stream_ws.Add(ws120.Tree);

						T__414_119 = (IToken)Match(input,T__414,Follow._414_in_case_clause11889); if (state.failed) return retval; 
						if (state.backtracking == 0) stream_T__414.Add(T__414_119);


						PushFollow(Follow._ws_in_case_clause11891);
						ws121 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) stream_ws.Add(ws121.Tree);

						PushFollow(Follow._range_clause_in_case_clause11893);
						range_clause122 = range_clause();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) stream_range_clause.Add(range_clause122.Tree);

						}
						break;

					default:
						goto loop170;
					}
				}

				loop170:
					;

			}
			finally
			{
			}

			// The statement block after the ranges is parsed once and becomes the clause's final
			// child.
			PushFollow(Follow._eos_statement_block_in_case_clause11897);
			eos_statement_block123 = eos_statement_block();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_eos_statement_block.Add(eos_statement_block123.Tree);

			{
			// AST REWRITE
			// elements:          eos_statement_block, range_clause
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if (state.backtracking == 0) {

			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 297:4: -> ^( CaseClauseNode[$Case_] range_clause+ eos_statement_block )
			{
				// E:\\vba-engine\\VBAEngineClient\\VBAEngine\\VBAEngine\\VBAGrammar\\CommonRule.g:297:7: ^( CaseClauseNode[$Case_] range_clause+ eos_statement_block )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// BecomeRoot makes the new CaseClauseNode the parent of every child added below.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.CaseClauseNode(stream_Case_.NextToken()), root_1);

				// The rewrite requires at least one range. After a successful parse outside
				// backtracking the first range is always in the stream, so the early-exit
				// exception is not reached on that path.
				if ( !(stream_range_clause.HasNext) ) {
					throw new RewriteEarlyExitException();
				}
				while ( stream_range_clause.HasNext )
				{
					adaptor.AddChild(root_1, stream_range_clause.NextTree());

				}
				// The children are the ranges in source order followed by the body. With three
				// ranges, the CaseClauseNode has four children.
				stream_range_clause.Reset();
				adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			// Stop is the last token of the statement block, so the clause's boundaries cover its
			// body.
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0)
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			// Memoizes under key 180 so that a speculative re-entry at this position skips the
			// clause.
			if ( !inErrorRecovery && state.backtracking > 0 )
			{
				Memoize(input, 180, case_clause_StartIndex);
			}

		}
		return retval;
	}
	// $ANTLR end "case_clause"
}
