//
// $ANTLR 3.5.0.2 Compiler\\DateTime.g

// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219
// Unreachable code detected.
#pragma warning disable 162
// Missing XML comment for publicly visible type or member 'Type_or_Member'
#pragma warning disable 1591
// XML comment has badly formed XML -- 'Whitespace must follow an attribute in a start tag.'
#pragma warning disable 1570

using System;
using Antlr.Runtime;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.5.0.2")]
[System.CLSCompliant(false)]
public class DateTimeLexer : Lexer {
	public const int EOF=-1;
	public const int AM=4;
	public const int APR=5;
	public const int AUG=6;
	public const int DATE_SEPARATOR=7;
	public const int DBCS_WHITESPACE=8;
	public const int DEC=9;
	public const int DECIMAL_LITERAL=10;
	public const int EOM_CHARACTER=11;
	public const int FEB=12;
	public const int JAN=13;
	public const int JUL=14;
	public const int JUN=15;
	public const int MAR=16;
	public const int MAY=17;
	public const int MOST_UNICODE_CLASS_ZS=18;
	public const int NOV=19;
	public const int OCT=20;
	public const int PM=21;
	public const int SEP=22;
	public const int SPACE_CHARACTER=23;
	public const int TAB_CHARACTER=24;
	public const int TIME_SEPARATOR=25;
	public const int UNDERSCORE=26;
	public const int WSC=27;
	public const int T__28=28;

	private const int HIDDEN = 99;

