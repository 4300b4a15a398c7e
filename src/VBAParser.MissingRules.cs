using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

partial class VBAParser
{
	#region Rules
	partial void EnterRule_class_module_header();
	partial void LeaveRule_class_module_header();
	// $ANTLR start "class_module_header"
	// VBA.g:28:1: class_module_header : ( class_attr )+ -> ^( MODULE_HEADER ( class_attr )+ ) ;
	[GrammarRule("class_module_header")]
	private AstParserRuleReturnScope<CommonTree, IToken> class_module_header()
	{
		EnterRule_class_module_header();
		EnterRule("class_module_header", 5);
		TraceIn("class_module_header", 5);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int class_module_header_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> class_attr21 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_class_attr=new RewriteRuleSubtreeStream(adaptor,"rule class_attr");
		try { DebugEnterRule(GrammarFileName, "class_module_header");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 5)) { return retval; }

			// VBA.g:29:5: ( ( class_attr )+ -> ^( MODULE_HEADER ( class_attr )+ ) )
			DebugEnterAlt(1);
			// VBA.g:29:9: ( class_attr )+
			{
			// VBA.g:29:9: ( class_attr )+
			int cnt5=0;
			try { DebugEnterSubRule(5);
			while (true)
			{
				int alt5=2;
				try { DebugEnterDecision(5, false);
				try
				{
					alt5 = dfa5.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(5); }
				switch (alt5)
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:29:11: class_attr
					{
					PushFollow(Follow._class_attr_in_class_module_header199);
					class_attr21=class_attr();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_class_attr.Add(class_attr21.Tree);

					}
					break;

				default:
					if (cnt5 >= 1)
						goto loop5;

					if (state.backtracking>0) {state.failed=true; return retval;}
					EarlyExitException eee5 = new EarlyExitException( 5, input );
					DebugRecognitionException(eee5);
					throw eee5;
				}
				cnt5++;
			}
			loop5:
				;

			} finally { DebugExitSubRule(5); }



			{
			// AST REWRITE
			// elements: class_attr
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 29:25: -> ^( MODULE_HEADER ( class_attr )+ )
			{
				// VBA.g:29:28: ^( MODULE_HEADER ( class_attr )+ )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(MODULE_HEADER, "MODULE_HEADER"), root_1);

				if (!(stream_class_attr.HasNext))
				{
					throw new RewriteEarlyExitException();
				}
				while ( stream_class_attr.HasNext )
				{
					adaptor.AddChild(root_1, stream_class_attr.NextTree());

				}
				stream_class_attr.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("class_module_header", 5);
			LeaveRule("class_module_header", 5);
			LeaveRule_class_module_header();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 5, class_module_header_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "class_module_header"); }
		return retval;

	}
	// $ANTLR end "class_module_header"

