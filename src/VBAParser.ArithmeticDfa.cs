/*
 * Holds the prediction tables the VBA parser uses to decide, at each turn of several
 * arithmetic-expression loops, whether to take another operator and operand or to stop. The
 * Description texts name a repeated dash pair, the additive '+'/'-' loop and the multiplicative
 * '*'/'/' loop. Each nested DFA class keeps its tables as packed strings and unpacks them once, in
 * a static constructor, into static readonly arrays. Each instance's constructor then points the
 * ANTLR DFA base fields at those shared arrays, and the runtime walks them over the parser's token
 * stream. States flagged as special go to a handler where one is supplied, and the decision number
 * stored by each constructor is what error reports carry.
 */
using System.Security.Cryptography;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using System.CodeDom.Compiler;
using System.Windows.Forms;


using Antlr.Runtime.Tree;

public partial class VBAParser : Parser
{
	private partial class DFA245 : DFA
	{
		/// <summary>
		/// Runs once per type, before the first DFA245 is built or its statics are touched, so the
		/// unpacking cost is paid once and every instance sees finished arrays.
		/// </summary>
		static DFA245()
		{
			// One packed row per state, indexed by state number. Transition targets inside the
			// rows refer to these positions, so inserting, removing or reordering a row would
			// redirect every edge that points past it.
			DFA245_transitionS = new string[]
				{
				"\u0002\u0001\u0001\uffff\u0001\u0001\u0002\uffff\u0002\u0001\u0006\uffff"+
				"\u0002\u0001\u000f\uffff\u0006\u0001\u0001\uffff\u0005\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0002\u0001\u0001\uffff\u0002\u0001\u000f\uffff"+
				"\u0003\u0001\u000a\uffff\u0001\u0001\u0007\uffff\u0001\u0001\u0010\uffff"+
				"\u0001\u0001\u0006\uffff\u0001\u0001\u0002\uffff\u0001\u0001\u0007\uffff"+
				"\u0003\u0001\u0001\uffff\u0001\u0001\u0008\uffff\u0001\u0001\u000d\uffff"+
				"\u0001\u0001\u0004\uffff\u0004\u0001\u0012\uffff\u0003\u0001\u0001\uffff"+
				"\u0001\u0001\u0003\uffff\u0001\u0001\u0003\uffff\u0001\u0001\u000f\uffff"+
				"\u0005\u0001\u0001\uffff\u0001\u0001\u0006\uffff\u0002\u0001\u0001\uffff"+
				"\u0003\u0001\u0014\uffff\u0001\u0001\u0005\uffff\u0001\u0001\u0013\uffff"+
				"\u0003\u0001\u000e\uffff\u0002\u0001\u0003\uffff\u0001\u0001\u0014\uffff"+
				"\u0002\u0001\u0002\uffff\u0001\u0001\u0005\uffff\u0001\u0001\u0001\uffff"+
				"\u0002\u0001\u0006\uffff\u0001\u0001\u0002\uffff\u0001\u0001\u0001\uffff"+
				"\u0001\u0001\u0005\uffff\u0001\u0001\u0030\uffff\u0001\u0001\u0004\uffff"+
				"\u0001\u0001\u0003\uffff\u0001\u0001\u0004\uffff\u0001\u0002\u0001\u0001",
				"",
				"\u0002\u0001\u0001\uffff\u0001\u0001\u0002\uffff\u0002\u0001\u0006\uffff"+
				"\u0002\u0001\u000f\uffff\u0006\u0001\u0001\uffff\u0005\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0002\u0001\u0001\uffff\u0002\u0001\u000f\uffff"+
				"\u0003\u0001\u000a\uffff\u0001\u0001\u0007\uffff\u0001\u0001\u0010\uffff"+
				"\u0001\u0001\u0006\uffff\u0001\u0001\u0002\uffff\u0001\u0001\u0007\uffff"+
				"\u0003\u0001\u0001\uffff\u0001\u0001\u0008\uffff\u0001\u0001\u000d\uffff"+
				"\u0001\u0001\u0004\uffff\u0004\u0001\u0012\uffff\u0003\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0004\u0001\uffff\u0001\u0001\u0003\uffff"+
				"\u0001\u0001\u000f\uffff\u0005\u0001\u0001\uffff\u0001\u0001\u0006\uffff"+
				"\u0002\u0001\u0001\uffff\u0003\u0001\u0014\uffff\u0001\u0001\u0005\uffff"+
				"\u0001\u0001\u0013\uffff\u0003\u0001\u000e\uffff\u0002\u0001\u0003\uffff"+
				"\u0001\u0001\u0014\uffff\u0002\u0001\u0002\uffff\u0001\u0001\u0005\uffff"+
				"\u0001\u0001\u0001\uffff\u0002\u0001\u0006\uffff\u0001\u0001\u0002\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0005\uffff\u0001\u0001\u002f\uffff"+
				"\u0001\u0003\u0001\u0001\u0004\uffff\u0001\u0001\u0003\uffff\u0001\u0001"+
				"\u0004\uffff\u0001\u0005\u0001\u0001",
				"\u0002\u0001\u0001\uffff\u0001\u0001\u0002\uffff\u0002\u0001\u0006\uffff"+
				"\u0002\u0001\u000f\uffff\u0006\u0001\u0001\uffff\u0005\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0002\u0001\u0001\uffff\u0002\u0001\u000f\uffff"+
				"\u0003\u0001\u000a\uffff\u0001\u0001\u0007\uffff\u0001\u0001\u0010\uffff"+
				"\u0001\u0001\u0006\uffff\u0001\u0001\u0002\uffff\u0001\u0001\u0007\uffff"+
				"\u0003\u0001\u0001\uffff\u0001\u0001\u0008\uffff\u0001\u0001\u000d\uffff"+
				"\u0001\u0001\u0004\uffff\u0004\u0001\u0012\uffff\u0003\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0004\u0001\uffff\u0001\u0001\u0003\uffff"+
				"\u0001\u0001\u000f\uffff\u0005\u0001\u0001\uffff\u0001\u0001\u0006\uffff"+
				"\u0002\u0001\u0001\uffff\u0003\u0001\u0014\uffff\u0001\u0001\u0005\uffff"+
				"\u0001\u0001\u0013\uffff\u0003\u0001\u000e\uffff\u0002\u0001\u0003\uffff"+
				"\u0001\u0001\u0014\uffff\u0002\u0001\u0002\uffff\u0001\u0001\u0005\uffff"+
				"\u0001\u0001\u0001\uffff\u0002\u0001\u0006\uffff\u0001\u0001\u0002\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0005\uffff\u0001\u0001\u002f\uffff"+
				"\u0001\u0003\u0001\u0001\u0004\uffff\u0001\u0001\u0003\uffff\u0001\u0001"+
				"\u0004\uffff\u0001\u0006\u0001\u0001",
				"\u0002\u0001\u0001\uffff\u0001\u0001\u0002\uffff\u0002\u0001\u0006\uffff"+
				"\u0002\u0001\u000f\uffff\u0006\u0001\u0001\uffff\u0005\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0002\u0001\u0001\uffff\u0002\u0001\u000f\uffff"+
				"\u0003\u0001\u000a\uffff\u0001\u0001\u0007\uffff\u0001\u0001\u0010\uffff"+
				"\u0001\u0001\u0006\uffff\u0001\u0001\u0002\uffff\u0001\u0001\u0007\uffff"+
				"\u0003\u0001\u0001\uffff\u0001\u0001\u0008\uffff\u0001\u0001\u000d\uffff"+
				"\u0001\u0001\u0004\uffff\u0004\u0001\u0012\uffff\u0003\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0004\u0001\uffff\u0001\u0001\u0003\uffff"+
				"\u0001\u0001\u000f\uffff\u0005\u0001\u0001\uffff\u0001\u0001\u0006\uffff"+
				"\u0002\u0001\u0001\uffff\u0003\u0001\u0014\uffff\u0001\u0001\u0005\uffff"+
				"\u0001\u0001\u0013\uffff\u0003\u0001\u000e\uffff\u0002\u0001\u0003\uffff"+
				"\u0001\u0001\u0014\uffff\u0002\u0001\u0002\uffff\u0001\u0001\u0005\uffff"+
				"\u0001\u0001\u0001\uffff\u0002\u0001\u0006\uffff\u0001\u0001\u0002\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0005\uffff\u0001\u0001\u002f\uffff"+
				"\u0001\u0003\u0001\u0001\u0004\uffff\u0001\u0001\u0003\uffff\u0001\u0001"+
				"\u0004\uffff\u0001\u0007\u0001\u0001",
				"\u0001\uffff",
				"\u0001\uffff",
				"\u0001\uffff",
				""
			};

			// The eot and eof strings are given inline here, while the other tables come from
			// named constants. Every table goes through the same ANTLR unpacking, which reads the
			// string as pairs of a repeat count followed by a value.
			DFA245_eot = DFA.UnpackEncodedString("\u0009\uffff");
			// Per state, where to go if the token stream ends at that point in the lookahead.
			DFA245_eof = DFA.UnpackEncodedString("\u0009\uffff");
			// min and max bound each state's row. The runtime indexes transition[s][LA(1) -
			// min[s]] only when LA(1) lies within min[s]..max[s], so for a state with min 10 and
			// next token type 13 it reads entry 3.
			DFA245_min = DFA.UnpackEncodedStringToUnsignedChars(DFA245_minS);
			DFA245_max = DFA.UnpackEncodedStringToUnsignedChars(DFA245_maxS);
			// For accepting states, the alternative number that prediction returns to the parsing
			// rule.
			DFA245_accept = DFA.UnpackEncodedString(DFA245_acceptS);
			// A non-negative entry sends that state to the special-state handler, and the value is
			// the case index that the handler's switch receives.
			DFA245_special = DFA.UnpackEncodedString(DFA245_specialS);
			// The state count comes from the row array itself, so the jagged array has exactly one
			// slot per packed row.
			int numStates = DFA245_transitionS.Length;
			DFA245_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				// Unpacking per row keeps each state's edges as its own short array, covering
				// token types from min[i] upward.
				DFA245_transition[i] = DFA.UnpackEncodedString(DFA245_transitionS[i]);
			}
		}

