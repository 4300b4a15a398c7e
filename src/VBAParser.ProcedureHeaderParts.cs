/*
 * Recognizes the parts of a procedure declaration line. Each rule chooses an alternative from the
 * next one or two token types, matches the tokens, and builds a small tree. lhs_mode and
 * procedure_scope emit mode and scope nodes holding constants, while procedure_tail and the name
 * rules wrap the trees returned by eol, rem_statement_eol, identifier and typed_name. Every rule
 * follows the same sequence: record the start token and index, consult the memo when backtracking,
 * pick and match an alternative, then post-process the tree and stamp its token range. While
 * backtracking, a rule only sets state.failed, builds no tree and stores its outcome under its own
 * memo index. Outside backtracking, a mismatch throws, is reported and recovered, and an error
 * node replaces the tree.
 */
  using System;
  using System.Collections.Generic;

  using Antlr.Runtime;
  using Antlr.Runtime.Tree;
  using Stack = System.Collections.Stack;

using VBAEngine.Compiler.Model;
using VBAEngine.Compiler.Model.Node;




public partial class VBAParser : Parser
{
	/// <summary>
	/// Reads one Let or Set keyword and returns a single LHSModeNode carrying PROPERTY_LET or
	/// PROPERTY_SET; any other first token is a no-viable-alternative error.
	/// </summary>
	[GrammarRule("lhs_mode")]
	private AstParserRuleReturnScope<CommonTree, IToken> lhs_mode()
	{
		// Holds whether the parser had already failed on entry; the finally block memoizes only
		// when this is false, so a failure inherited from earlier is never recorded as this rule's
		// result at this position.
		bool lhs_mode_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// Start is the first token the rule looks at; it anchors both the tree's token range and
		// the span of an error node.
		retval.Start = input.LT(1);
		// Stream position on entry, used as the memo key for this rule.
		int lhs_mode_StartIndex_his = input.Index;

		CommonTree root_0 = null;

		IToken Let_60 = null;
		IToken Set_61 = null;

		RewriteRuleTokenStream stream_Let_ = new RewriteRuleTokenStream(adaptor, "token Let_");
		RewriteRuleTokenStream stream_Set_ = new RewriteRuleTokenStream(adaptor, "token Set_");
		try {
			// During speculative parsing, a result already memoized for rule 98 at this position
			// is reused: the lookup moves the input past the earlier match or marks failure, and
			// the rule returns at once without building anything.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 98)) 
			{
				return retval;
			}
			int alt94 = 2;
			try { DebugEnterDecision(94, false);
			// One token of lookahead decides the alternative; nothing is consumed until Match.
			int LA94_0 = input.LA(1);

			if ((LA94_0 == Let_))
			{
				alt94 = 1;
			}
			else if ((LA94_0 == Set_))
			{
				alt94 = 2;
			}
			else
			{
				// While backtracking, a mismatch only flags failure so the enclosing prediction
				// can try another path; otherwise the exception is thrown and handled by the catch
				// block below.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 94, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(94); }
			switch (alt94)
			{
			case 1:
				DebugEnterAlt(1);
				{
				Let_60=(IToken)Match(input,Let_,Follow._Let__in_lhs_mode7355); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_Let_.Add(Let_60);

				// Trees are built only outside backtracking; the nil root with one child is
				// collapsed to that child by RulePostProcessing, so the rule's tree is the
				// LHSModeNode itself.
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (CommonTree)retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				{
					adaptor.AddChild(root_0, new LHSModeNode(PROPERTY_LET));
				}

				retval.Tree = root_0;
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				{
				Set_61=(IToken)Match(input,Set_,Follow._Set__in_lhs_mode7369); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_Set_.Add(Set_61);

				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (CommonTree)retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				{
					adaptor.AddChild(root_0, new LHSModeNode(PROPERTY_SET));
				}

				retval.Tree = root_0;
				}

				}
				break;

			}
			// Stop is the last consumed token; together with Start it gives the token range
			// stamped on the tree.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
		catch (RecognitionException re) 
		{
			// Error path: report the error, resynchronize the input and return an error node
			// spanning Start to the last consumed token, so the caller still receives a tree.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally 
		{
			// Records this attempt's success or failure at the start index so that later
			// backtracking at the same position skips re-parsing.
			if ( !lhs_mode_StartIndex && state.backtracking > 0 ) { Memoize(input, 98, lhs_mode_StartIndex_his); }
		}
		return retval;
	}


	/// <summary>
	/// Ends a procedure line. A LineEnd or EolComment token leads to eol(), while a T__418 token is
	/// matched and followed by rem_statement_eol(). The called rule's tree becomes this rule's only
	/// child, and the T__418 token itself is not added to the tree.
	/// </summary>
	[GrammarRule("procedure_tail")]
	private AstParserRuleReturnScope<CommonTree, IToken> procedure_tail()
	{
		bool procedure_tail_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int procedure_tail_StartIndex_his = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> eol62 = null;
		AstParserRuleReturnScope<CommonTree, IToken> rem_statement_eol63 = null;

		try {
			// Same memo check as the other rules, keyed by rule index 99.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 99)) 
			{
				return retval;
			}
			int alt42 = 2;
			try { DebugEnterDecision(95, false);
			int LA42_0 = input.LA(1);

			if ((LA42_0 == LineEnd || LA42_0 == EolComment))
			{
				alt42 = 1;
			}
			else if ((LA42_0 == T__418))
			{
				alt42 = 2;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 95, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(95); }
			switch (alt42)
			{
			case 1:
				DebugEnterAlt(1);
				{
				root_0 = (CommonTree)adaptor.Nil();


				DebugLocation(92, 17);
				PushFollow(Follow._eol_in_procedure_tail7398);
				eol62 = eol();
				PopFollow();
				// A failed sub-rule while backtracking aborts here, before its tree could be
				// attached.
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				adaptor.AddChild(root_0, eol62.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				{
				root_0 = (CommonTree)adaptor.Nil();


				DebugLocation(93, 4);
				Match(input,T__418,Follow._418_in_procedure_tail7406); if (state.failed) return retval;

				DebugLocation(93, 16);
				PushFollow(Follow._rem_statement_eol_in_procedure_tail7409);
				rem_statement_eol63 = rem_statement_eol();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				adaptor.AddChild(root_0, rem_statement_eol63.Tree);

				}
				break;

			}
			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally 
		{
			if ( !procedure_tail_StartIndex && state.backtracking > 0 ) { Memoize(input, 99, procedure_tail_StartIndex_his); }
		}
		return retval;
	}


	/// <summary>
	/// Maps the scope keyword to a ProcedureScopeNode. Private gives PRIVATE and Friend gives
	/// FRIEND. Global, Public, or no scope keyword at all give PUBLIC.
	/// </summary>
	[GrammarRule("procedure_scope")]
	private AstParserRuleReturnScope<CommonTree, IToken> procedure_scope()
	{
		bool procedure_scope_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int procedure_scope_StartIndex_his = input.Index;

		CommonTree root_0 = null;

		IToken Private_64 = null;
		IToken Friend_65 = null;
		IToken Global_66 = null;
		IToken Public_67 = null;

		RewriteRuleTokenStream stream_Private_ = new RewriteRuleTokenStream(adaptor, "token Private_");
		RewriteRuleTokenStream stream_Friend_ = new RewriteRuleTokenStream(adaptor, "token Friend_");
		RewriteRuleTokenStream stream_Global_ = new RewriteRuleTokenStream(adaptor, "token Global_");
		RewriteRuleTokenStream stream_Public_ = new RewriteRuleTokenStream(adaptor, "token Public_");
		try {
			if (state.backtracking > 0 && AlreadyParsedRule(input, 100)) 
			{
				return retval;
			}
			int alt45 = 3;
			try { DebugEnterDecision(97, false);
			// The third alternative is also predicted for tokens that may follow an absent scope
			// keyword, such as Static_ and LineContinuation, so a declaration with no scope
			// keyword still parses.
			switch (input.LA(1))
			{
			case Private_:
				{
				alt45 = 1;
				}
				break;
			case Friend_:
				{
				alt45 = 2;
				}
				break;
			case 137:
			case Global_:
			case LineContinuation:
			case 278:
			case Public_:
			case Static_:
			case 335:
			case 400:
				{
				alt45 = 3;
				}
				break;
			default:
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 97, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			} finally { DebugExitDecision(97); }
			switch (alt45)
			{
			case 1:
				DebugEnterAlt(1);
				{
				DebugLocation(95, 17);
				Private_64=(IToken)Match(input,Private_,Follow._Private__in_procedure_scope7428); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_Private_.Add(Private_64);



				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (CommonTree)retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				{
					adaptor.AddChild(root_0, new ProcedureScopeNode(PRIVATE));
				}

				retval.Tree = root_0;
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				{
				DebugLocation(97, 17);
				Friend_65=(IToken)Match(input,Friend_,Follow._Friend__in_procedure_scope7457); if (state.failed) return retval; 
				if ( (state.backtracking==0) ) stream_Friend_.Add(Friend_65);



				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (CommonTree)retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				{
					adaptor.AddChild(root_0, new ProcedureScopeNode(FRIEND));
				}

				retval.Tree = root_0;
				}

				}
				break;
			case 3:
				DebugEnterAlt(3);
				{
				DebugLocation(99, 17);
				// alt44 stays 3 unless the token is Global_ or Public_, and the switch has no case
				// for 3, so then no token is consumed. Example: on input starting with Static_,
				// alt45 is 3 and alt44 is 3, nothing is matched, and the rule still returns a
				// PUBLIC scope node, leaving Static_ for the next rule.
				int alt44 = 3;
				try { DebugEnterSubRule(96);
				try { DebugEnterDecision(96, false);
				int LA44_0 = input.LA(1);

				if ((LA44_0 == Global_))
				{
					alt44 = 1;
				}
				else if ((LA44_0 == Public_))
				{
					alt44 = 2;
				}
				} finally { DebugExitDecision(96); }
				switch (alt44)
				{
				case 1:
					DebugEnterAlt(1);
					{
					DebugLocation(99, 18);
					Global_66=(IToken)Match(input,Global_,Follow._Global__in_procedure_scope7489); if (state.failed) return retval; 
					if ( (state.backtracking==0) ) stream_Global_.Add(Global_66);


					}
					break;
				case 2:
					DebugEnterAlt(2);
					{
					DebugLocation(99, 26);
					Public_67=(IToken)Match(input,Public_,Follow._Public__in_procedure_scope7493); if (state.failed) return retval; 
					if ( (state.backtracking==0) ) stream_Public_.Add(Public_67);


					}
					break;

				}
				} finally { DebugExitSubRule(96); }



				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (CommonTree)retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				{
					// Global and Public yield the same PUBLIC node; which keyword appeared
					// survives only in the tree's token range, not in the node.
					adaptor.AddChild(root_0, new ProcedureScopeNode(PUBLIC));
				}

				retval.Tree = root_0;
				}

				}
				break;

			}
			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally 
		{
			if ( !procedure_scope_StartIndex && state.backtracking > 0 ) { Memoize(input, 100, procedure_scope_StartIndex_his); }
		}
		return retval;
	}


	/// <summary>
	/// Requires and consumes a Static_ token but adds no child, so the result records the keyword
	/// only through its token boundaries; a missing Static_ is a mismatch error.
	/// </summary>
	[GrammarRule("initial_static")]
	private AstParserRuleReturnScope<CommonTree, IToken> initial_static()
	{
		bool initial_static_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int initial_static_StartIndex_his = input.Index;

		CommonTree root_0 = null;

		IToken Static_68 = null;

		try {
			if (state.backtracking > 0 && AlreadyParsedRule(input, 101)) 
			{
				return retval;
			}
			{
			root_0 = (CommonTree)adaptor.Nil();

			DebugLocation(124, 2);
			Static_68=(IToken)Match(input,Static_,Follow._Static__in_initial_static7524); if (state.failed) return retval;

			}

			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally 
		{
			if ( !initial_static_StartIndex && state.backtracking > 0 ) { Memoize(input, 101, initial_static_StartIndex_his); }
		}
		return retval;
	}


	/// <summary>
	/// Matches exactly like initial_static but under its own memo index 102, so the two rules'
	/// results are cached separately even at the same position.
	/// </summary>
	[GrammarRule("trailing_static")]
	private AstParserRuleReturnScope<CommonTree, IToken> trailing_static()
	{
		bool trailing_static_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int trailing_static_StartIndex_his = input.Index;

		CommonTree root_0 = null;

		IToken Static_69 = null;

		try {
			if (state.backtracking > 0 && AlreadyParsedRule(input, 102)) 
			{
				return retval;
			}
			{
			root_0 = (CommonTree)adaptor.Nil();

			DebugLocation(144, 2);
			Static_69=(IToken)Match(input,Static_,Follow._Static__in_trailing_static7542); if (state.failed) return retval;

			}

			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally 
		{
			if ( !trailing_static_StartIndex && state.backtracking > 0 ) { Memoize(input, 102, trailing_static_StartIndex_his); }
		}
		return retval;
	}


	/// <summary>
	/// Wraps the identifier rule: the identifier tree becomes the only child, which post-processing
	/// lifts to be this rule's tree.
	/// </summary>
	[GrammarRule("subroutine_name")]
	private AstParserRuleReturnScope<CommonTree, IToken> subroutine_name()
	{
		bool subroutine_name_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int subroutine_name_StartIndex_his = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> identifier70 = null;

		try {
			if (state.backtracking > 0 && AlreadyParsedRule(input, 103)) 
			{
				return retval;
			}
			{
			root_0 = (CommonTree)adaptor.Nil();

			DebugLocation(170, 9);
			PushFollow(Follow._identifier_in_subroutine_name7562);
			identifier70 = identifier();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 )
			adaptor.AddChild(root_0, identifier70.Tree);

			}

			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally 
		{
			if ( !subroutine_name_StartIndex && state.backtracking > 0 ) { Memoize(input, 103, subroutine_name_StartIndex_his); }
		}
		return retval;
	}


	/// <summary>
	/// Chooses by two tokens of lookahead between a name with a type suffix, handled by typed_name,
	/// and a plain name, handled by subroutine_name.
	/// </summary>
	[GrammarRule("function_name")]
	private AstParserRuleReturnScope<CommonTree, IToken> function_name()
	{
		bool function_name_StartIndex = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int function_name_StartIndex_his = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> typed_name71 = null;
		AstParserRuleReturnScope<CommonTree, IToken> subroutine_name72 = null;

		try {
			if (state.backtracking > 0 && AlreadyParsedRule(input, 104)) 
			{
				return retval;
			}
			int alt46 = 2;
			try { DebugEnterDecision(98, false);
			int LA46_0 = input.LA(1);
			// stateNumber records which class of first token was seen, and is used only to report
			// where prediction failed if the second token fits neither set.
			int stateNumber = 0;

			// The first token must be an IdentifierToken or one of the listed keyword tokens,
			// which this rule also accepts as a name; anything else fails before the second token
			// is examined.
			if ((LA46_0 == IdentifierToken))
			{
				stateNumber = 1;
			}
			else if ((LA46_0 == Access_ || LA46_0 == Alias_ || LA46_0 == Append_ || (LA46_0 >= Base_ && LA46_0 <= Binary_) ||
				LA46_0 == Clnglng_ || LA46_0 == Compare_ || LA46_0 == Deflnglng_ || LA46_0 == Error_ || LA46_0 == Explicit_ || LA46_0 == Go_ ||
				LA46_0 == Lib_ || LA46_0 == Line_ || LA46_0 == Longlong_ || (LA46_0 >= Mid_ && LA46_0 <= Midb_dollar_) ||
				LA46_0 == Module_ || LA46_0 == Name_ || LA46_0 == Object_ || LA46_0 == Output_ || LA46_0 == Property_ || LA46_0 == Ptrsafe_ ||
				(LA46_0 >= Random_ && LA46_0 <= Read_) || LA46_0 == Reset_ || LA46_0 == Step_ || LA46_0 == Text_ || LA46_0 == Width_))
			{
				stateNumber = 2;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 98, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}

			// The second token alone decides the alternative. Example: IdentifierToken followed by
			// As_ selects subroutine_name, while IdentifierToken followed by Sharp_ selects
			// typed_name; the class of the first token does not change the choice.
			int LA46_1 = input.LA(2);

			if ((LA46_1 == Sharp_ || (LA46_1 >= T__406 && LA46_1 <= T__409) || LA46_1 == T__423 || LA46_1 == T__427))
			{
				alt46 = 1;
			}
			else if ((LA46_1 == TokenTypes.EndOfFile || LA46_1 == As_ || LA46_1 == EolComment || LA46_1 == Lib_ ||
				(LA46_1 >= LineContinuation && LA46_1 <= LineEnd) || LA46_1 == Static_ || LA46_1 == WhiteSpaces || LA46_1 == T__410 ||
				LA46_1 == T__418))
			{
				alt46 = 2;
			}
			else
			{
				// A second token from neither set fails at lookahead depth 2, reporting the
				// recorded stateNumber.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 98, stateNumber, input, 2);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(98); }
			switch (alt46)
			{
			case 1:
				DebugEnterAlt(1);
				{
				root_0 = (CommonTree)adaptor.Nil();

				DebugLocation(172, 9);
				PushFollow(Follow._typed_name_in_function_name7580);
				typed_name71 = typed_name();
				PopFollow();
				if (state.failed) return retval;
				// The chosen sub-rule's tree is the single child, so this rule's tree is exactly
				// the typed_name or subroutine_name result.
				if ( state.backtracking == 0 )
				adaptor.AddChild(root_0, typed_name71.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				{
				root_0 = (CommonTree)adaptor.Nil();

				DebugLocation(173, 5);
				PushFollow(Follow._subroutine_name_in_function_name7588);
				subroutine_name72 = subroutine_name();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				adaptor.AddChild(root_0, subroutine_name72.Tree);

				}
				break;

			}
			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally 
		{
			if ( !function_name_StartIndex && state.backtracking > 0 ) { Memoize(input, 104, function_name_StartIndex_his); }
		}
		return retval;
	}
}
