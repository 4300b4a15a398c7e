/*
 * Holds lookahead decision tables for VBAParser as nested subclasses of the ANTLR runtime DFA
 * type, one class per numbered parsing decision. Each class keeps its tables as compact packed
 * strings. It unpacks them into static short and char arrays when the type initializes. Its
 * constructor then points the inherited fields at those shared arrays and records the owning
 * recognizer and the decision number. Prediction in the base class walks these rows with lookahead
 * token types to settle a choice, such as whether a starred loop runs again or whether static
 * comes before or after a procedure header.
 */
using System.CodeDom.Compiler;
using Stream=System.IO.Stream;
using TextReader=System.IO.TextReader;
using StringBuilder=System.Text.StringBuilder;
using ArrayList=System.Collections.ArrayList;
using Hashtable=System.Collections.Hashtable;

using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;

using IDictionary	= System.Collections.IDictionary;

public partial class VBAParser : Parser
{
	#region DFA

	private partial class DFA280 : DFA
	{
		/// <summary>
		/// Runs at most once, before the first DFA280 is built. It first assigns the packed
		/// transition rows, then unpacks every table. All instances therefore read the same arrays.
		/// </summary>
		static DFA280()
		{
			// Each string is the packed row for one state, so this array's six entries fix the six
			// states the loop below unpacks. Empty strings still occupy a slot, which keeps each
			// state's number equal to its index.
			DFA280_transitionS = new string[] {
				"\u0001\u0001\u0005\uffff\u0001\u0001\u0049\uffff\u0001\u0002\u0001\u0001"+
				"\u00cf\uffff\u0001\u0001\u000a\uffff\u0001\u0001\u0002\uffff\u0001\u0001"+
				"\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0001",
				"",
				"\u0001\u0001\u0005\uffff\u0001\u0001\u0049\uffff\u0001\u0005\u0001\u0001"+
				"\u00cf\uffff\u0001\u0004\u000a\uffff\u0001\u0001\u0002\uffff\u0001\u0001"+
				"\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0001",
				"",
				"\u0001\u0001\u0005\uffff\u0001\u0001\u0049\uffff\u0001\u0005\u0001\u0001"+
				"\u00cf\uffff\u0001\u0004\u000a\uffff\u0001\u0001\u0002\uffff\u0001\u0001"+
				"\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0001",
				"\u0001\u0001\u0005\uffff\u0001\u0001\u0049\uffff\u0001\u0005\u0001\u0001"+
				"\u00cf\uffff\u0001\u0004\u000a\uffff\u0001\u0001\u0002\uffff\u0001\u0001"+
				"\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0001"
			};
			// UnpackEncodedString expands a packed string into one short per state. eot and eof
			// give the per-state targets used on end-of-token and end-of-file lookahead.
			DFA280_eot = DFA.UnpackEncodedString(DFA280_eotS);
			DFA280_eof = DFA.UnpackEncodedString(DFA280_eofS);
			// min and max bound, for each state, the token types that may have an edge. A
			// lookahead outside that range misses the state's row, and one inside it indexes the
			// row at token type minus min. These two are unpacked as chars, while the other tables
			// are unpacked as shorts.
			DFA280_min = DFA.UnpackEncodedStringToUnsignedChars(DFA280_minS);
			DFA280_max = DFA.UnpackEncodedStringToUnsignedChars(DFA280_maxS);
			// accept records which states end prediction and with which alternative. special flags
			// the states whose next move is settled by code rather than by a row.
			DFA280_accept = DFA.UnpackEncodedString(DFA280_acceptS);
			DFA280_special = DFA.UnpackEncodedString(DFA280_specialS);
			// The state count comes from the number of row strings, so a new state needs a new
			// row. The outer array is sized to that count and each row is unpacked separately. The
			// result is a jagged array whose rows can differ in length.
			int numStates = DFA280_transitionS.Length;
			DFA280_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ )
			{
				DFA280_transition[i] = DFA.UnpackEncodedString(DFA280_transitionS[i]);
			}
		}