		/// <summary>
		/// Pairs this decision's shared tables with a recognizer. The handler goes to the base DFA,
		/// which consults it for states flagged in the special table.
		/// </summary>
		public DFA245(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			// The base class reads the recognizer's shared state, such as its backtracking depth,
			// when prediction cannot continue.
			this.recognizer = recognizer;
			// Reported in any NoViableAltException for this decision, so it must stay equal to the
			// decision these tables were produced for.
			this.decisionNumber = 245;
			// These assignments share the static arrays by reference. Every DFA245 instance reads
			// the same tables, so none of them may write to the arrays.
			this.eot = DFA245_eot;
			this.eof = DFA245_eof;
			this.min = DFA245_min;
			this.max = DFA245_max;
			this.accept = DFA245_accept;
			this.special = DFA245_special;
			this.transition = DFA245_transition;
		}

		/// <summary>
		/// Text placed in NoViableAltException messages; it quotes the loop of minus signs
		/// separated by whitespace that this decision controls.
		/// </summary>
		public override string Description { get { return "()* loopback of 2422:14: ( '-' ws '-' ws )*"; } }

		/// <summary>
		/// Empty override: nothing extra is reported here, and the NoViableAltException raised by
		/// the runtime remains the only sign of a failed prediction.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	/// <summary>
	/// Predicts whether the additive loop takes another '+' or '-' term or leaves. Its tables are
	/// declared and unpacked within the class, and flagged states are resolved by the handler
	/// passed in.
	/// </summary>
	private class DFA248 : DFA
	{
		/// <summary>
		/// Packed table strings in ANTLR's count-and-value pair format. Each is expanded in the
		/// static constructor into the array with the matching name, and all must describe the same
		/// set of states as the transition rows.
		/// </summary>
		private const string DFA248_eotS =
			"\u003e\uffff";
		private const string DFA248_eofS =
			"\u0001\u0003\u003d\uffff";
		private const string DFA248_minS =
			"\u0001\u0009\u0002\u0000\u001f\uffff\u0001\u0000\u001b\uffff";
		private const string DFA248_maxS =
			"\u0001\u01a6\u0002\u0000\u001f\uffff\u0001\u0000\u001b\uffff";
		private const string DFA248_acceptS =
			"\u0003\uffff\u0001\u0003\u0038\uffff\u0001\u0001\u0001\u0002";
		/// <summary>
		/// Entries here select which states defer to the special-state handler rather than to their
		/// transition row.
		/// </summary>
		private const string DFA248_specialS =
			"\u0001\uffff\u0001\u0000\u0001\u0001\u001f\uffff\u0001\u0002\u001b\uffff}>";
		/// <summary>
		/// Filled in the static constructor and read only there, to build DFA248_transition.
		/// </summary>
		private static readonly string[] DFA248_transitionS;

