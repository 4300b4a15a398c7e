/*
 * Lexer rules for numeric exponents and suffixes and for date and time literals, each method
 * matching characters from input and moving past them with Consume or Match. mDate wraps
 * mDATE_OR_TIME between two matches of CP932_INITIAL_EXCEPTION. mDATE_OR_TIME picks a date, a
 * time, or a date followed by blanks and a time. A date value is two or three parts joined by
 * mDATE_SEPARATOR, and each part is a decimal literal or a month name, which mMONTH_NAME sends to
 * the full-name or abbreviation rule. All methods share the recognizer state: while
 * state.backtracking is above zero a mismatch sets state.failed and returns instead of throwing,
 * so callers check state.failed after each sub-rule and return at once.
 */
using Antlr.Runtime;

public partial class VBALexer
{
	/// <summary>
	/// Matches an exponent: one letter from mEXPONENT_LETTER, an optional '+' or '-', then a
	/// decimal literal. For "e-12", 'e' is taken by mEXPONENT_LETTER, '-' is consumed here, and
	/// "12" is left to mDECIMAL_LITERAL. A missing sign is accepted, but the digits are required.
	/// </summary>
	[GrammarRuleAttribute("EXPONENT")]
	private void mEXPONENT()
	{
		try
		{
			mEXPONENT_LETTER();
			if (state.failed) 
				return ;

			// alt12 stays 2 (no sign) unless the next character is '+' or '-'. The sign is
			// consumed here directly, not through mSIGN.
			int alt12 = 2;
			try
			{
				int LA12_1 = input.LA(1);
				if(LA12_1 == '+' || LA12_1 == '-')
				{
					alt12 = 1;
				}
			}
			finally 
			{
			}
			if (alt12 == 1)
			{
				input.Consume();
				state.failed = false;
			}

			mDECIMAL_LITERAL();
			if (state.failed) 
				return ;

		}
		finally 
		{
		}
	}

