/*
 * Classifies one input code unit at a time for the VBA lexer. Each rule method tests LA(1) against
 * a fixed set of ranges and consumes the character on a match; on a mismatch it either sets a
 * failure flag or throws. CP932_SUBSEQUENT_CHARACTER and CP932_EXCEPTION never overlap, and
 * together they cover every code unit 0..65535 except 133, 5760, 6158, 8192..8202, 8239 and 8287.
 * CP932_INITIAL_CHARACTER is the subsequent set without 65296..65305. REM_SEPARATOR is the
 * exception set without 10, 13, ASCII digits, letters and '_', plus those sixteen leftover code
 * units, so editing one range list means checking the others.
 */
using Antlr.Runtime;
public partial class VBALexer : Antlr.Runtime.Lexer {
	/// <summary>
	/// Matches one character that may follow the first character of a Japanese identifier. The set
	/// equals the one in mCP932_SUBSEQUENT_CHARACTER plus the digits '0'..'9', '_' and the letters
	/// 'a'..'z', so changing one set without the other makes the two rules
	/// disagree.
	/// </summary>
	[Antlr.Runtime.GrammarRuleAttribute("SUBSEQUENT_JAPANESE_IDENTIFIER_CHARACTER")]
	private void mSUBSEQUENT_JAPANESE_IDENTIFIER_CHARACTER()
	{
		// The try has no catch, so the MismatchedSetException thrown below propagates to whichever
		// method called this rule.
		try { 
			// LA(1) peeks at the next code unit without consuming it, and because ||
			// short-circuits, the first matching range ends the test. For example '_' (95) matches
			// the third test, while 'Q' (81) fails every range, including the lowercase one, and
			// takes the mismatch path. At end of input LA(1) yields the runtime's end-of-file
			// value -1, which lies below every range here, so it is a mismatch too.
			if ((base.input.LA(1) >= '0' && base.input.LA(1) <= '9') || base.input.LA(1) == '_' || (base.input.LA(1) >= 'a' && base.input.LA(1) <= 'z') || (base.input.LA(1) >= '\u0081' && base.input.LA(1) <= '\u0084') || (base.input.LA(1) >= '\u0086' && base.input.LA(1) <= '\u00A0') || base.input.LA(1) == '\u00A4' || base.input.LA(1) == '\u00A7' || (base.input.LA(1) >= '\u00AB' && base.input.LA(1) <= '\u00AC') || (base.input.LA(1) >= '\u00B5' && base.input.LA(1) <= '\u00B6') || (base.input.LA(1) >= '\u00BB' && base.input.LA(1) <= '\u00BE') || (base.input.LA(1) >= '\u0100' && base.input.LA(1) <= 5759) || (base.input.LA(1) >= 5761 && base.input.LA(1) <= 6157) || (base.input.LA(1) >= 6159 && base.input.LA(1) <= 8191) || (base.input.LA(1) >= 8203 && base.input.LA(1) <= 8215) || (base.input.LA(1) >= 8218 && base.input.LA(1) <= 8219) || (base.input.LA(1) >= 8222 && base.input.LA(1) <= 8228) || (base.input.LA(1) >= 8231 && base.input.LA(1) <= 8238) || (base.input.LA(1) >= 8240 && base.input.LA(1) <= 8241) || (base.input.LA(1) >= 8244 && base.input.LA(1) <= 8286) || (base.input.LA(1) >= 8288 && base.input.LA(1) <= 8450) || (base.input.LA(1) >= 8452 && base.input.LA(1) <= 8733) || (base.input.LA(1) >= 8735 && base.input.LA(1) <= 8740) || (base.input.LA(1) >= 8742 && base.input.LA(1) <= 8755) || (base.input.LA(1) >= 8757 && base.input.LA(1) <= 8799) || (base.input.LA(1) >= 8801 && base.input.LA(1) <= 8805) || (base.input.LA(1) >= 8808 && base.input.LA(1) <= 9791) || base.input.LA(1) == 9793 || (base.input.LA(1) >= 9795 && base.input.LA(1) <= 12287) || (base.input.LA(1) >= 12289 && base.input.LA(1) <= 12295) || (base.input.LA(1) >= 12306 && base.input.LA(1) <= 12307) || (base.input.LA(1) >= 12310 && base.input.LA(1) <= 12442) || (base.input.LA(1) >= 12445 && base.input.LA(1) <= 12538) || (base.input.LA(1) >= 12540 && base.input.LA(1) <= 63727) || (base.input.LA(1) >= 63732 && base.input.LA(1) <= 65280) || base.input.LA(1) == 65282 || base.input.LA(1) == 65287 || (base.input.LA(1) >= 65296 && base.input.LA(1) <= 65305) || (base.input.LA(1) >= 65313 && base.input.LA(1) <= 65338) || (base.input.LA(1) >= 65345 && base.input.LA(1) <= 65370) || (base.input.LA(1) >= 65375 && base.input.LA(1) <= 65380) || (base.input.LA(1) >= 65440 && base.input.LA(1) <= 65503) || base.input.LA(1) == 65506 || base.input.LA(1) == 65508 || (base.input.LA(1) >= 65510 && base.input.LA(1) <= 65535)) 
			{
				// Consuming advances the stream by exactly one code unit, so each call to this
				// rule matches a single character.
				input.Consume();
				// Clearing the flag matters while backtracking: a caller reads state.failed after
				// this returns to decide whether the attempt matched.
				state.failed = false;
			}
			else
			{
				// While backtracking, a mismatch is an expected result of trying an alternative,
				// so it is reported through state.failed instead of an exception.
				if ( (state.backtracking > 0 ) )
				{
					state.failed = true;
					// Returning here leaves the input unconsumed, so the caller can rewind and try
					// another alternative from the same position.
					return ;
				}
				// Outside backtracking the mismatch is a lexing error. The expected set passed is
				// null, so the exception carries the input position but no list of allowed
				// characters.
				MismatchedSetException mse = new MismatchedSetException(null,input);
				// Recover runs before the throw so the runtime can resynchronise the input; the
				// exception still reaches the caller afterwards.
				Recover(mse);
				throw mse;
			}

		}
		finally 
    	{
		}
	}

