/*
 * Parses the header of a counted loop into a node holding the loop variable, start value, end
 * value and optional step, and parses a For Each loop that ends in Next into a statement node.
 * Every rule method takes the same path: when backtracking it first consults the memo table, then
 * matches its tokens and sub-rules in order, and only at backtracking depth zero builds a result
 * tree. All methods share the parser state, which carries the failed flag and the backtracking
 * depth. for_clause calls step_clause, which calls step_increment. for_each_statement chooses
 * between its two forms before calling explicit_for_each_statement or simple_for_each_statement.
 */
#pragma warning disable 168, 219, 162

#pragma warning disable 164
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

using Hashtable = System.Collections.Hashtable;




public partial class VBAParser : Parser {
	// $ANTLR start "for_clause"
	// VBA.g:3738:1: for_clause : For_ ws bound_variable_expression ws '=' ws start_value ws To_ ws end_value ( ws step_clause )? -> ^( ForClauseNode[$For_] bound_variable_expression start_value end_value ( step_clause )? ) ;
	[GrammarRule("for_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> for_clause()
	{
		 // Remembers whether the parser was already failed on entry. The finally block memoizes
		 // only when it was not, so a failure left over from an earlier step is never stored as
		 // this rule's outcome.
		 bool for_clause_Failed = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		// This is the token index where the rule starts, and the key under which the finally block
		// memoizes the outcome.
		int for_clause_StartIndex_Start = ((IIntStream)input).Index;

		CommonTree root_0 = null;

		IToken For_422=null;
		IToken char_literal429=null;
		IToken To_432=null;
		AstParserRuleReturnScope<CommonTree, IToken> ws423 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> bound_variable_expression424 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws425 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws427 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> start_value428 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws430 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws433 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> end_value434 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws435 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> step_clause436 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		// These streams collect matched tokens and sub-trees so the rewrite at the end can
		// rearrange them. The '=', To and whitespace streams are filled but never read by the
		// rewrite, so those parts leave no trace in the tree.
		RewriteRuleTokenStream stream_For_ = new RewriteRuleTokenStream(adaptor,"token For_");
		RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor,"token 421");
		RewriteRuleTokenStream stream_To_ = new RewriteRuleTokenStream(adaptor,"token To_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_bound_variable_expression = new RewriteRuleSubtreeStream(adaptor,"rule bound_variable_expression");
		RewriteRuleSubtreeStream stream_start_value = new RewriteRuleSubtreeStream(adaptor,"rule start_value");
		RewriteRuleSubtreeStream stream_end_value = new RewriteRuleSubtreeStream(adaptor,"rule end_value");
		RewriteRuleSubtreeStream stream_step_clause = new RewriteRuleSubtreeStream(adaptor,"rule step_clause");

		try
		{
			// While backtracking, a rule already tried at this token index is not run again.
			// AlreadyParsedRule either skips the input consumed last time, or sets the failed flag
			// if the rule failed there. The key 153 must match the one passed to Memoize below.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 153) ) 
			{
				return retval; 
			}
			// VBA.g:3739:5: ( For_ ws bound_variable_expression ws '=' ws start_value ws To_ ws end_value ( ws step_clause )? -> ^( ForClauseNode[$For_] bound_variable_expression start_value end_value ( step_clause )? ) )
			// VBA.g:3739:7: For_ ws bound_variable_expression ws '=' ws start_value ws To_ ws end_value ( ws step_clause )?
			{
			// A failed check follows every match and sub-rule call. During backtracking a mismatch
			// sets state.failed instead of throwing. The early return still passes through the
			// finally block, so the failure is memoized too.
			For_422=(IToken)Match(input,For_,Follow._For__in_for_clause10530); if (state.failed) return retval; 
			// Tokens and trees are saved only at depth zero, because speculative passes build no
			// tree.
			if (state.backtracking == 0) stream_For_.Add(For_422);

			// PushFollow records which tokens may follow the sub-rule so that recovery inside it
			// can resynchronize. Every push is paired with a PopFollow right after the call.
			PushFollow(Follow._ws_in_for_clause10532);
			ws423 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws423.Tree);
			PushFollow(Follow._bound_variable_expression_in_for_clause10534);
			bound_variable_expression424 = bound_variable_expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_bound_variable_expression.Add(bound_variable_expression424.Tree);
			PushFollow(Follow._ws_in_for_clause10536);
			ws425 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws425.Tree);
			// The '=' between the loop variable and the start value is matched as T__421. If it is
			// missing, the whole header fails here.
			char_literal429=(IToken)Match(input,T__421,Follow._421_in_for_clause10538); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_421.Add(char_literal429);

			PushFollow(Follow._ws_in_for_clause10540);
			ws427 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws427.Tree);
			PushFollow(Follow._start_value_in_for_clause10542);
			start_value428 = start_value();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_start_value.Add(start_value428.Tree);
			PushFollow(Follow._ws_in_for_clause10544);
			ws430 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws430.Tree);
			To_432=(IToken)Match(input,To_,Follow._To__in_for_clause10546); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_To_.Add(To_432);

			PushFollow(Follow._ws_in_for_clause10548);
			ws433 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws433.Tree);
			PushFollow(Follow._end_value_in_for_clause10550);
			end_value434 = end_value();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_end_value.Add(end_value434.Tree);
			// VBA.g:3739:79: ( ws step_clause )?
			int alt149 = 2;
			// Decides whether the optional whitespace-plus-Step part is present. Alternative 1
			// parses it, and 2 ends the header at the end value. Because the optional part opens
			// with whitespace, the DFA makes this choice instead of a test on the next token.
			alt149 = dfa149.Predict(input);
			switch (alt149)
			{
			case 1:
				// VBA.g:3739:80: ws step_clause
				{
				PushFollow(Follow._ws_in_for_clause10553);
				ws435 = ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws435.Tree);
				PushFollow(Follow._step_clause_in_for_clause10555);
				step_clause436 = step_clause();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_step_clause.Add(step_clause436.Tree);
				}
				break;

			}


			// AST REWRITE
			// elements:          bound_variable_expression, end_value, start_value, step_clause
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			// Builds the tree. For example, For i = 1 To 10 Step 2 gives a ForClauseNode made from
			// the For token, with children i, 1, 10 and the step tree, in that order.
			root_0 = (CommonTree)adaptor.Nil();
			// 3740:3: -> ^( ForClauseNode[$For_] bound_variable_expression start_value end_value ( step_clause )? )
			{
				// VBA.g:3741:4: ^( ForClauseNode[$For_] bound_variable_expression start_value end_value ( step_clause )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// NextToken hands back the For token matched at the start, which the new node is
				// built from.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ForClauseNode(stream_For_.NextToken()), root_1);
				adaptor.AddChild(root_1, stream_bound_variable_expression.NextTree());
				adaptor.AddChild(root_1, stream_start_value.NextTree());
				adaptor.AddChild(root_1, stream_end_value.NextTree());
				// VBA.g:3745:4: ( step_clause )?
				if ( stream_step_clause.HasNext )
				{
					// The step child is added only when the optional branch ran. Without Step the
					// node has three children, so code reading it must handle both three and four.
					adaptor.AddChild(root_1, stream_step_clause.NextTree());
				}
				stream_step_clause.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			// root_0 is a nil root whose single child is the ForClauseNode.
			retval.Tree = root_0;
			}
			}

			// LT(-1) is the last token consumed, so the rule's span runs from Start through that
			// token.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// Post-processing reduces the nil root to its single ForClauseNode, and
			// SetTokenBoundaries stores the token range on it.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			// On a syntax error the parser reports it, and Recover consumes tokens up to a
			// resynchronization point. The caller then receives an error node covering the rule's
			// first token through the last one consumed, so parsing can carry on.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}
		finally
		{
			// Records this attempt's outcome only while backtracking, so a later pass at the same
			// index can reuse it instead of parsing again.
			if ( !for_clause_Failed && state.backtracking > 0 ) 
			{
				Memoize(input, 153, for_clause_StartIndex_Start); 
			}
		}
		return retval;
	}
	// $ANTLR end "for_clause"

	// $ANTLR start "step_clause"
	// VBA.g:3749:1: step_clause : Step_ ws step_increment -> step_increment ;
	[GrammarRule("step_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> step_clause()
	{
		 bool step_clause_Failed = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int step_clause_StartIndex_Start = ((IIntStream)input).Index;

		CommonTree root_0 = null;

		IToken Step_437=null;
		AstParserRuleReturnScope<CommonTree, IToken> ws438 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> step_increment439 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try
		{
			// The key 154 ties this check to the Memoize call in the finally block.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 154) ) 
			{
				return retval; 
			}
			// VBA.g:3750:5: ( Step_ ws step_increment -> step_increment )
			// VBA.g:3750:7: Step_ ws step_increment
			{
			// Here trees go straight onto a nil root instead of through rewrite streams. The Step
			// keyword is matched but never added, and ws yields no tree, so only the increment
			// tree becomes a child.
			root_0 = (CommonTree)adaptor.Nil();

			Step_437=(IToken)Match(input,Step_,Follow._Step__in_step_clause10602); if (state.failed) return retval;
			PushFollow(Follow._ws_in_step_clause10605);
			ws438 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, ws438.Tree);
			PushFollow(Follow._step_increment_in_step_clause10607);
			step_increment439 = step_increment();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, step_increment439.Tree);
			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// Post-processing collapses the nil root when it holds one child, and otherwise keeps
			// it as a flat list. for_clause attaches the result as its fourth child.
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
			if ( !step_clause_Failed && state.backtracking > 0 ) 
			{
				Memoize(input, 154, step_clause_StartIndex_Start); 
			}
		}
		return retval;
	}
	// $ANTLR end "step_clause"

	// $ANTLR start "step_increment"
	// VBA.g:3753:1: step_increment : expression ;
	[GrammarRule("step_increment")]
	private AstParserRuleReturnScope<CommonTree, IToken> step_increment()
	{
		 bool step_increment_Failed = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int step_increment_StartIndex_Start = ((IIntStream)input).Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> expression440 = default(AstParserRuleReturnScope<CommonTree, IToken>);


		try
		{
			// The key 155 ties this check to the Memoize call in the finally block.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 155) ) 
			{
				return retval; 
			}
			// VBA.g:3754:5: ( expression )
			// VBA.g:3754:7: expression
			{
			// The step may be any input the expression rule accepts. Its tree is passed up as the
			// rule's only content.
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_step_increment10624);
			expression440 = expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression440.Tree);
			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// As in the other rules, the error node stands in for the increment tree, so
			// for_clause still gets a child to attach.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}
		finally
		{
			if ( !step_increment_Failed && state.backtracking > 0 ) 
			{
				Memoize(input, 155, step_increment_StartIndex_Start); 
			}
		}
		return retval;
	}
	// $ANTLR end "step_increment"

	// $ANTLR start "for_each_statement"
	// VBA.g:3757:1: for_each_statement : ( explicit_for_each_statement | simple_for_each_statement );
	[GrammarRule("for_each_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> for_each_statement()
	{
		 bool for_each_statement_Failed = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int for_each_statement_StartIndex_Start = ((IIntStream)input).Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> explicit_for_each_statement441 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> simple_for_each_statement442 = default(AstParserRuleReturnScope<CommonTree, IToken>);


		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 156) ) 
			{
				return retval; 
			}
			// VBA.g:3758:5: ( explicit_for_each_statement | simple_for_each_statement )
			int alt150 = 2;
			// Both forms begin with For, so the first token only rules out input that is neither
			// form. The choice between the forms comes from the predicate below.
			int LA150_0 = input.LA(1);

			if ( (LA150_0 == For_) )
			{
				int LA150_1 = input.LA(2);

				// EvaluatePredicate runs synpred239_VBA_fragment speculatively, rewinds the input
				// and reports whether it matched. A match selects the explicit form, and anything
				// else selects the simple form. The explicit form is always tested first.
				if ( (EvaluatePredicate(synpred239_VBA_fragment)) )
				{
					alt150 = 1;
				}
				else
				{
					alt150 = 2;
				}
			}
			else
			{
				// Without a leading For, a speculative pass just fails quietly. A real pass throws
				// NoViableAltException, which the catch below turns into a reported error and an
				// error node.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d150s0 =
					new NoViableAltException("", 150, 0, input);

				throw nvae_d150s0;
			}
			switch (alt150)
			{
			case 1:
				// VBA.g:3758:7: explicit_for_each_statement
				{
				// The chosen form's tree becomes the only child of a nil root, which
				// post-processing reduces to that tree, so this rule adds no node of its own.
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._explicit_for_each_statement_in_for_each_statement10643);
				explicit_for_each_statement441 = explicit_for_each_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, explicit_for_each_statement441.Tree);
				}
				break;
			case 2:
				// VBA.g:3759:7: simple_for_each_statement
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._simple_for_each_statement_in_for_each_statement10651);
				simple_for_each_statement442 = simple_for_each_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, simple_for_each_statement442.Tree);
				}
				break;

			}
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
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
			if ( !for_each_statement_Failed && state.backtracking > 0 ) 
			{
				// The key 156 matches the AlreadyParsedRule check at the top, so repeated
				// speculative tries at this index are answered from the memo.
				Memoize(input, 156, for_each_statement_StartIndex_Start); 
			}
		}
		return retval;
	}
	// $ANTLR end "for_each_statement"

	// $ANTLR start "simple_for_each_statement"
	// VBA.g:3772:1: simple_for_each_statement : for_each_clause eos_statement_block ws Next_ -> ^( ForEachStatementNode[SIMPLE_FOR_EACH_STATEMENT] for_each_clause eos_statement_block ) ;
	[GrammarRule("simple_for_each_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> simple_for_each_statement()
	{
		 bool simple_for_each_statement_Failed = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int simple_for_each_statement_StartIndex_Start = ((IIntStream)input).Index;

		CommonTree root_0 = null;

		IToken Next_445=null;
		AstParserRuleReturnScope<CommonTree, IToken> for_each_clause443 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block444 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws446 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		// Next and the whitespace before it are matched and stored but left out of the rewrite, so
		// the node holds only the clause and the block.
		RewriteRuleTokenStream stream_Next_ = new RewriteRuleTokenStream(adaptor,"token Next_");
		RewriteRuleSubtreeStream stream_for_each_clause = new RewriteRuleSubtreeStream(adaptor,"rule for_each_clause");
		RewriteRuleSubtreeStream stream_eos_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule eos_statement_block");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 157) ) 
			{
				return retval; 
			}
			// VBA.g:3773:5: ( for_each_clause eos_statement_block ws Next_ -> ^( ForEachStatementNode[SIMPLE_FOR_EACH_STATEMENT] for_each_clause eos_statement_block ) )
			// VBA.g:3774:5: for_each_clause eos_statement_block ws Next_
			{
			// The order is fixed: for_each_clause, then eos_statement_block, then whitespace and
			// the Next keyword. Nothing after Next is consumed here.
			PushFollow(Follow._for_each_clause_in_simple_for_each_statement10668);
			for_each_clause443 = for_each_clause();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_for_each_clause.Add(for_each_clause443.Tree);
			PushFollow(Follow._eos_statement_block_in_simple_for_each_statement10670);
			eos_statement_block444 = eos_statement_block();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_eos_statement_block.Add(eos_statement_block444.Tree);
			PushFollow(Follow._ws_in_simple_for_each_statement10672);
			ws446 = ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws446.Tree);
			Next_445=(IToken)Match(input,Next_,Follow._Next__in_simple_for_each_statement10674); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Next_.Add(Next_445);



			// AST REWRITE
			// elements:          eos_statement_block, for_each_clause
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 3776:7: -> ^( ForEachStatementNode[SIMPLE_FOR_EACH_STATEMENT] for_each_clause eos_statement_block )
			{
				// VBA.g:3777:9: ^( ForEachStatementNode[SIMPLE_FOR_EACH_STATEMENT] for_each_clause eos_statement_block )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// The node is created from the SIMPLE_FOR_EACH_STATEMENT type rather than from a
				// matched token. Its children are the clause first, then the block.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ForEachStatementNode(SIMPLE_FOR_EACH_STATEMENT), root_1);
				adaptor.AddChild(root_1, stream_for_each_clause.NextTree());
				adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());
				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			// The span ends at the Next token, the last token this rule consumes.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// On error the caller gets an error node in place of the ForEachStatementNode,
			// covering from the first token of the clause to the last token consumed.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}
		finally
		{
			if ( !simple_for_each_statement_Failed && state.backtracking > 0 ) 
			{
				// The key 157 matches the check at the top, so a failed or finished attempt at
				// this index is not repeated while backtracking.
				Memoize(input, 157, simple_for_each_statement_StartIndex_Start); 
			}
		}
		return retval;
	}
	// $ANTLR end "simple_for_each_statement"
}