	partial void EnterRule_procedural_module_body();
	partial void LeaveRule_procedural_module_body();
	// $ANTLR start "procedural_module_body"
	// VBA.g:44:1: procedural_module_body : procedural_module_declaration_section procedural_module_code_section ;
	[GrammarRule("procedural_module_body")]
	private AstParserRuleReturnScope<CommonTree, IToken> procedural_module_body()
	{
		EnterRule_procedural_module_body();
		EnterRule("procedural_module_body", 7);
		TraceIn("procedural_module_body", 7);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int procedural_module_body_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> procedural_module_declaration_section111 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedural_module_code_section112 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "procedural_module_body");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 7)) { return retval; }

			// VBA.g:45:5: ( procedural_module_declaration_section procedural_module_code_section )
			DebugEnterAlt(1);
			// VBA.g:45:9: procedural_module_declaration_section procedural_module_code_section
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._procedural_module_declaration_section_in_procedural_module_body491);
			procedural_module_declaration_section111=procedural_module_declaration_section();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, procedural_module_declaration_section111.Tree);
			PushFollow(Follow._procedural_module_code_section_in_procedural_module_body493);
			procedural_module_code_section112=procedural_module_code_section();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, procedural_module_code_section112.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("procedural_module_body", 7);
			LeaveRule("procedural_module_body", 7);
			LeaveRule_procedural_module_body();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 7, procedural_module_body_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "procedural_module_body"); }
		return retval;

	}
	// $ANTLR end "procedural_module_body"

	partial void EnterRule_class_module_body();
	partial void LeaveRule_class_module_body();
	// $ANTLR start "class_module_body"
	// VBA.g:48:1: class_module_body : class_module_declaration_section class_module_code_section ;
	[GrammarRule("class_module_body")]
	private AstParserRuleReturnScope<CommonTree, IToken> class_module_body()
	{
		EnterRule_class_module_body();
		EnterRule("class_module_body", 8);
		TraceIn("class_module_body", 8);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int class_module_body_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> class_module_declaration_section113 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> class_module_code_section114 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "class_module_body");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 8)) { return retval; }

			// VBA.g:49:5: ( class_module_declaration_section class_module_code_section )
			DebugEnterAlt(1);
			// VBA.g:49:9: class_module_declaration_section class_module_code_section
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._class_module_declaration_section_in_class_module_body512);
			class_module_declaration_section113=class_module_declaration_section();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, class_module_declaration_section113.Tree);
			PushFollow(Follow._class_module_code_section_in_class_module_body514);
			class_module_code_section114=class_module_code_section();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, class_module_code_section114.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("class_module_body", 8);
			LeaveRule("class_module_body", 8);
			LeaveRule_class_module_body();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 8, class_module_body_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "class_module_body"); }
		return retval;

	}
	// $ANTLR end "class_module_body"

	partial void EnterRule_untyped_unrestricted_name();
	partial void LeaveRule_untyped_unrestricted_name();
	// $ANTLR start "untyped_unrestricted_name"
	// VBA.g:52:1: untyped_unrestricted_name : ( untyped_name | reserved_identifier );
	[GrammarRule("untyped_unrestricted_name")]
	private AstParserRuleReturnScope<CommonTree, IToken> untyped_unrestricted_name()
	{
		EnterRule_untyped_unrestricted_name();
		EnterRule("untyped_unrestricted_name", 9);
		TraceIn("untyped_unrestricted_name", 9);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int untyped_unrestricted_name_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> untyped_name115 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> reserved_identifier116 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "untyped_unrestricted_name");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 9)) { return retval; }

			// VBA.g:53:5: ( untyped_name | reserved_identifier )
			int alt7=2;
			try { DebugEnterDecision(7, false);
			switch (input.LA(1))
			{
			case Access_:
			case Alias_:
			case Append_:
			case Base_:
			case Binary_:
			case Compare_:
			case Error_:
			case Explicit_:
			case ForeignName:
			case Go_:
			case IdentifierToken:
			case Lib_:
			case Line_:
			case Longlong_:
			case Mid_:
			case Mid_dollar_:
			case Midb_:
			case Midb_dollar_:
			case Module_:
			case Name_:
			case Object_:
			case Output_:
			case Property_:
			case Ptrsafe_:
			case Random_:
			case Read_:
			case Reset_:
			case Step_:
			case Text_:
			case Width_:
				{
				alt7 = 1;
				}
				break;
			case Deflnglng_:
				{
				int LA7_2 = input.LA(2);

				if ((EvaluatePredicate(synpred14_VBA_fragment)))
				{
					alt7 = 1;
				}
				else if ((true))
				{
					alt7 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 7, 2, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Abs_:
			case Addressof_:
			case And_:
			case Any_:
			case Array_:
			case As_:
			case Attribute_:
			case Boolean_:
			case Byref_:
			case Byte_:
			case Byval_:
			case Call_:
			case Case_:
			case Cbool_:
			case Cbyte_:
			case Ccur_:
			case Cdate_:
			case Cdbl_:
			case Cdec_:
			case Cdecl_:
			case Cint_:
			case Circle_:
			case Clng_:
			case Clngptr_:
			case Close_:
			case Const_:
			case Csng_:
			case Cstr_:
			case Currency_:
			case Cvar_:
			case Cverr_:
			case Date_:
			case Debug_:
			case Decimal_:
			case Declare_:
			case Defbool_:
			case Defbyte_:
			case Defcur_:
			case Defdate_:
			case Defdbl_:
			case Defdec_:
			case Defint_:
			case Deflng_:
			case Deflngptr_:
			case Defobj_:
			case Defsng_:
			case Defstr_:
			case Defvar_:
			case Dim_:
			case Do_:
			case Doevents_:
			case Double_:
			case Each_:
			case Else_:
			case Elseif_:
			case Empty_:
			case End_:
			case Endif_:
			case Enum_:
			case Eqv_:
			case Erase_:
			case Event_:
			case Exit_:
			case False_:
			case Fix_:
			case For_:
			case Friend_:
			case Function_:
			case Get_:
			case Global_:
			case Gosub_:
			case Goto_:
			case If_:
			case Imp_:
			case Implements_:
			case In_:
			case Input_:
			case Inputb_:
			case Int_:
			case Integer_:
			case Is_:
			case Lbound_:
			case Len_:
			case Lenb_:
			case Let_:
			case Like_:
			case Lineinput_:
			case Lock_:
			case Long_:
			case Longptr_:
			case Loop_:
			case Lset_:
			case Me_:
			case Mod_:
			case New_:
			case Next_:
			case Not_:
			case Nothing_:
			case Null_:
			case On_:
			case Open_:
			case Option_:
			case Optional_:
			case Or_:
			case Paramarray_:
			case Preserve_:
			case Print_:
			case Private_:
			case Pset_:
			case Public_:
			case Put_:
			case Raiseevent_:
			case Redim_:
			case Rem_:
			case Resume_:
			case Return_:
			case Rset_:
			case Scale_:
			case Seek_:
			case Select_:
			case Set_:
			case Sgn_:
			case Shared_:
			case Single_:
			case Spc_:
			case Static_:
			case Stop_:
			case String_:
			case Sub_:
			case Tab_:
			case Then_:
			case To_:
			case True_:
			case Type_:
			case Typeof_:
			case Ubound_:
			case Unlock_:
			case Until_:
			case VB_base_:
			case VB_control_:
			case VB_creatable_:
			case VB_customizable_:
			case VB_description_:
			case VB_exposed_:
			case VB_ext_key_:
			case VB_globalnamespace_:
			case VB_helpid_:
			case VB_invoke_func_:
			case VB_invoke_property_:
			case VB_invoke_propertyput_:
			case VB_invoke_propertyputref_:
			case VB_memberflags_:
			case VB_name_:
			case VB_predeclaredid_:
			case VB_procdata_:
			case VB_templatederived_:
			case VB_usermemid_:
			case VB_vardescription_:
			case VB_varhelpid_:
			case VB_varmemberflags_:
			case VB_varprocdata_:
			case VB_varusermemid_:
			case Variant_:
			case Wend_:
			case While_:
			case With_:
			case Withevents_:
			case Write_:
			case Xor_:
				{
				alt7 = 2;
				}
				break;
			case Clnglng_:
				{
				int LA7_2 = input.LA(2);

				if ((EvaluatePredicate(synpred14_VBA_fragment)))
				{
					alt7 = 1;
				}
				else if ((true))
				{
					alt7 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 7, 4, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			default:
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 7, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			} finally { DebugExitDecision(7); }
			switch (alt7)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:53:9: untyped_name
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._untyped_name_in_untyped_unrestricted_name533);
				untyped_name115=untyped_name();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, untyped_name115.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:54:9: reserved_identifier
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._reserved_identifier_in_untyped_unrestricted_name543);
				reserved_identifier116=reserved_identifier();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, reserved_identifier116.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("untyped_unrestricted_name", 9);
			LeaveRule("untyped_unrestricted_name", 9);
			LeaveRule_untyped_unrestricted_name();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 9, untyped_unrestricted_name_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "untyped_unrestricted_name"); }
		return retval;

	}
	// $ANTLR end "untyped_unrestricted_name"

	partial void EnterRule_unrestricted_name();
	partial void LeaveRule_unrestricted_name();
	// $ANTLR start "unrestricted_name"
	// VBA.g:57:1: unrestricted_name : ( name | reserved_identifier );
	[GrammarRule("unrestricted_name")]
	private AstParserRuleReturnScope<CommonTree, IToken> unrestricted_name()
	{
		EnterRule_unrestricted_name();
		EnterRule("unrestricted_name", 10);
		TraceIn("unrestricted_name", 10);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int unrestricted_name_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> name117 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> reserved_identifier118 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "unrestricted_name");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 10)) { return retval; }

			// VBA.g:58:5: ( name | reserved_identifier )
			int alt8=2;
			try { DebugEnterDecision(8, false);
			switch (input.LA(1))
			{
			case Access_:
			case Alias_:
			case Append_:
			case Base_:
			case Binary_:
			case Compare_:
			case Error_:
			case Explicit_:
			case ForeignName:
			case Go_:
			case IdentifierToken:
			case Lib_:
			case Line_:
			case Longlong_:
			case Mid_:
			case Mid_dollar_:
			case Midb_:
			case Midb_dollar_:
			case Module_:
			case Name_:
			case Object_:
			case Output_:
			case Property_:
			case Ptrsafe_:
			case Random_:
			case Read_:
			case Reset_:
			case Step_:
			case Text_:
			case Width_:
				{
				alt8 = 1;
				}
				break;
			case Deflnglng_:
				{
				int LA8_2 = input.LA(2);

				if ((EvaluatePredicate(synpred15_VBA_fragment)))
				{
					alt8 = 1;
				}
				else if ((true))
				{
					alt8 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 8, 2, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Abs_:
			case Addressof_:
			case And_:
			case Any_:
			case Array_:
			case As_:
			case Attribute_:
			case Boolean_:
			case Byref_:
			case Byte_:
			case Byval_:
			case Call_:
			case Case_:
			case Cbool_:
			case Cbyte_:
			case Ccur_:
			case Cdate_:
			case Cdbl_:
			case Cdec_:
			case Cdecl_:
			case Cint_:
			case Circle_:
			case Clng_:
			case Clngptr_:
			case Close_:
			case Const_:
			case Csng_:
			case Cstr_:
			case Currency_:
			case Cvar_:
			case Cverr_:
			case Date_:
			case Debug_:
			case Decimal_:
			case Declare_:
			case Defbool_:
			case Defbyte_:
			case Defcur_:
			case Defdate_:
			case Defdbl_:
			case Defdec_:
			case Defint_:
			case Deflng_:
			case Deflngptr_:
			case Defobj_:
			case Defsng_:
			case Defstr_:
			case Defvar_:
			case Dim_:
			case Do_:
			case Doevents_:
			case Double_:
			case Each_:
			case Else_:
			case Elseif_:
			case Empty_:
			case End_:
			case Endif_:
			case Enum_:
			case Eqv_:
			case Erase_:
			case Event_:
			case Exit_:
			case False_:
			case Fix_:
			case For_:
			case Friend_:
			case Function_:
			case Get_:
			case Global_:
			case Gosub_:
			case Goto_:
			case If_:
			case Imp_:
			case Implements_:
			case In_:
			case Input_:
			case Inputb_:
			case Int_:
			case Integer_:
			case Is_:
			case Lbound_:
			case Len_:
			case Lenb_:
			case Let_:
			case Like_:
			case Lineinput_:
			case Lock_:
			case Long_:
			case Longptr_:
			case Loop_:
			case Lset_:
			case Me_:
			case Mod_:
			case New_:
			case Next_:
			case Not_:
			case Nothing_:
			case Null_:
			case On_:
			case Open_:
			case Option_:
			case Optional_:
			case Or_:
			case Paramarray_:
			case Preserve_:
			case Print_:
			case Private_:
			case Pset_:
			case Public_:
			case Put_:
			case Raiseevent_:
			case Redim_:
			case Rem_:
			case Resume_:
			case Return_:
			case Rset_:
			case Scale_:
			case Seek_:
			case Select_:
			case Set_:
			case Sgn_:
			case Shared_:
			case Single_:
			case Spc_:
			case Static_:
			case Stop_:
			case String_:
			case Sub_:
			case Tab_:
			case Then_:
			case To_:
			case True_:
			case Type_:
			case Typeof_:
			case Ubound_:
			case Unlock_:
			case Until_:
			case VB_base_:
			case VB_control_:
			case VB_creatable_:
			case VB_customizable_:
			case VB_description_:
			case VB_exposed_:
			case VB_ext_key_:
			case VB_globalnamespace_:
			case VB_helpid_:
			case VB_invoke_func_:
			case VB_invoke_property_:
			case VB_invoke_propertyput_:
			case VB_invoke_propertyputref_:
			case VB_memberflags_:
			case VB_name_:
			case VB_predeclaredid_:
			case VB_procdata_:
			case VB_templatederived_:
			case VB_usermemid_:
			case VB_vardescription_:
			case VB_varhelpid_:
			case VB_varmemberflags_:
			case VB_varprocdata_:
			case VB_varusermemid_:
			case Variant_:
			case Wend_:
			case While_:
			case With_:
			case Withevents_:
			case Write_:
			case Xor_:
				{
				alt8 = 2;
				}
				break;
			case Clnglng_:
				{
				int LA8_2 = input.LA(2);

				if ((EvaluatePredicate(synpred15_VBA_fragment)))
				{
					alt8 = 1;
				}
				else if ((true))
				{
					alt8 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 8, 4, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			default:
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 8, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			} finally { DebugExitDecision(8); }
			switch (alt8)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:58:9: name
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._name_in_unrestricted_name562);
				name117=name();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, name117.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:59:9: reserved_identifier
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._reserved_identifier_in_unrestricted_name572);
				reserved_identifier118=reserved_identifier();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, reserved_identifier118.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("unrestricted_name", 10);
			LeaveRule("unrestricted_name", 10);
			LeaveRule_unrestricted_name();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 10, unrestricted_name_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "unrestricted_name"); }
		return retval;

	}
	// $ANTLR end "unrestricted_name"

	partial void EnterRule_untyped_unrestricted_name_without_rem();
	partial void LeaveRule_untyped_unrestricted_name_without_rem();
	// $ANTLR start "untyped_unrestricted_name_without_rem"
	// VBA.g:62:1: untyped_unrestricted_name_without_rem : ( untyped_name | reserved_identifier );
	[GrammarRule("untyped_unrestricted_name_without_rem")]
	private AstParserRuleReturnScope<CommonTree, IToken> untyped_unrestricted_name_without_rem()
	{
		EnterRule_untyped_unrestricted_name_without_rem();
		EnterRule("untyped_unrestricted_name_without_rem", 11);
		TraceIn("untyped_unrestricted_name_without_rem", 11);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int untyped_unrestricted_name_without_rem_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> untyped_name119 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> reserved_identifier120 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "untyped_unrestricted_name_without_rem");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 11)) { return retval; }

			// VBA.g:63:5: ( untyped_name | reserved_identifier )
			int alt9=2;
			try { DebugEnterDecision(9, false);
			switch (input.LA(1))
			{
			case Access_:
			case Alias_:
			case Append_:
			case Base_:
			case Binary_:
			case Compare_:
			case Error_:
			case Explicit_:
			case ForeignName:
			case Go_:
			case IdentifierToken:
			case Lib_:
			case Line_:
			case Longlong_:
			case Mid_:
			case Mid_dollar_:
			case Midb_:
			case Midb_dollar_:
			case Module_:
			case Name_:
			case Object_:
			case Output_:
			case Property_:
			case Ptrsafe_:
			case Random_:
			case Read_:
			case Reset_:
			case Step_:
			case Text_:
			case Width_:
				{
				alt9 = 1;
				}
				break;
			case Deflnglng_:
				{
				int LA9_2 = input.LA(2);

				if ((EvaluatePredicate(synpred16_VBA_fragment)))
				{
					alt9 = 1;
				}
				else if ((true))
				{
					alt9 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 9, 2, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Abs_:
			case Addressof_:
			case And_:
			case Any_:
			case Array_:
			case As_:
			case Attribute_:
			case Boolean_:
			case Byref_:
			case Byte_:
			case Byval_:
			case Call_:
			case Case_:
			case Cbool_:
			case Cbyte_:
			case Ccur_:
			case Cdate_:
			case Cdbl_:
			case Cdec_:
			case Cdecl_:
			case Cint_:
			case Circle_:
			case Clng_:
			case Clngptr_:
			case Close_:
			case Const_:
			case Csng_:
			case Cstr_:
			case Currency_:
			case Cvar_:
			case Cverr_:
			case Date_:
			case Debug_:
			case Decimal_:
			case Declare_:
			case Defbool_:
			case Defbyte_:
			case Defcur_:
			case Defdate_:
			case Defdbl_:
			case Defdec_:
			case Defint_:
			case Deflng_:
			case Deflngptr_:
			case Defobj_:
			case Defsng_:
			case Defstr_:
			case Defvar_:
			case Dim_:
			case Do_:
			case Doevents_:
			case Double_:
			case Each_:
			case Else_:
			case Elseif_:
			case Empty_:
			case End_:
			case Endif_:
			case Enum_:
			case Eqv_:
			case Erase_:
			case Event_:
			case Exit_:
			case False_:
			case Fix_:
			case For_:
			case Friend_:
			case Function_:
			case Get_:
			case Global_:
			case Gosub_:
			case Goto_:
			case If_:
			case Imp_:
			case Implements_:
			case In_:
			case Input_:
			case Inputb_:
			case Int_:
			case Integer_:
			case Is_:
			case Lbound_:
			case Len_:
			case Lenb_:
			case Let_:
			case Like_:
			case Lineinput_:
			case Lock_:
			case Long_:
			case Longptr_:
			case Loop_:
			case Lset_:
			case Me_:
			case Mod_:
			case New_:
			case Next_:
			case Not_:
			case Nothing_:
			case Null_:
			case On_:
			case Open_:
			case Option_:
			case Optional_:
			case Or_:
			case Paramarray_:
			case Preserve_:
			case Print_:
			case Private_:
			case Pset_:
			case Public_:
			case Put_:
			case Raiseevent_:
			case Redim_:
			case Rem_:
			case Resume_:
			case Return_:
			case Rset_:
			case Scale_:
			case Seek_:
			case Select_:
			case Set_:
			case Sgn_:
			case Shared_:
			case Single_:
			case Spc_:
			case Static_:
			case Stop_:
			case String_:
			case Sub_:
			case Tab_:
			case Then_:
			case To_:
			case True_:
			case Type_:
			case Typeof_:
			case Ubound_:
			case Unlock_:
			case Until_:
			case VB_base_:
			case VB_control_:
			case VB_creatable_:
			case VB_customizable_:
			case VB_description_:
			case VB_exposed_:
			case VB_ext_key_:
			case VB_globalnamespace_:
			case VB_helpid_:
			case VB_invoke_func_:
			case VB_invoke_property_:
			case VB_invoke_propertyput_:
			case VB_invoke_propertyputref_:
			case VB_memberflags_:
			case VB_name_:
			case VB_predeclaredid_:
			case VB_procdata_:
			case VB_templatederived_:
			case VB_usermemid_:
			case VB_vardescription_:
			case VB_varhelpid_:
			case VB_varmemberflags_:
			case VB_varprocdata_:
			case VB_varusermemid_:
			case Variant_:
			case Wend_:
			case While_:
			case With_:
			case Withevents_:
			case Write_:
			case Xor_:
				{
				alt9 = 2;
				}
				break;
			case Clnglng_:
				{
				int LA9_2 = input.LA(2);

				if ((EvaluatePredicate(synpred16_VBA_fragment)))
				{
					alt9 = 1;
				}
				else if ((true))
				{
					alt9 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 9, 4, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			default:
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 9, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			} finally { DebugExitDecision(9); }
			switch (alt9)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:63:9: untyped_name
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._untyped_name_in_untyped_unrestricted_name_without_rem591);
				untyped_name119=untyped_name();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, untyped_name119.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:64:9: reserved_identifier
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._reserved_identifier_in_untyped_unrestricted_name_without_rem601);
				reserved_identifier120=reserved_identifier();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, reserved_identifier120.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("untyped_unrestricted_name_without_rem", 11);
			LeaveRule("untyped_unrestricted_name_without_rem", 11);
			LeaveRule_untyped_unrestricted_name_without_rem();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 11, untyped_unrestricted_name_without_rem_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "untyped_unrestricted_name_without_rem"); }
		return retval;

	}
	// $ANTLR end "untyped_unrestricted_name_without_rem"

	partial void EnterRule_unrestricted_name_without_rem();
	partial void LeaveRule_unrestricted_name_without_rem();
	// $ANTLR start "unrestricted_name_without_rem"
	// VBA.g:67:1: unrestricted_name_without_rem : ( name | reserved_identifier );
	[GrammarRule("unrestricted_name_without_rem")]
	private AstParserRuleReturnScope<CommonTree, IToken> unrestricted_name_without_rem()
	{
		EnterRule_unrestricted_name_without_rem();
		EnterRule("unrestricted_name_without_rem", 12);
		TraceIn("unrestricted_name_without_rem", 12);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int unrestricted_name_without_rem_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> name121 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> reserved_identifier122 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "unrestricted_name_without_rem");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 12)) { return retval; }

			// VBA.g:68:5: ( name | reserved_identifier )
			int alt10=2;
			try { DebugEnterDecision(10, false);
			switch (input.LA(1))
			{
			case Access_:
			case Alias_:
			case Append_:
			case Base_:
			case Binary_:
			case Compare_:
			case Error_:
			case Explicit_:
			case ForeignName:
			case Go_:
			case IdentifierToken:
			case Lib_:
			case Line_:
			case Longlong_:
			case Mid_:
			case Mid_dollar_:
			case Midb_:
			case Midb_dollar_:
			case Module_:
			case Name_:
			case Object_:
			case Output_:
			case Property_:
			case Ptrsafe_:
			case Random_:
			case Read_:
			case Reset_:
			case Step_:
			case Text_:
			case Width_:
				{
				alt10 = 1;
				}
				break;
			case Deflnglng_:
				{
				int LA10_2 = input.LA(2);

				if ((EvaluatePredicate(synpred17_VBA_fragment)))
				{
					alt10 = 1;
				}
				else if ((true))
				{
					alt10 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 10, 2, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Abs_:
			case Addressof_:
			case And_:
			case Any_:
			case Array_:
			case As_:
			case Attribute_:
			case Boolean_:
			case Byref_:
			case Byte_:
			case Byval_:
			case Call_:
			case Case_:
			case Cbool_:
			case Cbyte_:
			case Ccur_:
			case Cdate_:
			case Cdbl_:
			case Cdec_:
			case Cdecl_:
			case Cint_:
			case Circle_:
			case Clng_:
			case Clngptr_:
			case Close_:
			case Const_:
			case Csng_:
			case Cstr_:
			case Currency_:
			case Cvar_:
			case Cverr_:
			case Date_:
			case Debug_:
			case Decimal_:
			case Declare_:
			case Defbool_:
			case Defbyte_:
			case Defcur_:
			case Defdate_:
			case Defdbl_:
			case Defdec_:
			case Defint_:
			case Deflng_:
			case Deflngptr_:
			case Defobj_:
			case Defsng_:
			case Defstr_:
			case Defvar_:
			case Dim_:
			case Do_:
			case Doevents_:
			case Double_:
			case Each_:
			case Else_:
			case Elseif_:
			case Empty_:
			case End_:
			case Endif_:
			case Enum_:
			case Eqv_:
			case Erase_:
			case Event_:
			case Exit_:
			case False_:
			case Fix_:
			case For_:
			case Friend_:
			case Function_:
			case Get_:
			case Global_:
			case Gosub_:
			case Goto_:
			case If_:
			case Imp_:
			case Implements_:
			case In_:
			case Input_:
			case Inputb_:
			case Int_:
			case Integer_:
			case Is_:
			case Lbound_:
			case Len_:
			case Lenb_:
			case Let_:
			case Like_:
			case Lineinput_:
			case Lock_:
			case Long_:
			case Longptr_:
			case Loop_:
			case Lset_:
			case Me_:
			case Mod_:
			case New_:
			case Next_:
			case Not_:
			case Nothing_:
			case Null_:
			case On_:
			case Open_:
			case Option_:
			case Optional_:
			case Or_:
			case Paramarray_:
			case Preserve_:
			case Print_:
			case Private_:
			case Pset_:
			case Public_:
			case Put_:
			case Raiseevent_:
			case Redim_:
			case Rem_:
			case Resume_:
			case Return_:
			case Rset_:
			case Scale_:
			case Seek_:
			case Select_:
			case Set_:
			case Sgn_:
			case Shared_:
			case Single_:
			case Spc_:
			case Static_:
			case Stop_:
			case String_:
			case Sub_:
			case Tab_:
			case Then_:
			case To_:
			case True_:
			case Type_:
			case Typeof_:
			case Ubound_:
			case Unlock_:
			case Until_:
			case VB_base_:
			case VB_control_:
			case VB_creatable_:
			case VB_customizable_:
			case VB_description_:
			case VB_exposed_:
			case VB_ext_key_:
			case VB_globalnamespace_:
			case VB_helpid_:
			case VB_invoke_func_:
			case VB_invoke_property_:
			case VB_invoke_propertyput_:
			case VB_invoke_propertyputref_:
			case VB_memberflags_:
			case VB_name_:
			case VB_predeclaredid_:
			case VB_procdata_:
			case VB_templatederived_:
			case VB_usermemid_:
			case VB_vardescription_:
			case VB_varhelpid_:
			case VB_varmemberflags_:
			case VB_varprocdata_:
			case VB_varusermemid_:
			case Variant_:
			case Wend_:
			case While_:
			case With_:
			case Withevents_:
			case Write_:
			case Xor_:
				{
				alt10 = 2;
				}
				break;
			case Clnglng_:
				{
				int LA10_2 = input.LA(2);

				if ((EvaluatePredicate(synpred17_VBA_fragment)))
				{
					alt10 = 1;
				}
				else if ((true))
				{
					alt10 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 10, 4, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			default:
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 10, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			} finally { DebugExitDecision(10); }
			switch (alt10)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:68:9: name
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._name_in_unrestricted_name_without_rem620);
				name121=name();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, name121.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:69:9: reserved_identifier
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._reserved_identifier_in_unrestricted_name_without_rem630);
				reserved_identifier122=reserved_identifier();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, reserved_identifier122.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("unrestricted_name_without_rem", 12);
			LeaveRule("unrestricted_name_without_rem", 12);
			LeaveRule_unrestricted_name_without_rem();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 12, unrestricted_name_without_rem_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "unrestricted_name_without_rem"); }
		return retval;

	}
	// $ANTLR end "unrestricted_name_without_rem"

	partial void EnterRule_name();
	partial void LeaveRule_name();
	// $ANTLR start "name"
	// VBA.g:72:1: name : ( untyped_name | typed_name );
	[GrammarRule("name")]
	private AstParserRuleReturnScope<CommonTree, IToken> name()
	{
		EnterRule_name();
		EnterRule("name", 13);
		TraceIn("name", 13);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int name_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> untyped_name123 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> typed_name124 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "name");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 13)) { return retval; }

			// VBA.g:73:5: ( untyped_name | typed_name )
			int alt11=2;
			try { DebugEnterDecision(11, false);
			switch (input.LA(1))
			{
			case IdentifierToken:
				{
				switch (input.LA(2))
				{
				case EOF:
				case Abs_:
				case Access_:
				case Addressof_:
				case Alias_:
				case And_:
				case Any_:
				case Append_:
				case Array_:
				case As_:
				case Attribute_:
				case Base_:
				case Binary_:
				case Boolean_:
				case Byref_:
				case Byte_:
				case Byval_:
				case Call_:
				case Case_:
				case Cbool_:
				case Cbyte_:
				case Ccur_:
				case Cdate_:
				case Cdbl_:
				case Cdec_:
				case Cdecl_:
				case Cint_:
				case Circle_:
				case Clng_:
				case Clnglng_:
				case Clngptr_:
				case Close_:
				case Compare_:
				case Const_:
				case Csng_:
				case Cstr_:
				case Currency_:
				case Cvar_:
				case Cverr_:
				case Date:
				case Date_:
				case Debug_:
				case Decimal_:
				case Declare_:
				case Defbool_:
				case Defbyte_:
				case Defcur_:
				case Defdate_:
				case Defdbl_:
				case Defdec_:
				case Defint_:
				case Deflng_:
				case Deflnglng_:
				case Deflngptr_:
				case Defobj_:
				case Defsng_:
				case Defstr_:
				case Defvar_:
				case Dim_:
				case Do_:
				case Doevents_:
				case Double_:
				case Each_:
				case Else_:
				case Elseif_:
				case Empty_:
				case End_:
				case Endif_:
				case Enum_:
				case EolComment:
				case Eqv_:
				case Erase_:
				case Error_:
				case Event_:
				case Exit_:
				case Explicit_:
				case False_:
				case Fix_:
				case Float:
				case For_:
				case ForeignName:
				case Friend_:
				case Function_:
				case Get_:
				case Global_:
				case Go_:
				case Gosub_:
				case Goto_:
				case IdentifierToken:
				case If_:
				case Imp_:
				case Implements_:
				case In_:
				case Input_:
				case Inputb_:
				case Int_:
				case Integer:
				case Integer_:
				case Is_:
				case Lbound_:
				case Len_:
				case Lenb_:
				case Let_:
				case Lib_:
				case Like_:
				case LineContinuation:
				case LineEnd:
				case Line_:
				case Lineinput_:
				case Lock_:
				case Long_:
				case Longlong_:
				case Longptr_:
				case Loop_:
				case Lset_:
				case Me_:
				case Mid_:
				case Mid_dollar_:
				case Midb_:
				case Midb_dollar_:
				case Mod_:
				case Module_:
				case Name_:
				case New_:
				case Next_:
				case Not_:
				case Nothing_:
				case Null_:
				case Object_:
				case On_:
				case Open_:
				case Option_:
				case Optional_:
				case Or_:
				case Output_:
				case Paramarray_:
				case Preserve_:
				case Print_:
				case Private_:
				case Property_:
				case Pset_:
				case Ptrsafe_:
				case Public_:
				case Put_:
				case Raiseevent_:
				case Random_:
				case Read_:
				case Redim_:
				case Rem_:
				case Reset_:
				case Resume_:
				case Return_:
				case Rset_:
				case Scale_:
				case Seek_:
				case Select_:
				case Set_:
				case Sgn_:
				case Shared_:
				case Single_:
				case Spc_:
				case Static_:
				case Step_:
				case Stop_:
				case String:
				case String_:
				case Sub_:
				case Tab_:
				case Text_:
				case Then_:
				case To_:
				case True_:
				case Type_:
				case Typeof_:
				case Ubound_:
				case Unlock_:
				case Until_:
				case VB_base_:
				case VB_control_:
				case VB_creatable_:
				case VB_customizable_:
				case VB_description_:
				case VB_exposed_:
				case VB_ext_key_:
				case VB_globalnamespace_:
				case VB_helpid_:
				case VB_invoke_func_:
				case VB_invoke_property_:
				case VB_invoke_propertyput_:
				case VB_invoke_propertyputref_:
				case VB_memberflags_:
				case VB_name_:
				case VB_predeclaredid_:
				case VB_procdata_:
				case VB_templatederived_:
				case VB_usermemid_:
				case VB_vardescription_:
				case VB_varhelpid_:
				case VB_varmemberflags_:
				case VB_varprocdata_:
				case VB_varusermemid_:
				case Variant_:
				case Wend_:
				case While_:
				case WhiteSpaces:
				case Width_:
				case With_:
				case Withevents_:
				case Write_:
				case Xor_:
				case 410:
				case 411:
				case 412:
				case 413:
				case 414:
				case 415:
				case 416:
				case 417:
				case 418:
				case 419:
				case 420:
				case 421:
				case 422:
				case 425:
					{
					alt11 = 1;
					}
					break;
				case 406:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 4, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case 408:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 5, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case 409:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 6, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case 427:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 7, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case Sharp_:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 8, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case 423:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 9, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case 407:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 10, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				default:
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 1, input, 2);
						DebugRecognitionException(nvae);
						throw nvae;
					}
				}

				}
				break;
			case Access_:
			case Alias_:
			case Append_:
			case Base_:
			case Binary_:
			case Clnglng_:
			case Compare_:
			case Deflnglng_:
			case Error_:
			case Explicit_:
			case Go_:
			case Lib_:
			case Line_:
			case Longlong_:
			case Mid_:
			case Mid_dollar_:
			case Midb_:
			case Midb_dollar_:
			case Module_:
			case Name_:
			case Object_:
			case Output_:
			case Property_:
			case Ptrsafe_:
			case Random_:
			case Read_:
			case Reset_:
			case Step_:
			case Text_:
			case Width_:
				{
				switch (input.LA(2))
				{
				case EOF:
				case Abs_:
				case Access_:
				case Addressof_:
				case Alias_:
				case And_:
				case Any_:
				case Append_:
				case Array_:
				case As_:
				case Attribute_:
				case Base_:
				case Binary_:
				case Boolean_:
				case Byref_:
				case Byte_:
				case Byval_:
				case Call_:
				case Case_:
				case Cbool_:
				case Cbyte_:
				case Ccur_:
				case Cdate_:
				case Cdbl_:
				case Cdec_:
				case Cdecl_:
				case Cint_:
				case Circle_:
				case Clng_:
				case Clnglng_:
				case Clngptr_:
				case Close_:
				case Compare_:
				case Const_:
				case Csng_:
				case Cstr_:
				case Currency_:
				case Cvar_:
				case Cverr_:
				case Date:
				case Date_:
				case Debug_:
				case Decimal_:
				case Declare_:
				case Defbool_:
				case Defbyte_:
				case Defcur_:
				case Defdate_:
				case Defdbl_:
				case Defdec_:
				case Defint_:
				case Deflng_:
				case Deflnglng_:
				case Deflngptr_:
				case Defobj_:
				case Defsng_:
				case Defstr_:
				case Defvar_:
				case Dim_:
				case Do_:
				case Doevents_:
				case Double_:
				case Each_:
				case Else_:
				case Elseif_:
				case Empty_:
				case End_:
				case Endif_:
				case Enum_:
				case EolComment:
				case Eqv_:
				case Erase_:
				case Error_:
				case Event_:
				case Exit_:
				case Explicit_:
				case False_:
				case Fix_:
				case Float:
				case For_:
				case ForeignName:
				case Friend_:
				case Function_:
				case Get_:
				case Global_:
				case Go_:
				case Gosub_:
				case Goto_:
				case IdentifierToken:
				case If_:
				case Imp_:
				case Implements_:
				case In_:
				case Input_:
				case Inputb_:
				case Int_:
				case Integer:
				case Integer_:
				case Is_:
				case Lbound_:
				case Len_:
				case Lenb_:
				case Let_:
				case Lib_:
				case Like_:
				case LineContinuation:
				case LineEnd:
				case Line_:
				case Lineinput_:
				case Lock_:
				case Long_:
				case Longlong_:
				case Longptr_:
				case Loop_:
				case Lset_:
				case Me_:
				case Mid_:
				case Mid_dollar_:
				case Midb_:
				case Midb_dollar_:
				case Mod_:
				case Module_:
				case Name_:
				case New_:
				case Next_:
				case Not_:
				case Nothing_:
				case Null_:
				case Object_:
				case On_:
				case Open_:
				case Option_:
				case Optional_:
				case Or_:
				case Output_:
				case Paramarray_:
				case Preserve_:
				case Print_:
				case Private_:
				case Property_:
				case Pset_:
				case Ptrsafe_:
				case Public_:
				case Put_:
				case Raiseevent_:
				case Random_:
				case Read_:
				case Redim_:
				case Rem_:
				case Reset_:
				case Resume_:
				case Return_:
				case Rset_:
				case Scale_:
				case Seek_:
				case Select_:
				case Set_:
				case Sgn_:
				case Shared_:
				case Single_:
				case Spc_:
				case Static_:
				case Step_:
				case Stop_:
				case String:
				case String_:
				case Sub_:
				case Tab_:
				case Text_:
				case Then_:
				case To_:
				case True_:
				case Type_:
				case Typeof_:
				case Ubound_:
				case Unlock_:
				case Until_:
				case VB_base_:
				case VB_control_:
				case VB_creatable_:
				case VB_customizable_:
				case VB_description_:
				case VB_exposed_:
				case VB_ext_key_:
				case VB_globalnamespace_:
				case VB_helpid_:
				case VB_invoke_func_:
				case VB_invoke_property_:
				case VB_invoke_propertyput_:
				case VB_invoke_propertyputref_:
				case VB_memberflags_:
				case VB_name_:
				case VB_predeclaredid_:
				case VB_procdata_:
				case VB_templatederived_:
				case VB_usermemid_:
				case VB_vardescription_:
				case VB_varhelpid_:
				case VB_varmemberflags_:
				case VB_varprocdata_:
				case VB_varusermemid_:
				case Variant_:
				case Wend_:
				case While_:
				case WhiteSpaces:
				case Width_:
				case With_:
				case Withevents_:
				case Write_:
				case Xor_:
				case 410:
				case 411:
				case 412:
				case 413:
				case 414:
				case 415:
				case 416:
				case 417:
				case 418:
				case 419:
				case 420:
				case 421:
				case 422:
				case 425:
					{
					alt11 = 1;
					}
					break;
				case 406:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 11, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case 408:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 12, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case 409:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 13, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case 427:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 14, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case Sharp_:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 15, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case 423:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 16, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				case 407:
					{
					int LA11_3 = input.LA(3);

					if ((EvaluatePredicate(synpred18_VBA_fragment)))
					{
						alt11 = 1;
					}
					else if ((true))
					{
						alt11 = 2;
					}
					else
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 17, input, 3);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					}
					break;
				default:
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 11, 2, input, 2);
						DebugRecognitionException(nvae);
						throw nvae;
					}
				}

				}
				break;
			case ForeignName:
				{
				alt11 = 1;
				}
				break;
			default:
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 11, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			} finally { DebugExitDecision(11); }
			switch (alt11)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:73:9: untyped_name
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._untyped_name_in_name649);
				untyped_name123=untyped_name();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, untyped_name123.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:74:9: typed_name
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._typed_name_in_name659);
				typed_name124=typed_name();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, typed_name124.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("name", 13);
			LeaveRule("name", 13);
			LeaveRule_name();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 13, name_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "name"); }
		return retval;

	}
	// $ANTLR end "name"

	partial void EnterRule_untyped_name();
	partial void LeaveRule_untyped_name();
	// $ANTLR start "untyped_name"
	// VBA.g:77:1: untyped_name : ( identifier | ForeignName );
	[GrammarRule("untyped_name")]
	private AstParserRuleReturnScope<CommonTree, IToken> untyped_name()
	{
		EnterRule_untyped_name();
		EnterRule("untyped_name", 14);
		TraceIn("untyped_name", 14);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int untyped_name_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken ForeignName126 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> identifier125 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree ForeignName126_tree = default(CommonTree);
		try { DebugEnterRule(GrammarFileName, "untyped_name");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 14)) { return retval; }

			// VBA.g:78:5: ( identifier | ForeignName )
			int alt12=2;
			try { DebugEnterDecision(12, false);
			int LA12_1 = input.LA(1);

			if ((LA12_1==Access_||LA12_1==Alias_||LA12_1==Append_||(LA12_1>=Base_ && LA12_1<=Binary_)||LA12_1==Clnglng_||LA12_1==Compare_||LA12_1==Deflnglng_||LA12_1==Error_||LA12_1==Explicit_||LA12_1==Go_||LA12_1==IdentifierToken||LA12_1==Lib_||LA12_1==Line_||LA12_1==Longlong_||(LA12_1>=Mid_ && LA12_1<=Midb_dollar_)||LA12_1==Module_||LA12_1==Name_||LA12_1==Object_||LA12_1==Output_||LA12_1==Property_||LA12_1==Ptrsafe_||(LA12_1>=Random_ && LA12_1<=Read_)||LA12_1==Reset_||LA12_1==Step_||LA12_1==Text_||LA12_1==Width_))
			{
				alt12 = 1;
			}
			else if ((LA12_1==ForeignName))
			{
				alt12 = 2;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 12, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(12); }
			switch (alt12)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:78:9: identifier
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._identifier_in_untyped_name678);
				identifier125=identifier();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, identifier125.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:79:9: ForeignName
				{
				root_0 = (CommonTree)adaptor.Nil();

				ForeignName126=(IToken)Match(input,ForeignName,Follow._ForeignName_in_untyped_name688); if (state.failed) return retval;
				if (state.backtracking == 0) {
				ForeignName126_tree = new VBAEngine.Compiler.Model.Node.IdentifierNode(ForeignName126);
				adaptor.AddChild(root_0, ForeignName126_tree);
				}

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("untyped_name", 14);
			LeaveRule("untyped_name", 14);
			LeaveRule_untyped_name();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 14, untyped_name_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "untyped_name"); }
		return retval;

	}
	// $ANTLR end "untyped_name"

	partial void EnterRule_procedural_module_declaration_section();
	partial void LeaveRule_procedural_module_declaration_section();
	// $ANTLR start "procedural_module_declaration_section"
	// VBA.g:82:1: procedural_module_declaration_section : ( ws procedural_module_directive_element )* ( ws procedural_module_declaration_element )* -> ^( MODULE_DECLARATION ( procedural_module_directive_element )* ( procedural_module_declaration_element )* ) ;
	[GrammarRule("procedural_module_declaration_section")]
	private AstParserRuleReturnScope<CommonTree, IToken> procedural_module_declaration_section()
	{
		EnterRule_procedural_module_declaration_section();
		EnterRule("procedural_module_declaration_section", 15);
		TraceIn("procedural_module_declaration_section", 15);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int procedural_module_declaration_section_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> ws127 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedural_module_directive_element128 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws129 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedural_module_declaration_element130 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_procedural_module_declaration_element=new RewriteRuleSubtreeStream(adaptor,"rule procedural_module_declaration_element");
		RewriteRuleSubtreeStream stream_procedural_module_directive_element=new RewriteRuleSubtreeStream(adaptor,"rule procedural_module_directive_element");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "procedural_module_declaration_section");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 15)) { return retval; }

			// VBA.g:83:5: ( ( ws procedural_module_directive_element )* ( ws procedural_module_declaration_element )* -> ^( MODULE_DECLARATION ( procedural_module_directive_element )* ( procedural_module_declaration_element )* ) )
			DebugEnterAlt(1);
			// VBA.g:83:9: ( ws procedural_module_directive_element )* ( ws procedural_module_declaration_element )*
			{
			// VBA.g:83:9: ( ws procedural_module_directive_element )*
			try { DebugEnterSubRule(13);
			while (true)
			{
				int alt13=2;
				try { DebugEnterDecision(13, false);
				try
				{
					alt13 = dfa13.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(13); }
				switch ( alt13 )
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:83:11: ws procedural_module_directive_element
					{
					PushFollow(Follow._ws_in_procedural_module_declaration_section720);
					ws127=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws127.Tree);
					PushFollow(Follow._procedural_module_directive_element_in_procedural_module_declaration_section722);
					procedural_module_directive_element128=procedural_module_directive_element();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_procedural_module_directive_element.Add(procedural_module_directive_element128.Tree);

					}
					break;

				default:
					goto loop13;
				}
			}

			loop13:
				;

			} finally { DebugExitSubRule(13); }

			// VBA.g:83:53: ( ws procedural_module_declaration_element )*
			try { DebugEnterSubRule(14);
			while (true)
			{
				int alt14=2;
				try { DebugEnterDecision(14, false);
				try
				{
					alt14 = dfa14.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(14); }
				switch ( alt14 )
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:83:55: ws procedural_module_declaration_element
					{
					PushFollow(Follow._ws_in_procedural_module_declaration_section729);
					ws129=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws129.Tree);
					PushFollow(Follow._procedural_module_declaration_element_in_procedural_module_declaration_section731);
					procedural_module_declaration_element130=procedural_module_declaration_element();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_procedural_module_declaration_element.Add(procedural_module_declaration_element130.Tree);

					}
					break;

				default:
					goto loop14;
				}
			}

			loop14:
				;

			} finally { DebugExitSubRule(14); }



			{
			// AST REWRITE
			// elements: procedural_module_directive_element, procedural_module_declaration_element
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 84:9: -> ^( MODULE_DECLARATION ( procedural_module_directive_element )* ( procedural_module_declaration_element )* )
			{
				// VBA.g:84:12: ^( MODULE_DECLARATION ( procedural_module_directive_element )* ( procedural_module_declaration_element )* )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(MODULE_DECLARATION, "MODULE_DECLARATION"), root_1);

				// VBA.g:84:34: ( procedural_module_directive_element )*
				while ( stream_procedural_module_directive_element.HasNext )
				{
					adaptor.AddChild(root_1, stream_procedural_module_directive_element.NextTree());

				}
				stream_procedural_module_directive_element.Reset();
				// VBA.g:84:71: ( procedural_module_declaration_element )*
				while ( stream_procedural_module_declaration_element.HasNext )
				{
					adaptor.AddChild(root_1, stream_procedural_module_declaration_element.NextTree());

				}
				stream_procedural_module_declaration_element.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("procedural_module_declaration_section", 15);
			LeaveRule("procedural_module_declaration_section", 15);
			LeaveRule_procedural_module_declaration_section();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 15, procedural_module_declaration_section_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "procedural_module_declaration_section"); }
		return retval;

	}
	// $ANTLR end "procedural_module_declaration_section"

	partial void EnterRule_class_module_declaration_section();
	partial void LeaveRule_class_module_declaration_section();
	// $ANTLR start "class_module_declaration_section"
	// VBA.g:87:1: class_module_declaration_section : ( ws class_module_directive_element )* ( ws class_module_declaration_element )* -> ^( MODULE_DECLARATION ( class_module_directive_element )* ( class_module_declaration_element )* ) ;
	[GrammarRule("class_module_declaration_section")]
	private AstParserRuleReturnScope<CommonTree, IToken> class_module_declaration_section()
	{
		EnterRule_class_module_declaration_section();
		EnterRule("class_module_declaration_section", 16);
		TraceIn("class_module_declaration_section", 16);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int class_module_declaration_section_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> ws131 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> class_module_directive_element132 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws133 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> class_module_declaration_element134 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_class_module_directive_element=new RewriteRuleSubtreeStream(adaptor,"rule class_module_directive_element");
		RewriteRuleSubtreeStream stream_class_module_declaration_element=new RewriteRuleSubtreeStream(adaptor,"rule class_module_declaration_element");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "class_module_declaration_section");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 16)) { return retval; }

			// VBA.g:88:5: ( ( ws class_module_directive_element )* ( ws class_module_declaration_element )* -> ^( MODULE_DECLARATION ( class_module_directive_element )* ( class_module_declaration_element )* ) )
			DebugEnterAlt(1);
			// VBA.g:88:9: ( ws class_module_directive_element )* ( ws class_module_declaration_element )*
			{
			// VBA.g:88:9: ( ws class_module_directive_element )*
			try { DebugEnterSubRule(15);
			while (true)
			{
				int alt15=2;
				try { DebugEnterDecision(15, false);
				try
				{
					alt15 = dfa15.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(15); }
				switch ( alt15 )
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:88:11: ws class_module_directive_element
					{
					PushFollow(Follow._ws_in_class_module_declaration_section777);
					ws131=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws131.Tree);
					PushFollow(Follow._class_module_directive_element_in_class_module_declaration_section779);
					class_module_directive_element132=class_module_directive_element();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_class_module_directive_element.Add(class_module_directive_element132.Tree);

					}
					break;

				default:
					goto loop15;
				}
			}

			loop15:
				;

			} finally { DebugExitSubRule(15); }

			// VBA.g:88:48: ( ws class_module_declaration_element )*
			try { DebugEnterSubRule(16);
			while (true)
			{
				int alt16=2;
				try { DebugEnterDecision(16, false);
				try
				{
					alt16 = dfa16.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(16); }
				switch ( alt16 )
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:88:50: ws class_module_declaration_element
					{
					PushFollow(Follow._ws_in_class_module_declaration_section786);
					ws133=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws133.Tree);
					PushFollow(Follow._class_module_declaration_element_in_class_module_declaration_section788);
					class_module_declaration_element134=class_module_declaration_element();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_class_module_declaration_element.Add(class_module_declaration_element134.Tree);

					}
					break;

				default:
					goto loop16;
				}
			}

			loop16:
				;

			} finally { DebugExitSubRule(16); }



			{
			// AST REWRITE
			// elements: class_module_directive_element, class_module_declaration_element
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 89:9: -> ^( MODULE_DECLARATION ( class_module_directive_element )* ( class_module_declaration_element )* )
			{
				// VBA.g:89:12: ^( MODULE_DECLARATION ( class_module_directive_element )* ( class_module_declaration_element )* )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(MODULE_DECLARATION, "MODULE_DECLARATION"), root_1);

				// VBA.g:89:34: ( class_module_directive_element )*
				while ( stream_class_module_directive_element.HasNext )
				{
					adaptor.AddChild(root_1, stream_class_module_directive_element.NextTree());

				}
				stream_class_module_directive_element.Reset();
				// VBA.g:89:66: ( class_module_declaration_element )*
				while ( stream_class_module_declaration_element.HasNext )
				{
					adaptor.AddChild(root_1, stream_class_module_declaration_element.NextTree());

				}
				stream_class_module_declaration_element.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("class_module_declaration_section", 16);
			LeaveRule("class_module_declaration_section", 16);
			LeaveRule_class_module_declaration_section();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 16, class_module_declaration_section_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "class_module_declaration_section"); }
		return retval;

	}
	// $ANTLR end "class_module_declaration_section"

	partial void EnterRule_procedural_module_directive_element();
	partial void LeaveRule_procedural_module_directive_element();
	// $ANTLR start "procedural_module_directive_element"
	// VBA.g:92:1: procedural_module_directive_element : ( ( common_option_directive | option_private_directive | def_directive ) ws eos !| rem_statement_eol !);
	[GrammarRule("procedural_module_directive_element")]
	private AstParserRuleReturnScope<CommonTree, IToken> procedural_module_directive_element()
	{
		EnterRule_procedural_module_directive_element();
		EnterRule("procedural_module_directive_element", 17);
		TraceIn("procedural_module_directive_element", 17);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int procedural_module_directive_element_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> common_option_directive135 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> option_private_directive136 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> def_directive137 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws138 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos139 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> rem_statement_eol140 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "procedural_module_directive_element");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 17)) { return retval; }

			// VBA.g:93:5: ( ( common_option_directive | option_private_directive | def_directive ) ws eos !| rem_statement_eol !)
			int alt18=2;
			try { DebugEnterDecision(18, false);
			int LA18_1 = input.LA(1);

			if (((LA18_1>=Defbool_ && LA18_1<=Defdbl_)||(LA18_1>=Defint_ && LA18_1<=Defvar_)||LA18_1==Option_))
			{
				alt18 = 1;
			}
			else if ((LA18_1==RemComment))
			{
				alt18 = 2;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 18, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(18); }
			switch (alt18)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:93:9: ( common_option_directive | option_private_directive | def_directive ) ws eos !
				{
				root_0 = (CommonTree)adaptor.Nil();

				// VBA.g:93:9: ( common_option_directive | option_private_directive | def_directive )
				int alt17=3;
				try { DebugEnterSubRule(17);
				try { DebugEnterDecision(17, false);
				try
				{
					alt17 = dfa17.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(17); }
				switch (alt17)
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:93:11: common_option_directive
					{
					PushFollow(Follow._common_option_directive_in_procedural_module_directive_element834);
					common_option_directive135=common_option_directive();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, common_option_directive135.Tree);

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// VBA.g:93:37: option_private_directive
					{
					PushFollow(Follow._option_private_directive_in_procedural_module_directive_element838);
					option_private_directive136=option_private_directive();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, option_private_directive136.Tree);

					}
					break;
				case 3:
					DebugEnterAlt(3);
					// VBA.g:93:64: def_directive
					{
					PushFollow(Follow._def_directive_in_procedural_module_directive_element842);
					def_directive137=def_directive();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, def_directive137.Tree);

					}
					break;

				}
				} finally { DebugExitSubRule(17); }

				PushFollow(Follow._ws_in_procedural_module_directive_element846);
				ws138=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws138.Tree);
				PushFollow(Follow._eos_in_procedural_module_directive_element848);
				eos139=eos();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:94:9: rem_statement_eol !
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._rem_statement_eol_in_procedural_module_directive_element859);
				rem_statement_eol140=rem_statement_eol();
				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("procedural_module_directive_element", 17);
			LeaveRule("procedural_module_directive_element", 17);
			LeaveRule_procedural_module_directive_element();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 17, procedural_module_directive_element_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "procedural_module_directive_element"); }
		return retval;

	}
	// $ANTLR end "procedural_module_directive_element"

	partial void EnterRule_procedural_module_declaration_element();
	partial void LeaveRule_procedural_module_declaration_element();
	// $ANTLR start "procedural_module_declaration_element"
	// VBA.g:97:1: procedural_module_declaration_element : ( ( common_module_declaration_element | global_variable_declaration | public_const_declaration | public_type_declaration | public_external_procedure_declaration | global_enum_declaration | common_option_directive | option_private_directive ) ws eos !| rem_statement_eol !);
	[GrammarRule("procedural_module_declaration_element")]
	private AstParserRuleReturnScope<CommonTree, IToken> procedural_module_declaration_element()
	{
		EnterRule_procedural_module_declaration_element();
		EnterRule("procedural_module_declaration_element", 18);
		TraceIn("procedural_module_declaration_element", 18);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int procedural_module_declaration_element_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> common_module_declaration_element141 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> global_variable_declaration142 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> public_const_declaration143 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> public_type_declaration144 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> public_external_procedure_declaration145 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> global_enum_declaration146 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> common_option_directive147 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> option_private_directive148 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws149 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos150 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> rem_statement_eol151 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "procedural_module_declaration_element");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 18)) { return retval; }

			// VBA.g:98:5: ( ( common_module_declaration_element | global_variable_declaration | public_const_declaration | public_type_declaration | public_external_procedure_declaration | global_enum_declaration | common_option_directive | option_private_directive ) ws eos !| rem_statement_eol !)
			int alt20=2;
			try { DebugEnterDecision(20, false);
			int LA20_1 = input.LA(1);

			if ((LA20_1==Const_||LA20_1==Declare_||LA20_1==Dim_||LA20_1==Enum_||LA20_1==Global_||LA20_1==Option_||LA20_1==Private_||LA20_1==Public_||LA20_1==Type_))
			{
				alt20 = 1;
			}
			else if ((LA20_1==RemComment))
			{
				alt20 = 2;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 20, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(20); }
			switch (alt20)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:98:9: ( common_module_declaration_element | global_variable_declaration | public_const_declaration | public_type_declaration | public_external_procedure_declaration | global_enum_declaration | common_option_directive | option_private_directive ) ws eos !
				{
				root_0 = (CommonTree)adaptor.Nil();

				// VBA.g:98:9: ( common_module_declaration_element | global_variable_declaration | public_const_declaration | public_type_declaration | public_external_procedure_declaration | global_enum_declaration | common_option_directive | option_private_directive )
				int alt19=8;
				try { DebugEnterSubRule(19);
				try { DebugEnterDecision(19, false);
				try
				{
					alt19 = dfa19.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(19); }
				switch (alt19)
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:98:11: common_module_declaration_element
					{
					PushFollow(Follow._common_module_declaration_element_in_procedural_module_declaration_element881);
					common_module_declaration_element141=common_module_declaration_element();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, common_module_declaration_element141.Tree);

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// VBA.g:98:47: global_variable_declaration
					{
					PushFollow(Follow._global_variable_declaration_in_procedural_module_declaration_element885);
					global_variable_declaration142=global_variable_declaration();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, global_variable_declaration142.Tree);

					}
					break;
				case 3:
					DebugEnterAlt(3);
					// VBA.g:98:77: public_const_declaration
					{
					PushFollow(Follow._public_const_declaration_in_procedural_module_declaration_element889);
					public_const_declaration143=public_const_declaration();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, public_const_declaration143.Tree);

					}
					break;
				case 4:
					DebugEnterAlt(4);
					// VBA.g:98:104: public_type_declaration
					{
					PushFollow(Follow._public_type_declaration_in_procedural_module_declaration_element893);
					public_type_declaration144=public_type_declaration();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, public_type_declaration144.Tree);

					}
					break;
				case 5:
					DebugEnterAlt(5);
					// VBA.g:98:130: public_external_procedure_declaration
					{
					PushFollow(Follow._public_external_procedure_declaration_in_procedural_module_declaration_element897);
					public_external_procedure_declaration145=public_external_procedure_declaration();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, public_external_procedure_declaration145.Tree);

					}
					break;
				case 6:
					DebugEnterAlt(6);
					// VBA.g:98:170: global_enum_declaration
					{
					PushFollow(Follow._global_enum_declaration_in_procedural_module_declaration_element901);
					global_enum_declaration146=global_enum_declaration();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, global_enum_declaration146.Tree);

					}
					break;
				case 7:
					DebugEnterAlt(7);
					// VBA.g:98:196: common_option_directive
					{
					PushFollow(Follow._common_option_directive_in_procedural_module_declaration_element905);
					common_option_directive147=common_option_directive();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, common_option_directive147.Tree);

					}
					break;
				case 8:
					DebugEnterAlt(8);
					// VBA.g:98:222: option_private_directive
					{
					PushFollow(Follow._option_private_directive_in_procedural_module_declaration_element909);
					option_private_directive148=option_private_directive();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, option_private_directive148.Tree);

					}
					break;

				}
				} finally { DebugExitSubRule(19); }

				PushFollow(Follow._ws_in_procedural_module_declaration_element913);
				ws149=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws149.Tree);
				PushFollow(Follow._eos_in_procedural_module_declaration_element915);
				eos150=eos();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:99:9: rem_statement_eol !
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._rem_statement_eol_in_procedural_module_declaration_element926);
				rem_statement_eol151=rem_statement_eol();
				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("procedural_module_declaration_element", 18);
			LeaveRule("procedural_module_declaration_element", 18);
			LeaveRule_procedural_module_declaration_element();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 18, procedural_module_declaration_element_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "procedural_module_declaration_element"); }
		return retval;

	}
	// $ANTLR end "procedural_module_declaration_element"

	partial void EnterRule_class_module_directive_element();
	partial void LeaveRule_class_module_directive_element();
	// $ANTLR start "class_module_directive_element"
	// VBA.g:102:1: class_module_directive_element : ( ( common_option_directive | def_directive | implements_directive ) ws eos !| rem_statement_eol !);
	[GrammarRule("class_module_directive_element")]
	private AstParserRuleReturnScope<CommonTree, IToken> class_module_directive_element()
	{
		EnterRule_class_module_directive_element();
		EnterRule("class_module_directive_element", 19);
		TraceIn("class_module_directive_element", 19);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int class_module_directive_element_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> common_option_directive152 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> def_directive153 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> implements_directive154 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws155 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos156 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> rem_statement_eol157 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "class_module_directive_element");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 19)) { return retval; }

			// VBA.g:103:5: ( ( common_option_directive | def_directive | implements_directive ) ws eos !| rem_statement_eol !)
			int alt22=2;
			try { DebugEnterDecision(22, false);
			int LA22_1 = input.LA(1);

			if (((LA22_1>=Defbool_ && LA22_1<=Defdbl_)||(LA22_1>=Defint_ && LA22_1<=Defvar_)||LA22_1==Implements_||LA22_1==Option_))
			{
				alt22 = 1;
			}
			else if ((LA22_1==RemComment))
			{
				alt22 = 2;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 22, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(22); }
			switch (alt22)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:103:9: ( common_option_directive | def_directive | implements_directive ) ws eos !
				{
				root_0 = (CommonTree)adaptor.Nil();

				// VBA.g:103:9: ( common_option_directive | def_directive | implements_directive )
				int alt21=3;
				try { DebugEnterSubRule(21);
				try { DebugEnterDecision(21, false);
				switch (input.LA(1))
				{
				case Option_:
					{
					alt21 = 1;
					}
					break;
				case Defbool_:
				case Defbyte_:
				case Defcur_:
				case Defdate_:
				case Defdbl_:
				case Defint_:
				case Deflng_:
				case Deflnglng_:
				case Deflngptr_:
				case Defobj_:
				case Defsng_:
				case Defstr_:
				case Defvar_:
					{
					alt21 = 2;
					}
					break;
				case Implements_:
					{
					alt21 = 3;
					}
					break;
				default:
					{
						if (state.backtracking>0) {state.failed=true; return retval;}
						NoViableAltException nvae = new NoViableAltException("", 21, 0, input, 1);
						DebugRecognitionException(nvae);
						throw nvae;
					}
				}

				} finally { DebugExitDecision(21); }
				switch (alt21)
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:103:11: common_option_directive
					{
					PushFollow(Follow._common_option_directive_in_class_module_directive_element948);
					common_option_directive152=common_option_directive();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, common_option_directive152.Tree);

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// VBA.g:103:37: def_directive
					{
					PushFollow(Follow._def_directive_in_class_module_directive_element952);
					def_directive153=def_directive();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, def_directive153.Tree);

					}
					break;
				case 3:
					DebugEnterAlt(3);
					// VBA.g:103:53: implements_directive
					{
					PushFollow(Follow._implements_directive_in_class_module_directive_element956);
					implements_directive154=implements_directive();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, implements_directive154.Tree);

					}
					break;

				}
				} finally { DebugExitSubRule(21); }

				PushFollow(Follow._ws_in_class_module_directive_element960);
				ws155=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws155.Tree);
				PushFollow(Follow._eos_in_class_module_directive_element962);
				eos156=eos();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:104:9: rem_statement_eol !
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._rem_statement_eol_in_class_module_directive_element973);
				rem_statement_eol157=rem_statement_eol();
				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("class_module_directive_element", 19);
			LeaveRule("class_module_directive_element", 19);
			LeaveRule_class_module_directive_element();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 19, class_module_directive_element_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "class_module_directive_element"); }
		return retval;

	}
	// $ANTLR end "class_module_directive_element"

	partial void EnterRule_class_module_declaration_element();
	partial void LeaveRule_class_module_declaration_element();
	// $ANTLR start "class_module_declaration_element"
	// VBA.g:107:1: class_module_declaration_element : ( ( common_module_declaration_element | event_declaration | common_option_directive | implements_directive ) ws eos !| rem_statement_eol !);
	[GrammarRule("class_module_declaration_element")]
	private AstParserRuleReturnScope<CommonTree, IToken> class_module_declaration_element()
	{
		EnterRule_class_module_declaration_element();
		EnterRule("class_module_declaration_element", 20);
		TraceIn("class_module_declaration_element", 20);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int class_module_declaration_element_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> common_module_declaration_element158 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> event_declaration159 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> common_option_directive160 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> implements_directive161 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws162 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos163 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> rem_statement_eol164 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "class_module_declaration_element");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 20)) { return retval; }

			// VBA.g:108:5: ( ( common_module_declaration_element | event_declaration | common_option_directive | implements_directive ) ws eos !| rem_statement_eol !)
			int alt24=2;
			try { DebugEnterDecision(24, false);
			int LA24_1 = input.LA(1);

			if ((LA24_1==Const_||LA24_1==Dim_||LA24_1==Enum_||LA24_1==Event_||LA24_1==Implements_||LA24_1==Option_||LA24_1==Private_||LA24_1==Public_))
			{
				alt24 = 1;
			}
			else if ((LA24_1==RemComment))
			{
				alt24 = 2;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 24, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(24); }
			switch (alt24)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:108:9: ( common_module_declaration_element | event_declaration | common_option_directive | implements_directive ) ws eos !
				{
				root_0 = (CommonTree)adaptor.Nil();

				// VBA.g:108:9: ( common_module_declaration_element | event_declaration | common_option_directive | implements_directive )
				int alt23=4;
				try { DebugEnterSubRule(23);
				try { DebugEnterDecision(23, false);
				try
				{
					alt23 = dfa23.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(23); }
				switch (alt23)
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:108:11: common_module_declaration_element
					{
					PushFollow(Follow._common_module_declaration_element_in_class_module_declaration_element995);
					common_module_declaration_element158=common_module_declaration_element();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, common_module_declaration_element158.Tree);

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// VBA.g:108:47: event_declaration
					{
					PushFollow(Follow._event_declaration_in_class_module_declaration_element999);
					event_declaration159=event_declaration();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, event_declaration159.Tree);

					}
					break;
				case 3:
					DebugEnterAlt(3);
					// VBA.g:108:67: common_option_directive
					{
					PushFollow(Follow._common_option_directive_in_class_module_declaration_element1003);
					common_option_directive160=common_option_directive();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, common_option_directive160.Tree);

					}
					break;
				case 4:
					DebugEnterAlt(4);
					// VBA.g:108:93: implements_directive
					{
					PushFollow(Follow._implements_directive_in_class_module_declaration_element1007);
					implements_directive161=implements_directive();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, implements_directive161.Tree);

					}
					break;

				}
				} finally { DebugExitSubRule(23); }

				PushFollow(Follow._ws_in_class_module_declaration_element1011);
				ws162=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws162.Tree);
				PushFollow(Follow._eos_in_class_module_declaration_element1013);
				eos163=eos();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:109:9: rem_statement_eol !
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._rem_statement_eol_in_class_module_declaration_element1024);
				rem_statement_eol164=rem_statement_eol();
				PopFollow();
				if (state.failed) return retval;

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("class_module_declaration_element", 20);
			LeaveRule("class_module_declaration_element", 20);
			LeaveRule_class_module_declaration_element();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 20, class_module_declaration_element_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "class_module_declaration_element"); }
		return retval;

	}
	// $ANTLR end "class_module_declaration_element"

	partial void EnterRule_common_option_directive();
	partial void LeaveRule_common_option_directive();
	// $ANTLR start "common_option_directive"
	// VBA.g:112:1: common_option_directive : ( option_compare_directive | option_base_directive | option_explicit_directive );
	[GrammarRule("common_option_directive")]
	private AstParserRuleReturnScope<CommonTree, IToken> common_option_directive()
	{
		EnterRule_common_option_directive();
		EnterRule("common_option_directive", 21);
		TraceIn("common_option_directive", 21);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int common_option_directive_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> option_compare_directive165 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> option_base_directive166 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> option_explicit_directive167 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "common_option_directive");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 21)) { return retval; }

			// VBA.g:113:5: ( option_compare_directive | option_base_directive | option_explicit_directive )
			int alt25=3;
			try { DebugEnterDecision(25, false);
			try
			{
				alt25 = dfa25.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(25); }
			switch (alt25)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:113:9: option_compare_directive
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._option_compare_directive_in_common_option_directive1044);
				option_compare_directive165=option_compare_directive();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, option_compare_directive165.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:114:9: option_base_directive
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._option_base_directive_in_common_option_directive1054);
				option_base_directive166=option_base_directive();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, option_base_directive166.Tree);

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// VBA.g:115:9: option_explicit_directive
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._option_explicit_directive_in_common_option_directive1064);
				option_explicit_directive167=option_explicit_directive();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, option_explicit_directive167.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("common_option_directive", 21);
			LeaveRule("common_option_directive", 21);
			LeaveRule_common_option_directive();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 21, common_option_directive_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "common_option_directive"); }
		return retval;

	}
	// $ANTLR end "common_option_directive"

	partial void EnterRule_option_compare_directive();
	partial void LeaveRule_option_compare_directive();
	// $ANTLR start "option_compare_directive"
	// VBA.g:118:1: option_compare_directive : ( Option_ ws Compare_ ws Binary_ -> Binary_ | Option_ ws Compare_ ws Text_ -> Text_ );
	[GrammarRule("option_compare_directive")]
	private AstParserRuleReturnScope<CommonTree, IToken> option_compare_directive()
	{
		EnterRule_option_compare_directive();
		EnterRule("option_compare_directive", 22);
		TraceIn("option_compare_directive", 22);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int option_compare_directive_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken Option_168 = default(IToken);
		IToken Compare_170 = default(IToken);
		IToken Binary_172 = default(IToken);
		IToken Option_173 = default(IToken);
		IToken Compare_175 = default(IToken);
		IToken Text_177 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws169 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws171 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws174 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws176 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree Option_168_tree = default(CommonTree);
		CommonTree Compare_170_tree = default(CommonTree);
		CommonTree Binary_172_tree = default(CommonTree);
		CommonTree Option_173_tree = default(CommonTree);
		CommonTree Compare_175_tree = default(CommonTree);
		CommonTree Text_177_tree = default(CommonTree);
		RewriteRuleTokenStream stream_Compare_=new RewriteRuleTokenStream(adaptor,"token Compare_");
		RewriteRuleTokenStream stream_Option_=new RewriteRuleTokenStream(adaptor,"token Option_");
		RewriteRuleTokenStream stream_Binary_=new RewriteRuleTokenStream(adaptor,"token Binary_");
		RewriteRuleTokenStream stream_Text_=new RewriteRuleTokenStream(adaptor,"token Text_");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "option_compare_directive");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 22)) { return retval; }

			// VBA.g:119:5: ( Option_ ws Compare_ ws Binary_ -> Binary_ | Option_ ws Compare_ ws Text_ -> Text_ )
			int alt26=2;
			try { DebugEnterDecision(26, false);
			try
			{
				alt26 = dfa26.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(26); }
			switch (alt26)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:119:9: Option_ ws Compare_ ws Binary_
				{
				Option_168=(IToken)Match(input,Option_,Follow._Option__in_option_compare_directive1083); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Option_.Add(Option_168);

				PushFollow(Follow._ws_in_option_compare_directive1085);
				ws169=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws169.Tree);
				Compare_170=(IToken)Match(input,Compare_,Follow._Compare__in_option_compare_directive1087); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Compare_.Add(Compare_170);

				PushFollow(Follow._ws_in_option_compare_directive1089);
				ws171=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws171.Tree);
				Binary_172=(IToken)Match(input,Binary_,Follow._Binary__in_option_compare_directive1091); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Binary_.Add(Binary_172);



				{
				// AST REWRITE
				// elements: Binary_
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 119:40: -> Binary_
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OptionDirectiveNode(stream_Binary_.NextToken()));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:120:9: Option_ ws Compare_ ws Text_
				{
				Option_173=(IToken)Match(input,Option_,Follow._Option__in_option_compare_directive1116); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Option_.Add(Option_173);

				PushFollow(Follow._ws_in_option_compare_directive1118);
				ws174=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws174.Tree);
				Compare_175=(IToken)Match(input,Compare_,Follow._Compare__in_option_compare_directive1120); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Compare_.Add(Compare_175);

				PushFollow(Follow._ws_in_option_compare_directive1122);
				ws176=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws176.Tree);
				Text_177=(IToken)Match(input,Text_,Follow._Text__in_option_compare_directive1124); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Text_.Add(Text_177);



				{
				// AST REWRITE
				// elements: Text_
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 120:38: -> Text_
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OptionDirectiveNode(stream_Text_.NextToken()));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("option_compare_directive", 22);
			LeaveRule("option_compare_directive", 22);
			LeaveRule_option_compare_directive();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 22, option_compare_directive_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "option_compare_directive"); }
		return retval;

	}
	// $ANTLR end "option_compare_directive"

	partial void EnterRule_option_base_directive();
	partial void LeaveRule_option_base_directive();
	// $ANTLR start "option_base_directive"
	// VBA.g:123:1: option_base_directive : Option_ ws Base_ ws Integer -> ^( Base_ Integer ) ;
	[GrammarRule("option_base_directive")]
	private AstParserRuleReturnScope<CommonTree, IToken> option_base_directive()
	{
		EnterRule_option_base_directive();
		EnterRule("option_base_directive", 23);
		TraceIn("option_base_directive", 23);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int option_base_directive_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken Option_178 = default(IToken);
		IToken Base_180 = default(IToken);
		IToken Integer182 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws179 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws181 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree Option_178_tree = default(CommonTree);
		CommonTree Base_180_tree = default(CommonTree);
		CommonTree Integer182_tree = default(CommonTree);
		RewriteRuleTokenStream stream_Integer=new RewriteRuleTokenStream(adaptor,"token Integer");
		RewriteRuleTokenStream stream_Base_=new RewriteRuleTokenStream(adaptor,"token Base_");
		RewriteRuleTokenStream stream_Option_=new RewriteRuleTokenStream(adaptor,"token Option_");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "option_base_directive");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 23)) { return retval; }

			// VBA.g:124:5: ( Option_ ws Base_ ws Integer -> ^( Base_ Integer ) )
			DebugEnterAlt(1);
			// VBA.g:124:9: Option_ ws Base_ ws Integer
			{
			Option_178=(IToken)Match(input,Option_,Follow._Option__in_option_base_directive1158); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Option_.Add(Option_178);

			PushFollow(Follow._ws_in_option_base_directive1160);
			ws179=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws179.Tree);
			Base_180=(IToken)Match(input,Base_,Follow._Base__in_option_base_directive1162); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Base_.Add(Base_180);

			PushFollow(Follow._ws_in_option_base_directive1164);
			ws181=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws181.Tree);
			Integer182=(IToken)Match(input,Integer,Follow._Integer_in_option_base_directive1166); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Integer.Add(Integer182);



			{
			// AST REWRITE
			// elements: Base_, Integer
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 124:37: -> ^( Base_ Integer )
			{
				// VBA.g:124:40: ^( Base_ Integer )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.OptionDirectiveNode(stream_Base_.NextToken()), root_1);

				adaptor.AddChild(root_1, new VBAEngine.Compiler.Model.Node.IntegerNode(stream_Integer.NextToken()));

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("option_base_directive", 23);
			LeaveRule("option_base_directive", 23);
			LeaveRule_option_base_directive();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 23, option_base_directive_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "option_base_directive"); }
		return retval;

	}
	// $ANTLR end "option_base_directive"

	partial void EnterRule_option_explicit_directive();
	partial void LeaveRule_option_explicit_directive();
	// $ANTLR start "option_explicit_directive"
	// VBA.g:127:1: option_explicit_directive : Option_ ws Explicit_ -> Explicit_ ;
	[GrammarRule("option_explicit_directive")]
	private AstParserRuleReturnScope<CommonTree, IToken> option_explicit_directive()
	{
		EnterRule_option_explicit_directive();
		EnterRule("option_explicit_directive", 24);
		TraceIn("option_explicit_directive", 24);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int option_explicit_directive_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken Option_183 = default(IToken);
		IToken Explicit_185 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws184 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree Option_183_tree = default(CommonTree);
		CommonTree Explicit_185_tree = default(CommonTree);
		RewriteRuleTokenStream stream_Explicit_=new RewriteRuleTokenStream(adaptor,"token Explicit_");
		RewriteRuleTokenStream stream_Option_=new RewriteRuleTokenStream(adaptor,"token Option_");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "option_explicit_directive");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 24)) { return retval; }

			// VBA.g:128:5: ( Option_ ws Explicit_ -> Explicit_ )
			DebugEnterAlt(1);
			// VBA.g:128:9: Option_ ws Explicit_
			{
			Option_183=(IToken)Match(input,Option_,Follow._Option__in_option_explicit_directive1217); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Option_.Add(Option_183);

			PushFollow(Follow._ws_in_option_explicit_directive1219);
			ws184=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws184.Tree);
			Explicit_185=(IToken)Match(input,Explicit_,Follow._Explicit__in_option_explicit_directive1221); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Explicit_.Add(Explicit_185);



			{
			// AST REWRITE
			// elements: Explicit_
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 128:30: -> Explicit_
			{
				adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OptionDirectiveNode(stream_Explicit_.NextToken()));

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("option_explicit_directive", 24);
			LeaveRule("option_explicit_directive", 24);
			LeaveRule_option_explicit_directive();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 24, option_explicit_directive_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "option_explicit_directive"); }
		return retval;

	}
	// $ANTLR end "option_explicit_directive"

	partial void EnterRule_variable_declaration_list();
	partial void LeaveRule_variable_declaration_list();
	// $ANTLR start "variable_declaration_list"
	// VBA.g:194:1: variable_declaration_list : variable_dcl ( ws ',' ws variable_dcl )* -> ( variable_dcl )+ ;
	[GrammarRule("variable_declaration_list")]
	private AstParserRuleReturnScope<CommonTree, IToken> variable_declaration_list()
	{
		EnterRule_variable_declaration_list();
		EnterRule("variable_declaration_list", 36);
		TraceIn("variable_declaration_list", 36);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int variable_declaration_list_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken char_literal247 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> variable_dcl245 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws246 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws248 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> variable_dcl249 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree char_literal247_tree = default(CommonTree);
		RewriteRuleTokenStream stream_414=new RewriteRuleTokenStream(adaptor,"token 414");
		RewriteRuleSubtreeStream stream_variable_dcl=new RewriteRuleSubtreeStream(adaptor,"rule variable_dcl");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "variable_declaration_list");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 36)) { return retval; }

			// VBA.g:195:5: ( variable_dcl ( ws ',' ws variable_dcl )* -> ( variable_dcl )+ )
			DebugEnterAlt(1);
			// VBA.g:195:9: variable_dcl ( ws ',' ws variable_dcl )*
			{
			PushFollow(Follow._variable_dcl_in_variable_declaration_list1743);
			variable_dcl245=variable_dcl();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_variable_dcl.Add(variable_dcl245.Tree);
			// VBA.g:195:22: ( ws ',' ws variable_dcl )*
			try { DebugEnterSubRule(37);
			while (true)
			{
				int alt37=2;
				try { DebugEnterDecision(37, false);
				try
				{
					alt37 = dfa37.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(37); }
				switch ( alt37 )
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:195:24: ws ',' ws variable_dcl
					{
					PushFollow(Follow._ws_in_variable_declaration_list1747);
					ws246=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws246.Tree);
					char_literal247=(IToken)Match(input,414,Follow._414_in_variable_declaration_list1749); if (state.failed) return retval; 
					if (state.backtracking == 0) stream_414.Add(char_literal247);

					PushFollow(Follow._ws_in_variable_declaration_list1751);
					ws248=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws248.Tree);
					PushFollow(Follow._variable_dcl_in_variable_declaration_list1753);
					variable_dcl249=variable_dcl();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_variable_dcl.Add(variable_dcl249.Tree);

					}
					break;

				default:
					goto loop37;
				}
			}

			loop37:
				;

			} finally { DebugExitSubRule(37); }



			{
			// AST REWRITE
			// elements: variable_dcl
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 195:50: -> ( variable_dcl )+
			{
				if (!(stream_variable_dcl.HasNext))
				{
					throw new RewriteEarlyExitException();
				}
				while ( stream_variable_dcl.HasNext )
				{
					adaptor.AddChild(root_0, stream_variable_dcl.NextTree());

				}
				stream_variable_dcl.Reset();

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("variable_declaration_list", 36);
			LeaveRule("variable_declaration_list", 36);
			LeaveRule_variable_declaration_list();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 36, variable_declaration_list_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "variable_declaration_list"); }
		return retval;

	}
	// $ANTLR end "variable_declaration_list"

	partial void EnterRule_variable_dcl();
	partial void LeaveRule_variable_dcl();
	// $ANTLR start "variable_dcl"
	// VBA.g:198:1: variable_dcl : ( typed_variable_dcl | untyped_variable_dcl );
	[GrammarRule("variable_dcl")]
	private AstParserRuleReturnScope<CommonTree, IToken> variable_dcl()
	{
		EnterRule_variable_dcl();
		EnterRule("variable_dcl", 37);
		TraceIn("variable_dcl", 37);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int variable_dcl_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> typed_variable_dcl250 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> untyped_variable_dcl251 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "variable_dcl");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 37)) { return retval; }

			// VBA.g:199:5: ( typed_variable_dcl | untyped_variable_dcl )
			int alt38=2;
			try { DebugEnterDecision(38, false);
			int LA38_1 = input.LA(1);

			if ((LA38_1==IdentifierToken))
			{
				int LA38_2 = input.LA(2);

				if ((LA38_2==Sharp_||(LA38_2>=406 && LA38_2<=409)||LA38_2==423||LA38_2==427))
				{
					alt38 = 1;
				}
				else if ((LA38_2==EOF||LA38_2==As_||LA38_2==Else_||LA38_2==EolComment||(LA38_2>=LineContinuation && LA38_2<=LineEnd)||LA38_2==WhiteSpaces||LA38_2==410||LA38_2==414||LA38_2==418))
				{
					alt38 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 38, 1, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			else if ((LA38_1==Access_||LA38_1==Alias_||LA38_1==Append_||(LA38_1>=Base_ && LA38_1<=Binary_)||LA38_1==Clnglng_||LA38_1==Compare_||LA38_1==Deflnglng_||LA38_1==Error_||LA38_1==Explicit_||LA38_1==Go_||LA38_1==Lib_||LA38_1==Line_||LA38_1==Longlong_||(LA38_1>=Mid_ && LA38_1<=Midb_dollar_)||LA38_1==Module_||LA38_1==Name_||LA38_1==Object_||LA38_1==Output_||LA38_1==Property_||LA38_1==Ptrsafe_||(LA38_1>=Random_ && LA38_1<=Read_)||LA38_1==Reset_||LA38_1==Step_||LA38_1==Text_||LA38_1==Width_))
			{
				int LA38_2 = input.LA(2);

				if ((LA38_2==Sharp_||(LA38_2>=406 && LA38_2<=409)||LA38_2==423||LA38_2==427))
				{
					alt38 = 1;
				}
				else if ((LA38_2==EOF||LA38_2==As_||LA38_2==Else_||LA38_2==EolComment||(LA38_2>=LineContinuation && LA38_2<=LineEnd)||LA38_2==WhiteSpaces||LA38_2==410||LA38_2==414||LA38_2==418))
				{
					alt38 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 38, 2, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 38, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(38); }
			switch (alt38)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:199:9: typed_variable_dcl
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._typed_variable_dcl_in_variable_dcl1780);
				typed_variable_dcl250=typed_variable_dcl();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, typed_variable_dcl250.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:200:9: untyped_variable_dcl
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._untyped_variable_dcl_in_variable_dcl1790);
				untyped_variable_dcl251=untyped_variable_dcl();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, untyped_variable_dcl251.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("variable_dcl", 37);
			LeaveRule("variable_dcl", 37);
			LeaveRule_variable_dcl();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 37, variable_dcl_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "variable_dcl"); }
		return retval;

	}
	// $ANTLR end "variable_dcl"

	partial void EnterRule_typed_variable_dcl();
	partial void LeaveRule_typed_variable_dcl();
	// $ANTLR start "typed_variable_dcl"
	// VBA.g:203:1: typed_variable_dcl : typed_name ( ws array_dim )? -> ^( TYPED typed_name ( array_dim )? ) ;
	[GrammarRule("typed_variable_dcl")]
	private AstParserRuleReturnScope<CommonTree, IToken> typed_variable_dcl()
	{
		EnterRule_typed_variable_dcl();
		EnterRule("typed_variable_dcl", 38);
		TraceIn("typed_variable_dcl", 38);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int typed_variable_dcl_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> typed_name252 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws253 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> array_dim254 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_array_dim=new RewriteRuleSubtreeStream(adaptor,"rule array_dim");
		RewriteRuleSubtreeStream stream_typed_name=new RewriteRuleSubtreeStream(adaptor,"rule typed_name");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "typed_variable_dcl");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 38)) { return retval; }

			// VBA.g:204:5: ( typed_name ( ws array_dim )? -> ^( TYPED typed_name ( array_dim )? ) )
			DebugEnterAlt(1);
			// VBA.g:204:9: typed_name ( ws array_dim )?
			{
			PushFollow(Follow._typed_name_in_typed_variable_dcl1809);
			typed_name252=typed_name();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_typed_name.Add(typed_name252.Tree);
			// VBA.g:204:20: ( ws array_dim )?
			int alt39=2;
			try { DebugEnterSubRule(39);
			try { DebugEnterDecision(39, false);
			try
			{
				alt39 = dfa39.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(39); }
			switch (alt39)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:204:22: ws array_dim
				{
				PushFollow(Follow._ws_in_typed_variable_dcl1813);
				ws253=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws253.Tree);
				PushFollow(Follow._array_dim_in_typed_variable_dcl1815);
				array_dim254=array_dim();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_array_dim.Add(array_dim254.Tree);

				}
				break;

			}
			} finally { DebugExitSubRule(39); }



			{
			// AST REWRITE
			// elements: typed_name, array_dim
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 204:38: -> ^( TYPED typed_name ( array_dim )? )
			{
				// VBA.g:204:41: ^( TYPED typed_name ( array_dim )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.VariableDclNode(TYPED), root_1);

				adaptor.AddChild(root_1, stream_typed_name.NextTree());
				// VBA.g:204:108: ( array_dim )?
				if (stream_array_dim.HasNext)
				{
					adaptor.AddChild(root_1, stream_array_dim.NextTree());

				}
				stream_array_dim.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("typed_variable_dcl", 38);
			LeaveRule("typed_variable_dcl", 38);
			LeaveRule_typed_variable_dcl();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 38, typed_variable_dcl_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "typed_variable_dcl"); }
		return retval;

	}
	// $ANTLR end "typed_variable_dcl"

	partial void EnterRule_untyped_variable_dcl();
	partial void LeaveRule_untyped_variable_dcl();
	// $ANTLR start "untyped_variable_dcl"
	// VBA.g:207:1: untyped_variable_dcl : identifier ( ws array_clause | ( ws as_clause )? ) -> ^( UNTYPED identifier ( array_clause )? ( as_clause )? ) ;
	[GrammarRule("untyped_variable_dcl")]
	private AstParserRuleReturnScope<CommonTree, IToken> untyped_variable_dcl()
	{
		EnterRule_untyped_variable_dcl();
		EnterRule("untyped_variable_dcl", 39);
		TraceIn("untyped_variable_dcl", 39);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int untyped_variable_dcl_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> identifier255 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws256 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> array_clause257 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws258 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> as_clause259 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_array_clause=new RewriteRuleSubtreeStream(adaptor,"rule array_clause");
		RewriteRuleSubtreeStream stream_as_clause=new RewriteRuleSubtreeStream(adaptor,"rule as_clause");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "untyped_variable_dcl");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 39)) { return retval; }

			// VBA.g:208:5: ( identifier ( ws array_clause | ( ws as_clause )? ) -> ^( UNTYPED identifier ( array_clause )? ( as_clause )? ) )
			DebugEnterAlt(1);
			// VBA.g:208:9: identifier ( ws array_clause | ( ws as_clause )? )
			{
			PushFollow(Follow._identifier_in_untyped_variable_dcl1861);
			identifier255=identifier();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_identifier.Add(identifier255.Tree);
			// VBA.g:208:20: ( ws array_clause | ( ws as_clause )? )
			int alt41=2;
			try { DebugEnterSubRule(41);
			try { DebugEnterDecision(41, false);
			try
			{
				alt41 = dfa41.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(41); }
			switch (alt41)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:208:22: ws array_clause
				{
				PushFollow(Follow._ws_in_untyped_variable_dcl1865);
				ws256=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws256.Tree);
				PushFollow(Follow._array_clause_in_untyped_variable_dcl1867);
				array_clause257=array_clause();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_array_clause.Add(array_clause257.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:208:40: ( ws as_clause )?
				{
				// VBA.g:208:40: ( ws as_clause )?
				int alt40=2;
				try { DebugEnterSubRule(40);
				try { DebugEnterDecision(40, false);
				try
				{
					alt40 = dfa40.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(40); }
				switch (alt40)
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:208:42: ws as_clause
					{
					PushFollow(Follow._ws_in_untyped_variable_dcl1873);
					ws258=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws258.Tree);
					PushFollow(Follow._as_clause_in_untyped_variable_dcl1875);
					as_clause259=as_clause();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_as_clause.Add(as_clause259.Tree);

					}
					break;

				}
				} finally { DebugExitSubRule(40); }


				}
				break;

			}
			} finally { DebugExitSubRule(41); }



			{
			// AST REWRITE
			// elements: identifier, array_clause, as_clause
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 208:60: -> ^( UNTYPED identifier ( array_clause )? ( as_clause )? )
			{
				// VBA.g:208:63: ^( UNTYPED identifier ( array_clause )? ( as_clause )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.VariableDclNode(UNTYPED), root_1);

				adaptor.AddChild(root_1, stream_identifier.NextTree());
				// VBA.g:208:132: ( array_clause )?
				if (stream_array_clause.HasNext)
				{
					adaptor.AddChild(root_1, stream_array_clause.NextTree());

				}
				stream_array_clause.Reset();
				// VBA.g:208:146: ( as_clause )?
				if (stream_as_clause.HasNext)
				{
					adaptor.AddChild(root_1, stream_as_clause.NextTree());

				}
				stream_as_clause.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("untyped_variable_dcl", 39);
			LeaveRule("untyped_variable_dcl", 39);
			LeaveRule_untyped_variable_dcl();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 39, untyped_variable_dcl_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "untyped_variable_dcl"); }
		return retval;

	}
	// $ANTLR end "untyped_variable_dcl"

	partial void EnterRule_array_clause();
	partial void LeaveRule_array_clause();
	// $ANTLR start "array_clause"
	// VBA.g:211:1: array_clause : array_dim ( ws as_clause )? -> array_dim ( as_clause )? ;
	[GrammarRule("array_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> array_clause()
	{
		EnterRule_array_clause();
		EnterRule("array_clause", 40);
		TraceIn("array_clause", 40);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int array_clause_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> array_dim260 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws261 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> as_clause262 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_array_dim=new RewriteRuleSubtreeStream(adaptor,"rule array_dim");
		RewriteRuleSubtreeStream stream_as_clause=new RewriteRuleSubtreeStream(adaptor,"rule as_clause");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "array_clause");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 40)) { return retval; }

			// VBA.g:212:5: ( array_dim ( ws as_clause )? -> array_dim ( as_clause )? )
			DebugEnterAlt(1);
			// VBA.g:212:9: array_dim ( ws as_clause )?
			{
			PushFollow(Follow._array_dim_in_array_clause1926);
			array_dim260=array_dim();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_array_dim.Add(array_dim260.Tree);
			// VBA.g:212:19: ( ws as_clause )?
			int alt42=2;
			try { DebugEnterSubRule(42);
			try { DebugEnterDecision(42, false);
			try
			{
				alt42 = dfa42.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(42); }
			switch (alt42)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:212:21: ws as_clause
				{
				PushFollow(Follow._ws_in_array_clause1930);
				ws261=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws261.Tree);
				PushFollow(Follow._as_clause_in_array_clause1932);
				as_clause262=as_clause();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_as_clause.Add(as_clause262.Tree);

				}
				break;

			}
			} finally { DebugExitSubRule(42); }



			{
			// AST REWRITE
			// elements: array_dim, as_clause
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 212:37: -> array_dim ( as_clause )?
			{
				adaptor.AddChild(root_0, stream_array_dim.NextTree());
				// VBA.g:212:50: ( as_clause )?
				if (stream_as_clause.HasNext)
				{
					adaptor.AddChild(root_0, stream_as_clause.NextTree());

				}
				stream_as_clause.Reset();

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("array_clause", 40);
			LeaveRule("array_clause", 40);
			LeaveRule_array_clause();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 40, array_clause_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "array_clause"); }
		return retval;

	}
	// $ANTLR end "array_clause"

	partial void EnterRule_lower_bound();
	partial void LeaveRule_lower_bound();
	// $ANTLR start "lower_bound"
	// VBA.g:245:1: lower_bound : constant_expression ws To_ -> constant_expression ;
	[GrammarRule("lower_bound")]
	private AstParserRuleReturnScope<CommonTree, IToken> lower_bound()
	{
		EnterRule_lower_bound();
		EnterRule("lower_bound", 48);
		TraceIn("lower_bound", 48);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int lower_bound_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken To_302 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> constant_expression300 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws301 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree To_302_tree = default(CommonTree);
		RewriteRuleTokenStream stream_To_=new RewriteRuleTokenStream(adaptor,"token To_");
		RewriteRuleSubtreeStream stream_constant_expression=new RewriteRuleSubtreeStream(adaptor,"rule constant_expression");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "lower_bound");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 48)) { return retval; }

			// VBA.g:246:5: ( constant_expression ws To_ -> constant_expression )
			DebugEnterAlt(1);
			// VBA.g:246:9: constant_expression ws To_
			{
			PushFollow(Follow._constant_expression_in_lower_bound2179);
			constant_expression300=constant_expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_constant_expression.Add(constant_expression300.Tree);
			PushFollow(Follow._ws_in_lower_bound2181);
			ws301=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws301.Tree);
			To_302=(IToken)Match(input,To_,Follow._To__in_lower_bound2183); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_To_.Add(To_302);



			{
			// AST REWRITE
			// elements: constant_expression
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 246:36: -> constant_expression
			{
				adaptor.AddChild(root_0, stream_constant_expression.NextTree());

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("lower_bound", 48);
			LeaveRule("lower_bound", 48);
			LeaveRule_lower_bound();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 48, lower_bound_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "lower_bound"); }
		return retval;

	}
	// $ANTLR end "lower_bound"

	partial void EnterRule_upper_bound();
	partial void LeaveRule_upper_bound();
	// $ANTLR start "upper_bound"
	// VBA.g:249:1: upper_bound : constant_expression ;
	[GrammarRule("upper_bound")]
	private AstParserRuleReturnScope<CommonTree, IToken> upper_bound()
	{
		EnterRule_upper_bound();
		EnterRule("upper_bound", 49);
		TraceIn("upper_bound", 49);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int upper_bound_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> constant_expression303 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "upper_bound");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 49)) { return retval; }

			// VBA.g:250:5: ( constant_expression )
			DebugEnterAlt(1);
			// VBA.g:250:9: constant_expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._constant_expression_in_upper_bound2206);
			constant_expression303=constant_expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, constant_expression303.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("upper_bound", 49);
			LeaveRule("upper_bound", 49);
			LeaveRule_upper_bound();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 49, upper_bound_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "upper_bound"); }
		return retval;

	}
	// $ANTLR end "upper_bound"

	partial void EnterRule_as_auto_object();
	partial void LeaveRule_as_auto_object();
	// $ANTLR start "as_auto_object"
	// VBA.g:253:1: as_auto_object : As_ ws New_ ws class_type_name -> ^( As_ class_type_name ) ;
	[GrammarRule("as_auto_object")]
	private AstParserRuleReturnScope<CommonTree, IToken> as_auto_object()
	{
		EnterRule_as_auto_object();
		EnterRule("as_auto_object", 50);
		TraceIn("as_auto_object", 50);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int as_auto_object_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken As_304 = default(IToken);
		IToken New_306 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws305 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws307 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> class_type_name308 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree As_304_tree = default(CommonTree);
		CommonTree New_306_tree = default(CommonTree);
		RewriteRuleTokenStream stream_New_=new RewriteRuleTokenStream(adaptor,"token New_");
		RewriteRuleTokenStream stream_As_=new RewriteRuleTokenStream(adaptor,"token As_");
		RewriteRuleSubtreeStream stream_class_type_name=new RewriteRuleSubtreeStream(adaptor,"rule class_type_name");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "as_auto_object");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 50)) { return retval; }

			// VBA.g:254:5: ( As_ ws New_ ws class_type_name -> ^( As_ class_type_name ) )
			DebugEnterAlt(1);
			// VBA.g:254:9: As_ ws New_ ws class_type_name
			{
			As_304=(IToken)Match(input,As_,Follow._As__in_as_auto_object2225); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_As_.Add(As_304);

			PushFollow(Follow._ws_in_as_auto_object2227);
			ws305=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws305.Tree);
			New_306=(IToken)Match(input,New_,Follow._New__in_as_auto_object2229); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_New_.Add(New_306);

			PushFollow(Follow._ws_in_as_auto_object2231);
			ws307=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws307.Tree);
			PushFollow(Follow._class_type_name_in_as_auto_object2233);
			class_type_name308=class_type_name();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_class_type_name.Add(class_type_name308.Tree);


			{
			// AST REWRITE
			// elements: As_, class_type_name
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 254:40: -> ^( As_ class_type_name )
			{
				// VBA.g:254:43: ^( As_ class_type_name )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.AsAutoObjectNode(stream_As_.NextToken()), root_1);

				adaptor.AddChild(root_1, stream_class_type_name.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("as_auto_object", 50);
			LeaveRule("as_auto_object", 50);
			LeaveRule_as_auto_object();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 50, as_auto_object_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "as_auto_object"); }
		return retval;

	}
	// $ANTLR end "as_auto_object"

	partial void EnterRule_as_type();
	partial void LeaveRule_as_type();
	// $ANTLR start "as_type"
	// VBA.g:257:1: as_type : As_ ws type_spec -> ^( As_ type_spec ) ;
	[GrammarRule("as_type")]
	private AstParserRuleReturnScope<CommonTree, IToken> as_type()
	{
		EnterRule_as_type();
		EnterRule("as_type", 51);
		TraceIn("as_type", 51);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int as_type_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken As_309 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws310 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> type_spec311 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree As_309_tree = default(CommonTree);
		RewriteRuleTokenStream stream_As_=new RewriteRuleTokenStream(adaptor,"token As_");
		RewriteRuleSubtreeStream stream_type_spec=new RewriteRuleSubtreeStream(adaptor,"rule type_spec");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "as_type");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 51)) { return retval; }

			// VBA.g:258:5: ( As_ ws type_spec -> ^( As_ type_spec ) )
			DebugEnterAlt(1);
			// VBA.g:258:9: As_ ws type_spec
			{
			As_309=(IToken)Match(input,As_,Follow._As__in_as_type2273); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_As_.Add(As_309);

			PushFollow(Follow._ws_in_as_type2275);
			ws310=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws310.Tree);
			PushFollow(Follow._type_spec_in_as_type2277);
			type_spec311=type_spec();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_type_spec.Add(type_spec311.Tree);


			{
			// AST REWRITE
			// elements: As_, type_spec
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 258:26: -> ^( As_ type_spec )
			{
				// VBA.g:258:29: ^( As_ type_spec )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.AsTypeNode(stream_As_.NextToken()), root_1);

				adaptor.AddChild(root_1, stream_type_spec.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("as_type", 51);
			LeaveRule("as_type", 51);
			LeaveRule_as_type();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 51, as_type_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "as_type"); }
		return retval;

	}
	// $ANTLR end "as_type"

	partial void EnterRule_type_spec();
	partial void LeaveRule_type_spec();
	// $ANTLR start "type_spec"
	// VBA.g:261:1: type_spec : ( fixed_length_string_spec | type_expression );
	[GrammarRule("type_spec")]
	private AstParserRuleReturnScope<CommonTree, IToken> type_spec()
	{
		EnterRule_type_spec();
		EnterRule("type_spec", 52);
		TraceIn("type_spec", 52);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int type_spec_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> fixed_length_string_spec312 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> type_expression313 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "type_spec");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 52)) { return retval; }

			// VBA.g:262:5: ( fixed_length_string_spec | type_expression )
			int alt48=2;
			try { DebugEnterDecision(48, false);
			try
			{
				alt48 = dfa48.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(48); }
			switch (alt48)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:262:9: fixed_length_string_spec
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._fixed_length_string_spec_in_type_spec2317);
				fixed_length_string_spec312=fixed_length_string_spec();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, fixed_length_string_spec312.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:263:9: type_expression
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._type_expression_in_type_spec2327);
				type_expression313=type_expression();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, type_expression313.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("type_spec", 52);
			LeaveRule("type_spec", 52);
			LeaveRule_type_spec();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 52, type_spec_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "type_spec"); }
		return retval;

	}
	// $ANTLR end "type_spec"

	partial void EnterRule_fixed_length_string_spec();
	partial void LeaveRule_fixed_length_string_spec();
	// $ANTLR start "fixed_length_string_spec"
	// VBA.g:266:1: fixed_length_string_spec : String_ ws '*' ws string_length -> ^( String_ string_length ) ;
	[GrammarRule("fixed_length_string_spec")]
	private AstParserRuleReturnScope<CommonTree, IToken> fixed_length_string_spec()
	{
		EnterRule_fixed_length_string_spec();
		EnterRule("fixed_length_string_spec", 53);
		TraceIn("fixed_length_string_spec", 53);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int fixed_length_string_spec_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken String_314 = default(IToken);
		IToken char_literal316 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws315 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws317 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> string_length318 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree String_314_tree = default(CommonTree);
		CommonTree char_literal316_tree = default(CommonTree);
		RewriteRuleTokenStream stream_String_=new RewriteRuleTokenStream(adaptor,"token String_");
		RewriteRuleTokenStream stream_412=new RewriteRuleTokenStream(adaptor,"token 412");
		RewriteRuleSubtreeStream stream_string_length=new RewriteRuleSubtreeStream(adaptor,"rule string_length");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "fixed_length_string_spec");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 53)) { return retval; }

			// VBA.g:267:5: ( String_ ws '*' ws string_length -> ^( String_ string_length ) )
			DebugEnterAlt(1);
			// VBA.g:267:9: String_ ws '*' ws string_length
			{
			String_314=(IToken)Match(input,String_,Follow._String__in_fixed_length_string_spec2346); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_String_.Add(String_314);

			PushFollow(Follow._ws_in_fixed_length_string_spec2348);
			ws315=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws315.Tree);
			char_literal316=(IToken)Match(input,412,Follow._412_in_fixed_length_string_spec2350); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_412.Add(char_literal316);

			PushFollow(Follow._ws_in_fixed_length_string_spec2352);
			ws317=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws317.Tree);
			PushFollow(Follow._string_length_in_fixed_length_string_spec2354);
			string_length318=string_length();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_string_length.Add(string_length318.Tree);


			{
			// AST REWRITE
			// elements: String_, string_length
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 267:41: -> ^( String_ string_length )
			{
				// VBA.g:267:44: ^( String_ string_length )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.FixedLengthStringSpecNode(stream_String_.NextToken()), root_1);

				adaptor.AddChild(root_1, stream_string_length.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("fixed_length_string_spec", 53);
			LeaveRule("fixed_length_string_spec", 53);
			LeaveRule_fixed_length_string_spec();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 53, fixed_length_string_spec_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "fixed_length_string_spec"); }
		return retval;

	}
	// $ANTLR end "fixed_length_string_spec"

	partial void EnterRule_class_module_code_element();
	partial void LeaveRule_class_module_code_element();
	// $ANTLR start "class_module_code_element"
	// VBA.g:443:1: class_module_code_element : ( common_module_code_element ws ( eol )? | implements_directive ws ( eol )? | rem_statement_eol );
	[GrammarRule("class_module_code_element")]
	private AstParserRuleReturnScope<CommonTree, IToken> class_module_code_element()
	{
		EnterRule_class_module_code_element();
		EnterRule("class_module_code_element", 91);
		TraceIn("class_module_code_element", 91);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int class_module_code_element_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> common_module_code_element605 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws606 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eol607 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> implements_directive608 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws609 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eol610 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> rem_statement_eol611 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "class_module_code_element");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 91)) { return retval; }

			// VBA.g:444:5: ( common_module_code_element ws ( eol )? | implements_directive ws ( eol )? | rem_statement_eol )
			int alt84=3;
			try { DebugEnterDecision(84, false);
			switch (input.LA(1))
			{
			case Friend_:
			case Function_:
			case Global_:
			case LineContinuation:
			case Private_:
			case Property_:
			case Public_:
			case Static_:
			case Sub_:
			case WhiteSpaces:
				{
				alt84 = 1;
				}
				break;
			case Implements_:
				{
				alt84 = 2;
				}
				break;
			case RemComment:
				{
				alt84 = 3;
				}
				break;
			default:
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 84, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			} finally { DebugExitDecision(84); }
			switch (alt84)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:444:9: common_module_code_element ws ( eol )?
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._common_module_code_element_in_class_module_code_element3859);
				common_module_code_element605=common_module_code_element();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, common_module_code_element605.Tree);
				PushFollow(Follow._ws_in_class_module_code_element3861);
				ws606=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws606.Tree);
				// VBA.g:444:39: ( eol )?
				int alt82=2;
				try { DebugEnterSubRule(82);
				try { DebugEnterDecision(82, false);
				int LA82_1 = input.LA(1);

				if ((LA82_1==EolComment||LA82_1==LineEnd))
				{
					alt82 = 1;
				}
				} finally { DebugExitDecision(82); }
				switch (alt82)
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:444:41: eol
					{
					PushFollow(Follow._eol_in_class_module_code_element3865);
					eol607=eol();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, eol607.Tree);

					}
					break;

				}
				} finally { DebugExitSubRule(82); }


				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:445:9: implements_directive ws ( eol )?
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._implements_directive_in_class_module_code_element3878);
				implements_directive608=implements_directive();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, implements_directive608.Tree);
				PushFollow(Follow._ws_in_class_module_code_element3880);
				ws609=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws609.Tree);
				// VBA.g:445:33: ( eol )?
				int alt83=2;
				try { DebugEnterSubRule(83);
				try { DebugEnterDecision(83, false);
				int LA83_1 = input.LA(1);

				if ((LA83_1==EolComment||LA83_1==LineEnd))
				{
					alt83 = 1;
				}
				} finally { DebugExitDecision(83); }
				switch (alt83)
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:445:35: eol
					{
					PushFollow(Follow._eol_in_class_module_code_element3884);
					eol610=eol();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, eol610.Tree);

					}
					break;

				}
				} finally { DebugExitSubRule(83); }


				}
				break;
			case 3:
				DebugEnterAlt(3);
				// VBA.g:446:9: rem_statement_eol
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._rem_statement_eol_in_class_module_code_element3897);
				rem_statement_eol611=rem_statement_eol();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, rem_statement_eol611.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("class_module_code_element", 91);
			LeaveRule("class_module_code_element", 91);
			LeaveRule_class_module_code_element();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 91, class_module_code_element_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "class_module_code_element"); }
		return retval;

	}
	// $ANTLR end "class_module_code_element"

	partial void EnterRule_common_module_code_element();
	partial void LeaveRule_common_module_code_element();
	// $ANTLR start "common_module_code_element"
	// VBA.g:449:1: common_module_code_element : procedure_declaration ;
	[GrammarRule("common_module_code_element")]
	private AstParserRuleReturnScope<CommonTree, IToken> common_module_code_element()
	{
		EnterRule_common_module_code_element();
		EnterRule("common_module_code_element", 92);
		TraceIn("common_module_code_element", 92);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int common_module_code_element_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> procedure_declaration612 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "common_module_code_element");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 92)) { return retval; }

			// VBA.g:450:5: ( procedure_declaration )
			DebugEnterAlt(1);
			// VBA.g:450:9: procedure_declaration
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._procedure_declaration_in_common_module_code_element3916);
			procedure_declaration612=procedure_declaration();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, procedure_declaration612.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("common_module_code_element", 92);
			LeaveRule("common_module_code_element", 92);
			LeaveRule_common_module_code_element();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 92, common_module_code_element_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "common_module_code_element"); }
		return retval;

	}
	// $ANTLR end "common_module_code_element"

	partial void EnterRule_procedure_declaration();
	partial void LeaveRule_procedure_declaration();
	// $ANTLR start "procedure_declaration"
	// VBA.g:453:1: procedure_declaration : ( subroutine_declaration | function_declaration | property_get_declaration | property_lhs_declaration );
	[GrammarRule("procedure_declaration")]
	private AstParserRuleReturnScope<CommonTree, IToken> procedure_declaration()
	{
		EnterRule_procedure_declaration();
		EnterRule("procedure_declaration", 93);
		TraceIn("procedure_declaration", 93);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int procedure_declaration_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> subroutine_declaration613 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> function_declaration614 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> property_get_declaration615 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> property_lhs_declaration616 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "procedure_declaration");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 93)) { return retval; }

			// VBA.g:454:5: ( subroutine_declaration | function_declaration | property_get_declaration | property_lhs_declaration )
			int alt85=4;
			try { DebugEnterDecision(85, false);
			try
			{
				alt85 = dfa85.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(85); }
			switch (alt85)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:454:9: subroutine_declaration
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._subroutine_declaration_in_procedure_declaration3935);
				subroutine_declaration613=subroutine_declaration();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, subroutine_declaration613.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:455:9: function_declaration
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._function_declaration_in_procedure_declaration3945);
				function_declaration614=function_declaration();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, function_declaration614.Tree);

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// VBA.g:456:9: property_get_declaration
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._property_get_declaration_in_procedure_declaration3955);
				property_get_declaration615=property_get_declaration();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, property_get_declaration615.Tree);

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// VBA.g:457:9: property_lhs_declaration
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._property_lhs_declaration_in_procedure_declaration3965);
				property_lhs_declaration616=property_lhs_declaration();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, property_lhs_declaration616.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("procedure_declaration", 93);
			LeaveRule("procedure_declaration", 93);
			LeaveRule_procedure_declaration();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 93, procedure_declaration_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "procedure_declaration"); }
		return retval;

	}
	// $ANTLR end "procedure_declaration"

	partial void EnterRule_positional_parameters();
	partial void LeaveRule_positional_parameters();
	// $ANTLR start "positional_parameters"
	// VBA.g:544:1: positional_parameters : positional_param ( ws ',' ws positional_param )* -> ( positional_param )+ ;
	[GrammarRule("positional_parameters")]
	private AstParserRuleReturnScope<CommonTree, IToken> positional_parameters()
	{
		EnterRule_positional_parameters();
		EnterRule("positional_parameters", 111);
		TraceIn("positional_parameters", 111);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int positional_parameters_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken char_literal868 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> positional_param866 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws867 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws869 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> positional_param870 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree char_literal868_tree = default(CommonTree);
		RewriteRuleTokenStream stream_414=new RewriteRuleTokenStream(adaptor,"token 414");
		RewriteRuleSubtreeStream stream_positional_param=new RewriteRuleSubtreeStream(adaptor,"rule positional_param");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "positional_parameters");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 111)) { return retval; }

			// VBA.g:545:5: ( positional_param ( ws ',' ws positional_param )* -> ( positional_param )+ )
			DebugEnterAlt(1);
			// VBA.g:545:9: positional_param ( ws ',' ws positional_param )*
			{
			PushFollow(Follow._positional_param_in_positional_parameters4945);
			positional_param866=positional_param();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_positional_param.Add(positional_param866.Tree);
			// VBA.g:545:26: ( ws ',' ws positional_param )*
			try { DebugEnterSubRule(107);
			while (true)
			{
				int alt107=2;
				try { DebugEnterDecision(107, false);
				try
				{
					alt107 = dfa107.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(107); }
				switch ( alt107 )
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:545:28: ws ',' ws positional_param
					{
					PushFollow(Follow._ws_in_positional_parameters4949);
					ws867=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws867.Tree);
					char_literal868=(IToken)Match(input,414,Follow._414_in_positional_parameters4951); if (state.failed) return retval; 
					if (state.backtracking == 0) stream_414.Add(char_literal868);

					PushFollow(Follow._ws_in_positional_parameters4953);
					ws869=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws869.Tree);
					PushFollow(Follow._positional_param_in_positional_parameters4955);
					positional_param870=positional_param();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_positional_param.Add(positional_param870.Tree);

					}
					break;

				default:
					goto loop107;
				}
			}

			loop107:
				;

			} finally { DebugExitSubRule(107); }



			{
			// AST REWRITE
			// elements: positional_param
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 545:58: -> ( positional_param )+
			{
				if (!(stream_positional_param.HasNext))
				{
					throw new RewriteEarlyExitException();
				}
				while ( stream_positional_param.HasNext )
				{
					adaptor.AddChild(root_0, stream_positional_param.NextTree());

				}
				stream_positional_param.Reset();

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("positional_parameters", 111);
			LeaveRule("positional_parameters", 111);
			LeaveRule_positional_parameters();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 111, positional_parameters_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "positional_parameters"); }
		return retval;

	}
	// $ANTLR end "positional_parameters"

	partial void EnterRule_optional_parameters();
	partial void LeaveRule_optional_parameters();
	// $ANTLR start "optional_parameters"
	// VBA.g:548:1: optional_parameters : optional_param ( ws ',' ws optional_param )* -> ( optional_param )+ ;
	[GrammarRule("optional_parameters")]
	private AstParserRuleReturnScope<CommonTree, IToken> optional_parameters()
	{
		EnterRule_optional_parameters();
		EnterRule("optional_parameters", 112);
		TraceIn("optional_parameters", 112);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int optional_parameters_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken char_literal873 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> optional_param871 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws872 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws874 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> optional_param875 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree char_literal873_tree = default(CommonTree);
		RewriteRuleTokenStream stream_414=new RewriteRuleTokenStream(adaptor,"token 414");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_optional_param=new RewriteRuleSubtreeStream(adaptor,"rule optional_param");
		try { DebugEnterRule(GrammarFileName, "optional_parameters");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 112)) { return retval; }

			// VBA.g:549:5: ( optional_param ( ws ',' ws optional_param )* -> ( optional_param )+ )
			DebugEnterAlt(1);
			// VBA.g:549:9: optional_param ( ws ',' ws optional_param )*
			{
			PushFollow(Follow._optional_param_in_optional_parameters4982);
			optional_param871=optional_param();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_optional_param.Add(optional_param871.Tree);
			// VBA.g:549:24: ( ws ',' ws optional_param )*
			try { DebugEnterSubRule(108);
			while (true)
			{
				int alt108=2;
				try { DebugEnterDecision(108, false);
				try
				{
					alt108 = dfa108.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(108); }
				switch ( alt108 )
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:549:26: ws ',' ws optional_param
					{
					PushFollow(Follow._ws_in_optional_parameters4986);
					ws872=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws872.Tree);
					char_literal873=(IToken)Match(input,414,Follow._414_in_optional_parameters4988); if (state.failed) return retval; 
					if (state.backtracking == 0) stream_414.Add(char_literal873);

					PushFollow(Follow._ws_in_optional_parameters4990);
					ws874=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws874.Tree);
					PushFollow(Follow._optional_param_in_optional_parameters4992);
					optional_param875=optional_param();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_optional_param.Add(optional_param875.Tree);

					}
					break;

				default:
					goto loop108;
				}
			}

			loop108:
				;

			} finally { DebugExitSubRule(108); }



			{
			// AST REWRITE
			// elements: optional_param
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 549:54: -> ( optional_param )+
			{
				if (!(stream_optional_param.HasNext))
				{
					throw new RewriteEarlyExitException();
				}
				while ( stream_optional_param.HasNext )
				{
					adaptor.AddChild(root_0, stream_optional_param.NextTree());

				}
				stream_optional_param.Reset();

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("optional_parameters", 112);
			LeaveRule("optional_parameters", 112);
			LeaveRule_optional_parameters();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 112, optional_parameters_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "optional_parameters"); }
		return retval;

	}
	// $ANTLR end "optional_parameters"

	partial void EnterRule_value_param();
	partial void LeaveRule_value_param();
	// $ANTLR start "value_param"
	// VBA.g:552:1: value_param : positional_param ;
	[GrammarRule("value_param")]
	private AstParserRuleReturnScope<CommonTree, IToken> value_param()
	{
		EnterRule_value_param();
		EnterRule("value_param", 113);
		TraceIn("value_param", 113);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int value_param_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> positional_param876 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "value_param");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 113)) { return retval; }

			// VBA.g:553:5: ( positional_param )
			DebugEnterAlt(1);
			// VBA.g:553:9: positional_param
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._positional_param_in_value_param5019);
			positional_param876=positional_param();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, positional_param876.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("value_param", 113);
			LeaveRule("value_param", 113);
			LeaveRule_value_param();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 113, value_param_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "value_param"); }
		return retval;

	}
	// $ANTLR end "value_param"

	partial void EnterRule_positional_param();
	partial void LeaveRule_positional_param();
	// $ANTLR start "positional_param"
	// VBA.g:556:1: positional_param : parameter_mechanism_prefix param_dcl -> ^( POSITIONAL_PARAM param_dcl parameter_mechanism_prefix ) ;
	[GrammarRule("positional_param")]
	private AstParserRuleReturnScope<CommonTree, IToken> positional_param()
	{
		EnterRule_positional_param();
		EnterRule("positional_param", 114);
		TraceIn("positional_param", 114);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int positional_param_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> parameter_mechanism_prefix877 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> param_dcl878 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_param_dcl=new RewriteRuleSubtreeStream(adaptor,"rule param_dcl");
		RewriteRuleSubtreeStream stream_parameter_mechanism_prefix=new RewriteRuleSubtreeStream(adaptor,"rule parameter_mechanism_prefix");
		try { DebugEnterRule(GrammarFileName, "positional_param");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 114)) { return retval; }

			// VBA.g:557:5: ( parameter_mechanism_prefix param_dcl -> ^( POSITIONAL_PARAM param_dcl parameter_mechanism_prefix ) )
			DebugEnterAlt(1);
			// VBA.g:557:9: parameter_mechanism_prefix param_dcl
			{
			PushFollow(Follow._parameter_mechanism_prefix_in_positional_param5038);
			parameter_mechanism_prefix877=parameter_mechanism_prefix();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_parameter_mechanism_prefix.Add(parameter_mechanism_prefix877.Tree);
			PushFollow(Follow._param_dcl_in_positional_param5040);
			param_dcl878=param_dcl();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_param_dcl.Add(param_dcl878.Tree);


			{
			// AST REWRITE
			// elements: param_dcl, parameter_mechanism_prefix
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 557:46: -> ^( POSITIONAL_PARAM param_dcl parameter_mechanism_prefix )
			{
				// VBA.g:557:49: ^( POSITIONAL_PARAM param_dcl parameter_mechanism_prefix )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParamNode(POSITIONAL_PARAM), root_1);

				adaptor.AddChild(root_1, stream_param_dcl.NextTree());
				adaptor.AddChild(root_1, stream_parameter_mechanism_prefix.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("positional_param", 114);
			LeaveRule("positional_param", 114);
			LeaveRule_positional_param();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 114, positional_param_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "positional_param"); }
		return retval;

	}
	// $ANTLR end "positional_param"

	partial void EnterRule_optional_param();
	partial void LeaveRule_optional_param();
	// $ANTLR start "optional_param"
	// VBA.g:560:1: optional_param : optional_prefix ws param_dcl ( ws default_value )? -> ^( OPTIONAL_PARAM param_dcl optional_prefix ( default_value )? ) ;
	[GrammarRule("optional_param")]
	private AstParserRuleReturnScope<CommonTree, IToken> optional_param()
	{
		EnterRule_optional_param();
		EnterRule("optional_param", 115);
		TraceIn("optional_param", 115);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int optional_param_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> optional_prefix879 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws880 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> param_dcl881 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws882 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> default_value883 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_param_dcl=new RewriteRuleSubtreeStream(adaptor,"rule param_dcl");
		RewriteRuleSubtreeStream stream_optional_prefix=new RewriteRuleSubtreeStream(adaptor,"rule optional_prefix");
		RewriteRuleSubtreeStream stream_default_value=new RewriteRuleSubtreeStream(adaptor,"rule default_value");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "optional_param");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 115)) { return retval; }

			// VBA.g:561:5: ( optional_prefix ws param_dcl ( ws default_value )? -> ^( OPTIONAL_PARAM param_dcl optional_prefix ( default_value )? ) )
			DebugEnterAlt(1);
			// VBA.g:561:9: optional_prefix ws param_dcl ( ws default_value )?
			{
			PushFollow(Follow._optional_prefix_in_optional_param5082);
			optional_prefix879=optional_prefix();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_optional_prefix.Add(optional_prefix879.Tree);
			PushFollow(Follow._ws_in_optional_param5084);
			ws880=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws880.Tree);
			PushFollow(Follow._param_dcl_in_optional_param5086);
			param_dcl881=param_dcl();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_param_dcl.Add(param_dcl881.Tree);
			// VBA.g:561:38: ( ws default_value )?
			int alt109=2;
			try { DebugEnterSubRule(109);
			try { DebugEnterDecision(109, false);
			try
			{
				alt109 = dfa109.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(109); }
			switch (alt109)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:561:40: ws default_value
				{
				PushFollow(Follow._ws_in_optional_param5090);
				ws882=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws882.Tree);
				PushFollow(Follow._default_value_in_optional_param5092);
				default_value883=default_value();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_default_value.Add(default_value883.Tree);

				}
				break;

			}
			} finally { DebugExitSubRule(109); }



			{
			// AST REWRITE
			// elements: param_dcl, optional_prefix, default_value
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 561:60: -> ^( OPTIONAL_PARAM param_dcl optional_prefix ( default_value )? )
			{
				// VBA.g:561:63: ^( OPTIONAL_PARAM param_dcl optional_prefix ( default_value )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParamNode(OPTIONAL_PARAM), root_1);

				adaptor.AddChild(root_1, stream_param_dcl.NextTree());
				adaptor.AddChild(root_1, stream_optional_prefix.NextTree());
				// VBA.g:561:148: ( default_value )?
				if (stream_default_value.HasNext)
				{
					adaptor.AddChild(root_1, stream_default_value.NextTree());

				}
				stream_default_value.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("optional_param", 115);
			LeaveRule("optional_param", 115);
			LeaveRule_optional_param();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 115, optional_param_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "optional_param"); }
		return retval;

	}
	// $ANTLR end "optional_param"

	partial void EnterRule_statement_block();
	partial void LeaveRule_statement_block();
	// $ANTLR start "statement_block"
	// VBA.g:631:1: statement_block : statement_block_inner -> ^( STATEMENT_BLOCK ( statement_block_inner )? ) ;
	[GrammarRule("statement_block")]
	private AstParserRuleReturnScope<CommonTree, IToken> statement_block()
	{
		EnterRule_statement_block();
		EnterRule("statement_block", 173);
		TraceIn("statement_block", 173);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int statement_block_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> statement_block_inner1002 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_statement_block_inner=new RewriteRuleSubtreeStream(adaptor,"rule statement_block_inner");
		try { DebugEnterRule(GrammarFileName, "statement_block");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 173)) { return retval; }

			// VBA.g:632:5: ( statement_block_inner -> ^( STATEMENT_BLOCK ( statement_block_inner )? ) )
			DebugEnterAlt(1);
			// VBA.g:632:9: statement_block_inner
			{
			PushFollow(Follow._statement_block_inner_in_statement_block5732);
			statement_block_inner1002=statement_block_inner();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_statement_block_inner.Add(statement_block_inner1002.Tree);


			{
			// AST REWRITE
			// elements: statement_block_inner
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 632:31: -> ^( STATEMENT_BLOCK ( statement_block_inner )? )
			{
				// VBA.g:632:34: ^( STATEMENT_BLOCK ( statement_block_inner )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.StatementBlockNode(STATEMENT_BLOCK), root_1);

				// VBA.g:632:103: ( statement_block_inner )?
				if (stream_statement_block_inner.HasNext)
				{
					adaptor.AddChild(root_1, stream_statement_block_inner.NextTree());

				}
				stream_statement_block_inner.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("statement_block", 173);
			LeaveRule("statement_block", 173);
			LeaveRule_statement_block();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 173, statement_block_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "statement_block"); }
		return retval;

	}
	// $ANTLR end "statement_block"

	partial void EnterRule_statement_block_inner();
	partial void LeaveRule_statement_block_inner();
	// $ANTLR start "statement_block_inner"
	// VBA.g:635:1: statement_block_inner : ( ws statement_block_line )* ( statement_block_line_leader )? ;
	[GrammarRule("statement_block_inner")]
	private AstParserRuleReturnScope<CommonTree, IToken> statement_block_inner()
	{
		EnterRule_statement_block_inner();
		EnterRule("statement_block_inner", 174);
		TraceIn("statement_block_inner", 174);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int statement_block_inner_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> ws1003 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_block_line1004 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_block_line_leader1005 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "statement_block_inner");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 174)) { return retval; }

			// VBA.g:636:5: ( ( ws statement_block_line )* ( statement_block_line_leader )? )
			DebugEnterAlt(1);
			// VBA.g:636:9: ( ws statement_block_line )* ( statement_block_line_leader )?
			{
			root_0 = (CommonTree)adaptor.Nil();

			// VBA.g:636:9: ( ws statement_block_line )*
			try { DebugEnterSubRule(124);
			while (true)
			{
				int alt124=2;
				try { DebugEnterDecision(124, false);
				try
				{
					alt124 = dfa124.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					alt124 = 2; // a broken line: SkipBrokenLines below
				}
				} finally { DebugExitDecision(124); }
				switch ( alt124 )
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:636:11: ws statement_block_line
					{
					PushFollow(Follow._ws_in_statement_block_inner5775);
					ws1003=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, ws1003.Tree);
					int lineStart = input.Index, errors = state.syntaxErrors;
					if (state.backtracking == 0) state.errorRecovery = false;
					PushFollow(Follow._statement_block_line_in_statement_block_inner5777);
					statement_block_line1004=statement_block_line();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, state.syntaxErrors > errors ? SkipBrokenLines(lineStart, null) : statement_block_line1004.Tree);

					}
					break;

				default:
					goto loop124;
				}
			}

			loop124:
				;

			} finally { DebugExitSubRule(124); }

			// VBA.g:636:38: ( statement_block_line_leader )?
			int alt125=2, leaderStart = input.Index, leaderErrors = state.syntaxErrors;
			try { DebugEnterSubRule(125);
			try { DebugEnterDecision(125, false);
			try
			{
				alt125 = dfa125.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				alt125 = 2; // a broken line: SkipBrokenLines below
			}
			} finally { DebugExitDecision(125); }
			switch (alt125)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:636:40: statement_block_line_leader
				{
				if (state.backtracking == 0) state.errorRecovery = false;
				PushFollow(Follow._statement_block_line_leader_in_statement_block_inner5784);
				statement_block_line_leader1005=statement_block_line_leader();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, state.syntaxErrors > leaderErrors ? SkipBrokenLines(leaderStart, null) : statement_block_line_leader1005.Tree);

				}
				break;

			}
			} finally { DebugExitSubRule(125); }

			// A broken line ends the loop or the leader: skip it (SkipBrokenLines) and go on with the next lines,
			// unless nothing was consumed (End Sub inside an unclosed Do or While is left to the enclosing rules).
			if (state.backtracking == 0 && (state.syntaxErrors > leaderErrors || AtBrokenLine()))
			{
				if (state.syntaxErrors == leaderErrors)
				{
					RecognitionException re = new NoViableAltException("", 124, 0, input);
					state.errorRecovery = false;
					ReportError(re);
					adaptor.AddChild(root_0, SkipBrokenLines(input.Index, re));
				}
				if (!AtProcedureStart(input) && input.Index > statement_block_inner_StartIndex) adaptor.AddChild(root_0, statement_block_inner().Tree);
			}


			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("statement_block_inner", 174);
			LeaveRule("statement_block_inner", 174);
			LeaveRule_statement_block_inner();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 174, statement_block_inner_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "statement_block_inner"); }
		return retval;

	}
	// $ANTLR end "statement_block_inner"

	partial void EnterRule_line_following_statement_block();
	partial void LeaveRule_line_following_statement_block();
	// $ANTLR start "line_following_statement_block"
	// VBA.g:639:1: line_following_statement_block : ( ws statement_block_line_follower statement_block_inner -> ^( STATEMENT_BLOCK ( statement_block_line_follower )? ( statement_block_inner )? ) | statement_block_inline -> ^( STATEMENT_BLOCK ( statement_block_inline )? ) | -> ^( STATEMENT_BLOCK ) );
	[GrammarRule("line_following_statement_block")]
	private AstParserRuleReturnScope<CommonTree, IToken> line_following_statement_block()
	{
		EnterRule_line_following_statement_block();
		EnterRule("line_following_statement_block", 175);
		TraceIn("line_following_statement_block", 175);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int line_following_statement_block_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> ws1006 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_block_line_follower1007 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_block_inner1008 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_block_inline1009 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_statement_block_line_follower=new RewriteRuleSubtreeStream(adaptor,"rule statement_block_line_follower");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_statement_block_inner=new RewriteRuleSubtreeStream(adaptor,"rule statement_block_inner");
		RewriteRuleSubtreeStream stream_statement_block_inline=new RewriteRuleSubtreeStream(adaptor,"rule statement_block_inline");
		try { DebugEnterRule(GrammarFileName, "line_following_statement_block");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 175)) { return retval; }

			// VBA.g:640:5: ( ws statement_block_line_follower statement_block_inner -> ^( STATEMENT_BLOCK ( statement_block_line_follower )? ( statement_block_inner )? ) | statement_block_inline -> ^( STATEMENT_BLOCK ( statement_block_inline )? ) | -> ^( STATEMENT_BLOCK ) )
			int alt126=3;
			try { DebugEnterDecision(126, false);
			try
			{
				alt126 = dfa126.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(126); }
			switch (alt126)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:640:9: ws statement_block_line_follower statement_block_inner
				{
				PushFollow(Follow._ws_in_line_following_statement_block5806);
				ws1006=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws1006.Tree);
				PushFollow(Follow._statement_block_line_follower_in_line_following_statement_block5808);
				statement_block_line_follower1007=statement_block_line_follower();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_statement_block_line_follower.Add(statement_block_line_follower1007.Tree);
				PushFollow(Follow._statement_block_inner_in_line_following_statement_block5810);
				statement_block_inner1008=statement_block_inner();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_statement_block_inner.Add(statement_block_inner1008.Tree);


				{
				// AST REWRITE
				// elements: statement_block_line_follower, statement_block_inner
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 640:64: -> ^( STATEMENT_BLOCK ( statement_block_line_follower )? ( statement_block_inner )? )
				{
					// VBA.g:640:67: ^( STATEMENT_BLOCK ( statement_block_line_follower )? ( statement_block_inner )? )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.StatementBlockNode(STATEMENT_BLOCK), root_1);

					// VBA.g:640:136: ( statement_block_line_follower )?
					if (stream_statement_block_line_follower.HasNext)
					{
						adaptor.AddChild(root_1, stream_statement_block_line_follower.NextTree());

					}
					stream_statement_block_line_follower.Reset();
					// VBA.g:640:167: ( statement_block_inner )?
					if (stream_statement_block_inner.HasNext)
					{
						adaptor.AddChild(root_1, stream_statement_block_inner.NextTree());

					}
					stream_statement_block_inner.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:641:9: statement_block_inline
				{
				PushFollow(Follow._statement_block_inline_in_line_following_statement_block5845);
				statement_block_inline1009=statement_block_inline();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_statement_block_inline.Add(statement_block_inline1009.Tree);


				{
				// AST REWRITE
				// elements: statement_block_inline
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 641:32: -> ^( STATEMENT_BLOCK ( statement_block_inline )? )
				{
					// VBA.g:641:35: ^( STATEMENT_BLOCK ( statement_block_inline )? )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.StatementBlockNode(STATEMENT_BLOCK), root_1);

					// VBA.g:641:104: ( statement_block_inline )?
					if (stream_statement_block_inline.HasNext)
					{
						adaptor.AddChild(root_1, stream_statement_block_inline.NextTree());

					}
					stream_statement_block_inline.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// VBA.g:642:9: 
				{

				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 642:9: -> ^( STATEMENT_BLOCK )
				{
					// VBA.g:642:12: ^( STATEMENT_BLOCK )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.StatementBlockNode(STATEMENT_BLOCK), root_1);

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("line_following_statement_block", 175);
			LeaveRule("line_following_statement_block", 175);
			LeaveRule_line_following_statement_block();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 175, line_following_statement_block_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "line_following_statement_block"); }
		return retval;

	}
	// $ANTLR end "line_following_statement_block"

	partial void EnterRule_statement_block_line();
	partial void LeaveRule_statement_block_line();
	// $ANTLR start "statement_block_line"
	// VBA.g:645:1: statement_block_line : ( statement_label_definition ws statement_block_line_follower | statement_block_line_follower );
	[GrammarRule("statement_block_line")]
	private AstParserRuleReturnScope<CommonTree, IToken> statement_block_line()
	{
		EnterRule_statement_block_line();
		EnterRule("statement_block_line", 176);
		TraceIn("statement_block_line", 176);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int statement_block_line_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> statement_label_definition1010 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1011 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_block_line_follower1012 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_block_line_follower1013 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "statement_block_line");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 176)) { return retval; }

			// VBA.g:646:5: ( statement_label_definition ws statement_block_line_follower | statement_block_line_follower )
			int alt127=2;
			try { DebugEnterDecision(127, false);
			try
			{
				alt127 = dfa127.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(127); }
			switch (alt127)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:646:9: statement_label_definition ws statement_block_line_follower
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._statement_label_definition_in_statement_block_line5913);
				statement_label_definition1010=statement_label_definition();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, statement_label_definition1010.Tree);
				PushFollow(Follow._ws_in_statement_block_line5915);
				ws1011=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws1011.Tree);
				PushFollow(Follow._statement_block_line_follower_in_statement_block_line5917);
				statement_block_line_follower1012=statement_block_line_follower();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, statement_block_line_follower1012.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:647:9: statement_block_line_follower
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._statement_block_line_follower_in_statement_block_line5927);
				statement_block_line_follower1013=statement_block_line_follower();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, statement_block_line_follower1013.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("statement_block_line", 176);
			LeaveRule("statement_block_line", 176);
			LeaveRule_statement_block_line();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 176, statement_block_line_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "statement_block_line"); }
		return retval;

	}
	// $ANTLR end "statement_block_line"

	partial void EnterRule_statement_label_definition();
	partial void LeaveRule_statement_label_definition();
	// $ANTLR start "statement_label_definition"
	// VBA.g:679:1: statement_label_definition : ( identifier_statement_label ':' -> ^( STATEMENT_LABEL_DEFINITION identifier_statement_label ) | line_number_label ( ':' )? -> ^( STATEMENT_LABEL_DEFINITION line_number_label ) );
	[GrammarRule("statement_label_definition")]
	private AstParserRuleReturnScope<CommonTree, IToken> statement_label_definition()
	{
		EnterRule_statement_label_definition();
		EnterRule("statement_label_definition", 138);
		TraceIn("statement_label_definition", 138);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int statement_label_definition_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken char_literal1061 = default(IToken);
		IToken char_literal1063 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> identifier_statement_label1060 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> line_number_label1062 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree char_literal1061_tree = default(CommonTree);
		CommonTree char_literal1063_tree = default(CommonTree);
		RewriteRuleTokenStream stream_418=new RewriteRuleTokenStream(adaptor,"token 418");
		RewriteRuleSubtreeStream stream_identifier_statement_label=new RewriteRuleSubtreeStream(adaptor,"rule identifier_statement_label");
		RewriteRuleSubtreeStream stream_line_number_label=new RewriteRuleSubtreeStream(adaptor,"rule line_number_label");
		try { DebugEnterRule(GrammarFileName, "statement_label_definition");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 138)) { return retval; }

			// VBA.g:680:5: ( identifier_statement_label ':' -> ^( STATEMENT_LABEL_DEFINITION identifier_statement_label ) | line_number_label ( ':' )? -> ^( STATEMENT_LABEL_DEFINITION line_number_label ) )
			int alt139=2;
			try { DebugEnterDecision(139, false);
			int LA139_1 = input.LA(1);

			if ((LA139_1==Access_||LA139_1==Alias_||LA139_1==Append_||(LA139_1>=Base_ && LA139_1<=Binary_)||LA139_1==Clnglng_||LA139_1==Compare_||LA139_1==Deflnglng_||LA139_1==Error_||LA139_1==Explicit_||LA139_1==Go_||LA139_1==IdentifierToken||LA139_1==Lib_||LA139_1==Line_||LA139_1==Longlong_||(LA139_1>=Mid_ && LA139_1<=Midb_dollar_)||LA139_1==Module_||LA139_1==Name_||LA139_1==Object_||LA139_1==Output_||LA139_1==Property_||LA139_1==Ptrsafe_||(LA139_1>=Random_ && LA139_1<=Read_)||LA139_1==Reset_||LA139_1==Step_||LA139_1==Text_||LA139_1==Width_))
			{
				alt139 = 1;
			}
			else if ((LA139_1==Integer))
			{
				alt139 = 2;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 139, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(139); }
			switch (alt139)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:680:9: identifier_statement_label ':'
				{
				PushFollow(Follow._identifier_statement_label_in_statement_label_definition6223);
				identifier_statement_label1060=identifier_statement_label();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_identifier_statement_label.Add(identifier_statement_label1060.Tree);
				char_literal1061=(IToken)Match(input,418,Follow._418_in_statement_label_definition6225); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_418.Add(char_literal1061);



				{
				// AST REWRITE
				// elements: identifier_statement_label
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 680:40: -> ^( STATEMENT_LABEL_DEFINITION identifier_statement_label )
				{
					// VBA.g:680:43: ^( STATEMENT_LABEL_DEFINITION identifier_statement_label )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.StatementLabelDefinitionNode(STATEMENT_LABEL_DEFINITION), root_1);

					adaptor.AddChild(root_1, stream_identifier_statement_label.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:681:9: line_number_label ( ':' )?
				{
				PushFollow(Follow._line_number_label_in_statement_label_definition6256);
				line_number_label1062=line_number_label();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_line_number_label.Add(line_number_label1062.Tree);
				// VBA.g:681:27: ( ':' )?
				int alt138=2;
				try { DebugEnterSubRule(138);
				try { DebugEnterDecision(138, false);
				int LA138_1 = input.LA(1);

				if ((LA138_1==418))
				{
					int LA138_2 = input.LA(2);

					if ((EvaluatePredicate(synpred207_VBA_fragment)))
					{
						alt138 = 1;
					}
				}
				} finally { DebugExitDecision(138); }
				switch (alt138)
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:681:29: ':'
					{
					char_literal1063=(IToken)Match(input,418,Follow._418_in_statement_label_definition6260); if (state.failed) return retval; 
					if (state.backtracking == 0) stream_418.Add(char_literal1063);


					}
					break;

				}
				} finally { DebugExitSubRule(138); }



				{
				// AST REWRITE
				// elements: line_number_label
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 681:36: -> ^( STATEMENT_LABEL_DEFINITION line_number_label )
				{
					// VBA.g:681:39: ^( STATEMENT_LABEL_DEFINITION line_number_label )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.StatementLabelDefinitionNode(STATEMENT_LABEL_DEFINITION), root_1);

					adaptor.AddChild(root_1, stream_line_number_label.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("statement_label_definition", 138);
			LeaveRule("statement_label_definition", 138);
			LeaveRule_statement_label_definition();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 138, statement_label_definition_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "statement_label_definition"); }
		return retval;

	}
	// $ANTLR end "statement_label_definition"

	partial void EnterRule_statement_label();
	partial void LeaveRule_statement_label();
	// $ANTLR start "statement_label"
	// VBA.g:684:1: statement_label : ( identifier_statement_label | line_number_label );
	[GrammarRule("statement_label")]
	private AstParserRuleReturnScope<CommonTree, IToken> statement_label()
	{
		EnterRule_statement_label();
		EnterRule("statement_label", 139);
		TraceIn("statement_label", 139);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int statement_label_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> identifier_statement_label1064 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> line_number_label1065 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "statement_label");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 139)) { return retval; }

			// VBA.g:685:5: ( identifier_statement_label | line_number_label )
			int alt140=2;
			try { DebugEnterDecision(140, false);
			int LA140_1 = input.LA(1);

			if ((LA140_1==Access_||LA140_1==Alias_||LA140_1==Append_||(LA140_1>=Base_ && LA140_1<=Binary_)||LA140_1==Clnglng_||LA140_1==Compare_||LA140_1==Deflnglng_||LA140_1==Error_||LA140_1==Explicit_||LA140_1==Go_||LA140_1==IdentifierToken||LA140_1==Lib_||LA140_1==Line_||LA140_1==Longlong_||(LA140_1>=Mid_ && LA140_1<=Midb_dollar_)||LA140_1==Module_||LA140_1==Name_||LA140_1==Object_||LA140_1==Output_||LA140_1==Property_||LA140_1==Ptrsafe_||(LA140_1>=Random_ && LA140_1<=Read_)||LA140_1==Reset_||LA140_1==Step_||LA140_1==Text_||LA140_1==Width_))
			{
				alt140 = 1;
			}
			else if ((LA140_1==Integer))
			{
				alt140 = 2;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 140, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(140); }
			switch (alt140)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:685:9: identifier_statement_label
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._identifier_statement_label_in_statement_label6303);
				identifier_statement_label1064=identifier_statement_label();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, identifier_statement_label1064.Tree);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:686:9: line_number_label
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._line_number_label_in_statement_label6313);
				line_number_label1065=line_number_label();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, line_number_label1065.Tree);

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("statement_label", 139);
			LeaveRule("statement_label", 139);
			LeaveRule_statement_label();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 139, statement_label_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "statement_label"); }
		return retval;

	}
	// $ANTLR end "statement_label"

	partial void EnterRule_statement_label_list();
	partial void LeaveRule_statement_label_list();
	// $ANTLR start "statement_label_list"
	// VBA.g:689:1: statement_label_list : statement_label ( ws ',' ws statement_label )* -> ^( STATEMENT_LABEL_LIST ( statement_label )+ ) ;
	[GrammarRule("statement_label_list")]
	private AstParserRuleReturnScope<CommonTree, IToken> statement_label_list()
	{
		EnterRule_statement_label_list();
		EnterRule("statement_label_list", 140);
		TraceIn("statement_label_list", 140);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int statement_label_list_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken char_literal1068 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> statement_label1066 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1067 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1069 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> statement_label1070 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree char_literal1068_tree = default(CommonTree);
		RewriteRuleTokenStream stream_414=new RewriteRuleTokenStream(adaptor,"token 414");
		RewriteRuleSubtreeStream stream_statement_label=new RewriteRuleSubtreeStream(adaptor,"rule statement_label");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "statement_label_list");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 140)) { return retval; }

			// VBA.g:690:5: ( statement_label ( ws ',' ws statement_label )* -> ^( STATEMENT_LABEL_LIST ( statement_label )+ ) )
			DebugEnterAlt(1);
			// VBA.g:690:9: statement_label ( ws ',' ws statement_label )*
			{
			PushFollow(Follow._statement_label_in_statement_label_list6332);
			statement_label1066=statement_label();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_statement_label.Add(statement_label1066.Tree);
			// VBA.g:690:25: ( ws ',' ws statement_label )*
			try { DebugEnterSubRule(141);
			while (true)
			{
				int alt141=2;
				try { DebugEnterDecision(141, false);
				try
				{
					alt141 = dfa141.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					DebugRecognitionException(nvae);
					throw;
				}
				} finally { DebugExitDecision(141); }
				switch ( alt141 )
				{
				case 1:
					DebugEnterAlt(1);
					// VBA.g:690:27: ws ',' ws statement_label
					{
					PushFollow(Follow._ws_in_statement_label_list6336);
					ws1067=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws1067.Tree);
					char_literal1068=(IToken)Match(input,414,Follow._414_in_statement_label_list6338); if (state.failed) return retval; 
					if (state.backtracking == 0) stream_414.Add(char_literal1068);

					PushFollow(Follow._ws_in_statement_label_list6340);
					ws1069=ws();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws1069.Tree);
					PushFollow(Follow._statement_label_in_statement_label_list6342);
					statement_label1070=statement_label();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_statement_label.Add(statement_label1070.Tree);

					}
					break;

				default:
					goto loop141;
				}
			}

			loop141:
				;

			} finally { DebugExitSubRule(141); }



			{
			// AST REWRITE
			// elements: statement_label
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 690:56: -> ^( STATEMENT_LABEL_LIST ( statement_label )+ )
			{
				// VBA.g:690:59: ^( STATEMENT_LABEL_LIST ( statement_label )+ )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.StatementLabelListNode(STATEMENT_LABEL_LIST), root_1);

				if (!(stream_statement_label.HasNext))
				{
					throw new RewriteEarlyExitException();
				}
				while ( stream_statement_label.HasNext )
				{
					adaptor.AddChild(root_1, stream_statement_label.NextTree());

				}
				stream_statement_label.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("statement_label_list", 140);
			LeaveRule("statement_label_list", 140);
			LeaveRule_statement_label_list();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 140, statement_label_list_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "statement_label_list"); }
		return retval;

	}
	// $ANTLR end "statement_label_list"

	partial void EnterRule_identifier_statement_label();
	partial void LeaveRule_identifier_statement_label();
	// $ANTLR start "identifier_statement_label"
	// VBA.g:693:1: identifier_statement_label : identifier -> ^( IDENTIFIER_STATEMENT_LABEL identifier ) ;
	[GrammarRule("identifier_statement_label")]
	private AstParserRuleReturnScope<CommonTree, IToken> identifier_statement_label()
	{
		EnterRule_identifier_statement_label();
		EnterRule("identifier_statement_label", 141);
		TraceIn("identifier_statement_label", 141);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int identifier_statement_label_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> identifier1071 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		try { DebugEnterRule(GrammarFileName, "identifier_statement_label");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 141)) { return retval; }

			// VBA.g:694:5: ( identifier -> ^( IDENTIFIER_STATEMENT_LABEL identifier ) )
			DebugEnterAlt(1);
			// VBA.g:694:9: identifier
			{
			PushFollow(Follow._identifier_in_identifier_statement_label6386);
			identifier1071=identifier();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_identifier.Add(identifier1071.Tree);


			{
			// AST REWRITE
			// elements: identifier
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 694:20: -> ^( IDENTIFIER_STATEMENT_LABEL identifier )
			{
				// VBA.g:694:23: ^( IDENTIFIER_STATEMENT_LABEL identifier )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.IdentifierStatementLabelNode(IDENTIFIER_STATEMENT_LABEL), root_1);

				adaptor.AddChild(root_1, stream_identifier.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("identifier_statement_label", 141);
			LeaveRule("identifier_statement_label", 141);
			LeaveRule_identifier_statement_label();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 141, identifier_statement_label_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "identifier_statement_label"); }
		return retval;

	}
	// $ANTLR end "identifier_statement_label"

	partial void EnterRule_line_number_label();
	partial void LeaveRule_line_number_label();
	// $ANTLR start "line_number_label"
	// VBA.g:697:1: line_number_label : Integer ;
	[GrammarRule("line_number_label")]
	private AstParserRuleReturnScope<CommonTree, IToken> line_number_label()
	{
		EnterRule_line_number_label();
		EnterRule("line_number_label", 142);
		TraceIn("line_number_label", 142);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int line_number_label_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken Integer1072 = default(IToken);

		CommonTree Integer1072_tree = default(CommonTree);
		try { DebugEnterRule(GrammarFileName, "line_number_label");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 142)) { return retval; }

			// VBA.g:698:5: ( Integer )
			DebugEnterAlt(1);
			// VBA.g:698:9: Integer
			{
			root_0 = (CommonTree)adaptor.Nil();

			Integer1072=(IToken)Match(input,Integer,Follow._Integer_in_line_number_label6426); if (state.failed) return retval;
			if (state.backtracking == 0) {
			Integer1072_tree = new VBAEngine.Compiler.Model.Node.LineNumberLabelNode(Integer1072);
			adaptor.AddChild(root_0, Integer1072_tree);
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("line_number_label", 142);
			LeaveRule("line_number_label", 142);
			LeaveRule_line_number_label();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 142, line_number_label_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "line_number_label"); }
		return retval;

	}
	// $ANTLR end "line_number_label"

	partial void EnterRule_rem_statement_eol();
	partial void LeaveRule_rem_statement_eol();
	// $ANTLR start "rem_statement_eol"
	// VBA.g:701:1: rem_statement_eol : RemComment ! empty_lines !;
	[GrammarRule("rem_statement_eol")]
	private AstParserRuleReturnScope<CommonTree, IToken> rem_statement_eol()
	{
		EnterRule_rem_statement_eol();
		EnterRule("rem_statement_eol", 143);
		TraceIn("rem_statement_eol", 143);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int rem_statement_eol_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken RemComment1073 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> empty_lines1074 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree RemComment1073_tree = default(CommonTree);
		try { DebugEnterRule(GrammarFileName, "rem_statement_eol");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 143)) { return retval; }

			// VBA.g:702:5: ( RemComment ! empty_lines !)
			DebugEnterAlt(1);
			// VBA.g:702:9: RemComment ! empty_lines !
			{
			root_0 = (CommonTree)adaptor.Nil();

			RemComment1073=(IToken)Match(input,RemComment,Follow._RemComment_in_rem_statement_eol6456); if (state.failed) return retval;
			PushFollow(Follow._empty_lines_in_rem_statement_eol6459);
			empty_lines1074=empty_lines();
			PopFollow();
			if (state.failed) return retval;

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("rem_statement_eol", 143);
			LeaveRule("rem_statement_eol", 143);
			LeaveRule_rem_statement_eol();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 143, rem_statement_eol_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "rem_statement_eol"); }
		return retval;

	}
	// $ANTLR end "rem_statement_eol"

	partial void EnterRule_start_value();
	partial void LeaveRule_start_value();
	// $ANTLR start "start_value"
	// VBA.g:909:1: start_value : expression ;
	[GrammarRule("start_value")]
	private AstParserRuleReturnScope<CommonTree, IToken> start_value()
	{
		EnterRule_start_value();
		EnterRule("start_value", 183);
		TraceIn("start_value", 183);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int start_value_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> expression1358 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "start_value");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 183)) { return retval; }

			// VBA.g:910:5: ( expression )
			DebugEnterAlt(1);
			// VBA.g:910:9: expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_start_value8174);
			expression1358=expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression1358.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("start_value", 183);
			LeaveRule("start_value", 183);
			LeaveRule_start_value();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 183, start_value_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "start_value"); }
		return retval;

	}
	// $ANTLR end "start_value"

	partial void EnterRule_end_value();
	partial void LeaveRule_end_value();
	// $ANTLR start "end_value"
	// VBA.g:913:1: end_value : expression ;
	[GrammarRule("end_value")]
	private AstParserRuleReturnScope<CommonTree, IToken> end_value()
	{
		EnterRule_end_value();
		EnterRule("end_value", 184);
		TraceIn("end_value", 184);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int end_value_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> expression1359 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "end_value");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 184)) { return retval; }

			// VBA.g:914:5: ( expression )
			DebugEnterAlt(1);
			// VBA.g:914:9: expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_end_value8193);
			expression1359=expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression1359.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("end_value", 184);
			LeaveRule("end_value", 184);
			LeaveRule_end_value();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 184, end_value_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "end_value"); }
		return retval;

	}
	// $ANTLR end "end_value"

	partial void EnterRule_select_expression();
	partial void LeaveRule_select_expression();
	// $ANTLR start "select_expression"
	// VBA.g:917:1: select_expression : expression ;
	[GrammarRule("select_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> select_expression()
	{
		EnterRule_select_expression();
		EnterRule("select_expression", 185);
		TraceIn("select_expression", 185);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int select_expression_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> expression1360 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "select_expression");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 185)) { return retval; }

			// VBA.g:918:5: ( expression )
			DebugEnterAlt(1);
			// VBA.g:918:9: expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_select_expression8212);
			expression1360=expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression1360.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("select_expression", 185);
			LeaveRule("select_expression", 185);
			LeaveRule_select_expression();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 185, select_expression_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "select_expression"); }
		return retval;

	}
	// $ANTLR end "select_expression"

	partial void EnterRule_stop_statement();
	partial void LeaveRule_stop_statement();
	// $ANTLR start "stop_statement"
	// VBA.g:921:1: stop_statement : Stop_ ;
	[GrammarRule("stop_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> stop_statement()
	{
		EnterRule_stop_statement();
		EnterRule("stop_statement", 186);
		TraceIn("stop_statement", 186);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int stop_statement_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken Stop_1361 = default(IToken);

		CommonTree Stop_1361_tree = default(CommonTree);
		try { DebugEnterRule(GrammarFileName, "stop_statement");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 186)) { return retval; }

			// VBA.g:922:5: ( Stop_ )
			DebugEnterAlt(1);
			// VBA.g:922:9: Stop_
			{
			root_0 = (CommonTree)adaptor.Nil();

			Stop_1361=(IToken)Match(input,Stop_,Follow._Stop__in_stop_statement8231); if (state.failed) return retval;
			if (state.backtracking == 0) {
			Stop_1361_tree = new VBAEngine.Compiler.Model.Node.StopStatementNode(Stop_1361);
			adaptor.AddChild(root_0, Stop_1361_tree);
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("stop_statement", 186);
			LeaveRule("stop_statement", 186);
			LeaveRule_stop_statement();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 186, stop_statement_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "stop_statement"); }
		return retval;

	}
	// $ANTLR end "stop_statement"

	partial void EnterRule_end_statement();
	partial void LeaveRule_end_statement();
	// $ANTLR start "end_statement"
	// VBA.g:925:1: end_statement : End_ ;
	[GrammarRule("end_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> end_statement()
	{
		EnterRule_end_statement();
		EnterRule("end_statement", 187);
		TraceIn("end_statement", 187);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int end_statement_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken End_1362 = default(IToken);

		CommonTree End_1362_tree = default(CommonTree);
		try { DebugEnterRule(GrammarFileName, "end_statement");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 187)) { return retval; }

			// VBA.g:926:5: ( End_ )
			DebugEnterAlt(1);
			// VBA.g:926:9: End_
			{
			root_0 = (CommonTree)adaptor.Nil();

			End_1362=(IToken)Match(input,End_,Follow._End__in_end_statement8261); if (state.failed) return retval;
			if (state.backtracking == 0) {
			End_1362_tree = new VBAEngine.Compiler.Model.Node.EndStatementNode(End_1362);
			adaptor.AddChild(root_0, End_1362_tree);
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("end_statement", 187);
			LeaveRule("end_statement", 187);
			LeaveRule_end_statement();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 187, end_statement_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "end_statement"); }
		return retval;

	}
	// $ANTLR end "end_statement"

	partial void EnterRule_end_statement_eol();
	partial void LeaveRule_end_statement_eol();
	// $ANTLR start "end_statement_eol"
	// VBA.g:929:1: end_statement_eol : end_statement ws ! ( eol !| EOF !) ;
	[GrammarRule("end_statement_eol")]
	private AstParserRuleReturnScope<CommonTree, IToken> end_statement_eol()
	{
		EnterRule_end_statement_eol();
		EnterRule("end_statement_eol", 188);
		TraceIn("end_statement_eol", 188);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int end_statement_eol_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken EOF1366 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> end_statement1363 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1364 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eol1365 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree EOF1366_tree = default(CommonTree);
		try { DebugEnterRule(GrammarFileName, "end_statement_eol");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 188)) { return retval; }

			// VBA.g:930:5: ( end_statement ws ! ( eol !| EOF !) )
			DebugEnterAlt(1);
			// VBA.g:930:9: end_statement ws ! ( eol !| EOF !)
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._end_statement_in_end_statement_eol8291);
			end_statement1363=end_statement();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, end_statement1363.Tree);
			PushFollow(Follow._ws_in_end_statement_eol8293);
			ws1364=ws();
			PopFollow();
			if (state.failed) return retval;
			// VBA.g:930:27: ( eol !| EOF !)
			int alt181=2;
			try { DebugEnterSubRule(181);
			try { DebugEnterDecision(181, false);
			int LA181_1 = input.LA(1);

			if ((LA181_1==EolComment||LA181_1==LineEnd))
			{
				alt181 = 1;
			}
			else if ((LA181_1==EOF))
			{
				alt181 = 2;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				NoViableAltException nvae = new NoViableAltException("", 181, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			} finally { DebugExitDecision(181); }
			switch (alt181)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:930:29: eol !
				{
				PushFollow(Follow._eol_in_end_statement_eol8298);
				eol1365=eol();
				PopFollow();
				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:930:36: EOF !
				{
				EOF1366=(IToken)Match(input,EOF,Follow._EOF_in_end_statement_eol8303); if (state.failed) return retval;

				}
				break;

			}
			} finally { DebugExitSubRule(181); }


			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("end_statement_eol", 188);
			LeaveRule("end_statement_eol", 188);
			LeaveRule_end_statement_eol();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 188, end_statement_eol_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "end_statement_eol"); }
		return retval;

	}
	// $ANTLR end "end_statement_eol"

	partial void EnterRule_end_statement_colon();
	partial void LeaveRule_end_statement_colon();
	// $ANTLR start "end_statement_colon"
	// VBA.g:933:1: end_statement_colon : end_statement ws ! ':' !;
	[GrammarRule("end_statement_colon")]
	private AstParserRuleReturnScope<CommonTree, IToken> end_statement_colon()
	{
		EnterRule_end_statement_colon();
		EnterRule("end_statement_colon", 189);
		TraceIn("end_statement_colon", 189);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int end_statement_colon_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken char_literal1369 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> end_statement1367 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1368 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree char_literal1369_tree = default(CommonTree);
		try { DebugEnterRule(GrammarFileName, "end_statement_colon");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 189)) { return retval; }

			// VBA.g:934:5: ( end_statement ws ! ':' !)
			DebugEnterAlt(1);
			// VBA.g:934:9: end_statement ws ! ':' !
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._end_statement_in_end_statement_colon8325);
			end_statement1367=end_statement();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, end_statement1367.Tree);
			PushFollow(Follow._ws_in_end_statement_colon8327);
			ws1368=ws();
			PopFollow();
			if (state.failed) return retval;
			char_literal1369=(IToken)Match(input,418,Follow._418_in_end_statement_colon8330); if (state.failed) return retval;

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("end_statement_colon", 189);
			LeaveRule("end_statement_colon", 189);
			LeaveRule_end_statement_colon();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 189, end_statement_colon_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "end_statement_colon"); }
		return retval;

	}
	// $ANTLR end "end_statement_colon"

	partial void EnterRule_record_range();
	partial void LeaveRule_record_range();
	// $ANTLR start "record_range"
	// VBA.g:1217:1: record_range : ( start_record_number ws To_ ws end_record_number -> ^( RECORD_RANGE start_record_number end_record_number ) | start_record_number -> ^( RECORD_RANGE start_record_number ) | To_ ws end_record_number -> ^( RECORD_RANGE DEFAULT end_record_number ) );
	[GrammarRule("record_range")]
	private AstParserRuleReturnScope<CommonTree, IToken> record_range()
	{
		EnterRule_record_range();
		EnterRule("record_range", 249);
		TraceIn("record_range", 249);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int record_range_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken To_1677 = default(IToken);
		IToken To_1681 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> start_record_number1675 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1676 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1678 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> end_record_number1679 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> start_record_number1680 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1682 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> end_record_number1683 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree To_1677_tree = default(CommonTree);
		CommonTree To_1681_tree = default(CommonTree);
		RewriteRuleTokenStream stream_To_=new RewriteRuleTokenStream(adaptor,"token To_");
		RewriteRuleSubtreeStream stream_end_record_number=new RewriteRuleSubtreeStream(adaptor,"rule end_record_number");
		RewriteRuleSubtreeStream stream_start_record_number=new RewriteRuleSubtreeStream(adaptor,"rule start_record_number");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "record_range");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 249)) { return retval; }

			// VBA.g:1218:5: ( start_record_number ws To_ ws end_record_number -> ^( RECORD_RANGE start_record_number end_record_number ) | start_record_number -> ^( RECORD_RANGE start_record_number ) | To_ ws end_record_number -> ^( RECORD_RANGE DEFAULT end_record_number ) )
			int alt215=3;
			try { DebugEnterDecision(215, false);
			switch (input.LA(1))
			{
			case Not_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 1, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 415:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 2, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 410:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 3, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Typeof_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 4, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case New_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 5, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Integer:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 6, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Float:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 7, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Date:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 8, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case String:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 9, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case True_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 10, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case False_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 11, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Nothing_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 12, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Empty_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 13, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Null_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 14, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Inputb_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 15, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Input_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 16, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Me_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 17, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case IdentifierToken:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 18, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Clnglng_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 19, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case ForeignName:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 20, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Access_:
			case Alias_:
			case Append_:
			case Base_:
			case Binary_:
			case Compare_:
			case Deflnglng_:
			case Error_:
			case Explicit_:
			case Go_:
			case Lib_:
			case Line_:
			case Longlong_:
			case Mid_:
			case Mid_dollar_:
			case Midb_:
			case Midb_dollar_:
			case Module_:
			case Name_:
			case Object_:
			case Output_:
			case Property_:
			case Ptrsafe_:
			case Random_:
			case Read_:
			case Reset_:
			case Step_:
			case Text_:
			case Width_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 21, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Scale_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 22, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Abs_:
			case Cbool_:
			case Cbyte_:
			case Ccur_:
			case Cdate_:
			case Cdbl_:
			case Cdec_:
			case Cint_:
			case Clng_:
			case Clngptr_:
			case Csng_:
			case Cstr_:
			case Cvar_:
			case Cverr_:
			case Date_:
			case Debug_:
			case Doevents_:
			case Fix_:
			case Int_:
			case Len_:
			case Lenb_:
			case Pset_:
			case Seek_:
			case Sgn_:
			case String_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 23, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Array_:
			case Circle_:
			case Lbound_:
			case Ubound_:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 24, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 416:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 25, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 406:
				{
				int LA215_2 = input.LA(2);

				if ((EvaluatePredicate(synpred347_VBA_fragment)))
				{
					alt215 = 1;
				}
				else if ((EvaluatePredicate(synpred348_VBA_fragment)))
				{
					alt215 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 26, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case To_:
				{
				alt215 = 3;
				}
				break;
			default:
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 215, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			} finally { DebugExitDecision(215); }
			switch (alt215)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:1218:9: start_record_number ws To_ ws end_record_number
				{
				PushFollow(Follow._start_record_number_in_record_range10374);
				start_record_number1675=start_record_number();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_start_record_number.Add(start_record_number1675.Tree);
				PushFollow(Follow._ws_in_record_range10376);
				ws1676=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws1676.Tree);
				To_1677=(IToken)Match(input,To_,Follow._To__in_record_range10378); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_To_.Add(To_1677);

				PushFollow(Follow._ws_in_record_range10380);
				ws1678=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws1678.Tree);
				PushFollow(Follow._end_record_number_in_record_range10382);
				end_record_number1679=end_record_number();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_end_record_number.Add(end_record_number1679.Tree);


				{
				// AST REWRITE
				// elements: start_record_number, end_record_number
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1218:57: -> ^( RECORD_RANGE start_record_number end_record_number )
				{
					// VBA.g:1218:60: ^( RECORD_RANGE start_record_number end_record_number )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RecordRangeNode(RECORD_RANGE), root_1);

					adaptor.AddChild(root_1, stream_start_record_number.NextTree());
					adaptor.AddChild(root_1, stream_end_record_number.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:1219:9: start_record_number
				{
				PushFollow(Follow._start_record_number_in_record_range10415);
				start_record_number1680=start_record_number();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_start_record_number.Add(start_record_number1680.Tree);


				{
				// AST REWRITE
				// elements: start_record_number
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1219:29: -> ^( RECORD_RANGE start_record_number )
				{
					// VBA.g:1219:32: ^( RECORD_RANGE start_record_number )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RecordRangeNode(RECORD_RANGE), root_1);

					adaptor.AddChild(root_1, stream_start_record_number.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// VBA.g:1220:9: To_ ws end_record_number
				{
				To_1681=(IToken)Match(input,To_,Follow._To__in_record_range10446); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_To_.Add(To_1681);

				PushFollow(Follow._ws_in_record_range10448);
				ws1682=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws1682.Tree);
				PushFollow(Follow._end_record_number_in_record_range10450);
				end_record_number1683=end_record_number();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_end_record_number.Add(end_record_number1683.Tree);


				{
				// AST REWRITE
				// elements: end_record_number
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1220:34: -> ^( RECORD_RANGE DEFAULT end_record_number )
				{
					// VBA.g:1220:37: ^( RECORD_RANGE DEFAULT end_record_number )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RecordRangeNode(RECORD_RANGE), root_1);

					adaptor.AddChild(root_1, (CommonTree)adaptor.Create(DEFAULT, "DEFAULT"));
					adaptor.AddChild(root_1, stream_end_record_number.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("record_range", 249);
			LeaveRule("record_range", 249);
			LeaveRule_record_range();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 249, record_range_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "record_range"); }
		return retval;

	}
	// $ANTLR end "record_range"

	partial void EnterRule_start_record_number();
	partial void LeaveRule_start_record_number();
	// $ANTLR start "start_record_number"
	// VBA.g:1223:1: start_record_number : expression ;
	[GrammarRule("start_record_number")]
	private AstParserRuleReturnScope<CommonTree, IToken> start_record_number()
	{
		EnterRule_start_record_number();
		EnterRule("start_record_number", 250);
		TraceIn("start_record_number", 250);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int start_record_number_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> expression1684 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "start_record_number");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 250)) { return retval; }

			// VBA.g:1224:5: ( expression )
			DebugEnterAlt(1);
			// VBA.g:1224:9: expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_start_record_number10492);
			expression1684=expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression1684.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("start_record_number", 250);
			LeaveRule("start_record_number", 250);
			LeaveRule_start_record_number();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 250, start_record_number_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "start_record_number"); }
		return retval;

	}
	// $ANTLR end "start_record_number"

	partial void EnterRule_end_record_number();
	partial void LeaveRule_end_record_number();
	// $ANTLR start "end_record_number"
	// VBA.g:1227:1: end_record_number : expression ;
	[GrammarRule("end_record_number")]
	private AstParserRuleReturnScope<CommonTree, IToken> end_record_number()
	{
		EnterRule_end_record_number();
		EnterRule("end_record_number", 251);
		TraceIn("end_record_number", 251);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int end_record_number_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> expression1685 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "end_record_number");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 251)) { return retval; }

			// VBA.g:1228:5: ( expression )
			DebugEnterAlt(1);
			// VBA.g:1228:9: expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_end_record_number10511);
			expression1685=expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression1685.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("end_record_number", 251);
			LeaveRule("end_record_number", 251);
			LeaveRule_end_record_number();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 251, end_record_number_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "end_record_number"); }
		return retval;

	}
	// $ANTLR end "end_record_number"

	partial void EnterRule_output_item();
	partial void LeaveRule_output_item();
	// $ANTLR start "output_item"
	// VBA.g:1260:1: output_item : ( ws output_clause ws char_position -> output_clause char_position | ws output_clause -> output_clause | ws char_position -> char_position );
	[GrammarRule("output_item")]
	private AstParserRuleReturnScope<CommonTree, IToken> output_item()
	{
		EnterRule_output_item();
		EnterRule("output_item", 259);
		TraceIn("output_item", 259);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int output_item_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> ws1725 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> output_clause1726 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1727 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> char_position1728 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1729 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> output_clause1730 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1731 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> char_position1732 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_char_position=new RewriteRuleSubtreeStream(adaptor,"rule char_position");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_output_clause=new RewriteRuleSubtreeStream(adaptor,"rule output_clause");
		try { DebugEnterRule(GrammarFileName, "output_item");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 259)) { return retval; }

			// VBA.g:1261:5: ( ws output_clause ws char_position -> output_clause char_position | ws output_clause -> output_clause | ws char_position -> char_position )
			int alt220=3;
			try { DebugEnterDecision(220, false);
			switch (input.LA(1))
			{
			case WhiteSpaces:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else if ((true))
				{
					alt220 = 3;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 1, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case LineContinuation:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else if ((true))
				{
					alt220 = 3;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 2, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Spc_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 3, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Tab_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 4, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Not_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 5, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 415:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 6, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 410:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 7, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Typeof_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 8, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case New_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 9, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Integer:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 10, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Float:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 11, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Date:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 12, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case String:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 13, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case True_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 14, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case False_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 15, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Nothing_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 16, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Empty_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 17, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Null_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 18, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Inputb_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 19, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Input_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 20, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Me_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 21, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case IdentifierToken:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 22, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Clnglng_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 23, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case ForeignName:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 24, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Access_:
			case Alias_:
			case Append_:
			case Base_:
			case Binary_:
			case Compare_:
			case Deflnglng_:
			case Error_:
			case Explicit_:
			case Go_:
			case Lib_:
			case Line_:
			case Longlong_:
			case Mid_:
			case Mid_dollar_:
			case Midb_:
			case Midb_dollar_:
			case Module_:
			case Name_:
			case Object_:
			case Output_:
			case Property_:
			case Ptrsafe_:
			case Random_:
			case Read_:
			case Reset_:
			case Step_:
			case Text_:
			case Width_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 25, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Scale_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 26, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Abs_:
			case Cbool_:
			case Cbyte_:
			case Ccur_:
			case Cdate_:
			case Cdbl_:
			case Cdec_:
			case Cint_:
			case Clng_:
			case Clngptr_:
			case Csng_:
			case Cstr_:
			case Cvar_:
			case Cverr_:
			case Date_:
			case Debug_:
			case Doevents_:
			case Fix_:
			case Int_:
			case Len_:
			case Lenb_:
			case Pset_:
			case Seek_:
			case Sgn_:
			case String_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 27, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case Array_:
			case Circle_:
			case Lbound_:
			case Ubound_:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 28, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 416:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 29, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 406:
				{
				int LA220_2 = input.LA(2);

				if ((EvaluatePredicate(synpred353_VBA_fragment)))
				{
					alt220 = 1;
				}
				else if ((EvaluatePredicate(synpred354_VBA_fragment)))
				{
					alt220 = 2;
				}
				else
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 30, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case 414:
			case 419:
				{
				alt220 = 3;
				}
				break;
			default:
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 220, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			} finally { DebugExitDecision(220); }
			switch (alt220)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:1261:9: ws output_clause ws char_position
				{
				PushFollow(Follow._ws_in_output_item10744);
				ws1725=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws1725.Tree);
				PushFollow(Follow._output_clause_in_output_item10746);
				output_clause1726=output_clause();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_output_clause.Add(output_clause1726.Tree);
				PushFollow(Follow._ws_in_output_item10748);
				ws1727=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws1727.Tree);
				PushFollow(Follow._char_position_in_output_item10750);
				char_position1728=char_position();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_char_position.Add(char_position1728.Tree);


				{
				// AST REWRITE
				// elements: output_clause, char_position
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1261:43: -> output_clause char_position
				{
					adaptor.AddChild(root_0, stream_output_clause.NextTree());
					adaptor.AddChild(root_0, stream_char_position.NextTree());

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:1262:9: ws output_clause
				{
				PushFollow(Follow._ws_in_output_item10766);
				ws1729=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws1729.Tree);
				PushFollow(Follow._output_clause_in_output_item10768);
				output_clause1730=output_clause();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_output_clause.Add(output_clause1730.Tree);


				{
				// AST REWRITE
				// elements: output_clause
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1262:26: -> output_clause
				{
					adaptor.AddChild(root_0, stream_output_clause.NextTree());

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// VBA.g:1263:9: ws char_position
				{
				PushFollow(Follow._ws_in_output_item10782);
				ws1731=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws1731.Tree);
				PushFollow(Follow._char_position_in_output_item10784);
				char_position1732=char_position();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_char_position.Add(char_position1732.Tree);


				{
				// AST REWRITE
				// elements: char_position
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1263:26: -> char_position
				{
					adaptor.AddChild(root_0, stream_char_position.NextTree());

				}

				retval.Tree = root_0;
				}
				}

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("output_item", 259);
			LeaveRule("output_item", 259);
			LeaveRule_output_item();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 259, output_item_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "output_item"); }
		return retval;

	}
	// $ANTLR end "output_item"

	partial void EnterRule_tab_clause();
	partial void LeaveRule_tab_clause();
	// $ANTLR start "tab_clause"
	// VBA.g:1289:1: tab_clause : Tab_ ( ws tab_number_clause )? -> ^( Tab_ ( tab_number_clause )? ) ;
	[GrammarRule("tab_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> tab_clause()
	{
		EnterRule_tab_clause();
		EnterRule("tab_clause", 265);
		TraceIn("tab_clause", 265);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int tab_clause_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken Tab_1747 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws1748 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> tab_number_clause1749 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree Tab_1747_tree = default(CommonTree);
		RewriteRuleTokenStream stream_Tab_=new RewriteRuleTokenStream(adaptor,"token Tab_");
		RewriteRuleSubtreeStream stream_tab_number_clause=new RewriteRuleSubtreeStream(adaptor,"rule tab_number_clause");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "tab_clause");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 265)) { return retval; }

			// VBA.g:1290:5: ( Tab_ ( ws tab_number_clause )? -> ^( Tab_ ( tab_number_clause )? ) )
			DebugEnterAlt(1);
			// VBA.g:1290:9: Tab_ ( ws tab_number_clause )?
			{
			Tab_1747=(IToken)Match(input,Tab_,Follow._Tab__in_tab_clause10946); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Tab_.Add(Tab_1747);

			// VBA.g:1290:14: ( ws tab_number_clause )?
			int alt223=2;
			try { DebugEnterSubRule(223);
			try { DebugEnterDecision(223, false);
			switch (input.LA(1))
			{
			case WhiteSpaces:
				{
				int LA223_2 = input.LA(2);

				if ((EvaluatePredicate(synpred358_VBA_fragment)))
				{
					alt223 = 1;
				}
				}
				break;
			case LineContinuation:
				{
				int LA223_2 = input.LA(2);

				if ((EvaluatePredicate(synpred358_VBA_fragment)))
				{
					alt223 = 1;
				}
				}
				break;
			case 410:
				{
				int LA223_2 = input.LA(2);

				if ((EvaluatePredicate(synpred358_VBA_fragment)))
				{
					alt223 = 1;
				}
				}
				break;
			}

			} finally { DebugExitDecision(223); }
			switch (alt223)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:1290:16: ws tab_number_clause
				{
				PushFollow(Follow._ws_in_tab_clause10950);
				ws1748=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws1748.Tree);
				PushFollow(Follow._tab_number_clause_in_tab_clause10952);
				tab_number_clause1749=tab_number_clause();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_tab_number_clause.Add(tab_number_clause1749.Tree);

				}
				break;

			}
			} finally { DebugExitSubRule(223); }



			{
			// AST REWRITE
			// elements: Tab_, tab_number_clause
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1290:40: -> ^( Tab_ ( tab_number_clause )? )
			{
				// VBA.g:1290:43: ^( Tab_ ( tab_number_clause )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.SpcClauseNode(stream_Tab_.NextToken()), root_1);

				// VBA.g:1290:96: ( tab_number_clause )?
				if (stream_tab_number_clause.HasNext)
				{
					adaptor.AddChild(root_1, stream_tab_number_clause.NextTree());

				}
				stream_tab_number_clause.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("tab_clause", 265);
			LeaveRule("tab_clause", 265);
			LeaveRule_tab_clause();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 265, tab_clause_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "tab_clause"); }
		return retval;

	}
	// $ANTLR end "tab_clause"

	partial void EnterRule_tab_number_clause();
	partial void LeaveRule_tab_number_clause();
	// $ANTLR start "tab_number_clause"
	// VBA.g:1293:1: tab_number_clause : ws '(' ws tab_number ws ')' -> tab_number ;
	[GrammarRule("tab_number_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> tab_number_clause()
	{
		EnterRule_tab_number_clause();
		EnterRule("tab_number_clause", 266);
		TraceIn("tab_number_clause", 266);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int tab_number_clause_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken char_literal1751 = default(IToken);
		IToken char_literal1755 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws1750 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1752 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> tab_number1753 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1754 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree char_literal1751_tree = default(CommonTree);
		CommonTree char_literal1755_tree = default(CommonTree);
		RewriteRuleTokenStream stream_410=new RewriteRuleTokenStream(adaptor,"token 410");
		RewriteRuleTokenStream stream_411=new RewriteRuleTokenStream(adaptor,"token 411");
		RewriteRuleSubtreeStream stream_tab_number=new RewriteRuleSubtreeStream(adaptor,"rule tab_number");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "tab_number_clause");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 266)) { return retval; }

			// VBA.g:1294:5: ( ws '(' ws tab_number ws ')' -> tab_number )
			DebugEnterAlt(1);
			// VBA.g:1294:9: ws '(' ws tab_number ws ')'
			{
			PushFollow(Follow._ws_in_tab_number_clause10996);
			ws1750=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws1750.Tree);
			char_literal1751=(IToken)Match(input,410,Follow._410_in_tab_number_clause10998); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_410.Add(char_literal1751);

			PushFollow(Follow._ws_in_tab_number_clause11000);
			ws1752=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws1752.Tree);
			PushFollow(Follow._tab_number_in_tab_number_clause11002);
			tab_number1753=tab_number();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_tab_number.Add(tab_number1753.Tree);
			PushFollow(Follow._ws_in_tab_number_clause11004);
			ws1754=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws1754.Tree);
			char_literal1755=(IToken)Match(input,411,Follow._411_in_tab_number_clause11006); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_411.Add(char_literal1755);



			{
			// AST REWRITE
			// elements: tab_number
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1294:37: -> tab_number
			{
				adaptor.AddChild(root_0, stream_tab_number.NextTree());

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("tab_number_clause", 266);
			LeaveRule("tab_number_clause", 266);
			LeaveRule_tab_number_clause();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 266, tab_number_clause_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "tab_number_clause"); }
		return retval;

	}
	// $ANTLR end "tab_number_clause"

	partial void EnterRule_tab_number();
	partial void LeaveRule_tab_number();
	// $ANTLR start "tab_number"
	// VBA.g:1297:1: tab_number : expression ;
	[GrammarRule("tab_number")]
	private AstParserRuleReturnScope<CommonTree, IToken> tab_number()
	{
		EnterRule_tab_number();
		EnterRule("tab_number", 267);
		TraceIn("tab_number", 267);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int tab_number_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> expression1756 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "tab_number");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 267)) { return retval; }

			// VBA.g:1298:5: ( expression )
			DebugEnterAlt(1);
			// VBA.g:1298:9: expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_tab_number11029);
			expression1756=expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression1756.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("tab_number", 267);
			LeaveRule("tab_number", 267);
			LeaveRule_tab_number();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 267, tab_number_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "tab_number"); }
		return retval;

	}
	// $ANTLR end "tab_number"

	partial void EnterRule_write_statement();
	partial void LeaveRule_write_statement();
	// $ANTLR start "write_statement"
	// VBA.g:1301:1: write_statement : Write_ ws marked_file_number ws ',' output_list -> ^( Write_ marked_file_number output_list ) ;
	[GrammarRule("write_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> write_statement()
	{
		EnterRule_write_statement();
		EnterRule("write_statement", 268);
		TraceIn("write_statement", 268);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int write_statement_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken Write_1757 = default(IToken);
		IToken char_literal1761 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws1758 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> marked_file_number1759 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1760 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> output_list1762 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree Write_1757_tree = default(CommonTree);
		CommonTree char_literal1761_tree = default(CommonTree);
		RewriteRuleTokenStream stream_414=new RewriteRuleTokenStream(adaptor,"token 414");
		RewriteRuleTokenStream stream_Write_=new RewriteRuleTokenStream(adaptor,"token Write_");
		RewriteRuleSubtreeStream stream_marked_file_number=new RewriteRuleSubtreeStream(adaptor,"rule marked_file_number");
		RewriteRuleSubtreeStream stream_output_list=new RewriteRuleSubtreeStream(adaptor,"rule output_list");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "write_statement");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 268)) { return retval; }

			// VBA.g:1302:5: ( Write_ ws marked_file_number ws ',' output_list -> ^( Write_ marked_file_number output_list ) )
			DebugEnterAlt(1);
			// VBA.g:1302:9: Write_ ws marked_file_number ws ',' output_list
			{
			Write_1757=(IToken)Match(input,Write_,Follow._Write__in_write_statement11048); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Write_.Add(Write_1757);

			PushFollow(Follow._ws_in_write_statement11050);
			ws1758=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws1758.Tree);
			PushFollow(Follow._marked_file_number_in_write_statement11052);
			marked_file_number1759=marked_file_number();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_marked_file_number.Add(marked_file_number1759.Tree);
			PushFollow(Follow._ws_in_write_statement11054);
			ws1760=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws1760.Tree);
			char_literal1761=(IToken)Match(input,414,Follow._414_in_write_statement11056); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_414.Add(char_literal1761);

			PushFollow(Follow._output_list_in_write_statement11058);
			output_list1762=output_list();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_output_list.Add(output_list1762.Tree);


			{
			// AST REWRITE
			// elements: Write_, marked_file_number, output_list
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1302:57: -> ^( Write_ marked_file_number output_list )
			{
				// VBA.g:1302:60: ^( Write_ marked_file_number output_list )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.PrintStatementNode(stream_Write_.NextToken()), root_1);

				adaptor.AddChild(root_1, stream_marked_file_number.NextTree());
				adaptor.AddChild(root_1, stream_output_list.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("write_statement", 268);
			LeaveRule("write_statement", 268);
			LeaveRule_write_statement();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 268, write_statement_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "write_statement"); }
		return retval;

	}
	// $ANTLR end "write_statement"

	partial void EnterRule_input_statement();
	partial void LeaveRule_input_statement();
	// $ANTLR start "input_statement"
	// VBA.g:1305:1: input_statement : Input_ ws marked_file_number ws ',' ws input_list -> input_list ;
	[GrammarRule("input_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> input_statement()
	{
		EnterRule_input_statement();
		EnterRule("input_statement", 269);
		TraceIn("input_statement", 269);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int input_statement_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken Input_1763 = default(IToken);
		IToken char_literal1767 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws1764 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> marked_file_number1765 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1766 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws1768 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> input_list1769 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree Input_1763_tree = default(CommonTree);
		CommonTree char_literal1767_tree = default(CommonTree);
		RewriteRuleTokenStream stream_Input_=new RewriteRuleTokenStream(adaptor,"token Input_");
		RewriteRuleTokenStream stream_414=new RewriteRuleTokenStream(adaptor,"token 414");
		RewriteRuleSubtreeStream stream_input_list=new RewriteRuleSubtreeStream(adaptor,"rule input_list");
		RewriteRuleSubtreeStream stream_marked_file_number=new RewriteRuleSubtreeStream(adaptor,"rule marked_file_number");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "input_statement");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 269)) { return retval; }

			// VBA.g:1306:5: ( Input_ ws marked_file_number ws ',' ws input_list -> input_list )
			DebugEnterAlt(1);
			// VBA.g:1306:9: Input_ ws marked_file_number ws ',' ws input_list
			{
			Input_1763=(IToken)Match(input,Input_,Follow._Input__in_input_statement11100); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Input_.Add(Input_1763);

			PushFollow(Follow._ws_in_input_statement11102);
			ws1764=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws1764.Tree);
			PushFollow(Follow._marked_file_number_in_input_statement11104);
			marked_file_number1765=marked_file_number();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_marked_file_number.Add(marked_file_number1765.Tree);
			PushFollow(Follow._ws_in_input_statement11106);
			ws1766=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws1766.Tree);
			char_literal1767=(IToken)Match(input,414,Follow._414_in_input_statement11108); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_414.Add(char_literal1767);

			PushFollow(Follow._ws_in_input_statement11110);
			ws1768=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws1768.Tree);
			PushFollow(Follow._input_list_in_input_statement11112);
			input_list1769=input_list();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_input_list.Add(input_list1769.Tree);
			if (state.backtracking == 0)
			{
				 if (state.backtracking == 0) ((CommonTree)(input_list1769!=null?((CommonTree)input_list1769.Tree):default(CommonTree))).InsertChild(0, (marked_file_number1765!=null?((CommonTree)marked_file_number1765.Tree):default(CommonTree))); 
			}


			{
			// AST REWRITE
			// elements: input_list
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1306:165: -> input_list
			{
				adaptor.AddChild(root_0, stream_input_list.NextTree());

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("input_statement", 269);
			LeaveRule("input_statement", 269);
			LeaveRule_input_statement();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 269, input_statement_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "input_statement"); }
		return retval;

	}
	// $ANTLR end "input_statement"

	partial void EnterRule_with_member_access_expression();
	partial void LeaveRule_with_member_access_expression();
	// $ANTLR start "with_member_access_expression"
	// VBA.g:1537:1: with_member_access_expression : '.' ws unrestricted_name -> ^( WITH_MEMBER_ACCESS_EXPRESSION unrestricted_name ) ;
	[GrammarRule("with_member_access_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> with_member_access_expression()
	{
		EnterRule_with_member_access_expression();
		EnterRule("with_member_access_expression", 320);
		TraceIn("with_member_access_expression", 320);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int with_member_access_expression_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken char_literal2096 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws2097 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> unrestricted_name2098 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree char_literal2096_tree = default(CommonTree);
		RewriteRuleTokenStream stream_416=new RewriteRuleTokenStream(adaptor,"token 416");
		RewriteRuleSubtreeStream stream_unrestricted_name=new RewriteRuleSubtreeStream(adaptor,"rule unrestricted_name");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "with_member_access_expression");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 320)) { return retval; }

			// VBA.g:1538:5: ( '.' ws unrestricted_name -> ^( WITH_MEMBER_ACCESS_EXPRESSION unrestricted_name ) )
			DebugEnterAlt(1);
			// VBA.g:1538:9: '.' ws unrestricted_name
			{
			char_literal2096=(IToken)Match(input,416,Follow._416_in_with_member_access_expression13011); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_416.Add(char_literal2096);

			PushFollow(Follow._ws_in_with_member_access_expression13013);
			ws2097=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws2097.Tree);
			PushFollow(Follow._unrestricted_name_in_with_member_access_expression13015);
			unrestricted_name2098=unrestricted_name();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_unrestricted_name.Add(unrestricted_name2098.Tree);


			{
			// AST REWRITE
			// elements: unrestricted_name
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1538:34: -> ^( WITH_MEMBER_ACCESS_EXPRESSION unrestricted_name )
			{
				// VBA.g:1538:37: ^( WITH_MEMBER_ACCESS_EXPRESSION unrestricted_name )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.WithMemberAccessExpressionNode(WITH_MEMBER_ACCESS_EXPRESSION), root_1);

				adaptor.AddChild(root_1, stream_unrestricted_name.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("with_member_access_expression", 320);
			LeaveRule("with_member_access_expression", 320);
			LeaveRule_with_member_access_expression();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 320, with_member_access_expression_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "with_member_access_expression"); }
		return retval;

	}
	// $ANTLR end "with_member_access_expression"

	partial void EnterRule_with_dictionary_access_expression();
	partial void LeaveRule_with_dictionary_access_expression();
	// $ANTLR start "with_dictionary_access_expression"
	// VBA.g:1541:1: with_dictionary_access_expression : '!' ws untyped_unrestricted_name -> ^( WITH_DICTIONARY_ACCESS_EXPRESSION untyped_unrestricted_name ) ;
	[GrammarRule("with_dictionary_access_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> with_dictionary_access_expression()
	{
		EnterRule_with_dictionary_access_expression();
		EnterRule("with_dictionary_access_expression", 321);
		TraceIn("with_dictionary_access_expression", 321);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int with_dictionary_access_expression_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken char_literal2099 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws2100 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> untyped_unrestricted_name2101 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree char_literal2099_tree = default(CommonTree);
		RewriteRuleTokenStream stream_406=new RewriteRuleTokenStream(adaptor,"token 406");
		RewriteRuleSubtreeStream stream_untyped_unrestricted_name=new RewriteRuleSubtreeStream(adaptor,"rule untyped_unrestricted_name");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try { DebugEnterRule(GrammarFileName, "with_dictionary_access_expression");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 321)) { return retval; }

			// VBA.g:1542:5: ( '!' ws untyped_unrestricted_name -> ^( WITH_DICTIONARY_ACCESS_EXPRESSION untyped_unrestricted_name ) )
			DebugEnterAlt(1);
			// VBA.g:1542:9: '!' ws untyped_unrestricted_name
			{
			char_literal2099=(IToken)Match(input,406,Follow._406_in_with_dictionary_access_expression13055); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_406.Add(char_literal2099);

			PushFollow(Follow._ws_in_with_dictionary_access_expression13057);
			ws2100=ws();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws2100.Tree);
			PushFollow(Follow._untyped_unrestricted_name_in_with_dictionary_access_expression13059);
			untyped_unrestricted_name2101=untyped_unrestricted_name();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_untyped_unrestricted_name.Add(untyped_unrestricted_name2101.Tree);


			{
			// AST REWRITE
			// elements: untyped_unrestricted_name
			// token labels: 
			// rule labels: retval
			// token list labels: 
			// rule list labels: 
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1542:42: -> ^( WITH_DICTIONARY_ACCESS_EXPRESSION untyped_unrestricted_name )
			{
				// VBA.g:1542:45: ^( WITH_DICTIONARY_ACCESS_EXPRESSION untyped_unrestricted_name )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.WithDictionaryAccessExpressionNode(WITH_DICTIONARY_ACCESS_EXPRESSION), root_1);

				adaptor.AddChild(root_1, stream_untyped_unrestricted_name.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("with_dictionary_access_expression", 321);
			LeaveRule("with_dictionary_access_expression", 321);
			LeaveRule_with_dictionary_access_expression();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 321, with_dictionary_access_expression_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "with_dictionary_access_expression"); }
		return retval;

	}
	// $ANTLR end "with_dictionary_access_expression"

	partial void EnterRule_constant_expression();
	partial void LeaveRule_constant_expression();
	// $ANTLR start "constant_expression"
	// VBA.g:1545:1: constant_expression : expression ;
	[GrammarRule("constant_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> constant_expression()
	{
		EnterRule_constant_expression();
		EnterRule("constant_expression", 322);
		TraceIn("constant_expression", 322);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int constant_expression_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> expression2102 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "constant_expression");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 322)) { return retval; }

			// VBA.g:1546:5: ( expression )
			DebugEnterAlt(1);
			// VBA.g:1546:9: expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_constant_expression13099);
			expression2102=expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression2102.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("constant_expression", 322);
			LeaveRule("constant_expression", 322);
			LeaveRule_constant_expression();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 322, constant_expression_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "constant_expression"); }
		return retval;

	}
	// $ANTLR end "constant_expression"

	partial void EnterRule_cc_expression();
	partial void LeaveRule_cc_expression();
	// $ANTLR start "cc_expression"
	// VBA.g:1549:1: cc_expression : expression ;
	[GrammarRule("cc_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> cc_expression()
	{
		EnterRule_cc_expression();
		EnterRule("cc_expression", 323);
		TraceIn("cc_expression", 323);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int cc_expression_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> expression2103 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "cc_expression");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 323)) { return retval; }

			// VBA.g:1550:5: ( expression )
			DebugEnterAlt(1);
			// VBA.g:1550:9: expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_cc_expression13118);
			expression2103=expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression2103.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("cc_expression", 323);
			LeaveRule("cc_expression", 323);
			LeaveRule_cc_expression();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 323, cc_expression_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "cc_expression"); }
		return retval;

	}
	// $ANTLR end "cc_expression"

	partial void EnterRule_boolean_expression();
	partial void LeaveRule_boolean_expression();
	// $ANTLR start "boolean_expression"
	// VBA.g:1553:1: boolean_expression : expression ;
	[GrammarRule("boolean_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> boolean_expression()
	{
		EnterRule_boolean_expression();
		EnterRule("boolean_expression", 324);
		TraceIn("boolean_expression", 324);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int boolean_expression_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> expression2104 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "boolean_expression");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 324)) { return retval; }

			// VBA.g:1554:5: ( expression )
			DebugEnterAlt(1);
			// VBA.g:1554:9: expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_boolean_expression13137);
			expression2104=expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression2104.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("boolean_expression", 324);
			LeaveRule("boolean_expression", 324);
			LeaveRule_boolean_expression();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 324, boolean_expression_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "boolean_expression"); }
		return retval;

	}
	// $ANTLR end "boolean_expression"

	partial void EnterRule_integer_expression();
	partial void LeaveRule_integer_expression();
	// $ANTLR start "integer_expression"
	// VBA.g:1557:1: integer_expression : expression ;
	[GrammarRule("integer_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> integer_expression()
	{
		EnterRule_integer_expression();
		EnterRule("integer_expression", 325);
		TraceIn("integer_expression", 325);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int integer_expression_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> expression2105 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "integer_expression");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 325)) { return retval; }

			// VBA.g:1558:5: ( expression )
			DebugEnterAlt(1);
			// VBA.g:1558:9: expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_integer_expression13156);
			expression2105=expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, expression2105.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("integer_expression", 325);
			LeaveRule("integer_expression", 325);
			LeaveRule_integer_expression();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 325, integer_expression_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "integer_expression"); }
		return retval;

	}
	// $ANTLR end "integer_expression"

	partial void EnterRule_variable_expression();
	partial void LeaveRule_variable_expression();
	// $ANTLR start "variable_expression"
	// VBA.g:1561:1: variable_expression : l_expression ;
	[GrammarRule("variable_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> variable_expression()
	{
		EnterRule_variable_expression();
		EnterRule("variable_expression", 326);
		TraceIn("variable_expression", 326);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int variable_expression_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> l_expression2106 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "variable_expression");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 326)) { return retval; }

			// VBA.g:1562:5: ( l_expression )
			DebugEnterAlt(1);
			// VBA.g:1562:9: l_expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._l_expression_in_variable_expression13175);
			l_expression2106=l_expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, l_expression2106.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("variable_expression", 326);
			LeaveRule("variable_expression", 326);
			LeaveRule_variable_expression();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 326, variable_expression_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "variable_expression"); }
		return retval;

	}
	// $ANTLR end "variable_expression"

	partial void EnterRule_bound_variable_expression();
	partial void LeaveRule_bound_variable_expression();
	// $ANTLR start "bound_variable_expression"
	// VBA.g:1565:1: bound_variable_expression : l_expression ;
	[GrammarRule("bound_variable_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> bound_variable_expression()
	{
		EnterRule_bound_variable_expression();
		EnterRule("bound_variable_expression", 327);
		TraceIn("bound_variable_expression", 327);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int bound_variable_expression_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> l_expression2107 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try { DebugEnterRule(GrammarFileName, "bound_variable_expression");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 327)) { return retval; }

			// VBA.g:1566:5: ( l_expression )
			DebugEnterAlt(1);
			// VBA.g:1566:9: l_expression
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._l_expression_in_bound_variable_expression13194);
			l_expression2107=l_expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_0, l_expression2107.Tree);

			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("bound_variable_expression", 327);
			LeaveRule("bound_variable_expression", 327);
			LeaveRule_bound_variable_expression();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 327, bound_variable_expression_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "bound_variable_expression"); }
		return retval;

	}
	// $ANTLR end "bound_variable_expression"

	partial void EnterRule_operator_identifier();
	partial void LeaveRule_operator_identifier();
	// $ANTLR start "operator_identifier"
	// VBA.g:1615:1: operator_identifier : ( Addressof_ | And_ | Eqv_ | Imp_ | Is_ | Like_ | New_ | Mod_ | Not_ | Or_ | Typeof_ | Xor_ );
	[GrammarRule("operator_identifier")]
	private AstParserRuleReturnScope<CommonTree, IToken> operator_identifier()
	{
		EnterRule_operator_identifier();
		EnterRule("operator_identifier", 337);
		TraceIn("operator_identifier", 337);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int operator_identifier_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken set2138 = default(IToken);

		CommonTree set2138_tree = default(CommonTree);
		try { DebugEnterRule(GrammarFileName, "operator_identifier");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 337)) { return retval; }

			// VBA.g:1616:5: ( Addressof_ | And_ | Eqv_ | Imp_ | Is_ | Like_ | New_ | Mod_ | Not_ | Or_ | Typeof_ | Xor_ )
			DebugEnterAlt(1);
			// VBA.g:
			{
			root_0 = (CommonTree)adaptor.Nil();


			set2138=(IToken)input.LT(1);
			if (input.LA(1)==Addressof_||input.LA(1)==And_||input.LA(1)==Eqv_||input.LA(1)==Imp_||input.LA(1)==Is_||input.LA(1)==Like_||input.LA(1)==Mod_||input.LA(1)==New_||input.LA(1)==Not_||input.LA(1)==Or_||input.LA(1)==Typeof_||input.LA(1)==Xor_)
			{
				input.Consume();
				if (state.backtracking == 0) adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set2138));
				state.errorRecovery=false;state.failed=false;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				DebugRecognitionException(mse);
				throw mse;
			}


			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("operator_identifier", 337);
			LeaveRule("operator_identifier", 337);
			LeaveRule_operator_identifier();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 337, operator_identifier_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "operator_identifier"); }
		return retval;

	}
	// $ANTLR end "operator_identifier"

	partial void EnterRule_reserved_name();
	partial void LeaveRule_reserved_name();
	// $ANTLR start "reserved_name"
	// VBA.g:1619:1: reserved_name : ( Abs_ | Cbool_ | Cbyte_ | Ccur_ | Cdate_ | Cdbl_ | Cdec_ | Cint_ | Clng_ | Clnglng_ | Clngptr_ | Csng_ | Cstr_ | Cvar_ | Cverr_ | Date_ | Debug_ | Doevents_ | Fix_ | Int_ | Len_ | Lenb_ | Me_ | Pset_ | Scale_ | Seek_ | Sgn_ | String_ );
	[GrammarRule("reserved_name")]
	private AstParserRuleReturnScope<CommonTree, IToken> reserved_name()
	{
		EnterRule_reserved_name();
		EnterRule("reserved_name", 338);
		TraceIn("reserved_name", 338);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int reserved_name_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken set2139 = default(IToken);

		CommonTree set2139_tree = default(CommonTree);
		try { DebugEnterRule(GrammarFileName, "reserved_name");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 338)) { return retval; }

			// VBA.g:1620:5: ( Abs_ | Cbool_ | Cbyte_ | Ccur_ | Cdate_ | Cdbl_ | Cdec_ | Cint_ | Clng_ | Clnglng_ | Clngptr_ | Csng_ | Cstr_ | Cvar_ | Cverr_ | Date_ | Debug_ | Doevents_ | Fix_ | Int_ | Len_ | Lenb_ | Me_ | Pset_ | Scale_ | Seek_ | Sgn_ | String_ )
			DebugEnterAlt(1);
			// VBA.g:
			{
			root_0 = (CommonTree)adaptor.Nil();


			set2139=(IToken)input.LT(1);
			if (input.LA(1)==Abs_||(input.LA(1)>=Cbool_ && input.LA(1)<=Cdec_)||input.LA(1)==Cint_||(input.LA(1)>=Clng_ && input.LA(1)<=Clngptr_)||(input.LA(1)>=Csng_ && input.LA(1)<=Cstr_)||(input.LA(1)>=Cvar_ && input.LA(1)<=Cverr_)||(input.LA(1)>=Date_ && input.LA(1)<=Debug_)||input.LA(1)==Doevents_||input.LA(1)==Fix_||input.LA(1)==Int_||(input.LA(1)>=Len_ && input.LA(1)<=Lenb_)||input.LA(1)==Me_||input.LA(1)==Pset_||(input.LA(1)>=Scale_ && input.LA(1)<=Seek_)||input.LA(1)==Sgn_||input.LA(1)==String_)
			{
				input.Consume();
				if (state.backtracking == 0) adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set2139));
				state.errorRecovery=false;state.failed=false;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				DebugRecognitionException(mse);
				throw mse;
			}


			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("reserved_name", 338);
			LeaveRule("reserved_name", 338);
			LeaveRule_reserved_name();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 338, reserved_name_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "reserved_name"); }
		return retval;

	}
	// $ANTLR end "reserved_name"

	partial void EnterRule_special_form();
	partial void LeaveRule_special_form();
	// $ANTLR start "special_form"
	// VBA.g:1623:1: special_form : ( Array_ | Circle_ | Input_ | Inputb_ | Lbound_ | Scale_ | Ubound_ );
	[GrammarRule("special_form")]
	private AstParserRuleReturnScope<CommonTree, IToken> special_form()
	{
		EnterRule_special_form();
		EnterRule("special_form", 339);
		TraceIn("special_form", 339);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int special_form_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken set2140 = default(IToken);

		CommonTree set2140_tree = default(CommonTree);
		try { DebugEnterRule(GrammarFileName, "special_form");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 339)) { return retval; }

			// VBA.g:1624:5: ( Array_ | Circle_ | Input_ | Inputb_ | Lbound_ | Scale_ | Ubound_ )
			DebugEnterAlt(1);
			// VBA.g:
			{
			root_0 = (CommonTree)adaptor.Nil();


			set2140=(IToken)input.LT(1);
			if (input.LA(1)==Array_||input.LA(1)==Circle_||(input.LA(1)>=Input_ && input.LA(1)<=Inputb_)||input.LA(1)==Lbound_||input.LA(1)==Scale_||input.LA(1)==Ubound_)
			{
				input.Consume();
				if (state.backtracking == 0) adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set2140));
				state.errorRecovery=false;state.failed=false;
			}
			else
			{
				if (state.backtracking>0) {state.failed=true; return retval;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				DebugRecognitionException(mse);
				throw mse;
			}


			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("special_form", 339);
			LeaveRule("special_form", 339);
			LeaveRule_special_form();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 339, special_form_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "special_form"); }
		return retval;

	}
	// $ANTLR end "special_form"

	partial void EnterRule_reserved_type_identifier();
	partial void LeaveRule_reserved_type_identifier();
	// $ANTLR start "reserved_type_identifier"
	// VBA.g:1627:1: reserved_type_identifier : ( Boolean_ -> BOOLEAN | Byte_ -> BYTE | Currency_ -> CURRENCY | Date_ -> DATE | Double_ -> DOUBLE | Integer_ -> INTEGER | Long_ -> LONG | Longlong_ -> LONGLONG | Longptr_ -> LONGPTR | Single_ -> SINGLE | String_ -> STRING | Variant_ -> VARIANT );
	[GrammarRule("reserved_type_identifier")]
	private AstParserRuleReturnScope<CommonTree, IToken> reserved_type_identifier()
	{
		EnterRule_reserved_type_identifier();
		EnterRule("reserved_type_identifier", 340);
		TraceIn("reserved_type_identifier", 340);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		bool failedOnEntry = state.failed;
		int reserved_type_identifier_StartIndex = input.Index;

		CommonTree root_0 = default(CommonTree);

		IToken Boolean_2141 = default(IToken);
		IToken Byte_2142 = default(IToken);
		IToken Currency_2143 = default(IToken);
		IToken Date_2144 = default(IToken);
		IToken Double_2145 = default(IToken);
		IToken Integer_2146 = default(IToken);
		IToken Long_2147 = default(IToken);
		IToken Longlong_2148 = default(IToken);
		IToken Longptr_2149 = default(IToken);
		IToken Single_2150 = default(IToken);
		IToken String_2151 = default(IToken);
		IToken Variant_2152 = default(IToken);

		CommonTree Boolean_2141_tree = default(CommonTree);
		CommonTree Byte_2142_tree = default(CommonTree);
		CommonTree Currency_2143_tree = default(CommonTree);
		CommonTree Date_2144_tree = default(CommonTree);
		CommonTree Double_2145_tree = default(CommonTree);
		CommonTree Integer_2146_tree = default(CommonTree);
		CommonTree Long_2147_tree = default(CommonTree);
		CommonTree Longlong_2148_tree = default(CommonTree);
		CommonTree Longptr_2149_tree = default(CommonTree);
		CommonTree Single_2150_tree = default(CommonTree);
		CommonTree String_2151_tree = default(CommonTree);
		CommonTree Variant_2152_tree = default(CommonTree);
		RewriteRuleTokenStream stream_Long_=new RewriteRuleTokenStream(adaptor,"token Long_");
		RewriteRuleTokenStream stream_String_=new RewriteRuleTokenStream(adaptor,"token String_");
		RewriteRuleTokenStream stream_Integer_=new RewriteRuleTokenStream(adaptor,"token Integer_");
		RewriteRuleTokenStream stream_Variant_=new RewriteRuleTokenStream(adaptor,"token Variant_");
		RewriteRuleTokenStream stream_Single_=new RewriteRuleTokenStream(adaptor,"token Single_");
		RewriteRuleTokenStream stream_Currency_=new RewriteRuleTokenStream(adaptor,"token Currency_");
		RewriteRuleTokenStream stream_Boolean_=new RewriteRuleTokenStream(adaptor,"token Boolean_");
		RewriteRuleTokenStream stream_Byte_=new RewriteRuleTokenStream(adaptor,"token Byte_");
		RewriteRuleTokenStream stream_Date_=new RewriteRuleTokenStream(adaptor,"token Date_");
		RewriteRuleTokenStream stream_Longlong_=new RewriteRuleTokenStream(adaptor,"token Longlong_");
		RewriteRuleTokenStream stream_Double_=new RewriteRuleTokenStream(adaptor,"token Double_");
		RewriteRuleTokenStream stream_Longptr_=new RewriteRuleTokenStream(adaptor,"token Longptr_");
		try { DebugEnterRule(GrammarFileName, "reserved_type_identifier");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 340)) { return retval; }

			// VBA.g:1628:5: ( Boolean_ -> BOOLEAN | Byte_ -> BYTE | Currency_ -> CURRENCY | Date_ -> DATE | Double_ -> DOUBLE | Integer_ -> INTEGER | Long_ -> LONG | Longlong_ -> LONGLONG | Longptr_ -> LONGPTR | Single_ -> SINGLE | String_ -> STRING | Variant_ -> VARIANT )
			int alt282=12;
			try { DebugEnterDecision(282, false);
			switch (input.LA(1))
			{
			case Boolean_:
				{
				alt282 = 1;
				}
				break;
			case Byte_:
				{
				alt282 = 2;
				}
				break;
			case Currency_:
				{
				alt282 = 3;
				}
				break;
			case Date_:
				{
				alt282 = 4;
				}
				break;
			case Double_:
				{
				alt282 = 5;
				}
				break;
			case Integer_:
				{
				alt282 = 6;
				}
				break;
			case Long_:
				{
				alt282 = 7;
				}
				break;
			case Longlong_:
				{
				alt282 = 8;
				}
				break;
			case Longptr_:
				{
				alt282 = 9;
				}
				break;
			case Single_:
				{
				alt282 = 10;
				}
				break;
			case String_:
				{
				alt282 = 11;
				}
				break;
			case Variant_:
				{
				alt282 = 12;
				}
				break;
			default:
				{
					if (state.backtracking>0) {state.failed=true; return retval;}
					NoViableAltException nvae = new NoViableAltException("", 282, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			} finally { DebugExitDecision(282); }
			switch (alt282)
			{
			case 1:
				DebugEnterAlt(1);
				// VBA.g:1628:9: Boolean_
				{
				Boolean_2141=(IToken)Match(input,Boolean_,Follow._Boolean__in_reserved_type_identifier14075); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Boolean_.Add(Boolean_2141);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1628:18: -> BOOLEAN
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(BOOLEAN));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// VBA.g:1629:9: Byte_
				{
				Byte_2142=(IToken)Match(input,Byte_,Follow._Byte__in_reserved_type_identifier14100); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Byte_.Add(Byte_2142);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1629:15: -> BYTE
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(BYTE));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// VBA.g:1630:9: Currency_
				{
				Currency_2143=(IToken)Match(input,Currency_,Follow._Currency__in_reserved_type_identifier14125); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Currency_.Add(Currency_2143);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1630:19: -> CURRENCY
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(CURRENCY));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// VBA.g:1631:9: Date_
				{
				Date_2144=(IToken)Match(input,Date_,Follow._Date__in_reserved_type_identifier14150); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Date_.Add(Date_2144);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1631:15: -> DATE
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(DATE));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 5:
				DebugEnterAlt(5);
				// VBA.g:1632:9: Double_
				{
				Double_2145=(IToken)Match(input,Double_,Follow._Double__in_reserved_type_identifier14175); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Double_.Add(Double_2145);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1632:17: -> DOUBLE
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(DOUBLE));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 6:
				DebugEnterAlt(6);
				// VBA.g:1633:9: Integer_
				{
				Integer_2146=(IToken)Match(input,Integer_,Follow._Integer__in_reserved_type_identifier14200); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Integer_.Add(Integer_2146);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1633:18: -> INTEGER
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(INTEGER));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 7:
				DebugEnterAlt(7);
				// VBA.g:1634:9: Long_
				{
				Long_2147=(IToken)Match(input,Long_,Follow._Long__in_reserved_type_identifier14225); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Long_.Add(Long_2147);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1634:15: -> LONG
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(LONG));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 8:
				DebugEnterAlt(8);
				// VBA.g:1635:9: Longlong_
				{
				Longlong_2148=(IToken)Match(input,Longlong_,Follow._Longlong__in_reserved_type_identifier14250); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Longlong_.Add(Longlong_2148);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1635:19: -> LONGLONG
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(LONGLONG));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 9:
				DebugEnterAlt(9);
				// VBA.g:1636:9: Longptr_
				{
				Longptr_2149=(IToken)Match(input,Longptr_,Follow._Longptr__in_reserved_type_identifier14275); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Longptr_.Add(Longptr_2149);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1636:18: -> LONGPTR
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(LONGPTR));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 10:
				DebugEnterAlt(10);
				// VBA.g:1637:9: Single_
				{
				Single_2150=(IToken)Match(input,Single_,Follow._Single__in_reserved_type_identifier14300); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Single_.Add(Single_2150);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1637:17: -> SINGLE
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(SINGLE));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 11:
				DebugEnterAlt(11);
				// VBA.g:1638:9: String_
				{
				String_2151=(IToken)Match(input,String_,Follow._String__in_reserved_type_identifier14325); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_String_.Add(String_2151);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1638:17: -> STRING
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(STRING));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 12:
				DebugEnterAlt(12);
				// VBA.g:1639:9: Variant_
				{
				Variant_2152=(IToken)Match(input,Variant_,Follow._Variant__in_reserved_type_identifier14350); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_Variant_.Add(Variant_2152);



				{
				// AST REWRITE
				// elements: 
				// token labels: 
				// rule labels: retval
				// token list labels: 
				// rule list labels: 
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1639:18: -> VARIANT
				{
					adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ReservedTypeIdentifierNode(VARIANT));

				}

				retval.Tree = root_0;
				}
				}

				}
				break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0) {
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
			TraceOut("reserved_type_identifier", 340);
			LeaveRule("reserved_type_identifier", 340);
			LeaveRule_reserved_type_identifier();
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 340, reserved_type_identifier_StartIndex); }

		}
		} finally { DebugExitRule(GrammarFileName, "reserved_type_identifier"); }
		return retval;

	}
	// $ANTLR end "reserved_type_identifier"

	partial void EnterRule_synpred348_VBA_fragment();
	partial void LeaveRule_synpred348_VBA_fragment();

	// $ANTLR start synpred348_VBA
	private void synpred348_VBA_fragment()
	{
		EnterRule_synpred348_VBA_fragment();
		EnterRule("synpred348_VBA_fragment", 706);
		TraceIn("synpred348_VBA_fragment", 706);
		try
		{
			// VBA.g:1219:9: ( start_record_number )
			DebugEnterAlt(1);
			// VBA.g:1219:9: start_record_number
			{
			PushFollow(Follow._start_record_number_in_synpred348_VBA10415);
			start_record_number();
			PopFollow();
			if (state.failed) return;

			}

		}
		finally
		{
			TraceOut("synpred348_VBA_fragment", 706);
			LeaveRule("synpred348_VBA_fragment", 706);
			LeaveRule_synpred348_VBA_fragment();
		}
	}
	// $ANTLR end synpred348_VBA
	#endregion Rules
}