		/// <summary>
		/// Assigns references, not copies, so every DFA280 shares the static tables. Writing into
		/// this.transition or any other table would change this decision for every parser in the
		/// app domain.
		/// </summary>
		public DFA280( BaseRecognizer recognizer )
		{
			// Kept so prediction can consult the owning parser, for instance when building the
			// exception for a failed choice.
			this.recognizer = recognizer;
			// Identifies this decision in any NoViableAltException raised while predicting it.
			this.decisionNumber = 280;
			this.eot = DFA280_eot;
			this.eof = DFA280_eof;
			this.min = DFA280_min;
			this.max = DFA280_max;
			this.accept = DFA280_accept;
			this.special = DFA280_special;
			this.transition = DFA280_transition;
		}

					/// <summary>
					/// Text used for this decision in error messages. It names the zero-or-more
					/// loop over an optional lc, a dot, ws and an untyped_unrestricted_name. On
					/// each pass this DFA chooses between running the loop again and leaving it.
					/// </summary>
					public override string Description { get { return "()* loopback of 2767:38: ( ( lc |) '.' ws untyped_unrestricted_name )*"; } }

		/// <summary>
		/// Takes no action on the exception, so a failed prediction for this decision triggers
		/// nothing extra here. Any reporting happens wherever prediction was called.
		/// </summary>
		public override void Error( NoViableAltException nvae )
		{
					}
	}

	/// <summary>
	/// Decides, for decision 289, whether another ws end_of_statement pair follows or the loop
	/// ends. Unlike DFA280, all of its tables are static readonly fields unpacked from constants
	/// declared in the class.
	/// </summary>
	private class DFA289 : DFA
	{
		/// <summary>
		/// The packed per-state tables are constants so that the readonly arrays below can be built
		/// from them during type initialization. Each holds one entry per state, which matches the
		/// five rows of DFA289_transitionS.
		/// </summary>
		private const string DFA289_eotS =
			"\u0005\uffff";
		private const string DFA289_eofS =
			"\u0001\u0003\u0004\uffff";
		/// <summary>
		/// Lower and upper token bounds per state. Each row in DFA289_transitionS is read at the
		/// lookahead token type minus that state's lower bound.
		/// </summary>
		private const string DFA289_minS =
			"\u0003\u0009\u0002\uffff";
		private const string DFA289_maxS =
			"\u0003\u01a2\u0002\uffff";
		private const string DFA289_acceptS =
			"\u0003\uffff\u0001\u0002\u0001\u0001";
		private const string DFA289_specialS =
			"\u0005\uffff}>";
		/// <summary>
		/// The first three rows are identical, so states 0 to 2 react to the next token in the same
		/// way. The last two rows are empty but keep their slots, so the state numbers stay aligned
		/// with the array index.
		/// </summary>
		private static readonly string[] DFA289_transitionS = {
				"\u000a\u0003\u0004\uffff\u0006\u0003\u0009\uffff\u0016\u0003\u0010\uffff"+
				"\u0016\u0003\u000c\uffff\u0007\u0003\u0001\u0004\u0006\u0003\u0007\uffff"+
				"\u0002\u0003\u0001\uffff\u0004\u0003\u0004\uffff\u0005\u0003\u000b\uffff"+
				"\u0008\u0003\u0001\uffff\u0002\u0003\u0010\uffff\u0006\u0003\u0001\u0002"+
				"\u0001\u0004\u0008\u0003\u000c\uffff\u0007\u0003\u0006\uffff\u0006\u0003"+
				"\u0014\uffff\u0007\u0003\u000f\uffff\u0009\u0003\u000b\uffff\u0005\u0003"+
				"\u0001\uffff\u0004\u0003\u0011\uffff\u0006\u0003\u0001\uffff\u0005\u0003"+
				"\u0001\uffff\u0002\u0003\u0004\uffff\u0007\u0003\u0005\uffff\u0003\u0003"+
				"\u000f\uffff\u0019\u0003\u0003\uffff\u0002\u0003\u0001\u0001\u0005\u0003"+
				"\u000c\uffff\u0001\u0004",
				"\u000a\u0003\u0004\uffff\u0006\u0003\u0009\uffff\u0016\u0003\u0010\uffff"+
				"\u0016\u0003\u000c\uffff\u0007\u0003\u0001\u0004\u0006\u0003\u0007\uffff"+
				"\u0002\u0003\u0001\uffff\u0004\u0003\u0004\uffff\u0005\u0003\u000b\uffff"+
				"\u0008\u0003\u0001\uffff\u0002\u0003\u0010\uffff\u0006\u0003\u0001\u0002"+
				"\u0001\u0004\u0008\u0003\u000c\uffff\u0007\u0003\u0006\uffff\u0006\u0003"+
				"\u0014\uffff\u0007\u0003\u000f\uffff\u0009\u0003\u000b\uffff\u0005\u0003"+
				"\u0001\uffff\u0004\u0003\u0011\uffff\u0006\u0003\u0001\uffff\u0005\u0003"+
				"\u0001\uffff\u0002\u0003\u0004\uffff\u0007\u0003\u0005\uffff\u0003\u0003"+
				"\u000f\uffff\u0019\u0003\u0003\uffff\u0002\u0003\u0001\u0001\u0005\u0003"+
				"\u000c\uffff\u0001\u0004",
				"\u000a\u0003\u0004\uffff\u0006\u0003\u0009\uffff\u0016\u0003\u0010\uffff"+
				"\u0016\u0003\u000c\uffff\u0007\u0003\u0001\u0004\u0006\u0003\u0007\uffff"+
				"\u0002\u0003\u0001\uffff\u0004\u0003\u0004\uffff\u0005\u0003\u000b\uffff"+
				"\u0008\u0003\u0001\uffff\u0002\u0003\u0010\uffff\u0006\u0003\u0001\u0002"+
				"\u0001\u0004\u0008\u0003\u000c\uffff\u0007\u0003\u0006\uffff\u0006\u0003"+
				"\u0014\uffff\u0007\u0003\u000f\uffff\u0009\u0003\u000b\uffff\u0005\u0003"+
				"\u0001\uffff\u0004\u0003\u0011\uffff\u0006\u0003\u0001\uffff\u0005\u0003"+
				"\u0001\uffff\u0002\u0003\u0004\uffff\u0007\u0003\u0005\uffff\u0003\u0003"+
				"\u000f\uffff\u0019\u0003\u0003\uffff\u0002\u0003\u0001\u0001\u0005\u0003"+
				"\u000c\uffff\u0001\u0004",
				"",
				""
			};

		/// <summary>
		/// C# runs static field initializers in textual order before the static constructor body.
		/// These arrays and DFA289_transitionS are therefore ready when DFA289() unpacks the rows.
		/// </summary>
		private static readonly short[] DFA289_eot = DFA.UnpackEncodedString(DFA289_eotS);
		private static readonly short[] DFA289_eof = DFA.UnpackEncodedString(DFA289_eofS);
		private static readonly char[] DFA289_min = DFA.UnpackEncodedStringToUnsignedChars(DFA289_minS);
		private static readonly char[] DFA289_max = DFA.UnpackEncodedStringToUnsignedChars(DFA289_maxS);
		private static readonly short[] DFA289_accept = DFA.UnpackEncodedString(DFA289_acceptS);
		private static readonly short[] DFA289_special = DFA.UnpackEncodedString(DFA289_specialS);
		/// <summary>
		/// Assigned only in the static constructor, because unpacking each row needs a loop that a
		/// field initializer cannot hold.
		/// </summary>
		private static readonly short[][] DFA289_transition;

		/// <summary>
		/// With five row strings, numStates is 5 and the loop unpacks indexes 0 through 4,
		/// including the two empty rows.
		/// </summary>
		static DFA289()
		{
			int numStates = DFA289_transitionS.Length;
			DFA289_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ )
			{
				DFA289_transition[i] = DFA.UnpackEncodedString(DFA289_transitionS[i]);
			}
		}

		/// <summary>
		/// Same wiring as DFA280, with decision number 289. The shared static tables are assigned
		/// by reference, and the recognizer is kept for prediction.
		/// </summary>
		public DFA289( BaseRecognizer recognizer )
		{
			this.recognizer = recognizer;
			this.decisionNumber = 289;
			this.eot = DFA289_eot;
			this.eof = DFA289_eof;
			this.min = DFA289_min;
			this.max = DFA289_max;
			this.accept = DFA289_accept;
			this.special = DFA289_special;
			this.transition = DFA289_transition;
		}

					/// <summary>
					/// Names the starred loop over ws end_of_statement whose continue-or-exit
					/// choice this DFA makes. Error messages show this text.
					/// </summary>
					public override string Description { get { return "()* loopback of 4115:24: ( ws end_of_statement )*"; } }

		/// <summary>
		/// Leaves a failed prediction without extra handling, the same as the other decisions in
		/// this region.
		/// </summary>
		public override void Error( NoViableAltException nvae )
		{
					}
	}

	/// <summary>
	/// Chooses between the two forms of a Sub header: initial_static written before Sub, or
	/// trailing_static placed after the procedure parameters.
	/// </summary>
	private class DFA304 : DFA
	{
		private const string DFA304_eotS =
			"\u0005\uffff";
		private const string DFA304_eofS =
			"\u0005\uffff";
		private const string DFA304_minS =
			"\u0003\u00bf\u0002\uffff";
		private const string DFA304_maxS =
			"\u0003\u0190\u0002\uffff";
		private const string DFA304_acceptS =
			"\u0003\uffff\u0001\u0001\u0001\u0002";
		private const string DFA304_specialS =
			"\u0005\uffff}>";
		/// <summary>
		/// Rows for states 0 to 2 are the same string, so the first three states treat the next
		/// token the same way. States 3 and 4 have empty rows.
		/// </summary>
		private static readonly string[] DFA304_transitionS = {
				"\u0001\u0002\u008a\uffff\u0001\u0003\u0004\uffff\u0001\u0004\u0040\uffff"+
				"\u0001\u0001",
				"\u0001\u0002\u008a\uffff\u0001\u0003\u0004\uffff\u0001\u0004\u0040\uffff"+
				"\u0001\u0001",
				"\u0001\u0002\u008a\uffff\u0001\u0003\u0004\uffff\u0001\u0004\u0040\uffff"+
				"\u0001\u0001",
				"",
				""
			};

		/// <summary>
		/// Built by initializers in textual order, after the constants and the row strings they
		/// read, so the static constructor below can rely on them.
		/// </summary>
		private static readonly short[] DFA304_eot = DFA.UnpackEncodedString(DFA304_eotS);
		private static readonly short[] DFA304_eof = DFA.UnpackEncodedString(DFA304_eofS);
		private static readonly char[] DFA304_min = DFA.UnpackEncodedStringToUnsignedChars(DFA304_minS);
		private static readonly char[] DFA304_max = DFA.UnpackEncodedStringToUnsignedChars(DFA304_maxS);
		private static readonly short[] DFA304_accept = DFA.UnpackEncodedString(DFA304_acceptS);
		private static readonly short[] DFA304_special = DFA.UnpackEncodedString(DFA304_specialS);
		private static readonly short[][] DFA304_transition;

		/// <summary>
		/// Unpacks the five rows in the same way as DFA289. Each row keeps its own length.
		/// </summary>
		static DFA304()
		{
			int numStates = DFA304_transitionS.Length;
			DFA304_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ )
			{
				DFA304_transition[i] = DFA.UnpackEncodedString(DFA304_transitionS[i]);
			}
		}

		/// <summary>
		/// Shares the static tables by reference and registers decision 304 with the recognizer it
		/// is given.
		/// </summary>
		public DFA304( BaseRecognizer recognizer )
		{
			this.recognizer = recognizer;
			this.decisionNumber = 304;
			this.eot = DFA304_eot;
			this.eof = DFA304_eof;
			this.min = DFA304_min;
			this.max = DFA304_max;
			this.accept = DFA304_accept;
			this.special = DFA304_special;
			this.transition = DFA304_transition;
		}

					/// <summary>
					/// Lists the two alternatives this DFA separates. Both begin with ws, so more
					/// lookahead is needed before one can be picked.
					/// </summary>
					public override string Description { get { return "1023:9: ( ws initial_static ws Sub_ ws subroutine_name procedure_parameters | ws Sub_ ws subroutine_name procedure_parameters ws trailing_static )"; } }

		/// <summary>
		/// No action is taken when no alternative fits.
		/// </summary>
		public override void Error( NoViableAltException nvae )
		{
					}
	}

	/// <summary>
	/// Chooses between static before Function and trailing_static after the function_type. The
	/// wiring is the same as for DFA304, but with its own bounds and rows.
	/// </summary>
	private class DFA305 : DFA
	{
		private const string DFA305_eotS =
			"\u0005\uffff";
		private const string DFA305_eofS =
			"\u0005\uffff";
		private const string DFA305_minS =
			"\u0003\u0089\u0002\uffff";
		private const string DFA305_maxS =
			"\u0003\u0190\u0002\uffff";
		private const string DFA305_acceptS =
			"\u0003\uffff\u0001\u0001\u0001\u0002";
		private const string DFA305_specialS =
			"\u0005\uffff}>";
		/// <summary>
		/// Three identical rows for states 0 to 2 and two empty rows for states 3 and 4. The edges
		/// differ from DFA304's because the keyword being looked for is Function_ rather than Sub_.
		/// </summary>
		private static readonly string[] DFA305_transitionS = {
				"\u0001\u0004\u0035\uffff\u0001\u0002\u008a\uffff\u0001\u0003\u0045\uffff"+
				"\u0001\u0001",
				"\u0001\u0004\u0035\uffff\u0001\u0002\u008a\uffff\u0001\u0003\u0045\uffff"+
				"\u0001\u0001",
				"\u0001\u0004\u0035\uffff\u0001\u0002\u008a\uffff\u0001\u0003\u0045\uffff"+
				"\u0001\u0001",
				"",
				""
			};

		private static readonly short[] DFA305_eot = DFA.UnpackEncodedString(DFA305_eotS);
		private static readonly short[] DFA305_eof = DFA.UnpackEncodedString(DFA305_eofS);
		private static readonly char[] DFA305_min = DFA.UnpackEncodedStringToUnsignedChars(DFA305_minS);
		private static readonly char[] DFA305_max = DFA.UnpackEncodedStringToUnsignedChars(DFA305_maxS);
		private static readonly short[] DFA305_accept = DFA.UnpackEncodedString(DFA305_acceptS);
		private static readonly short[] DFA305_special = DFA.UnpackEncodedString(DFA305_specialS);
		private static readonly short[][] DFA305_transition;

		/// <summary>
		/// Unpacks each row into the jagged transition array. There are five rows, so numStates is
		/// 5.
		/// </summary>
		static DFA305()
		{
			int numStates = DFA305_transitionS.Length;
			DFA305_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ )
			{
				DFA305_transition[i] = DFA.UnpackEncodedString(DFA305_transitionS[i]);
			}
		}

		/// <summary>
		/// Assigns the shared tables and decision 305. No per-instance copy is made.
		/// </summary>
		public DFA305( BaseRecognizer recognizer )
		{
			this.recognizer = recognizer;
			this.decisionNumber = 305;
			this.eot = DFA305_eot;
			this.eof = DFA305_eof;
			this.min = DFA305_min;
			this.max = DFA305_max;
			this.accept = DFA305_accept;
			this.special = DFA305_special;
			this.transition = DFA305_transition;
		}

					/// <summary>
					/// Describes the Function header choice for error messages. Each alternative
					/// spans ws, the keyword, function_name, procedure_parameters and
					/// function_type, with static on one side or the other.
					/// </summary>
					public override string Description { get { return "1044:9: ( ws initial_static ws Function_ ws function_name procedure_parameters function_type | ws Function_ ws function_name procedure_parameters function_type ws trailing_static )"; } }

		/// <summary>
		/// Takes no action for a failed prediction.
		/// </summary>
		public override void Error( NoViableAltException nvae )
		{
					}
	}

	/// <summary>
	/// Chooses where static sits in a Property Get header: before Property_, or after function_type
	/// as trailing_static.
	/// </summary>
	private class DFA306 : DFA
	{
		private const string DFA306_eotS =
			"\u0005\uffff";
		private const string DFA306_eofS =
			"\u0005\uffff";
		private const string DFA306_minS =
			"\u0003\u00bf\u0002\uffff";
		private const string DFA306_maxS =
			"\u0003\u0190\u0002\uffff";
		private const string DFA306_acceptS =
			"\u0003\uffff\u0001\u0001\u0001\u0002";
		private const string DFA306_specialS =
			"\u0005\uffff}>";
		/// <summary>
		/// Five rows: three identical ones followed by two empty ones. Each row is indexed by token
		/// type minus its state's min.
		/// </summary>
		private static readonly string[] DFA306_transitionS = {
				"\u0001\u0002\u0056\uffff\u0001\u0004\u0033\uffff\u0001\u0003\u0045\uffff"+
				"\u0001\u0001",
				"\u0001\u0002\u0056\uffff\u0001\u0004\u0033\uffff\u0001\u0003\u0045\uffff"+
				"\u0001\u0001",
				"\u0001\u0002\u0056\uffff\u0001\u0004\u0033\uffff\u0001\u0003\u0045\uffff"+
				"\u0001\u0001",
				"",
				""
			};

		private static readonly short[] DFA306_eot = DFA.UnpackEncodedString(DFA306_eotS);
		private static readonly short[] DFA306_eof = DFA.UnpackEncodedString(DFA306_eofS);
		private static readonly char[] DFA306_min = DFA.UnpackEncodedStringToUnsignedChars(DFA306_minS);
		private static readonly char[] DFA306_max = DFA.UnpackEncodedStringToUnsignedChars(DFA306_maxS);
		private static readonly short[] DFA306_accept = DFA.UnpackEncodedString(DFA306_acceptS);
		private static readonly short[] DFA306_special = DFA.UnpackEncodedString(DFA306_specialS);
		private static readonly short[][] DFA306_transition;

		/// <summary>
		/// Unpacks the five row strings once for the type. Rows may differ in length.
		/// </summary>
		static DFA306()
		{
			int numStates = DFA306_transitionS.Length;
			DFA306_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ )
			{
				DFA306_transition[i] = DFA.UnpackEncodedString(DFA306_transitionS[i]);
			}
		}

		/// <summary>
		/// Binds the shared tables and decision 306 to this instance.
		/// </summary>
		public DFA306( BaseRecognizer recognizer )
		{
			this.recognizer = recognizer;
			this.decisionNumber = 306;
			this.eot = DFA306_eot;
			this.eof = DFA306_eof;
			this.min = DFA306_min;
			this.max = DFA306_max;
			this.accept = DFA306_accept;
			this.special = DFA306_special;
			this.transition = DFA306_transition;
		}

					/// <summary>
					/// Names the two Property Get header forms that this decision separates.
					/// </summary>
					public override string Description { get { return "1065:9: ( ws initial_static ws Property_ ws Get_ ws function_name procedure_parameters function_type | ws Property_ ws Get_ ws function_name procedure_parameters function_type ws trailing_static )"; } }

		/// <summary>
		/// No extra handling on failure.
		/// </summary>
		public override void Error( NoViableAltException nvae )
		{
					}
	}

	/// <summary>
	/// Chooses where static sits in a Property header that uses lhs_mode and property_parameters.
	/// Its packed tables match DFA306's character for character, but each class holds its own copy,
	/// so editing one leaves the other's prediction unchanged.
	/// </summary>
	private class DFA307 : DFA
	{
		private const string DFA307_eotS =
			"\u0005\uffff";
		private const string DFA307_eofS =
			"\u0005\uffff";
		private const string DFA307_minS =
			"\u0003\u00bf\u0002\uffff";
		private const string DFA307_maxS =
			"\u0003\u0190\u0002\uffff";
		private const string DFA307_acceptS =
			"\u0003\uffff\u0001\u0001\u0001\u0002";
		private const string DFA307_specialS =
			"\u0005\uffff}>";
		private static readonly string[] DFA307_transitionS = {
				"\u0001\u0002\u0056\uffff\u0001\u0004\u0033\uffff\u0001\u0003\u0045\uffff"+
				"\u0001\u0001",
				"\u0001\u0002\u0056\uffff\u0001\u0004\u0033\uffff\u0001\u0003\u0045\uffff"+
				"\u0001\u0001",
				"\u0001\u0002\u0056\uffff\u0001\u0004\u0033\uffff\u0001\u0003\u0045\uffff"+
				"\u0001\u0001",
				"",
				""
			};

		private static readonly short[] DFA307_eot = DFA.UnpackEncodedString(DFA307_eotS);
		private static readonly short[] DFA307_eof = DFA.UnpackEncodedString(DFA307_eofS);
		private static readonly char[] DFA307_min = DFA.UnpackEncodedStringToUnsignedChars(DFA307_minS);
		private static readonly char[] DFA307_max = DFA.UnpackEncodedStringToUnsignedChars(DFA307_maxS);
		private static readonly short[] DFA307_accept = DFA.UnpackEncodedString(DFA307_acceptS);
		private static readonly short[] DFA307_special = DFA.UnpackEncodedString(DFA307_specialS);
		private static readonly short[][] DFA307_transition;

		/// <summary>
		/// Unpacks the five rows into DFA307_transition, which all instances share.
		/// </summary>
		static DFA307()
		{
			int numStates = DFA307_transitionS.Length;
			DFA307_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ )
			{
				DFA307_transition[i] = DFA.UnpackEncodedString(DFA307_transitionS[i]);
			}
		}

		/// <summary>
		/// Wires the shared tables and decision 307 into the instance.
		/// </summary>
		public DFA307( BaseRecognizer recognizer )
		{
			this.recognizer = recognizer;
			this.decisionNumber = 307;
			this.eot = DFA307_eot;
			this.eof = DFA307_eof;
			this.min = DFA307_min;
			this.max = DFA307_max;
			this.accept = DFA307_accept;
			this.special = DFA307_special;
			this.transition = DFA307_transition;
		}

					/// <summary>
					/// Describes the lhs_mode Property header choice for error messages.
					/// </summary>
					public override string Description { get { return "1086:9: ( ws initial_static ws Property_ ws lhs_mode ws subroutine_name ws property_parameters | ws Property_ ws lhs_mode ws subroutine_name ws property_parameters ws trailing_static )"; } }

		/// <summary>
		/// Takes no action when prediction fails.
		/// </summary>
		public override void Error( NoViableAltException nvae )
		{
					}
	}

	private partial class DFA325 : DFA
	{
		/// <summary>
		/// Per-state packed tables for decision 325. There is one entry per state, matching the
		/// nine entries of DFA325_transitionS.
		/// </summary>
		private const string DFA325_eotS =
			"\u0009\uffff";
		private const string DFA325_eofS =
			"\u0009\uffff";
		private const string DFA325_minS =
			"\u0002\u0009\u0001\uffff\u0002\u0009\u0003\u0000\u0001\uffff";
		private const string DFA325_maxS =
			"\u0002\u01a0\u0001\uffff\u0002\u01a0\u0003\u0000\u0001\uffff";
		private const string DFA325_acceptS =
			"\u0002\uffff\u0001\u0002\u0005\uffff\u0001\u0001";
		private const string DFA325_specialS =
			"\u0005\uffff\u0001\u0000\u0001\u0001\u0001\u0002\u0001\uffff}>";
		/// <summary>
		/// Rows differ widely in length. The short and empty rows near the end still hold their
		/// positions, so each state number matches its index.
		/// </summary>
		private static readonly string[] DFA325_transitionS =
			{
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

		/// <summary>
		/// Unpacked by initializers in textual order after DFA325_transitionS. All six tables exist
		/// as soon as the type initializes.
		/// </summary>
		private static readonly short[] DFA325_eot = DFA.UnpackEncodedString(DFA325_eotS);
		private static readonly short[] DFA325_eof = DFA.UnpackEncodedString(DFA325_eofS);
		private static readonly char[] DFA325_min = DFA.UnpackEncodedStringToUnsignedChars(DFA325_minS);
		private static readonly char[] DFA325_max = DFA.UnpackEncodedStringToUnsignedChars(DFA325_maxS);
		private static readonly short[] DFA325_accept = DFA.UnpackEncodedString(DFA325_acceptS);
		private static readonly short[] DFA325_special = DFA.UnpackEncodedString(DFA325_specialS);
		/// <summary>
		/// Jagged array holding one unpacked row per entry of DFA325_transitionS. Each row is read
		/// at the token type minus that state's min.
		/// </summary>
		private static readonly short[][] DFA325_transition;
	}

	#endregion DFA
}
