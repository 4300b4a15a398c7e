/*
 * Each rule method follows one pattern. It records its start token and index, and when speculating
 * it consults a memo. It matches its parts in order and returns early as soon as state.failed is
 * set. It builds a tree through rewrite streams only at backtracking level 0, and it memoizes its
 * outcome in a finally block. for_statement picks between the explicit and simple loop forms with
 * a syntactic predicate. explicit_for_statement and nested_for_statement call each other, so every
 * inner loop closes with its own bound variable before the enclosing loop's bound variable is
 * read. All methods share the parser's input, state and adaptor.
 */
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
	using VBAEngine.Compiler.Model.Node;
using Antlr.Runtime.Tree;
	public partial class VBAParser : Parser {
		// $ANTLR start "while_statement"
		// VBAParser.g:4066:1: while_statement : While_ ws boolean_expression eos_statement_block ws Wend_ -> ^( WhileStatementNode[$While_] boolean_expression eos_statement_block ) ;
		[GrammarRule("while_statement")]
		private AstParserRuleReturnScope<CommonTree, IToken> while_statement() {
			// Records whether a failure was already pending before this rule ran; the finally
			// block memoizes only when it was not, so an inherited failure is never recorded
			// against this rule's start index.
			bool failedOnEntry = state.failed;
			AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
			// Start and the later Stop bound the token range given to the finished tree and to any
			// error node.
			retval.Start = input.LT(1);
			// save the start index
			int ruleStart = input.Index;

			// root_0 is assigned only in the rewrite, which runs solely at backtracking level 0,
			// so during speculation retval.Tree stays null.
			CommonTree root_0 = null;

			IToken While_340=null;
			IToken Wend_344=null;
			AstParserRuleReturnScope<CommonTree, IToken> ws339 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> boolean_expression341 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block342 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws343 = default(AstParserRuleReturnScope<CommonTree, IToken>);

			// These streams collect matched tokens and subtrees in match order; they are filled
			// only outside speculation and drained by NextToken/NextTree in the rewrite.
			RewriteRuleTokenStream stream_While_ = new RewriteRuleTokenStream(adaptor,"token While_");
			RewriteRuleTokenStream stream_Wend_ = new RewriteRuleTokenStream(adaptor,"token Wend_");
			RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
			RewriteRuleSubtreeStream stream_boolean_expression = new RewriteRuleSubtreeStream(adaptor,"rule boolean_expression");
			RewriteRuleSubtreeStream stream_eos_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule eos_statement_block");
			try 
			{
				// While speculating, a memo entry for this start index under HEX_LITERAL lets the
				// rule return at once; AlreadyParsedRule either sets state.failed for a recorded
				// failure or skips input past the recorded stop. The same key must be passed to
				// Memoize below or the lookup never hits.
				if (state.backtracking > 0 && AlreadyParsedRule(input, HEX_LITERAL)) 
				{
					return retval;
				}
				// VBAParser.g:4067:3: ( While_ ws boolean_expression eos_statement_block ws Wend_ -> ^( WhileStatementNode[$While_] boolean_expression eos_statement_block ) )
				// VBAParser.g:4068:5: While_ ws boolean_expression eos_statement_block ws Wend_
				{
					// In backtracking mode Match sets state.failed instead of throwing, which is
					// why each step is followed by a check that returns the partial retval at
					// once.
					While_340=(IToken)Match(input,While_,Follow._While__in_while_statement10315); 
					if (state.failed) return retval;
					// Matched elements are kept only at level 0; speculative passes consume tokens
					// without building anything.
					if ( state.backtracking == 0 ) stream_While_.Add(While_340);

					PushFollow(Follow._ws_in_while_statement10317);
					ws339 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_ws.Add(ws339.Tree);
					PushFollow(Follow._boolean_expression_in_while_statement10319);
					boolean_expression341 = boolean_expression();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_boolean_expression.Add(boolean_expression341.Tree);
					PushFollow(Follow._eos_statement_block_in_while_statement10321);
					eos_statement_block342 = eos_statement_block();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_eos_statement_block.Add(eos_statement_block342.Tree);
					// Both ws results go into stream_ws, but the rewrite never reads that stream,
					// so whitespace leaves nothing in the tree.
					PushFollow(Follow._ws_in_while_statement10323);
					ws343 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_ws.Add(ws343.Tree);
					// The loop must close with Wend_ after the block and whitespace; any other
					// token fails the rule here.
					Wend_344=(IToken)Match(input,Wend_,Follow._Wend__in_while_statement10325); 
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_Wend_.Add(Wend_344);

					// AST REWRITE
					// elements:          eos_statement_block, boolean_expression
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels:   
					if ( state.backtracking == 0 ) {
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (CommonTree)retval.Tree : null);
					// Resetting root_0 to a fresh nil node makes the rewrite start from an empty
					// tree.
					root_0 = (CommonTree)adaptor.Nil();
					// 4074:30: -> ^( WhileStatementNode[$While_] boolean_expression eos_statement_block )
					{
						// VBAParser.g:4074:33: ^( WhileStatementNode[$While_] boolean_expression eos_statement_block )
						{
							CommonTree root_1 = (CommonTree)adaptor.Nil();
							// The node is built from the matched While_ token, so it keeps that
							// token's text and position; boolean_expression becomes child 0 and
							// eos_statement_block child 1, while While_, Wend_ and ws leave no
							// node of their own.
							root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.WhileStatementNode(stream_While_.NextToken()), root_1);
							adaptor.AddChild(root_1, stream_boolean_expression.NextTree());
							adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());
							adaptor.AddChild(root_0, root_1);
						}
					}

					retval.Tree = root_0;
					}
				}

				// LT(-1) is the last consumed token, which is Wend_ when the rule succeeds.
				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{
					// RulePostProcessing unwraps a nil root with a single child, so the caller
					// receives the WhileStatementNode itself.
					retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
				}
			}

			catch (RecognitionException re) 
			{
				// Errors are reported and the input is resynchronised, and an error node spanning
				// Start to the last consumed token takes the tree's place so the caller can
				// continue.
				ReportError(re);
				Recover(input,re);
				retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

			}
			finally 
			{
				// do for sure before leaving
				if ( !failedOnEntry && state.backtracking > 0 )
				{
					// Saves this attempt's outcome at ruleStart under HEX_LITERAL, so a later
					// speculative pass at the same index reuses it instead of reparsing the loop.
					Memoize(input, HEX_LITERAL, ruleStart);

				}
			}
			return retval;
		}

		// $ANTLR end "while_statement"

		// $ANTLR start "for_statement"
		// VBAParser.g:4076:1: for_statement : ( explicit_for_statement | simple_for_statement );
		[GrammarRule("for_statement")]
		private AstParserRuleReturnScope<CommonTree, IToken> for_statement() {
			bool failedOnEntry = state.failed;
			AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
			retval.Start = input.LT(1);
			// save the start index
			int ruleStart = input.Index;

			CommonTree root_0 = null;

			AstParserRuleReturnScope<CommonTree, IToken> explicit_for_statement345 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> simple_for_statement346 = default(AstParserRuleReturnScope<CommonTree, IToken>);

			try 
			{
				// Same memo scheme as while_statement, keyed by HOUR_VALUE, which must match the
				// key given to Memoize in the finally block.
				if (state.backtracking > 0 && AlreadyParsedRule(input, HOUR_VALUE)) 
				{
					return retval;
				}
				// VBAParser.g:4077:3: ( explicit_for_statement | simple_for_statement )
				int alt347 = 2;
				// Only a For_ token can start either alternative; any other token is no viable
				// alternative.
				int LA347_0 = input.LA(1);

				if ( (LA347_0 == For_) )
				{
					int LA347_1 = input.LA(2);

					// Both alternatives begin with for_clause, eos_statement_block and ws, so one
					// token cannot separate them. EvaluatePredicate runs synpred235_VBA_fragment
					// ahead and rewinds; success selects explicit_for_statement (1), otherwise
					// simple_for_statement (2).
					if ( (EvaluatePredicate(synpred235_VBA_fragment)) )
					{
						alt347 = 1;
					}
					else 
					{
						alt347 = 2;
					}
				}
				else 
				{
					// During speculation a wrong token only sets state.failed so the enclosing
					// attempt can back off; at level 0 a NoViableAltException for decision 146 is
					// thrown and handled by the catch below.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d347s0 =
						new NoViableAltException("", 146, 0, input, 1);

					throw nvae_d347s0;
				}
				switch (alt347) 
				{
				case 1 :
					// VBAParser.g:4078:5: explicit_for_statement
					{
						// The chosen sub-rule's tree hangs under a nil root that
						// RulePostProcessing later unwraps, so the ForStatementNode passes through
						// unchanged.
						root_0 = (CommonTree)adaptor.Nil();

						PushFollow(Follow._explicit_for_statement_in_for_statement10367);
						explicit_for_statement345 = explicit_for_statement();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) adaptor.AddChild(root_0, explicit_for_statement345.Tree);
					}
					break;
				case 2 :
					// VBAParser.g:4079:6: simple_for_statement
					{
						root_0 = (CommonTree)adaptor.Nil();

						PushFollow(Follow._simple_for_statement_in_for_statement10375);
						simple_for_statement346 = simple_for_statement();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) adaptor.AddChild(root_0, simple_for_statement346.Tree);
					}
					break;
				}
				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{
					retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
				}
			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
				retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

			}
			finally 
			{
				// do for sure before leaving
				if ( !failedOnEntry && state.backtracking > 0 )
				{
					// Memo key HOUR_VALUE matches the lookup at the top of this method.
					Memoize(input, HOUR_VALUE, ruleStart);

				}
			}
			return retval;
		}

		// $ANTLR end "for_statement"

		// $ANTLR start "simple_for_statement"
		// VBAParser.g:4082:1: simple_for_statement : for_clause eos_statement_block ws Next_ -> ^( ForStatementNode[SIMPLE_FOR_STATEMENT] for_clause eos_statement_block ) ;
		[GrammarRule("simple_for_statement")]
		private AstParserRuleReturnScope<CommonTree, IToken> simple_for_statement() {
			bool failedOnEntry = state.failed;
			AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
			retval.Start = input.LT(1);
			// save the start index
			int ruleStart = input.Index;

			CommonTree root_0 = null;

			IToken Next_350=null;
			AstParserRuleReturnScope<CommonTree, IToken> for_clause348 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block349 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws351 = default(AstParserRuleReturnScope<CommonTree, IToken>);

			RewriteRuleTokenStream stream_Next_ = new RewriteRuleTokenStream(adaptor,"token Next_");
			RewriteRuleSubtreeStream stream_for_clause = new RewriteRuleSubtreeStream(adaptor,"rule for_clause");
			RewriteRuleSubtreeStream stream_eos_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule eos_statement_block");
			RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
			try 
			{
				// Memo lookup keyed by HandleSharp; Memoize in the finally block uses the same
				// key.
				if (state.backtracking > 0 && AlreadyParsedRule(input, HandleSharp)) 
				{
					return retval;
				}
				// VBAParser.g:4085:5: ( for_clause eos_statement_block ws Next_ -> ^( ForStatementNode[SIMPLE_FOR_STATEMENT] for_clause eos_statement_block ) )
				// VBAParser.g:4085:7: for_clause eos_statement_block ws Next_
				{
					// The parts are matched in the order for_clause, block, ws, Next_, and the
					// rule ends at Next_ without reading a bound variable.
					PushFollow(Follow._for_clause_in_simple_for_statement10392);
					for_clause348 = for_clause();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_for_clause.Add(for_clause348.Tree);
					PushFollow(Follow._eos_statement_block_in_simple_for_statement10394);
					eos_statement_block349 = eos_statement_block();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_eos_statement_block.Add(eos_statement_block349.Tree);
					PushFollow(Follow._ws_in_simple_for_statement10396);
					ws351 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_ws.Add(ws351.Tree);
					Next_350=(IToken)Match(input,Next_,Follow._Next__in_simple_for_statement10398); 
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_Next_.Add(Next_350);

					// AST REWRITE
					// elements:          eos_statement_block, for_clause
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels:   
					if ( state.backtracking == 0 ) {
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (CommonTree)retval.Tree : null);
					root_0 = (CommonTree)adaptor.Nil();
					// 4120:19: -> ^( ForStatementNode[SIMPLE_FOR_STATEMENT] for_clause eos_statement_block )
					{
						// VBAParser.g:4120:22: ^( ForStatementNode[SIMPLE_FOR_STATEMENT] for_clause eos_statement_block )
						{
							CommonTree root_1 = (CommonTree)adaptor.Nil();
							// The node is built from the SIMPLE_FOR_STATEMENT token type rather
							// than a source token, so that type marks the simple form. Its
							// children are for_clause then eos_statement_block, and Next_ and ws
							// are dropped.
							root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ForStatementNode(SIMPLE_FOR_STATEMENT), root_1);
							adaptor.AddChild(root_1, stream_for_clause.NextTree());
							adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());
							adaptor.AddChild(root_0, root_1);
						}
					}

					retval.Tree = root_0;
					}
				}

				// On success the stop token is Next_.
				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{
					retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
				}
			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
				retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

			}
			finally 
			{
				// do for sure before leaving
				if ( !failedOnEntry && state.backtracking > 0 )
				{
					// Records this attempt's outcome under HandleSharp for later speculative
					// passes at ruleStart.
					Memoize(input, HandleSharp, ruleStart);

				}
			}
			return retval;
		}

		// $ANTLR end "simple_for_statement"

		// $ANTLR start "explicit_for_statement"
		// VBAParser.g:4122:1: explicit_for_statement : for_clause eos_statement_block ws ( Next_ | nested_for_statement ws T__414 ) ws bound_variable_expression -> ^( ForStatementNode[EXPLICIT_FOR_STATEMENT] for_clause bound_variable_expression eos_statement_block ( nested_for_statement )? ) ;
		[GrammarRule("explicit_for_statement")]
		private AstParserRuleReturnScope<CommonTree, IToken> explicit_for_statement() {
			bool failedOnEntry = state.failed;
			AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
			retval.Start = input.LT(1);
			// save the start index
			int ruleStart = input.Index;

			CommonTree root_0 = null;

			IToken Next_353=null;
			// Holds token 414, which is matched only in the branch that closes a nested loop.
			IToken _414357=null;
			AstParserRuleReturnScope<CommonTree, IToken> for_clause352 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block354 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws355 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> nested_for_statement356 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws358 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws359 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> bound_variable_expression360 = default(AstParserRuleReturnScope<CommonTree, IToken>);

			RewriteRuleTokenStream stream_Next_ = new RewriteRuleTokenStream(adaptor,"token Next_");
			RewriteRuleTokenStream stream__414 = new RewriteRuleTokenStream(adaptor,"token 414");
			RewriteRuleSubtreeStream stream_for_clause = new RewriteRuleSubtreeStream(adaptor,"rule for_clause");
			RewriteRuleSubtreeStream stream_eos_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule eos_statement_block");
			RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
			RewriteRuleSubtreeStream stream_nested_for_statement = new RewriteRuleSubtreeStream(adaptor,"rule nested_for_statement");
			RewriteRuleSubtreeStream stream_bound_variable_expression = new RewriteRuleSubtreeStream(adaptor,"rule bound_variable_expression");
			try 
			{
				// Memo lookup keyed by IDENTIFIER_STATEMENT_LABEL, the same key passed to Memoize
				// below.
				if (state.backtracking > 0 && AlreadyParsedRule(input, IDENTIFIER_STATEMENT_LABEL)) 
				{
					return retval;
				}
				// VBAParser.g:4127:5: ( for_clause eos_statement_block ws ( Next_ | nested_for_statement ws T__414 ) ws bound_variable_expression -> ^( ForStatementNode[EXPLICIT_FOR_STATEMENT] for_clause bound_variable_expression eos_statement_block ( nested_for_statement )? ) )
				// VBAParser.g:4132:5: for_clause eos_statement_block ws ( Next_ | nested_for_statement ws T__414 ) ws bound_variable_expression
				{
					PushFollow(Follow._for_clause_in_explicit_for_statement10438);
					for_clause352 = for_clause();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_for_clause.Add(for_clause352.Tree);
					PushFollow(Follow._eos_statement_block_in_explicit_for_statement10440);
					eos_statement_block354 = eos_statement_block();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_eos_statement_block.Add(eos_statement_block354.Tree);
					PushFollow(Follow._ws_in_explicit_for_statement10442);
					ws355 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_ws.Add(ws355.Tree);
					// VBAParser.g:4133:5: ( Next_ | nested_for_statement ws T__414 )
					int alt350 = 2;
					// After the body, one token decides how the loop closes. Next_ closes it
					// directly, and For_ starts an inner loop whose closing leads into this loop's
					// bound variable. Any other token fails.
					int LA350_0 = input.LA(1);

					if ( (LA350_0 == Next_) )
					{
						alt350 = 1;
					}
					else if ( (LA350_0 == For_) )
					{
						alt350 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d350s0 =
							new NoViableAltException("", 147, 0, input, 1);

						throw nvae_d350s0;
					}
					switch (alt350) 
					{
					case 1 :
						// VBAParser.g:4134:9: Next_
						{
							// For a closing such as `Next i`, Next_ is matched here, and the ws
							// and bound_variable_expression after the switch consume `i`.
							Next_353=(IToken)Match(input,Next_,Follow._Next__in_explicit_for_statement10445); 
							if (state.failed) return retval;
							if ( state.backtracking == 0 ) stream_Next_.Add(Next_353);

						}
						break;
					case 2 :
						// VBAParser.g:4136:23: nested_for_statement ws T__414
						{
							// nested_for_statement leads back into explicit_for_statement, so an
							// inner explicit loop consumes its own Next_ and bound variable. Token
							// 414 must then follow before this loop's variable. An inner loop
							// ending `Next j`, then 414, then `i` yields an inner node holding j
							// inside an outer node holding i.
							PushFollow(Follow._nested_for_statement_in_explicit_for_statement10450);
							nested_for_statement356 = nested_for_statement();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 ) stream_nested_for_statement.Add(nested_for_statement356.Tree);
							PushFollow(Follow._ws_in_explicit_for_statement10452);
							ws358 = ws();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 ) stream_ws.Add(ws358.Tree);
							_414357=(IToken)Match(input,414,Follow._414_in_explicit_for_statement10454); 
							if (state.failed) return retval;
							if ( state.backtracking == 0 ) stream__414.Add(_414357);

						}
						break;

					}

					// Both branches meet here: this loop's own bound variable is required
					// whichever way the loop closed.
					PushFollow(Follow._ws_in_explicit_for_statement10458);
					ws359 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_ws.Add(ws359.Tree);
					PushFollow(Follow._bound_variable_expression_in_explicit_for_statement10460);
					bound_variable_expression360 = bound_variable_expression();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_bound_variable_expression.Add(bound_variable_expression360.Tree);
					// AST REWRITE
					// elements:          bound_variable_expression, nested_for_statement, for_clause, eos_statement_block
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels:   
					if ( state.backtracking == 0 ) {
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (CommonTree)retval.Tree : null);
					root_0 = (CommonTree)adaptor.Nil();
					// 4171:15: -> ^( ForStatementNode[EXPLICIT_FOR_STATEMENT] for_clause bound_variable_expression eos_statement_block ( nested_for_statement )? )
					{
						// VBAParser.g:4171:18: ^( ForStatementNode[EXPLICIT_FOR_STATEMENT] for_clause bound_variable_expression eos_statement_block ( nested_for_statement )? )
						{
							CommonTree root_1 = (CommonTree)adaptor.Nil();
							// Children go in the order for_clause, bound_variable_expression,
							// eos_statement_block, so the bound variable comes before the body,
							// unlike source order. The nested loop is appended only when the For_
							// branch ran, giving three or four children.
							root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ForStatementNode(EXPLICIT_FOR_STATEMENT), root_1);
							adaptor.AddChild(root_1, stream_for_clause.NextTree());
							adaptor.AddChild(root_1, stream_bound_variable_expression.NextTree());
							adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());
							// VBAParser.g:4177:40: ( nested_for_statement )?
							if ( stream_nested_for_statement.HasNext )
							{
								adaptor.AddChild(root_1, stream_nested_for_statement.NextTree());

							}
							stream_nested_for_statement.Reset();

							adaptor.AddChild(root_0, root_1);
						}
					}

					retval.Tree = root_0;
					}
				}

				// On success the stop token is the last token of the bound variable expression.
				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{
					retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
				}
			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
				retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

			}
			finally 
			{
				// do for sure before leaving
				if ( !failedOnEntry && state.backtracking > 0 )
				{
					// Records the outcome under IDENTIFIER_STATEMENT_LABEL; nested loops reach
					// this method recursively, each memoizing at its own start index.
					Memoize(input, IDENTIFIER_STATEMENT_LABEL, ruleStart);

				}
			}
			return retval;
		}

		// $ANTLR end "explicit_for_statement"

		// $ANTLR start "nested_for_statement"
		// VBAParser.g:4180:1: nested_for_statement : ( explicit_for_statement | explicit_for_each_statement );
		[GrammarRule("nested_for_statement")]
		private AstParserRuleReturnScope<CommonTree, IToken> nested_for_statement() {
			bool failedOnEntry = state.failed;
			AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
			retval.Start = input.LT(1);
			// save the start index
			int ruleStart = input.Index;

			CommonTree root_0 = null;

			AstParserRuleReturnScope<CommonTree, IToken> explicit_for_statement361 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> explicit_for_each_statement362 = default(AstParserRuleReturnScope<CommonTree, IToken>);

			try 
			{
				// Memo lookup keyed by IMPLICIT_DEFINITION, matching the Memoize call in the
				// finally block.
				if (state.backtracking > 0 && AlreadyParsedRule(input, IMPLICIT_DEFINITION)) 
				{
					return retval;
				}
				// VBAParser.g:4181:3: ( explicit_for_statement | explicit_for_each_statement )
				int alt351 = 2;
				// dfa148 predicts the alternative from lookahead, and the switch maps 1 to
				// explicit_for_statement and 2 to explicit_for_each_statement.
				alt351 = dfa148.Predict(input);
				switch (alt351) 
				{
				case 1 :
					// VBAParser.g:4182:5: explicit_for_statement
					{
						// As in for_statement, the nil root is unwrapped later, so the chosen
						// loop's node passes through unchanged.
						root_0 = (CommonTree)adaptor.Nil();

						PushFollow(Follow._explicit_for_statement_in_nested_for_statement10505);
						explicit_for_statement361 = explicit_for_statement();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) adaptor.AddChild(root_0, explicit_for_statement361.Tree);
					}
					break;
				case 2 :
					// VBAParser.g:4183:6: explicit_for_each_statement
					{
						root_0 = (CommonTree)adaptor.Nil();

						PushFollow(Follow._explicit_for_each_statement_in_nested_for_statement10513);
						explicit_for_each_statement362 = explicit_for_each_statement();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 ) adaptor.AddChild(root_0, explicit_for_each_statement362.Tree);
					}
					break;
				}
				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{
					retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
				}
			}

			catch (RecognitionException re) 
			{
				ReportError(re);
				Recover(input,re);
				// The error node spans Start to the last consumed token, so the enclosing
				// explicit_for_statement still receives a subtree for its optional nested child.
				retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

			}
			finally 
			{
				// do for sure before leaving
				if ( !failedOnEntry && state.backtracking > 0 )
				{
					// Records the outcome at ruleStart under IMPLICIT_DEFINITION for reuse by
					// later speculative passes.
					Memoize(input, IMPLICIT_DEFINITION, ruleStart);

				}
			}
			return retval;
		}

		// $ANTLR end "nested_for_statement"
	}