	public DateTimeLexer() {} 
	public DateTimeLexer(ICharStream input)
		: this(input, new RecognizerSharedState()) {
	}
	public DateTimeLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state) {
	}
	public override string GrammarFileName { get { return "Compiler\\DateTime.g"; } }

	// $ANTLR start "T__28"
	[GrammarRule("T__28")]
	private void mT__28() {
		try {
			var type = T__28;
			var channel = DefaultTokenChannel;
			// '#'
			{
			Match('#'); 
			}

			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "T__28"

	// $ANTLR start "DATE_SEPARATOR"
	[GrammarRule("DATE_SEPARATOR")]
	private void mDATE_SEPARATOR() {
		try {
			var type = DATE_SEPARATOR;
			var channel = DefaultTokenChannel;
			// ( '/' | '-' | ',' )
			{
			if ((input.LA(1) >= ',' && input.LA(1) <= '-')||input.LA(1)=='/') {
				input.Consume();
			} else {
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
			}

			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "DATE_SEPARATOR"

	// $ANTLR start "TIME_SEPARATOR"
	[GrammarRule("TIME_SEPARATOR")]
	private void mTIME_SEPARATOR() {
		try {
			var type = TIME_SEPARATOR;
			var channel = DefaultTokenChannel;
			// ( ':' | '.' )
			{
			if (input.LA(1)=='.'||input.LA(1)==':') {
				input.Consume();
			} else {
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
			}

			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "TIME_SEPARATOR"

	// $ANTLR start "AM"
	[GrammarRule("AM")]
	private void mAM() {
		try {
			var type = AM;
			var channel = DefaultTokenChannel;
			// ( 'am' | 'a' )
			int alt1=2;
			int LA1_0 = input.LA(1);
			if ((LA1_0=='a')) {
				int LA1_1 = input.LA(2);
				if ((LA1_1=='m')) {
					alt1=1;
				}

				else {
					alt1=2;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 1, 0, input, 1);
				throw nvae;
			}

			switch (alt1) {
			case 1 :
				// 'am'
				{
				Match("am"); 

				}
				break;
			case 2 :
				// 'a'
				{
				Match('a'); 
				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "AM"

	// $ANTLR start "PM"
	[GrammarRule("PM")]
	private void mPM() {
		try {
			var type = PM;
			var channel = DefaultTokenChannel;
			// ( 'pm' | 'p' )
			int alt2=2;
			int LA2_0 = input.LA(1);
			if ((LA2_0=='p')) {
				int LA2_1 = input.LA(2);
				if ((LA2_1=='m')) {
					alt2=1;
				}

				else {
					alt2=2;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 2, 0, input, 1);
				throw nvae;
			}

			switch (alt2) {
			case 1 :
				// 'pm'
				{
				Match("pm"); 

				}
				break;
			case 2 :
				// 'p'
				{
				Match('p'); 
				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "PM"

	// $ANTLR start "JAN"
	[GrammarRule("JAN")]
	private void mJAN() {
		try {
			var type = JAN;
			var channel = DefaultTokenChannel;
			// ( 'january' | 'jan' )
			int alt3=2;
			int LA3_0 = input.LA(1);
			if ((LA3_0=='j')) {
				int LA3_1 = input.LA(2);
				if ((LA3_1=='a')) {
					int LA3_2 = input.LA(3);
					if ((LA3_2=='n')) {
						int LA3_3 = input.LA(4);
						if ((LA3_3=='u')) {
							alt3=1;
						}

						else {
							alt3=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 3, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 3, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 3, 0, input, 1);
				throw nvae;
			}

			switch (alt3) {
			case 1 :
				// 'january'
				{
				Match("january"); 

				}
				break;
			case 2 :
				// 'jan'
				{
				Match("jan"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "JAN"

	// $ANTLR start "FEB"
	[GrammarRule("FEB")]
	private void mFEB() {
		try {
			var type = FEB;
			var channel = DefaultTokenChannel;
			// ( 'february' | 'feb' )
			int alt4=2;
			int LA4_0 = input.LA(1);
			if ((LA4_0=='f')) {
				int LA4_1 = input.LA(2);
				if ((LA4_1=='e')) {
					int LA4_2 = input.LA(3);
					if ((LA4_2=='b')) {
						int LA4_3 = input.LA(4);
						if ((LA4_3=='r')) {
							alt4=1;
						}

						else {
							alt4=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 4, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 4, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae =
					new NoViableAltException("", 4, 0, input, 1);
				throw nvae;
			}

			switch (alt4) {
			case 1 :
				// 'february'
				{
				Match("february"); 

				}
				break;
			case 2 :
				// 'feb'
				{
				Match("feb"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "FEB"

	// $ANTLR start "MAR"
	[GrammarRule("MAR")]
	private void mMAR() {
		try {
			var type = MAR;
			var channel = DefaultTokenChannel;
			// ( 'march' | 'mar' )
			int alt5=2;
			int LA5_0 = input.LA(1);
			if ((LA5_0=='m')) {
				int LA5_1 = input.LA(2);
				if ((LA5_1=='a')) {
					int LA5_2 = input.LA(3);
					if ((LA5_2=='r')) {
						int LA5_3 = input.LA(4);
						if ((LA5_3=='c')) {
							alt5=1;
						}

						else {
							alt5=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 5, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 5, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 5, 0, input, 1);
				throw nvae;
			}

			switch (alt5) {
			case 1 :
				// 'march'
				{
				Match("march"); 

				}
				break;
			case 2 :
				// 'mar'
				{
				Match("mar"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "MAR"

	// $ANTLR start "APR"
	[GrammarRule("APR")]
	private void mAPR() {
		try {
			var type = APR;
			var channel = DefaultTokenChannel;
			// ( 'april' | 'apr' )
			int alt6=2;
			int LA6_0 = input.LA(1);
			if ((LA6_0=='a')) {
				int LA6_1 = input.LA(2);
				if ((LA6_1=='p')) {
					int LA6_2 = input.LA(3);
					if ((LA6_2=='r')) {
						int LA6_3 = input.LA(4);
						if ((LA6_3=='i')) {
							alt6=1;
						}

						else {
							alt6=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 6, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 6, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 6, 0, input, 1);
				throw nvae;
			}

			switch (alt6) {
			case 1 :
				// 'april'
				{
				Match("april"); 

				}
				break;
			case 2 :
				// 'apr'
				{
				Match("apr"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "APR"

	// $ANTLR start "MAY"
	[GrammarRule("MAY")]
	private void mMAY() {
		try {
			var type = MAY;
			var channel = DefaultTokenChannel;
			// 'may'
			{
			Match("may"); 

			}

			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "MAY"

	// $ANTLR start "JUN"
	[GrammarRule("JUN")]
	private void mJUN() {
		try {
			var type = JUN;
			var channel = DefaultTokenChannel;
			// ( 'june' | 'jun' )
			int alt7=2;
			int LA7_0 = input.LA(1);
			if ((LA7_0=='j')) {
				int LA7_1 = input.LA(2);
				if ((LA7_1=='u')) {
					int LA7_2 = input.LA(3);
					if ((LA7_2=='n')) {
						int LA7_3 = input.LA(4);
						if ((LA7_3=='e')) {
							alt7=1;
						}

						else {
							alt7=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 7, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 7, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 7, 0, input, 1);
				throw nvae;
			}

			switch (alt7) {
			case 1 :
				// 'june'
				{
				Match("june"); 

				}
				break;
			case 2 :
				// 'jun'
				{
				Match("jun"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "JUN"

	// $ANTLR start "JUL"
	[GrammarRule("JUL")]
	private void mJUL() {
		try {
			var type = JUL;
			var channel = DefaultTokenChannel;
			// ( 'july' | 'jul' )
			int alt8=2;
			int LA8_0 = input.LA(1);
			if ((LA8_0=='j')) {
				int LA8_1 = input.LA(2);
				if ((LA8_1=='u')) {
					int LA8_2 = input.LA(3);
					if ((LA8_2=='l')) {
						int LA8_3 = input.LA(4);
						if ((LA8_3=='y')) {
							alt8=1;
						}

						else {
							alt8=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 8, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 8, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 8, 0, input, 1);
				throw nvae;
			}

			switch (alt8) {
			case 1 :
				// 'july'
				{
				Match("july"); 

				}
				break;
			case 2 :
				// 'jul'
				{
				Match("jul"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "JUL"

	// $ANTLR start "AUG"
	[GrammarRule("AUG")]
	private void mAUG() {
		try {
			var type = AUG;
			var channel = DefaultTokenChannel;
			// ( 'august' | 'aug' )
			int alt9=2;
			int LA9_0 = input.LA(1);
			if ((LA9_0=='a')) {
				int LA9_1 = input.LA(2);
				if ((LA9_1=='u')) {
					int LA9_2 = input.LA(3);
					if ((LA9_2=='g')) {
						int LA9_3 = input.LA(4);
						if ((LA9_3=='u')) {
							alt9=1;
						}

						else {
							alt9=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 9, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 9, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 9, 0, input, 1);
				throw nvae;
			}

			switch (alt9) {
			case 1 :
				// 'august'
				{
				Match("august"); 

				}
				break;
			case 2 :
				// 'aug'
				{
				Match("aug"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "AUG"

	// $ANTLR start "SEP"
	[GrammarRule("SEP")]
	private void mSEP() {
		try {
			var type = SEP;
			var channel = DefaultTokenChannel;
			// ( 'september' | 'sep' )
			int alt10=2;
			int LA10_0 = input.LA(1);
			if ((LA10_0=='s')) {
				int LA10_1 = input.LA(2);
				if ((LA10_1=='e')) {
					int LA10_2 = input.LA(3);
					if ((LA10_2=='p')) {
						int LA10_3 = input.LA(4);
						if ((LA10_3=='t')) {
							alt10=1;
						}

						else {
							alt10=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 10, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 10, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 10, 0, input, 1);
				throw nvae;
			}

			switch (alt10) {
			case 1 :
				// 'september'
				{
				Match("september"); 

				}
				break;
			case 2 :
				// 'sep'
				{
				Match("sep"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "SEP"

	// $ANTLR start "OCT"
	[GrammarRule("OCT")]
	private void mOCT() {
		try {
			var type = OCT;
			var channel = DefaultTokenChannel;
			// ( 'october' | 'oct' )
			int alt11=2;
			int LA11_0 = input.LA(1);
			if ((LA11_0=='o')) {
				int LA11_1 = input.LA(2);
				if ((LA11_1=='c')) {
					int LA11_2 = input.LA(3);
					if ((LA11_2=='t')) {
						int LA11_3 = input.LA(4);
						if ((LA11_3=='o')) {
							alt11=1;
						}

						else {
							alt11=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 11, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 11, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 11, 0, input, 1);
				throw nvae;
			}

			switch (alt11) {
			case 1 :
				// 'october'
				{
				Match("october"); 

				}
				break;
			case 2 :
				// 'oct'
				{
				Match("oct"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "OCT"

	// $ANTLR start "NOV"
	[GrammarRule("NOV")]
	private void mNOV() {
		try {
			var type = NOV;
			var channel = DefaultTokenChannel;
			// ( 'november' | 'nov' )
			int alt12=2;
			int LA12_0 = input.LA(1);
			if ((LA12_0=='n')) {
				int LA12_1 = input.LA(2);
				if ((LA12_1=='o')) {
					int LA12_2 = input.LA(3);
					if ((LA12_2=='v')) {
						int LA12_3 = input.LA(4);
						if ((LA12_3=='e')) {
							alt12=1;
						}

						else {
							alt12=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 12, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 12, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 12, 0, input, 1);
				throw nvae;
			}

			switch (alt12) {
			case 1 :
				// 'november'
				{
				Match("november"); 

				}
				break;
			case 2 :
				// 'nov'
				{
				Match("nov"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "NOV"

	// $ANTLR start "DEC"
	[GrammarRule("DEC")]
	private void mDEC() {
		try {
			var type = DEC;
			var channel = DefaultTokenChannel;
			// ( 'december' | 'dec' )
			int alt13=2;
			int LA13_0 = input.LA(1);
			if ((LA13_0=='d')) {
				int LA13_1 = input.LA(2);
				if ((LA13_1=='e')) {
					int LA13_2 = input.LA(3);
					if ((LA13_2=='c')) {
						int LA13_3 = input.LA(4);
						if ((LA13_3=='e')) {
							alt13=1;
						}

						else {
							alt13=2;
						}

					}

					else {
						NoViableAltException nvae =
							new NoViableAltException("", 13, 2, input, 3);
						throw nvae;
					}

				}

				else {
					NoViableAltException nvae =
						new NoViableAltException("", 13, 1, input, 2);
					throw nvae;
				}

			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 13, 0, input, 1);
				throw nvae;
			}

			switch (alt13) {
			case 1 :
				// 'december'
				{
				Match("december"); 

				}
				break;
			case 2 :
				// 'dec'
				{
				Match("dec"); 

				}
				break;

			}
			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "DEC"

	// $ANTLR start "DECIMAL_LITERAL"
	[GrammarRule("DECIMAL_LITERAL")]
	private void mDECIMAL_LITERAL() {
		try {
			var type = DECIMAL_LITERAL;
			var channel = DefaultTokenChannel;
			// ( DIGIT )+
			{
			int cnt14=0;
			while (true) {
				int alt14=2;
				int LA14_0 = input.LA(1);
				if (((LA14_0 >= '0' && LA14_0 <= '9'))) {
					alt14=1;
				}

				if (alt14 == 1) {
					input.Consume();
				} else {
					if (cnt14 >= 1) break;
					var eee = new EarlyExitException(14, input);
					throw eee;
				}
				cnt14++;
			}

			}

			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "DECIMAL_LITERAL"

	// $ANTLR start "WSC"
	[GrammarRule("WSC")]
	private void mWSC() {
		try {
			var type = WSC;
			var channel = DefaultTokenChannel;
			// ( TAB_CHARACTER | EOM_CHARACTER | SPACE_CHARACTER | DBCS_WHITESPACE | MOST_UNICODE_CLASS_ZS )
			{
			if (input.LA(1)=='\t'||(input.LA(1) >= '\u000B' && input.LA(1) <= '\u000C')||input.LA(1)=='\u0019'||input.LA(1)==' '||input.LA(1)=='\u0085'||input.LA(1)=='\u1680'||input.LA(1)=='\u180E'||(input.LA(1) >= '\u2000' && input.LA(1) <= '\u200A')||input.LA(1)=='\u202F'||input.LA(1)=='\u205F'||input.LA(1)=='\u3000') {
				input.Consume();
			} else {
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
			channel = HIDDEN;
			}

			state.type = type; state.channel = channel;
		} finally {
		}
	}
	// $ANTLR end "WSC"

	// $ANTLR start "TAB_CHARACTER"
	[GrammarRule("TAB_CHARACTER")]
	private void mTAB_CHARACTER() {
		try {
			// '\\t'
			{
			Match('\t'); 
			}
		} finally {
		}
	}
	// $ANTLR end "TAB_CHARACTER"

	// $ANTLR start "EOM_CHARACTER"
	[GrammarRule("EOM_CHARACTER")]
	private void mEOM_CHARACTER() {
		try {
			// '\\u0019'
			{
			Match('\u0019'); 
			}
		} finally {
		}
	}
	// $ANTLR end "EOM_CHARACTER"

	// $ANTLR start "SPACE_CHARACTER"
	[GrammarRule("SPACE_CHARACTER")]
	private void mSPACE_CHARACTER() {
		try {
			// ' '
			{
			Match(' '); 
			}
		} finally {
		}
	}
	// $ANTLR end "SPACE_CHARACTER"

	// $ANTLR start "UNDERSCORE"
	[GrammarRule("UNDERSCORE")]
	private void mUNDERSCORE() {
		try {
			// '_'
			{
			Match('_'); 
			}
		} finally {
		}
	}
	// $ANTLR end "UNDERSCORE"

	// $ANTLR start "DBCS_WHITESPACE"
	[GrammarRule("DBCS_WHITESPACE")]
	private void mDBCS_WHITESPACE() {
		try {
			// '\\u3000'
			{
			Match('\u3000'); 
			}
		} finally {
		}
	}
	// $ANTLR end "DBCS_WHITESPACE"

	// $ANTLR start "MOST_UNICODE_CLASS_ZS"
	[GrammarRule("MOST_UNICODE_CLASS_ZS")]
	private void mMOST_UNICODE_CLASS_ZS() {
		try {
			if ((input.LA(1) >= '\u000B' && input.LA(1) <= '\u000C')||input.LA(1)=='\u0085'||input.LA(1)=='\u1680'||input.LA(1)=='\u180E'||(input.LA(1) >= '\u2000' && input.LA(1) <= '\u200A')||input.LA(1)=='\u202F'||input.LA(1)=='\u205F') {
				input.Consume();
			} else {
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
		} finally {
		}
	}
	// $ANTLR end "MOST_UNICODE_CLASS_ZS"

	public override void mTokens() {
		// ( T__28 | DATE_SEPARATOR | TIME_SEPARATOR | AM | PM | JAN | FEB | MAR | APR | MAY | JUN | JUL | AUG | SEP | OCT | NOV | DEC | DECIMAL_LITERAL | WSC )
		int alt15=19;
		switch (input.LA(1)) {
		case '#':
			{
			alt15=1;
			}
			break;
		case ',':
		case '-':
		case '/':
			{
			alt15=2;
			}
			break;
		case '.':
		case ':':
			{
			alt15=3;
			}
			break;
		case 'a':
			{
			int LA15_4 = input.LA(2);
			if ((LA15_4=='p')) {
				alt15=9;
			}

			else if ((LA15_4=='u')) {
				alt15=13;
			}

			else {
				alt15=4;}
			}
			break;
		case 'p':
			{
			alt15=5;
			}
			break;
		case 'j':
			{
			int LA15_6 = input.LA(2);
			if ((LA15_6=='a')) {
				alt15=6;
			}

			else if ((LA15_6=='u')) {
				int LA15_19 = input.LA(3);
				if ((LA15_19=='n')) {
					alt15=11;
				}

				else if ((LA15_19=='l')) {
					alt15=12;
				}

				else {
					NoViableAltException nvae = new NoViableAltException("", 15, 19, input, 3);
					throw nvae;
				}
			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 15, 6, input, 2);
				throw nvae;
			}
			}
			break;
		case 'f':
			{
			alt15=7;
			}
			break;
		case 'm':
			{
			int LA15_8 = input.LA(2);
			if ((LA15_8=='a')) {
				int LA15_20 = input.LA(3);
				if ((LA15_20=='r')) {
					alt15=8;
				}

				else if ((LA15_20=='y')) {
					alt15=10;
				}

				else {
					NoViableAltException nvae = new NoViableAltException("", 15, 20, input, 3);
					throw nvae;
				}
			}

			else {
				NoViableAltException nvae = new NoViableAltException("", 15, 8, input, 2);
				throw nvae;
			}
			}
			break;
		case 's':
			{
			alt15=14;
			}
			break;
		case 'o':
			{
			alt15=15;
			}
			break;
		case 'n':
			{
			alt15=16;
			}
			break;
		case 'd':
			{
			alt15=17;
			}
			break;
		case '0':
		case '1':
		case '2':
		case '3':
		case '4':
		case '5':
		case '6':
		case '7':
		case '8':
		case '9':
			{
			alt15=18;
			}
			break;
		case '\t':
		case '\u000B':
		case '\u000C':
		case '\u0019':
		case ' ':
		case '\u0085':
		case '\u1680':
		case '\u180E':
		case '\u2000':
		case '\u2001':
		case '\u2002':
		case '\u2003':
		case '\u2004':
		case '\u2005':
		case '\u2006':
		case '\u2007':
		case '\u2008':
		case '\u2009':
		case '\u200A':
		case '\u202F':
		case '\u205F':
		case '\u3000':
			{
			alt15=19;
			}
			break;
		default:
			{
			var nvae = new NoViableAltException("", 15, 0, input, 1);
			throw nvae;
			}
		}

		switch (alt15) {
		case 1 :
			// T__28
			{
			mT__28(); 

			}
			break;
		case 2 :
			// DATE_SEPARATOR
			{
			mDATE_SEPARATOR(); 

			}
			break;
		case 3 :
			// TIME_SEPARATOR
			{
			mTIME_SEPARATOR(); 

			}
			break;
		case 4 :
			// AM
			{
			mAM(); 

			}
			break;
		case 5 :
			// PM
			{
			mPM(); 

			}
			break;
		case 6 :
			// JAN
			{
			mJAN(); 

			}
			break;
		case 7 :
			// FEB
			{
			mFEB(); 

			}
			break;
		case 8 :
			// MAR
			{
			mMAR(); 

			}
			break;
		case 9 :
			// APR
			{
			mAPR(); 

			}
			break;
		case 10 :
			// MAY
			{
			mMAY(); 

			}
			break;
		case 11 :
			// JUN
			{
			mJUN(); 

			}
			break;
		case 12 :
			// JUL
			{
			mJUL(); 

			}
			break;
		case 13 :
			// AUG
			{
			mAUG(); 

			}
			break;
		case 14 :
			// SEP
			{
			mSEP(); 

			}
			break;
		case 15 :
			// OCT
			{
			mOCT(); 

			}
			break;
		case 16 :
			// NOV
			{
			mNOV(); 

			}
			break;
		case 17 :
			// DEC
			{
			mDEC(); 

			}
			break;
		case 18 :
			// DECIMAL_LITERAL
			{
			mDECIMAL_LITERAL(); 

			}
			break;
		case 19 :
			// WSC
			{
			mWSC(); 

			}
			break;

		}
	}


	protected override void InitDFAs() {
		base.InitDFAs();
	}
	 
}
