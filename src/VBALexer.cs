using System;
using Antlr.Runtime;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

// $ANTLR 3.5.0.2 Compiler\\VBA.g 2019-12-09 23:39:56

#pragma warning disable 168, 219
#pragma warning disable 162

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.5.0.2")]
[System.CLSCompliant(false)]
public partial class VBALexer : Lexer {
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
	public const int And_=13;
	public const int Any_=14;
	public const int Append_=15;
	public const int Array_=16;
	public const int As_=17;
	public const int Attribute_=18;
	public const int BOOLEAN=19;
	public const int BYREF=20;
	public const int BYTE=21;
	public const int BYVAL=22;
	public const int Base_=23;
	public const int Binary_=24;
	public const int Boolean_=25;
	public const int Byref_=26;
	public const int Byte_=27;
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
	public const int Case_=39;
	public const int Cbool_=40;
	public const int Cbyte_=41;
	public const int Ccur_=42;
	public const int Cdate_=43;
	public const int Cdbl_=44;
	public const int Cdec_=45;
	public const int Cdecl_=46;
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
	public const int Currency_=57;
	public const int Cvar_=58;
	public const int Cverr_=59;
	public const int DATE=60;
	public const int DATE_OR_TIME=61;
	public const int DATE_SEPARATOR=62;
	public const int DATE_VALUE=63;
	public const int DBCS_WHITESPACE=64;
	public const int DEBUG_PRINT=65;
	public const int DECIMAL_DIGIT=66;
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
	public const int Decimal_=78;
	public const int Declare_=79;
	public const int Defbool_=80;
	public const int Defbyte_=81;
	public const int Defcur_=82;
	public const int Defdate_=83;
	public const int Defdbl_=84;
	public const int Defdec_=85;
	public const int Defint_=86;
	public const int Deflng_=87;
	public const int Deflnglng_=88;
	public const int Deflngptr_=89;
	public const int Defobj_=90;
	public const int Defsng_=91;
	public const int Defstr_=92;
	public const int Defvar_=93;
	public const int Dim_=94;
	public const int Do_=95;
	public const int Doevents_=96;
	public const int Double_=97;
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
	public const int Empty_=113;
	public const int End_=114;
	public const int Endif_=115;
	public const int Enum_=116;
	public const int EolComment=117;
	public const int Eqv_=118;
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
	public const int False_=131;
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
	public const int Global_=143;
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
	public const int Integer_=167;
	public const int Is_=168;
	public const int JAPANESE_IDENTIFIER=169;
	public const int LE=170;
	public const int LEFT_DATE_VALUE=171;
	public const int LETTER_SPEC=172;
	public const int LET_STATEMENT=173;
	public const int LEX_IDENTIFIER=174;
	public const int LIBINFO=175;
	public const int LINE_NUMBER_LABEL=176;
	public const int LINE_TERMINATION_CHARACTER=177;
	public const int LINE_TERMINATOR=178;
	public const int LITERAL_EXPRESSION=179;
	public const int LOCAL_CONST_DECLARATION=180;
	public const int LONG=181;
	public const int LONGLONG=182;
	public const int LONGPTR=183;
	public const int LT=184;
	public const int Lbound_=185;
	public const int Len_=186;
	public const int Lenb_=187;
	public const int Let_=188;
	public const int Lib_=189;
	public const int Like_=190;
	public const int LineContinuation=191;
	public const int LineEnd=192;
	public const int Line_=193;
	public const int Lineinput_=194;
	public const int Lock_=195;
	public const int Long_=196;
	public const int Longlong_=197;
	public const int Longptr_=198;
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
	public const int NON_STATIC=223;
	public const int NO_PRESERVE=224;
	public const int NO_PTRSAFE=225;
	public const int Name_=226;
	public const int New_=227;
	public const int Next_=228;
	public const int Not_=229;
	public const int Nothing_=230;
	public const int Null_=231;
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
	public const int OPEN_MODE_BINARY=245;
	public const int OPEN_MODE_INPUT=246;
	public const int OPEN_MODE_OUTPUT=247;
	public const int OPEN_MODE_RANDOM=248;
	public const int OPTIONAL_PARAM=249;
	public const int OUTPUT_ITEM=250;
	public const int OUTPUT_LIST=251;
	public const int Object_=252;
	public const int On_=253;
	public const int Open_=254;
	public const int Option_=255;
	public const int Optional_=256;
	public const int Or_=257;
	public const int Output_=258;
	public const int PARAMETER_LIST=259;
	public const int PAREN=260;
	public const int POSITIONAL_ARGUMENT=261;
	public const int POSITIONAL_PARAM=262;
	public const int PRESERVE=263;
	public const int PRIVATE=264;
	public const int PROCEDURAL_MODULE=265;
	public const int PROCEDURE_PARAMETERS=266;
	public const int PROCEDURE_POINTER_EXPRESSION=267;
	public const int PROC_ATTRS=268;
	public const int PROPERTY_LET=269;
	public const int PROPERTY_PARAMETERS=270;
	public const int PROPERTY_SET=271;
	public const int PTRSAFE=272;
	public const int PUBLIC=273;
	public const int Paramarray_=274;
	public const int Preserve_=275;
	public const int Print_=276;
	public const int Private_=277;
	public const int Property_=278;
	public const int Pset_=279;
	public const int Ptrsafe_=280;
	public const int Public_=281;
	public const int Put_=282;
	public const int RECORD_RANGE=283;
	public const int REDIM_ARRAY_DIM=284;
	public const int REDIM_SPEC=285;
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
	public const int Return_=302;
	public const int Rset_=303;
	public const int SECOND_VALUE=304;
	public const int SIGN=305;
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
	public const int STATIC=316;
	public const int STRING=317;
	public const int STRING_CHARACTER=318;
	public const int SUBSEQUENT_JAPANESE_IDENTIFIER_CHARACTER=319;
	public const int SUBSEQUENT_LATIN_IDENTIFIER_CHARACTER=320;
	public const int Scale_=321;
	public const int Seek_=322;
	public const int Select_=323;
	public const int Set_=324;
	public const int Sgn_=325;
	public const int Shared_=326;
	public const int Sharp_=327;
	public const int Single_=328;
	public const int Spc_=329;
	public const int Static_=330;
	public const int Step_=331;
	public const int Stop_=332;
	public const int String=333;
	public const int String_=334;
	public const int Sub_=335;
	public const int TAB_CHARACTER=336;
	public const int TIME_SEPARATOR=337;
	public const int TIME_VALUE=338;
	public const int TYPED=339;
	public const int Tab_=340;
	public const int Text_=341;
	public const int Then_=342;
	public const int To_=343;
	public const int True_=344;
	public const int Type_=345;
	public const int Typeof_=346;
	public const int UDT_MEMBER_LIST=347;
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
	public const int VB_base_=370;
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
	public const int VB_varusermemid_=393;
	public const int Variant_=394;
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
	public const int Xor_=405;
	public const int T__406=406;
	public const int T__407=407;
	public const int T__408=408;
	public const int T__409=409;
	public const int T__410=410;
	public const int T__411=411;
	public const int T__412=412;
	public const int T__413=413;
	public const int T__414=414;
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

