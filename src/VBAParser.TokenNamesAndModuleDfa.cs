/*
 * Supplies the display name for each token type and the prediction tables behind several
 * module-level decisions. Each DFA subclass unpacks its run-length-encoded tables in a static
 * constructor, once per type. Its instance constructor only points the ANTLR DFA base fields at
 * those shared arrays. At parse time the base class's Predict walks states from state 0 using
 * lookahead token types and returns the alternative number of the accept state it reaches; if it
 * reaches none, it raises a no-viable-alternative error. The Description strings name the grammar
 * location of each decision for error messages.
 */
using System;
using Antlr.Runtime;
using IList 	= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime;
using System.Collections.Generic;

public partial class VBAParser : Parser
{
    /// <summary>
    /// Indexed by token type number: the runtime reads entry n as the name of type n in error
    /// messages and debug output. Entries must therefore stay in this order and line up one to one
    /// with the token type constants. The first four entries are the runtime's reserved types, and
    /// entries wrapped in single quotes name literal punctuation tokens.
    /// </summary>
    internal static readonly string[] tokenNames = new string[] 
	{
        "<invalid>", 
		"<EOR>", 
		"<DOWN>", 
		"<UP>", 
		"AMPM", 
		"ANY", 
		"ARGUMENT_LIST", 
		"ARRAY_DIM", 
		"ARRAY_TYPE", 
		"Abs_", 
		"Access_", 
		"Addressof_", 
		"Alias_", 
		"And_", 
		"Any_", 
		"Append_", 
		"Array_", 
		"As_", 
		"Attribute_", 
		"BOOLEAN", 
		"BYREF", 
		"BYTE", 
		"BYVAL", 
		"Base_", 
		"Binary_", 
		"Boolean_", 
		"Byref_", 
		"Byte_", 
		"Byval_", 
		"CALL_STATEMENT", 
		"CC_EOL", 
		"CC_EXPRESSION", 
		"CLASS_MODULE", 
		"CP932_EXCEPTION", 
		"CP932_INITIAL_CHARACTER", 
		"CP932_INITIAL_EXCEPTION", 
		"CP932_SUBSEQUENT_CHARACTER", 
		"CURRENCY", 
		"Call_", 
		"Case_", 
		"Cbool_", 
		"Cbyte_", 
		"Ccur_", 
		"Cdate_", 
		"Cdbl_", 
		"Cdec_", 
		"Cdecl_", 
		"Cint_", 
		"Circle_", 
		"Clng_", 
		"Clnglng_", 
		"Clngptr_", 
		"Close_", 
		"Compare_", 
		"Const_", 
		"Csng_", 
		"Cstr_", 
		"Currency_", 
		"Cvar_", 
		"Cverr_", 
		"DATE", 
		"DATE_OR_TIME", 
		"DATE_SEPARATOR", 
		"DATE_VALUE", 
		"DBCS_WHITESPACE", 
		"DEBUG_PRINT", 
		"DECIMAL_DIGIT", 
		"DECIMAL_LITERAL", 
		"DEFAULT", 
		"DEFINED_TYPE", 
		"DICTIONARY_ACCESS_EXPRESSION", 
		"DIGIT", 
		"DIM_SPEC", 
		"DOUBLE", 
		"DOUBLE_QUOTE", 
		"Date", 
		"Date_", 
		"Debug_", 
		"Decimal_", 
		"Declare_", 
		"Defbool_", 
		"Defbyte_", 
		"Defcur_", 
		"Defdate_", 
		"Defdbl_", 
		"Defdec_", 
		"Defint_", 
		"Deflng_", 
		"Deflnglng_", 
		"Deflngptr_", 
		"Defobj_", 
		"Defsng_", 
		"Defstr_", 
		"Defvar_", 
		"Dim_", 
		"Do_", 
		"Doevents_", 
		"Double_", 
		"EMPTY_LINES", 
		"ENGLISH_MONTH_ABBREVIATION", 
		"ENGLISH_MONTH_NAME", 
		"ENUM_MEMBER", 
		"ENUM_MEMBER_LIST", 
		"EOM_CHARACTER", 
		"EQ", 
		"EVENT_ARGUMENT_LIST", 
		"EXPLICIT_FOR_EACH_STATEMENT", 
		"EXPLICIT_FOR_STATEMENT", 
		"EXPONENT", 
		"EXPONENT_LETTER", 
		"Each_", 
		"Else_", 
		"Elseif_", 
		"Empty_", 
		"End_", 
		"Endif_", 
		"Enum_", 
		"EolComment", 
		"Eqv_", 
		"Erase_", 
		"Error_", 
		"Event_", 
		"Exit_", 
		"Explicit_", 
		"FIRST_JAPANESE_IDENTIFIER_CHARACTER", 
		"FIRST_LATIN_IDENTIFIER_CHARACTER", 
		"FLOATING_POINT_LITERAL", 
		"FLOATING_POINT_TYPE_SUFFIX", 
		"FOREIGN_IDENTIFIER", 
		"FRACTIONAL_DIGITS", 
		"FRIEND", 
		"False_", 
		"Fix_", 
		"Float", 
		"For_", 
		"ForeignName", 
		"Friend_", 
		"Function_", 
		"GE", 
		"GOTO", 
		"GOTO_STATEMENT", 
		"GT", 
		"Get_", 
		"Global_", 
		"Go_", 
		"Gosub_", 
		"Goto_", 
		"HEX_DIGIT", 
		"HEX_LITERAL", 
		"HOUR_VALUE", 
		"HandleSharp", 
		"IDENTIFIER_STATEMENT_LABEL", 
		"IMPLICIT_DEFINITION", 
		"INDEX_EXPRESSION", 
		"INPUT_LIST", 
		"INTEGER", 
		"INTEGER_DIGITS", 
		"INTEGER_LITERAL", 
		"IdentifierToken", 
		"If_", 
		"Imp_", 
		"Implements_", 
		"In_", 
		"Input_", 
		"Inputb_", 
		"Int_", 
		"Integer", 
		"Integer_", 
		"Is_", 
		"JAPANESE_IDENTIFIER", 
		"LE", 
		"LEFT_DATE_VALUE", 
		"LETTER_SPEC", 
		"LET_STATEMENT", 
		"LEX_IDENTIFIER", 
		"LIBINFO", 
		"LINE_NUMBER_LABEL", 
		"LINE_TERMINATION_CHARACTER", 
		"LINE_TERMINATOR", 
		"LITERAL_EXPRESSION", 
		"LOCAL_CONST_DECLARATION", 
		"LONG", 
		"LONGLONG", 
		"LONGPTR", 
		"LT", 
		"Lbound_", 
		"Len_", 
		"Lenb_", 
		"Let_", 
		"Lib_", 
		"Like_", 
		"LineContinuation", 
		"LineEnd", 
		"Line_", 
		"Lineinput_", 
		"Lock_", 
		"Long_", 
		"Longlong_", 
		"Longptr_", 
		"Loop_", 
		"Lset_", 
		"MEMBER_ACCESS_EXPRESSION", 
		"MID", 
		"MIDB", 
		"MIDB_DOLLAR", 
		"MIDDLE_DATE_VALUE", 
		"MID_DOLLAR", 
		"MINUTE_VALUE", 
		"MODULE_CODE_SECTION", 
		"MODULE_DECLARATION", 
		"MODULE_HEADER", 
		"MONTH_NAME", 
		"MOST_UNICODE_CLASS_ZS", 
		"Me_", 
		"Mid_", 
		"Mid_dollar_", 
		"Midb_", 
		"Midb_dollar_", 
		"Mod_", 
		"Module_", 
		"NE", 
		"NON_ARRAY_TYPE", 
		"NON_LINE_TERMINATION_CHARACTER", 
		"NON_STATIC", 
		"NO_PRESERVE", 
		"NO_PTRSAFE", 
		"Name_", 
		"New_", 
		"Next_", 
		"Not_", 
		"Nothing_", 
		"Null_", 
		"OBJECT", 
		"OCTAL_DIGIT", 
		"OCTAL_LITERAL", 
		"OMITTED_CALL_STATEMENT", 
		"OMITTED_INDEX_EXPRESSION", 
		"OPEN_ACCESS_READ", 
		"OPEN_ACCESS_READWRITE", 
		"OPEN_ACCESS_WRITE", 
		"OPEN_LOCK_READ", 
		"OPEN_LOCK_READWRITE", 
		"OPEN_LOCK_SHARED", 
		"OPEN_LOCK_WRITE", 
		"OPEN_MODE_APPEND", 
		"OPEN_MODE_BINARY", 
		"OPEN_MODE_INPUT", 
		"OPEN_MODE_OUTPUT", 
		"OPEN_MODE_RANDOM", 
		"OPTIONAL_PARAM", 
		"OUTPUT_ITEM", 
		"OUTPUT_LIST", 
		"Object_", 
		"On_", 
		"Open_", 
		"Option_", 
		"Optional_", 
		"Or_", 
		"Output_", 
		"PARAMETER_LIST", 
		"PAREN", 
		"POSITIONAL_ARGUMENT", 
		"POSITIONAL_PARAM", 
		"PRESERVE", 
		"PRIVATE", 
		"PROCEDURAL_MODULE", 
		"PROCEDURE_PARAMETERS", 
		"PROCEDURE_POINTER_EXPRESSION", 
		"PROC_ATTRS", 
		"PROPERTY_LET", 
		"PROPERTY_PARAMETERS", 
		"PROPERTY_SET", 
		"PTRSAFE", 
		"PUBLIC", 
		"Paramarray_", 
		"Preserve_", 
		"Print_", 
		"Private_", 
		"Property_", 
		"Pset_", 
		"Ptrsafe_", 
		"Public_", 
		"Put_", 
		"RECORD_RANGE", 
		"REDIM_ARRAY_DIM", 
		"REDIM_SPEC", 
		"REDIM_VARIABLE", 
		"REM_SEPARATOR", 
		"RESERVED", 
		"RESERVED_IDENTIFIER", 
		"RESUME", 
		"RESUME_LABEL", 
		"RESUME_NEXT", 
		"RIGHT_DATE_VALUE", 
		"Raiseevent_", 
		"Random_", 
		"Read_", 
		"Redim_", 
		"RemComment", 
		"Rem_", 
		"Reset_", 
		"Resume_", 
		"Return_", 
		"Rset_", 
		"SECOND_VALUE", 
		"SIGN", 
		"SIMPLE_FOR_EACH_STATEMENT", 
		"SIMPLE_FOR_STATEMENT", 
		"SIMPLE_NAME", 
		"SINGLE", 
		"SINGLE_QUOTE", 
		"SPACE_CHARACTER", 
		"SPAN", 
		"STATEMENT_BLOCK", 
		"STATEMENT_LABEL_DEFINITION", 
		"STATEMENT_LABEL_LIST", 
		"STATIC", 
		"STRING", 
		"STRING_CHARACTER", 
		"SUBSEQUENT_JAPANESE_IDENTIFIER_CHARACTER", 
		"SUBSEQUENT_LATIN_IDENTIFIER_CHARACTER", 
		"Scale_", 
		"Seek_", 
		"Select_", 
		"Set_", 
		"Sgn_", 
		"Shared_", 
		"Sharp_", 
		"Single_", 
		"Spc_", 
		"Static_", 
		"Step_", 
		"Stop_", 
		"String", 
		"String_", 
		"Sub_", 
		"TAB_CHARACTER", 
		"TIME_SEPARATOR", 
		"TIME_VALUE", 
		"TYPED", 
		"Tab_", 
		"Text_", 
		"Then_", 
		"To_", 
		"True_", 
		"Type_", 
		"Typeof_", 
		"UDT_MEMBER_LIST", 
		"UNDERSCORE", 
		"UNKNOWN", 
		"UNRESERVED_TOKEN", 
		"UNTYPED", 
		"Ubound_", 
		"Unlock_", 
		"Until_", 
		"VARIANT", 
		"VB_BASE", 
		"VB_CONTROL", 
		"VB_CREATABLE", 
		"VB_CUSTOMIZABLE", 
		"VB_DESCRIPTION", 
		"VB_EXPOSED", 
		"VB_GLOBALNAMESPACE", 
		"VB_INVOKE_FUNC", 
		"VB_MEMBERFLAGS", 
		"VB_NAME", 
		"VB_PREDECLAREDID", 
		"VB_TEMPLATEDERIVED", 
		"VB_USERMEMID", 
		"VB_VARHELPID", 
		"VB_base_", 
		"VB_control_", 
		"VB_creatable_", 
		"VB_customizable_", 
		"VB_description_", 
		"VB_exposed_", 
		"VB_ext_key_", 
		"VB_globalnamespace_", 
		"VB_helpid_", 
		"VB_invoke_func_", 
		"VB_invoke_property_", 
		"VB_invoke_propertyput_", 
		"VB_invoke_propertyputref_", 
		"VB_memberflags_", 
		"VB_name_", 
		"VB_predeclaredid_", 
		"VB_procdata_", 
		"VB_templatederived_", 
		"VB_usermemid_", 
		"VB_vardescription_", 
		"VB_varhelpid_", 
		"VB_varmemberflags_", 
		"VB_varprocdata_", 
		"VB_varusermemid_", 
		"Variant_", 
		"WITH_DICTIONARY_ACCESS_EXPRESSION", 
		"WITH_MEMBER_ACCESS_EXPRESSION", 
		"WSC", 
		"Wend_", 
		"While_", 
		"WhiteSpaces", 
		"Width_", 
		"With_", 
		"Withevents_", 
		"Write_", 
		"Xor_", 
		"'!'", 
		"'$'", 
		"'%'", 
		"'&'", 
		"'('", 
		"')'", 
		"'*'", 
		"'+'", 
		"','", 
		"'-'", 
		"'.'", 
		"'/'", 
		"':'", 
		"';'", 
		"'<'", 
		"'='", 
		"'>'", 
		"'@'", 
		"'['", 
		"'\\\\'", 
		"']'", 
		"'^'"
	};
	/// <summary>
	/// Predicts decision 2 from the lookahead tokens. All its tables are static, so every parser
	/// instance shares them.
	/// </summary>
	private class DFA2 : DFA
	{
		/// <summary>
		/// eot gives, per state, a state to move to when the lookahead has no explicit transition,
		/// or -1 for none. The base class falls back to it before reporting no viable alternative.
		/// </summary>
		private const string DFA2_eotS =
			"\u0005\uffff";
		/// <summary>
		/// eof gives, per state, the state whose accept value is returned when the lookahead is end
		/// of file. An entry of -1 means end of file cannot end the prediction there.
		/// </summary>
		private const string DFA2_eofS =
			"\u0001\u0004\u0004\uffff";
		/// <summary>
		/// min and max bound, per state, the token types that have transition entries. A lookahead
		/// below min or above max skips the transition table and goes straight to the eot and eof
		/// fallbacks.
		/// </summary>
		private const string DFA2_minS =
			"\u0003\u0012\u0002\uffff";
		private const string DFA2_maxS =
			"\u0003\u0190\u0002\uffff";
		/// <summary>
		/// accept holds, per state, the predicted alternative number, or -1 for states that are not
		/// final. Reaching a state with a positive value ends Predict with that alternative.
		/// </summary>
		private const string DFA2_acceptS =
			"\u0003\uffff\u0001\u0001\u0001\u0002";
		/// <summary>
		/// special marks states whose next step needs custom code instead of the tables; states
		/// with -1 here follow the table path.
		/// </summary>
		private const string DFA2_specialS =
			"\u0005\uffff}>";
		/// <summary>
		/// One encoded row per state. Row entry k is the next state for token type min plus k, so a
		/// row spans min to max, and -1 entries mean no transition. Empty rows belong to states
		/// with no outgoing transitions, where Predict can only accept or fail.
		/// </summary>
		private static readonly string[] DFA2_transitionS = {
				"\u0001\u0003\u0023\uffff\u0001\u0004\u0018\uffff\u0006\u0004\u0001\uffff"+
				"\u0009\u0004\u0015\uffff\u0001\u0004\u0013\uffff\u0002\u0004\u0005\uffff"+
				"\u0001\u0004\u002f\uffff\u0001\u0002\u0001\u0004\u003e\uffff\u0001\u0004"+
				"\u0015\uffff\u0002\u0004\u0002\uffff\u0001\u0004\u0010\uffff\u0001\u0004"+
				"\u001f\uffff\u0001\u0004\u0004\uffff\u0001\u0004\u0009\uffff\u0001\u0004"+
				"\u0036\uffff\u0001\u0001",
				"\u0001\u0003\u0023\uffff\u0001\u0004\u0018\uffff\u0006\u0004\u0001\uffff"+
				"\u0009\u0004\u0015\uffff\u0001\u0004\u0013\uffff\u0002\u0004\u0005\uffff"+
				"\u0001\u0004\u002f\uffff\u0001\u0002\u003f\uffff\u0001\u0004\u0015\uffff"+
				"\u0002\u0004\u0002\uffff\u0001\u0004\u0010\uffff\u0001\u0004\u001f\uffff"+
				"\u0001\u0004\u0004\uffff\u0001\u0004\u0009\uffff\u0001\u0004\u0036\uffff"+
				"\u0001\u0001",
				"\u0001\u0003\u0023\uffff\u0001\u0004\u0018\uffff\u0006\u0004\u0001\uffff"+
				"\u0009\u0004\u0015\uffff\u0001\u0004\u0013\uffff\u0002\u0004\u0005\uffff"+
				"\u0001\u0004\u002f\uffff\u0001\u0002\u003f\uffff\u0001\u0004\u0015\uffff"+
				"\u0002\u0004\u0002\uffff\u0001\u0004\u0010\uffff\u0001\u0004\u001f\uffff"+
				"\u0001\u0004\u0004\uffff\u0001\u0004\u0009\uffff\u0001\u0004\u0036\uffff"+
				"\u0001\u0001",
				"",
				""
			};