	/// <summary>
	/// Matches the first character of a CP932-range identifier. Its set is
	/// CP932_SUBSEQUENT_CHARACTER's minus 65296..65305, so those code units may continue a name but
	/// cannot start one. ASCII letters, digits and '_' are in neither set, because both start at
	/// 129.
	/// </summary>
	[Antlr.Runtime.GrammarRuleAttribute("CP932_INITIAL_CHARACTER")]
	private void mCP932_INITIAL_CHARACTER()
	{
		try { 
			// Worked check: 65297 falls between the 65287 test and the 65313..65338 test, so it is
			// rejected here, while CP932_SUBSEQUENT_CHARACTER accepts it through its 65296..65305
			// range. 12288 is rejected as well, since 9795..12287 stops just below it and
			// 12289..12295 starts just above; CP932_EXCEPTION matches it instead.
			if ((base.input.LA(1) >= '\u0081' && base.input.LA(1) <= '\u0084') || (base.input.LA(1) >= '\u0086' && base.input.LA(1) <= '\u00A0') || base.input.LA(1) == '\u00A4' || base.input.LA(1) == '\u00A7' || (base.input.LA(1) >= '\u00AB' && base.input.LA(1) <= '\u00AC') || (base.input.LA(1) >= '\u00B5' && base.input.LA(1) <= '\u00B6') || (base.input.LA(1) >= '\u00BB' && base.input.LA(1) <= '\u00BE') || (base.input.LA(1) >= '\u0100' && base.input.LA(1) <= 5759) || (base.input.LA(1) >= 5761 && base.input.LA(1) <= 6157) || (base.input.LA(1) >= 6159 && base.input.LA(1) <= 8191) || (base.input.LA(1) >= 8203 && base.input.LA(1) <= 8215) || (base.input.LA(1) >= 8218 && base.input.LA(1) <= 8219) || (base.input.LA(1) >= 8222 && base.input.LA(1) <= 8228) || (base.input.LA(1) >= 8231 && base.input.LA(1) <= 8238) || (base.input.LA(1) >= 8240 && base.input.LA(1) <= 8241) || (base.input.LA(1) >= 8244 && base.input.LA(1) <= 8286) || (base.input.LA(1) >= 8288 && base.input.LA(1) <= 8450) || (base.input.LA(1) >= 8452 && base.input.LA(1) <= 8733) || (base.input.LA(1) >= 8735 && base.input.LA(1) <= 8740) || (base.input.LA(1) >= 8742 && base.input.LA(1) <= 8755) || (base.input.LA(1) >= 8757 && base.input.LA(1) <= 8799) || (base.input.LA(1) >= 8801 && base.input.LA(1) <= 8805) || (base.input.LA(1) >= 8808 && base.input.LA(1) <= 9791) || base.input.LA(1) == 9793 || (base.input.LA(1) >= 9795 && base.input.LA(1) <= 12287) || (base.input.LA(1) >= 12289 && base.input.LA(1) <= 12295) || (base.input.LA(1) >= 12306 && base.input.LA(1) <= 12307) || (base.input.LA(1) >= 12310 && base.input.LA(1) <= 12442) || (base.input.LA(1) >= 12445 && base.input.LA(1) <= 12538) || (base.input.LA(1) >= 12540 && base.input.LA(1) <= 63727) || (base.input.LA(1) >= 63732 && base.input.LA(1) <= 65280) || base.input.LA(1) == 65282 || base.input.LA(1) == 65287 || (base.input.LA(1) >= 65313 && base.input.LA(1) <= 65338) || (base.input.LA(1) >= 65345 && base.input.LA(1) <= 65370) || (base.input.LA(1) >= 65375 && base.input.LA(1) <= 65380) || (base.input.LA(1) >= 65440 && base.input.LA(1) <= 65503) || base.input.LA(1) == 65506 || base.input.LA(1) == 65508 || (base.input.LA(1) >= 65510 && base.input.LA(1) <= 65535)) 
			{
				input.Consume();
				state.failed = false;
			}
			else
			{
				if ( (state.backtracking > 0 ) )
				{
					state.failed = true;
					return ;
				}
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
	/// Matches a non-initial character of a CP932-range identifier. No code unit accepted here is
	/// accepted by CP932_EXCEPTION, so a range added here must be taken out there to keep the two
	/// sets disjoint.
	/// </summary>
	[Antlr.Runtime.GrammarRuleAttribute("CP932_SUBSEQUENT_CHARACTER")]
	private void mCP932_SUBSEQUENT_CHARACTER()
	{
		try { 
			if ((base.input.LA(1) >= '\u0081' && base.input.LA(1) <= '\u0084') || (base.input.LA(1) >= '\u0086' && base.input.LA(1) <= '\u00A0') || base.input.LA(1) == '\u00A4' || base.input.LA(1) == '\u00A7' || (base.input.LA(1) >= '\u00AB' && base.input.LA(1) <= '\u00AC') || (base.input.LA(1) >= '\u00B5' && base.input.LA(1) <= '\u00B6') || (base.input.LA(1) >= '\u00BB' && base.input.LA(1) <= '\u00BE') || (base.input.LA(1) >= '\u0100' && base.input.LA(1) <= 5759) || (base.input.LA(1) >= 5761 && base.input.LA(1) <= 6157) || (base.input.LA(1) >= 6159 && base.input.LA(1) <= 8191) || (base.input.LA(1) >= 8203 && base.input.LA(1) <= 8215) || (base.input.LA(1) >= 8218 && base.input.LA(1) <= 8219) || (base.input.LA(1) >= 8222 && base.input.LA(1) <= 8228) || (base.input.LA(1) >= 8231 && base.input.LA(1) <= 8238) || (base.input.LA(1) >= 8240 && base.input.LA(1) <= 8241) || (base.input.LA(1) >= 8244 && base.input.LA(1) <= 8286) || (base.input.LA(1) >= 8288 && base.input.LA(1) <= 8450) || (base.input.LA(1) >= 8452 && base.input.LA(1) <= 8733) || (base.input.LA(1) >= 8735 && base.input.LA(1) <= 8740) || (base.input.LA(1) >= 8742 && base.input.LA(1) <= 8755) || (base.input.LA(1) >= 8757 && base.input.LA(1) <= 8799) || (base.input.LA(1) >= 8801 && base.input.LA(1) <= 8805) || (base.input.LA(1) >= 8808 && base.input.LA(1) <= 9791) || base.input.LA(1) == 9793 || (base.input.LA(1) >= 9795 && base.input.LA(1) <= 12287) || (base.input.LA(1) >= 12289 && base.input.LA(1) <= 12295) || (base.input.LA(1) >= 12306 && base.input.LA(1) <= 12307) || (base.input.LA(1) >= 12310 && base.input.LA(1) <= 12442) || (base.input.LA(1) >= 12445 && base.input.LA(1) <= 12538) || (base.input.LA(1) >= 12540 && base.input.LA(1) <= 63727) || (base.input.LA(1) >= 63732 && base.input.LA(1) <= 65280) || base.input.LA(1) == 65282 || base.input.LA(1) == 65287 || (base.input.LA(1) >= 65296 && base.input.LA(1) <= 65305) || (base.input.LA(1) >= 65313 && base.input.LA(1) <= 65338) || (base.input.LA(1) >= 65345 && base.input.LA(1) <= 65370) || (base.input.LA(1) >= 65375 && base.input.LA(1) <= 65380) || (base.input.LA(1) >= 65440 && base.input.LA(1) <= 65503) || base.input.LA(1) == 65506 || base.input.LA(1) == 65508 || (base.input.LA(1) >= 65510 && base.input.LA(1) <= 65535)) 
			{
				input.Consume();
				state.failed = false;
			}
			else
			{
				if ( (state.backtracking > 0 ) )
				{
					state.failed = true;
					return ;
				}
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
	/// Matches one code unit from the set that the CP932 identifier rules leave out, which includes
	/// all of ASCII and the Latin-1 gaps from 161 to 255 that the identifier sets skip.
	/// </summary>
	[Antlr.Runtime.GrammarRuleAttribute("CP932_EXCEPTION")]
	private void mCP932_EXCEPTION()
	{
		// Example: 8451 is tested on its own here, and the subsequent set skips it because its
		// 8288..8450 and 8452..8733 ranges stop on either side of it.
		try { 
			// The first range starts at 0, so every code unit from 0 up to '\u0080' is treated as an exception character.
			if ((base.input.LA(1) >= 0 && base.input.LA(1) <= '\u0080') || (base.input.LA(1) >= '\u00A1' && base.input.LA(1) <= '\u00A3') || (base.input.LA(1) >= '\u00A5' && base.input.LA(1) <= '\u00A6') || (base.input.LA(1) >= '\u00A8' && base.input.LA(1) <= '\u00AA') || (base.input.LA(1) >= '\u00AD' && base.input.LA(1) <= '\u00B4') || (base.input.LA(1) >= '\u00B7' && base.input.LA(1) <= '\u00BA') || (base.input.LA(1) >= '\u00BF' && base.input.LA(1) <= '\u00FF') || (base.input.LA(1) >= 8216 && base.input.LA(1) <= 8217) || (base.input.LA(1) >= 8220 && base.input.LA(1) <= 8221) || (base.input.LA(1) >= 8229 && base.input.LA(1) <= 8230) || (base.input.LA(1) >= 8242 && base.input.LA(1) <= 8243) || base.input.LA(1) == 8451 || base.input.LA(1) == 8734 || base.input.LA(1) == 8741 || base.input.LA(1) == 8756 || base.input.LA(1) == 8800 || (base.input.LA(1) >= 8806 && base.input.LA(1) <= 8807) || base.input.LA(1) == 9792 || base.input.LA(1) == 9794 || base.input.LA(1) == 12288 || (base.input.LA(1) >= 12296 && base.input.LA(1) <= 12305) || (base.input.LA(1) >= 12308 && base.input.LA(1) <= 12309) || (base.input.LA(1) >= 12443 && base.input.LA(1) <= 12444) || base.input.LA(1) == 12539 || (base.input.LA(1) >= 63728 && base.input.LA(1) <= 63731) || base.input.LA(1) == 65281 || (base.input.LA(1) >= 65283 && base.input.LA(1) <= 65286) || (base.input.LA(1) >= 65288 && base.input.LA(1) <= 65295) || (base.input.LA(1) >= 65306 && base.input.LA(1) <= 65312) || (base.input.LA(1) >= 65339 && base.input.LA(1) <= 65344) || (base.input.LA(1) >= 65371 && base.input.LA(1) <= 65374) || (base.input.LA(1) >= 65381 && base.input.LA(1) <= 65439) || (base.input.LA(1) >= 65504 && base.input.LA(1) <= 65505) || base.input.LA(1) == 65507 || base.input.LA(1) == 65509) 
			{
				input.Consume();
				state.failed = false;
			}
			else
			{
				if ( (state.backtracking > 0 ) )
				{
					state.failed = true;
					return ;
				}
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
	/// Matches one code unit that is neither a CP932 identifier character nor 10, 13, an ASCII
	/// digit, 'A'..'Z', 'a'..'z' or '_'. As a result, no character that could continue an
	/// identifier is ever accepted here.
	/// </summary>
	[Antlr.Runtime.GrammarRuleAttribute("REM_SEPARATOR")]
	private void mREM_SEPARATOR()
	{
		try { 
			if ((base.input.LA(1) >= 0 && base.input.LA(1) <= 9) || (base.input.LA(1) >= '\u000B' && base.input.LA(1) <= '\u000C') || (base.input.LA(1) >= '\u000E' && base.input.LA(1) <= '/') || (base.input.LA(1) >= ':' && base.input.LA(1) <= '@') || (base.input.LA(1) >= '[' && base.input.LA(1) <= '^') || base.input.LA(1) == '`' || (base.input.LA(1) >= '{' && base.input.LA(1) <= '\u0080') || base.input.LA(1) == '\u0085' || (base.input.LA(1) >= '\u00A1' && base.input.LA(1) <= '\u00A3') || (base.input.LA(1) >= '\u00A5' && base.input.LA(1) <= '\u00A6') || (base.input.LA(1) >= '\u00A8' && base.input.LA(1) <= '\u00AA') || (base.input.LA(1) >= '\u00AD' && base.input.LA(1) <= '\u00B4') || (base.input.LA(1) >= '\u00B7' && base.input.LA(1) <= '\u00BA') || (base.input.LA(1) >= '\u00BF' && base.input.LA(1) <= '\u00FF') || base.input.LA(1) == 5760 || base.input.LA(1) == 6158 || (base.input.LA(1) >= 8192 && base.input.LA(1) <= 8202) || (base.input.LA(1) >= 8216 && base.input.LA(1) <= 8217) || (base.input.LA(1) >= 8220 && base.input.LA(1) <= 8221) || (base.input.LA(1) >= 8229 && base.input.LA(1) <= 8230) || base.input.LA(1) == 8239 || (base.input.LA(1) >= 8242 && base.input.LA(1) <= 8243) || base.input.LA(1) == 8287 || base.input.LA(1) == 8451 || base.input.LA(1) == 8734 || base.input.LA(1) == 8741 || base.input.LA(1) == 8756 || base.input.LA(1) == 8800 || (base.input.LA(1) >= 8806 && base.input.LA(1) <= 8807) || base.input.LA(1) == 9792 || base.input.LA(1) == 9794 || base.input.LA(1) == 12288 || (base.input.LA(1) >= 12296 && base.input.LA(1) <= 12305) || (base.input.LA(1) >= 12308 && base.input.LA(1) <= 12309) || (base.input.LA(1) >= 12443 && base.input.LA(1) <= 12444) || base.input.LA(1) == 12539 || (base.input.LA(1) >= 63728 && base.input.LA(1) <= 63731) || base.input.LA(1) == 65281 || (base.input.LA(1) >= 65283 && base.input.LA(1) <= 65286) || (base.input.LA(1) >= 65288 && base.input.LA(1) <= 65295) || (base.input.LA(1) >= 65306 && base.input.LA(1) <= 65312) || (base.input.LA(1) >= 65339 && base.input.LA(1) <= 65344) || (base.input.LA(1) >= 65371 && base.input.LA(1) <= 65374) || (base.input.LA(1) >= 65381 && base.input.LA(1) <= 65439) || (base.input.LA(1) >= 65504 && base.input.LA(1) <= 65505) || base.input.LA(1) == 65507 || base.input.LA(1) == 65509) 
			{
				input.Consume();
				state.failed = false;
			}
			else
			{
				if ( (state.backtracking > 0 ) )
				{
					state.failed = true;
					return ;
				}
				// Because 10 and 13 are outside this set, reaching one of them here outside
				// backtracking raises this exception rather than matching.
				MismatchedSetException mse = new MismatchedSetException(null,input);
				Recover(mse);
				throw mse;
			}

		}
		finally 
    	{
		}
	}
}
