/*
 * Lexer rules for VBA comments, whitespace runs, line continuations and line terminators, sharing
 * the character stream `input` and the recognizer `state`. Each rule peeks with LA, consumes what
 * matches and, on a mismatch, either sets `state.failed` and returns while backtracking or throws;
 * callers check `state.failed` after every nested call and unwind at once. The two comment rules
 * consume characters up to a line terminator, taking a space-underscore-newline sequence as part
 * of the comment, so one comment can span several physical lines. Each comment ends by matching a
 * terminator through `mLineEnd`. EMPTY_LINES repeats these pieces until the next character fits
 * none of them.
 */
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

using System.Collections.Generic;

public partial class VBALexer : Lexer {

	// $ANTLR start "CP932_INITIAL_EXCEPTION"
	[GrammarRule("CP932_INITIAL_EXCEPTION")]
	private void mCP932_INITIAL_EXCEPTION()
	{
		try
		{
			// Accepts one code point from 65296 to 65305 inclusive, a run of ten values.
			if ( ((IIntStream)input).LA(1) >= 65296 && ((IIntStream)input).LA(1) <= 65305 )
			{
				((IIntStream)input).Consume();
				// Clears any failure left by an earlier speculative attempt, so callers that test
				// `state.failed` see this match as a success.
				state.failed = false;
			}
			else
			{
				// While backtracking, failure is reported only through `state.failed` and no
				// exception is built. Every caller in this file checks the flag right after the
				// call and returns.
				if ( state.backtracking > 0 ) {state.failed = true; return;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
		}
		finally 	{
		}
	}
	// $ANTLR end "CP932_INITIAL_EXCEPTION"

	// $ANTLR start "EolComment"
	[GrammarRule("EolComment")]
	private void mEolComment()
	{
		try
		{
			// The token type is kept in a local and stored at the end, because the nested
			// `mLineEnd` call writes its own type into `state.type`.
			int _type = EolComment;
			int _channel = DefaultTokenChannel;
			{
			// The comment starts at the apostrophe, which is consumed first.
			mSINGLE_QUOTE(); if (state.failed) return ;

			try
			{
			while (true)
			{
				int alt53 = 2;
				try
				{
				int LA53_0 = ((IIntStream)input).LA(1);
				// The loop goes on while the next character is anything except `\n`, `\r`, U+2028
				// or U+2029, the same set as NON_LINE_TERMINATION_CHARACTER.
				if ( (LA53_0 >= '\u0000' && LA53_0 <= '\t') || (LA53_0 >= '\u000B' && LA53_0 <= '\f') || (LA53_0 >= '\u000E' && LA53_0 <= '\u2027') || (LA53_0 >= '\u202A' && LA53_0 <= '\uFFFF') )
				{
					alt53 = 1;
				}
				} finally {}

				if ( alt53 != 1 )
					break;

				int alt52 = 2;
				try
				{
					// The prediction picks alternative 1 when a line continuation starts here and
					// 2 otherwise. A whitespace char, `_` and a newline therefore continue the
					// comment instead of ending it.
					alt52 = dfa52.Predict(input);
				}
				catch (NoViableAltException)
				{
					// A failed prediction is passed on unchanged to the caller.
					throw;
				}

				switch (alt52)
				{
				case 1:
					{
					mLineContinuation(); if (state.failed) return;

					}
					break;
				case 2:
					{
					// Alternative 2 takes exactly one character of comment text.
					MatchAny();
					if (state.failed) return;
					}
					break;
				}
			}

			}
			finally {
			}

			// The comment token includes its terminating newline, so no separate line-end token
			// follows it.
			mLineEnd(); if (state.failed) return ;

			}

			// This assignment must stay after `mLineEnd`, so the token is typed EolComment rather
			// than the LineEnd that the nested rule set.
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	// $ANTLR end "EolComment"

	// $ANTLR start "RemComment"
	[GrammarRule("RemComment")]
	private void mRemComment()
	{
		try
		{
			int _type = RemComment;
			int _channel = DefaultTokenChannel;
			int alt56 = 2;
			try
			{
			int LA56_0 = ((IIntStream)input).LA(1);
			// Recognition needs the lowercase characters `r`, `e`, `m` in that order, then a
			// fourth character that decides the form.
			if ( LA56_0 == 'r' )
			{
				int LA56_1 = ((IIntStream)input).LA(2);
				if ( LA56_1 == 'e' )
				{
					int LA56_2 = ((IIntStream)input).LA(3);
					if ( LA56_2 == 'm' )
					{
						int LA56_3 = ((IIntStream)input).LA(4);
						// This set leaves out ASCII letters, digits and `_`. An identifier such as
						// `remark` therefore does not match here and goes to the error branches.
						if ( (LA56_3 >= '\u0000' && LA56_3 <= '\t') || (LA56_3 >= '\u000B' && LA56_3 <= '\f') || (LA56_3 >= '\u000E' && LA56_3 <= '/') || (LA56_3 >= ':' && LA56_3 <= '@') || (LA56_3 >= '[' && LA56_3 <= '^') || LA56_3 == '`' || (LA56_3 >= '{' && LA56_3 <= '\u0080') || LA56_3 == '\u0085' || (LA56_3 >= '\u00A1' && LA56_3 <= '\u00A3') || (LA56_3 >= '\u00A5' && LA56_3 <= '\u00A6') || (LA56_3 >= '\u00A8' && LA56_3 <= '\u00AA') || (LA56_3 >= '\u00AD' && LA56_3 <= '\u00B4') || (LA56_3 >= '\u00B7' && LA56_3 <= '\u00BA') || (LA56_3 >= '\u00BF' && LA56_3 <= '\u00FF') || LA56_3 == '\u1680' || LA56_3 == '\u180E' || (LA56_3 >= '\u2000' && LA56_3 <= '\u200A') || (LA56_3 >= '\u2018' && LA56_3 <= '\u2019') || (LA56_3 >= '\u201C' && LA56_3 <= '\u201D') || (LA56_3 >= '\u2025' && LA56_3 <= '\u2026') || LA56_3 == '\u202F' || (LA56_3 >= '\u2032' && LA56_3 <= '\u2033') || LA56_3 == '\u205F' || LA56_3 == '\u2103' || LA56_3 == '\u221E' || LA56_3 == '\u2225' || LA56_3 == '\u2234' || LA56_3 == '\u2260' || (LA56_3 >= '\u2266' && LA56_3 <= '\u2267') || LA56_3 == '\u2640' || LA56_3 == '\u2642' || LA56_3 == '\u3000' || (LA56_3 >= '\u3008' && LA56_3 <= '\u3011') || (LA56_3 >= '\u3014' && LA56_3 <= '\u3015') || (LA56_3 >= '\u309B' && LA56_3 <= '\u309C') || LA56_3 == '\u30FB' || (LA56_3 >= '\uF8F0' && LA56_3 <= '\uF8F3') || LA56_3 == '\uFF01' || (LA56_3 >= '\uFF03' && LA56_3 <= '\uFF06') || (LA56_3 >= '\uFF08' && LA56_3 <= '\uFF0F') || (LA56_3 >= '\uFF1A' && LA56_3 <= '\uFF20') || (LA56_3 >= '\uFF3B' && LA56_3 <= '\uFF40') || (LA56_3 >= '\uFF5B' && LA56_3 <= '\uFF5E') || (LA56_3 >= '\uFF65' && LA56_3 <= '\uFF9F') || (LA56_3 >= '\uFFE0' && LA56_3 <= '\uFFE1') || LA56_3 == '\uFFE3' || LA56_3 == '\uFFE5' )
						{
							alt56 = 1;
						}
						else if ( LA56_3 == '\r' || LA56_3 == '\n' || (LA56_3 >= '\u2028' && LA56_3 <= '\u2029') )
						{
							// `rem` directly followed by a line terminator is an empty comment.
							alt56 = 2;
						}
						else
						{
							// Each of the four nested failure branches reports the depth it
							// reached in the `NoViableAltException` (decision 56, states 0 to 3).
							if ( state.backtracking > 0 ) {state.failed = true; return ;}
							NoViableAltException nvae =
								new NoViableAltException("", 56, 3, input, 4);

							throw nvae;
						}
					}
					else
					{
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae =
							new NoViableAltException("", 56, 2, input, 3);

						throw nvae;
					}
				}
				else
				{
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae =
						new NoViableAltException("", 56, 1, input, 2);

					throw nvae;
				}
			}
			else
			{
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae =
					new NoViableAltException("", 56, 0, input, 1);

				throw nvae;
			}
			} finally {}

			switch (alt56)
			{
			case 1:
				{
				// Form 1 is the keyword, a separator, then text to end of line, with line
				// continuations allowed inside it, as in EolComment.
				mRem_(); if (state.failed) return ;

				mREM_SEPARATOR(); if (state.failed) return ;

				try
				{
				while (true)
				{
					int alt55 = 2;
					try
					{
					int LA55_0 = ((IIntStream)input).LA(1);
					if ( (LA55_0 >= '\u0000' && LA55_0 <= '\t') || (LA55_0 >= '\u000B' && LA55_0 <= '\f') || (LA55_0 >= '\u000E' && LA55_0 <= '\u2027') || (LA55_0 >= '\u202A' && LA55_0 <= '\uFFFF') )
					{
						alt55 = 1;
					}
					} finally {}

					if ( alt55 != 1 )
						break;

					int alt54 = 2;
					try
					{
						alt54 = dfa54.Predict(input);
					}
					catch (NoViableAltException)
					{
						throw;
					}

					switch (alt54)
					{
					case 1:
						{
						mLineContinuation(); if (state.failed) return;

						}
						break;
					case 2:
						{
						MatchAny();
						if (state.failed) return;
						}
						break;
					}
				}

				}
				finally {
				}

				mLineEnd(); if (state.failed) return ;

				}
				break;
			case 2:
				{
				// Form 2 is the bare keyword plus terminator. No separator rule runs because no
				// character sits between them.
				mRem_(); if (state.failed) return ;

				mLineEnd(); if (state.failed) return ;

				}
				break;

			}
			// As in EolComment, this is set after the nested `mLineEnd`, which would otherwise
			// leave the type as LineEnd.
			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	// $ANTLR end "RemComment"

	// $ANTLR start "SINGLE_QUOTE"
	[GrammarRule("SINGLE_QUOTE")]
	private void mSINGLE_QUOTE()
	{
		try
		{
			{
			Match('\''); if (state.failed) return ;

			}

		}
		finally
		{
		}
	}
	// $ANTLR end "SINGLE_QUOTE"

	// $ANTLR start "WhiteSpaces"
	[GrammarRule("WhiteSpaces")]
	private void mWhiteSpaces()
	{
		try
		{
			int _type = WhiteSpaces;
			int _channel = DefaultTokenChannel;
			{
			// `cnt57` counts consumed characters and enforces "one or more". Zero matches raises
			// `EarlyExitException` unless backtracking.
			int cnt57 = 0;
			try
			{
			while (true)
			{
				int alt57 = 2;
				try
				{
				int LA57_0 = ((IIntStream)input).LA(1);
				// The whitespace set matches the one in `mWSC`. Line terminators are left out, so
				// a whitespace token never crosses a line.
				if ( LA57_0 == '\t' || (LA57_0 >= '\u000B' && LA57_0 <= '\f') || LA57_0 == '\u0019' || LA57_0 == ' ' || LA57_0 == '\u0085' || LA57_0 == '\u1680' || LA57_0 == '\u180E' || (LA57_0 >= '\u2000' && LA57_0 <= '\u200A') || LA57_0 == '\u202F' || LA57_0 == '\u205F' || LA57_0 == '\u3000' )
				{
					alt57 = 1;
				}
				} finally {}

				if ( alt57 == 1 )
				{
					((IIntStream)input).Consume();
					state.failed = false;
				}
				else
				{
					// After at least one character, a non-whitespace character simply ends the
					// token.
					if ( cnt57 >= 1 )
						break;

					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					EarlyExitException eee = new EarlyExitException(57, input);
					throw eee;
				}
				cnt57++;
			}

			}
			finally {
			}

			}

			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	// $ANTLR end "WhiteSpaces"

	// $ANTLR start "LineContinuation"
	[GrammarRule("LineContinuation")]
	private void mLineContinuation()
	{
		try
		{
			int _type = LineContinuation;
			int _channel = DefaultTokenChannel;
			{
			// A continuation needs exactly one whitespace character before the underscore. For
			// example, `" _  \r\n"` matches: WSC takes the space, UNDERSCORE takes `_`, the loop
			// takes two spaces, and LINE_TERMINATOR takes the CR-LF pair.
			mWSC(); if (state.failed) return ;

			mUNDERSCORE(); if (state.failed) return ;

			try
			{
			while (true)
			{
				int alt58 = 2;
				try
				{
				int LA58_0 = ((IIntStream)input).LA(1);
				// Whitespace is allowed between the underscore and the line end and is consumed
				// here.
				if ( LA58_0 == '\t' || (LA58_0 >= '\u000B' && LA58_0 <= '\f') || LA58_0 == '\u0019' || LA58_0 == ' ' || LA58_0 == '\u0085' || LA58_0 == '\u1680' || LA58_0 == '\u180E' || (LA58_0 >= '\u2000' && LA58_0 <= '\u200A') || LA58_0 == '\u202F' || LA58_0 == '\u205F' || LA58_0 == '\u3000' )
				{
					alt58 = 1;
				}
				} finally {}

				if ( alt58 != 1 )
					break;

				((IIntStream)input).Consume();
				state.failed = false;
			}

			}
			finally {
			}

			mLINE_TERMINATOR(); if (state.failed) return ;

			}

			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	// $ANTLR end "LineContinuation"

	// $ANTLR start "LineEnd"
	[GrammarRule("LineEnd")]
	private void mLineEnd()
	{
		try
		{
			int _type = LineEnd;
			int _channel = DefaultTokenChannel;
			{
			// It consumes a single terminator of either form (CR-LF counts as one) and types the
			// token LineEnd.
			mLINE_TERMINATOR(); if (state.failed) return ;

			}

			state.type = _type;
			state.channel = _channel;
		}
		finally
		{
		}
	}
	// $ANTLR end "LineEnd"

	// $ANTLR start "EMPTY_LINES"
	[GrammarRule("EMPTY_LINES")]
	private void mEMPTY_LINES()
	{
		try
		{
			{
			try
			{
			while (true)
			{
				// The value 5 means no alternative matched, which sends the switch to the
				// `default` exit.
				int alt59 = 5;
				try
				{
				int LA59_0 = ((IIntStream)input).LA(1);
				if ( LA59_0 == '\'' )
				{
					alt59 = 1;
				}
				else if ( LA59_0 == '\t' || (LA59_0 >= '\u000B' && LA59_0 <= '\f') || LA59_0 == '\u0019' || LA59_0 == ' ' || LA59_0 == '\u0085' || LA59_0 == '\u1680' || LA59_0 == '\u180E' || (LA59_0 >= '\u2000' && LA59_0 <= '\u200A') || LA59_0 == '\u202F' || LA59_0 == '\u205F' || LA59_0 == '\u3000' )
				{
					// Two characters of lookahead tell a continuation from plain whitespace. Only
					// one whitespace char before `_` is detected. For `"  _"`, LA(2) is a space,
					// so WhiteSpaces takes both spaces, the next pass sees `_`, and the loop
					// returns with `_` left unconsumed.
					if ( ((IIntStream)input).LA(2) == '_' )
					{
						alt59 = 2;
					}
					else
					{
						alt59 = 3;
					}
				}
				else if ( LA59_0 == '\n' || LA59_0 == '\r' || (LA59_0 >= '\u2028' && LA59_0 <= '\u2029') )
				{
					alt59 = 4;
				}
				} finally {}

				switch (alt59)
				{
				case 1:
					{
					// A comment line is consumed whole, including its terminator.
					mEolComment(); if (state.failed) return;

					}
					break;
				case 2:
					{
					mLineContinuation(); if (state.failed) return;

					}
					break;
				case 3:
					{
					mWhiteSpaces(); if (state.failed) return;

					}
					break;
				case 4:
					{
					// A bare terminator is one empty line.
					mLINE_TERMINATOR(); if (state.failed) return;

					}
					break;

				default:
					// The rule returns without consuming the current character. The caller
					// continues from that character.
					return;
				}
			}

			}
			finally {
			}

			}

		}
		finally
		{
		}
	}
	// $ANTLR end "EMPTY_LINES"

	// $ANTLR start "LINE_TERMINATION_CHARACTER"
	[GrammarRule("LINE_TERMINATION_CHARACTER")]
	private void mLINE_TERMINATION_CHARACTER()
	{
		try
		{
			// The set is `\n`, `\r`, U+2028 and U+2029.
			if ( ((IIntStream)input).LA(1) == '\n' || ((IIntStream)input).LA(1) == '\r' || (((IIntStream)input).LA(1) >= '\u2028' && ((IIntStream)input).LA(1) <= '\u2029') )
			{
				((IIntStream)input).Consume();
				state.failed = false;
			}
			else
			{
				if ( state.backtracking > 0 ) {state.failed = true; return;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
		}
		finally 	{
		}
	}
	// $ANTLR end "LINE_TERMINATION_CHARACTER"

	// $ANTLR start "LINE_TERMINATOR"
	[GrammarRule("LINE_TERMINATOR")]
	private void mLINE_TERMINATOR()
	{
		try
		{
			int alt60 = 2;
			try
			{
			int LA60_0 = ((IIntStream)input).LA(1);
			if ( LA60_0 == '\r' )
			{
				int LA60_1 = ((IIntStream)input).LA(2);
				// Two characters of lookahead keep CR-LF together. A lone `\r` falls to
				// alternative 2 as a single-character terminator.
				if ( LA60_1 == '\n' )
				{
					alt60 = 1;
				}
				else
				{
					alt60 = 2;
				}
			}
			else if ( LA60_0 == '\n' || (LA60_0 >= '\u2028' && LA60_0 <= '\u2029') )
			{
				// `\n` and the two Unicode separators are always one-character terminators.
				alt60 = 2;
			}
			else
			{
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae =
					new NoViableAltException("", 60, 0, input, 1);

				throw nvae;
			}
			} finally {}

			switch (alt60)
			{
			case 1:
				{
				Match('\r'); if (state.failed) return ;
				Match('\n'); if (state.failed) return ;

				}
				break;
			case 2:
				{
				mLINE_TERMINATION_CHARACTER(); if (state.failed) return;
				}
				break;

			}
		}
		finally
		{
		}
	}
	// $ANTLR end "LINE_TERMINATOR"

	// $ANTLR start "NON_LINE_TERMINATION_CHARACTER"
	[GrammarRule("NON_LINE_TERMINATION_CHARACTER")]
	private void mNON_LINE_TERMINATION_CHARACTER()
	{
		try
		{
			// It accepts any 16-bit code unit except the four line-termination characters.
			if ( ((IIntStream)input).LA(1) >= '\u0000' && ((IIntStream)input).LA(1) <= '\t' || (((IIntStream)input).LA(1) >= '\u000B' && ((IIntStream)input).LA(1) <= '\f') || (((IIntStream)input).LA(1) >= '\u000E' && ((IIntStream)input).LA(1) <= '\u2027') || (((IIntStream)input).LA(1) >= '\u202A' && ((IIntStream)input).LA(1) <= '\uFFFF') )
			{
				((IIntStream)input).Consume();
				state.failed = false;
			}
			else
			{
				if ( state.backtracking > 0 ) {state.failed = true; return;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
		}
		finally 	{
		}
	}
	// $ANTLR end "NON_LINE_TERMINATION_CHARACTER"

	// $ANTLR start "WSC"
	[GrammarRule("WSC")]
	private void mWSC()
	{
		try
		{
			// It matches one whitespace character: tab, U+000B–U+000C, U+0019 (the character that
			// `mEOM_CHARACTER` matches), space, U+0085, U+1680, U+180E, U+2000–U+200A, U+202F,
			// U+205F and U+3000.
			if ( ((IIntStream)input).LA(1) == '\t' || (((IIntStream)input).LA(1) >= '\u000B' && ((IIntStream)input).LA(1) <= '\f') || ((IIntStream)input).LA(1) == '\u0019' || ((IIntStream)input).LA(1) == ' ' || ((IIntStream)input).LA(1) == '\u0085' || ((IIntStream)input).LA(1) == '\u1680' || ((IIntStream)input).LA(1) == '\u180E' || (((IIntStream)input).LA(1) >= '\u2000' && ((IIntStream)input).LA(1) <= '\u200A') || ((IIntStream)input).LA(1) == '\u202F' || ((IIntStream)input).LA(1) == '\u205F' || ((IIntStream)input).LA(1) == '\u3000' )
			{
				((IIntStream)input).Consume();
				state.failed = false;
			}
			else
			{
				if ( state.backtracking > 0 ) {state.failed = true; return;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
		}
		finally 	{
		}
	}
	// $ANTLR end "WSC"

	// $ANTLR start "TAB_CHARACTER"
	[GrammarRule("TAB_CHARACTER")]
	private void mTAB_CHARACTER()
	{
		try
		{
			{
			Match('\u0009'); if (state.failed) return ;

			}

		}
		finally
		{
		}
	}
	// $ANTLR end "TAB_CHARACTER"

	// $ANTLR start "EOM_CHARACTER"
	[GrammarRule("EOM_CHARACTER")]
	private void mEOM_CHARACTER()
	{
		try
		{
			{
			Match('\u0019'); if (state.failed) return ;

			}

		}
		finally
		{
		}
	}
	// $ANTLR end "EOM_CHARACTER"

	// $ANTLR start "SPACE_CHARACTER"
	[GrammarRule("SPACE_CHARACTER")]
	private void mSPACE_CHARACTER()
	{
		try
		{
			{
			Match('\u0020'); if (state.failed) return ;

			}

		}
		finally
		{
		}
	}
	// $ANTLR end "SPACE_CHARACTER"

	// $ANTLR start "UNDERSCORE"
	[GrammarRule("UNDERSCORE")]
	private void mUNDERSCORE()
	{
		try
		{
			{
			Match('_'); if (state.failed) return ;

			}

		}
		finally
		{
		}
	}
	// $ANTLR end "UNDERSCORE"

	// $ANTLR start "DBCS_WHITESPACE"
	[GrammarRule("DBCS_WHITESPACE")]
	private void mDBCS_WHITESPACE()
	{
		try
		{
			{
			Match('\u3000'); if (state.failed) return ;

			}

		}
		finally
		{
		}
	}
	// $ANTLR end "DBCS_WHITESPACE"

	// $ANTLR start "MOST_UNICODE_CLASS_ZS"
	[GrammarRule("MOST_UNICODE_CLASS_ZS")]
	private void mMOST_UNICODE_CLASS_ZS()
	{
		try
		{
			// This is the WSC set without tab, U+0019, space and U+3000, each of which has its own
			// single-character rule or test.
			if ( (((IIntStream)input).LA(1) >= '\u000B' && ((IIntStream)input).LA(1) <= '\f') || ((IIntStream)input).LA(1) == '\u0085' || ((IIntStream)input).LA(1) == '\u1680' || ((IIntStream)input).LA(1) == '\u180E' || (((IIntStream)input).LA(1) >= '\u2000' && ((IIntStream)input).LA(1) <= '\u200A') || ((IIntStream)input).LA(1) == '\u202F' || ((IIntStream)input).LA(1) == '\u205F' )
			{
				((IIntStream)input).Consume();
				state.failed = false;
			}
			else
			{
				if ( state.backtracking > 0 ) {state.failed = true; return;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
		}
		finally 	{
		}
	}
	// $ANTLR end "MOST_UNICODE_CLASS_ZS"

}