		private static readonly short[] DFA2_eot = DFA.UnpackEncodedString(DFA2_eotS);
		private static readonly short[] DFA2_eof = DFA.UnpackEncodedString(DFA2_eofS);
		private static readonly char[] DFA2_min = DFA.UnpackEncodedStringToUnsignedChars(DFA2_minS);
		private static readonly char[] DFA2_max = DFA.UnpackEncodedStringToUnsignedChars(DFA2_maxS);
		private static readonly short[] DFA2_accept = DFA.UnpackEncodedString(DFA2_acceptS);
		private static readonly short[] DFA2_special = DFA.UnpackEncodedString(DFA2_specialS);
		/// <summary>
		/// Filled by the static constructor instead of an initializer because each row needs its
		/// own unpack call.
		/// </summary>
		private static readonly short[][] DFA2_transition;

		/// <summary>
		/// Runs once before DFA2 is first used. The row count equals the number of states, and row
		/// i must describe state i.
		/// </summary>
		static DFA2()
		{
			int numStates = DFA2_transitionS.Length;
			DFA2_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA2_transition[i] = DFA.UnpackEncodedString(DFA2_transitionS[i]);
			}
		}

	    /// <summary>
	    /// Takes the parser that owns the decision so that Predict can read its backtracking state
	    /// and report errors through it. The arrays are shared by reference, so no instance may
	    /// modify them.
	    /// </summary>
	    public DFA2( BaseRecognizer recognizer ) 
	    {
	        this.recognizer = recognizer;
	        // Decision number 2 is reported in NoViableAltException and in debug events, and it
	        // must match the rule code that calls this DFA.
	        this.decisionNumber = 2;
	        this.eot = DFA2_eot;
	        this.eof = DFA2_eof;
	        this.min = DFA2_min;
	        this.max = DFA2_max;
	        this.accept = DFA2_accept;
	        this.special = DFA2_special;
	        this.transition = DFA2_transition;
	    }
	    /// <summary>
	    /// Grammar location and text of the decision, used as the message of a
	    /// no-viable-alternative exception: here the procedural module header versus an optional
	    /// LineEnd followed by empty lines.
	    /// </summary>
	    public override string Description { get { return "339:7: ( procedural_module_header | ( LineEnd empty_lines )? )"; } }
	    /// <summary>
	    /// The base class calls this hook before raising a no-viable-alternative exception. The
	    /// empty body adds no handling of its own, and the exception still reaches the calling
	    /// rule.
	    /// </summary>
	    public override void Error(NoViableAltException nvae)
	    {
	    }
	}
	/// <summary>
	/// Same layout as DFA2, for decision 4: the choice between a class module header and an
	/// optional LineEnd with empty lines. Only the table contents and the description differ.
	/// </summary>
	private class DFA4 : DFA
	{
		private const string DFA4_eotS =
			"\u0005\uffff";
		private const string DFA4_eofS =
			"\u0001\u0004\u0004\uffff";
		private const string DFA4_minS =
			"\u0003\u0012\u0002\uffff";
		private const string DFA4_maxS =
			"\u0003\u0190\u0002\uffff";
		private const string DFA4_acceptS =
			"\u0003\uffff\u0001\u0001\u0001\u0002";
		private const string DFA4_specialS =
			"\u0005\uffff}>";
		private static readonly string[] DFA4_transitionS = {
				"\u0001\u0003\u0023\uffff\u0001\u0004\u0019\uffff\u0005\u0004\u0001\uffff"+
				"\u0009\u0004\u0015\uffff\u0001\u0004\u0004\uffff\u0001\u0004\u000e\uffff"+
				"\u0002\u0004\u0005\uffff\u0001\u0004\u0011\uffff\u0001\u0004\u001d\uffff"+
				"\u0001\u0002\u0001\u0004\u003e\uffff\u0001\u0004\u0015\uffff\u0002\u0004"+
				"\u0002\uffff\u0001\u0004\u0010\uffff\u0001\u0004\u001f\uffff\u0001\u0004"+
				"\u0004\uffff\u0001\u0004\u0040\uffff\u0001\u0001",
				"\u0001\u0003\u0023\uffff\u0001\u0004\u0019\uffff\u0005\u0004\u0001\uffff"+
				"\u0009\u0004\u0015\uffff\u0001\u0004\u0004\uffff\u0001\u0004\u000e\uffff"+
				"\u0002\u0004\u0005\uffff\u0001\u0004\u0011\uffff\u0001\u0004\u001d\uffff"+
				"\u0001\u0002\u003f\uffff\u0001\u0004\u0015\uffff\u0002\u0004\u0002\uffff"+
				"\u0001\u0004\u0010\uffff\u0001\u0004\u001f\uffff\u0001\u0004\u0004\uffff"+
				"\u0001\u0004\u0040\uffff\u0001\u0001",
				"\u0001\u0003\u0023\uffff\u0001\u0004\u0019\uffff\u0005\u0004\u0001\uffff"+
				"\u0009\u0004\u0015\uffff\u0001\u0004\u0004\uffff\u0001\u0004\u000e\uffff"+
				"\u0002\u0004\u0005\uffff\u0001\u0004\u0011\uffff\u0001\u0004\u001d\uffff"+
				"\u0001\u0002\u003f\uffff\u0001\u0004\u0015\uffff\u0002\u0004\u0002\uffff"+
				"\u0001\u0004\u0010\uffff\u0001\u0004\u001f\uffff\u0001\u0004\u0004\uffff"+
				"\u0001\u0004\u0040\uffff\u0001\u0001",
				"",
				""
			};

		private static readonly short[] DFA4_eot = DFA.UnpackEncodedString(DFA4_eotS);
		private static readonly short[] DFA4_eof = DFA.UnpackEncodedString(DFA4_eofS);
		private static readonly char[] DFA4_min = DFA.UnpackEncodedStringToUnsignedChars(DFA4_minS);
		private static readonly char[] DFA4_max = DFA.UnpackEncodedStringToUnsignedChars(DFA4_maxS);
		private static readonly short[] DFA4_accept = DFA.UnpackEncodedString(DFA4_acceptS);
		private static readonly short[] DFA4_special = DFA.UnpackEncodedString(DFA4_specialS);
		private static readonly short[][] DFA4_transition;

		/// <summary>
		/// As in DFA2, the rows are unpacked once per type, and row i describes state i of decision
		/// 4.
		/// </summary>
		static DFA4()
		{
			int numStates = DFA4_transitionS.Length;
			DFA4_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA4_transition[i] = DFA.UnpackEncodedString(DFA4_transitionS[i]);
			}
		}

	    public DFA4( BaseRecognizer recognizer ) 
	    {
	        this.recognizer = recognizer;
	        // Decision number 4 ties error reports and debug events to the rule code that predicts
	        // with this DFA.
	        this.decisionNumber = 4;
	        this.eot = DFA4_eot;
	        this.eof = DFA4_eof;
	        this.min = DFA4_min;
	        this.max = DFA4_max;
	        this.accept = DFA4_accept;
	        this.special = DFA4_special;
	        this.transition = DFA4_transition;
	    }
	    public override string Description { get { return "345:7: ( class_module_header | ( LineEnd empty_lines )? )"; } }
	    public override void Error(NoViableAltException nvae)
	    {
	    }
	}
	/// <summary>
	/// Drives the one-or-more class_attr loop. Each time Predict runs, it returns either the
	/// alternative that parses another class_attr or the one that leaves the loop.
	/// </summary>
	private class DFA5 : DFA
	{
		private const string DFA5_eotS =
			"\u0005\uffff";
		private const string DFA5_eofS =
			"\u0001\u0003\u0004\uffff";
		private const string DFA5_minS =
			"\u0003\u0012\u0002\uffff";
		private const string DFA5_maxS =
			"\u0003\u0190\u0002\uffff";
		private const string DFA5_acceptS =
			"\u0003\uffff\u0001\u0002\u0001\u0001";
		private const string DFA5_specialS =
			"\u0005\uffff}>";
		private static readonly string[] DFA5_transitionS = {
				"\u0001\u0004\u0023\uffff\u0001\u0003\u0019\uffff\u0005\u0003\u0001\uffff"+
				"\u0009\u0003\u0015\uffff\u0001\u0003\u0004\uffff\u0001\u0003\u000e\uffff"+
				"\u0002\u0003\u0005\uffff\u0001\u0003\u0011\uffff\u0001\u0003\u001d\uffff"+
				"\u0001\u0002\u003f\uffff\u0001\u0003\u0015\uffff\u0002\u0003\u0002\uffff"+
				"\u0001\u0003\u0010\uffff\u0001\u0003\u001f\uffff\u0001\u0003\u0004\uffff"+
				"\u0001\u0003\u0040\uffff\u0001\u0001",
				"\u0001\u0004\u0023\uffff\u0001\u0003\u0019\uffff\u0005\u0003\u0001\uffff"+
				"\u0009\u0003\u0015\uffff\u0001\u0003\u0004\uffff\u0001\u0003\u000e\uffff"+
				"\u0002\u0003\u0005\uffff\u0001\u0003\u0011\uffff\u0001\u0003\u001d\uffff"+
				"\u0001\u0002\u003f\uffff\u0001\u0003\u0015\uffff\u0002\u0003\u0002\uffff"+
				"\u0001\u0003\u0010\uffff\u0001\u0003\u001f\uffff\u0001\u0003\u0004\uffff"+
				"\u0001\u0003\u0040\uffff\u0001\u0001",
				"\u0001\u0004\u0023\uffff\u0001\u0003\u0019\uffff\u0005\u0003\u0001\uffff"+
				"\u0009\u0003\u0015\uffff\u0001\u0003\u0004\uffff\u0001\u0003\u000e\uffff"+
				"\u0002\u0003\u0005\uffff\u0001\u0003\u0011\uffff\u0001\u0003\u001d\uffff"+
				"\u0001\u0002\u003f\uffff\u0001\u0003\u0015\uffff\u0002\u0003\u0002\uffff"+
				"\u0001\u0003\u0010\uffff\u0001\u0003\u001f\uffff\u0001\u0003\u0004\uffff"+
				"\u0001\u0003\u0040\uffff\u0001\u0001",
				"",
				""
			};

		private static readonly short[] DFA5_eot = DFA.UnpackEncodedString(DFA5_eotS);
		private static readonly short[] DFA5_eof = DFA.UnpackEncodedString(DFA5_eofS);
		private static readonly char[] DFA5_min = DFA.UnpackEncodedStringToUnsignedChars(DFA5_minS);
		private static readonly char[] DFA5_max = DFA.UnpackEncodedStringToUnsignedChars(DFA5_maxS);
		private static readonly short[] DFA5_accept = DFA.UnpackEncodedString(DFA5_acceptS);
		private static readonly short[] DFA5_special = DFA.UnpackEncodedString(DFA5_specialS);
		private static readonly short[][] DFA5_transition;

		/// <summary>
		/// Unpacks the loop decision's rows once, shared by every instance of DFA5.
		/// </summary>
		static DFA5()
		{
			int numStates = DFA5_transitionS.Length;
			DFA5_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA5_transition[i] = DFA.UnpackEncodedString(DFA5_transitionS[i]);
			}
		}

	    public DFA5( BaseRecognizer recognizer ) 
	    {
	        this.recognizer = recognizer;
	        // Decision number 5 identifies the loopback decision in NoViableAltException and debug
	        // output.
	        this.decisionNumber = 5;
	        this.eot = DFA5_eot;
	        this.eof = DFA5_eof;
	        this.min = DFA5_min;
	        this.max = DFA5_max;
	        this.accept = DFA5_accept;
	        this.special = DFA5_special;
	        this.transition = DFA5_transition;
	    }
	    /// <summary>
	    /// Names the loopback of the class_attr repetition so that a failed prediction points to
	    /// that loop in the grammar.
	    /// </summary>
	    public override string Description { get { return "()+ loopback of 360:7: ( class_attr )+"; } }
	    public override void Error(NoViableAltException nvae)
	    {
	    }
	}
	private partial class DFA6 : DFA
	{
		/// <summary>
		/// Table for decision 6, with more states and more alternatives than the earlier tables.
		/// DFA6 overrides neither Description nor Error, so the base class's versions apply.
		/// </summary>
		private const string DFA6_eotS =
			"\u000f\uffff";
		private const string DFA6_eofS =
			"\u000f\uffff";
		private const string DFA6_minS =
			"\u0003\u0012\u0003\u00bf\u0009\uffff";
		private const string DFA6_maxS =
			"\u0006\u0190\u0009\uffff";
		private const string DFA6_acceptS =
			"\u0006\uffff\u0001\u0001\u0001\u0002\u0001\u0003\u0001\u0004\u0001\u0005"+
			"\u0001\u0006\u0001\u0007\u0001\u0008\u0001\u0009";
		private const string DFA6_specialS =
			"\u000f\uffff}>";
		/// <summary>
		/// Rows follow the same per-state layout as the other DFAs, with empty rows for states that
		/// have no outgoing transitions.
		/// </summary>
		private static readonly string[] DFA6_transitionS = {
				"\u0001\u0003\u00ac\uffff\u0001\u0002\u00d0\uffff\u0001\u0001",
				"\u0001\u0003\u00ac\uffff\u0001\u0002\u00d0\uffff\u0001\u0001",
				"\u0001\u0003\u00ac\uffff\u0001\u0002\u00d0\uffff\u0001\u0001",
				"\u0001\u0005\u00b2\uffff\u0001\u000d\u0001\u000e\u0001\u0008\u0001\u000b"+
				"\u0001\uffff\u0001\u000a\u0001\uffff\u0001\u0007\u0006\uffff\u0001\u0006"+
				"\u0001\u0009\u0001\uffff\u0001\u000c\u000c\uffff\u0001\u0004",
				"\u0001\u0005\u00b2\uffff\u0001\u000d\u0001\u000e\u0001\u0008\u0001\u000b"+
				"\u0001\uffff\u0001\u000a\u0001\uffff\u0001\u0007\u0006\uffff\u0001\u0006"+
				"\u0001\u0009\u0001\uffff\u0001\u000c\u000c\uffff\u0001\u0004",
				"\u0001\u0005\u00b2\uffff\u0001\u000d\u0001\u000e\u0001\u0008\u0001\u000b"+
				"\u0001\uffff\u0001\u000a\u0001\uffff\u0001\u0007\u0006\uffff\u0001\u0006"+
				"\u0001\u0009\u0001\uffff\u0001\u000c\u000c\uffff\u0001\u0004",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				""
			};

		private static readonly short[] DFA6_eot = DFA.UnpackEncodedString("\u000f\uffff");
		private static readonly short[] DFA6_eof = DFA.UnpackEncodedString("\u000f\uffff");
		private static readonly char[] DFA6_min = DFA.UnpackEncodedStringToUnsignedChars(DFA6_minS);
		private static readonly char[] DFA6_max = DFA.UnpackEncodedStringToUnsignedChars(DFA6_maxS);
		private static readonly short[] DFA6_accept = DFA.UnpackEncodedString(DFA6_acceptS);
		private static readonly short[] DFA6_special = DFA.UnpackEncodedString(DFA6_specialS);
		private static readonly short[][] DFA6_transition;

		/// <summary>
		/// Unpacks decision 6's rows once per type; row i must describe state i.
		/// </summary>
		static DFA6()
		{
			int numStates = DFA6_transitionS.Length;
			DFA6_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA6_transition[i] = DFA.UnpackEncodedString(DFA6_transitionS[i]);
			}
		}

	    /// <summary>
	    /// Binds decision 6 to the owning parser and points the base fields at the shared static
	    /// arrays, which must not be modified.
	    /// </summary>
	    public DFA6( BaseRecognizer recognizer ) 
	    {
	        this.recognizer = recognizer;
	        this.decisionNumber = 6;
	        this.eot = DFA6_eot;
	        this.eof = DFA6_eof;
	        this.min = DFA6_min;
	        this.max = DFA6_max;
	        this.accept = DFA6_accept;
	        this.special = DFA6_special;
	        this.transition = DFA6_transition;
	    }
	}
}
