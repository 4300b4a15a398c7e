#pragma warning disable 0164
#pragma warning disable 0219
#pragma warning disable 0612

public partial class VBAParser : Antlr.Runtime.Parser
{
	private partial class DFA271 : Antlr.Runtime.DFA
	{
		public DFA271(Antlr.Runtime.BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 271;
			this.eot = DFA271_eot;
			this.eof = DFA271_eof;
			this.min = DFA271_min;
			this.max = DFA271_max;
			this.accept = DFA271_accept;
			this.special = DFA271_special;
			this.transition = DFA271_transition;
		}
		public override string Description { get { return "2660:41: ( required_positional_argument | named_argument_list )"; } }
		public override void Error(Antlr.Runtime.NoViableAltException nvae)
		{
		}
	}

	private class DFA273 : Antlr.Runtime.DFA
	{
		static DFA273()
		{
			int numStates = DFA273_transitionS.Length;
			DFA273_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA273_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA273_transitionS[i]);
			}
		}

		public DFA273(Antlr.Runtime.BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 273;
			this.eot = DFA273_eot;
			this.eof = DFA273_eof;
			this.min = DFA273_min;
			this.max = DFA273_max;
			this.accept = DFA273_accept;
			this.special = DFA273_special;
			this.transition = DFA273_transition;
		}
		public override string Description { get { return "()* loopback of 2672:22: ( ws ',' ! ws named_argument )*"; } }
		public override void Error(Antlr.Runtime.NoViableAltException nvae)
		{
		}

		const string DFA273_eotS =
			"\u0007\uFFFF";
		const string DFA273_eofS =
			"";
		const string DFA273_minS =
			"";
		const string DFA273_maxS =
			"";
		const string DFA273_acceptS =
			"";
		const string DFA273_specialS =
			"\u0007\uFFFF}>";
		static readonly string[] DFA273_transitionS = {
			"",
			"",
			"",
			"",
			"",
			"",
			""
			};

		static readonly short[] DFA273_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA273_eotS);
		static readonly short[] DFA273_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA273_eofS);
		static readonly char[] DFA273_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA273_minS);
		static readonly char[] DFA273_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA273_maxS);
		static readonly short[] DFA273_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA273_acceptS);
		static readonly short[] DFA273_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA273_specialS);
		static readonly short[][] DFA273_transition;

	}

	private class DFA278 : Antlr.Runtime.DFA
	{
		static DFA278()
		{
			int numStates = DFA278_transitionS.Length;
			DFA278_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA278_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA278_transitionS[i]);
			}
		}

		public DFA278(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 278;
			this.eot = DFA278_eot;
			this.eof = DFA278_eof;
			this.min = DFA278_min;
			this.max = DFA278_max;
			this.accept = DFA278_accept;
			this.special = DFA278_special;
			this.transition = DFA278_transition;
		}
		public override string Description { get { return "()* loopback of 2753:38: ( ( lc |) '.' ws untyped_unrestricted_name_without_rem )*"; } }
		public override void Error(Antlr.Runtime.NoViableAltException nvae)
		{
		}

		const string DFA278_eotS =
			"G\uFFFF";
		const string DFA278_eofS =
			"";
		const string DFA278_minS =
			"";
		const string DFA278_maxS =
			"";
		const string DFA278_acceptS =
			"";
		const string DFA278_specialS =
			"";
		static readonly string[] DFA278_transitionS = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"",
			"",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			"\u0001\uFFFF",
			""
			};

		static readonly short[] DFA278_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA278_eotS);
		static readonly short[] DFA278_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA278_eofS);
		static readonly char[] DFA278_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA278_minS);
		static readonly char[] DFA278_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA278_maxS);
		static readonly short[] DFA278_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA278_acceptS);
		static readonly short[] DFA278_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA278_specialS);
		static readonly short[][] DFA278_transition;

	}

	private partial class DFA280 : Antlr.Runtime.DFA
	{
		const string DFA280_eotS =
			"\u0006\uFFFF";
		const string DFA280_eofS =
			"";
		const string DFA280_minS =
			"";
		const string DFA280_maxS =
			"";
		const string DFA280_acceptS =
			"";
		const string DFA280_specialS =
			"\u0006\uFFFF}>";
		static readonly string[] DFA280_transitionS;

		static readonly short[] DFA280_eot;
		static readonly short[] DFA280_eof;
		static readonly char[] DFA280_min;
		static readonly char[] DFA280_max;
		static readonly short[] DFA280_accept;
		static readonly short[] DFA280_special;
		static readonly short[][] DFA280_transition;

	}


}