		/// <summary>
		/// Static readonly, so they are built once and then shared by reference with every DFA248
		/// instance.
		/// </summary>
		private static readonly short[] DFA248_eot;
		private static readonly short[] DFA248_eof;
		private static readonly char[] DFA248_min;
		private static readonly char[] DFA248_max;
		private static readonly short[] DFA248_accept;
		private static readonly short[] DFA248_special;
		private static readonly short[][] DFA248_transition;

		/// <summary>
		/// Assigns the packed rows first, because the loop below sizes the jagged array from their
		/// count.
		/// </summary>
		static DFA248()
		{
			// Most rows are empty strings, so those states carry no token-driven edges and are
			// handled through the other tables.
			DFA248_transitionS = new string[]
				{
				"\u0002\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0003\u0003\u0005\uffff"+
				"\u0002\u0003\u000f\uffff\u0006\u0003\u0001\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0002\u0003\u000f\uffff"+
				"\u0003\u0003\u000a\uffff\u0001\u0003\u0007\uffff\u0001\u0003\u000e\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0003\uffff\u0002\u0003\u0001\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff\u0005\u0003\u0008\uffff"+
				"\u0003\u0003\u000b\uffff\u0001\u0003\u0001\uffff\u0001\u0003\u0002\uffff"+
				"\u0004\u0003\u0001\uffff\u0001\u0003\u0010\uffff\u0003\u0003\u0001\uffff"+
				"\u0002\u0003\u0001\u0002\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0003\u000f\uffff\u0005\u0003\u0001\uffff\u0001\u0003\u0006\uffff"+
				"\u0002\u0003\u0001\uffff\u0003\u0003\u0014\uffff\u0001\u0003\u0004\uffff"+
				"\u0002\u0003\u0013\uffff\u0003\u0003\u000e\uffff\u0002\u0003\u0003\uffff"+
				"\u0001\u0003\u0014\uffff\u0002\u0003\u0002\uffff\u0002\u0003\u0002\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0001\uffff\u0002\u0003\u0005\uffff"+
				"\u0005\u0003\u0001\uffff\u0001\u0003\u0005\uffff\u0001\u0003\u002f\uffff"+
				"\u0001\u0001\u0001\u0003\u0003\uffff\u0002\u0003\u0002\uffff\u0003\u0003"+
				"\u0001\uffff\u0001\u003c\u0001\u0003\u0001\u0022\u0001\u0003\u0001\uffff"+
				"\u0005\u0003",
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
				""
			};

			DFA248_eot = DFA.UnpackEncodedString(DFA248_eotS);
			DFA248_eof = DFA.UnpackEncodedString(DFA248_eofS);
			DFA248_min = DFA.UnpackEncodedStringToUnsignedChars(DFA248_minS);
			DFA248_max = DFA.UnpackEncodedStringToUnsignedChars(DFA248_maxS);
			DFA248_accept = DFA.UnpackEncodedString(DFA248_acceptS);
			DFA248_special = DFA.UnpackEncodedString(DFA248_specialS);
			// Sizing from the rows keeps the allocation and the loop bound in step when rows are
			// added or removed.
			int numStates = DFA248_transitionS.Length;
			DFA248_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA248_transition[i] = DFA.UnpackEncodedString(DFA248_transitionS[i]);
			}
		}

