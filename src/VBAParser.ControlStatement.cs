using System;
using System.CodeDom.Compiler;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;
public partial class VBAParser : Parser
{
	[GrammarRule("control_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> control_statement()
	{
		bool failed_by_design = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int control_statement_StartIndex = input.Index;
		CommonTree root_0 = default(CommonTree);
		AstParserRuleReturnScope<CommonTree, IToken> if_statement16 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> control_statement_except_multiline_if17 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 144))
			{
				return retval;
			}
			// VBA.g:1496:2: ( if_statement | control_statement_except_multiline_if )
			int alt210 = 2;
			switch (input.LA(1))
			{
			case If_:
				{
				input.LA(2);
				if (EvaluatePredicate(synpred210_VBA_fragment))
				{
					alt210 = 1;
				}
				else
				{
					alt210 = 2;
				}
				}
				break;
			case 9:
			case Access_:
			case Alias_:
			case Append_:
			case Array_:
			case Base_:
			case Binary_:
			case Call_:
			case Cbool_:
			case 41:
			case 42:
			case 43:
			case 44:
			case Cdec_:
			case Cint_:
			case 48:
			case 49:
			case 50:
			case Clngptr_:
			case Compare_:
			case Csng_:
			case Cstr_:
			case Cvar_:
			case Cverr_:
			case Date_:
			case Debug_:
			case Deflnglng_:
			case Do_:
			case Doevents_:
			case Error_:
			case Exit_:
			case Explicit_:
			case Fix_:
			case For_:
			case ForeignName:
			case Go_:
			case Gosub_:
			case Goto_:
			case IdentifierToken:
			case Input_:
			case 164:
			case Int_:
			case Lbound_:
			case 186:
			case Lenb_:
			case 189:
			case 193:
			case Longlong_:
			case Me_:
			case 214:
			case 215:
			case 216:
			case Midb_dollar_:
			case 219:
			case 226:
			case Object_:
			case On_:
			case Output_:
			case Property_:
			case 279:
			case Ptrsafe_:
			case Raiseevent_:
			case 295:
			case Read_:
			case 300:
			case Return_:
			case Scale_:
			case 322:
			case Select_:
			case Sgn_:
			case Step_:
			case Stop_:
			case 334:
			case 341:
			case 352:
			case 399:
			case Width_:
			case With_:
			case T__406:
			case T__416:
				{
				alt210 = 2;
				}
				break;
			default:
				{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d210s0 =
					new NoViableAltException("", 142, 0, input, 1);

				throw nvae_d210s0;
				}
			}

			switch (alt210)
			{
			case 1:
				// VBA.g:1496:4: if_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._if_statement_in_control_statement9940);
				if_statement16 = if_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, if_statement16.Tree);

				}
				break;
			case 2:
				// VBA.g:1497:4: control_statement_except_multiline_if
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._control_statement_except_multiline_if_in_control_statement9948);
				control_statement_except_multiline_if17 = control_statement_except_multiline_if();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, control_statement_except_multiline_if17.Tree);

				}
				break;
			}
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}

		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			if (!failed_by_design && state.backtracking > 0) {Memoize(input, 144, control_statement_StartIndex);}
		}
		return retval;
	}
	[GrammarRule("control_statement_except_multiline_if")]
	private AstParserRuleReturnScope<CommonTree, IToken> control_statement_except_multiline_if()
	{
		bool failed_by_design = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int control_statement_except_multiline_if_StartIndex = input.Index;
		CommonTree root_0 = default(CommonTree);
		AstParserRuleReturnScope<CommonTree, IToken> call_statement18 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> while_statement19 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> for_statement20 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> exit_for_statement21 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> do_statement22 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> exit_do_statement23 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> single_line_if_statement24 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> select_case_statement25 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> stop_statement26 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> goto_statement27 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> on_goto_statement28 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> gosub_statement29 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> return_statement30 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> on_gosub_statement31 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> for_each_statement32 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> exit_sub_statement33 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> exit_function_statement34 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> exit_property_statement35 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> raiseevent_statement36 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> with_statement37 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 145))
			{
				return retval;
			}
			// VBA.g:1500:2: ( call_statement | while_statement | for_statement | exit_for_statement | do_statement | exit_do_statement | single_line_if_statement | select_case_statement | stop_statement | goto_statement | on_goto_statement | gosub_statement | return_statement | on_gosub_statement | for_each_statement | exit_sub_statement | exit_function_statement | exit_property_statement | raiseevent_statement | with_statement )
			int alt211 = 20;
			switch (input.LA(1))
			{
			case 9:
			case Access_:
			case Alias_:
			case Append_:
			case Array_:
			case Base_:
			case Binary_:
			case Call_:
			case Cbool_:
			case 41:
			case 42:
			case 43:
			case 44:
			case Cdec_:
			case Cint_:
			case 48:
			case 49:
			case 50:
			case Clngptr_:
			case Compare_:
			case Csng_:
			case Cstr_:
			case Cvar_:
			case Cverr_:
			case Date_:
			case Debug_:
			case Deflnglng_:
			case Doevents_:
			case Error_:
			case Explicit_:
			case Fix_:
			case ForeignName:
			case IdentifierToken:
			case Input_:
			case 164:
			case Int_:
			case Lbound_:
			case 186:
			case Lenb_:
			case 189:
			case 193:
			case Longlong_:
			case Me_:
			case 214:
			case 215:
			case 216:
			case Midb_dollar_:
			case 219:
			case 226:
			case Object_:
			case Output_:
			case Property_:
			case 279:
			case Ptrsafe_:
			case 295:
			case Read_:
			case 300:
			case Scale_:
			case 322:
			case Sgn_:
			case Step_:
			case 334:
			case 341:
			case 352:
			case Width_:
			case T__406:
			case T__416:
				{
				alt211 = 1;
				}
				break;
			case Go_:
				{
				input.LA(2);
				if (EvaluatePredicate(synpred211_VBA_fragment))
				{
					alt211 = 1;
				}
				else if (EvaluatePredicate(synpred220_VBA_fragment))
				{
					alt211 = 10;
				}
				else if (EvaluatePredicate(synpred222_VBA_fragment))
				{
					alt211 = 12;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d211s6 =
						new NoViableAltException("", 143, 6, input, 2);

					throw nvae_d211s6;
				}
				}
				break;
			case 399:
				{
				alt211 = 2;
				}
				break;
			case For_:
				{
				input.LA(2);
				if (EvaluatePredicate(synpred213_VBA_fragment))
				{
					alt211 = 3;
				}
				else if (EvaluatePredicate(synpred225_VBA_fragment))
				{
					alt211 = 15;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d211s13 =
						new NoViableAltException("", 143, 13, input, 2);

					throw nvae_d211s13;
				}
				}
				break;
			case Exit_:
				{
				input.LA(2);
				if (EvaluatePredicate(synpred214_VBA_fragment))
				{
					alt211 = 4;
				}
				else if (EvaluatePredicate(synpred216_VBA_fragment))
				{
					alt211 = 6;
				}
				else if (EvaluatePredicate(synpred226_VBA_fragment))
				{
					alt211 = 16;
				}
				else if (EvaluatePredicate(synpred227_VBA_fragment))
				{
					alt211 = 17;
				}
				else if (EvaluatePredicate(synpred228_VBA_fragment))
				{
					alt211 = 18;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d211s14 =
						new NoViableAltException("", 143, 14, input, 2);

					throw nvae_d211s14;
				}
				}
				break;
			case Do_:
				{
				alt211 = 5;
				}
				break;
			case If_:
				{
				alt211 = 7;
				}
				break;
			case Select_:
				{
				alt211 = 8;
				}
				break;
			case Stop_:
				{
				alt211 = 9;
				}
				break;
			case Goto_:
				{
				alt211 = 10;
				}
				break;
			case On_:
				{
				input.LA(2);
				if (EvaluatePredicate(synpred221_VBA_fragment))
				{
					alt211 = 11;
				}
				else if (EvaluatePredicate(synpred224_VBA_fragment))
				{
					alt211 = 14;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d211s21 =
						new NoViableAltException("", 143, 21, input, 2);

					throw nvae_d211s21;
				}
				}
				break;
			case Gosub_:
				{
				alt211 = 12;
				}
				break;
			case Return_:
				{
				alt211 = 13;
				}
				break;
			case Raiseevent_:
				{
				alt211 = 19;
				}
				break;
			case With_:
				{
				alt211 = 20;
				}
				break;
			default:
				{
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d211s0 =
					new NoViableAltException("", 143, 0, input, 1);

				throw nvae_d211s0;
				}
			}

			switch (alt211)
			{
			case 1:
				// VBA.g:1500:4: call_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._call_statement_in_control_statement_except_multiline_if9965);
				call_statement18 = call_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, call_statement18.Tree);

				}
				break;
			case 2:
				// VBA.g:1501:4: while_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._while_statement_in_control_statement_except_multiline_if9973);
				while_statement19 = while_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, while_statement19.Tree);

				}
				break;
			case 3:
				// VBA.g:1502:4: for_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._for_statement_in_control_statement_except_multiline_if9981);
				for_statement20 = for_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, for_statement20.Tree);

				}
				break;
			case 4:
				// VBA.g:1503:4: exit_for_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._exit_for_statement_in_control_statement_except_multiline_if9989);
				exit_for_statement21 = exit_for_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, exit_for_statement21.Tree);

				}
				break;
			case 5:
				// VBA.g:1504:4: do_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._do_statement_in_control_statement_except_multiline_if9997);
				do_statement22 = do_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, do_statement22.Tree);

				}
				break;
			case 6:
				// VBA.g:1505:4: exit_do_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._exit_do_statement_in_control_statement_except_multiline_if10005);
				exit_do_statement23 = exit_do_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, exit_do_statement23.Tree);

				}
				break;
			case 7:
				// VBA.g:1506:4: single_line_if_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._single_line_if_statement_in_control_statement_except_multiline_if10013);
				single_line_if_statement24 = single_line_if_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, single_line_if_statement24.Tree);

				}
				break;
			case 8:
				// VBA.g:1507:4: select_case_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._select_case_statement_in_control_statement_except_multiline_if10021);
				select_case_statement25 = select_case_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, select_case_statement25.Tree);

				}
				break;
			case 9:
				// VBA.g:1508:4: stop_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._stop_statement_in_control_statement_except_multiline_if10029);
				stop_statement26 = stop_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, stop_statement26.Tree);

				}
				break;
			case 10:
				// VBA.g:1509:4: goto_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._goto_statement_in_control_statement_except_multiline_if10037);
				goto_statement27 = goto_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, goto_statement27.Tree);

				}
				break;
			case 11:
				// VBA.g:1510:4: on_goto_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._on_goto_statement_in_control_statement_except_multiline_if10045);
				on_goto_statement28 = on_goto_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, on_goto_statement28.Tree);

				}
				break;
			case 12:
				// VBA.g:1511:4: gosub_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._gosub_statement_in_control_statement_except_multiline_if10053);
				gosub_statement29 = gosub_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, gosub_statement29.Tree);

				}
				break;
			case 13:
				// VBA.g:1512:4: return_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._return_statement_in_control_statement_except_multiline_if10061);
				return_statement30 = return_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, return_statement30.Tree);

				}
				break;
			case 14:
				// VBA.g:1513:4: on_gosub_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._on_gosub_statement_in_control_statement_except_multiline_if10069);
				on_gosub_statement31 = on_gosub_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, on_gosub_statement31.Tree);

				}
				break;
			case 15:
				// VBA.g:1514:4: for_each_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._for_each_statement_in_control_statement_except_multiline_if10077);
				for_each_statement32 = for_each_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, for_each_statement32.Tree);

				}
				break;
			case 16:
				// VBA.g:1515:4: exit_sub_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._exit_sub_statement_in_control_statement_except_multiline_if10085);
				exit_sub_statement33 = exit_sub_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, exit_sub_statement33.Tree);

				}
				break;
			case 17:
				// VBA.g:1516:4: exit_function_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._exit_function_statement_in_control_statement_except_multiline_if10093);
				exit_function_statement34 = exit_function_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, exit_function_statement34.Tree);

				}
				break;
			case 18:
				// VBA.g:1517:4: exit_property_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._exit_property_statement_in_control_statement_except_multiline_if10101);
				exit_property_statement35 = exit_property_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, exit_property_statement35.Tree);

				}
				break;
			case 19:
				// VBA.g:1518:4: raiseevent_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._raiseevent_statement_in_control_statement_except_multiline_if10109);
				raiseevent_statement36 = raiseevent_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, raiseevent_statement36.Tree);

				}
				break;
			case 20:
				// VBA.g:1519:4: with_statement
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._with_statement_in_control_statement_except_multiline_if10117);
				with_statement37 = with_statement();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, with_statement37.Tree);

				}
				break;
			}
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}

		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			if (!failed_by_design && state.backtracking > 0) {Memoize(input, 145, control_statement_except_multiline_if_StartIndex);}
		}
		return retval;
	}
}
