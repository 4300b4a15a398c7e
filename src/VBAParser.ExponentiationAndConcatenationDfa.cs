    public partial class VBAParser
    {
        private partial class DFA252 : Antlr.Runtime.DFA
        {
            /// <summary>
            /// Runs once, before the type is first used, and turns the packed string tables into
            /// the arrays that every DFA252 instance reads. Each instance then shares these arrays
            /// instead of unpacking its own.
            /// </summary>
            static DFA252()
            {
                // Holds one encoded row per state. Row i gives the next state for each input
                // symbol, counted from that state's minimum symbol. The two empty rows stand for
                // states with no outgoing transitions.
                DFA252_transitionS = new string[] {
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
				"\u0003\uffff\u0002\u0003\u0002\uffff\u000e\u0003\u0002\uffff\u0001\u0003"+
				"\u0001\uffff\u0001\u0004",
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
				"\u0003\uffff\u0002\u0003\u0002\uffff\u000e\u0003\u0002\uffff\u0001\u0003"+
				"\u0001\uffff\u0001\u0004",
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
				"\u0003\uffff\u0002\u0003\u0002\uffff\u000e\u0003\u0002\uffff\u0001\u0003"+
				"\u0001\uffff\u0001\u0004",
				"",
				""
			};
                // UnpackEncodedString expands run-length pairs, each a count followed by a value,
                // into a short array. For example, a pair with count 2 and value 5 becomes 5, 5.
                DFA252_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA252_eotS);
                DFA252_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA252_eofS);
                // These are unpacked to chars because the runtime compares them with token types
                // to find the bounds of each state's transition row.
                DFA252_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA252_minS);
                DFA252_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA252_maxS);
                DFA252_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA252_acceptS);
                DFA252_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA252_specialS);
                // The state count comes from the number of rows, so the jagged transition array
                // always matches DFA252_transitionS. Adding a state means adding a row to that
                // array.
                int numStates = DFA252_transitionS.Length;
                DFA252_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    // Each row is unpacked on its own, and an empty row string produces an empty
                    // array.
                    DFA252_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA252_transitionS[i]);
                }
            }

            /// <summary>
            /// Connects this instance to the parser that drives it and to the shared static tables.
            /// The arrays are assigned by reference, so changing one element would change it for
            /// every instance.
            /// </summary>
            public DFA252(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The runtime uses decisionNumber when it builds a NoViableAltException for a
                // failed prediction. Here it is set to VBAParser.Object_.
                decisionNumber = VBAParser.Object_;
                eot = DFA252_eot;
                eof = DFA252_eof;
                min = DFA252_min;
                max = DFA252_max;
                accept = DFA252_accept;
                special = DFA252_special;
                transition = DFA252_transition;
            }

            /// <summary>
            /// Supplies the text that the runtime puts into error reports for this decision.
            /// </summary>
            public override string Description
            {
                get
                {
                    // The loop repeats while another '^' factor follows. Each pass builds a '^'
                    // node from the term so far and factor b.
                    return "()* loopback of 2475:9: ( ws '^' ws b= factor -> ^( '^' $exponentiation_term $b) )*";
                }
            }

            /// <summary>
            /// This override is empty, so the hook the runtime calls on a failed prediction does
            /// nothing extra for this DFA.
            /// </summary>
            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        /// <summary>
        /// Predicts whether the concatenation loop takes one more '&amp;' term. It uses five
        /// states, whose tables are unpacked once by the static constructor.
        /// </summary>
        private class DFA253 : Antlr.Runtime.DFA
        {
            /// <summary>
            /// Each packed constant is read only by the static constructor below. It must describe
            /// as many states as DFA253_transitionS has rows, or the lookups by state index would
            /// not line up.
            /// </summary>
            private const string DFA253_eotS = "\u0005\uffff";
            private const string DFA253_eofS = "\u0001\u0003\u0004\uffff";
            private const string DFA253_minS = "\u0003\u0009\u0002\uffff";
            private const string DFA253_maxS = "\u0003\u01a6\u0002\uffff";
            /// <summary>
            /// Packed table that records, for each state, the alternative predicted when prediction
            /// stops there, if there is one.
            /// </summary>
            private const string DFA253_acceptS = "\u0003\uffff\u0001\u0002\u0001\u0001";
            /// <summary>
            /// Packed table that marks which states need extra handling beyond the plain transition
            /// lookup.
            /// </summary>
            private const string DFA253_specialS = "\u0005\uffff}>";
            /// <summary>
            /// These static fields are set only in the static constructor, and readonly stops them
            /// from being reassigned after that.
            /// </summary>
            private static readonly string[] DFA253_transitionS;
            private static readonly short[] DFA253_eot;
            private static readonly short[] DFA253_eof;
            private static readonly char[] DFA253_min;
            private static readonly char[] DFA253_max;
            private static readonly short[] DFA253_accept;
            private static readonly short[] DFA253_special;
            private static readonly short[][] DFA253_transition;

            /// <summary>
            /// Works the same way as DFA252's static constructor, but for this decision's tables.
            /// </summary>
            static DFA253()
            {
                // The first three rows follow the same layout. The last two rows are empty, so
                // those states have no transitions.
                DFA253_transitionS = new string[] {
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
				"\u0001\u0001\u0001\u0003\u0003\uffff\u0002\u0003\u0002\uffff\u0001\u0004"+
				"\u0002\u0003\u0002\uffff\u0003\u0003\u0001\uffff\u0005\u0003",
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
				"\u0001\u0001\u0001\u0003\u0003\uffff\u0002\u0003\u0002\uffff\u0001\u0004"+
				"\u0002\u0003\u0002\uffff\u0003\u0003\u0001\uffff\u0005\u0003",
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
				"\u0001\u0001\u0001\u0003\u0003\uffff\u0002\u0003\u0002\uffff\u0001\u0004"+
				"\u0002\u0003\u0002\uffff\u0003\u0003\u0001\uffff\u0005\u0003",
				"",
				""
			};
                // Unpacks the scalar tables first. The transition rows are unpacked separately in
                // the loop below.
                DFA253_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA253_eotS);
                DFA253_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA253_eofS);
                DFA253_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA253_minS);
                DFA253_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA253_maxS);
                DFA253_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA253_acceptS);
                DFA253_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA253_specialS);
                // The row count sets the size of the jagged array, so every state index has a row,
                // even if that row is empty.
                int numStates = DFA253_transitionS.Length;
                DFA253_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA253_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA253_transitionS[i]);
                }
            }

            /// <summary>
            /// Shares the static tables with this instance by reference and records the recognizer
            /// it predicts for.
            /// </summary>
            public DFA253(Antlr.Runtime.BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // Decision number reported if prediction fails. Here it is taken from
                // VBAParser.On_.
                decisionNumber = VBAParser.On_;
                eot = DFA253_eot;
                eof = DFA253_eof;
                min = DFA253_min;
                max = DFA253_max;
                accept = DFA253_accept;
                special = DFA253_special;
                transition = DFA253_transition;
            }

            public override string Description
            {
                get
                {
                    // The loop continues while '&' and another additive_term follow. Each pass
                    // builds a '&' node from the term so far and b.
                    return "()* loopback of 2483:9: ( ws '&' ws b= additive_term -> ^( '&' $concatenation_term $b) )*";
                }
            }

            /// <summary>
            /// This override is empty, so there is no extra reporting for a failed prediction in
            /// this DFA.
            /// </summary>
            public override void Error(Antlr.Runtime.NoViableAltException nvae)
            {
            }
        }

        private partial class DFA254 : Antlr.Runtime.DFA
        {
            /// <summary>
            /// Uses the same packed-table layout as DFA253, for a decision that chooses among more
            /// alternatives.
            /// </summary>
            private const string DFA254_eotS = "\u0012\uffff";
            private const string DFA254_eofS = "\u0001\u0003\u0011\uffff";
            private const string DFA254_minS = "\u0003\u0009\u0001\uffff\u0003\u0009\u000b\uffff";
            private const string DFA254_maxS = "\u0003\u01a6\u0001\uffff\u0002\u01a6\u0001\u01a5\u000b\uffff";
            /// <summary>
            /// The + operators join these literals at compile time into one constant string. They
            /// are split only to keep the lines short.
            /// </summary>
            private const string DFA254_acceptS = "\u0003\uffff\u0001\u000c\u0003\uffff\u0001\u000a\u0001\u000b\u0001\u0007"+
			"\u0001\u0009\u0001\u0001\u0001\u0002\u0001\u0006\u0001\u0004\u0001\u0003"+
			"\u0001\u0008\u0001\u0005";
            private const string DFA254_specialS = "\u0012\uffff}>";
            /// <summary>
            /// These fields are meant to be filled from the packed constants above before any
            /// prediction reads them. readonly keeps them fixed after type initialization.
            /// </summary>
            private static readonly string[] DFA254_transitionS;
            private static readonly short[] DFA254_eot;
            private static readonly short[] DFA254_eof;
            private static readonly char[] DFA254_min;
            private static readonly char[] DFA254_max;
            private static readonly short[] DFA254_accept;
            private static readonly short[] DFA254_special;
            private static readonly short[][] DFA254_transition;
        }
    }
