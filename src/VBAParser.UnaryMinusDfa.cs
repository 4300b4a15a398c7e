/*
 * Holds ANTLR 3 lookahead automata that VBAParser uses to decide how to parse runs of minus signs.
 * DFA242 and DFA243 decide whether a '-' ws '-' ws loop runs again, DFA247 picks between the two
 * alternatives of unary_minus_factor, and DFA245 declares the same kind of table fields. Each
 * nested class unpacks run-length-encoded tables into static arrays once per type, and each
 * instance points the fields of the Antlr.Runtime.DFA base class at those shared arrays. The base
 * class's prediction then walks the tables against upcoming tokens, calling the handler given to
 * the constructor for states marked special.
 */
using Antlr.Runtime;

public partial class VBAParser : Antlr.Runtime.Parser {

        private partial class DFA242 : Antlr.Runtime.DFA
        {
	        /// <summary>
	        /// Runs once per type, before first use, so every DFA242 instance shares one set of
	        /// unpacked tables instead of decoding them per parser. Each table is filled here
	        /// rather than by field initializers.
	        /// </summary>
	        static DFA242()
	        {
		        // One encoded string per DFA state, in state order, so the array length sets the
		        // number of states. Each string is a run of count/value pairs that unpacks to a
		        // row of next-state numbers. The row is indexed by token type minus that state's
		        // entry in the min table.
		        DFA242_transitionS = new string[]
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
		        // UnpackEncodedString expands count/value pairs into a short array. The 0xFFFF
		        // value becomes -1 once stored as a short, which the base class reads as "no
		        // entry". eot and eof give per-state fallback targets for end-of-token and
		        // end-of-input.
		        DFA242_eot = Antlr.Runtime.DFA.UnpackEncodedString("\u0009\uffff");
		        DFA242_eof = Antlr.Runtime.DFA.UnpackEncodedString("\u0009\uffff");
		        // min and max are unpacked as chars because they hold token types. They bound, per
		        // state, which lookahead token types have a slot in that state's transition row; a
		        // token outside the range has no transition from that state.
		        DFA242_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA242_minS);
		        DFA242_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA242_maxS);
		        // accept maps each state to the alternative it predicts, and -1 means the state is
		        // not final. For a loopback decision, the alternative number returned tells the
		        // parser whether to run the loop body again or leave the loop.
		        DFA242_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA242_acceptS);
		        // special maps a state to an index passed to the special-state handler, and -1
		        // means an ordinary state. Special states are resolved by the handler's code
		        // instead of by the transition row.
		        DFA242_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA242_specialS);
		        // Must come after the assignment of DFA242_transitionS above. Reading its Length
		        // earlier in this constructor would dereference a field not yet assigned.
		        int numStates = DFA242_transitionS.Length;
		        DFA242_transition = new short[numStates][];
		        for ( int i = 0; i < numStates; i++ )
            	{
			        // Each state's row is unpacked separately, giving a jagged array. Rows can
			        // differ in length, and a row unpacked from an empty string has no transitions
			        // at all.
			        DFA242_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA242_transitionS[i]);
		        }
	        }

            /// <summary>
            /// The base constructor stores the handler used for states flagged in the special
            /// table. The recognizer gives prediction its token stream and backtracking state.
            /// </summary>
            public DFA242( Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition) {
                // The base class reads lookahead from this recognizer's input while predicting, so
                // the DFA must be built with the parser that will call it.
                this.recognizer = recognizer;
                // decisionNumber identifies this decision to the runtime, for example in error
                // reports. OPEN_LOCK_SHARED is a constant of the enclosing parser and is used as
                // it stands.
                this.decisionNumber = OPEN_LOCK_SHARED;
                // Arrays are reference types, so these assignments share the static tables across
                // instances rather than copying them. A change made through one instance's field
                // would be seen by every DFA242.
                this.eot = DFA242_eot;
                this.eof = DFA242_eof;
                this.min = DFA242_min;
                this.max = DFA242_max;
                this.accept = DFA242_accept;
                this.special = DFA242_special;
                // All seven table fields must be set before the base class predicts, because
                // prediction indexes eot, eof, min, max, accept, special and transition by state
                // number.
                this.transition = DFA242_transition;
            }

            /// <summary>
            /// The runtime includes this text when it reports a failed prediction. It names the
            /// grammar decision the automaton implements.
            /// </summary>
            public override string Description {
                get {
                    // The loopback decides, after each '-' ws '-' ws pair, whether another pair
                    // follows or the loop ends.
                    return "()* loopback of 2417:14: ( '-' ws '-' ws )*";
                }
            }

            /// <summary>
            /// Overrides the hook the base class calls with a NoViableAltException when no
            /// transition matches. The empty body adds no reporting of its own, so what happens
            /// next rests with the base class and the calling parser.
            /// </summary>
            public override void Error(NoViableAltException nvae) {
            }
        }

        /// <summary>
        /// Same shape as DFA242, but its tables are built by static field initializers. The static
        /// constructor only unpacks the transition rows.
        /// </summary>
        private class DFA243 : Antlr.Runtime.DFA
        {
	        /// <summary>
	        /// Encoded end-of-token fallbacks, and the same text as the end-of-input table below.
	        /// </summary>
	        private const string DFA243_eotS =
                "\u0009\uffff";

	        private const string DFA243_eofS =
                "\u0009\uffff";

	        /// <summary>
	        /// Encoded per-state lower token-type bounds. This text is identical to DFA245_minS,
	        /// and DFA243_maxS likewise matches DFA245_maxS.
	        /// </summary>
	        private const string DFA243_minS =
                "\u0001\u0009\u0001\uffff\u0003\u0009\u0003\u0000\u0001\uffff";

	        private const string DFA243_maxS =
                "\u0001\u01a0\u0001\uffff\u0003\u01a0\u0003\u0000\u0001\uffff";

	        /// <summary>
	        /// Encoded per-state predicted alternatives. Only states with a non-negative entry end
	        /// a prediction.
	        /// </summary>
	        private const string DFA243_acceptS =
                "\u0001\uffff\u0001\u0002\u0006\uffff\u0001\u0001";

	        /// <summary>
	        /// Encoded special-state indexes. The base class passes the index, not the state
	        /// number, to the handler, so the handler's cases must follow the order of these
	        /// entries.
	        /// </summary>
	        private const string DFA243_specialS =
                "\u0005\uffff\u0001\u0000\u0001\u0001\u0001\u0002\u0001\uffff}>";

	        /// <summary>
	        /// The encoded rows have the same text as DFA242_transitionS, so both loopback
	        /// decisions walk the same state graph and differ in decision number, description and
	        /// handler.
	        /// </summary>
	        private static readonly string[] DFA243_transitionS =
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

	        /// <summary>
	        /// C# runs static field initializers in textual order before the static constructor
	        /// body. These unpacked arrays are therefore ready by the time any constructor assigns
	        /// them.
	        /// </summary>
	        private static readonly short[] DFA243_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA243_eotS);

	        private static readonly short[] DFA243_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA243_eofS);

	        /// <summary>
	        /// Unpacked to char, not short, so the bounds can be compared directly with token-type
	        /// values during prediction.
	        /// </summary>
	        private static readonly char[] DFA243_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA243_minS);

	        private static readonly char[] DFA243_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA243_maxS);

	        private static readonly short[] DFA243_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA243_acceptS);

	        /// <summary>
	        /// States with an entry other than -1 here are handed to the handler given at
	        /// construction instead of being looked up in the transition row.
	        /// </summary>
	        private static readonly short[] DFA243_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA243_specialS);

	        /// <summary>
	        /// Left without an initializer because it needs a loop; the static constructor below
	        /// fills it from DFA243_transitionS.
	        /// </summary>
	        private static readonly short[][] DFA243_transition;

	        /// <summary>
	        /// DFA243_transitionS is declared above with an initializer, so it is already populated
	        /// when this body runs.
	        /// </summary>
	        static DFA243()
	        {
		        int numStates = DFA243_transitionS.Length;
		        DFA243_transition = new short[numStates][];
		        for ( int i = 0; i < numStates; i++ )
            	{
			        DFA243_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA243_transitionS[i]);
		        }
	        }

            /// <summary>
            /// Like DFA242's constructor, this only wires shared static tables into the base-class
            /// fields, so building an instance is cheap.
            /// </summary>
            public DFA243( Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition) {
                this.recognizer = recognizer;
                // OPEN_LOCK_WRITE is a constant of the enclosing parser, used as this decision's
                // number in runtime reports.
                this.decisionNumber = OPEN_LOCK_WRITE;
                this.eot = DFA243_eot;
                this.eof = DFA243_eof;
                this.min = DFA243_min;
                this.max = DFA243_max;
                this.accept = DFA243_accept;
                this.special = DFA243_special;
                this.transition = DFA243_transition;
            }

            /// <summary>
            /// Names the second loopback decision, which has the same loop text as DFA242 at a
            /// different grammar position.
            /// </summary>
            public override string Description {
                get {
                    // As with DFA242, the predicted alternative tells the parser whether to take
                    // another '-' ws '-' ws pair or exit the loop.
                    return "()* loopback of 2418:7: ( '-' ws '-' ws )*";
                }
            }

            /// <summary>
            /// Empty override of the no-viable-alternative hook; it adds no handling of its own, as
            /// in DFA242.
            /// </summary>
            public override void Error(NoViableAltException nvae) {
            }
        }

        /// <summary>
        /// Chooses between the two alternatives of unary_minus_factor by looking ahead through the
        /// leading minus signs and whitespace before committing to either.
        /// </summary>
        private class DFA247 : Antlr.Runtime.DFA
        {
	        private const string DFA247_eotS =
                "\u0009\uffff";

	        private const string DFA247_eofS =
                "\u0009\uffff";

	        /// <summary>
	        /// Encoded per-state token-type bounds. Their text differs from the loopback DFAs, so
	        /// the first state accepts a narrower range of lookahead token types.
	        /// </summary>
	        private const string DFA247_minS =
                "\u0001\u019f\u0003\u0009\u0001\u0000\u0001\uffff\u0002\u0000\u0001\uffff";

	        private const string DFA247_maxS =
                "\u0001\u019f\u0003\u01a0\u0001\u0000\u0001\uffff\u0002\u0000\u0001\uffff";

	        /// <summary>
	        /// Encoded per-state predicted alternatives. Final states return either 1 or 2,
	        /// matching the order of the alternatives in the rule's Description.
	        /// </summary>
	        private const string DFA247_acceptS =
                "\u0005\uffff\u0001\u0001\u0002\uffff\u0001\u0002";

	        /// <summary>
	        /// Encoded special-state indexes. As in DFA243, the handler receives these indexes and
	        /// must resolve each to an alternative or a next state.
	        /// </summary>
	        private const string DFA247_specialS =
                "\u0004\uffff\u0001\u0000\u0001\uffff\u0001\u0001\u0001\u0002\u0001\uffff}>";

	        /// <summary>
	        /// Nine encoded rows, one per state. The first row differs from the loopback tables;
	        /// the later rows resemble them but lead to different target states.
	        /// </summary>
	        private static readonly string[] DFA247_transitionS =
		        {
				"\u0001\u0001",
				"\u0002\u0005\u0001\uffff\u0001\u0005\u0002\uffff\u0002\u0005\u0006\uffff"+
				"\u0002\u0005\u000f\uffff\u0006\u0005\u0001\uffff\u0005\u0005\u0001\uffff"+
				"\u0001\u0005\u0001\uffff\u0002\u0005\u0001\uffff\u0002\u0005\u000f\uffff"+
				"\u0003\u0005\u000a\uffff\u0001\u0005\u0007\uffff\u0001\u0005\u0010\uffff"+
				"\u0001\u0005\u0006\uffff\u0001\u0005\u0002\uffff\u0001\u0005\u0007\uffff"+
				"\u0003\u0005\u0001\uffff\u0001\u0005\u0008\uffff\u0001\u0005\u000d\uffff"+
				"\u0001\u0005\u0004\uffff\u0004\u0005\u0012\uffff\u0003\u0005\u0001\uffff"+
				"\u0001\u0005\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0005\u0003\uffff"+
				"\u0001\u0005\u000f\uffff\u0005\u0005\u0001\uffff\u0001\u0005\u0006\uffff"+
				"\u0002\u0005\u0001\uffff\u0003\u0005\u0014\uffff\u0001\u0005\u0005\uffff"+
				"\u0001\u0005\u0013\uffff\u0003\u0005\u000e\uffff\u0002\u0005\u0003\uffff"+
				"\u0001\u0005\u0014\uffff\u0002\u0005\u0002\uffff\u0001\u0005\u0005\uffff"+
				"\u0001\u0005\u0001\uffff\u0002\u0005\u0006\uffff\u0001\u0005\u0002\uffff"+
				"\u0001\u0005\u0001\uffff\u0001\u0005\u0005\uffff\u0001\u0005\u002f\uffff"+
				"\u0001\u0002\u0001\u0005\u0004\uffff\u0001\u0005\u0003\uffff\u0001\u0005"+
				"\u0004\uffff\u0001\u0004\u0001\u0005",
				"\u0002\u0005\u0001\uffff\u0001\u0005\u0002\uffff\u0002\u0005\u0006\uffff"+
				"\u0002\u0005\u000f\uffff\u0006\u0005\u0001\uffff\u0005\u0005\u0001\uffff"+
				"\u0001\u0005\u0001\uffff\u0002\u0005\u0001\uffff\u0002\u0005\u000f\uffff"+
				"\u0003\u0005\u000a\uffff\u0001\u0005\u0007\uffff\u0001\u0005\u0010\uffff"+
				"\u0001\u0005\u0006\uffff\u0001\u0005\u0002\uffff\u0001\u0005\u0007\uffff"+
				"\u0003\u0005\u0001\uffff\u0001\u0005\u0008\uffff\u0001\u0005\u000d\uffff"+
				"\u0001\u0005\u0004\uffff\u0004\u0005\u0012\uffff\u0003\u0005\u0001\uffff"+
				"\u0001\u0005\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0005\u0003\uffff"+
				"\u0001\u0005\u000f\uffff\u0005\u0005\u0001\uffff\u0001\u0005\u0006\uffff"+
				"\u0002\u0005\u0001\uffff\u0003\u0005\u0014\uffff\u0001\u0005\u0005\uffff"+
				"\u0001\u0005\u0013\uffff\u0003\u0005\u000e\uffff\u0002\u0005\u0003\uffff"+
				"\u0001\u0005\u0014\uffff\u0002\u0005\u0002\uffff\u0001\u0005\u0005\uffff"+
				"\u0001\u0005\u0001\uffff\u0002\u0005\u0006\uffff\u0001\u0005\u0002\uffff"+
				"\u0001\u0005\u0001\uffff\u0001\u0005\u0005\uffff\u0001\u0005\u002f\uffff"+
				"\u0001\u0002\u0001\u0005\u0004\uffff\u0001\u0005\u0003\uffff\u0001\u0005"+
				"\u0004\uffff\u0001\u0006\u0001\u0005",
				"\u0002\u0005\u0001\uffff\u0001\u0005\u0002\uffff\u0002\u0005\u0006\uffff"+
				"\u0002\u0005\u000f\uffff\u0006\u0005\u0001\uffff\u0005\u0005\u0001\uffff"+
				"\u0001\u0005\u0001\uffff\u0002\u0005\u0001\uffff\u0002\u0005\u000f\uffff"+
				"\u0003\u0005\u000a\uffff\u0001\u0005\u0007\uffff\u0001\u0005\u0010\uffff"+
				"\u0001\u0005\u0006\uffff\u0001\u0005\u0002\uffff\u0001\u0005\u0007\uffff"+
				"\u0003\u0005\u0001\uffff\u0001\u0005\u0008\uffff\u0001\u0005\u000d\uffff"+
				"\u0001\u0005\u0004\uffff\u0004\u0005\u0012\uffff\u0003\u0005\u0001\uffff"+
				"\u0001\u0005\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0005\u0003\uffff"+
				"\u0001\u0005\u000f\uffff\u0005\u0005\u0001\uffff\u0001\u0005\u0006\uffff"+
				"\u0002\u0005\u0001\uffff\u0003\u0005\u0014\uffff\u0001\u0005\u0005\uffff"+
				"\u0001\u0005\u0013\uffff\u0003\u0005\u000e\uffff\u0002\u0005\u0003\uffff"+
				"\u0001\u0005\u0014\uffff\u0002\u0005\u0002\uffff\u0001\u0005\u0005\uffff"+
				"\u0001\u0005\u0001\uffff\u0002\u0005\u0006\uffff\u0001\u0005\u0002\uffff"+
				"\u0001\u0005\u0001\uffff\u0001\u0005\u0005\uffff\u0001\u0005\u002f\uffff"+
				"\u0001\u0002\u0001\u0005\u0004\uffff\u0001\u0005\u0003\uffff\u0001\u0005"+
				"\u0004\uffff\u0001\u0007\u0001\u0005",
				"\u0001\uffff",
				"",
				"\u0001\uffff",
				"\u0001\uffff",
				""
			};

	        /// <summary>
	        /// Initialized in textual order like DFA243's fields, before the static constructor
	        /// runs.
	        /// </summary>
	        private static readonly short[] DFA247_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA247_eotS);

	        private static readonly short[] DFA247_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA247_eofS);

	        private static readonly char[] DFA247_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA247_minS);

	        private static readonly char[] DFA247_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA247_maxS);

	        private static readonly short[] DFA247_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA247_acceptS);

	        private static readonly short[] DFA247_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA247_specialS);

	        /// <summary>
	        /// Filled by the static constructor below, one unpacked row per encoded string.
	        /// </summary>
	        private static readonly short[][] DFA247_transition;

	        /// <summary>
	        /// Unpacks each row once per type; every DFA247 instance then shares the resulting
	        /// jagged array.
	        /// </summary>
	        static DFA247()
	        {
		        int numStates = DFA247_transitionS.Length;
		        DFA247_transition = new short[numStates][];
		        for ( int i = 0; i < numStates; i++ )
            	{
			        DFA247_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA247_transitionS[i]);
		        }
	        }

            /// <summary>
            /// Wires the shared tables into the base class. The parser's special-state handler
            /// resolves the states flagged in DFA247_special.
            /// </summary>
            public DFA247( Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition) {
                this.recognizer = recognizer;
                // OPEN_MODE_OUTPUT is a constant of the enclosing parser and serves as this
                // decision's number.
                this.decisionNumber = OPEN_MODE_OUTPUT;
                this.eot = DFA247_eot;
                this.eof = DFA247_eof;
                this.min = DFA247_min;
                this.max = DFA247_max;
                this.accept = DFA247_accept;
                this.special = DFA247_special;
                this.transition = DFA247_transition;
            }

            /// <summary>
            /// Gives the full rule text of the decision, so a failed prediction report shows both
            /// candidate alternatives.
            /// </summary>
            public override string Description {
                get {
                    // The first alternative takes one '-' plus any number of three-sign groups and
                    // builds a '-' node over factor. The second takes one or more two-sign pairs
                    // and yields factor unchanged. For example, five minus signs match the first
                    // alternative (one plus one group of three), while four match the second (two
                    // pairs).
                    return "2421:1: unary_minus_factor : ( '-' ws ( '-' ws '-' ws )* factor -> ^( '-' factor ) | ( '-' ws '-' ws )+ factor -> factor );";
                }
            }

            /// <summary>
            /// Empty override of the no-viable-alternative hook; it adds no reporting of its own.
            /// </summary>
            public override void Error(NoViableAltException nvae) {
            }
        }

        private partial class DFA245 : Antlr.Runtime.DFA
        {
	        /// <summary>
	        /// Encoded tables for this decision. eot, eof, min, max, accept and special have the
	        /// same text as DFA243's strings.
	        /// </summary>
	        private const string DFA245_eotS =
                "\u0009\uffff";

	        private const string DFA245_eofS =
                "\u0009\uffff";

	        private const string DFA245_minS =
                "\u0001\u0009\u0001\uffff\u0003\u0009\u0003\u0000\u0001\uffff";

	        private const string DFA245_maxS =
                "\u0001\u01a0\u0001\uffff\u0003\u01a0\u0003\u0000\u0001\uffff";

	        private const string DFA245_acceptS =
                "\u0001\uffff\u0001\u0002\u0006\uffff\u0001\u0001";

	        private const string DFA245_specialS =
                "\u0005\uffff\u0001\u0000\u0001\u0001\u0001\u0002\u0001\uffff}>";

	        /// <summary>
	        /// Static readonly, so the language allows these fields to be assigned only in a static
	        /// field initializer or static constructor of DFA245.
	        /// </summary>
	        private static readonly string[] DFA245_transitionS;

	        private static readonly short[] DFA245_eot;

	        private static readonly short[] DFA245_eof;

	        private static readonly char[] DFA245_min;

	        private static readonly char[] DFA245_max;

	        private static readonly short[] DFA245_accept;

	        private static readonly short[] DFA245_special;

	        /// <summary>
	        /// Jagged array of per-state rows of next-state numbers, in the same layout as the
	        /// other automata's transition tables.
	        /// </summary>
	        private static readonly short[][] DFA245_transition;
        }
}
