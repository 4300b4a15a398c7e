/*
 * Prediction tables for three decisions in the expression and argument rules. DFA265 and DFA266
 * decide, at each turn of the Eqv_ and Imp_ operator loops, whether to read another ws, operator,
 * ws, operand round or to leave the loop. DFA269 decides whether the optional
 * positional_or_named_argument_list is present. Each class keeps its tables as compact encoded
 * strings and unpacks them once, in a static constructor or in static field initializers. Its
 * instance constructor then points the base DFA fields at those shared arrays, and the parser
 * calls Predict on the instance to get an alternative number. DFA271 declares its encoded strings
 * and table fields in the same layout.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;

public partial class VBAParser : Parser {
	#region DFA
	private partial class DFA265 : DFA
	{
		/// <summary>
		/// This runs after the static constructor has filled the tables, because C# runs a static
		/// constructor before the first instance is made. Each assignment gives the base DFA a
		/// reference to the shared static arrays, so every instance of this class reads the same
		/// tables.
		/// </summary>
		public DFA265(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			// decisionNumber identifies this decision to the runtime, which passes it into the
			// NoViableAltException that prediction raises.
			this.decisionNumber = VBAParser.PROCEDURAL_MODULE;
			this.eot = DFA265_eot;
			this.eof = DFA265_eof;
			this.min = DFA265_min;
			this.max = DFA265_max;
			this.accept = DFA265_accept;
			this.special = DFA265_special;
			this.transition = DFA265_transition;
		}

		/// <summary>
		/// This is the grammar text of the loop this DFA decides, and the runtime puts it in the
		/// exception message when prediction fails. Each extra round nests the tree built so far as
		/// the left child of a new Eqv_ node, so "a Eqv b Eqv c" becomes Eqv_(Eqv_(a, b), c).
		/// </summary>
		public override string Description { get { return "()* loopback of 2597:3: ( ws Eqv_ ws b= xor_term -> ^( Eqv_ $eqv_term $b) )*"; } }

		/// <summary>
		/// Left empty, so this DFA adds no handling of its own before the base class raises the
		/// exception for a token it cannot predict from.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}

		/// <summary>
		/// The transition strings are built here, before any table is unpacked, because the
		/// unpacking loop below takes its row count from them. There is one string per state. An
		/// empty string unpacks to an empty row, which leaves that state with no transitions out.
		/// </summary>
		static DFA265() {
			DFA265_transitionS = new string[] {
				"\u0002\u0003\u0001\uffff\u0001\u0003\u0002\uffff\u0003\u0003\u0005\uffff"+
				"\u0002\u0003\u000f\uffff\u0006\u0003\u0001\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0002\u0003\u000f\uffff"+
				"\u0003\u0003\u000a\uffff\u0001\u0003\u0007\uffff\u0001\u0003\u000e\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0003\uffff\u0001\u0003\u0001\u0004"+
				"\u0001\uffff\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff\u0005\u0003"+
				"\u0008\uffff\u0003\u0003\u000b\uffff\u0001\u0003\u0001\uffff\u0001\u0003"+
				"\u0002\uffff\u0004\u0003\u0012\uffff\u0003\u0003\u0001\uffff\u0001\u0003"+
				"\u0001\uffff\u0001\u0002\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0003\u000f\uffff\u0005\u0003\u0001\uffff\u0001\u0003\u0006\uffff"+
				"\u0002\u0003\u0001\uffff\u0003\u0003\u0014\uffff\u0001\u0003\u0005\uffff"+
				"\u0001\u0003\u0013\uffff\u0003\u0003\u000e\uffff\u0002\u0003\u0003\uffff"+
				"\u0001\u0003\u0014\uffff\u0002\u0003\u0002\uffff\u0002\u0003\u0002\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0001\uffff\u0002\u0003\u0005\uffff"+
				"\u0005\u0003\u0001\uffff\u0001\u0003\u0005\uffff\u0001\u0003\u002f\uffff"+
				"\u0001\u0001\u0001\u0003\u0004\uffff\u0001\u0003\u0003\uffff\u0002\u0003"+
				"\u0002\uffff\u0003\u0003\u0001\uffff\u0002\u0003",
				"\u0002\u0003\u0001\uffff\u0001\u0003\u0002\uffff\u0003\u0003\u0005\uffff"+
				"\u0002\u0003\u000f\uffff\u0006\u0003\u0001\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0002\u0003\u000f\uffff"+
				"\u0003\u0003\u000a\uffff\u0001\u0003\u0007\uffff\u0001\u0003\u000e\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0003\uffff\u0001\u0003\u0001\u0004"+
				"\u0001\uffff\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff\u0005\u0003"+
				"\u0008\uffff\u0003\u0003\u000b\uffff\u0001\u0003\u0001\uffff\u0001\u0003"+
				"\u0002\uffff\u0004\u0003\u0012\uffff\u0003\u0003\u0001\uffff\u0001\u0003"+
				"\u0001\uffff\u0001\u0002\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0003\u000f\uffff\u0005\u0003\u0001\uffff\u0001\u0003\u0006\uffff"+
				"\u0002\u0003\u0001\uffff\u0003\u0003\u0014\uffff\u0001\u0003\u0005\uffff"+
				"\u0001\u0003\u0013\uffff\u0003\u0003\u000e\uffff\u0002\u0003\u0003\uffff"+
				"\u0001\u0003\u0014\uffff\u0002\u0003\u0002\uffff\u0002\u0003\u0002\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0001\uffff\u0002\u0003\u0005\uffff"+
				"\u0005\u0003\u0001\uffff\u0001\u0003\u0005\uffff\u0001\u0003\u002f\uffff"+
				"\u0001\u0001\u0001\u0003\u0004\uffff\u0001\u0003\u0003\uffff\u0002\u0003"+
				"\u0002\uffff\u0003\u0003\u0001\uffff\u0002\u0003",
				"\u0002\u0003\u0001\uffff\u0001\u0003\u0002\uffff\u0003\u0003\u0005\uffff"+
				"\u0002\u0003\u000f\uffff\u0006\u0003\u0001\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0002\u0003\u000f\uffff"+
				"\u0003\u0003\u000a\uffff\u0001\u0003\u0007\uffff\u0001\u0003\u000e\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0003\uffff\u0001\u0003\u0001\u0004"+
				"\u0001\uffff\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff\u0005\u0003"+
				"\u0008\uffff\u0003\u0003\u000b\uffff\u0001\u0003\u0001\uffff\u0001\u0003"+
				"\u0002\uffff\u0004\u0003\u0012\uffff\u0003\u0003\u0001\uffff\u0001\u0003"+
				"\u0001\uffff\u0001\u0002\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0003\u000f\uffff\u0005\u0003\u0001\uffff\u0001\u0003\u0006\uffff"+
				"\u0002\u0003\u0001\uffff\u0003\u0003\u0014\uffff\u0001\u0003\u0005\uffff"+
				"\u0001\u0003\u0013\uffff\u0003\u0003\u000e\uffff\u0002\u0003\u0003\uffff"+
				"\u0001\u0003\u0014\uffff\u0002\u0003\u0002\uffff\u0002\u0003\u0002\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0001\uffff\u0002\u0003\u0005\uffff"+
				"\u0005\u0003\u0001\uffff\u0001\u0003\u0005\uffff\u0001\u0003\u002f\uffff"+
				"\u0001\u0001\u0001\u0003\u0004\uffff\u0001\u0003\u0003\uffff\u0002\u0003"+
				"\u0002\uffff\u0003\u0003\u0001\uffff\u0002\u0003",
				"",
				""
			};
			// Each encoded string is a run of (count, value) character pairs, so a pair of 3 and 7
			// would expand to three entries of 7. min and max are unpacked as chars and give, per
			// state, the lowest and highest token type that state has a transition for.
			DFA265_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA265_eotS);
			DFA265_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA265_eofS);
			DFA265_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA265_minS);
			DFA265_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA265_maxS);
			DFA265_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA265_acceptS);
			DFA265_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA265_specialS);
			// numStates comes from the transition strings, so every per-state table must encode
			// the same number of states.
			int numStates = DFA265_transitionS.Length;
			DFA265_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ ) {
				// Row i holds the next state for state i, indexed by token type minus min[i]. A
				// token outside min[i]..max[i], or an entry of -1, means that state has no
				// transition on that token.
				DFA265_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA265_transitionS[i]);
			}
		}
	}

	/// <summary>
	/// This class has the same structure as DFA265 but serves the Imp_ loop, and its tables are
	/// unpacked by static field initializers instead of in the static constructor.
	/// </summary>
	private class DFA266 : DFA
	{
		public DFA266(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = VBAParser.PROCEDURE_PARAMETERS;
			this.eot = DFA266_eot;
			this.eof = DFA266_eof;
			this.min = DFA266_min;
			this.max = DFA266_max;
			this.accept = DFA266_accept;
			this.special = DFA266_special;
			this.transition = DFA266_transition;
		}

		/// <summary>
		/// Imp_ operands are eqv_term results, so Eqv_ groups more tightly than Imp_. "a Imp b Imp
		/// c" nests as Imp_(Imp_(a, b), c), and each of those operands may itself be an Eqv_ tree.
		/// </summary>
		public override string Description { get { return "()* loopback of 2605:3: ( ws Imp_ ws b= eqv_term -> ^( Imp_ $imp_term $b) )*"; } }

		public override void Error(NoViableAltException nvae)
		{
		}

		/// <summary>
		/// There is one entry per state. accept holds the alternative a state predicts, or -1 for a
		/// state that keeps reading tokens. eof gives the state to move to when input ends, and
		/// special marks states that need extra code run during prediction.
		/// </summary>
		private const string DFA266_eotS = "\u0005\uffff";
		private const string DFA266_eofS = "\u0001\u0003\u0004\uffff";
		private const string DFA266_minS = "\u0003\u0009\u0002\uffff";
		private const string DFA266_maxS = "\u0003\u01a3\u0002\uffff";
		private const string DFA266_acceptS = "\u0003\uffff\u0001\u0002\u0001\u0001";
		private const string DFA266_specialS = "\u0005\uffff}>";
		private static readonly string[] DFA266_transitionS = {
				"\u0002\u0003\u0001\uffff\u0001\u0003\u0002\uffff\u0003\u0003\u0005\uffff"+
				"\u0002\u0003\u000f\uffff\u0006\u0003\u0001\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0002\u0003\u000f\uffff"+
				"\u0003\u0003\u000a\uffff\u0001\u0003\u0007\uffff\u0001\u0003\u000e\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0003\uffff\u0001\u0003\u0002\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff\u0005\u0003\u0008\uffff"+
				"\u0003\u0003\u000b\uffff\u0001\u0003\u0001\uffff\u0001\u0004\u0002\uffff"+
				"\u0004\u0003\u0012\uffff\u0003\u0003\u0001\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0002\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0003"+
				"\u000f\uffff\u0005\u0003\u0001\uffff\u0001\u0003\u0006\uffff\u0002\u0003"+
				"\u0001\uffff\u0003\u0003\u0014\uffff\u0001\u0003\u0005\uffff\u0001\u0003"+
				"\u0013\uffff\u0003\u0003\u000e\uffff\u0002\u0003\u0003\uffff\u0001\u0003"+
				"\u0014\uffff\u0002\u0003\u0002\uffff\u0002\u0003\u0002\uffff\u0001\u0003"+
				"\u0001\uffff\u0001\u0003\u0001\uffff\u0002\u0003\u0005\uffff\u0005\u0003"+
				"\u0001\uffff\u0001\u0003\u0005\uffff\u0001\u0003\u002f\uffff\u0001\u0001"+
				"\u0001\u0003\u0004\uffff\u0001\u0003\u0003\uffff\u0002\u0003\u0002\uffff"+
				"\u0003\u0003\u0001\uffff\u0002\u0003",
				"\u0002\u0003\u0001\uffff\u0001\u0003\u0002\uffff\u0003\u0003\u0005\uffff"+
				"\u0002\u0003\u000f\uffff\u0006\u0003\u0001\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0002\u0003\u000f\uffff"+
				"\u0003\u0003\u000a\uffff\u0001\u0003\u0007\uffff\u0001\u0003\u000e\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0003\uffff\u0001\u0003\u0002\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff\u0005\u0003\u0008\uffff"+
				"\u0003\u0003\u000b\uffff\u0001\u0003\u0001\uffff\u0001\u0004\u0002\uffff"+
				"\u0004\u0003\u0012\uffff\u0003\u0003\u0001\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0002\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0003"+
				"\u000f\uffff\u0005\u0003\u0001\uffff\u0001\u0003\u0006\uffff\u0002\u0003"+
				"\u0001\uffff\u0003\u0003\u0014\uffff\u0001\u0003\u0005\uffff\u0001\u0003"+
				"\u0013\uffff\u0003\u0003\u000e\uffff\u0002\u0003\u0003\uffff\u0001\u0003"+
				"\u0014\uffff\u0002\u0003\u0002\uffff\u0002\u0003\u0002\uffff\u0001\u0003"+
				"\u0001\uffff\u0001\u0003\u0001\uffff\u0002\u0003\u0005\uffff\u0005\u0003"+
				"\u0001\uffff\u0001\u0003\u0005\uffff\u0001\u0003\u002f\uffff\u0001\u0001"+
				"\u0001\u0003\u0004\uffff\u0001\u0003\u0003\uffff\u0002\u0003\u0002\uffff"+
				"\u0003\u0003\u0001\uffff\u0002\u0003",
				"\u0002\u0003\u0001\uffff\u0001\u0003\u0002\uffff\u0003\u0003\u0005\uffff"+
				"\u0002\u0003\u000f\uffff\u0006\u0003\u0001\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0002\u0003\u000f\uffff"+
				"\u0003\u0003\u000a\uffff\u0001\u0003\u0007\uffff\u0001\u0003\u000e\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0003\uffff\u0001\u0003\u0002\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff\u0005\u0003\u0008\uffff"+
				"\u0003\u0003\u000b\uffff\u0001\u0003\u0001\uffff\u0001\u0004\u0002\uffff"+
				"\u0004\u0003\u0012\uffff\u0003\u0003\u0001\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0002\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0003"+
				"\u000f\uffff\u0005\u0003\u0001\uffff\u0001\u0003\u0006\uffff\u0002\u0003"+
				"\u0001\uffff\u0003\u0003\u0014\uffff\u0001\u0003\u0005\uffff\u0001\u0003"+
				"\u0013\uffff\u0003\u0003\u000e\uffff\u0002\u0003\u0003\uffff\u0001\u0003"+
				"\u0014\uffff\u0002\u0003\u0002\uffff\u0002\u0003\u0002\uffff\u0001\u0003"+
				"\u0001\uffff\u0001\u0003\u0001\uffff\u0002\u0003\u0005\uffff\u0005\u0003"+
				"\u0001\uffff\u0001\u0003\u0005\uffff\u0001\u0003\u002f\uffff\u0001\u0001"+
				"\u0001\u0003\u0004\uffff\u0001\u0003\u0003\uffff\u0002\u0003\u0002\uffff"+
				"\u0003\u0003\u0001\uffff\u0002\u0003",
				"",
				""
			};

		/// <summary>
		/// Static initializers run in textual order. The encoded strings are compile-time constants
		/// and DFA266_transitionS is declared above, so all of them are ready when these lines run.
		/// </summary>
		private static readonly short[] DFA266_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA266_eotS);
		private static readonly short[] DFA266_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA266_eofS);
		private static readonly char[] DFA266_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA266_minS);
		private static readonly char[] DFA266_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA266_maxS);
		private static readonly short[] DFA266_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA266_acceptS);
		private static readonly short[] DFA266_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA266_specialS);
		/// <summary>
		/// This field has no initializer because the static constructor below fills it one row at a
		/// time.
		/// </summary>
		private static readonly short[][] DFA266_transition;

		/// <summary>
		/// This body runs after every field initializer above, so DFA266_transitionS is already set
		/// when the loop reads its length.
		/// </summary>
		static DFA266() {
			int numStates = DFA266_transitionS.Length;
			DFA266_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ ) {
				DFA266_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA266_transitionS[i]);
			}
		}
	}

	/// <summary>
	/// This DFA predicts whether an optional positional_or_named_argument_list comes next, so the
	/// parser can parse the list or skip it.
	/// </summary>
	private class DFA269 : DFA
	{
		public DFA269(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = VBAParser.PROPERTY_LET;
			this.eot = DFA269_eot;
			this.eof = DFA269_eof;
			this.min = DFA269_min;
			this.max = DFA269_max;
			this.accept = DFA269_accept;
			this.special = DFA269_special;
			this.transition = DFA269_transition;
		}

		/// <summary>
		/// Skipping the optional list consumes nothing and leaves the upcoming tokens to whatever
		/// follows in the calling rule.
		/// </summary>
		public override string Description { get { return "2652:7: ( positional_or_named_argument_list )?"; } }

		public override void Error(NoViableAltException nvae)
		{
		}

		private const string DFA269_eotS = "\u0005\uffff";
		private const string DFA269_eofS = "\u0005\uffff";
		private const string DFA269_minS = "\u0001\u0009\u0001\uffff\u0002\u00bf\u0001\uffff";
		private const string DFA269_maxS = "\u0001\u01a0\u0001\uffff\u0002\u019e\u0001\uffff";
		private const string DFA269_acceptS = "\u0001\uffff\u0001\u0001\u0002\uffff\u0001\u0002";
		private const string DFA269_specialS = "\u0005\uffff}>";
		private static readonly string[] DFA269_transitionS = {
				"\u000a\u0001\u0004\uffff\u0006\u0001\u0009\uffff\u0016\u0001\u000f\uffff"+
				"\u0017\u0001\u000c\uffff\u0007\u0001\u0001\uffff\u0006\u0001\u0007\uffff"+
				"\u0007\u0001\u0004\uffff\u0005\u0001\u000b\uffff\u000b\u0001\u0010\uffff"+
				"\u0006\u0001\u0001\u0003\u0001\uffff\u0008\u0001\u000c\uffff\u0007\u0001"+
				"\u0006\uffff\u0006\u0001\u0014\uffff\u0007\u0001\u000f\uffff\u0009\u0001"+
				"\u000b\uffff\u0004\u0001\u0001\uffff\u0005\u0001\u0011\uffff\u0006\u0001"+
				"\u0001\uffff\u0008\u0001\u0004\uffff\u0007\u0001\u0005\uffff\u0003\u0001"+
				"\u000f\uffff\u0019\u0001\u0003\uffff\u0002\u0001\u0001\u0002\u0006\u0001"+
				"\u0003\uffff\u0001\u0001\u0001\u0004\u0002\uffff\u0003\u0001",
				"",
				"\u0001\u0003\u00d0\uffff\u0001\u0002\u000a\uffff\u0001\u0004\u0002\uffff"+
				"\u0001\u0001",
				"\u0001\u0003\u00d0\uffff\u0001\u0002\u000a\uffff\u0001\u0004\u0002\uffff"+
				"\u0001\u0001",
				""
			};

		/// <summary>
		/// These are unpacked in textual order from the constant strings above, the same way as for
		/// DFA266.
		/// </summary>
		private static readonly short[] DFA269_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA269_eotS);
		private static readonly short[] DFA269_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA269_eofS);
		private static readonly char[] DFA269_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA269_minS);
		private static readonly char[] DFA269_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA269_maxS);
		private static readonly short[] DFA269_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA269_acceptS);
		private static readonly short[] DFA269_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA269_specialS);
		private static readonly short[][] DFA269_transition;

		/// <summary>
		/// The jagged transition table is filled here because each row needs its own unpack call.
		/// An empty string gives an empty row for a state with no transitions out.
		/// </summary>
		static DFA269() {
			int numStates = DFA269_transitionS.Length;
			DFA269_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ ) {
				DFA269_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA269_transitionS[i]);
			}
		}
	}

	private partial class DFA271 : DFA
	{
		/// <summary>
		/// Only the encoded forms are constants. The fields below have the types of their unpacked
		/// forms: short arrays for per-state values, char arrays for the min and max token types,
		/// and a jagged short array with one row per state.
		/// </summary>
		private const string DFA271_eotS = "\u003c\uffff";
		private const string DFA271_eofS = "\u0007\uffff\u000f\u0004\u0001\uffff\u0002\u0004\u000c\uffff\u0001\u0004"+
			"\u0003\uffff\u0008\u0004\u000b\uffff";
		private const string DFA271_minS = "\u0004\u0009\u0001\uffff\u0002\u0009\u000f\u000d\u0001\uffff\u0002\u000d"+
			"\u000a\u0009\u0002\u000d\u0001\u0009\u0003\u000d\u0001\u0009\u0001\u000d"+
			"\u0002\u0009\u0003\u000d\u0001\u0009\u0007\u000d\u0004\u0009";
		private const string DFA271_maxS = "\u0001\u01a0\u0003\u01a2\u0001\uffff\u0001\u01a2\u0001\u01a8\u000f\u01ab"+
			"\u0001\uffff\u0002\u01ab\u0008\u01a2\u0002\u01a8\u0002\u01ab\u0001\u01a5"+
			"\u000a\u01ab\u0001\u01a5\u000b\u01ab";
		private const string DFA271_acceptS = "\u0004\uffff\u0001\u0001\u0011\uffff\u0001\u0002\u0025\uffff";
		private const string DFA271_specialS = "\u003c\uffff}>";
		private static readonly string[] DFA271_transitionS;

		private static readonly short[] DFA271_eot;
		private static readonly short[] DFA271_eof;
		private static readonly char[] DFA271_min;
		private static readonly char[] DFA271_max;
		private static readonly short[] DFA271_accept;
		private static readonly short[] DFA271_special;
		private static readonly short[][] DFA271_transition;
	}

	#endregion DFA

}