	private const int HIDDEN = 99;

	private DFA6 dfa6;
	private DFA17 dfa17;
	private DFA21 dfa21;
	private DFA26 dfa26;
	private DFA34 dfa34;
	private DFA40 dfa40;
	private DFA38 dfa38;
	private DFA52 dfa52;
	private DFA54 dfa54;
	private DFA61 dfa61;
	public virtual void ProcessCCConst(string id, string cc_expr)
	{
	}
	
	public virtual void ProcessCCIf(string cc_expr)
	{
	}
	
	public virtual void ProcessCCElseIf(string cc_expr)
	{
	}
	
	public virtual void ProcessCCElse()
	{
	}
	
	public virtual void ProcessCCEndIf()
	{
	}
	
		public virtual void EofCheck()
		{
		}
		
		public bool LineStart()
		{
		    for(int i = this.CharIndex; i > 0; i--)
		    {
		        int ch = input.LA((i - this.CharIndex) - 1);
		        if (IsLineTerminatingChar(ch))
		        {
		            return true;
		        }
		        if (!IsWSC(ch)) 
		        {
		            return false;
		        }
		    }            
		    return true;
		}
		
		/// <summary>
		/// Whether the '#' at the current position marks the file number of a file statement
		/// (Print #1, 2# is file number 1 and the Double 2#, not the date #1, 2#).
		/// </summary>
		public bool FileNumberStart()
		{
		    int i = -1;
		    string word = "";
		    while (IsWSC(input.LA(i))) i--;
		    while (input.LA(i) >= 'a' && input.LA(i) <= 'z') word = (char)input.LA(i--) + word;
		    return input.LA(i) != '.' && Array.IndexOf(new[] { "print", "write", "input", "get", "put", "seek", "lock", "unlock", "close", "width" }, word) >= 0;
		}
		
