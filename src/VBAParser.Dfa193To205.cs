/*
 * Defines lookahead DFAs that the parser uses to choose an alternative at several decisions:
 * whether a loop repeats, whether an optional clause is present, and which form of a multi-form
 * statement follows. Most classes hold their tables as encoded strings, unpack them once into
 * static arrays, and point the base DFA's fields at those arrays in the constructor, along with
 * the owning recognizer and the decision number. Prediction itself runs in the base DFA class from
 * these tables. Each class supplies only its Description text, which is used when a
 * NoViableAltException is built, and an Error override.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using VBAEngine;

public partial class VBAParser : Parser
{
    private partial class DFA193 : DFA
    {
        /// <summary>
        /// Wires decision 193 to the DFA193_* tables; the base DFA reads them on every prediction
        /// for this decision.
        /// </summary>
        public DFA193(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // decisionNumber identifies the decision in error reports and matches the number in
            // the class name.
            this.decisionNumber = 193;
            this.eot = DFA193_eot;
            this.eof = DFA193_eof;
            this.min = DFA193_min;
            this.max = DFA193_max;
            this.accept = DFA193_accept;
            this.special = DFA193_special;
            // The arrays are assigned by reference, so every instance shares the same static
            // tables and nothing is unpacked per parser.
            this.transition = DFA193_transition;
        }

        /// <summary>
        /// This is the text reported in prediction errors. It names the loop subrule whose loopback
        /// this DFA decides, that is, whether another repetition of ( ws ',' ws dynamic_dim_spec )
        /// follows.
        /// </summary>
        public override string Description
        {
            get { return "()* loopback of 1883:24: ( ws ',' ! ws dynamic_dim_spec )*"; }
        }

        /// <summary>
        /// The empty body means a failed prediction reports nothing through this hook. The
        /// NoViableAltException raised after it still reaches the caller.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {
        }

    }


    /// <summary>
    /// Decision 195 decides from the next tokens whether the ( ws ',' ws erase_element )* loop runs
    /// again or ends.
    /// </summary>
    private class DFA195 : DFA
    {
        #region DFA 195
        
        /// <summary>
        /// The tables are run-length encoded strings. The Unpack helpers below expand them once per
        /// type, not once per instance.
        /// </summary>
        const string DFA195_eotS =
            "\u0005\uffff";
        const string DFA195_eofS =
            "\u0001\u0003\u0004\uffff";

        const string DFA195_minS = "\u0003\u006f\u0002\uffff";
        const string DFA195_maxS = "\u0003\u01a2\u0002\uffff";
        const string DFA195_acceptS = "\u0003\uffff\u0001\u0002\u0001\u0001";
        const string DFA195_specialS =
            "\u0005\uffff}>";
        /// <summary>
        /// Holds one encoded row per DFA state; an empty row gives that state no outgoing
        /// transitions.
        /// </summary>
        static readonly string[] DFA195_transitionS = new string[] {
				"\u0001\u0003\u0005\uffff\u0001\u0003\u0049\uffff\u0001\u0002\u0001\u0003"+
				"\u00cf\uffff\u0001\u0001\u000d\uffff\u0001\u0004\u0003\uffff\u0001\u0003",
				"\u0001\u0003\u0005\uffff\u0001\u0003\u0049\uffff\u0001\u0002\u0001\u0003"+
				"\u00cf\uffff\u0001\u0001\u000d\uffff\u0001\u0004\u0003\uffff\u0001\u0003",
				"\u0001\u0003\u0005\uffff\u0001\u0003\u0049\uffff\u0001\u0002\u0001\u0003"+
				"\u00cf\uffff\u0001\u0001\u000d\uffff\u0001\u0004\u0003\uffff\u0001\u0003",
				"",
				""
			};
        /// <summary>
        /// eot holds transitions taken on end-of-token and eof holds those taken at end of input,
        /// one entry per state.
        /// </summary>
        public static readonly short[] DFA195_eot = DFA.UnpackEncodedString("\u0005\uffff");
        public static readonly short[] DFA195_eof = DFA.UnpackEncodedString(DFA195_eofS);
        /// <summary>
        /// For each state, min and max bound the token types that have an edge; a token outside
        /// that range has no transition from that state.
        /// </summary>
        public static readonly char[] DFA195_min = DFA.UnpackEncodedStringToUnsignedChars(DFA195_minS);
        public static readonly char[] DFA195_max = DFA.UnpackEncodedStringToUnsignedChars(DFA195_maxS);
        /// <summary>
        /// accept gives the predicted alternative for accepting states. special marks states whose
        /// choice needs special-state transition code instead of this table.
        /// </summary>
        public static readonly short[] DFA195_accept = DFA.UnpackEncodedString(DFA195_acceptS);
        public static readonly short[] DFA195_special = DFA.UnpackEncodedString(DFA195_specialS);
        /// <summary>
        /// The transition table is indexed first by state, then by the token type minus that
        /// state's min value.
        /// </summary>
        public static readonly short[][] DFA195_transition = DFA.UnpackEncodedStringArray(DFA195_transitionS);

        #endregion DFA 195

        /// <summary>
        /// Binds the parser and decision 195 to the shared tables; no unpacking happens here.
        /// </summary>
        public DFA195(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 195;
            this.eot = DFA195_eot;
            this.eof = DFA195_eof;
            this.min = DFA195_min;
            this.max = DFA195_max;
            this.accept = DFA195_accept;
            this.special = DFA195_special;
            this.transition = DFA195_transition;
        }

        public override string Description
        {
            // This is the value dfa.Description yields when a NoViableAltException is built for
            // this decision.
            get { return "()* loopback of 1912:21: ( ws ',' ! ws erase_element )*"; }
        }

        /// <summary>
        /// The empty override suppresses reporting for this decision, as in DFA193.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {
        }

    }


    /// <summary>
    /// Decision 197 chooses whether the optional ( ws ',' ws length ) part is entered or skipped.
    /// </summary>
    private class DFA197 : DFA
    {
        #region DFA 197
        
        const string DFA197_minS = "\u0003\u00bf\u0002\uffff";
        const string DFA197_maxS = "\u0003\u019e\u0002\uffff";
        const string DFA197_acceptS = "\u0003\uffff\u0001\u0001\u0001\u0002";
        const string DFA197_specialS = "\u0005\uffff}>";
        static readonly string[] DFA197_transitionS = new string[] {
				"\u0001\u0002\u00d0\uffff\u0001\u0001\u000a\uffff\u0001\u0004\u0002\uffff"+
				"\u0001\u0003",
				"\u0001\u0002\u00d0\uffff\u0001\u0001\u000a\uffff\u0001\u0004\u0002\uffff"+
				"\u0001\u0003",
				"\u0001\u0002\u00d0\uffff\u0001\u0001\u000a\uffff\u0001\u0004\u0002\uffff"+
				"\u0001\u0003",
				"",
				""
			};
        /// <summary>
        /// eot and eof are unpacked straight from literals, not from named constants.
        /// </summary>
        public static readonly short[] DFA197_eot = DFA.UnpackEncodedString("\u0005\uffff");
        public static readonly short[] DFA197_eof = DFA.UnpackEncodedString("\u0005\uffff");
        public static readonly char[] DFA197_min = DFA.UnpackEncodedStringToUnsignedChars(DFA197_minS);
        public static readonly char[] DFA197_max = DFA.UnpackEncodedStringToUnsignedChars(DFA197_maxS);
        public static readonly short[] DFA197_accept = DFA.UnpackEncodedString(DFA197_acceptS);
        public static readonly short[] DFA197_special = DFA.UnpackEncodedString(DFA197_specialS);
        public static readonly short[][] DFA197_transition = DFA.UnpackEncodedStringArray(DFA197_transitionS);

        #endregion DFA 197

        /// <summary>
        /// Wires decision 197 to its static tables; the tables are shared with every other DFA197
        /// instance.
        /// </summary>
        public DFA197(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 197;
            this.eot = DFA197_eot;
            this.eof = DFA197_eof;
            this.min = DFA197_min;
            this.max = DFA197_max;
            this.accept = DFA197_accept;
            this.special = DFA197_special;
            this.transition = DFA197_transition;
        }

        public override string Description
        {
            get { return "1929:49: ( ws ',' ws length )?"; }
        }

        public override void Error(NoViableAltException nvae)
        {
        }

    }


    /// <summary>
    /// Decision 200 picks between the two forms of on_error_statement named in Description: On
    /// Error Resume Next, and On Error Goto followed by a statement label.
    /// </summary>
    private class DFA200 : DFA
    {
        #region DFA 200
        
        const string DFA200_eotS =
            "\u0009\uffff";
        const string DFA200_eofS =
            "\u0009\uffff";

        const string DFA200_minS = "\u0001\u00fd\u0003\u0078\u0003\u0092\u0002\uffff";
        const string DFA200_maxS = "\u0001\u00fd\u0006\u0190\u0002\uffff";
        const string DFA200_acceptS = "\u0007\uffff\u0001\u0001\u0001\u0002";
        const string DFA200_specialS =
            "\u0009\uffff}>";
        /// <summary>
        /// The rows follow the same per-state layout as in the other DFAs here; the final two rows
        /// are empty.
        /// </summary>
        static readonly string[] DFA200_transitionS = new string[] {
				"\u0001\u0001",
				"\u0001\u0004\u0046\uffff\u0001\u0003\u00d0\uffff\u0001\u0002",
				"\u0001\u0004\u0046\uffff\u0001\u0003\u00d0\uffff\u0001\u0002",
				"\u0001\u0004\u0046\uffff\u0001\u0003\u00d0\uffff\u0001\u0002",
				"\u0001\u0008\u002c\uffff\u0001\u0006\u006d\uffff\u0001\u0007\u0062\uffff"+
				"\u0001\u0005",
				"\u0001\u0008\u002c\uffff\u0001\u0006\u006d\uffff\u0001\u0007\u0062\uffff"+
				"\u0001\u0005",
				"\u0001\u0008\u002c\uffff\u0001\u0006\u006d\uffff\u0001\u0007\u0062\uffff"+
				"\u0001\u0005",
				"",
				""
			};
        public static readonly short[] DFA200_eot = DFA.UnpackEncodedString("\u0009\uffff");
        public static readonly short[] DFA200_eof = DFA.UnpackEncodedString("\u0009\uffff");
        public static readonly char[] DFA200_min = DFA.UnpackEncodedStringToUnsignedChars(DFA200_minS);
        public static readonly char[] DFA200_max = DFA.UnpackEncodedStringToUnsignedChars(DFA200_maxS);
        public static readonly short[] DFA200_accept = DFA.UnpackEncodedString(DFA200_acceptS);
        public static readonly short[] DFA200_special = DFA.UnpackEncodedString(DFA200_specialS);
        public static readonly short[][] DFA200_transition = DFA.UnpackEncodedStringArray(DFA200_transitionS);

        #endregion DFA 200

        /// <summary>
        /// Wires decision 200 to its tables; each parser that builds this DFA points at the same
        /// arrays.
        /// </summary>
        public DFA200(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 200;
            this.eot = DFA200_eot;
            this.eof = DFA200_eof;
            this.min = DFA200_min;
            this.max = DFA200_max;
            this.accept = DFA200_accept;
            this.special = DFA200_special;
            this.transition = DFA200_transition;
        }

        public override string Description
        {
            // The rewrite arrows and tree shapes appear only as text here. This DFA returns an
            // alternative number and builds no tree.
            get { return "1990:1: on_error_statement : ( On_ ws Error_ ws Resume_ ws Next_ -> ^( RESUME_NEXT ) | On_ ws Error_ ws Goto_ ws statement_label -> ^( GOTO statement_label ) );"; }
        }

        public override void Error(NoViableAltException nvae)
        {
        }

    }


    /// <summary>
    /// Decision 201 chooses among the three resume_statement forms listed in Description: Resume
    /// Next, Resume with a statement label, and bare Resume.
    /// </summary>
    private class DFA201 : DFA
    {
        #region DFA 201
        
        const string DFA201_eotS =
            "\u0007\uffff";
        const string DFA201_eofS =
            "\u0001\uffff\u0001\u0006\u0005\uffff";
        const string DFA201_minS = "\u0001\u012d\u0003\u000a\u0003\uffff";
        const string DFA201_maxS = "\u0001\u012d\u0003\u01a2\u0003\uffff";
        const string DFA201_acceptS = "\u0004\uffff\u0001\u0001\u0001\u0002\u0001\u0003";
        const string DFA201_specialS =
            "\u0007\uffff}>";
        static readonly string[] DFA201_transitionS = new string[] {
				"\u0001\u0001",
				"\u0001\u0005\u0001\uffff\u0001\u0005\u0002\uffff\u0001\u0005\u0007\uffff"+
				"\u0002\u0005\u0019\uffff\u0001\u0005\u0002\uffff\u0001\u0005\u0022\uffff"+
				"\u0001\u0005\u0016\uffff\u0001\u0006\u0005\uffff\u0001\u0006\u0002\uffff"+
				"\u0001\u0005\u0002\uffff\u0001\u0005\u0014\uffff\u0001\u0005\u000d\uffff"+
				"\u0001\u0005\u0007\uffff\u0001\u0005\u0016\uffff\u0001\u0005\u0001\uffff"+
				"\u0001\u0003\u0001\u0006\u0001\u0005\u0003\uffff\u0001\u0005\u0010\uffff"+
				"\u0004\u0005\u0001\uffff\u0001\u0005\u0006\uffff\u0001\u0005\u0001\uffff"+
				"\u0001\u0004\u0017\uffff\u0001\u0005\u0005\uffff\u0001\u0005\u0013\uffff"+
				"\u0001\u0005\u0001\uffff\u0001\u0005\u000e\uffff\u0002\u0005\u0003\uffff"+
				"\u0001\u0005\u001e\uffff\u0001\u0005\u0009\uffff\u0001\u0005\u003a\uffff"+
				"\u0001\u0002\u0001\u0005\u0010\uffff\u0001\u0006",
				"\u0001\u0005\u0001\uffff\u0001\u0005\u0002\uffff\u0001\u0005\u0007\uffff"+
				"\u0002\u0005\u0019\uffff\u0001\u0005\u0002\uffff\u0001\u0005\u0022\uffff"+
				"\u0001\u0005\u0016\uffff\u0001\u0006\u0005\uffff\u0001\u0006\u0002\uffff"+
				"\u0001\u0005\u0002\uffff\u0001\u0005\u0014\uffff\u0001\u0005\u000d\uffff"+
				"\u0001\u0005\u0007\uffff\u0001\u0005\u0016\uffff\u0001\u0005\u0001\uffff"+
				"\u0001\u0003\u0001\u0006\u0001\u0005\u0003\uffff\u0001\u0005\u0010\uffff"+
				"\u0004\u0005\u0001\uffff\u0001\u0005\u0006\uffff\u0001\u0005\u0001\uffff"+
				"\u0001\u0004\u0017\uffff\u0001\u0005\u0005\uffff\u0001\u0005\u0013\uffff"+
				"\u0001\u0005\u0001\uffff\u0001\u0005\u000e\uffff\u0002\u0005\u0003\uffff"+
				"\u0001\u0005\u001e\uffff\u0001\u0005\u0009\uffff\u0001\u0005\u003a\uffff"+
				"\u0001\u0002\u0001\u0005\u0010\uffff\u0001\u0006",
				"\u0001\u0005\u0001\uffff\u0001\u0005\u0002\uffff\u0001\u0005\u0007\uffff"+
				"\u0002\u0005\u0019\uffff\u0001\u0005\u0002\uffff\u0001\u0005\u0022\uffff"+
				"\u0001\u0005\u0016\uffff\u0001\u0006\u0005\uffff\u0001\u0006\u0002\uffff"+
				"\u0001\u0005\u0002\uffff\u0001\u0005\u0014\uffff\u0001\u0005\u000d\uffff"+
				"\u0001\u0005\u0007\uffff\u0001\u0005\u0016\uffff\u0001\u0005\u0001\uffff"+
				"\u0001\u0003\u0001\u0006\u0001\u0005\u0003\uffff\u0001\u0005\u0010\uffff"+
				"\u0004\u0005\u0001\uffff\u0001\u0005\u0006\uffff\u0001\u0005\u0001\uffff"+
				"\u0001\u0004\u0017\uffff\u0001\u0005\u0005\uffff\u0001\u0005\u0013\uffff"+
				"\u0001\u0005\u0001\uffff\u0001\u0005\u000e\uffff\u0002\u0005\u0003\uffff"+
				"\u0001\u0005\u001e\uffff\u0001\u0005\u0009\uffff\u0001\u0005\u003a\uffff"+
				"\u0001\u0002\u0001\u0005\u0010\uffff\u0001\u0006",
				"",
				"",
				""
			};
        /// <summary>
        /// All seven tables are unpacked once per type from the encoded strings above and then
        /// shared by every instance.
        /// </summary>
        public static readonly short[] DFA201_eot = DFA.UnpackEncodedString("\u0007\uffff");
        public static readonly short[] DFA201_eof = DFA.UnpackEncodedString(DFA201_eofS);
        public static readonly char[] DFA201_min = DFA.UnpackEncodedStringToUnsignedChars(DFA201_minS);
        public static readonly char[] DFA201_max = DFA.UnpackEncodedStringToUnsignedChars(DFA201_maxS);
        public static readonly short[] DFA201_accept = DFA.UnpackEncodedString(DFA201_acceptS);
        public static readonly short[] DFA201_special = DFA.UnpackEncodedString(DFA201_specialS);
        public static readonly short[][] DFA201_transition = DFA.UnpackEncodedStringArray(DFA201_transitionS);

        #endregion DFA 201

        /// <summary>
        /// Wires decision 201 to its tables; prediction then walks them in the base DFA class.
        /// </summary>
        public DFA201(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 201;
            this.eot = DFA201_eot;
            this.eof = DFA201_eof;
            this.min = DFA201_min;
            this.max = DFA201_max;
            this.accept = DFA201_accept;
            this.special = DFA201_special;
            this.transition = DFA201_transition;
        }

        public override string Description
        {
            // The third alternative, bare Resume_, is the form chosen when no Next_ or label
            // follows.
            get { return "2004:1: resume_statement : ( Resume_ ws Next_ -> ^( RESUME_NEXT ) | Resume_ ws statement_label -> ^( RESUME_LABEL statement_label ) | Resume_ -> ^( RESUME ) );"; }
        }

        public override void Error(NoViableAltException nvae)
        {
        }

    }


    /// <summary>
    /// Decision 203 decides whether the optional ( ws mode_clause ) is present, answering only
    /// enter or skip.
    /// </summary>
    private class DFA203 : DFA
    {
        #region DFA 203
        
        const string DFA203_minS = "\u0003\u000a\u0002\uffff";
        const string DFA203_maxS = "\u0003\u0190\u0002\uffff";
        const string DFA203_acceptS = "\u0003\uffff\u0001\u0001\u0001\u0002";
        const string DFA203_specialS = "\u0005\uffff}>";
        static readonly string[] DFA203_transitionS = new string[] {
				"\u0001\u0004\u0006\uffff\u0001\u0004\u0074\uffff\u0001\u0003\u0038\uffff"+
				"\u0001\u0002\u0003\uffff\u0001\u0004\u0082\uffff\u0001\u0004\u0049\uffff"+
				"\u0001\u0001",
				"\u0001\u0004\u0006\uffff\u0001\u0004\u0074\uffff\u0001\u0003\u0038\uffff"+
				"\u0001\u0002\u0003\uffff\u0001\u0004\u0082\uffff\u0001\u0004\u0049\uffff"+
				"\u0001\u0001",
				"\u0001\u0004\u0006\uffff\u0001\u0004\u0074\uffff\u0001\u0003\u0038\uffff"+
				"\u0001\u0002\u0003\uffff\u0001\u0004\u0082\uffff\u0001\u0004\u0049\uffff"+
				"\u0001\u0001",
				"",
				""
			};
        public static readonly short[] DFA203_eot = DFA.UnpackEncodedString("\u0005\uffff");
        public static readonly short[] DFA203_eof = DFA.UnpackEncodedString("\u0005\uffff");
        public static readonly char[] DFA203_min = DFA.UnpackEncodedStringToUnsignedChars(DFA203_minS);
        public static readonly char[] DFA203_max = DFA.UnpackEncodedStringToUnsignedChars(DFA203_maxS);
        public static readonly short[] DFA203_accept = DFA.UnpackEncodedString(DFA203_acceptS);
        public static readonly short[] DFA203_special = DFA.UnpackEncodedString(DFA203_specialS);
        public static readonly short[][] DFA203_transition = DFA.UnpackEncodedStringArray(DFA203_transitionS);

        #endregion DFA 203

        /// <summary>
        /// Wires decision 203 to its static tables; instances differ only in the recognizer they
        /// hold.
        /// </summary>
        public DFA203(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 203;
            this.eot = DFA203_eot;
            this.eof = DFA203_eof;
            this.min = DFA203_min;
            this.max = DFA203_max;
            this.accept = DFA203_accept;
            this.special = DFA203_special;
            this.transition = DFA203_transition;
        }

        public override string Description
        {
            get { return "2045:26: ( ws mode_clause )?"; }
        }

        public override void Error(NoViableAltException nvae)
        {
        }

    }


    /// <summary>
    /// Decision 204 decides whether the optional ( ws access_clause ) is present. Its tables are
    /// separate from decision 203's, so a change to one clause's lookahead does not affect the
    /// other.
    /// </summary>
    private class DFA204 : DFA
    {
        #region DFA 204
        
        const string DFA204_minS = "\u0003\u000a\u0002\uffff";
        const string DFA204_maxS = "\u0003\u0190\u0002\uffff";
        const string DFA204_acceptS = "\u0003\uffff\u0001\u0001\u0001\u0002";
        const string DFA204_specialS = "\u0005\uffff}>";
        static readonly string[] DFA204_transitionS = new string[] {
				"\u0001\u0003\u0006\uffff\u0001\u0004\u00ad\uffff\u0001\u0002\u0003\uffff"+
				"\u0001\u0004\u0082\uffff\u0001\u0004\u0049\uffff\u0001\u0001",
				"\u0001\u0003\u0006\uffff\u0001\u0004\u00ad\uffff\u0001\u0002\u0003\uffff"+
				"\u0001\u0004\u0082\uffff\u0001\u0004\u0049\uffff\u0001\u0001",
				"\u0001\u0003\u0006\uffff\u0001\u0004\u00ad\uffff\u0001\u0002\u0003\uffff"+
				"\u0001\u0004\u0082\uffff\u0001\u0004\u0049\uffff\u0001\u0001",
				"",
				""
			};
        public static readonly short[] DFA204_eot = DFA.UnpackEncodedString("\u0005\uffff");
        public static readonly short[] DFA204_eof = DFA.UnpackEncodedString("\u0005\uffff");
        public static readonly char[] DFA204_min = DFA.UnpackEncodedStringToUnsignedChars(DFA204_minS);
        public static readonly char[] DFA204_max = DFA.UnpackEncodedStringToUnsignedChars(DFA204_maxS);
        public static readonly short[] DFA204_accept = DFA.UnpackEncodedString(DFA204_acceptS);
        public static readonly short[] DFA204_special = DFA.UnpackEncodedString(DFA204_specialS);
        public static readonly short[][] DFA204_transition = DFA.UnpackEncodedStringArray(DFA204_transitionS);

        #endregion DFA 204

        /// <summary>
        /// Wires decision 204 to its own tables and recognizer.
        /// </summary>
        public DFA204(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 204;
            this.eot = DFA204_eot;
            this.eof = DFA204_eof;
            this.min = DFA204_min;
            this.max = DFA204_max;
            this.accept = DFA204_accept;
            this.special = DFA204_special;
            this.transition = DFA204_transition;
        }

        public override string Description
        {
            get { return "2045:44: ( ws access_clause )?"; }
        }

        public override void Error(NoViableAltException nvae)
        {
        }

    }


    /// <summary>
    /// Decision 205 decides whether the optional ( ws lock ) is present, choosing between entering
    /// and skipping it.
    /// </summary>
    private class DFA205 : DFA
    {
        #region DFA 205
        
        const string DFA205_minS = "\u0003\u0011\u0002\uffff";
        const string DFA205_maxS = "\u0003\u0190\u0002\uffff";
        const string DFA205_acceptS = "\u0003\uffff\u0001\u0001\u0001\u0002";
        const string DFA205_specialS = "\u0005\uffff}>";
        static readonly string[] DFA205_transitionS = new string[] {
				"\u0001\u0004\u00ad\uffff\u0001\u0002\u0003\uffff\u0001\u0003\u0082\uffff"+
				"\u0001\u0003\u0049\uffff\u0001\u0001",
				"\u0001\u0004\u00ad\uffff\u0001\u0002\u0003\uffff\u0001\u0003\u0082\uffff"+
				"\u0001\u0003\u0049\uffff\u0001\u0001",
				"\u0001\u0004\u00ad\uffff\u0001\u0002\u0003\uffff\u0001\u0003\u0082\uffff"+
				"\u0001\u0003\u0049\uffff\u0001\u0001",
				"",
				""
			};
        public static readonly short[] DFA205_eot = DFA.UnpackEncodedString("\u0005\uffff");
        public static readonly short[] DFA205_eof = DFA.UnpackEncodedString("\u0005\uffff");
        public static readonly char[] DFA205_min = DFA.UnpackEncodedStringToUnsignedChars(DFA205_minS);
        public static readonly char[] DFA205_max = DFA.UnpackEncodedStringToUnsignedChars(DFA205_maxS);
        public static readonly short[] DFA205_accept = DFA.UnpackEncodedString(DFA205_acceptS);
        public static readonly short[] DFA205_special = DFA.UnpackEncodedString(DFA205_specialS);
        public static readonly short[][] DFA205_transition = DFA.UnpackEncodedStringArray(DFA205_transitionS);

        #endregion DFA 205

        /// <summary>
        /// Wires decision 205 to its shared tables.
        /// </summary>
        public DFA205(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 205;
            this.eot = DFA205_eot;
            this.eof = DFA205_eof;
            this.min = DFA205_min;
            this.max = DFA205_max;
            this.accept = DFA205_accept;
            this.special = DFA205_special;
            this.transition = DFA205_transition;
        }

        public override string Description
        {
            // The text is what a NoViableAltException for this decision carries as its
            // description.
            get { return "2045:64: ( ws lock )?"; }
        }

        /// <summary>
        /// Like every DFA Error override in this file, this body is empty, so nothing is reported
        /// before the exception propagates.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {
        }

    }
}
