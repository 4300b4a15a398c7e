// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219

using System;
using System.CodeDom.Compiler;


using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class VBAParser : Parser {
	#region DFA
	private partial class DFA234 : DFA {
		/// <summary>
		/// Runs once, before the first DFA234 is created or any of its static fields is read. It
		/// fills the encoded transition rows and then unpacks every encoded table into static
		/// arrays that all DFA234 instances share, so each parser built later costs only a few
		/// field assignments.
		/// </summary>
		static DFA234()
		{
			// Holds one encoded string per DFA state, in state order. UnpackEncodedString expands
			// each string's (count, value) pairs into that state's transition row. Prediction
			// indexes that row by the lookahead token type minus the state's min entry to find the
			// next state.
			DFA234_transitionS = new string[] {
				"\u000a\u0001\u0004\uffff\u0006\u0001\u0009\uffff\u0016\u0001\u000f\uffff"+
				"\u0017\u0001\u000c\uffff\u000e\u0001\u0007\uffff\u0007\u0001\u0004\uffff"+
				"\u0005\u0001\u000b\uffff\u000b\u0001\u0010\uffff\u0006\u0001\u0001\u0009"+
				"\u0009\u0001\u000c\uffff\u0007\u0001\u0006\uffff\u0006\u0001\u0014\uffff"+
				"\u0007\u0001\u000f\uffff\u0009\u0001\u000b\uffff\u0004\u0001\u0001\uffff"+
				"\u0005\u0001\u0011\uffff\u000f\u0001\u0004\uffff\u0007\u0001\u0005\uffff"+
				"\u0003\u0001\u000f\uffff\u0019\u0001\u0003\uffff\u0008\u0001\u0001\u0004"+
				"\u0003\u0001\u0001\u0012\u0005\u0001\u0001\u0028\u0007\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0001",
				"",
				"",
				"",
				"\u0001\uffff",
				"",
				"",
				"",
				"",
				"\u0001\uffff",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"\u0001\uffff",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"\u0001\uffff",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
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
			// For each state, eot gives the state to move to when the lookahead token has no entry
			// in that state's row, and eof gives the state to move to at end of input.
			DFA234_eot = DFA.UnpackEncodedString(DFA234_eotS);
			DFA234_eof = DFA.UnpackEncodedString(DFA234_eofS);
			// For each state, min and max hold the lowest and highest token type its row covers.
			// They are unpacked to chars because the values are unsigned, and a token outside that
			// range cannot index the row.
			DFA234_min = DFA.UnpackEncodedStringToUnsignedChars(DFA234_minS);
			DFA234_max = DFA.UnpackEncodedStringToUnsignedChars(DFA234_maxS);
			// For each state, accept holds the alternative it predicts when prediction stops
			// there. special marks the states whose choice is handed to the special-state handler
			// given to the constructor.
			DFA234_accept = DFA.UnpackEncodedString(DFA234_acceptS);
			DFA234_special = DFA.UnpackEncodedString(DFA234_specialS);
			// Must stay after the assignment at the top of this constructor, because it reads
			// DFA234_transitionS. ConvertAll unpacks each row on its own, giving a jagged array
			// with one short[] per state.
			DFA234_transition = Array.ConvertAll<string, short[]>(DFA234_transitionS, DFA.UnpackEncodedString);
		}

		/// <summary>
		/// Binds the shared tables to one parser. The base class keeps specialStateTransition and
		/// calls it for states the special table marks, where the choice depends on more than the
		/// next token's type.
		/// </summary>
		public DFA234(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			// The parser whose token stream and backtracking state prediction reads.
			this.recognizer = recognizer;
			// Names this decision in NoViableAltException reports and debugging output.
			this.decisionNumber = 234;
			// These are plain reference assignments, so every instance reads the same static
			// arrays. Writing into one of them would change prediction for all parsers at once.
			this.eot = DFA234_eot;
			this.eof = DFA234_eof;
			this.min = DFA234_min;
			this.max = DFA234_max;
			this.accept = DFA234_accept;
			this.special = DFA234_special;
			this.transition = DFA234_transition;
		}

		/// <summary>
		/// Grammar text of the repeated suffix loop after an l-expression: '.' and a name as a
		/// member access, a parenthesized argument list as an index expression, or a key access as
		/// a dictionary access. This decision chooses between another pass of the loop and leaving
		/// it.
		/// </summary>
		public override string Description { get { return "()* loopback of 2350:6: ( ( lc )? '.' ws b= untyped_unrestricted_name -> ^( MEMBER_ACCESS_EXPRESSION $l_expression $b) | ( lc )? '(' ws b= argument_list ws ')' -> ^( INDEX_EXPRESSION $l_expression $b) | key_access b= untyped_unrestricted_name -> ^( DICTIONARY_ACCESS_EXPRESSION $l_expression $b) )*"; } }

		/// <summary>
		/// The body is empty, so a failed prediction gets no extra handling from this decision
		/// beyond what the base DFA does.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	/// <summary>
	/// Predicts which of three forms follows an l-expression: a type suffix with a parenthesized
	/// argument list, a bare type suffix, or the empty alternative, as the Description text lists.
	/// </summary>
	private class DFA235 : DFA {
		/// <summary>
		/// Encoded as (count, value) pairs like every table in this class. Only their unpacked
		/// forms, held in the static fields further down, are read during prediction.
		/// </summary>
		private const string DFA235_eotS =
			"\u0053\uffff";
		/// <summary>
		/// For each state, where prediction goes once the input has ended.
		/// </summary>
		private const string DFA235_eofS =
			"\u0001\u0008\u0052\uffff";
		private const string DFA235_minS =
			"\u0001\u0009\u0007\u0000\u004b\uffff";
		private const string DFA235_maxS =
			"\u0001\u01ab\u0007\u0000\u004b\uffff";
		private const string DFA235_acceptS =
			"\u0008\uffff\u0001\u0003\u0047\uffff\u0001\u0001\u0001\u0002\u0001\uffff";
		/// <summary>
		/// Marks which states need the special-state handler rather than a plain table lookup.
		/// </summary>
		private const string DFA235_specialS =
			"\u0001\uffff\u0001\u0000\u0001\u0001\u0001\u0002\u0001\u0003\u0001\u0004"+
			"\u0001\u0005\u0001\u0006\u004b\uffff}>";
		/// <summary>
		/// One encoded row per state, indexed by the same state number as the other tables.
		/// </summary>
		private static readonly string[] DFA235_transitionS = {
				"\u000a\u0008\u0004\uffff\u0006\u0008\u0009\uffff\u0016\u0008\u000f\uffff"+
				"\u0017\u0008\u000c\uffff\u000e\u0008\u0007\uffff\u0007\u0008\u0004\uffff"+
				"\u0005\u0008\u000b\uffff\u000b\u0008\u0010\uffff\u0010\u0008\u000c\uffff"+
				"\u0007\u0008\u0006\uffff\u0006\u0008\u0014\uffff\u0007\u0008\u000f\uffff"+
				"\u0009\u0008\u000b\uffff\u0004\u0008\u0001\uffff\u0005\u0008\u0011\uffff"+
				"\u0006\u0008\u0001\u0005\u0008\u0008\u0004\uffff\u0007\u0008\u0005\uffff"+
				"\u0003\u0008\u000f\uffff\u0019\u0008\u0003\uffff\u0008\u0008\u0001\u0004"+
				"\u0001\u0007\u0001\u0001\u0001\u0002\u000d\u0008\u0001\u0006\u0001\uffff"+
				"\u0001\u0008\u0001\uffff\u0001\u0003",
				"\u0001\uffff",
				"\u0001\uffff",
				"\u0001\uffff",
				"\u0001\uffff",
				"\u0001\uffff",
				"\u0001\uffff",
				"\u0001\uffff",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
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

		/// <summary>
		/// Unpacked once for the type and shared by every DFA235 instance.
		/// </summary>
		private static readonly short[] DFA235_eot = DFA.UnpackEncodedString(DFA235_eotS);
		private static readonly short[] DFA235_eof = DFA.UnpackEncodedString(DFA235_eofS);
		private static readonly char[] DFA235_min = DFA.UnpackEncodedStringToUnsignedChars(DFA235_minS);
		private static readonly char[] DFA235_max = DFA.UnpackEncodedStringToUnsignedChars(DFA235_maxS);
		private static readonly short[] DFA235_accept = DFA.UnpackEncodedString(DFA235_acceptS);
		private static readonly short[] DFA235_special = DFA.UnpackEncodedString(DFA235_specialS);
		/// <summary>
		/// Static initializers run in the order written, so this line must stay below
		/// DFA235_transitionS. Placed above it, ConvertAll would receive a null array and type
		/// initialization would fail.
		/// </summary>
		private static readonly short[][] DFA235_transition = Array.ConvertAll<string, short[]>(DFA235_transitionS, DFA.UnpackEncodedString);

		/// <summary>
		/// Wired the same way as DFA234: the instance fields point at the shared static tables.
		/// </summary>
		public DFA235(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			// Ties this instance to decision 235, the type-suffix choice described below.
			this.decisionNumber = 235;
			this.eot = DFA235_eot;
			this.eof = DFA235_eof;
			this.min = DFA235_min;
			this.max = DFA235_max;
			this.accept = DFA235_accept;
			this.special = DFA235_special;
			this.transition = DFA235_transition;
		}

		/// <summary>
		/// This string does not take part in table lookups, so editing it changes only messages,
		/// not which alternative is predicted.
		/// </summary>
		public override string Description { get { return "2354:6: ( type_suffix ws '(' ws c= argument_list ws ')' -> ^( INDEX_EXPRESSION ^( TYPED $l_expression type_suffix ) $c) | type_suffix -> ^( TYPED $l_expression type_suffix ) |)"; } }

		/// <summary>
		/// An empty hook, as in the other decisions here.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	/// <summary>
	/// Predicts whether an optional type_suffix is present. In the grammar text, the '!' keeps a
	/// matched suffix out of the built tree.
	/// </summary>
	private class DFA239 : DFA {
		private const string DFA239_eotS =
			"\u0046\uffff";
		private const string DFA239_eofS =
			"\u0001\u0008\u0045\uffff";
		private const string DFA239_minS =
			"\u0001\u0009\u0001\uffff\u0003\u0000\u0041\uffff";
		private const string DFA239_maxS =
			"\u0001\u01ab\u0001\uffff\u0003\u0000\u0041\uffff";
		private const string DFA239_acceptS =
			"\u0001\uffff\u0001\u0001\u0006\uffff\u0001\u0002\u003d\uffff";
		private const string DFA239_specialS =
			"\u0002\uffff\u0001\u0000\u0001\u0001\u0001\u0002\u0041\uffff}>";
		private static readonly string[] DFA239_transitionS = {
				"\u0002\u0008\u0001\uffff\u0002\u0008\u0001\uffff\u0003\u0008\u0005\uffff"+
				"\u0002\u0008\u000f\uffff\u0006\u0008\u0001\uffff\u0005\u0008\u0001\uffff"+
				"\u0001\u0008\u0001\uffff\u0002\u0008\u0001\uffff\u0002\u0008\u000f\uffff"+
				"\u0003\u0008\u000a\uffff\u0001\u0008\u0007\uffff\u0001\u0008\u000e\uffff"+
				"\u0001\u0008\u0001\uffff\u0001\u0008\u0003\uffff\u0002\u0008\u0001\uffff"+
				"\u0001\u0008\u0002\uffff\u0001\u0008\u0007\uffff\u0005\u0008\u0008\uffff"+
				"\u0003\u0008\u000b\uffff\u0001\u0008\u0001\uffff\u0001\u0008\u0002\uffff"+
				"\u0004\u0008\u0001\uffff\u0001\u0008\u0010\uffff\u0003\u0008\u0001\uffff"+
				"\u0005\u0008\u0001\uffff\u0001\u0008\u0001\uffff\u0001\u0008\u000f\uffff"+
				"\u0007\u0008\u0006\uffff\u0002\u0008\u0001\uffff\u0003\u0008\u0014\uffff"+
				"\u0001\u0008\u0004\uffff\u0002\u0008\u0013\uffff\u0003\u0008\u000e\uffff"+
				"\u0002\u0008\u0003\uffff\u0001\u0008\u0014\uffff\u0002\u0008\u0002\uffff"+
				"\u0002\u0008\u0001\u0001\u0001\uffff\u0001\u0008\u0001\uffff\u0001\u0008"+
				"\u0001\uffff\u0002\u0008\u0005\uffff\u0005\u0008\u0001\uffff\u0001\u0008"+
				"\u0005\uffff\u0001\u0008\u002f\uffff\u0002\u0008\u0003\uffff\u0001\u0008"+
				"\u0001\u0004\u0002\u0001\u0001\u0002\u000d\u0008\u0001\u0001\u0001\uffff"+
				"\u0001\u0008\u0001\uffff\u0001\u0003",
				"",
				"\u0001\uffff",
				"\u0001\uffff",
				"\u0001\uffff",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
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

		/// <summary>
		/// Unpacked once and shared. Like DFA235, these lines must follow the encoded constants and
		/// transition strings they read, because static initializers run in the order written.
		/// </summary>
		private static readonly short[] DFA239_eot = DFA.UnpackEncodedString(DFA239_eotS);
		private static readonly short[] DFA239_eof = DFA.UnpackEncodedString(DFA239_eofS);
		private static readonly char[] DFA239_min = DFA.UnpackEncodedStringToUnsignedChars(DFA239_minS);
		private static readonly char[] DFA239_max = DFA.UnpackEncodedStringToUnsignedChars(DFA239_maxS);
		private static readonly short[] DFA239_accept = DFA.UnpackEncodedString(DFA239_acceptS);
		private static readonly short[] DFA239_special = DFA.UnpackEncodedString(DFA239_specialS);
		private static readonly short[][] DFA239_transition = Array.ConvertAll<string, short[]>(DFA239_transitionS, DFA.UnpackEncodedString);

		public DFA239(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			// Decision 239, the optional suffix described below.
			this.decisionNumber = 239;
			this.eot = DFA239_eot;
			this.eof = DFA239_eof;
			this.min = DFA239_min;
			this.max = DFA239_max;
			this.accept = DFA239_accept;
			this.special = DFA239_special;
			this.transition = DFA239_transition;
		}

		public override string Description { get { return "2382:26: ( type_suffix !)?"; } }

		public override void Error(NoViableAltException nvae)
		{
		}
	}

	/// <summary>
	/// Predicts whether the loop over '-' ws '-' ws groups runs another time or exits.
	/// </summary>
	private class DFA241 : DFA {
		private const string DFA241_eotS =
			"\u0009\uffff";
		private const string DFA241_eofS =
			"\u0009\uffff";
		private const string DFA241_minS =
			"\u0002\u0009\u0001\uffff\u0002\u0009\u0003\u0000\u0001\uffff";
		private const string DFA241_maxS =
			"\u0002\u01a0\u0001\uffff\u0002\u01a0\u0003\u0000\u0001\uffff";
		private const string DFA241_acceptS =
			"\u0002\uffff\u0001\u0002\u0005\uffff\u0001\u0001";
		private const string DFA241_specialS =
			"\u0005\uffff\u0001\u0000\u0001\u0001\u0001\u0002\u0001\uffff}>";
		private static readonly string[] DFA241_transitionS = {
				"\u0002\u0002\u0001\uffff\u0001\u0002\u0002\uffff\u0002\u0002\u0006\uffff"+
				"\u0002\u0002\u000f\uffff\u0006\u0002\u0001\uffff\u0005\u0002\u0001\uffff"+
				"\u0001\u0002\u0001\uffff\u0002\u0002\u0001\uffff\u0002\u0002\u000f\uffff"+
				"\u0003\u0002\u000a\uffff\u0001\u0002\u0007\uffff\u0001\u0002\u0010\uffff"+
				"\u0001\u0002\u0006\uffff\u0001\u0002\u0002\uffff\u0001\u0002\u0007\uffff"+
				"\u0003\u0002\u0001\uffff\u0001\u0002\u0008\uffff\u0001\u0002\u000d\uffff"+
				"\u0001\u0002\u0004\uffff\u0004\u0002\u0012\uffff\u0003\u0002\u0001\uffff"+
				"\u0001\u0002\u0003\uffff\u0001\u0002\u0003\uffff\u0001\u0002\u000f\uffff"+
				"\u0005\u0002\u0001\uffff\u0001\u0002\u0006\uffff\u0002\u0002\u0001\uffff"+
				"\u0003\u0002\u0014\uffff\u0001\u0002\u0005\uffff\u0001\u0002\u0013\uffff"+
				"\u0003\u0002\u000e\uffff\u0002\u0002\u0003\uffff\u0001\u0002\u0014\uffff"+
				"\u0002\u0002\u0002\uffff\u0001\u0002\u0005\uffff\u0001\u0002\u0001\uffff"+
				"\u0002\u0002\u0006\uffff\u0001\u0002\u0002\uffff\u0001\u0002\u0001\uffff"+
				"\u0001\u0002\u0005\uffff\u0001\u0002\u0030\uffff\u0001\u0002\u0004\uffff"+
				"\u0001\u0002\u0003\uffff\u0001\u0002\u0004\uffff\u0001\u0001\u0001\u0002",
				"\u0002\u0002\u0001\uffff\u0001\u0002\u0002\uffff\u0002\u0002\u0006\uffff"+
				"\u0002\u0002\u000f\uffff\u0006\u0002\u0001\uffff\u0005\u0002\u0001\uffff"+
				"\u0001\u0002\u0001\uffff\u0002\u0002\u0001\uffff\u0002\u0002\u000f\uffff"+
				"\u0003\u0002\u000a\uffff\u0001\u0002\u0007\uffff\u0001\u0002\u0010\uffff"+
				"\u0001\u0002\u0006\uffff\u0001\u0002\u0002\uffff\u0001\u0002\u0007\uffff"+
				"\u0003\u0002\u0001\uffff\u0001\u0002\u0008\uffff\u0001\u0002\u000d\uffff"+
				"\u0001\u0002\u0004\uffff\u0004\u0002\u0012\uffff\u0003\u0002\u0001\uffff"+
				"\u0001\u0002\u0001\uffff\u0001\u0004\u0001\uffff\u0001\u0002\u0003\uffff"+
				"\u0001\u0002\u000f\uffff\u0005\u0002\u0001\uffff\u0001\u0002\u0006\uffff"+
				"\u0002\u0002\u0001\uffff\u0003\u0002\u0014\uffff\u0001\u0002\u0005\uffff"+
				"\u0001\u0002\u0013\uffff\u0003\u0002\u000e\uffff\u0002\u0002\u0003\uffff"+
				"\u0001\u0002\u0014\uffff\u0002\u0002\u0002\uffff\u0001\u0002\u0005\uffff"+
				"\u0001\u0002\u0001\uffff\u0002\u0002\u0006\uffff\u0001\u0002\u0002\uffff"+
				"\u0001\u0002\u0001\uffff\u0001\u0002\u0005\uffff\u0001\u0002\u002f\uffff"+
				"\u0001\u0003\u0001\u0002\u0004\uffff\u0001\u0002\u0003\uffff\u0001\u0002"+
				"\u0004\uffff\u0001\u0005\u0001\u0002",
				"",
				"\u0002\u0002\u0001\uffff\u0001\u0002\u0002\uffff\u0002\u0002\u0006\uffff"+
				"\u0002\u0002\u000f\uffff\u0006\u0002\u0001\uffff\u0005\u0002\u0001\uffff"+
				"\u0001\u0002\u0001\uffff\u0002\u0002\u0001\uffff\u0002\u0002\u000f\uffff"+
				"\u0003\u0002\u000a\uffff\u0001\u0002\u0007\uffff\u0001\u0002\u0010\uffff"+
				"\u0001\u0002\u0006\uffff\u0001\u0002\u0002\uffff\u0001\u0002\u0007\uffff"+
				"\u0003\u0002\u0001\uffff\u0001\u0002\u0008\uffff\u0001\u0002\u000d\uffff"+
				"\u0001\u0002\u0004\uffff\u0004\u0002\u0012\uffff\u0003\u0002\u0001\uffff"+
				"\u0001\u0002\u0001\uffff\u0001\u0004\u0001\uffff\u0001\u0002\u0003\uffff"+
				"\u0001\u0002\u000f\uffff\u0005\u0002\u0001\uffff\u0001\u0002\u0006\uffff"+
				"\u0002\u0002\u0001\uffff\u0003\u0002\u0014\uffff\u0001\u0002\u0005\uffff"+
				"\u0001\u0002\u0013\uffff\u0003\u0002\u000e\uffff\u0002\u0002\u0003\uffff"+
				"\u0001\u0002\u0014\uffff\u0002\u0002\u0002\uffff\u0001\u0002\u0005\uffff"+
				"\u0001\u0002\u0001\uffff\u0002\u0002\u0006\uffff\u0001\u0002\u0002\uffff"+
				"\u0001\u0002\u0001\uffff\u0001\u0002\u0005\uffff\u0001\u0002\u002f\uffff"+
				"\u0001\u0003\u0001\u0002\u0004\uffff\u0001\u0002\u0003\uffff\u0001\u0002"+
				"\u0004\uffff\u0001\u0006\u0001\u0002",
				"\u0002\u0002\u0001\uffff\u0001\u0002\u0002\uffff\u0002\u0002\u0006\uffff"+
				"\u0002\u0002\u000f\uffff\u0006\u0002\u0001\uffff\u0005\u0002\u0001\uffff"+
				"\u0001\u0002\u0001\uffff\u0002\u0002\u0001\uffff\u0002\u0002\u000f\uffff"+
				"\u0003\u0002\u000a\uffff\u0001\u0002\u0007\uffff\u0001\u0002\u0010\uffff"+
				"\u0001\u0002\u0006\uffff\u0001\u0002\u0002\uffff\u0001\u0002\u0007\uffff"+
				"\u0003\u0002\u0001\uffff\u0001\u0002\u0008\uffff\u0001\u0002\u000d\uffff"+
				"\u0001\u0002\u0004\uffff\u0004\u0002\u0012\uffff\u0003\u0002\u0001\uffff"+
				"\u0001\u0002\u0001\uffff\u0001\u0004\u0001\uffff\u0001\u0002\u0003\uffff"+
				"\u0001\u0002\u000f\uffff\u0005\u0002\u0001\uffff\u0001\u0002\u0006\uffff"+
				"\u0002\u0002\u0001\uffff\u0003\u0002\u0014\uffff\u0001\u0002\u0005\uffff"+
				"\u0001\u0002\u0013\uffff\u0003\u0002\u000e\uffff\u0002\u0002\u0003\uffff"+
				"\u0001\u0002\u0014\uffff\u0002\u0002\u0002\uffff\u0001\u0002\u0005\uffff"+
				"\u0001\u0002\u0001\uffff\u0002\u0002\u0006\uffff\u0001\u0002\u0002\uffff"+
				"\u0001\u0002\u0001\uffff\u0001\u0002\u0005\uffff\u0001\u0002\u002f\uffff"+
				"\u0001\u0003\u0001\u0002\u0004\uffff\u0001\u0002\u0003\uffff\u0001\u0002"+
				"\u0004\uffff\u0001\u0007\u0001\u0002",
				"\u0001\uffff",
				"\u0001\uffff",
				"\u0001\uffff",
				""
			};

		private static readonly short[] DFA241_eot = DFA.UnpackEncodedString(DFA241_eotS);
		private static readonly short[] DFA241_eof = DFA.UnpackEncodedString(DFA241_eofS);
		private static readonly char[] DFA241_min = DFA.UnpackEncodedStringToUnsignedChars(DFA241_minS);
		private static readonly char[] DFA241_max = DFA.UnpackEncodedStringToUnsignedChars(DFA241_maxS);
		private static readonly short[] DFA241_accept = DFA.UnpackEncodedString(DFA241_acceptS);
		private static readonly short[] DFA241_special = DFA.UnpackEncodedString(DFA241_specialS);
		/// <summary>
		/// Follows the same initialization-order rule as the other decision classes: this line
		/// reads DFA241_transitionS, so it must come after it.
		/// </summary>
		private static readonly short[][] DFA241_transition = Array.ConvertAll<string, short[]>(DFA241_transitionS, DFA.UnpackEncodedString);

		public DFA241(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			// Decision 241, the loop described below.
			this.decisionNumber = 241;
			this.eot = DFA241_eot;
			this.eof = DFA241_eof;
			this.min = DFA241_min;
			this.max = DFA241_max;
			this.accept = DFA241_accept;
			this.special = DFA241_special;
			this.transition = DFA241_transition;
		}

		/// <summary>
		/// Describes the decision for messages only; the tables, not this text, drive prediction.
		/// </summary>
		public override string Description { get { return "()* loopback of 2416:14: ( '-' ws '-' ws )*"; } }

		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private partial class DFA242 : DFA {
		/// <summary>
		/// Encoded tables for decision 242. As constants they are fixed at compile time and need no
		/// place in the initialization order, unlike the readonly arrays below.
		/// </summary>
		private const string DFA242_eotS =
			"\u0009\uffff";
		private const string DFA242_eofS =
			"\u0009\uffff";
		private const string DFA242_minS =
			"\u0001\u0009\u0001\uffff\u0003\u0009\u0003\u0000\u0001\uffff";
		private const string DFA242_maxS =
			"\u0001\u01a0\u0001\uffff\u0003\u01a0\u0003\u0000\u0001\uffff";
		/// <summary>
		/// The alternative each accepting state predicts, returned as the choice for decision 242.
		/// </summary>
		private const string DFA242_acceptS =
			"\u0001\uffff\u0001\u0002\u0006\uffff\u0001\u0001";
		private const string DFA242_specialS =
			"\u0005\uffff\u0001\u0000\u0001\u0001\u0001\u0002\u0001\uffff}>";
		/// <summary>
		/// Readonly with no initializer, so in C# only a static constructor of DFA242 can assign
		/// it. That assignment must happen before DFA242_transition is unpacked from it.
		/// </summary>
		private static readonly string[] DFA242_transitionS;

		/// <summary>
		/// These stay null until a static constructor of DFA242 assigns them. No DFA242 instance
		/// can exist before that constructor runs.
		/// </summary>
		private static readonly short[] DFA242_eot;
		private static readonly short[] DFA242_eof;
		private static readonly char[] DFA242_min;
		private static readonly char[] DFA242_max;
		private static readonly short[] DFA242_accept;
		private static readonly short[] DFA242_special;
		private static readonly short[][] DFA242_transition;
	}
	#endregion DFA
}
