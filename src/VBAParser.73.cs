#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using TreeAdaptor = Antlr.Runtime.Tree.ITreeAdaptor;
using ITree  = Antlr.Runtime.Tree.ITree;

public partial class VBAParser : Parser {
	#region DFA

	private partial class DFA325 : DFA {
		static DFA325() {
			int numStates = DFA325_transitionS.Length;
			DFA325_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++) {
				DFA325_transition[i] = DFA.UnpackEncodedString(DFA325_transitionS[i]);
			}
		}

		public DFA325(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition) {
			this.recognizer = recognizer;
			this.decisionNumber = 325;
			this.eot = DFA325_eot;
			this.eof = DFA325_eof;
			this.min = DFA325_min;
			this.max = DFA325_max;
			this.accept = DFA325_accept;
			this.special = DFA325_special;
			this.transition = DFA325_transition;
		}

		public override string Description { get { return "()* loopback of 2416:14: ( '-' ws '-' ws )*"; } }

		public override void Error(NoViableAltException nvae) {
		}
	}

	private class DFA326 : DFA {
		private const string DFA326_eotS = "\t\xffff";
		private const string DFA326_eofS = "\t\xffff";
		private const string DFA326_minS = "";
		private const string DFA326_maxS = "";
		private const string DFA326_acceptS = "";
		private const string DFA326_specialS = "";
		private static readonly string[] DFA326_transitionS = {
			"",
			"",
			"",
			"",
			"",
			"\x1\xffff",
			"\x1\xffff",
			"\x1\xffff",
			""
		};

		private static readonly short[] DFA326_eot = DFA.UnpackEncodedString("\t\xffff");
		private static readonly short[] DFA326_eof = DFA.UnpackEncodedString("\t\xffff");
		private static readonly char[] DFA326_min = DFA.UnpackEncodedStringToUnsignedChars(DFA326_minS);
		private static readonly char[] DFA326_max = DFA.UnpackEncodedStringToUnsignedChars(DFA326_maxS);
		private static readonly short[] DFA326_accept = DFA.UnpackEncodedString(DFA326_acceptS);
		private static readonly short[] DFA326_special = DFA.UnpackEncodedString(DFA326_specialS);
		private static readonly short[][] DFA326_transition;

		static DFA326() {
			int numStates = DFA326_transitionS.Length;
			DFA326_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++) {
				DFA326_transition[i] = DFA.UnpackEncodedString(DFA326_transitionS[i]);
			}
		}

		public DFA326(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition) {
			this.recognizer = recognizer;
			this.decisionNumber = 326;
			this.eot = DFA326_eot;
			this.eof = DFA326_eof;
			this.min = DFA326_min;
			this.max = DFA326_max;
			this.accept = DFA326_accept;
			this.special = DFA326_special;
			this.transition = DFA326_transition;
		}

		public override string Description { get { return "()* loopback of 2417:14: ( '-' ws '-' ws )*"; } }

		public override void Error(NoViableAltException nvae) {
		}
	}

	private class DFA327 : DFA {
		private const string DFA327_eotS = "\t\xffff";
		private const string DFA327_eofS = "\t\xffff";
		private const string DFA327_minS = "";
		private const string DFA327_maxS = "";
		private const string DFA327_acceptS = "";
		private const string DFA327_specialS = "";
		private static readonly string[] DFA327_transitionS = {
			"",
			"",
			"",
			"",
			"",
			"\x1\xffff",
			"\x1\xffff",
			"\x1\xffff",
			""
		};

		private static readonly short[] DFA327_eot = DFA.UnpackEncodedString("\t\xffff");
		private static readonly short[] DFA327_eof = DFA.UnpackEncodedString("\t\xffff");
		private static readonly char[] DFA327_min = DFA.UnpackEncodedStringToUnsignedChars(DFA327_minS);
		private static readonly char[] DFA327_max = DFA.UnpackEncodedStringToUnsignedChars(DFA327_maxS);
		private static readonly short[] DFA327_accept = DFA.UnpackEncodedString(DFA327_acceptS);
		private static readonly short[] DFA327_special = DFA.UnpackEncodedString(DFA327_specialS);
		private static readonly short[][] DFA327_transition;

		static DFA327() {
			int numStates = DFA327_transitionS.Length;
			DFA327_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++) {
				DFA327_transition[i] = DFA.UnpackEncodedString(DFA327_transitionS[i]);
			}
		}

		public DFA327(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition) {
			this.recognizer = recognizer;
			this.decisionNumber = 327;
			this.eot = DFA327_eot;
			this.eof = DFA327_eof;
			this.min = DFA327_min;
			this.max = DFA327_max;
			this.accept = DFA327_accept;
			this.special = DFA327_special;
			this.transition = DFA327_transition;
		}

		public override string Description { get { return "()* loopback of 2422:14: ( '-' ws '-' ws )*"; } }

		public override void Error(NoViableAltException nvae) {
		}
	}
	#endregion
}
