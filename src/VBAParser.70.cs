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
		public DFA265(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = VBAParser.PROCEDURAL_MODULE;
			this.eot = DFA265_eot;
			this.eof = DFA265_eof;
			this.min = DFA265_min;
			this.max = DFA265_max;
			this.accept = DFA265_accept;
			this.special = DFA265_special;
			this.transition = DFA265_transition;
		}

		public override string Description { get { return "()* loopback of 2597:3: ( ws Eqv_ ws b= xor_term -> ^( Eqv_ $eqv_term $b) )*"; } }

		public override void Error(NoViableAltException nvae)
		{
		}

		static DFA265() {
			DFA265_transitionS = new string[] {
				"\u008e\u0087\u0001\u0081\u0001\u0082\u0001\uFFFF\u0001\u0085\u0001\u0080\u0001\u0084\u0001\u0083"+
				"\u0002\uFFFF\u0001\u007F",
				"",
				"",
				"",
				"",
				"",
				""
			};
			DFA265_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA265_eotS);
			DFA265_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA265_eofS);
			DFA265_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA265_minS);
			DFA265_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA265_maxS);
			DFA265_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA265_acceptS);
			DFA265_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA265_specialS);
			int numStates = DFA265_transitionS.Length;
			DFA265_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ ) {
				DFA265_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA265_transitionS[i]);
			}
		}
	}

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

		public override string Description { get { return "()* loopback of 2605:3: ( ws Imp_ ws b= eqv_term -> ^( Imp_ $imp_term $b) )*"; } }

		public override void Error(NoViableAltException nvae)
		{
		}

		private const string DFA266_eotS = "\u0007\uFFFF";
		private const string DFA266_eofS = "";
		private const string DFA266_minS = "";
		private const string DFA266_maxS = "";
		private const string DFA266_acceptS = "";
		private const string DFA266_specialS = "\u0007\uFFFF}>";
		private static readonly string[] DFA266_transitionS = {
			"\u008e\u008c\u0001\u0086\u0001\u0087\u0001\uFFFF\u008a\u0001\u0085\u0001\u0089\u0001\u0088"+
			"\u0002\uFFFF\u0001\u0084",
			"",
			"",
			"",
			"",
			"",
			""
		};

		private static readonly short[] DFA266_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA266_eotS);
		private static readonly short[] DFA266_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA266_eofS);
		private static readonly char[] DFA266_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA266_minS);
		private static readonly char[] DFA266_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA266_maxS);
		private static readonly short[] DFA266_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA266_acceptS);
		private static readonly short[] DFA266_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA266_specialS);
		private static readonly short[][] DFA266_transition;

		static DFA266() {
			int numStates = DFA266_transitionS.Length;
			DFA266_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ ) {
				DFA266_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA266_transitionS[i]);
			}
		}
	}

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

		public override string Description { get { return "2652:7: ( positional_or_named_argument_list )?"; } }

		public override void Error(NoViableAltException nvae)
		{
		}

		private const string DFA269_eotS = "\u0005\uFFFF";
		private const string DFA269_eofS = "\u0005\uFFFF";
		private const string DFA269_minS = "";
		private const string DFA269_maxS = "";
		private const string DFA269_acceptS = "";
		private const string DFA269_specialS = "\u0005\uFFFF}>";
		private static readonly string[] DFA269_transitionS = {
			"",
			"",
			"",
			"",
			""
		};

		private static readonly short[] DFA269_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA269_eotS);
		private static readonly short[] DFA269_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA269_eofS);
		private static readonly char[] DFA269_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA269_minS);
		private static readonly char[] DFA269_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA269_maxS);
		private static readonly short[] DFA269_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA269_acceptS);
		private static readonly short[] DFA269_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA269_specialS);
		private static readonly short[][] DFA269_transition;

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
		private const string DFA271_eotS = "F\uFFFF";
		private const string DFA271_eofS = "\u0024\uFFFF";
		private const string DFA271_minS = "\u0001\u0009\u0001\uFFFF\u0001\u0000\u0019\uFFFF\u0001\u0000\u0019\uFFFF";
		private const string DFA271_maxS = "";
		private const string DFA271_acceptS = "\u0001\uFFFF\u0001\u0001\u001D\uFFFF\u0001\u0002\u001C\uFFFF";
		private const string DFA271_specialS = "F\uFFFF}>";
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
