
public partial class VBAParser : global::Antlr.Runtime.Parser {
	private partial class DFA104 : Antlr.Runtime.DFA {
		/// <summary>
		/// Copies the static tables onto the base DFA fields that prediction reads, and binds the
		/// recognizer whose input and state prediction uses.
		/// </summary>
		public DFA104(Antlr.Runtime.BaseRecognizer recognizer) {
			this.recognizer = recognizer;
			this.decisionNumber = VBAParser.EQ;
			this.eot = DFA104_eot;
			this.eof = DFA104_eof;
			this.min = DFA104_min;
			this.max = DFA104_max;
			this.accept = DFA104_accept;
			this.special = DFA104_special;
			this.transition = DFA104_transition;
		}

		/// <summary>
		/// Text naming the decision this DFA makes: a non-greedy loop over positional parameters,
		/// each followed by a comma. The runtime places this text in prediction error messages.
		/// </summary>
		public override string Description {
			get {
				return "()* loopback of 1186:17: ( options {greedy=false; } : ( positional_param ws ',' ws ) )*";
			}
		}

		/// <summary>
		/// Left empty, so this DFA takes no extra action of its own when prediction finds no viable
		/// alternative.
		/// </summary>
		public override void Error(global::Antlr.Runtime.NoViableAltException nvae) {
		}
	}

	private partial class DFA106 : Antlr.Runtime.DFA {
		/// <summary>
		/// Each table string is in the run-length form of count and value pairs that ANTLR uses for
		/// per-state arrays. These arrays cover end-of-token, end-of-file, minimum and maximum
		/// symbols, accepted alternatives and special states.
		/// </summary>
		private const string DFA106_eotS =
			"\u0148\uffff";
		private const string DFA106_eofS =
			"\u0148\uffff";
		private const string DFA106_minS =
			"\u0003\u000a\u0002\u0011\u0002\uffff\u0004\u000a\u0002\u0011\u0001\u00bf"+
			"\u0001\u0009\u0001\u000a\u0009\u00bf\u0001\u0011\u0002\u0009\u000d\u00bf"+
			"\u0001\u0019\u0008\u00bf\u0004\u000a\u0002\u0011\u0002\uffff\u0003\u00bf"+
			"\u0002\u0011\u0001\u0009\u0003\u00bf\u0001\u0009\u000c\u01aa\u0004\u000a"+
			"\u0002\u0011\u0001\u00bf\u0001\u0009\u000a\u00bf\u0002\u0009\u000d\u00bf"+
			"\u0001\u0019\u000a\u00bf\u0002\u0009\u0018\u00bf\u0001\u0011\u0002\u0009"+
			"\u000d\u00bf\u0001\u0019\u000c\u00bf\u0001\u0009\u000c\u01aa\u0002\u0011"+
			"\u0001\u0009\u0001\u00bf\u0001\u0009\u000c\u01aa\u0005\u00bf\u0002\u0009"+
			"\u0016\u00bf\u0002\u0009\u000d\u00bf\u0001\u0019\u000a\u00bf\u0002\u0009"+
			"\u0017\u00bf\u0001\u0009\u000c\u01aa\u0002\u00bf\u0002\u0009\u0016\u00bf";
		private const string DFA106_maxS =
			"\u0003\u0191\u0002\u01ab\u0002\uffff\u0004\u0191\u0002\u019e\u0001\u019b"+
			"\u0001\u01a8\u0001\u0191\u0007\u019e\u0002\u019b\u0001\u019e\u0002\u01a8"+
			"\u0004\u019e\u0001\u01a0\u0003\u019e\u0001\u01a0\u0002\u019e\u0001\u01a0"+
			"\u0001\u019e\u0001\u018a\u0008\u01a0\u0004\u0191\u0002\u01ab\u0002\uffff"+
			"\u0002\u019e\u0001\u019b\u0002\u019e\u0001\u01a8\u0002\u019e\u0001\u01a0"+
			"\u0001\u0195\u000c\u01aa\u0004\u0191\u0002\u019e\u0001\u019b\u0001\u01a8"+
			"\u0007\u019e\u0002\u019b\u0001\u019e\u0002\u01a8\u0004\u019e\u0001\u01a0"+
			"\u0003\u019e\u0001\u01a0\u0002\u019e\u0001\u01a0\u0001\u019e\u0001\u018a"+
			"\u000a\u01a0\u0002\u0195\u0015\u01a0\u0001\u019e\u0002\u019b\u0001\u019e"+
			"\u0002\u01a8\u0004\u019e\u0001\u01a0\u0003\u019e\u0001\u01a0\u0002\u019e"+
			"\u0001\u01a0\u0001\u019e\u0001\u018a\u0008\u01a0\u0002\u019e\u0001\u019b"+
			"\u0001\u01a0\u0001\u0195\u000c\u01aa\u0002\u019e\u0001\u01a8\u0001\u01a0"+
			"\u0001\u0195\u000c\u01aa\u0002\u019b\u0001\u019e\u0002\u01a0\u0002\u0195"+
			"\u0015\u01a0\u0001\u019e\u0002\u01a8\u0004\u019e\u0001\u01a0\u0003\u019e"+
			"\u0001\u01a0\u0002\u019e\u0001\u01a0\u0001\u019e\u0001\u018a\u000a\u01a0"+
			"\u0002\u0195\u0015\u01a0\u0001\u019e\u0001\u01a0\u0001\u0195\u000c\u01aa"+
			"\u0002\u01a0\u0002\u0195\u0015\u01a0\u0001\u019e";
		/// <summary>
		/// Gives, per state, the alternative number that state accepts, so prediction can stop
		/// there with that choice.
		/// </summary>
		private const string DFA106_acceptS =
			"\u0005\uffff\u0001\u0003\u0001\u0004\u0031\uffff\u0001\u0001\u0001\u0002"+
			"\u010e\uffff";
		private const string DFA106_specialS =
			"\u0148\uffff}>";
		/// <summary>
		/// Transition rows are kept as one string per state, matching the jagged short array
		/// declared below.
		/// </summary>
		private static readonly string[] DFA106_transitionS = null;

		/// <summary>
		/// Declared static and readonly, so every DFA106 instance refers to the same table fields.
		/// </summary>
		private static readonly short[] DFA106_eot = null;
		private static readonly short[] DFA106_eof = null;
		private static readonly char[] DFA106_min = null;
		private static readonly char[] DFA106_max = null;
		private static readonly short[] DFA106_accept = null;
		private static readonly short[] DFA106_special = null;
		private static readonly short[][] DFA106_transition = null;
	}
}
