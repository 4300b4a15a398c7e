/*
 * Recognises parts of VBA source text for the ANTLR lexer VBALexer: English month abbreviations
 * and clock times used in date values, double-quoted string literals, and a long run of fixed
 * keywords. The month, time, hour, minute, second, separator, AM/PM, quote and string-character
 * rules only consume characters. String and each keyword rule also store a token type and the
 * default channel in the shared recognizer state. Every rule peeks with input.LA, commits to one
 * alternative, then consumes with Match or Consume. During backtracking a rule that cannot go on
 * sets state.failed and returns, so each call to another rule is followed by a state.failed check
 * that unwinds the caller too; outside backtracking the rule throws instead.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IDictionary = System.Collections.IDictionary;
public partial class VBALexer : Lexer {
	/// <summary>
	/// Consumes one lowercase three-letter English month abbreviation and reads only as many
	/// characters as it needs to choose. The first letter alone settles f, m, s, o, n and d. An 'a'
	/// needs the second letter: p gives apr and u gives aug. A 'j' needs the second letter, and
	/// after 'u' the third as well: n gives jun and l gives jul. Only the letters used for choosing
	/// are tested here; Match checks the rest, so 'fex' is chosen as feb and then fails inside
	/// Match at the 'x'.
	/// </summary>
	[GrammarRule("ENGLISH_MONTH_ABBREVIATION")]
	private void mENGLISH_MONTH_ABBREVIATION()
	{
		try
		{
			// Every path through the next switch either assigns this or leaves the rule, so the
			// starting value is never what decides the match.
			int alt43 = 11;
			switch (input.LA(1))
			{
			// Example: for 'jul' the code sees 'j', then 'u', then 'l', and selects alternative 6;
			// for 'jxn' it stops at the second character and takes the error branch below.
			case 'j':
			{
				switch (input.LA(2))
				{
				case 'a':
					{
						alt43 = 1;
					}
					break;
				case 'u':
					{
						switch (input.LA(3))
						{
						case 'n':
							{
								alt43 = 5;
							}
							break;
						case 'l':
							{
								alt43 = 6;
							}
							break;
						default:
						{
							// During backtracking a dead end is reported through state.failed
							// instead of an exception, so a speculative attempt can be dropped
							// without unwinding the stack.
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d43s10 =
								new NoViableAltException("", 37, 10, input, 3);
							throw nvae_d43s10;
						}
						}
					}
					break;
				default:
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d43s1 =
						new NoViableAltException("", 37, 1, input, 2);
					throw nvae_d43s1;
				}
				}
			}
			break;
			case 'f':
			{
				alt43 = 2;
			}
			break;
			case 'm':
			{
				alt43 = 3;
			}
			break;
			case 'a':
			{
				int LA43_4 = input.LA(2);
				if ((LA43_4=='p'))
				{
					alt43 = 4;
				}
				else if ((LA43_4=='u'))
				{
					alt43 = 7;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d43s4 =
						new NoViableAltException("", 37, 4, input, 2);
					throw nvae_d43s4;
				}
			}
			break;
			case 's':
			{
				alt43 = 8;
			}
			break;
			case 'o':
			{
				alt43 = 9;
			}
			break;
			case 'n':
			{
				alt43 = 10;
			}
			break;
			case 'd':
			{
				alt43 = 11;
			}
			break;
			default:
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d43s0 =
					new NoViableAltException("", 37, 0, input, 1);
				throw nvae_d43s0;
			}
			}
			// Second phase: the lookahead above only peeked, so each alternative now reads its
			// whole word again from the current position.
			switch (alt43)
			{
			case 1:
				// VBALexer.g3:1070:5: 'jan'
				{
				Match("jan"); if (state.failed) return ;
				}
				break;
			case 2:
				// VBALexer.g3:1071:5: 'feb'
				{
				Match("feb"); if (state.failed) return ;
				}
				break;
			case 3:
				// VBALexer.g3:1072:5: 'mar'
				{
				Match("mar"); if (state.failed) return ;
				}
				break;
			case 4:
				// VBALexer.g3:1073:5: 'apr'
				{
				Match("apr"); if (state.failed) return ;
				}
				break;
			case 5:
				// VBALexer.g3:1074:5: 'jun'
				{
				Match("jun"); if (state.failed) return ;
				}
				break;
			case 6:
				// VBALexer.g3:1075:5: 'jul'
				{
				Match("jul"); if (state.failed) return ;
				}
				break;
			case 7:
				// VBALexer.g3:1076:5: 'aug'
				{
				Match("aug"); if (state.failed) return ;
				}
				break;
			case 8:
				// VBALexer.g3:1077:5: 'sep'
				{
				Match("sep"); if (state.failed) return ;
				}
				break;
			case 9:
				// VBALexer.g3:1078:5: 'oct'
				{
				Match("oct"); if (state.failed) return ;
				}
				break;
			case 10:
				// VBALexer.g3:1079:5: 'nov'
				{
				Match("nov"); if (state.failed) return ;
				}
				break;
			case 11:
				// VBALexer.g3:1080:5: 'dec'
				{
				Match("dec"); if (state.failed) return ;
				}
				break;

			}
		}
		finally
		{
		}
	}
	/// <summary>
	/// Consumes a clock time in one of two shapes. The first is an hour followed directly by an
	/// AM/PM marker. The second is hour, separator and minute, then an optional separator with
	/// seconds and an optional marker. dfa40 picks the shape before anything is consumed. Like the
	/// month rule, it sets no token type of its own.
	/// </summary>
	[GrammarRule("TIME_VALUE")]
	private void mTIME_VALUE()
	{
		try
		{
			int alt53 = 2;
			try
			{
				alt53 = dfa40.Predict(input);
			}
			catch (NoViableAltException)
			{
				throw;
			}
			switch (alt53)
			{
			case 1:
				// VBALexer.g3:1093:5: HOUR_VALUE AMPM
				{
				mHOUR_VALUE(); if (state.failed) return ;
				mAMPM(); if (state.failed) return ;
				}
				break;
			case 2:
				// VBALexer.g3:1095:5: HOUR_VALUE TIME_SEPARATOR MINUTE_VALUE ( TIME_SEPARATOR SECOND_VALUE )? ( AMPM )?
				{
				// Example for the second shape: '10:30:15 pm' is read as hour 10, a separator,
				// minute 30, then the optional separator and second 15, then the marker. '10:30'
				// stops after the minute.
				mHOUR_VALUE(); if (state.failed) return ;
				mTIME_SEPARATOR(); if (state.failed) return ;
				mMINUTE_VALUE(); if (state.failed) return ;
				// alt51 stays 2, which skips the seconds, unless dfa38 predicts that a separator
				// and a seconds value follow the minute.
				int alt51 = 2;
				try
				{
					alt51 = dfa38.Predict(input);
				}
				catch (NoViableAltException)
				{
					throw;
				}
				if (alt51 == 1)
				{
					// VBALexer.g3:1097:7: TIME_SEPARATOR SECOND_VALUE
					{
					mTIME_SEPARATOR(); if (state.failed) return ;
					mSECOND_VALUE(); if (state.failed) return ;
					}
				}
				// The marker is tried when the next character is one of the whitespace characters
				// AMPM skips, or the letter 'a' or 'p'. Any other character ends the time right
				// after the minute or second.
				int alt52 = 2;
				int LA52_0 = input.LA(1);
				if ((LA52_0=='\t'||(LA52_0 >= '\u000B' && LA52_0 <= '\f')||LA52_0=='\u0019'||LA52_0==' '||LA52_0=='a'||LA52_0=='p'||LA52_0=='\u0085'||LA52_0=='\u1680'||LA52_0=='\u180E'||(LA52_0 >= '\u2000' && LA52_0 <= '\u200A')||LA52_0=='\u202F'||LA52_0=='\u205F'||LA52_0=='\u3000'))
				{
					alt52 = 1;
				}
				switch (alt52)
				{
				case 1:
					// VBALexer.g3:1099:7: AMPM
					{
					mAMPM(); if (state.failed) return ;
					}
					break;

				}
			}
				break;

			}
		}
		finally
		{
		}
	}
	/// <summary>
	/// Hour, minute and second each take whatever DECIMAL_LITERAL accepts. None of these rules
	/// compares the digits against a clock range such as 0 to 23 or 0 to 59.
	/// </summary>
	[GrammarRule("HOUR_VALUE")]
	private void mHOUR_VALUE()
	{
		try
		{
			// VBALexer.g3:1117:5: DECIMAL_LITERAL
			{
			mDECIMAL_LITERAL(); if (state.failed) return ;
			}

		}
		finally
		{
		}
	}
	/// <summary>
	/// Consumes the minute field of the second time shape by handing the whole job to
	/// DECIMAL_LITERAL.
	/// </summary>
	[GrammarRule("MINUTE_VALUE")]
	private void mMINUTE_VALUE()
	{
		try
		{
			// VBALexer.g3:1133:5: DECIMAL_LITERAL
			{
			mDECIMAL_LITERAL(); if (state.failed) return ;
			}

		}
		finally
		{
		}
	}
	/// <summary>
	/// Consumes the seconds field. In the time rule it is reached only after dfa38 chose the
	/// seconds branch and a separator was consumed.
	/// </summary>
	[GrammarRule("SECOND_VALUE")]
	private void mSECOND_VALUE()
	{
		try
		{
			// VBALexer.g3:1151:5: DECIMAL_LITERAL
			{
			mDECIMAL_LITERAL(); if (state.failed) return ;
			}

		}
		finally
		{
		}
	}
	/// <summary>
	/// Consumes exactly one ':' or '.' with any amount of whitespace on either side, so '10 : 30'
	/// and '10.30' both split hour from minute. The whitespace set is the same one AMPM skips.
	/// </summary>
	[GrammarRule("TIME_SEPARATOR")]
	private void mTIME_SEPARATOR()
	{
		try
		{
			// VBALexer.g3:1157:5: ( WS )* ( ':' | '.' ) ( WS )*
			// VBALexer.g3:1157:7: ( WS )*
			while (true)
			{
				int alt54 = 2;
				int LA54_0 = input.LA(1);
				if ((LA54_0=='\t'||(LA54_0 >= '\u000B' && LA54_0 <= '\f')||LA54_0=='\u0019'||LA54_0==' '||LA54_0=='\u0085'||LA54_0=='\u1680'||LA54_0=='\u180E'||(LA54_0 >= '\u2000' && LA54_0 <= '\u200A')||LA54_0=='\u202F'||LA54_0=='\u205F'||LA54_0=='\u3000'))
				{
					alt54 = 1;
				}

				if (alt54 != 1)
					break;
				input.Consume();
				// Each successful consume clears state.failed, so a failure flag left from an
				// earlier speculative step does not remain set after this character was accepted.
				state.failed = false;
			}

			if (input.LA(1)==':'||input.LA(1)=='.')
			{
				input.Consume();
			state.failed = false;
			}
			else
			{
				// With no ':' or '.' there is no other alternative. Backtracking gets the failure
				// flag; otherwise Recover runs on the MismatchedSetException before it is thrown.
				if (state.backtracking > 0) {state.failed = true; return ;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;}

			// VBALexer.g3:1157:26: ( WS )*
			while (true)
			{
				int alt55 = 2;
				int LA55_0 = input.LA(1);
				if ((LA55_0=='\t'||(LA55_0 >= '\u000B' && LA55_0 <= '\f')||LA55_0=='\u0019'||LA55_0==' '||LA55_0=='\u0085'||LA55_0=='\u1680'||LA55_0=='\u180E'||(LA55_0 >= '\u2000' && LA55_0 <= '\u200A')||LA55_0=='\u202F'||LA55_0=='\u205F'||LA55_0=='\u3000'))
				{
					alt55 = 1;
				}

				if (alt55 != 1)
					break;
				input.Consume();
				state.failed = false;
			}

		}
		finally
		{
		}
	}
	/// <summary>
	/// Skips leading whitespace, then consumes am, pm, a or p. The two-letter form wins whenever
	/// the letter after 'a' or 'p' is 'm'.
	/// </summary>
	[GrammarRule("AMPM")]
	private void mAMPM()
	{
		try
		{
			// VBALexer.g3:1164:5: ( WS )* ( 'am' | 'pm' | 'a' | 'p' )
			int alt58 = 4;
			// VBALexer.g3:1164:7: ( WS )*
			while (true)
			{
				int alt56 = 2;
				int LA56_0 = input.LA(1);
				if ((LA56_0=='\t'||(LA56_0 >= '\u000B' && LA56_0 <= '\f')||LA56_0=='\u0019'||LA56_0==' '||LA56_0=='\u0085'||LA56_0=='\u1680'||LA56_0=='\u180E'||(LA56_0 >= '\u2000' && LA56_0 <= '\u200A')||LA56_0=='\u202F'||LA56_0=='\u205F'||LA56_0=='\u3000'))
				{
					alt56 = 1;
				}

				if (alt56 != 1)
					break;
				input.Consume();
				state.failed = false;
			}

			// Example: 'pm' sees 'p' then 'm' and picks alternative 2; 'px' sees 'p' then 'x' and
			// picks alternative 4, which consumes only the 'p'. An uppercase 'A' or a digit
			// reaches the error branch, because only lowercase a and p are tested.
			int LA58_0 = input.LA(1);
			if ((LA58_0=='a'))
			{
				int LA58_1 = input.LA(2);
				if ((LA58_1=='m'))
				{
					alt58 = 1;
				}

				else
				{
					alt58 = 3;

				}
			}
			else if ((LA58_0=='p'))
			{
				int LA58_2 = input.LA(2);
				if ((LA58_2=='m'))
				{
					alt58 = 2;
				}

				else
				{
					alt58 = 4;

				}
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d58s0 =
					new NoViableAltException("", 44, 0, input, 1);
				throw nvae_d58s0;
			}
			switch (alt58)
			{
			case 1:
				// VBALexer.g3:1166:7: 'am'
				{
				Match("am"); if (state.failed) return ;
				}
				break;
			case 2:
				// VBALexer.g3:1167:7: 'pm'
				{
				Match("pm"); if (state.failed) return ;
				}
				break;
			case 3:
				// VBALexer.g3:1168:7: 'a'
				{
				Match('a'); if (state.failed) return ;
				}
				break;
			case 4:
				// VBALexer.g3:1169:7: 'p'
				{
				Match('p'); if (state.failed) return ;
				}
				break;

			}
		}
		finally
		{
		}
	}
	/// <summary>
	/// Produces a String token on the default channel. After the opening quote it keeps taking
	/// STRING_CHARACTER units, then ends at a closing quote or at a line end. A line end is
	/// consumed as part of the token, so an unclosed literal still becomes a String token that
	/// stops at that line break.
	/// </summary>
	[GrammarRule("String")]
	private void mString()
	{
		try
		{
			int _type = String;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1175:3: ( DOUBLE_QUOTE ( STRING_CHARACTER )* ( DOUBLE_QUOTE | LineEnd ) )
			// VBALexer.g3:1176:5: DOUBLE_QUOTE ( STRING_CHARACTER )* ( DOUBLE_QUOTE | LineEnd )
			{
			mDOUBLE_QUOTE(); if (state.failed) return ;
			while (true)
			{
				// A quote continues the string only when a second quote follows it, and the pair
				// counts as one escaped quote. A lone quote leaves alt59 at 2 and ends the loop so
				// that it can close the literal. Any other character continues the string except
				// '\r', '\n', U+2028 and U+2029. End of input fits none of the ranges, so the loop
				// stops there too.
				int alt59 = 2;
				int LA59_0 = input.LA(1);
				if ((LA59_0=='"'))
				{
					int LA59_1 = input.LA(2);
					if ((LA59_1=='"'))
					{
						alt59 = 1;
					}


				}
				else if (((LA59_0 >= '\u0000' && LA59_0 <= '\t') || (LA59_0 >= '\u000B' && LA59_0 <= '\f') || (LA59_0 >= '\u000E' && LA59_0 <= '!') || (LA59_0 >= '#' && LA59_0 <= '\u2027') || (LA59_0 >= '\u202A' && LA59_0 <= 65535)))
				{
					alt59 = 1;
				}


				if (alt59 != 1)
					break;
				mSTRING_CHARACTER(); if (state.failed) return ;
			}

			// Example: "a""b" is read as the opening quote, 'a', the doubled quote, 'b', and then
			// the closing quote chosen here. If the input ends inside the string, neither a quote
			// nor a line break comes next and the error branch runs.
			int alt60 = 2;
			int LA60_0 = input.LA(1);
			if ((LA60_0=='"'))
			{
				alt60 = 1;
			}
			else if ((LA60_0=='\r'||LA60_0=='\n'||(LA60_0 >= '\u2028' && LA60_0 <= '\u2029')))
			{
				alt60 = 2;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d60s0 =
					new NoViableAltException("", 46, 0, input, 1);
				throw nvae_d60s0;
			}
			switch (alt60)
			{
			case 1:
				// VBALexer.g3:1179:9: DOUBLE_QUOTE
				{
				mDOUBLE_QUOTE(); if (state.failed) return ;
				}
				break;
			case 2:
				// VBALexer.g3:1180:9: LineEnd
				{
				mLineEnd(); if (state.failed) return ;
				}
				break;

			}
			// Type and channel are stored only after the closing quote or line end was consumed.
			// An early return on failure leaves state.type as it was.
			state.type = _type;
			state.channel = _channel;
			}
		}
		finally
		{
		}
	}
	/// <summary>
	/// Consumes exactly one double-quote character. String calls it for the opening and closing
	/// quote, and STRING_CHARACTER calls it twice for an escaped pair.
	/// </summary>
	[GrammarRule("DOUBLE_QUOTE")]
	private void mDOUBLE_QUOTE()
	{
		try
		{
			// VBALexer.g3:1200:5: '\\\"'
			{
			Match('\"'); if (state.failed) return ;
			}

		}
		finally
		{
		}
	}
	/// <summary>
	/// Consumes one unit of string content: a doubled quote or one ordinary character. On a quote
	/// it commits to the pair without checking the second character. It therefore relies on String
	/// having checked that a second quote follows; a lone quote would make the second DOUBLE_QUOTE
	/// call fail.
	/// </summary>
	[GrammarRule("STRING_CHARACTER")]
	private void mSTRING_CHARACTER()
	{
		try
		{
			int alt61 = 2;
			int LA61_0 = input.LA(1);
			if ((LA61_0=='"'))
			{
				alt61 = 1;
			}
			else if (((LA61_0 >= '\u0000' && LA61_0 <= '\t') || (LA61_0 >= '\u000B' && LA61_0 <= '\f') || (LA61_0 >= '\u000E' && LA61_0 <= '!') || (LA61_0 >= '#' && LA61_0 <= '\u2027') || (LA61_0 >= '\u202A' && LA61_0 <= 65535)))
			{
				alt61 = 2;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d61s0 =
					new NoViableAltException("", 47, 0, input, 1);
				throw nvae_d61s0;
			}
			switch (alt61)
			{
			case 1:
				// VBALexer.g3:1202:5: DOUBLE_QUOTE DOUBLE_QUOTE
				{
				mDOUBLE_QUOTE(); if (state.failed) return ;
				mDOUBLE_QUOTE(); if (state.failed) return ;
				}
				break;
			case 2:
				// VBALexer.g3:1203:5:
				{
				// An ordinary character is taken with Consume, because the range test above has
				// already accepted it.
				input.Consume();
			state.failed = false;
				}
				break;

			}
		}
		finally
		{
		}
	}
	/// <summary>
	/// Every keyword rule below follows the same pattern: Match the fixed lowercase text, then
	/// store its own token type and the default channel in state. Match stops at the end of the
	/// literal and does not look at what follows, so on 'anything' this rule would consume 'any'
	/// and leave 'thing'.
	/// </summary>
	[GrammarRule("Any_")]
	private void mAny_()
	{
		try
		{
			int _type = Any_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1216:5: ( 'any' )
			// VBALexer.g3:1217:5: 'any'
			{
			Match("any"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// Two-letter keyword. On input 'asc' this method consumes 'as', stops, and records As_.
	/// </summary>
	[GrammarRule("As_")]
	private void mAs_()
	{
		try
		{
			int _type = As_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1225:5: ( 'as' )
			// VBALexer.g3:1226:5: 'as'
			{
			Match("as"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// 'byref' and 'byval' share their first two letters. Each method matches only its own five
	/// letters, so mByref_ on 'byval' fails at the third character, where 'r' is expected and 'v'
	/// is found.
	/// </summary>
	[GrammarRule("Byref_")]
	private void mByref_()
	{
		try
		{
			int _type = Byref_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1234:5: ( 'byref' )
			// VBALexer.g3:1235:5: 'byref'
			{
			Match("byref"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Byval_")]
	private void mByval_()
	{
		try
		{
			int _type = Byval_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1243:5: ( 'byval' )
			// VBALexer.g3:1244:5: 'byval'
			{
			Match("byval"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Each_")]
	private void mEach_()
	{
		try
		{
			int _type = Each_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1252:5: ( 'each' )
			// VBALexer.g3:1253:5: 'each'
			{
			Match("each"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// 'in' is also the start of longer words such as 'int'. This method takes only the two letters
	/// and does not decide whether a longer word was meant.
	/// </summary>
	[GrammarRule("In_")]
	private void mIn_()
	{
		try
		{
			int _type = In_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1261:5: ( 'in' )
			// VBALexer.g3:1262:5: 'in'
			{
			Match("in"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Shared_")]
	private void mShared_()
	{
		try
		{
			int _type = Shared_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1270:5: ( 'shared' )
			// VBALexer.g3:1271:5: 'shared'
			{
			Match("shared"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Until_")]
	private void mUntil_()
	{
		try
		{
			int _type = Until_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1279:5: ( 'until' )
			// VBALexer.g3:1280:5: 'until'
			{
			Match("until"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// Ten letters are compared one at a time. A mismatch at any of them ends the rule before
	/// state.type is written.
	/// </summary>
	[GrammarRule("Withevents_")]
	private void mWithevents_()
	{
		try
		{
			int _type = Withevents_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1288:5: ( 'withevents' )
			// VBALexer.g3:1289:5: 'withevents'
			{
			Match("withevents"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Optional_")]
	private void mOptional_()
	{
		try
		{
			int _type = Optional_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1297:5: ( 'optional' )
			// VBALexer.g3:1298:5: 'optional'
			{
			Match("optional"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Paramarray_")]
	private void mParamarray_()
	{
		try
		{
			int _type = Paramarray_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1306:5: ( 'paramarray' )
			// VBALexer.g3:1307:5: 'paramarray'
			{
			Match("paramarray"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Preserve_")]
	private void mPreserve_()
	{
		try
		{
			int _type = Preserve_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1315:5: ( 'preserve' )
			// VBALexer.g3:1316:5: 'preserve'
			{
			Match("preserve"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Spc_")]
	private void mSpc_()
	{
		try
		{
			int _type = Spc_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1324:5: ( 'spc' )
			// VBALexer.g3:1325:5: 'spc'
			{
			Match("spc"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Tab_")]
	private void mTab_()
	{
		try
		{
			int _type = Tab_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1333:5: ( 'tab' )
			// VBALexer.g3:1334:5: 'tab'
			{
			Match("tab"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// 'then', 'to' and 'tab' all begin with 't'. Each of these methods checks only its own
	/// letters.
	/// </summary>
	[GrammarRule("Then_")]
	private void mThen_()
	{
		try
		{
			int _type = Then_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1342:5: ( 'then' )
			// VBALexer.g3:1343:5: 'then'
			{
			Match("then"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("To_")]
	private void mTo_()
	{
		try
		{
			int _type = To_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1351:5: ( 'to' )
			// VBALexer.g3:1352:5: 'to'
			{
			Match("to"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// 'call' and 'case' share 'ca'. mCall_ on 'case' fails at the third character, where 'l' is
	/// expected and 's' is found.
	/// </summary>
	[GrammarRule("Call_")]
	private void mCall_()
	{
		try
		{
			int _type = Call_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1361:5: ( 'call' )
			// VBALexer.g3:1362:5: 'call'
			{
			Match("call"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Case_")]
	private void mCase_()
	{
		try
		{
			int _type = Case_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1370:5: ( 'case' )
			// VBALexer.g3:1371:5: 'case'
			{
			Match("case"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Close_")]
	private void mClose_()
	{
		try
		{
			int _type = Close_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1379:5: ( 'close' )
			// VBALexer.g3:1380:5: 'close'
			{
			Match("close"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Reset_")]
	private void mReset_()
	{
		try
		{
			int _type = Reset_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1388:5: ( 'reset' )
			// VBALexer.g3:1389:5: 'reset'
			{
			Match("reset"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Const_")]
	private void mConst_()
	{
		try
		{
			int _type = Const_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1397:5: ( 'const' )
			// VBALexer.g3:1398:5: 'const'
			{
			Match("const"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// The month rule also has a 'dec' alternative. The two are separate methods and each consumes
	/// only its own text; this one needs all seven letters of 'declare'.
	/// </summary>
	[GrammarRule("Declare_")]
	private void mDeclare_()
	{
		try
		{
			int _type = Declare_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1406:5: ( 'declare' )
			// VBALexer.g3:1407:5: 'declare'
			{
			Match("declare"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Ptrsafe_")]
	private void mPtrsafe_()
	{
		try
		{
			int _type = Ptrsafe_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1415:5: ( 'ptrsafe' )
			// VBALexer.g3:1416:5: 'ptrsafe'
			{
			Match("ptrsafe"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// The Def rules share the prefix 'def' and differ from the fourth letter on. Each one matches
	/// only its own full text and records its own token type.
	/// </summary>
	[GrammarRule("Defbool_")]
	private void mDefbool_()
	{
		try
		{
			int _type = Defbool_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1424:5: ( 'defbool' )
			// VBALexer.g3:1425:5: 'defbool'
			{
			Match("defbool"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Defbyte_")]
	private void mDefbyte_()
	{
		try
		{
			int _type = Defbyte_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1433:5: ( 'defbyte' )
			// VBALexer.g3:1434:5: 'defbyte'
			{
			Match("defbyte"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Defcur_")]
	private void mDefcur_()
	{
		try
		{
			int _type = Defcur_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1442:5: ( 'defcur' )
			// VBALexer.g3:1443:5: 'defcur'
			{
			Match("defcur"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Defdate_")]
	private void mDefdate_()
	{
		try
		{
			int _type = Defdate_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1451:5: ( 'defdate' )
			// VBALexer.g3:1452:5: 'defdate'
			{
			Match("defdate"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Defdbl_")]
	private void mDefdbl_()
	{
		try
		{
			int _type = Defdbl_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1460:5: ( 'defdbl' )
			// VBALexer.g3:1461:5: 'defdbl'
			{
			Match("defdbl"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Defint_")]
	private void mDefint_()
	{
		try
		{
			int _type = Defint_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1469:5: ( 'defint' )
			// VBALexer.g3:1470:5: 'defint'
			{
			Match("defint"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Deflng_")]
	private void mDeflng_()
	{
		try
		{
			int _type = Deflng_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1478:5: ( 'deflng' )
			// VBALexer.g3:1479:5: 'deflng'
			{
			Match("deflng"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// 'deflnglng' and 'deflngptr' both begin with 'deflng'. mDeflng_ on either input consumes six
	/// letters and leaves 'lng' or 'ptr' unread; only these longer rules consume the whole word.
	/// </summary>
	[GrammarRule("Deflnglng_")]
	private void mDeflnglng_()
	{
		try
		{
			int _type = Deflnglng_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1487:5: ( 'deflnglng' )
			// VBALexer.g3:1488:5: 'deflnglng'
			{
			Match("deflnglng"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Deflngptr_")]
	private void mDeflngptr_()
	{
		try
		{
			int _type = Deflngptr_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1496:5: ( 'deflngptr' )
			// VBALexer.g3:1497:5: 'deflngptr'
			{
			Match("deflngptr"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Defobj_")]
	private void mDefobj_()
	{
		try
		{
			int _type = Defobj_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1505:5: ( 'defobj' )
			// VBALexer.g3:1506:5: 'defobj'
			{
			Match("defobj"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Defsng_")]
	private void mDefsng_()
	{
		try
		{
			int _type = Defsng_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1514:5: ( 'defsng' )
			// VBALexer.g3:1515:5: 'defsng'
			{
			Match("defsng"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Defstr_")]
	private void mDefstr_()
	{
		try
		{
			int _type = Defstr_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1523:5: ( 'defstr' )
			// VBALexer.g3:1524:5: 'defstr'
			{
			Match("defstr"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Defvar_")]
	private void mDefvar_()
	{
		try
		{
			int _type = Defvar_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1532:5: ( 'defvar' )
			// VBALexer.g3:1533:5: 'defvar'
			{
			Match("defvar"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Dim_")]
	private void mDim_()
	{
		try
		{
			int _type = Dim_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1541:5: ( 'dim' )
			// VBALexer.g3:1542:5: 'dim'
			{
			Match("dim"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Do_")]
	private void mDo_()
	{
		try
		{
			int _type = Do_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1550:5: ( 'do' )
			// VBALexer.g3:1551:5: 'do'
			{
			Match("do"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// On 'elseif', mElse_ consumes 'else' and leaves 'if', while mElseif_ consumes all six letters
	/// and records Elseif_.
	/// </summary>
	[GrammarRule("Else_")]
	private void mElse_()
	{
		try
		{
			int _type = Else_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1559:5: ( 'else' )
			// VBALexer.g3:1560:5: 'else'
			{
			Match("else"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Elseif_")]
	private void mElseif_()
	{
		try
		{
			int _type = Elseif_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1568:5: ( 'elseif' )
			// VBALexer.g3:1569:5: 'elseif'
			{
			Match("elseif"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("End_")]
	private void mEnd_()
	{
		try
		{
			int _type = End_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1577:5: ( 'end' )
			// VBALexer.g3:1578:5: 'end'
			{
			Match("end"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// 'endif' written as one word has its own type, Endif_. That differs from End_ followed by a
	/// separate 'if'.
	/// </summary>
	[GrammarRule("Endif_")]
	private void mEndif_()
	{
		try
		{
			int _type = Endif_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1586:5: ( 'endif' )
			// VBALexer.g3:1587:5: 'endif'
			{
			Match("endif"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Enum_")]
	private void mEnum_()
	{
		try
		{
			int _type = Enum_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1595:5: ( 'enum' )
			// VBALexer.g3:1596:5: 'enum'
			{
			Match("enum"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Erase_")]
	private void mErase_()
	{
		try
		{
			int _type = Erase_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1604:5: ( 'erase' )
			// VBALexer.g3:1605:5: 'erase'
			{
			Match("erase"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// 'mid', 'midb', 'mid$' and 'midb$' are four related forms. mMid_ on any of the longer ones
	/// consumes only 'mid' and leaves the rest.
	/// </summary>
	[GrammarRule("Mid_")]
	private void mMid_()
	{
		try
		{
			int _type = Mid_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1613:5: ( 'mid' )
			// VBALexer.g3:1614:5: 'mid'
			{
			Match("mid"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Midb_")]
	private void mMidb_()
	{
		try
		{
			int _type = Midb_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1622:5: ( 'midb' )
			// VBALexer.g3:1623:5: 'midb'
			{
			Match("midb"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// The dollar sign is part of the literal, so 'mid$' becomes one token of type Mid_dollar_ and
	/// not Mid_ followed by a separate character.
	/// </summary>
	[GrammarRule("Mid_dollar_")]
	private void mMid_dollar_()
	{
		try
		{
			int _type = Mid_dollar_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1631:5: ( 'mid$' )
			// VBALexer.g3:1632:5: 'mid$'
			{
			Match("mid$"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// Five characters including the dollar sign. On 'midb' without it, Match fails at the fifth
	/// character.
	/// </summary>
	[GrammarRule("Midb_dollar_")]
	private void mMidb_dollar_()
	{
		try
		{
			int _type = Midb_dollar_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1640:5: ( 'midb$' )
			// VBALexer.g3:1641:5: 'midb$'
			{
			Match("midb$"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Event_")]
	private void mEvent_()
	{
		try
		{
			int _type = Event_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1649:5: ( 'event' )
			// VBALexer.g3:1650:5: 'event'
			{
			Match("event"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Exit_")]
	private void mExit_()
	{
		try
		{
			int _type = Exit_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1658:5: ( 'exit' )
			// VBALexer.g3:1659:5: 'exit'
			{
			Match("exit"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// 'for', 'friend' and 'function' all begin with 'f', as does the month 'feb'. Each rule checks
	/// only its own letters.
	/// </summary>
	[GrammarRule("For_")]
	private void mFor_()
	{
		try
		{
			int _type = For_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1667:5: ( 'for' )
			// VBALexer.g3:1668:5: 'for'
			{
			Match("for"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Step_")]
	private void mStep_()
	{
		try
		{
			int _type = Step_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1676:5: ( 'step' )
			// VBALexer.g3:1677:5: 'step'
			{
			Match("step"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Friend_")]
	private void mFriend_()
	{
		try
		{
			int _type = Friend_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1685:5: ( 'friend' )
			// VBALexer.g3:1686:5: 'friend'
			{
			Match("friend"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Function_")]
	private void mFunction_()
	{
		try
		{
			int _type = Function_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1695:5: ( 'function' )
			// VBALexer.g3:1696:5: 'function'
			{
			Match("function"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Lib_")]
	private void mLib_()
	{
		try
		{
			int _type = Lib_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1704:5: ( 'lib' )
			// VBALexer.g3:1705:5: 'lib'
			{
			Match("lib"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	[GrammarRule("Alias_")]
	private void mAlias_()
	{
		try
		{
			int _type = Alias_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1713:5: ( 'alias' )
			// VBALexer.g3:1714:5: 'alias'
			{
			Match("alias"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	/// <summary>
	/// 'property', 'preserve', 'paramarray' and 'ptrsafe' all begin with 'p'. mProperty_ on
	/// 'preserve' fails at the third character, where 'o' is expected and 'e' is found.
	/// </summary>
	[GrammarRule("Property_")]
	private void mProperty_()
	{
		try
		{
			int _type = Property_;
			int _channel = DefaultTokenChannel;
			// VBALexer.g3:1723:5: ( 'property' )
			// VBALexer.g3:1724:5: 'property'
			{
			Match("property"); if (state.failed) return ;
			}
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
}