		public bool IsLineTerminatingChar(int ch)
		{
		    switch (ch)
		    {
		        case 10:
		        case 13:
		            return true;

		        default:
		            return ((8232 <= ch) && (ch <= 8233));
		    }
		}
		
		public bool IsWSC(int ch)
		{
		    switch (ch)
		    {
		        case 9:
		        case 25:
		        case 32:
		        case 12288:
		            return true;

		        default:
		            return ((((ch == 11) || (ch == 12) || (ch == 133) || (ch == 5760)) || (ch == 6158)) || ((8192 <= ch) && (ch <= 8202))) || ((ch == 8239) || (ch == 8287));
		    }
		}

    public VBALexer() 
    {
    }
    public VBALexer(ICharStream input)
		: this(input, new RecognizerSharedState()) {
    }
    public VBALexer(ICharStream input, RecognizerSharedState state)
		: base(input, state) {
    }
    
    override public string GrammarFileName
    {
    	get { return "Compiler\\VBA.g";} 
    }

    // $ANTLR start "T__406"
    [GrammarRule("T__406")]
    private void mT__406()
    {
    	try
    	{
    		int _type = T__406;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:15:8: ( CP932_EXCEPTION )
    		// Compiler\\VBA.g:15:10: CP932_EXCEPTION
    		{
    		Match(CP932_EXCEPTION); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__406"

    // $ANTLR start "T__407"
    [GrammarRule("T__407")]
    private void mT__407()
    {
    	try
    	{
    		int _type = T__407;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:16:8: ( CP932_SUBSEQUENT_CHARACTER )
    		// Compiler\\VBA.g:16:10: CP932_SUBSEQUENT_CHARACTER
    		{
    		Match(CP932_SUBSEQUENT_CHARACTER); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__407"

    // $ANTLR start "T__408"
    [GrammarRule("T__408")]
    private void mT__408()
    {
    	try
    	{
    		int _type = T__408;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:17:8: ( CURRENCY )
    		// Compiler\\VBA.g:17:10: CURRENCY
    		{
    		Match(CURRENCY); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__408"

    // $ANTLR start "T__409"
    [GrammarRule("T__409")]
    private void mT__409()
    {
    	try
    	{
    		int _type = T__409;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:18:8: ( Call_ )
    		// Compiler\\VBA.g:18:10: Call_
    		{
    		Match(Call_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__409"

    // $ANTLR start "T__410"
    [GrammarRule("T__410")]
    private void mT__410()
    {
    	try
    	{
    		int _type = T__410;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:19:8: ( Cbool_ )
    		// Compiler\\VBA.g:19:10: Cbool_
    		{
    		Match(Cbool_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__410"

    // $ANTLR start "T__411"
    [GrammarRule("T__411")]
    private void mT__411()
    {
    	try
    	{
    		int _type = T__411;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:20:8: ( Cbyte_ )
    		// Compiler\\VBA.g:20:10: Cbyte_
    		{
    		Match(Cbyte_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__411"

    // $ANTLR start "T__412"
    [GrammarRule("T__412")]
    private void mT__412()
    {
    	try
    	{
    		int _type = T__412;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:21:8: ( Ccur_ )
    		// Compiler\\VBA.g:21:10: Ccur_
    		{
    		Match(Ccur_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__412"

    // $ANTLR start "T__413"
    [GrammarRule("T__413")]
    private void mT__413()
    {
    	try
    	{
    		int _type = T__413;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:22:8: ( Cdate_ )
    		// Compiler\\VBA.g:22:10: Cdate_
    		{
    		Match(Cdate_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__413"

    // $ANTLR start "T__414"
    [GrammarRule("T__414")]
    private void mT__414()
    {
    	try
    	{
    		int _type = T__414;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:23:8: ( Cdbl_ )
    		// Compiler\\VBA.g:23:10: Cdbl_
    		{
    		Match(Cdbl_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__414"

    // $ANTLR start "T__415"
    [GrammarRule("T__415")]
    private void mT__415()
    {
    	try
    	{
    		int _type = T__415;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:24:8: ( Cdec_ )
    		// Compiler\\VBA.g:24:10: Cdec_
    		{
    		Match(Cdec_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__415"

    // $ANTLR start "T__416"
    [GrammarRule("T__416")]
    private void mT__416()
    {
    	try
    	{
    		int _type = T__416;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:25:8: ( Cdecl_ )
    		// Compiler\\VBA.g:25:10: Cdecl_
    		{
    		Match(Cdecl_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__416"

    // $ANTLR start "T__417"
    [GrammarRule("T__417")]
    private void mT__417()
    {
    	try
    	{
    		int _type = T__417;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:26:8: ( Cint_ )
    		// Compiler\\VBA.g:26:10: Cint_
    		{
    		Match(Cint_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__417"

    // $ANTLR start "T__418"
    [GrammarRule("T__418")]
    private void mT__418()
    {
    	try
    	{
    		int _type = T__418;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:27:8: ( Cvar_ )
    		// Compiler\\VBA.g:27:10: Cvar_
    		{
    		Match(Cvar_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__418"

    // $ANTLR start "T__419"
    [GrammarRule("T__419")]
    private void mT__419()
    {
    	try
    	{
    		int _type = T__419;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:28:8: ( Cverr_ )
    		// Compiler\\VBA.g:28:10: Cverr_
    		{
    		Match(Cverr_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__419"

    // $ANTLR start "T__420"
    [GrammarRule("T__420")]
    private void mT__420()
    {
    	try
    	{
    		int _type = T__420;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:29:8: ( DATE )
    		// Compiler\\VBA.g:29:10: DATE
    		{
    		Match(DATE); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__420"

    // $ANTLR start "T__421"
    [GrammarRule("T__421")]
    private void mT__421()
    {
    	try
    	{
    		int _type = T__421;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:30:8: ( DATE_OR_TIME )
    		// Compiler\\VBA.g:30:10: DATE_OR_TIME
    		{
    		Match(DATE_OR_TIME); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__421"

    // $ANTLR start "T__422"
    [GrammarRule("T__422")]
    private void mT__422()
    {
    	try
    	{
    		int _type = T__422;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:31:8: ( DATE_SEPARATOR )
    		// Compiler\\VBA.g:31:10: DATE_SEPARATOR
    		{
    		Match(DATE_SEPARATOR); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__422"

    // $ANTLR start "T__423"
    [GrammarRule("T__423")]
    private void mT__423()
    {
    	try
    	{
    		int _type = T__423;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:32:8: ( DBCS_WHITESPACE )
    		// Compiler\\VBA.g:32:10: DBCS_WHITESPACE
    		{
    		Match(DBCS_WHITESPACE); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__423"

    // $ANTLR start "T__424"
    [GrammarRule("T__424")]
    private void mT__424()
    {
    	try
    	{
    		int _type = T__424;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:33:8: ( Defsng_ )
    		// Compiler\\VBA.g:33:10: Defsng_
    		{
    		Match(Defsng_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__424"

    // $ANTLR start "T__425"
    [GrammarRule("T__425")]
    private void mT__425()
    {
    	try
    	{
    		int _type = T__425;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:34:8: ( Defstr_ )
    		// Compiler\\VBA.g:34:10: Defstr_
    		{
    		Match(Defstr_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__425"

    // $ANTLR start "T__426"
    [GrammarRule("T__426")]
    private void mT__426()
    {
    	try
    	{
    		int _type = T__426;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:35:8: ( Defvar_ )
    		// Compiler\\VBA.g:35:10: Defvar_
    		{
    		Match(Defvar_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__426"

    // $ANTLR start "T__427"
    [GrammarRule("T__427")]
    private void mT__427()
    {
    	try
    	{
    		int _type = T__427;
    		int _channel = DefaultTokenChannel;
    		
    		// Compiler\\VBA.g:36:8: ( Dim_ )
    		// Compiler\\VBA.g:36:10: Dim_
    		{
    		Match(Dim_); if (state.failed) return ;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__427"

}