		/// <summary>
		/// Same wiring as DFA245: shared tables, decision 248, and a special-state handler given to
		/// the base class.
		/// </summary>
		public DFA248(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			// Decision number reported in prediction errors for this loop.
			this.decisionNumber = 248;
			this.eot = DFA248_eot;
			this.eof = DFA248_eof;
			this.min = DFA248_min;
			this.max = DFA248_max;
			this.accept = DFA248_accept;
			this.special = DFA248_special;
			this.transition = DFA248_transition;
		}

		/// <summary>
		/// Names the additive loop. Each pass matches '+' or '-' and a modulo term, building an
		/// operator node over the running additive term and the new term.
		/// </summary>
		public override string Description { get { return "()* loopback of 2430:9: ( ws '+' ws b= modulo_term -> ^( '+' $additive_term $b) | ws '-' ws b= modulo_term -> ^( '-' $additive_term $b) )*"; } }

		/// <summary>
		/// Empty, so the thrown NoViableAltException is the only report of a failed prediction
		/// here.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	/// <summary>
	/// Predicts whether the multiplicative loop continues with '*' or '/' or stops.
	/// </summary>
	private class DFA249 : DFA
	{
		private const string DFA249_eotS =
			"\u0006\uffff";
		private const string DFA249_eofS =
			"\u0001\u0003\u0005\uffff";
		private const string DFA249_minS =
			"\u0003\u0009\u0003\uffff";
		private const string DFA249_maxS =
			"\u0003\u01a9\u0003\uffff";
		private const string DFA249_acceptS =
			"\u0003\uffff\u0001\u0003\u0001\u0001\u0001\u0002";
		private const string DFA249_specialS =
			"\u0006\uffff}>";
		private static readonly string[] DFA249_transitionS;

