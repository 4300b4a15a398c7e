/*
 * Recognizes VBA conditional-compilation directive lines, dates, a lone '#', and integer and
 * floating-point number literals for the lexer. mHandleSharp starts at a '#' and looks ahead up to
 * six characters to choose #const, #if, #elseif, #else, #end if, a date or a plain '#'. For
 * directives it cuts the name and expression text out of the input by character index, passes them
 * to the ProcessCC* calls and puts the token on the hidden channel. mCC_EXPRESSION takes the rest
 * of the line, and mCC_EOL then requires optional whitespace, an optional comment and a line
 * terminator. Every rule shares one failure protocol: while state.backtracking is above zero it
 * sets state.failed and returns, so each caller checks state.failed after every sub-rule;
 * otherwise it throws a recognition exception.
 */
using Antlr.Runtime;
using ANTLR3 = Antlr.Runtime;

    public partial class VBALexer
    {
        // $ANTLR start "HandleSharp"
        #region HandleSharp
        [GrammarRule("HandleSharp")]
        private void mHandleSharp()
        {
            try
            {
                // _type and _channel start as a HandleSharp token on the default channel, and the
                // branches below overwrite them. Directives move to the hidden channel, a date
                // becomes Date, and a bare '#' becomes Sharp_. The values are only published to
                // state at the end, so an early return leaves state.type and state.channel as they
                // were.
                int _type = HandleSharp;
                int _channel = TokenChannels.Default;

                ANTLR3.CommonToken kKeyword = null; // #const name
                ANTLR3.CommonToken kText = null; // #const foo = 123 => 123

                // alt7 records which of the seven alternatives the lookahead tree picks.
                // Alternatives 1 to 5 are the directives, 6 is a date and 7 is a plain '#'. The
                // default of 7 is only kept when the '#' branch below reaches its final else.
                int alt7 = 7;
                if (input.LA(1) == '#')
                {
                    // The second character decides the family: 'c' for #const, 'i' for #if, 'e'
                    // for #else, #elseif or #end, and whitespace, a digit or one of the listed
                    // letters for a date.
                    int LA7_1 = input.LA(2);
                    // If 'c' is seen but synpred1 fails, the chain goes on. 'c' is not in the date
                    // set, so the input ends as alternative 7 and is lexed as a plain '#' token.
                    if (LA7_1 == 'c' && EvaluatePredicate(synpred1_VBA_fragment))
                    {
                        alt7 = 1;
                    }
                    else if (LA7_1 == 'i' && EvaluatePredicate(synpred2_VBA_fragment))
                    {
                        alt7 = 2;
                    }
                    else if (LA7_1 == 'e')
                    {
                        // Once the second character is 'e', there is no fallback to a plain '#'.
                        // The input must go on as "else" or "en", or the rule fails here or in one
                        // of the nested checks.
                        int LA7_3 = input.LA(3);
                        if (LA7_3 == 'l')
                        {
                            if (input.LA(4) == 's')
                            {
                                if (input.LA(5) == 'e')
                                {
                                    // The sixth character, just after "#else", tells #elseif from
                                    // #else. 'i' means #elseif. Whitespace, a quote or a line-end
                                    // character means a bare #else. Any other character fails, so
                                    // "#elsex" is not lexed as a '#' token.
                                    int LA7_6 = input.LA(6);
                                    if (LA7_6 == 'i' && EvaluatePredicate(synpred3_VBA_fragment))
                                    {
                                        alt7 = 3;
                                    }
                                    else if ((LA7_6 == '\t' || (LA7_6 >= '\u000B' && LA7_6 <= '\u000C') || LA7_6 == '\u0019' || LA7_6 == ' ' ||
                                              LA7_6 == 133 || LA7_6 == 5760 || LA7_6 == 6158 || (LA7_6 >= 8192 && LA7_6 <= 8202) ||
                                              LA7_6 == 8239 || LA7_6 == 8287 || LA7_6 == 12288 ||
                                              LA7_6 == '\'' || LA7_6 == '\r' || LA7_6 == '\n' || (LA7_6 >= 8232 && LA7_6 <= 8233))
                                             && EvaluatePredicate(synpred4_VBA_fragment))
                                    {
                                        alt7 = 4;
                                    }
                                    else
                                    {
                                        // This is the shared failure protocol. During speculative
                                        // matching it sets state.failed and returns without
                                        // throwing, so the surrounding predicate can try another
                                        // path. Outside backtracking the same mismatch raises
                                        // NoViableAltException.
                                        if (state.backtracking > 0)
                                        {
                                            state.failed = true; return;
                                        }
                                        ANTLR3.NoViableAltException nvae_d7s6 =
                                            new ANTLR3.NoViableAltException("", 4, 19, input, 6);
                                        throw nvae_d7s6;
                                    }
                                }
                                else
                                {
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true; return;
                                    }
                                    ANTLR3.NoViableAltException nvae_d7s5 =
                                        new ANTLR3.NoViableAltException("", 4, 18, input, 5);
                                    throw nvae_d7s5;
                                }
                            }
                            else
                            {
                                if (state.backtracking > 0)
                                {
                                    state.failed = true; return;
                                }
                                ANTLR3.NoViableAltException nvae_d7s4 =
                                    new ANTLR3.NoViableAltException("", 4, 16, input, 4);
                                throw nvae_d7s4;
                            }
                        }
                        else if (LA7_3 == 'n' && EvaluatePredicate(synpred5_VBA_fragment))
                        {
                            alt7 = 5;
                        }
                        else
                        {
                            if (state.backtracking > 0)
                            {
                                state.failed = true; return;
                            }
                            ANTLR3.NoViableAltException nvae_d7s3 =
                                new ANTLR3.NoViableAltException("", 4, 4, input, 3);
                            throw nvae_d7s3;
                        }
                    }
                    // A date, unless the '#' follows the keyword of a file statement (FileNumberStart).
                    else if ((LA7_1 == '\t' || (LA7_1 >= '\u000B' && LA7_1 <= '\u000C') || LA7_1 == '\u0019' || LA7_1 == ' ' ||
                              LA7_1 == 133 || LA7_1 == 5760 || LA7_1 == 6158 || (LA7_1 >= 8192 && LA7_1 <= 8202) ||
                              LA7_1 == 8239 || LA7_1 == 8287 || LA7_1 == 12288 ||
                              (LA7_1 >= '0' && LA7_1 <= '9') || LA7_1 == 'j' || LA7_1 == 'f' || LA7_1 == 'm' || LA7_1 == 'a' ||
                              LA7_1 == 's' || LA7_1 == 'o' || LA7_1 == 'n' || LA7_1 == 'd')
                             && !FileNumberStart() && EvaluatePredicate(synpred6_VBA_fragment))
                    {
                        alt7 = 6;
                    }
                    else
                    {
                        // A '#' that matches none of the directive or date tests becomes the
                        // single-character Sharp_ token. This covers the case where the date
                        // characters follow the keyword of a file statement, because
                        // FileNumberStart() is true there.
                        alt7 = 7;
                    }
                }
                else
                {
                    // The rule is only meant to be entered at a '#'; any other first character
                    // fails immediately.
                    if (state.backtracking > 0)
                    {
                        state.failed = true; return;
                    }
                    ANTLR3.NoViableAltException nvae_d7s0 =
                        new ANTLR3.NoViableAltException("", 4, 0, input, 1);
                    throw nvae_d7s0;
                }
                switch (alt7)
                {
                    case 1:
                        // LineStart() is checked again here even though a synpred already chose
                        // this alternative. When it is false outside backtracking, the result is a
                        // FailedPredicateException naming LineStart().
                        if (!(LineStart()))
                        {
                            if (state.backtracking > 0)
                            {
                                state.failed = true; return;
                            }
                            throw new FailedPredicateException(input, "HandleSharp", "LineStart()");
                        }
                        Match("#const"); if (state.failed) return;
                        {
                            // At least one whitespace character must separate #const from the
                            // name. cnt5 counts them, and leaving the loop with cnt5 still 0
                            // raises EarlyExitException, so "#constX" fails.
                            int cnt5 = 0;
                            for (; ; )
                            {
                                int alt5 = 2;
                                int LA5_0 = input.LA(1);
                                if (LA5_0 == '\t' || (LA5_0 >= '\u000B' && LA5_0 <= '\u000C') || LA5_0 == '\u0019' || LA5_0 == ' ' ||
                                    LA5_0 == 133 || LA5_0 == 5760 || LA5_0 == 6158 || (LA5_0 >= 8192 && LA5_0 <= 8202) ||
                                    LA5_0 == 8239 || LA5_0 == 8287 || LA5_0 == 12288)
                                {
                                    alt5 = 1;
                                }
                                switch (alt5)
                                {
                                    case 1:
                                        {
                                            input.Consume();
                                            state.failed = false;
                                        }
                                        break;
                                    default:
                                        {
                                            if (cnt5 >= 1)
                                                goto break_L390;
                                            if (state.backtracking > 0)
                                            {
                                                state.failed = true; return;
                                            }
                                            ANTLR3.EarlyExitException eee =
                                                new ANTLR3.EarlyExitException(1, input);
                                            throw eee;
                                        }
                                }
                                cnt5++;
                            }
                        break_L390:
                            ;
                        }

                        // The index, line and column are captured before the identifier is
                        // matched. The CommonToken built below can then point back at exactly the
                        // characters mLEX_IDENTIFIER consumed.
                        int identifierCP = CharIndex;
                        int identifierLine = Line;
                        int identifierCol = CharPositionInLine;

                        mLEX_IDENTIFIER(); if (state.failed) return;

                        // The token's text comes from the input span from identifierCP to
                        // CharIndex - 1 inclusive. For "#const Debug = 1", the name starts at
                        // index 7 and CharIndex is 12 afterwards, so the span 7..11 yields
                        // "Debug". Type and channel 0 are placeholders, because the token is only
                        // used for its Text.
                        kKeyword = new ANTLR3.CommonToken(input, 0, 0, identifierCP, CharIndex - 1);
                        kKeyword.Line = identifierLine;
                        kKeyword.CharPositionInLine = identifierCol;

                        {
                            // Whitespace between the name and '=' is optional: this loop may run
                            // zero times, unlike the mandatory loop after #const.
                            for (; ; )
                            {
                                int alt6 = 2;
                                int LA6_0 = input.LA(1);
                                if (LA6_0 == '\t' || (LA6_0 >= '\u000B' && LA6_0 <= '\u000C') || LA6_0 == '\u0019' || LA6_0 == ' ' ||
                                    LA6_0 == 133 || LA6_0 == 5760 || LA6_0 == 6158 || (LA6_0 >= 8192 && LA6_0 <= 8202) ||
                                    LA6_0 == 8239 || LA6_0 == 8287 || LA6_0 == 12288)
                                {
                                    alt6 = 1;
                                }
                                switch (alt6)
                                {
                                    case 1:
                                        {
                                            input.Consume();
                                            state.failed = false;
                                        }
                                        break;

                                    default:
                                        goto break_L412;
                                }
                            }
                        break_L412:
                            ;
                        }

                        // The '=' is required. A #const line without it fails here, before any
                        // expression is read.
                        Match('='); if (state.failed) return;

                        // The expression span starts right after '=' with no whitespace skipped.
                        // In "#const Debug = 1" the '=' sits at index 13, so kText covers index 14
                        // onward and its text is " 1", leading space included.
                        int identifierCP1 = CharIndex;
                        int identifierLine1 = Line;
                        int identifierCol1 = CharPositionInLine;
                        mCC_EXPRESSION(); if (state.failed) return;

                        kText = new ANTLR3.CommonToken(input, 0, 0, identifierCP1, CharIndex - 1);
                        kText.Line = identifierLine1;
                        kText.CharPositionInLine = identifierCol1;
                        // mCC_EOL must succeed before the action runs, so a #const line that is
                        // not properly ended never reaches ProcessCCConst.
                        mCC_EOL(); if (state.failed) return;
                        // The action is guarded by backtracking == 0. Speculative attempts then
                        // never call ProcessCCConst or change the channel; only the real pass
                        // does.
                        if (state.backtracking == 0)
                        {
                            ProcessCCConst(kKeyword.Text, kText.Text);
                            _channel = TokenChannels.Hidden;
                        }
                        break;

                    case 2:
                        {
                            if (!(LineStart()))
                            {
                                if (state.backtracking > 0)
                                {
                                    state.failed = true; return;
                                }
                                throw new FailedPredicateException(input, "HandleSharp", "LineStart()");
                            }
                            Match("#if"); if (state.failed) return;
                            // mWSC is required between #if and the condition, so "#ifX" fails at
                            // this point rather than being read as a condition.
                            mWSC(); if (state.failed) return;

                            // As with #const, the condition text is the exact character span
                            // mCC_EXPRESSION consumes, from the first character after the
                            // separator to the end of the line.
                            int identifierCP2 = CharIndex;
                            int identifierLine2 = Line;
                            int identifierCol2 = CharPositionInLine;
                            mCC_EXPRESSION(); if (state.failed) return;

                            kText = new ANTLR3.CommonToken(input, 0, 0, identifierCP2, CharIndex - 1);
                            kText.Line = identifierLine2;
                            kText.CharPositionInLine = identifierCol2;
                            mCC_EOL(); if (state.failed) return;
                            // Only the condition text is passed on, and the line goes to the
                            // hidden channel so that the parser never sees it.
                            if (state.backtracking == 0) { ProcessCCIf(kText.Text); _channel = TokenChannels.Hidden; }
                            break;
                        }

                    case 3:
                        {
                            if (!(LineStart()))
                            {
                                if (state.backtracking > 0)
                                {
                                    state.failed = true; return;
                                }
                                throw new FailedPredicateException(input, "HandleSharp", "LineStart()");
                            }
                            Match("#elseif"); if (state.failed) return;
                            // #elseif follows the same shape as #if: the literal, a mandatory
                            // separator, the rest of the line as the condition, then the line end.
                            mWSC(); if (state.failed) return;

                            int identifierCP3 = CharIndex;
                            int identifierLine3 = Line;
                            int identifierCol3 = CharPositionInLine;
                            mCC_EXPRESSION(); if (state.failed) return;

                            kText = new ANTLR3.CommonToken(input, 0, 0, identifierCP3, CharIndex - 1);
                            kText.Line = identifierLine3;
                            kText.CharPositionInLine = identifierCol3;
                            mCC_EOL(); if (state.failed) return;
                            // ProcessCCElseIf gets the condition text; as before, it runs only
                            // outside backtracking.
                            if (state.backtracking == 0) { ProcessCCElseIf(kText.Text); _channel = TokenChannels.Hidden; }
                            break;

                        }

                    case 4:
                        if (!(LineStart()))
                        {
                            if (state.backtracking > 0)
                            {
                                state.failed = true; return;
                            }
                            throw new FailedPredicateException(input, "HandleSharp", "LineStart()");
                        }
                        Match("#else"); if (state.failed) return;
                        // Nothing but optional whitespace, an optional comment and a line
                        // terminator may follow #else. The lookahead at the sixth character has
                        // already ruled out anything else.
                        mCC_EOL(); if (state.failed) return;
                        // ProcessCCElse takes no argument, because #else carries no expression.
                        if (state.backtracking == 0) { ProcessCCElse(); _channel = TokenChannels.Hidden; }
                        break;

                    case 5:
                        if (!(LineStart()))
                        {
                            if (state.backtracking > 0)
                            {
                                state.failed = true; return;
                            }
                            throw new FailedPredicateException(input, "HandleSharp", "LineStart()");
                        }
                        // Only "#end" is matched literally. The space before "if" is optional, so
                        // both "#endif" and "#end if" reach ProcessCCEndIf.
                        Match("#end"); if (state.failed) return;
                        {
                            for (; ; )
                            {
                                int alt8 = 2;
                                int LA8_0 = input.LA(1);
                                if (LA8_0 == '\t' || (LA8_0 >= '\u000B' && LA8_0 <= '\u000C') || LA8_0 == '\u0019' || LA8_0 == ' ' ||
                                    LA8_0 == 133 || LA8_0 == 5760 || LA8_0 == 6158 || (LA8_0 >= 8192 && LA8_0 <= 8202) ||
                                    LA8_0 == 8239 || LA8_0 == 8287 || LA8_0 == 12288)
                                {
                                    alt8 = 1;
                                }
                                switch (alt8)
                                {
                                    case 1:
                                        {
                                            input.Consume();
                                            state.failed = false;
                                        }
                                        break;

                                    default:
                                        goto break_L466;
                                }
                            }
                        break_L466:
                            ;
                        }

                        // "if" must follow the optional whitespace directly. Any other word after
                        // #end, such as "#end sub", fails here.
                        Match("if"); if (state.failed) return;
                        mCC_EOL(); if (state.failed) return;
                        if (state.backtracking == 0) { ProcessCCEndIf(); _channel = TokenChannels.Hidden; }
                        break;

                    case 6:
                        // Date matching is left to mDate. Only a successful match on the real pass
                        // changes the type to Date.
                        mDate(); if (state.failed) return;
                        if (state.backtracking == 0) { _type = Date; }
                        break;

                    case 7:
                        // Exactly one character is consumed, so whatever follows the '#' is lexed
                        // as separate tokens.
                        Match('#'); if (state.failed) return;
                        if (state.backtracking == 0) { _type = Sharp_; }
                        break;

                }
                // The chosen type and channel are written to the shared recognizer state, where
                // the lexer reads them to emit the token. The failure paths return before this
                // point, so they leave both unchanged.
                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "HandleSharp"

        // $ANTLR start "CC_EOL"
        #region CC_EOL
        [GrammarRule("CC_EOL")]
        private void mCC_EOL()
        {
            // This matches the end of a directive line: optional whitespace, then either a comment
            // running to the line terminator or the terminator alone. It is called after every
            // directive, so any trailing text that is neither makes the directive fail. At end of
            // input neither branch applies, and the rule fails or throws.
            try
            {
                // The loop skips the same whitespace set used throughout the file, zero or more
                // times.
                for (; ; )
                {
                    int alt0 = 2;
                    int LA0_0 = input.LA(1);
                    if (LA0_0 == '\t' || (LA0_0 >= '\u000B' && LA0_0 <= '\u000C') || LA0_0 == '\u0019' || LA0_0 == ' ' ||
                        LA0_0 == 133 || LA0_0 == 5760 || LA0_0 == 6158 || (LA0_0 >= 8192 && LA0_0 <= 8202) ||
                        LA0_0 == 8239 || LA0_0 == 8287 || LA0_0 == 12288)
                    {
                        alt0 = 1;
                    }
                    switch (alt0)
                    {
                        case 1:
                            {
                                input.Consume();
                                state.failed = false;
                            }
                            break;
                        default:
                            goto break_loop0;
                    }
                }
            break_loop0:
                ;

                // The next character picks the branch. A single quote starts a comment; '\n', '\r'
                // or 8232–8233 is a bare terminator; anything else is an error.
                int alt1 = 2;
                int LA1_0 = input.LA(1);
                if (LA1_0 == '\'')
                {
                    alt1 = 1;
                }
                else if (LA1_0 == '\n' || LA1_0 == '\r' || (LA1_0 >= 8232 && LA1_0 <= 8233))
                {
                    alt1 = 2;
                }
                else
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true; return;
                    }
                    NoViableAltException nvae_d8s0 =
                        new NoViableAltException("", 8, 0, input, 1);
                    throw nvae_d8s0;
                }
                switch (alt1)
                {
                    case 1:
                        {
                            mSINGLE_QUOTE(); if (state.failed) return;
                            // The comment body takes every character except '\n', '\r' and
                            // 8232–8233. End of input (-1) also falls outside these ranges, so the
                            // loop stops there too.
                            for (; ; )
                            {
                                int alt2 = 2;
                                int LA2_0 = input.LA(1);
                                if ((LA2_0 >= 0 && LA2_0 <= '\t') || (LA2_0 >= '\u000B' && LA2_0 <= '\u000C') || (LA2_0 >= 14 && LA2_0 <= 8231) || (LA2_0 >= 8234 && LA2_0 <= 65535))
                                {
                                    alt2 = 1;
                                }
                                if (alt2 != 1)
                                    goto break_loop2;

                                int alt3 = 2;
                                try
                                {
                                    // dfa6 decides at each position whether a line continuation
                                    // starts here. If it does, mLineContinuation consumes it as a
                                    // unit; otherwise one character is taken with MatchAny.
                                    alt3 = dfa6.Predict(input);
                                }
                                catch (NoViableAltException)
                                {
                                    throw;
                                }
                                switch (alt3)
                                {
                                    case 1:
                                        mLineContinuation(); if (state.failed) return;
                                        break;
                                    case 2:
                                        MatchAny(); if (state.failed) return;
                                        break;
                                }
                            }
                        // Once the comment body ends, a line terminator is still required. A
                        // comment that reaches end of input without one fails here.
                        break_loop2:
                            mLINE_TERMINATOR(); if (state.failed) return;
                            break;
                        }
                    case 2:
                        {
                            // With no comment, the line terminator alone ends the directive.
                            mLINE_TERMINATOR(); if (state.failed) return;
                            break;
                        }
                }
            }
            finally
            {
            }
        }
        #endregion
        // $ANTLR end "CC_EOL"

        // $ANTLR start "CC_EXPRESSION"
        #region CC_EXPRESSION
        [GrammarRule("CC_EXPRESSION")]
        private void mCC_EXPRESSION()
        {
            // This consumes everything up to, but not including, the next '\n', '\r', 8232 or
            // 8233, or end of input. It has no minimum, so an empty expression matches zero
            // characters and does not fail. Because a single quote is inside the accepted ranges,
            // the consumed text can include a trailing comment; mCC_EOL then sees only the
            // terminator.
            try
            {
                {
                    for (; ; )
                    {
                        int alt3 = 2;
                        int LA3_0 = input.LA(1);
                        // These ranges cover every value from 0 to 65535 except 10, 13, 8232 and
                        // 8233, so only the line-end characters stop the loop.
                        if ((LA3_0 >= 0 && LA3_0 <= '\t') || (LA3_0 >= '\u000B' && LA3_0 <= '\u000C') || (LA3_0 >= 14 && LA3_0 <= 8231) || (LA3_0 >= 8234 && LA3_0 <= 65535))
                        {
                            alt3 = 1;
                        }
                        switch (alt3)
                        {
                            case 1:
                                {
                                    {
                                        input.Consume();
                                        state.failed = false;
                                    }
                                    goto continue_loop4;
                                }
                            default:
                                goto break_loop4;
                        }
                    continue_loop4: ;
                    }
                break_loop4:
                    ;
                }
            }
            finally
            {
            }
        }
        #endregion
        // $ANTLR end "CC_EXPRESSION"

        // $ANTLR start "Integer"
        #region Integer
        [GrammarRule("Integer")]
        private void mInteger()
        {
            try
            {
                // An Integer token is the literal plus at most one type-suffix character. The
                // token is published on the default channel.
                int _type = Integer;
                int _channel = TokenChannels.Default;
                {
                    mINTEGER_LITERAL(); if (state.failed) return;
                    {
                        int alt4 = 2;
                        int LA4_0 = input.LA(1);
                        // The range '%'..'&' holds exactly '%' and '&', and '^' is added. So "12&"
                        // is decimal 12 with the '&' suffix, and "&o17&" is octal 17 with the same
                        // suffix.
                        if (((LA4_0 >= '%' && LA4_0 <= '&') || LA4_0 == '^'))
                        {
                            alt4 = 1;
                        }
                        switch (alt4)
                        {
                            case 1:
                                {
                                    {
                                        input.Consume();
                                        state.failed = false;
                                    }
                                    break;
                                }
                        }
                    }
                    // Type and channel are only published after the literal and its optional
                    // suffix have matched.
                    state.type = _type;
                    state.channel = _channel;
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "Integer"

        // $ANTLR start "INTEGER_LITERAL"
        #region INTEGER_LITERAL
        [GrammarRule("INTEGER_LITERAL")]
        private void mINTEGER_LITERAL()
        {
            try
            {
                // The first character picks the base. A digit means decimal. '&' needs a second
                // look: octal digits or 'o' mean octal, and 'h' means hex. Anything else is an
                // error.
                int alt5 = 3;
                int LA5_0 = input.LA(1);
                if ((LA5_0 >= '0' && LA5_0 <= '9'))
                {
                    alt5 = 1;
                }
                else if ((LA5_0 == '&'))
                {
                    int LA5_2 = input.LA(2);
                    // '&' followed straight by an octal digit is also octal, so "&17" and "&o17"
                    // both go to mOCTAL_LITERAL. "&8" matches neither branch and fails.
                    if (((LA5_2 >= '0' && LA5_2 <= '7') || LA5_2 == 'o'))
                    {
                        alt5 = 2;
                    }
                    else if ((LA5_2 == 'h'))
                    {
                        // Only lowercase 'h' is tested, as the character is returned by input.LA.
                        alt5 = 3;
                    }
                    else
                    {
                        // A lone '&', or '&' followed by any other character, cannot start an
                        // integer literal, so the rule fails.
                        if (state.backtracking > 0)
                        {
                            state.failed = true; return;
                        }
                        NoViableAltException nvae_d5s2 =
                            new NoViableAltException("", 11, 2, input, 2);
                        throw nvae_d5s2;
                    }
                }
                else
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true; return;
                    }
                    NoViableAltException nvae_d5s0 =
                        new NoViableAltException("", 11, 0, input, 1);
                    throw nvae_d5s0;
                }
                switch (alt5)
                {
                    case 1:
                        {
                            mDECIMAL_LITERAL(); if (state.failed) return;
                            break;
                        }
                    case 2:
                        {
                            mOCTAL_LITERAL(); if (state.failed) return;
                            break;
                        }
                    case 3:
                        {
                            mHEX_LITERAL(); if (state.failed) return;
                            break;
                        }

                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "INTEGER_LITERAL"

        // $ANTLR start "DECIMAL_LITERAL"
        #region DECIMAL_LITERAL
        [GrammarRule("DECIMAL_LITERAL")]
        private void mDECIMAL_LITERAL()
        {
            try
            {
                {
                    // This is one or more decimal digits. cnt6 counts the matches, and reaching a
                    // non-digit with cnt6 still 0 raises EarlyExitException or fails while
                    // backtracking. INTEGER_DIGITS and FRACTIONAL_DIGITS both reuse this rule.
                    int cnt6 = 0;
                    for (; ; )
                    {
                        int alt6 = 2;
                        int LA6_0 = input.LA(1);
                        if ((LA6_0 >= '0' && LA6_0 <= '9'))
                        {
                            alt6 = 1;
                        }
                        switch (alt6)
                        {
                            case 1:
                                {
                                    {
                                        input.Consume();
                                        state.failed = false;
                                    }
                                    break;
                                }
                            default:
                                // When at least one digit has been consumed, the first non-digit
                                // simply ends the literal, and that character is left for the next
                                // token.
                                if (cnt6 >= 1)
                                    goto break_loop6;
                                if (state.backtracking > 0)
                                {
                                    state.failed = true; return;
                                }
                                EarlyExitException eee =
                                    new EarlyExitException(12, input);
                                throw eee;
                        }
                        cnt6++;
                    }
                break_loop6:
                    ;
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "DECIMAL_LITERAL"

        // $ANTLR start "OCTAL_LITERAL"
        #region OCTAL_LITERAL
        [GrammarRule("OCTAL_LITERAL")]
        private void mOCTAL_LITERAL()
        {
            try
            {
                {
                    // The leading '&' is required, and the 'o' after it is optional. For "&o755",
                    // this consumes '&', then 'o', then the digits 7, 5 and 5.
                    Match('&'); if (state.failed) return;
                    int alt7 = 2;
                    int LA7_0 = input.LA(1);
                    if ((LA7_0 == 'o'))
                    {
                        alt7 = 1;
                    }
                    switch (alt7)
                    {
                        case 1:
                            {
                                Match('o'); if (state.failed) return;
                            }
                            break;
                    }
                    // At least one digit in 0..7 must follow. "&o" alone raises
                    // EarlyExitException. In "&o78" the literal stops before '8', leaving it for
                    // the next token.
                    int cnt8 = 0;
                    for (; ; )
                    {
                        int alt8 = 2;
                        int LA8_0 = input.LA(1);
                        if ((LA8_0 >= '0' && LA8_0 <= '7'))
                        {
                            alt8 = 1;
                        }
                        switch (alt8)
                        {
                            case 1:
                                {
                                    {
                                        input.Consume();
                                        state.failed = false;
                                    }
                                    break;
                                }
                            default:
                                if (cnt8 >= 1)
                                    goto break_loop8;
                                if (state.backtracking > 0)
                                {
                                    state.failed = true; return;
                                }
                                EarlyExitException eee =
                                    new EarlyExitException(14, input);
                                throw eee;
                        }
                        cnt8++;
                    }
                break_loop8:
                    ;
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "OCTAL_LITERAL"

        // $ANTLR start "HEX_LITERAL"
        #region HEX_LITERAL
        [GrammarRule("HEX_LITERAL")]
        private void mHEX_LITERAL()
        {
            try
            {
                {
                    // Both '&' and lowercase 'h' are required, then at least one digit from 0–9 or
                    // a–f. For "&h1f", the digits '1' and 'f' are consumed. "&h" with no digits
                    // raises EarlyExitException.
                    Match('&'); if (state.failed) return;
                    Match('h'); if (state.failed) return;
                    int cnt9 = 0;
                    for (; ; )
                    {
                        int alt9 = 2;
                        int LA9_0 = input.LA(1);
                        if (((LA9_0 >= '0' && LA9_0 <= '9') || (LA9_0 >= 'a' && LA9_0 <= 'f')))
                        {
                            alt9 = 1;
                        }
                        switch (alt9)
                        {
                            case 1:
                                {
                                    {
                                        input.Consume();
                                        state.failed = false;
                                    }
                                    break;
                                }
                            default:
                                if (cnt9 >= 1)
                                    goto break_loop9;
                                if (state.backtracking > 0)
                                {
                                    state.failed = true; return;
                                }
                                EarlyExitException eee =
                                    new EarlyExitException(15, input);
                                throw eee;
                        }
                        cnt9++;
                    }
                break_loop9:
                    ;
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "HEX_LITERAL"

        // $ANTLR start "OCTAL_DIGIT"
        #region OCTAL_DIGIT
        [GrammarRule("OCTAL_DIGIT")]
        private void mOCTAL_DIGIT()
        {
            try
            {
                {
                    // This consumes exactly one character in '0'..'7', or fails. On the real pass,
                    // Recover is called with the exception before it is rethrown.
                    if ((input.LA(1) >= '0' && input.LA(1) <= '7'))
                    {
                        input.Consume();
                        state.failed = false;
                    }
                    else
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true; return;
                        }
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        Recover(mse);
                        throw mse;
                    }
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "OCTAL_DIGIT"

        // $ANTLR start "DECIMAL_DIGIT"
        #region DECIMAL_DIGIT
        [GrammarRule("DECIMAL_DIGIT")]
        private void mDECIMAL_DIGIT()
        {
            try
            {
                {
                    // This consumes exactly one decimal digit, with the same fail-or-throw
                    // behavior as mOCTAL_DIGIT.
                    if ((input.LA(1) >= '0' && input.LA(1) <= '9'))
                    {
                        input.Consume();
                        state.failed = false;
                    }
                    else
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true; return;
                        }
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        Recover(mse);
                        throw mse;
                    }
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "DECIMAL_DIGIT"

        // $ANTLR start "HEX_DIGIT"
        #region HEX_DIGIT
        [GrammarRule("HEX_DIGIT")]
        private void mHEX_DIGIT()
        {
            try
            {
                {
                    // This takes one hex digit. Only lowercase a–f are accepted, as input.LA
                    // returns them.
                    if ((input.LA(1) >= '0' && input.LA(1) <= '9') || (input.LA(1) >= 'a' && input.LA(1) <= 'f'))
                    {
                        input.Consume();
                        state.failed = false;
                    }
                    else
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true; return;
                        }
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        Recover(mse);
                        throw mse;
                    }
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "HEX_DIGIT"

        // $ANTLR start "DIGIT"
        #region DIGIT
        [GrammarRule("DIGIT")]
        private void mDIGIT()
        {
            try
            {
                {
                    // This matches a single digit 0–9, with the same check as mDECIMAL_DIGIT.
                    if ((input.LA(1) >= '0' && input.LA(1) <= '9'))
                    {
                        input.Consume();
                        state.failed = false;
                    }
                    else
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true; return;
                        }
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        Recover(mse);
                        throw mse;
                    }
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "DIGIT"

        // $ANTLR start "Float"
        #region Float
        [GrammarRule("Float")]
        private void mFloat()
        {
            try
            {
                // A Float token can come from two alternatives. One is a floating literal with an
                // optional suffix. The other is plain digits that must carry a floating type
                // suffix.
                int _type = Float;
                int _channel = TokenChannels.Default;
                int alt12 = 2;
                // dfa17 looks ahead to choose the alternative, because both start with decimal
                // digits.
                alt12 = dfa17.Predict(input);
                switch (alt12)
                {
                    case 1:
                        {
                            mFLOATING_POINT_LITERAL(); if (state.failed) return;
                            {
                                int alt11 = 2;
                                int LA11_0 = input.LA(1);
                                // After the floating literal, at most one of '!', '#' or '@' is
                                // consumed. When the first branch is predicted for "1.5#", the
                                // literal takes "1.5" and this step takes '#'.
                                if ((LA11_0 == '!' || LA11_0 == '#' || LA11_0 == '@'))
                                {
                                    alt11 = 1;
                                }
                                switch (alt11)
                                {
                                    case 1:
                                        {
                                            {
                                                input.Consume();
                                                state.failed = false;
                                            }
                                            break;
                                        }
                                }
                            }
                            break;
                        }
                    case 2:
                        {
                            // In this branch the suffix rule must match after the digits, so
                            // digits alone never form a Float here.
                            mDECIMAL_LITERAL(); if (state.failed) return;
                            mFLOATING_POINT_TYPE_SUFFIX(); if (state.failed) return;
                            break;
                        }
                }
                state.type = _type;
                state.channel = _channel;
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "Float"

        // $ANTLR start "FLOATING_POINT_LITERAL"
        #region FLOATING_POINT_LITERAL
        [GrammarRule("FLOATING_POINT_LITERAL")]
        private void mFLOATING_POINT_LITERAL()
        {
            try
            {
                int alt16 = 3;
                // dfa21 picks one of three forms, because two of them start with the same digits.
                // Form 1 is digits with an exponent ("1e5"). Form 2 is digits, a dot, optional
                // fraction and optional exponent ("1.", "1.5", "1.5e3"). Form 3 is a dot, digits
                // and an optional exponent (".5").
                alt16 = dfa21.Predict(input);
                switch (alt16)
                {
                    case 1:
                        {
                            // With no dot, the exponent is mandatory; otherwise the input would be
                            // a plain integer.
                            mINTEGER_DIGITS(); if (state.failed) return;
                            mEXPONENT(); if (state.failed) return;
                            break;
                        }
                    case 2:
                        {
                            mINTEGER_DIGITS(); if (state.failed) return;
                            Match('.'); if (state.failed) return;
                            int alt13 = 2;
                            int LA13_0 = input.LA(1);
                            // The fraction is optional: "1." is accepted, and the literal ends
                            // right after the dot.
                            if ((LA13_0 >= '0' && LA13_0 <= '9'))
                            {
                                alt13 = 1;
                            }
                            switch (alt13)
                            {
                                case 1:
                                    {
                                        mFRACTIONAL_DIGITS(); if (state.failed) return;
                                        break;
                                    }
                            }
                            int alt14 = 2;
                            int LA14_0 = input.LA(1);
                            // An exponent is only tried when the next character is 'd' or 'e';
                            // otherwise the literal ends here.
                            if ((LA14_0 >= 'd' && LA14_0 <= 'e'))
                            {
                                alt14 = 1;
                            }
                            switch (alt14)
                            {
                                case 1:
                                    {
                                        mEXPONENT(); if (state.failed) return;
                                        break;
                                    }
                            }
                            break;
                        }
                    case 3:
                        {
                            // The leading-dot form needs at least one fractional digit, so a bare
                            // '.' fails in mFRACTIONAL_DIGITS.
                            Match('.'); if (state.failed) return;
                            mFRACTIONAL_DIGITS(); if (state.failed) return;
                            int alt15 = 2;
                            int LA15_0 = input.LA(1);
                            if ((LA15_0 >= 'd' && LA15_0 <= 'e'))
                            {
                                alt15 = 1;
                            }
                            switch (alt15)
                            {
                                case 1:
                                    {
                                        mEXPONENT(); if (state.failed) return;
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "FLOATING_POINT_LITERAL"

        // $ANTLR start "INTEGER_DIGITS"
        #region INTEGER_DIGITS
        [GrammarRule("INTEGER_DIGITS")]
        private void mINTEGER_DIGITS()
        {
            try
            {
                {
                    // The integer part is one or more decimal digits, reusing mDECIMAL_LITERAL and
                    // its early-exit rule.
                    mDECIMAL_LITERAL(); if (state.failed) return;
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "INTEGER_DIGITS"

        // $ANTLR start "FRACTIONAL_DIGITS"
        #region FRACTIONAL_DIGITS
        [GrammarRule("FRACTIONAL_DIGITS")]
        private void mFRACTIONAL_DIGITS()
        {
            try
            {
                {
                    // The fractional part is also one or more decimal digits. Callers only enter
                    // it after checking that a digit comes next, or they require one.
                    mDECIMAL_LITERAL(); if (state.failed) return;
                }
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion
        // $ANTLR end "FRACTIONAL_DIGITS"
    }
