using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class VBAParser : Parser
{
	public const int EOF=-1;
	public const int AMPM=4;
	public const int ANY=5;
	public const int ARGUMENT_LIST=6;
	public const int ARRAY_DIM=7;
	public const int ARRAY_TYPE=8;
	public const int Abs_=9;
	public const int Access_=10;
	public const int Addressof_=11;
	public const int Alias_=12;
	public const int Any_=14;
	public const int Append_=15;
	public const int Array_=16;
	public const int As_=17;
	public const int BOOLEAN=19;
	public const int BYREF=20;
	public const int BYTE=21;
	public const int BYVAL=22;
	public const int Base_=23;
	public const int Binary_=24;
	public const int Byref_=26;
	public const int Byval_=28;
	public const int CALL_STATEMENT=29;
	public const int CC_EOL=30;
	public const int CC_EXPRESSION=31;
	public const int CLASS_MODULE=32;
	public const int CP932_EXCEPTION=33;
	public const int CP932_INITIAL_CHARACTER=34;
	public const int CP932_INITIAL_EXCEPTION=35;
	public const int CP932_SUBSEQUENT_CHARACTER=36;
	public const int CURRENCY=37;
	public const int Call_=38;
	public const int Cbool_=40;
	public const int Cbyte_=41;
	public const int Ccur_=42;
	public const int Cdate_=43;
	public const int Cdbl_=44;
	public const int Cdec_=45;
	public const int Cint_=47;
	public const int Circle_=48;
	public const int Clng_=49;
	public const int Clnglng_=50;
	public const int Clngptr_=51;
	public const int Close_=52;
	public const int Compare_=53;
	public const int Const_=54;
	public const int Csng_=55;
	public const int Cstr_=56;
	public const int Cvar_=58;
	public const int Cverr_=59;
	public const int DATE=60;
	public const int DATE_OR_TIME=61;
	public const int DATE_SEPARATOR=62;
	public const int DATE_VALUE=63;
	public const int DECIMAL_LITERAL=67;
	public const int DEFAULT=68;
	public const int DEFINED_TYPE=69;
	public const int DICTIONARY_ACCESS_EXPRESSION=70;
	public const int DIGIT=71;
	public const int DIM_SPEC=72;
	public const int DOUBLE=73;
	public const int DOUBLE_QUOTE=74;
	public const int Date=75;
	public const int Date_=76;
	public const int Debug_=77;
	public const int Declare_=79;
	public const int Defbool_=80;
	public const int Defbyte_=81;
	public const int Defcur_=82;
	public const int Defdate_=83;
	public const int Defdbl_=84;
	public const int Defint_=86;
	public const int Deflnglng_=88;
	public const int Deflngptr_=89;
	public const int Defobj_=90;
	public const int Defsng_=91;
	public const int Defstr_=92;
	public const int Defvar_=93;
	public const int Do_=95;
	public const int Doevents_=96;
	public const int EMPTY_LINES=98;
	public const int ENGLISH_MONTH_ABBREVIATION=99;
	public const int ENGLISH_MONTH_NAME=100;
	public const int ENUM_MEMBER=101;
	public const int ENUM_MEMBER_LIST=102;
	public const int EOM_CHARACTER=103;
	public const int EQ=104;
	public const int EVENT_ARGUMENT_LIST=105;
	public const int EXPLICIT_FOR_EACH_STATEMENT=106;
	public const int EXPLICIT_FOR_STATEMENT=107;
	public const int EXPONENT=108;
	public const int EXPONENT_LETTER=109;
	public const int Each_=110;
	public const int Else_=111;
	public const int Elseif_=112;
	public const int Endif_=115;
	public const int Enum_=116;
	public const int EolComment=117;
	public const int Erase_=119;
	public const int Error_=120;
	public const int Event_=121;
	public const int Exit_=122;
	public const int Explicit_=123;
	public const int FIRST_JAPANESE_IDENTIFIER_CHARACTER=124;
	public const int FIRST_LATIN_IDENTIFIER_CHARACTER=125;
	public const int FLOATING_POINT_LITERAL=126;
	public const int FLOATING_POINT_TYPE_SUFFIX=127;
	public const int FOREIGN_IDENTIFIER=128;
	public const int FRACTIONAL_DIGITS=129;
	public const int FRIEND=130;
	public const int Fix_=132;
	public const int Float=133;
	public const int For_=134;
	public const int ForeignName=135;
	public const int Friend_=136;
	public const int Function_=137;
	public const int GE=138;
	public const int GOTO=139;
	public const int GOTO_STATEMENT=140;
	public const int GT=141;
	public const int Get_=142;
	public const int Go_=144;
	public const int Gosub_=145;
	public const int Goto_=146;
	public const int HEX_DIGIT=147;
	public const int HEX_LITERAL=148;
	public const int HOUR_VALUE=149;
	public const int HandleSharp=150;
	public const int IDENTIFIER_STATEMENT_LABEL=151;
	public const int IMPLICIT_DEFINITION=152;
	public const int INDEX_EXPRESSION=153;
	public const int INPUT_LIST=154;
	public const int INTEGER=155;
	public const int INTEGER_DIGITS=156;
	public const int INTEGER_LITERAL=157;
	public const int IdentifierToken=158;
	public const int If_=159;
	public const int Imp_=160;
	public const int Implements_=161;
	public const int In_=162;
	public const int Input_=163;
	public const int Inputb_=164;
	public const int Int_=165;
	public const int Integer=166;
	public const int Is_=168;
	public const int LE=170;
	public const int LEFT_DATE_VALUE=171;
	public const int LETTER_SPEC=172;
	public const int LET_STATEMENT=173;
	public const int LEX_IDENTIFIER=174;
	public const int LIBINFO=175;
	public const int LINE_NUMBER_LABEL=176;
	public const int LINE_TERMINATION_CHARACTER=177;
	public const int LONG=181;
	public const int LONGLONG=182;
	public const int LONGPTR=183;
	public const int Lbound_=185;
	public const int Len_=186;
	public const int Lenb_=187;
	public const int Let_=188;
	public const int Lib_=189;
	public const int Like_=190;
	public const int LineContinuation=191;
	public const int LineEnd=192;
	public const int Line_=193;
	public const int Longlong_=197;
	public const int Loop_=199;
	public const int Lset_=200;
	public const int MEMBER_ACCESS_EXPRESSION=201;
	public const int MID=202;
	public const int MIDB=203;
	public const int MIDB_DOLLAR=204;
	public const int MIDDLE_DATE_VALUE=205;
	public const int MID_DOLLAR=206;
	public const int MINUTE_VALUE=207;
	public const int MODULE_CODE_SECTION=208;
	public const int MODULE_DECLARATION=209;
	public const int MODULE_HEADER=210;
	public const int MONTH_NAME=211;
	public const int MOST_UNICODE_CLASS_ZS=212;
	public const int Me_=213;
	public const int Mid_=214;
	public const int Mid_dollar_=215;
	public const int Midb_=216;
	public const int Midb_dollar_=217;
	public const int Mod_=218;
	public const int Module_=219;
	public const int NE=220;
	public const int NON_ARRAY_TYPE=221;
	public const int NON_LINE_TERMINATION_CHARACTER=222;
	public const int NO_PRESERVE=224;
	public const int NO_PTRSAFE=225;
	public const int Name_=226;
	public const int New_=227;
	public const int Next_=228;
	public const int Not_=229;
	public const int OBJECT=232;
	public const int OCTAL_DIGIT=233;
	public const int OCTAL_LITERAL=234;
	public const int OMITTED_CALL_STATEMENT=235;
	public const int OMITTED_INDEX_EXPRESSION=236;
	public const int OPEN_ACCESS_READ=237;
	public const int OPEN_ACCESS_READWRITE=238;
	public const int OPEN_ACCESS_WRITE=239;
	public const int OPEN_LOCK_READ=240;
	public const int OPEN_LOCK_READWRITE=241;
	public const int OPEN_LOCK_SHARED=242;
	public const int OPEN_LOCK_WRITE=243;
	public const int OPEN_MODE_APPEND=244;
	public const int OPTIONAL_PARAM=249;
	public const int OUTPUT_ITEM=250;
	public const int OUTPUT_LIST=251;
	public const int Object_=252;
	public const int On_=253;
	public const int Open_=254;
	public const int Option_=255;
	public const int Optional_=256;
	public const int Output_=258;
	public const int PARAMETER_LIST=259;
	public const int PAREN=260;
	public const int POSITIONAL_ARGUMENT=261;
	public const int POSITIONAL_PARAM=262;
	public const int PRESERVE=263;
	public const int PROCEDURAL_MODULE=265;
	public const int PROCEDURE_PARAMETERS=266;
	public const int PROCEDURE_POINTER_EXPRESSION=267;
	public const int PROC_ATTRS=268;
	public const int PROPERTY_LET=269;
	public const int PROPERTY_PARAMETERS=270;
	public const int PROPERTY_SET=271;
	public const int PTRSAFE=272;
	public const int Paramarray_=274;
	public const int Preserve_=275;
	public const int Print_=276;
	public const int Property_=278;
	public const int Pset_=279;
	public const int Ptrsafe_=280;
	public const int Put_=282;
	public const int REDIM_VARIABLE=286;
	public const int REM_SEPARATOR=287;
	public const int RESERVED=288;
	public const int RESERVED_IDENTIFIER=289;
	public const int RESUME=290;
	public const int RESUME_LABEL=291;
	public const int RESUME_NEXT=292;
	public const int RIGHT_DATE_VALUE=293;
	public const int Raiseevent_=294;
	public const int Random_=295;
	public const int Read_=296;
	public const int Redim_=297;
	public const int RemComment=298;
	public const int Rem_=299;
	public const int Reset_=300;
	public const int Resume_=301;
	public const int SIMPLE_FOR_EACH_STATEMENT=306;
	public const int SIMPLE_FOR_STATEMENT=307;
	public const int SIMPLE_NAME=308;
	public const int SINGLE=309;
	public const int SINGLE_QUOTE=310;
	public const int SPACE_CHARACTER=311;
	public const int SPAN=312;
	public const int STATEMENT_BLOCK=313;
	public const int STATEMENT_LABEL_DEFINITION=314;
	public const int STATEMENT_LABEL_LIST=315;
	public const int STRING=317;
	public const int STRING_CHARACTER=318;
	public const int SUBSEQUENT_JAPANESE_IDENTIFIER_CHARACTER=319;
	public const int SUBSEQUENT_LATIN_IDENTIFIER_CHARACTER=320;
	public const int Scale_=321;
	public const int Set_=324;
	public const int Sgn_=325;
	public const int Shared_=326;
	public const int Sharp_=327;
	public const int Spc_=329;
	public const int Static_=330;
	public const int Step_=331;
	public const int Stop_=332;
	public const int String=333;
	public const int String_=334;
	public const int TAB_CHARACTER=336;
	public const int TIME_SEPARATOR=337;
	public const int TIME_VALUE=338;
	public const int TYPED=339;
	public const int T__406=406;
	public const int T__407=407;
	public const int T__408=408;
	public const int T__409=409;
	public const int T__410=410;
	public const int T__411=411;
	public const int T__412=412;
	public const int T__413=413;
	public const int T__415=415;
	public const int T__416=416;
	public const int T__417=417;
	public const int T__418=418;
	public const int T__419=419;
	public const int T__420=420;
	public const int T__421=421;
	public const int T__422=422;
	public const int T__423=423;
	public const int T__424=424;
	public const int T__425=425;
	public const int T__426=426;
	public const int T__427=427;
	public const int Tab_=340;
	public const int UNDERSCORE=348;
	public const int UNKNOWN=349;
	public const int UNRESERVED_TOKEN=350;
	public const int UNTYPED=351;
	public const int Ubound_=352;
	public const int Unlock_=353;
	public const int Until_=354;
	public const int VARIANT=355;
	public const int VB_BASE=356;
	public const int VB_CONTROL=357;
	public const int VB_CREATABLE=358;
	public const int VB_CUSTOMIZABLE=359;
	public const int VB_DESCRIPTION=360;
	public const int VB_EXPOSED=361;
	public const int VB_GLOBALNAMESPACE=362;
	public const int VB_INVOKE_FUNC=363;
	public const int VB_MEMBERFLAGS=364;
	public const int VB_NAME=365;
	public const int VB_PREDECLAREDID=366;
	public const int VB_TEMPLATEDERIVED=367;
	public const int VB_USERMEMID=368;
	public const int VB_VARHELPID=369;
	public const int VB_control_=371;
	public const int VB_creatable_=372;
	public const int VB_customizable_=373;
	public const int VB_description_=374;
	public const int VB_exposed_=375;
	public const int VB_ext_key_=376;
	public const int VB_globalnamespace_=377;
	public const int VB_helpid_=378;
	public const int VB_invoke_func_=379;
	public const int VB_invoke_property_=380;
	public const int VB_invoke_propertyput_=381;
	public const int VB_invoke_propertyputref_=382;
	public const int VB_memberflags_=383;
	public const int VB_name_=384;
	public const int VB_predeclaredid_=385;
	public const int VB_procdata_=386;
	public const int VB_templatederived_=387;
	public const int VB_usermemid_=388;
	public const int VB_vardescription_=389;
	public const int VB_varhelpid_=390;
	public const int VB_varmemberflags_=391;
	public const int VB_varprocdata_=392;
	public const int WITH_DICTIONARY_ACCESS_EXPRESSION=395;
	public const int WITH_MEMBER_ACCESS_EXPRESSION=396;
	public const int WSC=397;
	public const int Wend_=398;
	public const int While_=399;
	public const int WhiteSpaces=400;
	public const int Width_=401;
	public const int With_=402;
	public const int Withevents_=403;
	public const int Write_=404;

	private DFA2 dfa2;
	private DFA4 dfa4;
	private DFA5 dfa5;
	private DFA6 dfa6;
	private DFA13 dfa13;
	private DFA14 dfa14;
	private DFA15 dfa15;
	private DFA16 dfa16;
	private DFA17 dfa17;
	private DFA19 dfa19;
	private DFA23 dfa23;
	private DFA25 dfa25;
	private DFA26 dfa26;
	private DFA27 dfa27;
	private DFA28 dfa28;
	private DFA30 dfa30;
	private DFA32 dfa32;
	private DFA34 dfa34;
	private DFA35 dfa35;
	private DFA37 dfa37;
	private DFA39 dfa39;
	private DFA40 dfa40;
	private DFA41 dfa41;
	private DFA42 dfa42;
	private DFA43 dfa43;
	private DFA44 dfa44;
	private DFA45 dfa45;
	private DFA46 dfa46;
	private DFA48 dfa48;
	private DFA52 dfa52;
	private DFA54 dfa54;
	private DFA55 dfa55;
	private DFA59 dfa59;
	private DFA64 dfa64;
	private DFA66 dfa66;
	private DFA73 dfa73;
	private DFA74 dfa74;
	private DFA76 dfa76;
	private DFA77 dfa77;
	private DFA85 dfa85;
	private DFA88 dfa88;
	private DFA90 dfa90;
	private DFA92 dfa92;
	private DFA99 dfa99;
	private DFA100 dfa100;
	private DFA101 dfa101;
	private DFA102 dfa102;
	private DFA103 dfa103;
	private DFA104 dfa104;
	private DFA105 dfa105;
	private DFA106 dfa106;
	private DFA107 dfa107;
	private DFA108 dfa108;
	private DFA109 dfa109;
	private DFA110 dfa110;
	private DFA112 dfa112;
	private DFA113 dfa113;
	private DFA117 dfa117;
	private DFA118 dfa118;
	private DFA119 dfa119;
	private DFA120 dfa120;
	private DFA121 dfa121;
	private DFA123 dfa123;
	private DFA124 dfa124;
	private DFA125 dfa125;
	private DFA126 dfa126;
	private DFA127 dfa127;
	private DFA128 dfa128;
	private DFA129 dfa129;
	private DFA130 dfa130;
	private DFA131 dfa131;
	private DFA133 dfa133;
	private DFA134 dfa134;
	private DFA135 dfa135;
	private DFA136 dfa136;
	private DFA141 dfa141;
	private DFA144 dfa144;
	private DFA148 dfa148;
	private DFA149 dfa149;
	private DFA154 dfa154;
	private DFA155 dfa155;
	private DFA159 dfa159;
	private DFA160 dfa160;
	private DFA184 dfa184;
	private DFA185 dfa185;
	private DFA188 dfa188;
	private DFA189 dfa189;
	private DFA190 dfa190;
	private DFA192 dfa192;
	private DFA193 dfa193;
	private DFA195 dfa195;
	private DFA197 dfa197;
	private DFA200 dfa200;
	private DFA201 dfa201;
	private DFA203 dfa203;
	private DFA204 dfa204;
	private DFA205 dfa205;
	private DFA206 dfa206;
	private DFA208 dfa208;
	private DFA209 dfa209;
	private DFA211 dfa211;
	private DFA216 dfa216;
	private DFA219 dfa219;
	private DFA226 dfa226;
	private DFA227 dfa227;
	private DFA228 dfa228;
	private DFA229 dfa229;
	private DFA234 dfa234;
	private DFA235 dfa235;
	private DFA239 dfa239;
	private DFA241 dfa241;
	private DFA242 dfa242;
	private DFA243 dfa243;
	private DFA245 dfa245;
	private DFA247 dfa247;
	private DFA248 dfa248;
	private DFA249 dfa249;
	private DFA250 dfa250;
	private DFA251 dfa251;
	private DFA252 dfa252;
	private DFA253 dfa253;
	private DFA254 dfa254;
	private DFA255 dfa255;
	private DFA256 dfa256;
	private DFA257 dfa257;
	private DFA259 dfa259;
	private DFA261 dfa261;
	private DFA266 dfa266;
	private DFA269 dfa269;
	private DFA271 dfa271;
	private DFA273 dfa273;
	private DFA278 dfa278;
	private DFA280 dfa280;
	private DFA289 dfa289;
	private DFA304 dfa304;
	private DFA305 dfa305;
	private DFA306 dfa306;
	private DFA307 dfa307;
	private DFA325 dfa325;
	private DFA326 dfa326;
	private DFA327 dfa327;
	private DFA328 dfa328;
	private DFA329 dfa329;
	private DFA330 dfa330;

	public VBAParser(ITokenStream input)
		: this(input, new RecognizerSharedState())
	{
	}
	public VBAParser(ITokenStream input, RecognizerSharedState state)
		: base(input, state)
	{
		this.state.ruleMemo = new Dictionary<int, int>[358+1];
		TreeAdaptor = new CommonTreeAdaptor();
	}

	public ITreeAdaptor TreeAdaptor
	{
		get
		{
			return adaptor;
		}
		set
		{
			this.adaptor = value;
		}
	}

	public override string[] TokenNames { get { return VBAParser.tokenNames; } }
	public override string GrammarFileName { get { return "Compiler\\VBA.g"; } }

	partial void EnterRule(string ruleName, int ruleIndex);
	partial void LeaveRule(string ruleName, int ruleIndex);

	private static readonly bool[] decisionCanBacktrack = new bool[0];

	/// <summary>
	/// Parses a standard module: procedural_module. The module is lexed first, so an error of the
	/// conditional compilation (#Const, #If...#End If) is thrown from here and not met by the
	/// parser's own error recovery.
	/// </summary>
	public AstParserRuleReturnScope<CommonTree, IToken> ParseProceduralModule()
	{
		((BufferedTokenStream)input).Fill();
		return procedural_module();
	}

	/// <summary>Parses a class, form or document module: class_module, lexed first as above.</summary>
	public AstParserRuleReturnScope<CommonTree, IToken> ParseClassModule()
	{
		((BufferedTokenStream)input).Fill();
		return class_module();
	}

	/// <summary>
	/// Parses the expression of a #Const, or of an #If/#ElseIf that ends with Then when
	/// followsThen is set.
	/// </summary>
	public AstParserRuleReturnScope<CommonTree, IToken> ParseExpression(bool followsThen)
	{
		return followsThen ? expression_then() : expression();
	}

	/// <summary>
	/// Procedure-level recovery: like Recover, consumes a token only when the last error was at the
	/// same place, then skips to the first line that starts a Sub, Function or Property (after any
	/// Public, Private, Friend, Global or Static), or to the end of input.
	/// </summary>
	protected void RecoverToNextProcedure(IIntStream input, RecognitionException re)
	{
		if (state.lastErrorIndex == input.Index)
		{
			input.Consume();
		}
		state.lastErrorIndex = input.Index;
		BeginResync();
		while (input.LA(1) != EOF && !AtProcedureStart((ITokenStream)input))
		{
			input.Consume();
		}
		EndResync();
	}

	private static bool AtProcedureStart(ITokenStream input)
	{
		IToken prev = input.LT(-1);
		if (prev != null && prev.Type != LineEnd && prev.Type != EolComment && prev.Type != RemComment)
		{
			return false;
		}
		int k = 1;
		while (input.LA(k) == WhiteSpaces || input.LA(k) == Public_ || input.LA(k) == Private_ || input.LA(k) == Friend_ || input.LA(k) == Global_ || input.LA(k) == Static_)
		{
			k++;
		}
		return input.LA(k) == Sub_ || input.LA(k) == Function_ || input.LA(k) == Property_;
	}

	/// <summary>
	/// Whether statement_block_inner stops on a broken line: the token after the white space neither
	/// starts a statement nor may follow the block (such as the next procedure where End Sub is missing).
	/// </summary>
	private bool AtBrokenLine()
	{
		int k = 1;
		while (input.LA(k) == WhiteSpaces || input.LA(k) == LineContinuation) k++;
		return input.LA(k) != EOF && !ComputeContextSensitiveRuleFOLLOW().Member(input.LA(k));
	}

	/// <summary>
	/// Line-level recovery in statement_block_inner: from the start of a broken line (mark) skips that
	/// line, with the whole block when it opens one (If ... Then, For, Do, While, With, Select) up to its
	/// closing line, but never the end or start of a procedure, and returns them as one error node. So a
	/// syntax error stays inside its procedure (Procedure reports it when compiled) and the lines after
	/// it are parsed.
	/// </summary>
	private CommonTree SkipBrokenLines(int mark, RecognitionException re)
	{
		input.Seek(mark);
		IToken start = input.LT(1);
		re = re ?? new NoViableAltException("", 124, 0, input);
		int depth = 0;
		do
		{
			int first = 0, second = 0, last = 0;
			for (int k = 1; input.LA(k) != LineEnd && input.LA(k) != EolComment && input.LA(k) != RemComment && input.LA(k) != EOF; k++)
			{
				int t = input.LA(k);
				if (t == WhiteSpaces || t == LineContinuation) continue;
				if (first == 0) first = t; else if (second == 0) second = t;
				last = t;
			}
			if ((first == End_ && (second == Sub_ || second == Function_ || second == Property_)) || AtProcedureStart(input)) break;
			if (first == For_ || first == Do_ || first == While_ || first == With_ || first == Select_ || (first == If_ && last == Then_)) depth++;
			if (first == Next_ || first == Loop_ || first == Wend_ || first == Endif_ || (first == End_ && (second == If_ || second == With_ || second == Select_))) depth--;
			while (input.LA(1) != LineEnd && input.LA(1) != EolComment && input.LA(1) != RemComment && input.LA(1) != EOF) input.Consume();
			if (input.LA(1) != EOF) input.Consume();
		}
		while (depth > 0 && input.LA(1) != EOF);
		return (CommonTree)adaptor.ErrorNode(input, start, input.LT(-1), re);
	}
}

internal static class DFAExtensions
{
	extension(DFA)
	{
		/// <summary>Unpacks each encoded transition string of a DFA table.</summary>
		public static short[][] UnpackEncodedStringArray(string[] encodedStrings)
		{
			short[][] result = new short[encodedStrings.Length][];
			for (int i = 0; i < encodedStrings.Length; i++)
			{
				result[i] = DFA.UnpackEncodedString(encodedStrings[i]);
			}
			return result;
		}
	}
}