		private static readonly short[] DFA249_eot;
		private static readonly short[] DFA249_eof;
		private static readonly char[] DFA249_min;
		private static readonly char[] DFA249_max;
		private static readonly short[] DFA249_accept;
		private static readonly short[] DFA249_special;
		private static readonly short[][] DFA249_transition;

		/// <summary>
		/// Built once per type, like the other tables, before any DFA249 is constructed.
		/// </summary>
		static DFA249()
		{
			// The three leading rows share one layout; the trailing empty rows give their states
			// no token edges.
			DFA249_transitionS = new string[]
				{
				"\u0002\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0003\u0003\u0005\uffff"+
				"\u0002\u0003\u000f\uffff\u0006\u0003\u0001\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0002\u0003\u000f\uffff"+
				"\u0003\u0003\u000a\uffff\u0001\u0003\u0007\uffff\u0001\u0003\u000e\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0003\uffff\u0002\u0003\u0001\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff\u0005\u0003\u0008\uffff"+
				"\u0003\u0003\u000b\uffff\u0001\u0003\u0001\uffff\u0001\u0003\u0002\uffff"+
				"\u0004\u0003\u0001\uffff\u0001\u0003\u0010\uffff\u0003\u0003\u0001\uffff"+
				"\u0002\u0003\u0001\u0002\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0003\u000f\uffff\u0007\u0003\u0006\uffff\u0002\u0003\u0001\uffff"+
				"\u0003\u0003\u0014\uffff\u0001\u0003\u0004\uffff\u0002\u0003\u0013\uffff"+
				"\u0003\u0003\u000e\uffff\u0002\u0003\u0003\uffff\u0001\u0003\u0014\uffff"+
				"\u0002\u0003\u0002\uffff\u0002\u0003\u0002\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0005\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0005\uffff\u0001\u0003\u002f\uffff\u0001\u0001\u0001\u0003"+
				"\u0003\uffff\u0002\u0003\u0002\uffff\u0003\u0003\u0001\u0004\u0004\u0003"+
				"\u0001\u0005\u0005\u0003\u0002\uffff\u0001\u0003",
				"\u0002\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0003\u0003\u0005\uffff"+
				"\u0002\u0003\u000f\uffff\u0006\u0003\u0001\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0002\u0003\u000f\uffff"+
				"\u0003\u0003\u000a\uffff\u0001\u0003\u0007\uffff\u0001\u0003\u000e\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0003\uffff\u0002\u0003\u0001\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff\u0005\u0003\u0008\uffff"+
				"\u0003\u0003\u000b\uffff\u0001\u0003\u0001\uffff\u0001\u0003\u0002\uffff"+
				"\u0004\u0003\u0001\uffff\u0001\u0003\u0010\uffff\u0003\u0003\u0001\uffff"+
				"\u0002\u0003\u0001\u0002\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0003\u000f\uffff\u0007\u0003\u0006\uffff\u0002\u0003\u0001\uffff"+
				"\u0003\u0003\u0014\uffff\u0001\u0003\u0004\uffff\u0002\u0003\u0013\uffff"+
				"\u0003\u0003\u000e\uffff\u0002\u0003\u0003\uffff\u0001\u0003\u0014\uffff"+
				"\u0002\u0003\u0002\uffff\u0002\u0003\u0002\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0005\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0005\uffff\u0001\u0003\u002f\uffff\u0001\u0001\u0001\u0003"+
				"\u0003\uffff\u0002\u0003\u0002\uffff\u0003\u0003\u0001\u0004\u0004\u0003"+
				"\u0001\u0005\u0005\u0003\u0002\uffff\u0001\u0003",
				"\u0002\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0003\u0003\u0005\uffff"+
				"\u0002\u0003\u000f\uffff\u0006\u0003\u0001\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0001\uffff\u0002\u0003\u000f\uffff"+
				"\u0003\u0003\u000a\uffff\u0001\u0003\u0007\uffff\u0001\u0003\u000e\uffff"+
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0003\uffff\u0002\u0003\u0001\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff\u0005\u0003\u0008\uffff"+
				"\u0003\u0003\u000b\uffff\u0001\u0003\u0001\uffff\u0001\u0003\u0002\uffff"+
				"\u0004\u0003\u0001\uffff\u0001\u0003\u0010\uffff\u0003\u0003\u0001\uffff"+
				"\u0002\u0003\u0001\u0002\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0003\u000f\uffff\u0007\u0003\u0006\uffff\u0002\u0003\u0001\uffff"+
				"\u0003\u0003\u0014\uffff\u0001\u0003\u0004\uffff\u0002\u0003\u0013\uffff"+
				"\u0003\u0003\u000e\uffff\u0002\u0003\u0003\uffff\u0001\u0003\u0014\uffff"+
				"\u0002\u0003\u0002\uffff\u0002\u0003\u0002\uffff\u0001\u0003\u0001\uffff"+
				"\u0001\u0003\u0001\uffff\u0002\u0003\u0005\uffff\u0005\u0003\u0001\uffff"+
				"\u0001\u0003\u0005\uffff\u0001\u0003\u002f\uffff\u0001\u0001\u0001\u0003"+
				"\u0003\uffff\u0002\u0003\u0002\uffff\u0003\u0003\u0001\u0004\u0004\u0003"+
				"\u0001\u0005\u0005\u0003\u0002\uffff\u0001\u0003",
				"",
				"",
				""
			};

			DFA249_eot = DFA.UnpackEncodedString(DFA249_eotS);
			DFA249_eof = DFA.UnpackEncodedString(DFA249_eofS);
			DFA249_min = DFA.UnpackEncodedStringToUnsignedChars(DFA249_minS);
			DFA249_max = DFA.UnpackEncodedStringToUnsignedChars(DFA249_maxS);
			DFA249_accept = DFA.UnpackEncodedString(DFA249_acceptS);
			DFA249_special = DFA.UnpackEncodedString(DFA249_specialS);
			int numStates = DFA249_transitionS.Length;
			DFA249_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA249_transition[i] = DFA.UnpackEncodedString(DFA249_transitionS[i]);
			}
		}

