public partial class VBAParser : Antlr.Runtime.Parser
{
    private partial class DFA64 : Antlr.Runtime.DFA
    {
        /// <summary>
        /// Runs once per process, before the first DFA64 is built, and turns the packed table
        /// strings into the arrays that prediction reads. Every field it fills is static, so all
        /// parser instances share one copy of these tables.
        /// </summary>
        static DFA64()
        {
            // Holds one string per DFA state, in state order. Each string is unpacked below into
            // that state's row of next-state numbers, indexed by the lookahead token type minus
            // the state's minimum token type.
            DFA64_transitionS = new string[]{
				"\u0001\u0004\u0001\uffff\u0001\u0004\u0002\uffff\u0001\u0004\u0007\uffff"+
				"\u0002\u0004\u0019\uffff\u0001\u0004\u0002\uffff\u0001\u0004\u0022\uffff"+
				"\u0001\u0004\u0019\uffff\u0001\u0003\u0005\uffff\u0001\u0004\u0002\uffff"+
				"\u0001\u0004\u000b\uffff\u0001\u0004\u0008\uffff\u0001\u0004\u000d\uffff"+
				"\u0001\u0004\u001e\uffff\u0001\u0004\u0001\uffff\u0001\u0002\u0001\uffff"+
				"\u0001\u0004\u0003\uffff\u0001\u0004\u0010\uffff\u0004\u0004\u0001\uffff"+
				"\u0001\u0004\u0006\uffff\u0001\u0004\u0019\uffff\u0001\u0004\u0005\uffff"+
				"\u0001\u0004\u0013\uffff\u0001\u0004\u0001\uffff\u0001\u0004\u000e\uffff"+
				"\u0002\u0004\u0001\uffff\u0001\u0004\u0001\uffff\u0001\u0004\u001e\uffff"+
				"\u0001\u0004\u0009\uffff\u0001\u0004\u003a\uffff\u0001\u0001\u0001\u0004",
				"\u0001\u0004\u0001\uffff\u0001\u0004\u0002\uffff\u0001\u0004\u0007\uffff"+
				"\u0002\u0004\u0019\uffff\u0001\u0004\u0002\uffff\u0001\u0004\u0022\uffff"+
				"\u0001\u0004\u0019\uffff\u0001\u0003\u0005\uffff\u0001\u0004\u0002\uffff"+
				"\u0001\u0004\u000b\uffff\u0001\u0004\u0008\uffff\u0001\u0004\u000d\uffff"+
				"\u0001\u0004\u001e\uffff\u0001\u0004\u0001\uffff\u0001\u0002\u0001\uffff"+
				"\u0001\u0004\u0003\uffff\u0001\u0004\u0010\uffff\u0004\u0004\u0001\uffff"+
				"\u0001\u0004\u0006\uffff\u0001\u0004\u0019\uffff\u0001\u0004\u0005\uffff"+
				"\u0001\u0004\u0013\uffff\u0001\u0004\u0001\uffff\u0001\u0004\u000e\uffff"+
				"\u0002\u0004\u0001\uffff\u0001\u0004\u0001\uffff\u0001\u0004\u001e\uffff"+
				"\u0001\u0004\u0009\uffff\u0001\u0004\u003a\uffff\u0001\u0001\u0001\u0004",
				"\u0001\u0004\u0001\uffff\u0001\u0004\u0002\uffff\u0001\u0004\u0007\uffff"+
				"\u0002\u0004\u0019\uffff\u0001\u0004\u0002\uffff\u0001\u0004\u0022\uffff"+
				"\u0001\u0004\u0019\uffff\u0001\u0003\u0005\uffff\u0001\u0004\u0002\uffff"+
				"\u0001\u0004\u000b\uffff\u0001\u0004\u0008\uffff\u0001\u0004\u000d\uffff"+
				"\u0001\u0004\u001e\uffff\u0001\u0004\u0001\uffff\u0001\u0002\u0001\uffff"+
				"\u0001\u0004\u0003\uffff\u0001\u0004\u0010\uffff\u0004\u0004\u0001\uffff"+
				"\u0001\u0004\u0006\uffff\u0001\u0004\u0019\uffff\u0001\u0004\u0005\uffff"+
				"\u0001\u0004\u0013\uffff\u0001\u0004\u0001\uffff\u0001\u0004\u000e\uffff"+
				"\u0002\u0004\u0001\uffff\u0001\u0004\u0001\uffff\u0001\u0004\u001e\uffff"+
				"\u0001\u0004\u0009\uffff\u0001\u0004\u003a\uffff\u0001\u0001\u0001\u0004",
				"",
				""
			};
            // eot gives, per state, the state to fall to when the lookahead token has no edge of
            // its own. A negative entry means no such fallback exists, and prediction fails in
            // that state.
            DFA64_eot = Antlr.Runtime.DFA.UnpackEncodedString("\u0005\uffff");
            // eof gives, per state, the state whose accept value is returned when the lookahead is
            // end of input. A negative entry means end of input at that state is a prediction
            // failure.
            DFA64_eof = Antlr.Runtime.DFA.UnpackEncodedString("\u0005\uffff");
            // min and max bound, per state, the token types that have an entry in that state's
            // transition row. A token outside that range skips the row and goes to the eot, eof
            // and failure checks. These use the char unpacker, so each entry is an unsigned 16-bit
            // token type rather than a signed short.
            DFA64_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA64.DFA64_minS);
            DFA64_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA64.DFA64_maxS);
            // accept gives, per state, the alternative number to return once prediction reaches
            // that state. Values below 1 mark states that must read more lookahead.
            DFA64_accept = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA64.DFA64_acceptS);
            // special marks states whose next state must be computed by code instead of by the
            // table. A negative entry means the table alone decides.
            DFA64_special = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA64.DFA64_specialS);
            // The row count is taken from the number of state strings, so row i always belongs to
            // state i. This loop must run after DFA64_transitionS is assigned above, because it
            // reads that array.
            int num = VBAParser.DFA64.DFA64_transitionS.Length;
            VBAParser.DFA64.DFA64_transition = new short[num][];
            for (int i = 0; i < num; i++)
            {
                // Each row is unpacked on its own, and its length is whatever its string encodes.
                // Indexing with the token type minus min is therefore only meaningful after the
                // range check against min and max has passed.
                VBAParser.DFA64.DFA64_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA64.DFA64_transitionS[i]);
            }
        }

        /// <summary>
        /// Binds this DFA to the parser that uses it. When prediction fails, the base class
        /// consults this recognizer's state: while backtracking it sets the failed flag instead of
        /// throwing.
        /// </summary>
        public DFA64(Antlr.Runtime.BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // The decision number travels into any NoViableAltException raised here, so an error
            // can be traced back to this particular choice point.
            this.decisionNumber = 64;
            // These assignments store references to the shared static arrays, not copies. A write
            // through any one instance would therefore change the tables seen by every instance.
            this.eot = VBAParser.DFA64.DFA64_eot;
            this.eof = VBAParser.DFA64.DFA64_eof;
            this.min = VBAParser.DFA64.DFA64_min;
            this.max = VBAParser.DFA64.DFA64_max;
            this.accept = VBAParser.DFA64.DFA64_accept;
            this.special = VBAParser.DFA64.DFA64_special;
            this.transition = VBAParser.DFA64.DFA64_transition;
        }

        /// <summary>
        /// This text is placed into the NoViableAltException when prediction fails. It quotes the
        /// grammar fragment this DFA chooses for: whether another ws enum_element pair follows, or
        /// the enum element list ends.
        /// </summary>
        public override string Description
        {
            get
            {
                return "()* loopback of 871:20: ( ws enum_element )*";
            }
        }

        /// <summary>
        /// The base DFA calls this hook with the exception just before throwing it. The empty body
        /// adds no reporting, so the exception still propagates to the parser rule that asked for
        /// the prediction.
        /// </summary>
        public override void Error(Antlr.Runtime.NoViableAltException nvae)
        {
        }
    }

    /// <summary>
    /// Decides whether the optional initializer part ws '=' ws constant_expression is present. It
    /// uses the same table-driven prediction as DFA64, but keeps its packed tables as constants
    /// inside the class.
    /// </summary>
    private class DFA66 : Antlr.Runtime.DFA
    {
        /// <summary>
        /// The packed per-state tables that the static constructor unpacks once. In ANTLR's
        /// encoding each pair of characters is a count followed by a value, so a string's length is
        /// not the number of states.
        /// </summary>
        private const string DFA66_eotS = "\u0005\uffff";

        private const string DFA66_eofS = "\u0005\uffff";

        /// <summary>
        /// The lowest and highest lookahead token types for which each state has a transition
        /// entry; the two strings are unpacked as unsigned chars.
        /// </summary>
        private const string DFA66_minS = "\u0003\u0075\u0002\uffff";

        private const string DFA66_maxS = "\u0003\u01a5\u0002\uffff";

        /// <summary>
        /// The alternative predicted by each state. Here the alternatives are initializer present
        /// or absent, in the order the description lists them.
        /// </summary>
        private const string DFA66_acceptS = "\u0003\uffff\u0001\u0001\u0001\u0002";

        /// <summary>
        /// Unpacked into DFA66_special, which decides per state whether code, rather than the
        /// table, picks the next state.
        /// </summary>
        private const string DFA66_specialS = "\u0005\uffff}>";

        /// <summary>
        /// The unpacked forms of the constants above. Because these fields are static readonly,
        /// they are assigned only in the static constructor and then shared by every DFA66.
        /// </summary>
        private static readonly string[] DFA66_transitionS;

        private static readonly short[] DFA66_eot;

        private static readonly short[] DFA66_eof;

        private static readonly char[] DFA66_min;

        private static readonly char[] DFA66_max;

        private static readonly short[] DFA66_accept;

        private static readonly short[] DFA66_special;

        /// <summary>
        /// One transition row per state, indexed by token type minus that state's entry in
        /// DFA66_min.
        /// </summary>
        private static readonly short[][] DFA66_transition;

        /// <summary>
        /// Fills the static arrays in the order prediction needs them. The transition rows are
        /// built last, from the state strings assigned first.
        /// </summary>
        static DFA66()
        {
            // Each string is one state's transition row in packed form; the array position is the
            // state number.
            DFA66_transitionS = new string[]{
				"\u0001\u0004\u0049\uffff\u0001\u0002\u0001\u0004\u00cf\uffff\u0001\u0001"+
				"\u0011\uffff\u0001\u0004\u0002\uffff\u0001\u0003",
				"\u0001\u0004\u0049\uffff\u0001\u0002\u0001\u0004\u00cf\uffff\u0001\u0001"+
				"\u0011\uffff\u0001\u0004\u0002\uffff\u0001\u0003",
				"\u0001\u0004\u0049\uffff\u0001\u0002\u0001\u0004\u00cf\uffff\u0001\u0001"+
				"\u0011\uffff\u0001\u0004\u0002\uffff\u0001\u0003",
				"",
				""
			};
            DFA66_eot = Antlr.Runtime.DFA.UnpackEncodedString("\u0005\uffff");
            DFA66_eof = Antlr.Runtime.DFA.UnpackEncodedString("\u0005\uffff");
            DFA66_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA66.DFA66_minS);
            DFA66_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA66.DFA66_maxS);
            DFA66_accept = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA66.DFA66_acceptS);
            DFA66_special = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA66.DFA66_specialS);
            // Sizing the jagged array from the string count keeps one row per state, with the same
            // indices as the other per-state tables.
            int num = VBAParser.DFA66.DFA66_transitionS.Length;
            VBAParser.DFA66.DFA66_transition = new short[num][];
            for (int i = 0; i < num; i++)
            {
                VBAParser.DFA66.DFA66_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA66.DFA66_transitionS[i]);
            }
        }

        /// <summary>
        /// Every instance points at the same static tables; only the recognizer differs between
        /// instances.
        /// </summary>
        public DFA66(Antlr.Runtime.BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // Marks any prediction error raised here as coming from this decision.
            this.decisionNumber = 66;
            this.eot = VBAParser.DFA66.DFA66_eot;
            this.eof = VBAParser.DFA66.DFA66_eof;
            this.min = VBAParser.DFA66.DFA66_min;
            this.max = VBAParser.DFA66.DFA66_max;
            this.accept = VBAParser.DFA66.DFA66_accept;
            this.special = VBAParser.DFA66.DFA66_special;
            this.transition = VBAParser.DFA66.DFA66_transition;
        }

        /// <summary>
        /// The grammar fragment this DFA decides: whether an '=' and a constant expression follow.
        /// </summary>
        public override string Description
        {
            get
            {
                return "881:20: ( ws '=' ws constant_expression )?";
            }
        }

        /// <summary>
        /// No extra handling before the base class throws the exception.
        /// </summary>
        public override void Error(Antlr.Runtime.NoViableAltException nvae)
        {
        }
    }

    /// <summary>
    /// Predicts which alternative of the ptrsafe rule applies. Alternative 1 matches whitespace and
    /// the Ptrsafe_ token and builds a PTRSAFE node. Alternative 2 matches nothing and only builds
    /// NO_PTRSAFE, so the declaration always carries one of the two markers.
    /// </summary>
    private class DFA73 : Antlr.Runtime.DFA
    {
        private const string DFA73_eotS = "\u0005\uffff";

        private const string DFA73_eofS = "\u0005\uffff";

        /// <summary>
        /// Per-state token-type bounds for the ptrsafe decision, in the packed count/value form
        /// used by every table here.
        /// </summary>
        private const string DFA73_minS = "\u0003\u0089\u0002\uffff";

        private const string DFA73_maxS = "\u0003\u0190\u0002\uffff";

        /// <summary>
        /// Maps reaching a state to alternative 1 (PtrSafe present) or alternative 2 (absent).
        /// </summary>
        private const string DFA73_acceptS = "\u0003\uffff\u0001\u0001\u0001\u0002";

        private const string DFA73_specialS = "\u0005\uffff}>";

        /// <summary>
        /// The packed rows; they are unpacked into DFA73_transition in the static constructor.
        /// </summary>
        private static readonly string[] DFA73_transitionS;

        private static readonly short[] DFA73_eot;

        private static readonly short[] DFA73_eof;

        private static readonly char[] DFA73_min;

        private static readonly char[] DFA73_max;

        private static readonly short[] DFA73_accept;

        private static readonly short[] DFA73_special;

        private static readonly short[][] DFA73_transition;

        /// <summary>
        /// Unpacks the ptrsafe tables once. Instances created afterward only copy array references.
        /// </summary>
        static DFA73()
        {
            // One packed transition row per state; the row position is the state number that the
            // accept, min and max tables also use.
            DFA73_transitionS = new string[]{
				"\u0001\u0004\u0035\uffff\u0001\u0002\u0058\uffff\u0001\u0003\u0036\uffff"+
				"\u0001\u0004\u0040\uffff\u0001\u0001",
				"\u0001\u0004\u0035\uffff\u0001\u0002\u0058\uffff\u0001\u0003\u0036\uffff"+
				"\u0001\u0004\u0040\uffff\u0001\u0001",
				"\u0001\u0004\u0035\uffff\u0001\u0002\u0058\uffff\u0001\u0003\u0036\uffff"+
				"\u0001\u0004\u0040\uffff\u0001\u0001",
				"",
				""
			};
            DFA73_eot = Antlr.Runtime.DFA.UnpackEncodedString("\u0005\uffff");
            DFA73_eof = Antlr.Runtime.DFA.UnpackEncodedString("\u0005\uffff");
            DFA73_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA73.DFA73_minS);
            DFA73_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA73.DFA73_maxS);
            DFA73_accept = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA73.DFA73_acceptS);
            DFA73_special = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA73.DFA73_specialS);
            // The number of transition rows follows the number of state strings.
            int num = VBAParser.DFA73.DFA73_transitionS.Length;
            VBAParser.DFA73.DFA73_transition = new short[num][];
            for (int i = 0; i < num; i++)
            {
                VBAParser.DFA73.DFA73_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA73.DFA73_transitionS[i]);
            }
        }

        /// <summary>
        /// Binds prediction for the ptrsafe decision to the calling parser.
        /// </summary>
        public DFA73(Antlr.Runtime.BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 73;
            this.eot = VBAParser.DFA73.DFA73_eot;
            this.eof = VBAParser.DFA73.DFA73_eof;
            this.min = VBAParser.DFA73.DFA73_min;
            this.max = VBAParser.DFA73.DFA73_max;
            this.accept = VBAParser.DFA73.DFA73_accept;
            this.special = VBAParser.DFA73.DFA73_special;
            this.transition = VBAParser.DFA73.DFA73_transition;
        }

        /// <summary>
        /// Both alternatives of the quoted rule are listed, so an error message shows the two tree
        /// shapes the parser was choosing between.
        /// </summary>
        public override string Description
        {
            get
            {
                return "930:1: ptrsafe : ( ws Ptrsafe_ -> PTRSAFE | -> NO_PTRSAFE );";
            }
        }

        /// <summary>
        /// The exception is rethrown by the base class after this empty hook returns.
        /// </summary>
        public override void Error(Antlr.Runtime.NoViableAltException nvae)
        {
        }
    }

    /// <summary>
    /// Chooses between the two lib_info alternatives. Both alternatives begin with lib_clause, so
    /// the leading tokens alone cannot separate them. Prediction has to read through the library
    /// clause to see whether whitespace and an alias clause follow.
    /// </summary>
    private class DFA74 : Antlr.Runtime.DFA
    {
        private const string DFA74_eotS = "\u0009\uffff";

        /// <summary>
        /// Unlike the tables above, this eof string is read from the constant by the static
        /// constructor. End of input in some state can therefore resolve the choice instead of
        /// failing.
        /// </summary>
        private const string DFA74_eofS = "\u0004\uffff\u0001\u0008\u0004\uffff";

        /// <summary>
        /// The bounds here differ from state to state, so one state's token-type window does not
        /// apply to the next.
        /// </summary>
        private const string DFA74_minS = "\u0001\u00bd\u0003\u00bf\u0003\u000c\u0002\uffff";

        private const string DFA74_maxS = "\u0001\u00bd\u0003\u0190\u0003\u01a2\u0002\uffff";

        /// <summary>
        /// The accept values 1 and 2 stand for "with alias clause" and "lib clause only", in the
        /// order the description gives.
        /// </summary>
        private const string DFA74_acceptS = "\u0007\uffff\u0001\u0001\u0001\u0002";

        /// <summary>
        /// Unpacked into DFA74_special; a negative entry leaves the choice to the table.
        /// </summary>
        private const string DFA74_specialS = "\u0009\uffff}>";

        private static readonly string[] DFA74_transitionS;

        private static readonly short[] DFA74_eot;

        private static readonly short[] DFA74_eof;

        private static readonly char[] DFA74_min;

        private static readonly char[] DFA74_max;

        private static readonly short[] DFA74_accept;

        private static readonly short[] DFA74_special;

        private static readonly short[][] DFA74_transition;

        /// <summary>
        /// Unpacks the lib_info tables, including eot and eof from this class's own constants.
        /// </summary>
        static DFA74()
        {
            // Each packed string is one state's row. Rows that are equal strings give the states
            // the same outgoing edges.
            DFA74_transitionS = new string[]{
				"\u0001\u0001",
				"\u0001\u0003\u008d\uffff\u0001\u0004\u0042\uffff\u0001\u0002",
				"\u0001\u0003\u008d\uffff\u0001\u0004\u0042\uffff\u0001\u0002",
				"\u0001\u0003\u008d\uffff\u0001\u0004\u0042\uffff\u0001\u0002",
				"\u0001\u0007\u0004\uffff\u0001\u0008\u0063\uffff\u0001\u0008\u0049\uffff"+
				"\u0001\u0006\u0001\u0008\u00cf\uffff\u0001\u0005\u0009\uffff\u0001\u0008"+
				"\u0007\uffff\u0001\u0008",
				"\u0001\u0007\u0004\uffff\u0001\u0008\u0063\uffff\u0001\u0008\u0049\uffff"+
				"\u0001\u0006\u0001\u0008\u00cf\uffff\u0001\u0005\u0009\uffff\u0001\u0008"+
				"\u0007\uffff\u0001\u0008",
				"\u0001\u0007\u0004\uffff\u0001\u0008\u0063\uffff\u0001\u0008\u0049\uffff"+
				"\u0001\u0006\u0001\u0008\u00cf\uffff\u0001\u0005\u0009\uffff\u0001\u0008"+
				"\u0007\uffff\u0001\u0008",
				"",
				""
			};
            DFA74_eot = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA74.DFA74_eotS);
            DFA74_eof = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA74.DFA74_eofS);
            DFA74_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA74.DFA74_minS);
            DFA74_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA74.DFA74_maxS);
            DFA74_accept = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA74.DFA74_acceptS);
            DFA74_special = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA74.DFA74_specialS);
            // One transition row is built per state string, so the rows stay aligned with the
            // per-state tables.
            int num = VBAParser.DFA74.DFA74_transitionS.Length;
            VBAParser.DFA74.DFA74_transition = new short[num][];
            for (int i = 0; i < num; i++)
            {
                VBAParser.DFA74.DFA74_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA74.DFA74_transitionS[i]);
            }
        }

        /// <summary>
        /// Creates a predictor for the lib_info decision, sharing the static tables.
        /// </summary>
        public DFA74(Antlr.Runtime.BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 74;
            this.eot = VBAParser.DFA74.DFA74_eot;
            this.eof = VBAParser.DFA74.DFA74_eof;
            this.min = VBAParser.DFA74.DFA74_min;
            this.max = VBAParser.DFA74.DFA74_max;
            this.accept = VBAParser.DFA74.DFA74_accept;
            this.special = VBAParser.DFA74.DFA74_special;
            this.transition = VBAParser.DFA74.DFA74_transition;
        }

        /// <summary>
        /// Both rewrites build a LIBINFO tree. When no alias clause is present, the second
        /// alternative puts DEFAULT in the alias slot, so later code always finds two children.
        /// </summary>
        public override string Description
        {
            get
            {
                return "935:1: lib_info : ( lib_clause ws alias_clause -> ^( LIBINFO lib_clause alias_clause ) | lib_clause -> ^( LIBINFO lib_clause DEFAULT ) );";
            }
        }

        /// <summary>
        /// Leaves the failure reporting to the exception the base class throws.
        /// </summary>
        public override void Error(Antlr.Runtime.NoViableAltException nvae)
        {
        }
    }

    /// <summary>
    /// Predicts the event_parameter_list alternative. Alternative 1 matches a parenthesised,
    /// possibly empty list. Alternative 2 matches nothing but still builds a '(' node, so events
    /// without parentheses produce the same tree root.
    /// </summary>
    private class DFA77 : Antlr.Runtime.DFA
    {
        private const string DFA77_eotS = "\u0005\uffff";

        /// <summary>
        /// The eof table for this decision is read from this constant, so end of input at a state
        /// can select an alternative.
        /// </summary>
        private const string DFA77_eofS = "\u0001\u0004\u0004\uffff";

        private const string DFA77_minS = "\u0003\u0075\u0002\uffff";

        /// <summary>
        /// The highest token type each state has a row entry for.
        /// </summary>
        private const string DFA77_maxS = "\u0003\u01a2\u0002\uffff";

        /// <summary>
        /// Maps states to alternative 1 (parentheses present) or alternative 2 (none).
        /// </summary>
        private const string DFA77_acceptS = "\u0003\uffff\u0001\u0001\u0001\u0002";

        private const string DFA77_specialS = "\u0005\uffff}>";

        private static readonly string[] DFA77_transitionS;

        private static readonly short[] DFA77_eot;

        private static readonly short[] DFA77_eof;

        private static readonly char[] DFA77_min;

        private static readonly char[] DFA77_max;

        private static readonly short[] DFA77_accept;

        private static readonly short[] DFA77_special;

        private static readonly short[][] DFA77_transition;

        /// <summary>
        /// Unpacks the event parameter list tables once for all instances.
        /// </summary>
        static DFA77()
        {
            // One packed row per state for the event parameter list decision.
            DFA77_transitionS = new string[]{
				"\u0001\u0004\u0049\uffff\u0001\u0002\u0001\u0004\u00cf\uffff\u0001\u0001"+
				"\u0009\uffff\u0001\u0003\u0007\uffff\u0001\u0004",
				"\u0001\u0004\u0049\uffff\u0001\u0002\u0001\u0004\u00cf\uffff\u0001\u0001"+
				"\u0009\uffff\u0001\u0003\u0007\uffff\u0001\u0004",
				"\u0001\u0004\u0049\uffff\u0001\u0002\u0001\u0004\u00cf\uffff\u0001\u0001"+
				"\u0009\uffff\u0001\u0003\u0007\uffff\u0001\u0004",
				"",
				""
			};
            DFA77_eot = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA77.DFA77_eotS);
            DFA77_eof = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA77.DFA77_eofS);
            DFA77_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA77.DFA77_minS);
            DFA77_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA77.DFA77_maxS);
            DFA77_accept = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA77.DFA77_acceptS);
            DFA77_special = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA77.DFA77_specialS);
            // Sizes the transition table from the number of state strings.
            int num = VBAParser.DFA77.DFA77_transitionS.Length;
            VBAParser.DFA77.DFA77_transition = new short[num][];
            for (int i = 0; i < num; i++)
            {
                VBAParser.DFA77.DFA77_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA77.DFA77_transitionS[i]);
            }
        }

        /// <summary>
        /// Stores references to the shared event parameter list tables.
        /// </summary>
        public DFA77(Antlr.Runtime.BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 77;
            this.eot = VBAParser.DFA77.DFA77_eot;
            this.eof = VBAParser.DFA77.DFA77_eof;
            this.min = VBAParser.DFA77.DFA77_min;
            this.max = VBAParser.DFA77.DFA77_max;
            this.accept = VBAParser.DFA77.DFA77_accept;
            this.special = VBAParser.DFA77.DFA77_special;
            this.transition = VBAParser.DFA77.DFA77_transition;
        }

        /// <summary>
        /// Describes both alternatives, including the empty one, whose rewrite still creates a '('
        /// node.
        /// </summary>
        public override string Description
        {
            get
            {
                return "962:1: event_parameter_list : ( ws '(' ( ws positional_parameters )? ws ')' -> ^( '(' ( positional_parameters )? ) | -> ^( '(' ) );";
            }
        }

        /// <summary>
        /// An empty hook that lets the base exception pass through unchanged.
        /// </summary>
        public override void Error(Antlr.Runtime.NoViableAltException nvae)
        {
        }
    }

    /// <summary>
    /// Decides, inside the parentheses of an event parameter list, whether positional parameters
    /// are present. The parameter branch and the closing ws ')' both begin with ws, so the choice
    /// depends on what comes after the whitespace.
    /// </summary>
    private class DFA76 : Antlr.Runtime.DFA
    {
        private const string DFA76_eotS = "\u0005\uffff";

        private const string DFA76_eofS = "\u0005\uffff";

        /// <summary>
        /// The lowest token type each state has an entry for, for the inner parameter decision.
        /// </summary>
        private const string DFA76_minS = "\u0003\u000a\u0002\uffff";

        private const string DFA76_maxS = "\u0003\u019b\u0002\uffff";

        /// <summary>
        /// Alternative 1 reads the parameters; alternative 2 skips straight to the closing
        /// parenthesis.
        /// </summary>
        private const string DFA76_acceptS = "\u0003\uffff\u0001\u0001\u0001\u0002";

        private const string DFA76_specialS = "\u0005\uffff}>";

        private static readonly string[] DFA76_transitionS;

        private static readonly short[] DFA76_eot;

        private static readonly short[] DFA76_eof;

        private static readonly char[] DFA76_min;

        private static readonly char[] DFA76_max;

        private static readonly short[] DFA76_accept;

        private static readonly short[] DFA76_special;

        private static readonly short[][] DFA76_transition;

        /// <summary>
        /// Builds the inner parameter decision tables once.
        /// </summary>
        static DFA76()
        {
            // One row per state, in state order; the parameter decision's rows are long because
            // many token types can start a parameter.
            DFA76_transitionS = new string[]{
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff"+
				"\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0003\u0015\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0022\uffff\u0001\u0003\u001f\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0014\uffff\u0001\u0003\u000d\uffff"+
				"\u0001\u0003\u001e\uffff\u0001\u0003\u0001\uffff\u0001\u0002\u0001\uffff"+
				"\u0001\u0003\u0003\uffff\u0001\u0003\u0010\uffff\u0004\u0003\u0001\uffff"+
				"\u0001\u0003\u0006\uffff\u0001\u0003\u0019\uffff\u0001\u0003\u0005\uffff"+
				"\u0001\u0003\u0013\uffff\u0001\u0003\u0001\uffff\u0001\u0003\u000e\uffff"+
				"\u0002\u0003\u0003\uffff\u0001\u0003\u001e\uffff\u0001\u0003\u0009\uffff"+
				"\u0001\u0003\u003a\uffff\u0001\u0001\u0001\u0003\u0009\uffff\u0001\u0004",
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff"+
				"\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0003\u0015\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0022\uffff\u0001\u0003\u001f\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0014\uffff\u0001\u0003\u000d\uffff"+
				"\u0001\u0003\u001e\uffff\u0001\u0003\u0001\uffff\u0001\u0002\u0001\uffff"+
				"\u0001\u0003\u0003\uffff\u0001\u0003\u0010\uffff\u0004\u0003\u0001\uffff"+
				"\u0001\u0003\u0006\uffff\u0001\u0003\u0019\uffff\u0001\u0003\u0005\uffff"+
				"\u0001\u0003\u0013\uffff\u0001\u0003\u0001\uffff\u0001\u0003\u000e\uffff"+
				"\u0002\u0003\u0003\uffff\u0001\u0003\u001e\uffff\u0001\u0003\u0009\uffff"+
				"\u0001\u0003\u003a\uffff\u0001\u0001\u0001\u0003\u0009\uffff\u0001\u0004",
				"\u0001\u0003\u0001\uffff\u0001\u0003\u0002\uffff\u0001\u0003\u0007\uffff"+
				"\u0002\u0003\u0001\uffff\u0001\u0003\u0001\uffff\u0001\u0003\u0015\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0022\uffff\u0001\u0003\u001f\uffff"+
				"\u0001\u0003\u0002\uffff\u0001\u0003\u0014\uffff\u0001\u0003\u000d\uffff"+
				"\u0001\u0003\u001e\uffff\u0001\u0003\u0001\uffff\u0001\u0002\u0001\uffff"+
				"\u0001\u0003\u0003\uffff\u0001\u0003\u0010\uffff\u0004\u0003\u0001\uffff"+
				"\u0001\u0003\u0006\uffff\u0001\u0003\u0019\uffff\u0001\u0003\u0005\uffff"+
				"\u0001\u0003\u0013\uffff\u0001\u0003\u0001\uffff\u0001\u0003\u000e\uffff"+
				"\u0002\u0003\u0003\uffff\u0001\u0003\u001e\uffff\u0001\u0003\u0009\uffff"+
				"\u0001\u0003\u003a\uffff\u0001\u0001\u0001\u0003\u0009\uffff\u0001\u0004",
				"",
				""
			};
            DFA76_eot = Antlr.Runtime.DFA.UnpackEncodedString("\u0005\uffff");
            DFA76_eof = Antlr.Runtime.DFA.UnpackEncodedString("\u0005\uffff");
            DFA76_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA76.DFA76_minS);
            DFA76_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA76.DFA76_maxS);
            DFA76_accept = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA76.DFA76_acceptS);
            DFA76_special = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA76.DFA76_specialS);
            // The row count comes from the number of state strings, keeping the indices aligned.
            int num = VBAParser.DFA76.DFA76_transitionS.Length;
            VBAParser.DFA76.DFA76_transition = new short[num][];
            for (int i = 0; i < num; i++)
            {
                VBAParser.DFA76.DFA76_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA76.DFA76_transitionS[i]);
            }
        }

        /// <summary>
        /// Gives this decision its recognizer and the shared static tables.
        /// </summary>
        public DFA76(Antlr.Runtime.BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 76;
            this.eot = VBAParser.DFA76.DFA76_eot;
            this.eof = VBAParser.DFA76.DFA76_eof;
            this.min = VBAParser.DFA76.DFA76_min;
            this.max = VBAParser.DFA76.DFA76_max;
            this.accept = VBAParser.DFA76.DFA76_accept;
            this.special = VBAParser.DFA76.DFA76_special;
            this.transition = VBAParser.DFA76.DFA76_transition;
        }

        /// <summary>
        /// The optional group this DFA decides, quoted for error messages.
        /// </summary>
        public override string Description
        {
            get
            {
                return "963:14: ( ws positional_parameters )?";
            }
        }

        /// <summary>
        /// No handling of its own before the base class throws.
        /// </summary>
        public override void Error(Antlr.Runtime.NoViableAltException nvae)
        {
        }
    }

    /// <summary>
    /// Picks which of the four procedure declaration kinds follows: subroutine, function, property
    /// get, or property lhs. It has more states than the other DFAs here, because prediction may
    /// read several tokens before the declaration kind shows.
    /// </summary>
    private class DFA85 : Antlr.Runtime.DFA
    {
        private const string DFA85_eotS = "\u0014\uffff";

        private const string DFA85_eofS = "\u0014\uffff";

        /// <summary>
        /// The bounds string is split across two concatenated literals; it is joined before
        /// unpacking, so it acts as one table.
        /// </summary>
        private const string DFA85_minS = "\u0001\u0088\u0007\u0089\u0002\uffff\u0001\u008e\u0002\u0089\u0003\u008e"+
			"\u0002\uffff\u0002\u008e";

        /// <summary>
        /// The highest token type each of the procedure declaration states has an entry for.
        /// </summary>
        private const string DFA85_maxS = "\u0008\u0190\u0002\uffff\u0006\u0190\u0002\uffff\u0002\u0190";

        /// <summary>
        /// Each accepting state carries one of the four alternative numbers, in the order of the
        /// description.
        /// </summary>
        private const string DFA85_acceptS = "\u0008\uffff\u0001\u0001\u0001\u0002\u0006\uffff\u0001\u0003\u0001\u0004"+
			"\u0002\uffff";

        /// <summary>
        /// Unpacked into DFA85_special; negative entries leave every transition to the table.
        /// </summary>
        private const string DFA85_specialS = "\u0014\uffff}>";

        private static readonly string[] DFA85_transitionS;

        private static readonly short[] DFA85_eot;

        private static readonly short[] DFA85_eof;

        private static readonly char[] DFA85_min;

        private static readonly char[] DFA85_max;

        private static readonly short[] DFA85_accept;

        private static readonly short[] DFA85_special;

        private static readonly short[][] DFA85_transition;

        /// <summary>
        /// Unpacks the procedure declaration tables once per process.
        /// </summary>
        static DFA85()
        {
            // One packed transition row per state, twenty rows in all, matching the length of the
            // other per-state tables.
            DFA85_transitionS = new string[]{
				"\u0001\u0002\u0001\u0009\u0005\uffff\u0001\u0003\u002f\uffff\u0001\u0006"+
				"\u0055\uffff\u0001\u0001\u0001\u000a\u0002\uffff\u0001\u0004\u0030\uffff"+
				"\u0001\u0007\u0004\uffff\u0001\u0008\u0040\uffff\u0001\u0005",
				"\u0001\u0009\u0035\uffff\u0001\u0006\u0056\uffff\u0001\u000a\u0033\uffff"+
				"\u0001\u0007\u0004\uffff\u0001\u0008\u0040\uffff\u0001\u0005",
				"\u0001\u0009\u0035\uffff\u0001\u0006\u0056\uffff\u0001\u000a\u0033\uffff"+
				"\u0001\u0007\u0004\uffff\u0001\u0008\u0040\uffff\u0001\u0005",
				"\u0001\u0009\u0035\uffff\u0001\u0006\u0056\uffff\u0001\u000a\u0033\uffff"+
				"\u0001\u0007\u0004\uffff\u0001\u0008\u0040\uffff\u0001\u0005",
				"\u0001\u0009\u0035\uffff\u0001\u0006\u0056\uffff\u0001\u000a\u0033\uffff"+
				"\u0001\u0007\u0004\uffff\u0001\u0008\u0040\uffff\u0001\u0005",
				"\u0001\u0009\u0035\uffff\u0001\u0006\u0056\uffff\u0001\u000a\u0033\uffff"+
				"\u0001\u0007\u0004\uffff\u0001\u0008\u0040\uffff\u0001\u0005",
				"\u0001\u0009\u0035\uffff\u0001\u0006\u0056\uffff\u0001\u000a\u0033\uffff"+
				"\u0001\u0007\u0004\uffff\u0001\u0008\u0040\uffff\u0001\u0005",
				"\u0001\u0009\u0035\uffff\u0001\u000c\u0056\uffff\u0001\u000d\u0038\uffff"+
				"\u0001\u0008\u0040\uffff\u0001\u000b",
				"",
				"",
				"\u0001\u0010\u002d\uffff\u0001\u0011\u0002\uffff\u0001\u000f\u0084\uffff"+
				"\u0001\u0011\u004b\uffff\u0001\u000e",
				"\u0001\u0009\u0035\uffff\u0001\u000c\u0056\uffff\u0001\u000d\u0038\uffff"+
				"\u0001\u0008\u0040\uffff\u0001\u000b",
				"\u0001\u0009\u0035\uffff\u0001\u000c\u0056\uffff\u0001\u000d\u0038\uffff"+
				"\u0001\u0008\u0040\uffff\u0001\u000b",
				"\u0001\u0010\u002d\uffff\u0001\u0011\u0002\uffff\u0001\u0013\u0084\uffff"+
				"\u0001\u0011\u004b\uffff\u0001\u0012",
				"\u0001\u0010\u002d\uffff\u0001\u0011\u0002\uffff\u0001\u000f\u0084\uffff"+
				"\u0001\u0011\u004b\uffff\u0001\u000e",
				"\u0001\u0010\u002d\uffff\u0001\u0011\u0002\uffff\u0001\u000f\u0084\uffff"+
				"\u0001\u0011\u004b\uffff\u0001\u000e",
				"",
				"",
				"\u0001\u0010\u002d\uffff\u0001\u0011\u0002\uffff\u0001\u0013\u0084\uffff"+
				"\u0001\u0011\u004b\uffff\u0001\u0012",
				"\u0001\u0010\u002d\uffff\u0001\u0011\u0002\uffff\u0001\u0013\u0084\uffff"+
				"\u0001\u0011\u004b\uffff\u0001\u0012"
			};
            DFA85_eot = Antlr.Runtime.DFA.UnpackEncodedString("\u0014\uffff");
            DFA85_eof = Antlr.Runtime.DFA.UnpackEncodedString("\u0014\uffff");
            DFA85_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA85.DFA85_minS);
            DFA85_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(VBAParser.DFA85.DFA85_maxS);
            DFA85_accept = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA85.DFA85_acceptS);
            DFA85_special = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA85.DFA85_specialS);
            // The loop covers every state string, so each of the twenty states gets its row.
            int num = VBAParser.DFA85.DFA85_transitionS.Length;
            VBAParser.DFA85.DFA85_transition = new short[num][];
            for (int i = 0; i < num; i++)
            {
                VBAParser.DFA85.DFA85_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(VBAParser.DFA85.DFA85_transitionS[i]);
            }
        }

        /// <summary>
        /// Shares the static procedure declaration tables with every other instance.
        /// </summary>
        public DFA85(Antlr.Runtime.BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // Tags errors from this prediction with decision number 85.
            this.decisionNumber = 85;
            this.eot = VBAParser.DFA85.DFA85_eot;
            this.eof = VBAParser.DFA85.DFA85_eof;
            this.min = VBAParser.DFA85.DFA85_min;
            this.max = VBAParser.DFA85.DFA85_max;
            this.accept = VBAParser.DFA85.DFA85_accept;
            this.special = VBAParser.DFA85.DFA85_special;
            this.transition = VBAParser.DFA85.DFA85_transition;
        }

        /// <summary>
        /// Lists the four rule alternatives the returned number refers to.
        /// </summary>
        public override string Description
        {
            get
            {
                return "1012:1: procedure_declaration : ( subroutine_declaration | function_declaration | property_get_declaration | property_lhs_declaration );";
            }
        }

        /// <summary>
        /// Leaves error reporting to the exception raised by the base class.
        /// </summary>
        public override void Error(Antlr.Runtime.NoViableAltException nvae)
        {
        }
    }

    private partial class DFA86 : Antlr.Runtime.DFA
    {
        /// <summary>
        /// The packed per-state tables for decision 86, laid out in the same count/value form as
        /// the classes above.
        /// </summary>
        private const string DFA86_eotS = "\u0005\uffff";

        private const string DFA86_eofS = "\u0005\uffff";

        /// <summary>
        /// The lowest token type each DFA86 state has an entry for.
        /// </summary>
        private const string DFA86_minS = "\u0003\u00bf\u0002\uffff";

        private const string DFA86_maxS = "\u0003\u0190\u0002\uffff";

        /// <summary>
        /// The alternative predicted when a DFA86 state is reached.
        /// </summary>
        private const string DFA86_acceptS = "\u0003\uffff\u0001\u0001\u0001\u0002";

        private const string DFA86_specialS = "\u0005\uffff}>";

        /// <summary>
        /// Static storage for the unpacked DFA86 tables, shared by all instances.
        /// </summary>
        private static readonly string[] DFA86_transitionS;

        private static readonly short[] DFA86_eot;

        private static readonly short[] DFA86_eof;

        private static readonly char[] DFA86_min;

        private static readonly char[] DFA86_max;

        private static readonly short[] DFA86_accept;

        private static readonly short[] DFA86_special;

        /// <summary>
        /// One transition row per state, indexed by token type minus that state's entry in
        /// DFA86_min.
        /// </summary>
        private static readonly short[][] DFA86_transition;
    }
}