	/// <summary>
	/// The range 'd'..'e' holds exactly two characters, 'd' and 'e'. Only lowercase is tested, so
	/// an uppercase letter falls to the mismatch branch.
	/// </summary>
	[GrammarRuleAttribute("EXPONENT_LETTER")]
	private void mEXPONENT_LETTER()
	{
		try
		{
			if ((input.LA(1) >= 'd' && input.LA(1) <= 'e'))
			{
				input.Consume();
				state.failed = false;
			}
			else 
			{
				// While backtracking, failure is reported through state.failed so a speculative
				// caller can try another path. Otherwise Recover runs and a MismatchedSetException
				// is thrown.
				if (state.backtracking > 0) {state.failed = true; return ;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
		}
		finally 
		{
		}
	}

	/// <summary>
	/// Accepts a single '+' or '-'. A mismatch fails or throws in the same way as in
	/// mEXPONENT_LETTER.
	/// </summary>
	[GrammarRuleAttribute("SIGN")]
	private void mSIGN()
	{
		try
		{
			if (input.LA(1) == '+' || input.LA(1) == '-')
			{
				input.Consume();
				state.failed = false;
			}
			else 
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
		}
		finally 
		{
		}
	}

	/// <summary>
	/// Accepts exactly one of '!', '#' or '@'. Any other character fails or throws as in
	/// mEXPONENT_LETTER.
	/// </summary>
	[GrammarRuleAttribute("FLOATING_POINT_TYPE_SUFFIX")]
	private void mFLOATING_POINT_TYPE_SUFFIX()
	{
		try
		{
			if (input.LA(1) == '!' || input.LA(1) == '#' || input.LA(1) == '@')
			{
				input.Consume();
				state.failed = false;
			}
			else 
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}
		}
		finally 
		{
		}
	}

	/// <summary>
	/// Matches CP932_INITIAL_EXCEPTION, optional blanks, the date or time, optional blanks, and
	/// CP932_INITIAL_EXCEPTION again. The literal is therefore closed by the same value that opened
	/// it.
	/// </summary>
	[GrammarRuleAttribute("Date")]
	private void mDate()
	{
		try
		{
			Match(CP932_INITIAL_EXCEPTION); if (state.failed) return ;
			try
			{
				bool loop14 = true;
				while (loop14)
				{
					int alt14 = 2;
					try
					{
						int LA14_0 = input.LA(1);
						// This condition is repeated unchanged in each blank loop of the file and
						// is the set those loops skip. It includes tab (9) and space (32). Here
						// zero matches are allowed, and the loop stops at the first character
						// outside the set.
						if ((LA14_0 == 9 || (LA14_0 >= '\u000B' && LA14_0 <= '\u000C') || LA14_0 == 25 || LA14_0 == 32 || LA14_0 == 133 || LA14_0 == 5760 || LA14_0 == 6158 || (LA14_0 >= 8192 && LA14_0 <= 8202) || LA14_0 == 8239 || LA14_0 == 8287 || LA14_0 == 12288))
						{
							alt14 = 1;
						}

					}
					finally 
					{
					}
					switch ( alt14 ) 
					{
						case 1 :
							{
								input.Consume();

								state.failed = false;
							}
							break;

						default:
							loop14 = false;
							break;
					}
				}
			}
			finally 
			{
			}
			// A failure inside the date or time leaves the rule before the closing delimiter is
			// tried.
			mDATE_OR_TIME(); if (state.failed) return ;
			try
			{
				bool loop15 = true;
				while (loop15)
				{
					int alt15 = 2;
					try
					{
						int LA15_0 = input.LA(1);
						if ((LA15_0 == 9 || (LA15_0 >= '\u000B' && LA15_0 <= '\u000C') || LA15_0 == 25 || LA15_0 == 32 || LA15_0 == 133 || LA15_0 == 5760 || LA15_0 == 6158 || (LA15_0 >= 8192 && LA15_0 <= 8202) || LA15_0 == 8239 || LA15_0 == 8287 || LA15_0 == 12288))
						{
							alt15 = 1;
						}

					}
					finally 
					{
					}
					switch ( alt15 ) 
					{
						case 1 :
							{
								input.Consume();

								state.failed = false;
							}
							break;

						default:
							loop15 = false;
							break;
					}
				}
			}
			finally 
			{
			}
			// If the closing value is absent, Match sets state.failed while backtracking and
			// otherwise reports an error.
			Match(CP932_INITIAL_EXCEPTION); if (state.failed) return ;
		}
		finally 
		{
		}
	}

	/// <summary>
	/// Matches CP932_INITIAL_EXCEPTION once, the same value mDate uses on both sides of a literal.
	/// </summary>
	[GrammarRuleAttribute("Sharp_")]
	private void mSharp_()
	{
		try
		{
			Match(CP932_INITIAL_EXCEPTION); if (state.failed) return ;
		}
		finally 
		{
		}
	}

	/// <summary>
	/// Handles three forms: date, blanks, time (1); date only (2); time only (3). dfa26 decides
	/// which form applies before any character is consumed.
	/// </summary>
	[GrammarRuleAttribute("DATE_OR_TIME")]
	private void mDATE_OR_TIME()
	{
		try
		{
			int alt16 = 3;
			try
			{
				alt16 = dfa26.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				throw;
			}
			finally 
			{
			}
			switch (alt16)
			{
			case 1:
				mDATE_VALUE(); if (state.failed) return ;
				// cnt17 counts the blanks between the date and the time. Since at least one is
				// required, a time that follows the date with no blank raises EarlyExitException,
				// or sets state.failed while backtracking.
				int cnt17=0;
				try
				{
					bool loop17 = true;
					while (loop17)
					{
						int alt17 = 2;
						try
						{
							int LA17_0 = input.LA(1);
							if ((LA17_0 == 9 || (LA17_0 >= '\u000B' && LA17_0 <= '\u000C') || LA17_0 == 25 || LA17_0 == 32 || LA17_0 == 133 || LA17_0 == 5760 || LA17_0 == 6158 || (LA17_0 >= 8192 && LA17_0 <= 8202) || LA17_0 == 8239 || LA17_0 == 8287 || LA17_0 == 12288))
							{
								alt17 = 1;
							}

						}
						finally 
						{
						}
						switch ( alt17 ) 
						{
						case 1 :
							{
								input.Consume();

								state.failed = false;
							}
							break;

						default:
							// Leaving the loop is allowed only after at least one blank has been
							// consumed.
							if (cnt17 >= 1)
							{
								loop17 = false;
								break;
							}
							if (state.backtracking > 0) {state.failed = true; return ;}
							EarlyExitException eee = new EarlyExitException(25, input);
							throw eee;
						}
						cnt17++;
					}
				}
				finally 
				{
				}
				// The time part starts at the first character that is not a blank.
				mTIME_VALUE(); if (state.failed) return ;
				break;
			case 2:
				mDATE_VALUE(); if (state.failed) return ;
				break;
			case 3:
				mTIME_VALUE(); if (state.failed) return ;
				break;
			}
		}
		finally 
		{
		}
	}

	/// <summary>
	/// Matches a left part, a separator and a middle part, and then optionally a second separator
	/// and a right part.
	/// </summary>
	[GrammarRuleAttribute("DATE_VALUE")]
	private void mDATE_VALUE()
	{
		try
		{
			mLEFT_DATE_VALUE(); if (state.failed) return ;
			mDATE_SEPARATOR(); if (state.failed) return ;
			mMIDDLE_DATE_VALUE(); if (state.failed) return ;
			{
				int alt18 = 2;
				try
				{
					int LA18_0 = input.LA(1);
					// A third part is tried only when the next character is a blank, ',', '-' or
					// '/'. Anything else ends the date after two parts. The decision looks at one
					// character, so a blank after the middle part always leads to mDATE_SEPARATOR
					// and mRIGHT_DATE_VALUE.
					if ((LA18_0 == 9 || (LA18_0 >= '\u000B' && LA18_0 <= '\u000C') || LA18_0 == 25 || LA18_0 == 32 || (LA18_0 >= ',' && LA18_0 <= '-') || LA18_0 == 47 || LA18_0 == 133 || LA18_0 == 5760 || LA18_0 == 6158 || (LA18_0 >= 8192 && LA18_0 <= 8202) || LA18_0 == 8239 || LA18_0 == 8287 || LA18_0 == 12288))
					{
						alt18 = 1;
					}
				}
				finally 
				{
				}
				switch (alt18) 
				{
				case 1:
					mDATE_SEPARATOR(); if (state.failed) return ;
					mRIGHT_DATE_VALUE(); if (state.failed) return ;
					break;
				}
			}
		}
		finally 
		{
		}
	}

	/// <summary>
	/// The first character decides the branch. A digit '0'..'9' starts
	/// a decimal literal, and one of eight lowercase letters starts a month name. Any other
	/// character has no viable alternative.
	/// </summary>
	[GrammarRuleAttribute("LEFT_DATE_VALUE")]
	private void mLEFT_DATE_VALUE()
	{
		try
		{
			int alt20 = 2;
			try
			{
				int LA20_0 = input.LA(1);
				if (((LA20_0 >= '0' && LA20_0 <= '9')))
				{
					alt20 = 1;
				}
				else 
				{
					switch (input.LA(1)) 
					{
					case 'a':
					case 'd':
					case 'f':
					case 'j':
					case 'm':
					case 'n':
					case 'o':
					case 's':
						alt20 = 2;
						break;
					default:
						if (state.backtracking > 0) {state.failed = true; return ;}
						// Decision number 28 identifies this choice in the error. The middle and
						// right parts use 29 and 30.
						NoViableAltException nvae = new NoViableAltException("", 28, 0, input, 1);
						throw nvae;
					}
				}
			}
			finally 
			{
			}
			switch (alt20) 
			{
			case 1:
				mDECIMAL_LITERAL(); if (state.failed) return ;
				break;
			case 2:
				mMONTH_NAME(); if (state.failed) return ;
				break;
			}
		}
		finally 
		{
		}
	}

	/// <summary>
	/// Uses the same first-character test and branches as mLEFT_DATE_VALUE, so a month name is
	/// accepted in the middle position as well.
	/// </summary>
	[GrammarRuleAttribute("MIDDLE_DATE_VALUE")]
	private void mMIDDLE_DATE_VALUE()
	{
		try
		{
			int alt21 = 2;
			try
			{
				int LA21_0 = input.LA(1);
				if (((LA21_0 >= '0' && LA21_0 <= '9')))
				{
					alt21 = 1;
				}
				else 
				{
					switch (input.LA(1)) 
					{
					case 'a':
					case 'd':
					case 'f':
					case 'j':
					case 'm':
					case 'n':
					case 'o':
					case 's':
						alt21 = 2;
						break;
					default:
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 29, 0, input, 1);
						throw nvae;
					}
				}
			}
			finally 
			{
			}
			switch (alt21) 
			{
			case 1:
				mDECIMAL_LITERAL(); if (state.failed) return ;
				break;
			case 2:
				mMONTH_NAME(); if (state.failed) return ;
				break;
			}
		}
		finally 
		{
		}
	}