		/// <summary>
		/// Calls the parameterless base constructor, so this decision runs without a special-state
		/// handler and its prediction rests on the tables alone.
		/// </summary>
		public DFA249(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			// Decision number carried by NoViableAltException for this loop.
			this.decisionNumber = 249;
			this.eot = DFA249_eot;
			this.eof = DFA249_eof;
			this.min = DFA249_min;
			this.max = DFA249_max;
			this.accept = DFA249_accept;
			this.special = DFA249_special;
			this.transition = DFA249_transition;
		}

		/// <summary>
		/// Names the multiplicative loop, which builds '*' or '/' nodes from the running
		/// multiplicative term and the next unary-minus term.
		/// </summary>
		public override string Description { get { return "()* loopback of 2445:9: ( ws '*' ws b= unary_minus_term -> ^( '*' $multiplicative_term $b) | ws '/' ws b= unary_minus_term -> ^( '/' $multiplicative_term $b) )*"; } }

		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private partial class DFA250 : DFA
	{
		/// <summary>
		/// Packed tables for decision 250, in the same count-and-value format as the others; the
		/// arrays below hold their unpacked form for the runtime.
		/// </summary>
		private const string DFA250_eotS =
			"\u0005\uffff";
		private const string DFA250_eofS =
			"\u0001\u0003\u0004\uffff";
		private const string DFA250_minS =
			"\u0003\u0009\u0002\uffff";
		private const string DFA250_maxS =
			"\u0003\u01a9\u0002\uffff";
		private const string DFA250_acceptS =
			"\u0003\uffff\u0001\u0002\u0001\u0001";
		private const string DFA250_specialS =
			"\u0005\uffff}>";
		/// <summary>
		/// Row strings per state, expanded into DFA250_transition as in the other DFA classes.
		/// </summary>
		private static readonly string[] DFA250_transitionS;

		private static readonly short[] DFA250_eot;
		private static readonly short[] DFA250_eof;
		private static readonly char[] DFA250_min;
		private static readonly char[] DFA250_max;
		private static readonly short[] DFA250_accept;
		private static readonly short[] DFA250_special;
		private static readonly short[][] DFA250_transition;
	}
}
