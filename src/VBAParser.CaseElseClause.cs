/*
 * Reads the keyword Case, whitespace, the keyword Else and a statement block, then rewrites them
 * into one CaseElseClauseNode whose only child is the block's tree. Tokens and subtrees go into
 * the rewrite streams only when not backtracking, so a speculative attempt builds no tree. While
 * backtracking, the outcome is memoized under rule index 181 at the start position, and a repeated
 * attempt there returns at once. A recognition error is reported and recovered from, and the rule
 * returns an error node in place of the clause.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using ParserRuleReturnScope = Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>;
public partial class VBAParser : Parser
{
	#region Rules
	// $ANTLR start "case_else_clause"
	// VBAParser.g:1601:1: case_else_clause : 'Case' ws 'Else' eos_statement_block -> ^( CASE_ELSE_CLAUSE eos_statement_block ) ;
	[GrammarRule("case_else_clause")]
	private AstParserRuleReturnScope<CommonTree,IToken> case_else_clause()
	{
		// Captures the failure flag on entry; the finally block memoizes only if the rule was
		// entered without a pending failure.
		bool failed = state.failed;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
		retval.Start = input.LT(1);
		// The start index is the memo key, so the result is recorded against where the clause
		// began, not where it ended.
		int case_else_clause_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken string_literal512 = null;
		IToken string_literal515 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws511 = default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> eos_statement_block516 = default(AstParserRuleReturnScope<CommonTree,IToken>);

		CommonTree string_literal512_tree=null;
		CommonTree string_literal515_tree=null;
		RewriteRuleTokenStream stream_Case_ = new RewriteRuleTokenStream(adaptor,"token Case_");
		RewriteRuleTokenStream stream_Else_ = new RewriteRuleTokenStream(adaptor,"token Else_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_eos_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule eos_statement_block");
		try { DebugEnterRule(GrammarFileName, "case_else_clause");
		DebugLocation(1601, 1);
		try
		{
			// A memo hit skips the whole rule and returns a retval with no tree, which is enough
			// because no tree is wanted while backtracking.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 181) ) { return retval; }

			// VBAParser.g:1602:3: ( 'Case' ws 'Else' eos_statement_block -> ^( CASE_ELSE_CLAUSE eos_statement_block ) )
			DebugEnterAlt(1);
			// VBAParser.g:1603:3: 'Case' ws 'Else' eos_statement_block
			{
			DebugLocation(1603, 3);
			// While backtracking, a mismatch sets state.failed instead of throwing, so each step
			// checks the flag and returns immediately.
			string_literal512=(IToken)Match(input,Case_,Follow._Case__in_case_else_clause11938); if (state.failed) return retval; 
			if ( state.backtracking == 0 ) stream_Case_.Add(string_literal512);

			DebugLocation(1603, 10);
			PushFollow(Follow._ws_in_case_else_clause11940);
			ws511 = ws();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) stream_ws.Add(ws511.Tree);
			DebugLocation(1603, 13);
			string_literal515=(IToken)Match(input,Else_,Follow._Else__in_case_else_clause11942); if (state.failed) return retval; 
			if ( state.backtracking == 0 ) stream_Else_.Add(string_literal515);

			DebugLocation(1603, 20);
			PushFollow(Follow._eos_statement_block_in_case_else_clause11944);
			eos_statement_block516 = eos_statement_block();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) stream_eos_statement_block.Add(eos_statement_block516.Tree);


			{
			// AST REWRITE
			// elements:          eos_statement_block
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if ( state.backtracking == 0 ) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1604:5: -> ^( CASE_ELSE_CLAUSE eos_statement_block )
			{
				// VBAParser.g:1605:7: ^( CASE_ELSE_CLAUSE eos_statement_block )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// The Case token becomes the node's token, so the node takes its text and position
				// from Case; the whitespace and Else are dropped from the tree.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.CaseElseClauseNode(stream_Case_.NextToken()), root_1);

				// The statement block becomes the node's single child.
				adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;}
			}

			}

			// Stop is the last consumed token; with Start it bounds the tree's source span.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// Post-processing collapses the nil root around its single child, so the returned tree
			// is the CaseElseClauseNode itself.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
		}

		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// The error node spans from the clause's first token through the last token consumed
			// before recovery.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
			// Memoizes only under backtracking, matching the lookup condition above.
			if ( !failed && state.backtracking > 0 ) { Memoize(input, 181, case_else_clause_StartIndex); }
		}
		DebugLocation(1609, 1);
		} finally { DebugExitRule(GrammarFileName, "case_else_clause"); }
		return retval;

	}
	// $ANTLR end "case_else_clause"

	#endregion Rules

}