	/// <summary>
	/// Repeats the same choice for the optional third part, reached only after mDATE_VALUE saw a
	/// separator character following the middle part.
	/// </summary>
	[GrammarRuleAttribute("RIGHT_DATE_VALUE")]
	private void mRIGHT_DATE_VALUE()
	{
		try
		{
			int alt22 = 2;
			try
			{
				int LA22_0 = input.LA(1);
				if (((LA22_0 >= '0' && LA22_0 <= '9')))
				{
					alt22 = 1;
				}
				else 
				{
					switch (input.LA(1)) 
					{
					case 'a':
					case 'd':
					case 'f':
					case 'j':
					case 'm':
					case 'n':
					case 'o':
					case 's':
						alt22 = 2;
						break;
					default:
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 30, 0, input, 1);
						throw nvae;
					}
				}
			}
			finally 
			{
			}
			switch (alt22) 
			{
			case 1:
				mDECIMAL_LITERAL(); if (state.failed) return ;
				break;
			case 2:
				mMONTH_NAME(); if (state.failed) return ;
				break;
			}
		}
		finally 
		{
		}
	}

	/// <summary>
	/// dfa34 chooses between blanks alone (1) and one separator character with optional blanks on
	/// either side (2).
	/// </summary>
	[GrammarRuleAttribute("DATE_SEPARATOR")]
	private void mDATE_SEPARATOR()
	{
		try
		{
			int alt26 = 2;
			try
			{
				alt26 = dfa34.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				throw;
			}
			finally 
			{
			}
			switch (alt26)
			{
			case 1:
				// Branch 1 needs at least one blank. With none, it throws EarlyExitException or,
				// while backtracking, sets state.failed.
				int cnt23=0;
				try
				{
					bool loop23 = true;
					while (loop23)
					{
						int alt23 = 2;
						try
						{
							int LA23_0 = input.LA(1);
							if ((LA23_0 == 9 || (LA23_0 >= '\u000B' && LA23_0 <= '\u000C') || LA23_0 == 25 || LA23_0 == 32 || LA23_0 == 133 || LA23_0 == 5760 || LA23_0 == 6158 || (LA23_0 >= 8192 && LA23_0 <= 8202) || LA23_0 == 8239 || LA23_0 == 8287 || LA23_0 == 12288))
							{
								alt23 = 1;
							}

						}
						finally 
						{
						}
						switch ( alt23 ) 
						{
						case 1 :
							{
								input.Consume();

								state.failed = false;
							}
							break;

						default:
							if (cnt23 >= 1)
							{
								loop23 = false;
								break;
							}
							if (state.backtracking > 0) {state.failed = true; return ;}
							EarlyExitException eee = new EarlyExitException(31, input);
							throw eee;
						}
						cnt23++;
					}
				}
				finally 
				{
				}
				break;
			case 2:
				try
				{
					// Leading blanks before the separator character are optional, so zero
					// iterations is fine.
					bool loop24 = true;
					while (loop24)
					{
						int alt24 = 2;
						try
						{
							int LA24_0 = input.LA(1);
							if ((LA24_0 == 9 || (LA24_0 >= '\u000B' && LA24_0 <= '\u000C') || LA24_0 == 25 || LA24_0 == 32 || LA24_0 == 133 || LA24_0 == 5760 || LA24_0 == 6158 || (LA24_0 >= 8192 && LA24_0 <= 8202) || LA24_0 == 8239 || LA24_0 == 8287 || LA24_0 == 12288))
							{
								alt24 = 1;
							}

						}
						finally 
						{
						}
						switch ( alt24 ) 
						{
							case 1 :
								{
									input.Consume();

									state.failed = false;
								}
								break;

							default:
								loop24 = false;
								break;
						}
					}
				}
				finally 
				{
				}
				// The separator character is taken without a further test, because choosing branch
				// 2 already rests on dfa34's prediction. If branch 2 is chosen for " - ", the loop
				// above takes the first blank, this line takes '-', and the loop below takes the
				// last blank.
				input.Consume();

				state.failed = false;
				try
				{
					bool loop25 = true;
					while (loop25)
					{
						int alt25 = 2;
						try
						{
							int LA25_0 = input.LA(1);
							if ((LA25_0 == 9 || (LA25_0 >= '\u000B' && LA25_0 <= '\u000C') || LA25_0 == 25 || LA25_0 == 32 || LA25_0 == 133 || LA25_0 == 5760 || LA25_0 == 6158 || (LA25_0 >= 8192 && LA25_0 <= 8202) || LA25_0 == 8239 || LA25_0 == 8287 || LA25_0 == 12288))
							{
								alt25 = 1;
							}

						}
						finally 
						{
						}
						switch ( alt25 ) 
						{
							case 1 :
								{
									input.Consume();

									state.failed = false;
								}
								break;

							default:
								loop25 = false;
								break;
						}
					}
				}
				finally 
				{
				}
				break;
			}
		}
		finally 
		{
		}
	}

	/// <summary>
	/// Looks up to four characters ahead to choose a full English month name (1) or an abbreviation
	/// (2). The first three letters must begin a known month, and the fourth decides. For "janu"
	/// the 'u' fits "january", giving branch 1; for "jan " it does not, giving branch 2.
	/// </summary>
	[GrammarRuleAttribute("MONTH_NAME")]
	private void mMONTH_NAME()
	{
		try
		{
			int alt27 = 2;
			try
			{
				int LA27_0 = input.LA(1);
				if ((LA27_0 == 'j'))
				{
					int LA27_1 = input.LA(2);
					if ((LA27_1 == 'a'))
					{
						if ((input.LA(3) == 'n'))
						{
							// Only the fourth letter is compared, so "janus" still picks branch 1
							// and the mismatch appears later in Match("january").
							if ((input.LA(4) == 'u'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 35, 9, input, 3);
							throw nvae;
						}
					}
					else if ((LA27_1 == 'u'))
					{
						int LA27_2 = input.LA(3);
						if ((LA27_2 == 'n'))
						{
							if ((input.LA(4) == 'e'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else if ((LA27_2 == 'l'))
						{
							if ((input.LA(4) == 'y'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 35, 10, input, 3);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 35, 1, input, 2);
						throw nvae;
					}
				}
				else if ((LA27_0 == 'f'))
				{
					if ((input.LA(2) == 'e'))
					{
						if ((input.LA(3) == 'b'))
						{
							if ((input.LA(4) == 'r'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 35, 11, input, 3);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 35, 2, input, 2);
						throw nvae;
					}
				}
				else if ((LA27_0 == 'm'))
				{
					if ((input.LA(2) == 'a'))
					{
						int LA27_3 = input.LA(3);
						if ((LA27_3 == 'r'))
						{
							if ((input.LA(4) == 'c'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else if ((LA27_3 == 'y'))
						{
							// "may" is settled after three letters and always goes to the
							// full-name rule, with no abbreviation branch.
							alt27 = 1;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 35, 12, input, 3);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 35, 3, input, 2);
						throw nvae;
					}
				}
				else if ((LA27_0 == 'a'))
				{
					int LA27_4 = input.LA(2);
					if ((LA27_4 == 'p'))
					{
						if ((input.LA(3) == 'r'))
						{
							if ((input.LA(4) == 'i'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 35, 13, input, 3);
							throw nvae;
						}
					}
					else if ((LA27_4 == 'u'))
					{
						if ((input.LA(3) == 'g'))
						{
							if ((input.LA(4) == 'u'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 35, 14, input, 3);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 35, 4, input, 2);
						throw nvae;
					}
				}
				else if ((LA27_0 == 's'))
				{
					if ((input.LA(2) == 'e'))
					{
						if ((input.LA(3) == 'p'))
						{
							if ((input.LA(4) == 't'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 35, 15, input, 3);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 35, 5, input, 2);
						throw nvae;
					}
				}
				else if ((LA27_0 == 'o'))
				{
					if ((input.LA(2) == 'c'))
					{
						if ((input.LA(3) == 't'))
						{
							if ((input.LA(4) == 'o'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 35, 16, input, 3);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 35, 6, input, 2);
						throw nvae;
					}
				}
				else if ((LA27_0 == 'n'))
				{
					if ((input.LA(2) == 'o'))
					{
						if ((input.LA(3) == 'v'))
						{
							if ((input.LA(4) == 'e'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 35, 17, input, 3);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 35, 7, input, 2);
						throw nvae;
					}
				}
				else if ((LA27_0 == 'd'))
				{
					if ((input.LA(2) == 'e'))
					{
						if ((input.LA(3) == 'c'))
						{
							if ((input.LA(4) == 'e'))
							{
								alt27 = 1;
							}
							else 
							{
								alt27 = 2;
							}
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 35, 18, input, 3);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 35, 8, input, 2);
						throw nvae;
					}
				}

				else 
				{
					// A first letter other than j, f, m, a, s, o, n or d starts no month name.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 35, 0, input, 1);
					throw nvae;
				}
			}
			finally 
			{
			}
			// The chosen rule re-reads the letters from the start, because nothing was consumed
			// during the lookahead above.
			switch (alt27) 
			{
			case 1:
				mENGLISH_MONTH_NAME(); if (state.failed) return ;
				break;
			case 2:
				mENGLISH_MONTH_ABBREVIATION(); if (state.failed) return ;
				break;
			}
		}
		finally 
		{
		}
	}

	/// <summary>
	/// Picks one of twelve names by the shortest prefix that tells them apart, then matches the
	/// whole word. 'j' needs up to three letters (ja, jun, jul) and 'm' needs three (mar, may). 'a'
	/// needs two (ap, au), and f, s, o, n and d are decided by the first letter alone.
	/// </summary>
	[GrammarRuleAttribute("ENGLISH_MONTH_NAME")]
	private void mENGLISH_MONTH_NAME()
	{
		try
		{
			// The starting value 12 is overwritten on every path that does not return or throw.
			int alt28 = 12;
			try
			{
				int LA28_0 = input.LA(1);
				if ((LA28_0 == 'j'))
				{
					int LA28_1 = input.LA(2);
					if ((LA28_1 == 'a'))
					{
						alt28 = 1;
					}
					else if ((LA28_1 == 'u'))
					{
						int LA28_2 = input.LA(3);
						if ((LA28_2 == 'n'))
						{
							alt28 = 6;
						}
						else if ((LA28_2 == 'l'))
						{
							alt28 = 7;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 36, 10, input, 3);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 36, 1, input, 2);
						throw nvae;
					}
				}
				else if ((LA28_0 == 'f'))
				{
					alt28 = 2;
				}
				else if ((LA28_0 == 'm'))
				{
					if ((input.LA(2) == 'a'))
					{
						int LA28_3 = input.LA(3);
						if ((LA28_3 == 'r'))
						{
							alt28 = 3;
						}
						else if ((LA28_3 == 'y'))
						{
							alt28 = 5;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 36, 11, input, 3);
							throw nvae;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 36, 3, input, 2);
						throw nvae;
					}
				}
				else if ((LA28_0 == 'a'))
				{
					int LA28_4 = input.LA(2);
					if ((LA28_4 == 'p'))
					{
						alt28 = 4;
					}
					else if ((LA28_4 == 'u'))
					{
						alt28 = 8;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 36, 4, input, 2);
						throw nvae;
					}
				}
				else if ((LA28_0 == 's'))
				{
					alt28 = 9;
				}
				else if ((LA28_0 == 'o'))
				{
					alt28 = 10;
				}
				else if ((LA28_0 == 'n'))
				{
					alt28 = 11;
				}
				else if ((LA28_0 == 'd'))
				{
					alt28 = 12;
				}

				else 
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 36, 0, input, 1);
					throw nvae;
				}
			}
			finally 
			{
			}
			// Match checks the full word character by character. For "februry", 'f' picks branch
			// 2, and Match("february") fails at the sixth character, 'r' against 'a'.
			switch (alt28)
			{
			case 1:
				Match("january"); if (state.failed) return ;
				break;
			case 2:
				Match("february"); if (state.failed) return ;
				break;
			case 3:
				Match("march"); if (state.failed) return ;
				break;
			case 4:
				Match("april"); if (state.failed) return ;
				break;
			case 5:
				Match("may"); if (state.failed) return ;
				break;
			case 6:
				Match("june"); if (state.failed) return ;
				break;
			case 7:
				Match("july"); if (state.failed) return ;
				break;
			case 8:
				Match("august"); if (state.failed) return ;
				break;
			case 9:
				Match("september"); if (state.failed) return ;
				break;
			case 10:
				Match("october"); if (state.failed) return ;
				break;
			case 11:
				Match("november"); if (state.failed) return ;
				break;
			case 12:
				// After a successful Match the input is positioned just past the month name, where
				// mDATE_VALUE expects a separator or the end of the date.
				Match("december"); if (state.failed) return ;
				break;
			}
		}
		finally 
		{
		}
	}

}
