/*
 * Parses VBA-style expressions with two ANTLR parser rules that turn runs of minus signs and
 * chains of plus and minus into syntax trees. unary_minus_factor counts the leading minus signs:
 * an odd count wraps the factor in a UnaryMinusOperatorNode, and an even count returns the factor
 * unchanged. additive_term parses a modulo_term, then on each binary '+' or '-' builds a new
 * operator node whose left child is the tree built so far, so chains nest to the left. Both rules
 * share the parser's backtracking state. Trees are built only when not speculating, and results
 * are memoized under rule indexes 292 and 293 for reuse during backtracking.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Collections;
using Antlr.Runtime;
using IList 		= System.Collections.IList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using TreeNodeStream = Antlr.Runtime.Tree.ITreeNodeStream;
using Antlr.Runtime;
using ArrayList = System.Collections.Generic.List<object>;

using Antlr.Runtime.Tree;

public partial class VBAParser : Parser {

	// $ANTLR start "unary_minus_factor"
	[GrammarRule("unary_minus_factor")]
	private AstParserRuleReturnScope<CommonTree, IToken> unary_minus_factor() {
		// Holds the failed flag as it was on entry; the finally block memoizes only when that flag
		// was clear.
		bool retrieval = state.failed;
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		// Token index where this rule started, used as the memo key so a later speculative attempt
		// at the same position can skip reparsing.
		int unary_minus_factor_StartIndex = input.Index;

		CommonTree root_0 = null;

		IToken char_literal325 = null;
		IToken char_literal327 = null;
		IToken char_literal331 = null;
		IToken char_literal328 = null;
		IToken char_literal329 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws323 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws332 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws333 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> factor330 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws326 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws327 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> factor334 = default(AstParserRuleReturnScope<CommonTree,IToken>);

		// These streams collect matched tokens and subtrees for the rewrite; they are filled only
		// when backtracking is zero, so speculative passes build nothing.
		var stream_T__415 =new RewriteRuleTokenStream(adaptor,"token 415");
		var stream_ws =new RewriteRuleSubtreeStream(adaptor,"rule ws");
		var stream_factor =new RewriteRuleSubtreeStream(adaptor,"rule factor");
		try {
			// During speculation, a rule already tried at this index returns at once, and
			// AlreadyParsedRule moves the input past the remembered result or marks failure.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 292) ) 
			{
				return retval;
			}

			// ( '-' ws ( '-' ws '-' ws )* factor -> ^( UNARYMINUSOPERATOR factor ) ) | ( ( '-' ws '-' ws )+ factor -> factor )
			int alt104=2;
			// The DFA looks ahead to choose the branch, which in effect decides whether the run of
			// '-' tokens is odd (1) or even (2).
			alt104 = dfa247.Predict(input);
			switch (alt104) 
			{
			case 1 :
				// '-' ws ( '-' ws '-' ws )* factor
				{
				// Odd branch: one leading '-' followed by zero or more pairs; for example, "- - -
				// x" takes one minus here and one pair in the loop.
				char_literal325 = (IToken)Match(input,415,Follow._415_in_unary_minus_factor17747); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_T__415.Add(char_literal325);

				PushFollow(Follow._ws_in_unary_minus_factor17749);
				ws323 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_ws.Add(ws323.Tree);

				// ( '-' ws '-' ws )*
				while (true) 
				{
					// Each pass consumes two minus signs, so the total count stays odd; the loop
					// ends when dfa245 no longer predicts another pair.
					int alt98 = 2;
					alt98 = dfa245.Predict(input);
					if ( alt98 != 1 ) break;

					char_literal327 = (IToken)Match(input,415,Follow._415_in_unary_minus_factor17752); if (state.failed) return retval; 
					if ( (state.backtracking==0) ) stream_T__415.Add(char_literal327);

					PushFollow(Follow._ws_in_unary_minus_factor17754);
					ws332 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) ) stream_ws.Add(ws332.Tree);

					char_literal331 = (IToken)Match(input,415,Follow._415_in_unary_minus_factor17756); if (state.failed) return retval; 
					if ( (state.backtracking==0) ) stream_T__415.Add(char_literal331);

					PushFollow(Follow._ws_in_unary_minus_factor17758);
					ws333 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) ) stream_ws.Add(ws333.Tree);
				}

				// The operand after the minus run, for example x in "- - - x".
				PushFollow(Follow._factor_in_unary_minus_factor17762);
				factor330 = factor();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_factor.Add(factor330.Tree);
				// AST REWRITE
				if ( (state.backtracking==0) ) {
				// retval.Tree is reset to the empty root before rebuilding.
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? retval.Tree : null));

				// A nil root acts as a list holder; RulePostProcessing later collapses it to its
				// single child.
				root_0 = (CommonTree)adaptor.Nil();
				// -> ^( UNARYMINUSOPERATOR factor )
				{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					// NextToken returns the first collected '-', so the node carries the leading
					// minus token for positions and error reporting.
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.UnaryMinusOperatorNode(stream_T__415.NextToken()) , root_1);
					adaptor.AddChild(root_1, stream_factor.NextTree());
					adaptor.AddChild(root_0, root_1);
				}

				retval.Tree = root_0;
				}
				}
				break;
			// Even branch: the minus signs cancel, so "- - x" yields just the tree for x.
			case 2 :
				// ( '-' ws '-' ws )+ factor
				{
				// Counts the minus pairs consumed; the loop must run at least once, because zero
				// pairs would mean no minus at all.
				int cnt99 = 0;
				while (true) 
				{
					int alt99 = 2;
					int LA99_0 = input.LA(1);
					if ( (LA99_0 == T__415) )
					{
						// A '-' alone is not enough; the syntactic predicate checks that another
						// pair really follows, so a binary minus or the factor is not swallowed.
						if ( (EvaluatePredicate(synpred396_VBA_fragment)) )
						{
							alt99 = 1;
						}
					}

					if ( alt99 != 1 )
					{
						// With at least one pair already matched, stopping here is the normal
						// exit.
						if ( cnt99 >= 1 ) break;
						// While speculating, failure is signalled through the flag instead of an
						// exception so the caller can try another path cheaply.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						EarlyExitException eee = new EarlyExitException(246, input);
						throw eee;
					}

					char_literal328 = (IToken)Match(input,415,Follow._415_in_unary_minus_factor17784); if (state.failed) return retval; 
					if ( (state.backtracking==0) ) stream_T__415.Add(char_literal328);

					PushFollow(Follow._ws_in_unary_minus_factor17786);
					ws326 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) ) stream_ws.Add(ws326.Tree);

					char_literal329 = (IToken)Match(input,415,Follow._415_in_unary_minus_factor17788); if (state.failed) return retval; 
					if ( (state.backtracking==0) ) stream_T__415.Add(char_literal329);

					PushFollow(Follow._ws_in_unary_minus_factor17790);
					ws327 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) ) stream_ws.Add(ws327.Tree);

					cnt99++;
				}

				// After an even number of '-' tokens, the factor itself becomes the result.
				PushFollow(Follow._factor_in_unary_minus_factor17794);
				factor334 = factor();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking==0) ) stream_factor.Add(factor334.Tree);
				// AST REWRITE
				if ( (state.backtracking==0) ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? retval.Tree : null));

				root_0 = (CommonTree)adaptor.Nil();
				// -> factor
				{
					// Rewrite keeps only the factor subtree; the minus tokens and ws trees are
					// dropped.
					adaptor.AddChild(root_0, stream_factor.NextTree());
				}

				retval.Tree = root_0;
				}
				}
				break;

			}
			// LT(-1) is the last token consumed, so Start through Stop spans the whole matched
			// text.
			retval.Stop = input.LT(-1);

			// Final tree shaping and token boundaries are set only for real parses, because
			// speculative passes built no tree.
			if ( (state.backtracking==0) )
			{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException re) {
			// On a syntax error the rule reports it, resynchronizes the input, and returns an
			// error node covering the tokens it consumed, so the caller still gets a tree.
			ReportError(re);
			Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally {
			// Records success or failure at the start index for later speculative calls, but only
			// while backtracking and only if the entry state was not already failed.
			if ( state.backtracking > 0 && !retrieval ) 
			{
				Memoize(input, 292, unary_minus_factor_StartIndex);
			}

		}
		return retval;
	}
	// $ANTLR end "unary_minus_factor"

	// $ANTLR start "additive_term"
	// additive_term : modulo_term ( ( ws '+' ws modulo_term -> ^( ADDITIONOPERATOR $additive_term $b) ) | ( ws '-' ws modulo_term -> ^( SUBTRACTIONOPERATOR $additive_term $b) ) )* ;
	[GrammarRule("additive_term")]
	private AstParserRuleReturnScope<CommonTree, IToken> additive_term() {
		// Same entry-failure snapshot used by the memoization in the finally block.
		bool retrieval = state.failed;
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int additive_term_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken char_literal339 = default(IToken);
		IToken char_literal343 = default(IToken);
		AstParserRuleReturnScope<CommonTree,IToken> ws338 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> modulo_term336 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws340 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> modulo_term342 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws344 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws345 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> modulo_term346 = default(AstParserRuleReturnScope<CommonTree,IToken>);

		var stream_T__413=new RewriteRuleTokenStream(adaptor,"token 413");
		var stream_T__415=new RewriteRuleTokenStream(adaptor,"token 415");
		var stream_modulo_term=new RewriteRuleSubtreeStream(adaptor,"rule modulo_term");
		var stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try {
			// Memo lookup under this rule's index, 293, so repeated speculation over long sums
			// does not reparse.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 293) ) 
			{
				return retval;
			}
			// The first operand; for "a + b - c" this parses a.
			PushFollow(Follow._modulo_term_in_additive_term17820);
			modulo_term336 = modulo_term();
			PopFollow();
			if (state.failed) return retval;
			if ( (state.backtracking==0) ) stream_modulo_term.Add(modulo_term336.Tree);
			// AST REWRITE
			if ( (state.backtracking==0) ) {
			// With no operator seen yet, the accumulated tree is simply the first modulo_term.
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_a = new RewriteRuleSubtreeStream(adaptor, "rule a", modulo_term336!=null ? modulo_term336.Tree : null);
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? retval.Tree : null));

			root_0 = (CommonTree)adaptor.Nil();
			// -> modulo_term
			{
				// Rewrite to just that operand, so a lone term passes through with no operator
				// node.
				adaptor.AddChild(root_0, stream_a.NextTree());
			}

			retval.Tree = root_0;
			}
			// ( ( ws '+' ws modulo_term -> ^( ADDITIONOPERATOR $additive_term $b) ) | ( ws '-' ws modulo_term -> ^( SUBTRACTIONOPERATOR $additive_term $b) ) )*
			bool more105 = true;
			// Each pass turns the accumulated tree into the left child of a new operator, which
			// gives left associativity.
			while (more105) 
			{
				int alt105=3;
				// The DFA predicts '+' (1), '-' (2), or the end of the chain (3). This is also
				// where a binary '-' here is told apart from the unary minus handled by
				// unary_minus_factor.
				alt105 = dfa248.Predict(input);
				switch (alt105) 
				{
				case 1 :
					// ws '+' ws modulo_term
					{
					PushFollow(Follow._ws_in_additive_term17835);
					ws338 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) ) stream_ws.Add(ws338.Tree);
					char_literal339 = (IToken)Match(input,413,Follow._413_in_additive_term17837); if (state.failed) return retval; 
					if ( (state.backtracking==0) ) stream_T__413.Add(char_literal339);

					PushFollow(Follow._ws_in_additive_term17839);
					ws340 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) ) stream_ws.Add(ws340.Tree);
					PushFollow(Follow._modulo_term_in_additive_term17843);
					modulo_term342 = modulo_term();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) ) stream_modulo_term.Add(modulo_term342.Tree);
					// AST REWRITE
					if ( (state.backtracking==0) ) {
					// The old root must be stored in retval.Tree before root_0 is replaced,
					// because stream_retval below wraps that tree as the left operand.
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(adaptor, "rule b", modulo_term342!=null ? modulo_term342.Tree : null);
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? retval.Tree : null));

					root_0 = (CommonTree)adaptor.Nil();
					// -> ^( ADDITIONOPERATOR $additive_term $b)
					{
						CommonTree root_1 = (CommonTree)adaptor.Nil();
						// Each pass adds one '+' token and takes one back out, so the node gets
						// the token matched in this iteration.
						root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.AdditionOperatorNode(stream_T__413.NextToken()) , root_1);
						// Left child is everything parsed so far; for "a + b - c", the first pass
						// gives ^(ADD a b).
						adaptor.AddChild(root_1, stream_retval.NextTree());
						adaptor.AddChild(root_1, stream_b.NextTree());
						adaptor.AddChild(root_0, root_1);
					}

					retval.Tree = root_0;
					}
					}
					break;
				// Binary minus, handled like '+' except for the node type.
				case 2 :
					// ws '-' ws modulo_term
					{
					PushFollow(Follow._ws_in_additive_term17874);
					ws344 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) ) stream_ws.Add(ws344.Tree);
					char_literal343 = (IToken)Match(input,415,Follow._415_in_additive_term17876); if (state.failed) return retval; 
					if ( (state.backtracking==0) ) stream_T__415.Add(char_literal343);

					PushFollow(Follow._ws_in_additive_term17878);
					ws345 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) ) stream_ws.Add(ws345.Tree);
					PushFollow(Follow._modulo_term_in_additive_term17882);
					modulo_term346 = modulo_term();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) ) stream_modulo_term.Add(modulo_term346.Tree);
					// AST REWRITE
					if ( (state.backtracking==0) ) {
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(adaptor, "rule b", modulo_term346!=null ? modulo_term346.Tree : null);
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? retval.Tree : null));

					root_0 = (CommonTree)adaptor.Nil();
					// -> ^( SUBTRACTIONOPERATOR $additive_term $b)
					{
						CommonTree root_1 = (CommonTree)adaptor.Nil();
						root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.SubtractionOperatorNode(stream_T__415.NextToken()) , root_1);
						// Continuing the example, "- c" wraps the previous tree: ^(SUB ^(ADD a b)
						// c).
						adaptor.AddChild(root_1, stream_retval.NextTree());
						adaptor.AddChild(root_1, stream_b.NextTree());
						adaptor.AddChild(root_0, root_1);
					}

					retval.Tree = root_0;
					}
					}
					break;

				default:
					// No further operator is predicted, so the chain ends and the accumulated tree
					// is the result.
					more105 = false;
					break;
				}
			}

			// Stop marks the last consumed token, usually the end of the final modulo_term.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException re) {
			// Same recovery as unary_minus_factor: report the error, resynchronize, and return an
			// error node from the rule start to the last consumed token.
			ReportError(re);
			Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally {
			// Memoizes this rule's outcome at its start index only during speculation and only
			// when the entry state was not already failed.
			if ( state.backtracking > 0 && !retrieval ) 
			{
				Memoize(input, 293, additive_term_StartIndex);
			}

		}
		return retval;
	}
	// $ANTLR end "additive_term"

}
