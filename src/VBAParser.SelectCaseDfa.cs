/*
 * Holds prediction tables for several VBAParser decisions, each in a nested subclass of the ANTLR
 * runtime DFA. The decisions cover choosing between a statement list and a lone ':' in
 * list_or_label, and whether the loops and the optional clause of a Select Case rule run again or
 * stop. A static constructor expands each class's run-length encoded strings once into shared
 * arrays. Each instance constructor then points the base DFA fields at those arrays and sets its
 * decision number. The parser asks the base DFA to predict, which walks the tables over lookahead
 * tokens and returns an alternative number.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

			
	public partial class VBAParser : Parser
	{
		private partial class DFA160 : DFA
		{
			/// <summary>
			/// Runs once, before the first DFA160 is created. Every instance of this decision
			/// therefore reads the same unpacked tables. C# allows the static readonly fields to be
			/// assigned only here.
			/// </summary>
			static DFA160()
			{
				// Each element encodes one state's outgoing edges as count-and-value pairs. The
				// array length is the state count that the loop below unpacks.
				DFA160_transitionS = new string[] {
				"\u0002\u0001\u0001\uffff\u0001\u0001\u0002\uffff\u0002\u0001\u0006\uffff"+
				"\u0002\u0001\u000d\uffff\u0001\u0001\u0001\uffff\u0006\u0001\u0001\uffff"+
				"\u000a\u0001\u0001\uffff\u0002\u0001\u0010\uffff\u0002\u0001\u000a\uffff"+
				"\u0001\u0001\u0005\uffff\u0003\u0001\u0011\uffff\u0001\u0001\u0004\uffff"+
				"\u0002\u0001\u0001\uffff\u0002\u0001\u0008\uffff\u0001\u0001\u0001\uffff"+
				"\u0002\u0001\u0006\uffff\u0001\u0001\u0001\uffff\u0003\u0001\u000b\uffff"+
				"\u0002\u0001\u0003\uffff\u0004\u0001\u0012\uffff\u0005\u0001\u0003\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0001\uffff\u0001\u0001\u0002\uffff"+
				"\u0001\u0001\u000c\uffff\u0005\u0001\u0001\uffff\u0001\u0001\u0006\uffff"+
				"\u0001\u0001\u0019\uffff\u0003\u0001\u0003\uffff\u0001\u0001\u0011\uffff"+
				"\u0001\u0001\u0001\uffff\u0003\u0001\u0001\uffff\u0001\u0001\u000b\uffff"+
				"\u0004\u0001\u0002\uffff\u0004\u0001\u0011\uffff\u0005\u0001\u0004\uffff"+
				"\u0003\u0001\u0001\uffff\u0001\u0001\u0006\uffff\u0001\u0001\u000a\uffff"+
				"\u0002\u0001\u002d\uffff\u0001\u0001\u0001\uffff\u0002\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0009\uffff\u0001\u0001\u0001\uffff"+
				"\u0001\u0002",
				"",
				"\u0002\u0001\u0001\uffff\u0001\u0001\u0002\uffff\u0002\u0001\u0006\uffff"+
				"\u0002\u0001\u000d\uffff\u0001\u0001\u0001\uffff\u0006\u0001\u0001\uffff"+
				"\u000a\u0001\u0001\uffff\u0002\u0001\u0010\uffff\u0002\u0001\u000a\uffff"+
				"\u0001\u0001\u0005\uffff\u0003\u0001\u000e\uffff\u0001\u0005\u0002\uffff"+
				"\u0001\u0001\u0002\uffff\u0001\u0005\u0001\uffff\u0002\u0001\u0001\uffff"+
				"\u0002\u0001\u0008\uffff\u0001\u0001\u0001\uffff\u0002\u0001\u0006\uffff"+
				"\u0001\u0001\u0001\uffff\u0003\u0001\u000b\uffff\u0002\u0001\u0003\uffff"+
				"\u0003\u0001\u0013\uffff\u0005\u0001\u0001\uffff\u0001\u0004\u0001\u0005"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0001\uffff\u0001\u0001\u0002\uffff"+
				"\u0001\u0001\u000c\uffff\u0005\u0001\u0001\uffff\u0001\u0001\u0006\uffff"+
				"\u0001\u0001\u0019\uffff\u0003\u0001\u0003\uffff\u0001\u0001\u0011\uffff"+
				"\u0001\u0001\u0001\uffff\u0003\u0001\u0001\uffff\u0001\u0001\u000b\uffff"+
				"\u0004\u0001\u0002\uffff\u0004\u0001\u0011\uffff\u0005\u0001\u0004\uffff"+
				"\u0003\u0001\u0001\uffff\u0001\u0001\u0006\uffff\u0001\u0001\u000a\uffff"+
				"\u0002\u0001\u002d\uffff\u0001\u0001\u0001\u0003\u0002\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0009\uffff\u0001\u0001\u0001\uffff"+
				"\u0001\u0005",
				"\u0002\u0001\u0001\uffff\u0001\u0001\u0002\uffff\u0002\u0001\u0006\uffff"+
				"\u0002\u0001\u000d\uffff\u0001\u0001\u0001\uffff\u0006\u0001\u0001\uffff"+
				"\u000a\u0001\u0001\uffff\u0002\u0001\u0010\uffff\u0002\u0001\u000a\uffff"+
				"\u0001\u0001\u0005\uffff\u0003\u0001\u000e\uffff\u0001\u0005\u0002\uffff"+
				"\u0001\u0001\u0002\uffff\u0001\u0005\u0001\uffff\u0002\u0001\u0001\uffff"+
				"\u0002\u0001\u0008\uffff\u0001\u0001\u0001\uffff\u0002\u0001\u0006\uffff"+
				"\u0001\u0001\u0001\uffff\u0003\u0001\u000b\uffff\u0002\u0001\u0003\uffff"+
				"\u0003\u0001\u0013\uffff\u0005\u0001\u0001\uffff\u0001\u0004\u0001\u0005"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0001\uffff\u0001\u0001\u0002\uffff"+
				"\u0001\u0001\u000c\uffff\u0005\u0001\u0001\uffff\u0001\u0001\u0006\uffff"+
				"\u0001\u0001\u0019\uffff\u0003\u0001\u0003\uffff\u0001\u0001\u0011\uffff"+
				"\u0001\u0001\u0001\uffff\u0003\u0001\u0001\uffff\u0001\u0001\u000b\uffff"+
				"\u0004\u0001\u0002\uffff\u0004\u0001\u0011\uffff\u0005\u0001\u0004\uffff"+
				"\u0003\u0001\u0001\uffff\u0001\u0001\u0006\uffff\u0001\u0001\u000a\uffff"+
				"\u0002\u0001\u002d\uffff\u0001\u0001\u0001\u0003\u0002\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0009\uffff\u0001\u0001\u0001\uffff"+
				"\u0001\u0005",
				"\u0002\u0001\u0001\uffff\u0001\u0001\u0002\uffff\u0002\u0001\u0006\uffff"+
				"\u0002\u0001\u000d\uffff\u0001\u0001\u0001\uffff\u0006\u0001\u0001\uffff"+
				"\u000a\u0001\u0001\uffff\u0002\u0001\u0010\uffff\u0002\u0001\u000a\uffff"+
				"\u0001\u0001\u0005\uffff\u0003\u0001\u000e\uffff\u0001\u0005\u0002\uffff"+
				"\u0001\u0001\u0002\uffff\u0001\u0005\u0001\uffff\u0002\u0001\u0001\uffff"+
				"\u0002\u0001\u0008\uffff\u0001\u0001\u0001\uffff\u0002\u0001\u0006\uffff"+
				"\u0001\u0001\u0001\uffff\u0003\u0001\u000b\uffff\u0002\u0001\u0003\uffff"+
				"\u0003\u0001\u0013\uffff\u0005\u0001\u0001\uffff\u0001\u0004\u0001\u0005"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0001\uffff\u0001\u0001\u0002\uffff"+
				"\u0001\u0001\u000c\uffff\u0005\u0001\u0001\uffff\u0001\u0001\u0006\uffff"+
				"\u0001\u0001\u0019\uffff\u0003\u0001\u0003\uffff\u0001\u0001\u0011\uffff"+
				"\u0001\u0001\u0001\uffff\u0003\u0001\u0001\uffff\u0001\u0001\u000b\uffff"+
				"\u0004\u0001\u0002\uffff\u0004\u0001\u0011\uffff\u0005\u0001\u0004\uffff"+
				"\u0003\u0001\u0001\uffff\u0001\u0001\u0006\uffff\u0001\u0001\u000a\uffff"+
				"\u0002\u0001\u002d\uffff\u0001\u0001\u0001\u0003\u0002\u0001\u0001\uffff"+
				"\u0001\u0001\u0001\uffff\u0001\u0001\u0009\uffff\u0001\u0001\u0001\uffff"+
				"\u0001\u0005",
				""
			};
				// Unpacking expands each pair into repeated values, so a count of 3 with value 7
				// yields three consecutive 7s. eot gives a state's fallback edge when the
				// lookahead has no listed edge. eof gives the edge taken at end of input.
				DFA160_eot = DFA.UnpackEncodedString(DFA160_eotS);
				DFA160_eof = DFA.UnpackEncodedString(DFA160_eofS);
				// Read as chars because they hold token types. The base DFA indexes a state's row
				// only when the lookahead lies between that state's min and max, at offset
				// lookahead minus min.
				DFA160_min = DFA.UnpackEncodedStringToUnsignedChars(DFA160_minS);
				DFA160_max = DFA.UnpackEncodedStringToUnsignedChars(DFA160_maxS);
				// accept maps a state to the alternative it predicts. special marks states whose
				// next step is worked out by code rather than read from the table.
				DFA160_accept = DFA.UnpackEncodedString(DFA160_acceptS);
				DFA160_special = DFA.UnpackEncodedString(DFA160_specialS);
				// Taking the count from the encoded rows keeps transition[state] aligned with the
				// state numbers used by the other tables.
				int numStates = DFA160_transitionS.Length;
				DFA160_transition = new short[numStates][];
				for (int i = 0; i < numStates; i++)
				{
					// Each row is expanded independently, so rows may differ in length; prediction
					// checks bounds through min and max before indexing.
					DFA160_transition[i] = DFA.UnpackEncodedString(DFA160_transitionS[i]);
				}
			}

			/// <summary>
			/// Binds this DFA to the recognizer that asks it for predictions. The base class reads
			/// its tables from the fields assigned below.
			/// </summary>
			public DFA160(BaseRecognizer recognizer)
			{
				this.recognizer = recognizer;
				// Reported in any NoViableAltException this DFA raises, so a failure can be
				// matched to its decision.
				this.decisionNumber = VBAParser.Imp_;
				// These assign array references, not copies. Every DFA160 instance shares the
				// arrays the static constructor built.
				this.eot = DFA160_eot;
				this.eof = DFA160_eof;
				this.min = DFA160_min;
				this.max = DFA160_max;
				this.accept = DFA160_accept;
				this.special = DFA160_special;
				this.transition = DFA160_transition;
			}

			public override string Description
			{
				// Grammar fragment carried into prediction errors. Here the choice is between a
				// list_or_label_inner wrapped in STATEMENT_BLOCK and a bare ':' that yields an
				// empty STATEMENT_BLOCK.
				get { return "1625:1: list_or_label : ( list_or_label_inner -> ^( STATEMENT_BLOCK list_or_label_inner ) | ':' -> ^( STATEMENT_BLOCK ) );"; }
			}

			/// <summary>
			/// The override has an empty body, so this DFA adds no reporting of its own when no
			/// alternative matches.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		/// <summary>
		/// Predicts, at each pass of the repeated ws select_case_data_manipulation_statement ws eos
		/// group, whether to match another round or leave the loop.
		/// </summary>
		private class DFA166 : DFA
		{
			/// <summary>
			/// Encoded per-state tables. After unpacking, each must have one entry per row of
			/// DFA166_transitionS, or state indexes would point past the arrays.
			/// </summary>
			private const string DFA166_eotS = "\u0005\uffff";
			private const string DFA166_eofS = "\u0005\uffff";
			/// <summary>
			/// Per-state lowest and highest token type that has an edge. A lookahead outside that
			/// range finds no table edge from the state.
			/// </summary>
			private const string DFA166_minS = "\u0003\u0027\u0002\uffff";
			private const string DFA166_maxS = "\u0003\u0190\u0002\uffff";
			/// <summary>
			/// Which alternative each state predicts, either another loop iteration or exit.
			/// Nonaccepting states carry no alternative.
			/// </summary>
			private const string DFA166_acceptS = "\u0003\uffff\u0001\u0002\u0001\u0001";
			/// <summary>
			/// Marks states that need code-driven transitions. It is unpacked the same way as the
			/// other tables.
			/// </summary>
			private const string DFA166_specialS = "\u0005\uffff}>";
			/// <summary>
			/// Encoded rows, one per state, assigned only in the static constructor.
			/// </summary>
			private static readonly string[] DFA166_transitionS;
			/// <summary>
			/// Unpacked forms of the constants above, shared by every DFA166 and indexed by state
			/// number.
			/// </summary>
			private static readonly short[] DFA166_eot;
			private static readonly short[] DFA166_eof;
			private static readonly char[] DFA166_min;
			private static readonly char[] DFA166_max;
			private static readonly short[] DFA166_accept;
			private static readonly short[] DFA166_special;
			/// <summary>
			/// Jagged array in which row s lists the targets of state s, indexed by token type
			/// minus min[s].
			/// </summary>
			private static readonly short[][] DFA166_transition;

			/// <summary>
			/// Fills the shared tables once per type. C# runs this before any instance constructor,
			/// so the assignments in DFA166(BaseRecognizer) never see unset arrays.
			/// </summary>
			static DFA166()
			{
				// The first three rows are identical, so those states lead to the same targets for
				// the same tokens.
				DFA166_transitionS = new string[] {
				"\u0001\u0003\u000e\uffff\u0001\u0004\u0027\uffff\u0001\u0004\u0013\uffff"+
				"\u0001\u0003\u004c\uffff\u0001\u0002\u0069\uffff\u0001\u0004\u0020\uffff"+
				"\u0001\u0004\u0045\uffff\u0001\u0001",
				"\u0001\u0003\u000e\uffff\u0001\u0004\u0027\uffff\u0001\u0004\u0013\uffff"+
				"\u0001\u0003\u004c\uffff\u0001\u0002\u0069\uffff\u0001\u0004\u0020\uffff"+
				"\u0001\u0004\u0045\uffff\u0001\u0001",
				"\u0001\u0003\u000e\uffff\u0001\u0004\u0027\uffff\u0001\u0004\u0013\uffff"+
				"\u0001\u0003\u004c\uffff\u0001\u0002\u0069\uffff\u0001\u0004\u0020\uffff"+
				"\u0001\u0004\u0045\uffff\u0001\u0001",
				"",
				""
			};
				DFA166_eot = DFA.UnpackEncodedString("\u0005\uffff");
				DFA166_eof = DFA.UnpackEncodedString("\u0005\uffff");
				// The bounds are unpacked to chars so that lookahead token types compare directly
				// against them.
				DFA166_min = DFA.UnpackEncodedStringToUnsignedChars(DFA166_minS);
				DFA166_max = DFA.UnpackEncodedStringToUnsignedChars(DFA166_maxS);
				DFA166_accept = DFA.UnpackEncodedString(DFA166_acceptS);
				DFA166_special = DFA.UnpackEncodedString(DFA166_specialS);
				// Five encoded rows give five states, matching the length of every other table.
				int numStates = DFA166_transitionS.Length;
				DFA166_transition = new short[numStates][];
				for (int i = 0; i < numStates; i++)
				{
					DFA166_transition[i] = DFA.UnpackEncodedString(DFA166_transitionS[i]);
				}
			}

			/// <summary>
			/// Hooks the shared tables into the base DFA for this recognizer. Nothing here copies
			/// or changes the arrays.
			/// </summary>
			public DFA166(BaseRecognizer recognizer)
			{
				this.recognizer = recognizer;
				// Reported with prediction failures so they can be tied to this decision.
				this.decisionNumber = VBAParser.Integer;
				this.eot = DFA166_eot;
				this.eof = DFA166_eof;
				this.min = DFA166_min;
				this.max = DFA166_max;
				this.accept = DFA166_accept;
				this.special = DFA166_special;
				this.transition = DFA166_transition;
			}

			public override string Description
			{
				// Tells error reports which loop the failed prediction belonged to.
				get { return "()* loopback of 1653:52: ( ws select_case_data_manipulation_statement ws eos )*"; }
			}

			/// <summary>
			/// Empty override, so a failed prediction here adds nothing beyond what the base class
			/// does.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		/// <summary>
		/// Predicts, before each further ws case_clause, whether to match another case clause or
		/// leave the loop.
		/// </summary>
		private class DFA167 : DFA
		{
			private const string DFA167_eotS = "\u0008\uffff";
			private const string DFA167_eofS = "\u0008\uffff";
			/// <summary>
			/// Eight states, each with its own token-type bounds. States without a range have no
			/// table edges.
			/// </summary>
			private const string DFA167_minS = "\u0003\u0027\u0001\u0009\u0001\uffff\u0002\u0009\u0001\uffff";
			private const string DFA167_maxS = "\u0003\u0190\u0001\u01a6\u0001\uffff\u0002\u01a6\u0001\uffff";
			/// <summary>
			/// Maps accepting states to the alternative they choose, either another case_clause or
			/// exit.
			/// </summary>
			private const string DFA167_acceptS = "\u0004\uffff\u0001\u0002\u0002\uffff\u0001\u0001";
			private const string DFA167_specialS = "\u0008\uffff}>";
			private static readonly string[] DFA167_transitionS;
			private static readonly short[] DFA167_eot;
			private static readonly short[] DFA167_eof;
			private static readonly char[] DFA167_min;
			private static readonly char[] DFA167_max;
			private static readonly short[] DFA167_accept;
			private static readonly short[] DFA167_special;
			private static readonly short[][] DFA167_transition;

			/// <summary>
			/// Unpacks every table once. Later DFA167 instances only reuse the results.
			/// </summary>
			static DFA167()
			{
				// The first three rows share one encoding, and rows 3, 5 and 6 share another.
				// States in each group branch alike on the same token.
				DFA167_transitionS = new string[] {
				"\u0001\u0003\u004a\uffff\u0001\u0004\u004c\uffff\u0001\u0002\u00d0\uffff"+
				"\u0001\u0001",
				"\u0001\u0003\u004a\uffff\u0001\u0004\u004c\uffff\u0001\u0002\u00d0\uffff"+
				"\u0001\u0001",
				"\u0001\u0003\u004a\uffff\u0001\u0004\u004c\uffff\u0001\u0002\u00d0\uffff"+
				"\u0001\u0001",
				"\u0002\u0007\u0001\uffff\u0001\u0007\u0002\uffff\u0002\u0007\u0006\uffff"+
				"\u0002\u0007\u000f\uffff\u0006\u0007\u0001\uffff\u0005\u0007\u0001\uffff"+
				"\u0001\u0007\u0001\uffff\u0002\u0007\u0001\uffff\u0002\u0007\u000f\uffff"+
				"\u0003\u0007\u000a\uffff\u0001\u0007\u0007\uffff\u0001\u0007\u000e\uffff"+
				"\u0001\u0004\u0001\uffff\u0001\u0007\u0006\uffff\u0001\u0007\u0002\uffff"+
				"\u0001\u0007\u0007\uffff\u0003\u0007\u0001\uffff\u0001\u0007\u0008\uffff"+
				"\u0001\u0007\u000d\uffff\u0001\u0007\u0004\uffff\u0004\u0007\u0001\uffff"+
				"\u0001\u0007\u0010\uffff\u0003\u0007\u0001\uffff\u0001\u0007\u0001\uffff"+
				"\u0001\u0006\u0001\uffff\u0001\u0007\u0003\uffff\u0001\u0007\u000f\uffff"+
				"\u0005\u0007\u0001\uffff\u0001\u0007\u0006\uffff\u0002\u0007\u0001\uffff"+
				"\u0003\u0007\u0014\uffff\u0001\u0007\u0005\uffff\u0001\u0007\u0013\uffff"+
				"\u0003\u0007\u000e\uffff\u0002\u0007\u0003\uffff\u0001\u0007\u0014\uffff"+
				"\u0002\u0007\u0002\uffff\u0001\u0007\u0005\uffff\u0001\u0007\u0001\uffff"+
				"\u0002\u0007\u0006\uffff\u0001\u0007\u0002\uffff\u0001\u0007\u0001\uffff"+
				"\u0001\u0007\u0005\uffff\u0001\u0007\u002f\uffff\u0001\u0005\u0001\u0007"+
				"\u0004\uffff\u0001\u0007\u0003\uffff\u0001\u0007\u0004\uffff\u0002\u0007"+
				"\u0003\uffff\u0003\u0007",
				"",
				"\u0002\u0007\u0001\uffff\u0001\u0007\u0002\uffff\u0002\u0007\u0006\uffff"+
				"\u0002\u0007\u000f\uffff\u0006\u0007\u0001\uffff\u0005\u0007\u0001\uffff"+
				"\u0001\u0007\u0001\uffff\u0002\u0007\u0001\uffff\u0002\u0007\u000f\uffff"+
				"\u0003\u0007\u000a\uffff\u0001\u0007\u0007\uffff\u0001\u0007\u000e\uffff"+
				"\u0001\u0004\u0001\uffff\u0001\u0007\u0006\uffff\u0001\u0007\u0002\uffff"+
				"\u0001\u0007\u0007\uffff\u0003\u0007\u0001\uffff\u0001\u0007\u0008\uffff"+
				"\u0001\u0007\u000d\uffff\u0001\u0007\u0004\uffff\u0004\u0007\u0001\uffff"+
				"\u0001\u0007\u0010\uffff\u0003\u0007\u0001\uffff\u0001\u0007\u0001\uffff"+
				"\u0001\u0006\u0001\uffff\u0001\u0007\u0003\uffff\u0001\u0007\u000f\uffff"+
				"\u0005\u0007\u0001\uffff\u0001\u0007\u0006\uffff\u0002\u0007\u0001\uffff"+
				"\u0003\u0007\u0014\uffff\u0001\u0007\u0005\uffff\u0001\u0007\u0013\uffff"+
				"\u0003\u0007\u000e\uffff\u0002\u0007\u0003\uffff\u0001\u0007\u0014\uffff"+
				"\u0002\u0007\u0002\uffff\u0001\u0007\u0005\uffff\u0001\u0007\u0001\uffff"+
				"\u0002\u0007\u0006\uffff\u0001\u0007\u0002\uffff\u0001\u0007\u0001\uffff"+
				"\u0001\u0007\u0005\uffff\u0001\u0007\u002f\uffff\u0001\u0005\u0001\u0007"+
				"\u0004\uffff\u0001\u0007\u0003\uffff\u0001\u0007\u0004\uffff\u0002\u0007"+
				"\u0003\uffff\u0003\u0007",
				"\u0002\u0007\u0001\uffff\u0001\u0007\u0002\uffff\u0002\u0007\u0006\uffff"+
				"\u0002\u0007\u000f\uffff\u0006\u0007\u0001\uffff\u0005\u0007\u0001\uffff"+
				"\u0001\u0007\u0001\uffff\u0002\u0007\u0001\uffff\u0002\u0007\u000f\uffff"+
				"\u0003\u0007\u000a\uffff\u0001\u0007\u0007\uffff\u0001\u0007\u000e\uffff"+
				"\u0001\u0004\u0001\uffff\u0001\u0007\u0006\uffff\u0001\u0007\u0002\uffff"+
				"\u0001\u0007\u0007\uffff\u0003\u0007\u0001\uffff\u0001\u0007\u0008\uffff"+
				"\u0001\u0007\u000d\uffff\u0001\u0007\u0004\uffff\u0004\u0007\u0001\uffff"+
				"\u0001\u0007\u0010\uffff\u0003\u0007\u0001\uffff\u0001\u0007\u0001\uffff"+
				"\u0001\u0006\u0001\uffff\u0001\u0007\u0003\uffff\u0001\u0007\u000f\uffff"+
				"\u0005\u0007\u0001\uffff\u0001\u0007\u0006\uffff\u0002\u0007\u0001\uffff"+
				"\u0003\u0007\u0014\uffff\u0001\u0007\u0005\uffff\u0001\u0007\u0013\uffff"+
				"\u0003\u0007\u000e\uffff\u0002\u0007\u0003\uffff\u0001\u0007\u0014\uffff"+
				"\u0002\u0007\u0002\uffff\u0001\u0007\u0005\uffff\u0001\u0007\u0001\uffff"+
				"\u0002\u0007\u0006\uffff\u0001\u0007\u0002\uffff\u0001\u0007\u0001\uffff"+
				"\u0001\u0007\u0005\uffff\u0001\u0007\u002f\uffff\u0001\u0005\u0001\u0007"+
				"\u0004\uffff\u0001\u0007\u0003\uffff\u0001\u0007\u0004\uffff\u0002\u0007"+
				"\u0003\uffff\u0003\u0007",
				""
			};
				DFA167_eot = DFA.UnpackEncodedString("\u0008\uffff");
				DFA167_eof = DFA.UnpackEncodedString("\u0008\uffff");
				DFA167_min = DFA.UnpackEncodedStringToUnsignedChars(DFA167_minS);
				DFA167_max = DFA.UnpackEncodedStringToUnsignedChars(DFA167_maxS);
				DFA167_accept = DFA.UnpackEncodedString(DFA167_acceptS);
				DFA167_special = DFA.UnpackEncodedString(DFA167_specialS);
				// The eight rows fix eight states, and the per-state tables above are read at
				// those same indexes.
				int numStates = DFA167_transitionS.Length;
				DFA167_transition = new short[numStates][];
				for (int i = 0; i < numStates; i++)
				{
					DFA167_transition[i] = DFA.UnpackEncodedString(DFA167_transitionS[i]);
				}
			}

			/// <summary>
			/// Connects this recognizer to the shared tables. Instances differ only in the
			/// recognizer they hold.
			/// </summary>
			public DFA167(BaseRecognizer recognizer)
			{
				this.recognizer = recognizer;
				// Decision number attached to any NoViableAltException from this DFA.
				this.decisionNumber = VBAParser.Integer_;
				this.eot = DFA167_eot;
				this.eof = DFA167_eof;
				this.min = DFA167_min;
				this.max = DFA167_max;
				this.accept = DFA167_accept;
				this.special = DFA167_special;
				this.transition = DFA167_transition;
			}

			public override string Description
			{
				// Grammar text quoted in prediction errors. Here the decision is whether the ws
				// case_clause loop continues.
				get { return "()* loopback of 1653:105: ( ws case_clause )*"; }
			}

			/// <summary>
			/// Adds no extra handling when prediction fails.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		/// <summary>
		/// Decides whether the optional ws case_else_clause is present or skipped.
		/// </summary>
		private class DFA168 : DFA
		{
			private const string DFA168_eotS = "\u0005\uffff";
			private const string DFA168_eofS = "\u0005\uffff";
			/// <summary>
			/// Token-type bounds for the five states. Lookahead beyond them yields no edge.
			/// </summary>
			private const string DFA168_minS = "\u0003\u0027\u0002\uffff";
			private const string DFA168_maxS = "\u0003\u0190\u0002\uffff";
			/// <summary>
			/// Per-state predicted alternative. In an optional subrule, one alternative enters the
			/// clause and the other skips it.
			/// </summary>
			private const string DFA168_acceptS = "\u0003\uffff\u0001\u0001\u0001\u0002";
			private const string DFA168_specialS = "\u0005\uffff}>";
			private static readonly string[] DFA168_transitionS;
			private static readonly short[] DFA168_eot;
			private static readonly short[] DFA168_eof;
			private static readonly char[] DFA168_min;
			private static readonly char[] DFA168_max;
			private static readonly short[] DFA168_accept;
			private static readonly short[] DFA168_special;
			private static readonly short[][] DFA168_transition;

			/// <summary>
			/// Expands the encoded tables once for all DFA168 instances.
			/// </summary>
			static DFA168()
			{
				// These three rows use the same encoding as the first three rows of DFA167. Both
				// decisions branch on the same tokens at that point.
				DFA168_transitionS = new string[] {
				"\u0001\u0003\u004a\uffff\u0001\u0004\u004c\uffff\u0001\u0002\u00d0\uffff"+
				"\u0001\u0001",
				"\u0001\u0003\u004a\uffff\u0001\u0004\u004c\uffff\u0001\u0002\u00d0\uffff"+
				"\u0001\u0001",
				"\u0001\u0003\u004a\uffff\u0001\u0004\u004c\uffff\u0001\u0002\u00d0\uffff"+
				"\u0001\u0001",
				"",
				""
			};
				DFA168_eot = DFA.UnpackEncodedString("\u0005\uffff");
				DFA168_eof = DFA.UnpackEncodedString("\u0005\uffff");
				DFA168_min = DFA.UnpackEncodedStringToUnsignedChars(DFA168_minS);
				DFA168_max = DFA.UnpackEncodedStringToUnsignedChars(DFA168_maxS);
				DFA168_accept = DFA.UnpackEncodedString(DFA168_acceptS);
				DFA168_special = DFA.UnpackEncodedString(DFA168_specialS);
				// The row count sets the number of states in the transition table.
				int numStates = DFA168_transitionS.Length;
				DFA168_transition = new short[numStates][];
				for (int i = 0; i < numStates; i++)
				{
					DFA168_transition[i] = DFA.UnpackEncodedString(DFA168_transitionS[i]);
				}
			}

			/// <summary>
			/// Points the base DFA at the shared tables for this recognizer.
			/// </summary>
			public DFA168(BaseRecognizer recognizer)
			{
				this.recognizer = recognizer;
				// Decision number carried in any prediction error from this DFA.
				this.decisionNumber = VBAParser.Is_;
				this.eot = DFA168_eot;
				this.eof = DFA168_eof;
				this.min = DFA168_min;
				this.max = DFA168_max;
				this.accept = DFA168_accept;
				this.special = DFA168_special;
				this.transition = DFA168_transition;
			}

			public override string Description
			{
				// Shown in prediction errors to name the optional case_else_clause subrule.
				get { return "1653:123: ( ws case_else_clause )?"; }
			}

			/// <summary>
			/// No added action when no alternative fits.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA170 : DFA
		{
			/// <summary>
			/// Encoded tables for decision DFA170. They follow the same per-state layout as the
			/// other classes here.
			/// </summary>
			private const string DFA170_eotS = "\u0005\uffff";
			private const string DFA170_eofS = "\u0005\uffff";
			/// <summary>
			/// Token-type bounds per state. They are read as chars once unpacked.
			/// </summary>
			private const string DFA170_minS = "\u0003\u0075\u0002\uffff";
			private const string DFA170_maxS = "\u0003\u01a2\u0002\uffff";
			/// <summary>
			/// Encoded alternative numbers for DFA170's accepting states.
			/// </summary>
			private const string DFA170_acceptS = "\u0003\uffff\u0001\u0002\u0001\u0001";
			private const string DFA170_specialS = "\u0005\uffff}>";
			/// <summary>
			/// Encoded transition rows, one per state, each a list of count-and-value pairs.
			/// </summary>
			private static readonly string[] DFA170_transitionS;
			/// <summary>
			/// Unpacked tables indexed by state number and shared across all DFA170 instances.
			/// </summary>
			private static readonly short[] DFA170_eot;
			private static readonly short[] DFA170_eof;
			private static readonly char[] DFA170_min;
			private static readonly char[] DFA170_max;
			private static readonly short[] DFA170_accept;
			private static readonly short[] DFA170_special;
			/// <summary>
			/// Row s holds the targets of state s, indexed by token type minus that state's min.
			/// </summary>
			private static readonly short[][] DFA170_transition;
		}
	}
