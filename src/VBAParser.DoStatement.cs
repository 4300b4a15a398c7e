/*
 * Recognises the three forms of a Do loop (condition after Do, condition after Loop, or no
 * condition) and the While/Until clause that carries the condition, and turns each into a tree
 * node. do_statement picks a form, then calls ws, condition_clause and eos_statement_block in that
 * form's order. condition_clause hands off to while_clause or until_clause by looking at the
 * keyword. Every rule shares the parser's state: while backtracking they build no trees, report
 * failure through state.failed instead of throwing, and memoize where they started so the same
 * attempt at the same position is not re-run.
 */
using System.CodeDom.Compiler;



using Antlr.Runtime;

using Hashtable = System.Collections.Hashtable;



using Antlr.Runtime.Tree;

public partial class VBAParser : Parser
{

	// $ANTLR start "do_statement"
	// VBA.g3l:1401:1: do_statement : ( DO_ ws condition_clause eos_statement_block ws LOOP_ -> ^( DO_ condition_clause eos_statement_block ) | DO_ eos_statement_block ws LOOP_ ws condition_clause -> ^( DO_ eos_statement_block condition_clause ) | DO_ eos_statement_block ws LOOP_ -> ^( DO_ eos_statement_block ) );
	[GrammarRule("do_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> do_statement()
	{
		// gr keeps the failed flag as it was on entry; the finally block memoizes only when the
		// rule started from a clean state.
		bool gr = state.failed;
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		// The token index where this rule began is the key used later by Memoize, and
		// AlreadyParsedRule checks the same position.
		int do_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken DO_1 = null;
		IToken LOOP_4 = null;
		IToken DO_5 = null;
		IToken LOOP_7 = null;
		IToken DO_8 = null;
		IToken LOOP_10 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws2 =null;
		AstParserRuleReturnScope<CommonTree, IToken> condition_clause3 =null;
		AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block6 =null;
		AstParserRuleReturnScope<CommonTree, IToken> ws9 =null;
		AstParserRuleReturnScope<CommonTree, IToken> ws11 =null;
		AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block12 =null;
		AstParserRuleReturnScope<CommonTree, IToken> ws13 =null;
		AstParserRuleReturnScope<CommonTree, IToken> condition_clause14 =null;
		AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block15 =null;
		AstParserRuleReturnScope<CommonTree, IToken> ws16 =null;

		// These streams collect the matched tokens and subtrees in order, and the rewrite below
		// takes them out with NextToken/NextTree. The ws stream is filled but never read, so
		// whitespace never reaches the tree; the Loop_ stream is likewise never read, so only the
		// Do token becomes a node.
		RewriteRuleTokenStream stream_Do_ = new RewriteRuleTokenStream(adaptor,"token Do_");
		RewriteRuleTokenStream stream_Loop_ = new RewriteRuleTokenStream(adaptor,"token Loop_");
		RewriteRuleSubtreeStream stream_eos_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule eos_statement_block");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_condition_clause = new RewriteRuleSubtreeStream(adaptor,"rule condition_clause");
		try
		{
			// While backtracking, a rule already tried at this position under key In_ returns at
			// once with an empty result instead of being parsed again.
			if (state.backtracking > 0 && AlreadyParsedRule(input, In_)) 
			{
				return retval; 
			}
			// VBA.g3l:1402:2: ( DO_ ws condition_clause eos_statement_block ws LOOP_ -> ^( DO_ condition_clause eos_statement_block ) | DO_ eos_statement_block ws LOOP_ ws condition_clause -> ^( DO_ eos_statement_block condition_clause ) | DO_ eos_statement_block ws LOOP_ -> ^( DO_ eos_statement_block ) )
			int alt243=3;
			// Only a Do_ token can begin this rule; any other first token has no viable
			// alternative.
			switch (input.LA(1)) 
			{
			case Do_:
				{
				int LA243_2 = input.LA(2);
				// Alternatives 2 and 3 both begin Do, block, Loop, so one token of lookahead
				// cannot choose among the forms. The syntactic predicates are tried in order, and
				// the first that succeeds decides.
				if ((EvaluatePredicate(synpred241_VBA_fragment)))
				{
					alt243 = 1;
				}
				else if ((EvaluatePredicate(synpred242_VBA_fragment)))
				{
					alt243 = 2;
				}
				else
				{
					// If neither predicate holds, the form without a condition is taken with no
					// further check, so malformed input fails later while that alternative is
					// being matched.
					alt243 = 3;
				}
				}
				break;
			default:
				// Under backtracking a dead end only sets state.failed so the caller can try
				// something else; otherwise the exception is handled by the catch block below.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 152, 0, input, 1);
				throw nvae;
			}
			switch (alt243) 
			{
			case 1:
				// VBA.g3l:1402:4: DO_ ws condition_clause eos_statement_block ws LOOP_
				{
				// Match sets state.failed rather than throwing when backtracking, which is why
				// every step is followed by a failed check that returns early.
				DO_1=(IToken)Match(input,Do_,Follow._Do__in_do_statement10893); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_Do_.Add(DO_1);

				PushFollow(Follow._ws_in_do_statement10895);
				ws2 = ws();
				PopFollow();
				if (state.failed) return retval;
				// Subtrees are collected only when not backtracking, because trees are built only
				// on the real pass.
				if ( (state.backtracking==0) ) stream_ws.Add(ws2.Tree);
				PushFollow(Follow._condition_clause_in_do_statement10897);
				condition_clause3 = condition_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_condition_clause.Add(condition_clause3.Tree);
				PushFollow(Follow._eos_statement_block_in_do_statement10899);
				eos_statement_block6 = eos_statement_block();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_eos_statement_block.Add(eos_statement_block6.Tree);
				PushFollow(Follow._ws_in_do_statement10901);
				ws9 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_ws.Add(ws9.Tree);
				// The Loop keyword must be present but is dropped from the output tree.
				LOOP_4=(IToken)Match(input,Loop_,Follow._Loop__in_do_statement10903); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_Loop_.Add(LOOP_4);

				// AST REWRITE
				// elements:          condition_clause, eos_statement_block
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( (state.backtracking==0) ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				// root_0 starts as a nil list node. For "Do While x > 0 … Loop" it receives one
				// DoStatementNode whose children are the While clause first and then the body.
				root_0 = (CommonTree)adaptor.Nil();
				// 1403:3: -> ^( DO_ condition_clause eos_statement_block )
				{
					// VBA.g3l:1403:6: ^( DO_ condition_clause eos_statement_block )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					// BecomeRoot makes a DoStatementNode built from the Do token the parent of the
					// nil root_1, so the children added next hang beneath it.
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.DoStatementNode(stream_Do_.NextToken()), root_1);
					adaptor.AddChild(root_1, stream_condition_clause.NextTree());
					adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			case 2:
				// VBA.g3l:1404:4: DO_ eos_statement_block ws LOOP_ ws condition_clause
				{
				// Post-test form: the body is parsed first, and the condition follows the Loop
				// keyword.
				DO_5=(IToken)Match(input,Do_,Follow._Do__in_do_statement10934); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_Do_.Add(DO_5);

				PushFollow(Follow._eos_statement_block_in_do_statement10956);
				eos_statement_block12 = eos_statement_block();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_eos_statement_block.Add(eos_statement_block12.Tree);
				PushFollow(Follow._ws_in_do_statement10958);
				ws11 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_ws.Add(ws11.Tree);
				LOOP_7=(IToken)Match(input,Loop_,Follow._Loop__in_do_statement10960); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_Loop_.Add(LOOP_7);

				// The whitespace after Loop is required before the While or Until keyword.
				PushFollow(Follow._ws_in_do_statement10962);
				ws13 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_ws.Add(ws13.Tree);
				PushFollow(Follow._condition_clause_in_do_statement10964);
				condition_clause14 = condition_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_condition_clause.Add(condition_clause14.Tree);
				// AST REWRITE
				// elements:          eos_statement_block, condition_clause
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( (state.backtracking==0) ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1405:3: -> ^( DO_ eos_statement_block condition_clause )
				{
					// VBA.g3l:1405:6: ^( DO_ eos_statement_block condition_clause )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.DoStatementNode(stream_Do_.NextToken()), root_1);
					// Here the body is added before the condition, the reverse of alternative 1.
					// For "Do … Loop Until done" the children are the block and then the Until
					// clause, so consumers can tell a pre-test from a post-test loop by the order
					// of the children.
					adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());
					adaptor.AddChild(root_1, stream_condition_clause.NextTree());
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;
			case 3:
				// VBA.g3l:1406:4: DO_ eos_statement_block ws LOOP_
				{
				// Plain loop with no condition, reached when both predicates failed.
				DO_8=(IToken)Match(input,Do_,Follow._Do__in_do_statement10995); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_Do_.Add(DO_8);

				PushFollow(Follow._eos_statement_block_in_do_statement11017);
				eos_statement_block15 = eos_statement_block();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_eos_statement_block.Add(eos_statement_block15.Tree);
				PushFollow(Follow._ws_in_do_statement11019);
				ws16 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_ws.Add(ws16.Tree);
				LOOP_10=(IToken)Match(input,Loop_,Follow._Loop__in_do_statement11021); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_Loop_.Add(LOOP_10);

				// AST REWRITE
				// elements:          eos_statement_block
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( (state.backtracking==0) ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1407:3: -> ^( DO_ eos_statement_block )
				{
					// VBA.g3l:1407:6: ^( DO_ eos_statement_block )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.DoStatementNode(stream_Do_.NextToken()), root_1);
					// The resulting DoStatementNode has only one child, the body, and its missing
					// condition marks an unconditional loop.
					adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}
				break;

			}
			// Stop is the last token consumed, so the range from Start to Stop covers the whole
			// statement.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				// RulePostProcessing collapses the nil root, so the DoStatementNode itself becomes
				// the returned tree, and SetTokenBoundaries records the token range it spans.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}

		}
		catch (RecognitionException re)
		{
			// On a recognition error the error is reported, Recover skips tokens to resynchronise,
			// and an error node covering Start through the last consumed token is returned in
			// place of a tree, so the caller gets no exception.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			// The result is memoized only while backtracking and only if the rule was entered
			// without an earlier failure.
			if (!gr && state.backtracking > 0) 
			{
				Memoize(input, In_, do_statement_StartIndex); 
			}
		}
		return retval;
	}
	// $ANTLR end "do_statement"


	// $ANTLR start "condition_clause"
	// VBA.g3l:1409:1: condition_clause : ( while_clause | until_clause );
	[GrammarRule("condition_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> condition_clause()
	{
		// Chooses between a While and an Until condition from a single token of lookahead and
		// returns that clause's tree unchanged, with no extra node of its own.
		bool gr = state.failed;
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int condition_clause_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> while_clause17 =null;
		AstParserRuleReturnScope<CommonTree, IToken> until_clause18 =null;


		try
		{
			// Memoization for this rule uses the key Input_, which must match the one passed to
			// Memoize below.
			if (state.backtracking > 0 && AlreadyParsedRule(input, Input_)) 
			{
				return retval; 
			}
			// VBA.g3l:1410:2: ( while_clause | until_clause )
			int alt244=2;
			// The keyword alone decides the branch: While_ gives alternative 1 and Until_ gives
			// alternative 2, with no predicates needed.
			switch (input.LA(1)) 
			{
			case While_:
				{
				alt244 = 1;
				}
				break;
			case Until_:
				{
				alt244 = 2;
				}
				break;
			default:
				// Any other token makes the condition invalid: it fails silently while
				// backtracking and otherwise raises NoViableAltException for the catch block.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 153, 0, input, 1);
				throw nvae;
			}
			switch (alt244) 
			{
			case 1:
				// VBA.g3l:1411:3: while_clause
				{
				// No rewrite here: the child clause's tree is added to a nil root, and
				// post-processing unwraps it into the clause node itself.
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._while_clause_in_condition_clause11059);
				while_clause17 = while_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				adaptor.AddChild(root_0, while_clause17.Tree);

				}
				break;
			case 2:
				// VBA.g3l:1413:3: until_clause
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._until_clause_in_condition_clause11067);
				until_clause18 = until_clause();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				adaptor.AddChild(root_0, until_clause18.Tree);

				}
				break;

			}
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				// Because root_0 holds exactly one child, the returned tree is the While or Until
				// node, not a wrapper.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}

		}
		catch (RecognitionException re)
		{
			// A failure produces an error node spanning the tokens consumed so far, and
			// do_statement then adds it as its condition child.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			if (!gr && state.backtracking > 0) 
			{
				// Memoized under Input_ at the starting index so that a repeat attempt during
				// backtracking is skipped.
				Memoize(input, Input_, condition_clause_StartIndex); 
			}
		}
		return retval;
	}
	// $ANTLR end "condition_clause"


	// $ANTLR start "while_clause"
	// VBA.g3l:1415:1: while_clause : WHILE_ ws boolean_expression -> ^( WHILE_ boolean_expression ) ;
	[GrammarRule("while_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> while_clause()
	{
		// Parses the While keyword, required whitespace and a boolean expression, and keeps only
		// the keyword and the expression in the tree.
		bool gr = state.failed;
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int while_clause_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken WHILE_19 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws20 =null;
		AstParserRuleReturnScope<CommonTree, IToken> boolean_expression21 =null;

		RewriteRuleTokenStream stream_While_ = new RewriteRuleTokenStream(adaptor,"token While_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_boolean_expression = new RewriteRuleSubtreeStream(adaptor,"rule boolean_expression");
		try
		{
			// Inputb_ is this rule's memoization key and is also used by the finally block.
			if (state.backtracking > 0 && AlreadyParsedRule(input, Inputb_)) 
			{
				return retval; 
			}
			// VBA.g3l:1416:2: ( WHILE_ ws boolean_expression -> ^( WHILE_ boolean_expression ) )
			// VBA.g3l:1416:4: WHILE_ ws boolean_expression
			{
			// The While keyword must come first; condition_clause has already checked this token,
			// so when called from there the match only consumes it.
			WHILE_19=(IToken)Match(input,While_,Follow._While__in_while_clause11084); if (state.failed) return retval; 
			if ( (state.backtracking==0) ) stream_While_.Add(WHILE_19);

			PushFollow(Follow._ws_in_while_clause11086);
			ws20 = ws();
			PopFollow();
			if (state.failed) return retval;
			// The whitespace subtree is collected but not used in the rewrite, so it is dropped.
			if ( (state.backtracking==0) ) stream_ws.Add(ws20.Tree);
			PushFollow(Follow._boolean_expression_in_while_clause11088);
			boolean_expression21 = boolean_expression();
			PopFollow();
			if (state.failed) return retval;
			if ( (state.backtracking==0) ) stream_boolean_expression.Add(boolean_expression21.Tree);
			// AST REWRITE
			// elements:          boolean_expression
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if ( (state.backtracking==0) ) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			// Builds a DoConditionClauseStatementNode from the While token with the expression as
			// its only child. For "While x > 0" that is a node on While with the tree of x > 0
			// beneath it.
			root_0 = (CommonTree)adaptor.Nil();
			// 1417:3: -> ^( WHILE_ boolean_expression )
			{
				// VBA.g3l:1417:6: ^( WHILE_ boolean_expression )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// The node is created from the While token itself, so its token type is all that
				// tells it apart from an Until clause, which uses the same node class.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.DoConditionClauseStatementNode(stream_While_.NextToken()), root_1);
				adaptor.AddChild(root_1, stream_boolean_expression.NextTree());
				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				// Post-processing unwraps the nil root so the condition node itself is returned,
				// and its token range runs from While to the end of the expression.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}

		}
		catch (RecognitionException re)
		{
			// Errors are reported and recovered from here, and an error node is returned in place
			// of the condition.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			if (!gr && state.backtracking > 0) 
			{
				Memoize(input, Inputb_, while_clause_StartIndex); 
			}
		}
		return retval;
	}
	// $ANTLR end "while_clause"


	// $ANTLR start "until_clause"
	// VBA.g3l:1419:1: until_clause : UNTIL_ ws boolean_expression -> ^( UNTIL_ boolean_expression ) ;
	[GrammarRule("until_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> until_clause()
	{
		// Mirrors while_clause for the Until keyword: it matches Until, required whitespace and a
		// boolean expression, then keeps the keyword and the expression.
		bool gr = state.failed;
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int until_clause_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken UNTIL_22 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws23 =null;
		AstParserRuleReturnScope<CommonTree, IToken> boolean_expression24 =null;

		RewriteRuleTokenStream stream_Until_ = new RewriteRuleTokenStream(adaptor,"token Until_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_boolean_expression = new RewriteRuleSubtreeStream(adaptor,"rule boolean_expression");
		try
		{
			// Int_ is the memoization key for this rule, checked here and written in the finally
			// block.
			if (state.backtracking > 0 && AlreadyParsedRule(input, Int_)) 
			{
				return retval; 
			}
			// VBA.g3l:1420:2: ( UNTIL_ ws boolean_expression -> ^( UNTIL_ boolean_expression ) )
			// VBA.g3l:1420:4: UNTIL_ ws boolean_expression
			{
			UNTIL_22=(IToken)Match(input,Until_,Follow._Until__in_until_clause11118); if (state.failed) return retval; 
			if ( (state.backtracking==0) ) stream_Until_.Add(UNTIL_22);

			PushFollow(Follow._ws_in_until_clause11120);
			ws23 = ws();
			PopFollow();
			if (state.failed) return retval;
			if ( (state.backtracking==0) ) stream_ws.Add(ws23.Tree);
			PushFollow(Follow._boolean_expression_in_until_clause11122);
			boolean_expression24 = boolean_expression();
			PopFollow();
			if (state.failed) return retval;
			if ( (state.backtracking==0) ) stream_boolean_expression.Add(boolean_expression24.Tree);
			// AST REWRITE
			// elements:          boolean_expression
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if ( (state.backtracking==0) ) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			// The shape is the same as in while_clause: a single condition node with the
			// expression as its only child.
			root_0 = (CommonTree)adaptor.Nil();
			// 1421:3: -> ^( UNTIL_ boolean_expression )
			{
				// VBA.g3l:1421:6: ^( UNTIL_ boolean_expression )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// Same node class as the While clause, built from the Until token, so code reading
				// the tree must check the token type to know whether the loop runs while the
				// condition is true or until it becomes true.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.DoConditionClauseStatementNode(stream_Until_.NextToken()), root_1);
				adaptor.AddChild(root_1, stream_boolean_expression.NextTree());
				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				// The returned tree is the Until node itself, covering the tokens from Until
				// through the end of the expression.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// On error, recovery skips tokens and an error node stands in for the Until clause in
			// the enclosing loop.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			if (!gr && state.backtracking > 0) 
			{
				// The start position is recorded under Int_ only for backtracking passes that
				// began unfailed.
				Memoize(input, Int_, until_clause_StartIndex); 
			}
		}
		return retval;
	}
	// $ANTLR end "until_clause"


}
