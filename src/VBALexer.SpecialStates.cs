/*
 * Runs the special states of several of VBALexer's prediction DFAs and holds the table classes for
 * decisions 6 and 17, all through the ANTLR runtime. A DFA subclass unpacks its packed string
 * tables once, in static initializers, and points the base DFA at the arrays. During prediction
 * the base DFA follows those tables and, for a state whose special entry is set, calls the handler
 * given to its constructor. Each SpecialStateTransition method maps that special index and the
 * current character to a next state. When nothing matches, it flags failure during backtracking or
 * throws NoViableAltException.
 */
using System;
using Antlr.Runtime;

    using System;
    using Antlr.Runtime;
	using System.Diagnostics.CodeAnalysis;
    
    
    public partial class VBALexer : Lexer
    {

        /// <summary>
        /// Picks the next state for decision 6 from special index s and the character at
        /// input.LA(1). In each of special states 0–3, the tested sets split the whole range
        /// 0–65535 between successor states, so any in-range character yields a state. Only a value
        /// outside that range, such as the -1 that ANTLR streams return at end of input, reaches
        /// the error tail. Example: from special state 1, '_' (95) gives state 3 and 'x' (120)
        /// gives state 2.
        /// </summary>
        private int SpecialStateTransition6(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
        {
            IIntStream input = _input;
            int _s = s;
            // _s keeps the incoming special index for the switch and for the exception. s is reset
            // to -1 so that s >= 0 after a case means one of its branches assigned a state.
            s = -1;
            // Read once before the switch for cases 0 and 1. Cases 2 and 3 call input.LA(1) again
            // into their own locals with no Consume in between, so all four cases classify the
            // same character.
            int LA6_2 = input.LA(1);

            int index6_2 = input.Index;
            switch (_s)
            {
                case 0:
                    {
                        // This set and the one in the else-if below are exact complements within
                        // 0–65535, so each code point matches exactly one of them. For example, '
                        // ' (32) and 133 give state 1, while 'A' (65) and 134 give state 2. '\n'
                        // (10) and '\r' (13) fall in the second set here, whereas cases 2 and 3
                        // route them separately.
                        if ((LA6_2 == '\t' || (LA6_2 >= '\u000B' && LA6_2 <= '\u000C') || LA6_2 == 25 || LA6_2 == ' ' || LA6_2 == 133 || LA6_2 == 5760 || LA6_2 == 6158 || (LA6_2 >= 8192 && LA6_2 <= 8202) || LA6_2 == 8239 || LA6_2 == 8287 || LA6_2 == 12288))
                        {
                            s = 1;
                        }
                        else if (((LA6_2 >= '\u0000' && LA6_2 <= 8) || LA6_2 == '\u000A' || (LA6_2 >= '\u000D' && LA6_2 <= '\u0018') || (LA6_2 >= '\u001A' && LA6_2 <= '\u001F') || (LA6_2 >= '!' && LA6_2 <= '\u0084') || (LA6_2 >= '\u0086' && LA6_2 <= 5759) || (LA6_2 >= 5761 && LA6_2 <= 6157) || (LA6_2 >= 6159 && LA6_2 <= 8191) || (LA6_2 >= 8203 && LA6_2 <= 8238) || (LA6_2 >= 8240 && LA6_2 <= 8286) || (LA6_2 >= 8288 && LA6_2 <= 12287) || (LA6_2 >= 12289 && LA6_2 <= '\uFFFF')))
                        {
                            s = 2;
                        }

                        // Each case returns from inside its own block, so control never falls
                        // through to the next case. The break is reached only when no branch
                        // assigned s, which sends control to the backtracking check and the throw.
                        if (s >= 0) return s;
                        break;
                    }
                case 1:
                    {
                        // Case 1 separates only '_' from everything else. The ranges 0–94 and
                        // 96–65535 together leave out exactly 95, so '^' (94) and '`' (96) both
                        // give state 2.
                        if ((LA6_2 == '_'))
                        {
                            s = 3;
                        }
                        else if ((LA6_2 >= '\u0000' && LA6_2 <= '^') || (LA6_2 >= '`' && LA6_2 <= '\uFFFF'))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 2:
                    {
                        // Case 2 splits line-break characters out of the general set. '\n' and
                        // 8232–8233 give state 6, '\r' alone gives state 5, and the case-0 first
                        // set, including tab, gives state 4.
                        int LA6_10 = input.LA(1);

                        // Tab is tested on its own and then the rest of the case-0 first set is
                        // tested. Both branches lead to state 4, so the split does not change
                        // which state is returned.
                        if ((LA6_10 == '\t'))
                        {
                            s = 4;
                        }
                        else if (((LA6_10 >= '\u000B' && LA6_10 <= '\u000C') || LA6_10 == 25 || LA6_10 == ' ' || LA6_10 == 133 || LA6_10 == 5760 || LA6_10 == 6158 || (LA6_10 >= 8192 && LA6_10 <= 8202) || LA6_10 == 8239 || LA6_10 == 8287 || LA6_10 == 12288))
                        {
                            s = 4;
                        }
                        else if ((LA6_10 == '\u000A' || (LA6_10 >= 8232 && LA6_10 <= 8233)))
                        {
                            s = 6;
                        }
                        else if ((LA6_10 == '\u000D'))
                        {
                            s = 5;
                        }
                        else if (((LA6_10 >= 0 && LA6_10 <= 8) || (LA6_10 >= '\u000E' && LA6_10 <= '\u0018') || (LA6_10 >= '\u001A' && LA6_10 <= '\u001F') || (LA6_10 >= '!' && LA6_10 <= '\u0084') || (LA6_10 >= '\u0086' && LA6_10 <= 5759) || (LA6_10 >= 5761 && LA6_10 <= 6157) || (LA6_10 >= 6159 && LA6_10 <= 8191) || (LA6_10 >= 8203 && LA6_10 <= 8231) || (LA6_10 >= 8234 && LA6_10 <= 8238) || (LA6_10 >= 8240 && LA6_10 <= 8286) || (LA6_10 >= 8288 && LA6_10 <= 12287) || (LA6_10 >= 12289 && LA6_10 <= '\uFFFF')))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 3:
                    {
                        int LA6_6 = input.LA(1);

                        // Same targets as case 2, with the tests in a different order. The sets do
                        // not overlap, so the order does not affect the result. Example: '\r'
                        // gives 5, '\n' gives 6, '\t' gives 4 and 'a' gives 2.
                        if ((LA6_6 == '\u000A' || (LA6_6 >= 8232 && LA6_6 <= 8233)))
                        {
                            s = 6;
                        }
                        else if ((LA6_6 == '\u000D'))
                        {
                            s = 5;
                        }
                        else if ((LA6_6 == '\t'))
                        {
                            s = 4;
                        }
                        else if (((LA6_6 >= '\u000B' && LA6_6 <= '\u000C') || LA6_6 == 25 || LA6_6 == ' ' || LA6_6 == 133 || LA6_6 == 5760 || LA6_6 == 6158 || (LA6_6 >= 8192 && LA6_6 <= 8202) || LA6_6 == 8239 || LA6_6 == 8287 || LA6_6 == 12288))
                        {
                            s = 4;
                        }
                        else if (((LA6_6 >= 0 && LA6_6 <= 8) || (LA6_6 >= '\u000E' && LA6_6 <= '\u0018') || (LA6_6 >= '\u001A' && LA6_6 <= '\u001F') || (LA6_6 >= '!' && LA6_6 <= '\u0084') || (LA6_6 >= '\u0086' && LA6_6 <= 5759) || (LA6_6 >= 5761 && LA6_6 <= 6157) || (LA6_6 >= 6159 && LA6_6 <= 8191) || (LA6_6 >= 8203 && LA6_6 <= 8231) || (LA6_6 >= 8234 && LA6_6 <= 8238) || (LA6_6 >= 8240 && LA6_6 <= 8286) || (LA6_6 >= 8288 && LA6_6 <= 12287) || (LA6_6 >= 12289 && LA6_6 <= '\uFFFF')))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
            }
            // While the recognizer is backtracking, a dead end is signalled by setting
            // state.failed and returning -1 instead of throwing. The speculative attempt can then
            // unwind through the failed flag, and no exception object is built.
            if (state.backtracking > 0) { state.failed = true; return -1; }
            // The exception carries the DFA's Description, the decision value, the special index
            // _s and the stream. The resulting error can name both the decision and the special
            // state that had no match.
            NoViableAltException nvae6 =
                new NoViableAltException(dfa.Description, 6, _s, input);
            // dfa.Error runs before the throw. DFA6 below overrides Error with an empty body, so
            // when the DFA passed in is a DFA6, nothing is reported except through the thrown
            // exception.
            dfa.Error(nvae6);
            throw nvae6;
        }

        /// <summary>
        /// Resolves special states 0–3 with the same character sets and successor states as
        /// SpecialStateTransition6, case for case. Only the decision argument given to
        /// NoViableAltException differs. The copies are independent, so a change to one method's
        /// sets leaves the others as they are.
        /// </summary>
        private int SpecialStateTransition52(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
        {
            IIntStream input = _input;
            int _s = s;
            // -1 marks "no branch taken". Every real successor assigned below is 1 to 6, so the s
            // >= 0 test cleanly separates a match from a miss.
            s = -1;
            int LA52_2 = input.LA(1);

            // Saved alongside the character read, but nothing below reads it, and no Rewind or
            // Seek happens in this method.
            int index52_2 = input.Index;

            switch (_s)
            {
                case 0:
                    {
                        // Example: 12288 gives 1 and 12289 gives 2. 8239 gives 1 while 8238 and
                        // 8240 give 2, since the second set's ranges stop just short of each value
                        // in the first set.
                        if ((LA52_2 == '\t' || (LA52_2 >= '\u000B' && LA52_2 <= '\u000C') || LA52_2 == 25 || LA52_2 == ' ' || LA52_2 == 133 || LA52_2 == 5760 || LA52_2 == 6158 || (LA52_2 >= 8192 && LA52_2 <= 8202) || LA52_2 == 8239 || LA52_2 == 8287 || LA52_2 == 12288))
                        {
                            s = 1;
                        }
                        else if (((LA52_2 >= '\u0000' && LA52_2 <= 8) || LA52_2 == '\u000A' || (LA52_2 >= '\u000D' && LA52_2 <= '\u0018') || (LA52_2 >= '\u001A' && LA52_2 <= '\u001F') || (LA52_2 >= '!' && LA52_2 <= '\u0084') || (LA52_2 >= '\u0086' && LA52_2 <= 5759) || (LA52_2 >= 5761 && LA52_2 <= 6157) || (LA52_2 >= 6159 && LA52_2 <= 8191) || (LA52_2 >= 8203 && LA52_2 <= 8238) || (LA52_2 >= 8240 && LA52_2 <= 8286) || (LA52_2 >= 8288 && LA52_2 <= 12287) || (LA52_2 >= 12289 && LA52_2 <= '\uFFFF')))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 1:
                    {
                        // Example: reading '_' here gives special successor 3. Any other value
                        // from 0 to 65535 gives 2, and only an out-of-range value such as end of
                        // input leaves s at -1.
                        if ((LA52_2 == '_'))
                        {
                            s = 3;
                        }
                        else if ((LA52_2 >= '\u0000' && LA52_2 <= '^') || (LA52_2 >= '`' && LA52_2 <= '\uFFFF'))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 2:
                    {
                        // Re-read of the same position, because no Consume happened after the read
                        // before the switch.
                        int LA52_10 = input.LA(1);

                        if ((LA52_10 == '\t'))
                        {
                            s = 4;
                        }
                        else if (((LA52_10 >= '\u000B' && LA52_10 <= '\u000C') || LA52_10 == 25 || LA52_10 == ' ' || LA52_10 == 133 || LA52_10 == 5760 || LA52_10 == 6158 || (LA52_10 >= 8192 && LA52_10 <= 8202) || LA52_10 == 8239 || LA52_10 == 8287 || LA52_10 == 12288))
                        {
                            s = 4;
                        }
                        else if ((LA52_10 == '\u000A' || (LA52_10 >= 8232 && LA52_10 <= 8233)))
                        {
                            s = 6;
                        }
                        else if ((LA52_10 == '\u000D'))
                        {
                            s = 5;
                        }
                        else if (((LA52_10 >= 0 && LA52_10 <= 8) || (LA52_10 >= '\u000E' && LA52_10 <= '\u0018') || (LA52_10 >= '\u001A' && LA52_10 <= '\u001F') || (LA52_10 >= '!' && LA52_10 <= '\u0084') || (LA52_10 >= '\u0086' && LA52_10 <= 5759) || (LA52_10 >= 5761 && LA52_10 <= 6157) || (LA52_10 >= 6159 && LA52_10 <= 8191) || (LA52_10 >= 8203 && LA52_10 <= 8231) || (LA52_10 >= 8234 && LA52_10 <= 8238) || (LA52_10 >= 8240 && LA52_10 <= 8286) || (LA52_10 >= 8288 && LA52_10 <= 12287) || (LA52_10 >= 12289 && LA52_10 <= '\uFFFF')))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 3:
                    {
                        int LA52_6 = input.LA(1);

                        // Line breaks are tested first here, then tab, then the rest of the case-0
                        // first set. Example: 8233 gives 6 and 8192 gives 4.
                        if ((LA52_6 == '\u000A' || (LA52_6 >= 8232 && LA52_6 <= 8233)))
                        {
                            s = 6;
                        }
                        else if ((LA52_6 == '\u000D'))
                        {
                            s = 5;
                        }
                        else if ((LA52_6 == '\t'))
                        {
                            s = 4;
                        }
                        else if (((LA52_6 >= '\u000B' && LA52_6 <= '\u000C') || LA52_6 == 25 || LA52_6 == ' ' || LA52_6 == 133 || LA52_6 == 5760 || LA52_6 == 6158 || (LA52_6 >= 8192 && LA52_6 <= 8202) || LA52_6 == 8239 || LA52_6 == 8287 || LA52_6 == 12288))
                        {
                            s = 4;
                        }
                        else if (((LA52_6 >= 0 && LA52_6 <= 8) || (LA52_6 >= '\u000E' && LA52_6 <= '\u0018') || (LA52_6 >= '\u001A' && LA52_6 <= '\u001F') || (LA52_6 >= '!' && LA52_6 <= '\u0084') || (LA52_6 >= '\u0086' && LA52_6 <= 5759) || (LA52_6 >= 5761 && LA52_6 <= 6157) || (LA52_6 >= 6159 && LA52_6 <= 8191) || (LA52_6 >= 8203 && LA52_6 <= 8231) || (LA52_6 >= 8234 && LA52_6 <= 8238) || (LA52_6 >= 8240 && LA52_6 <= 8286) || (LA52_6 >= 8288 && LA52_6 <= 12287) || (LA52_6 >= 12289 && LA52_6 <= '\uFFFF')))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
            }
            // The backtracking test comes before the exception is built, so during speculation a
            // miss costs only the flag and the -1 return.
            if (state.backtracking > 0) { state.failed = true; return -1; }
            NoViableAltException nvae52 =
                new NoViableAltException(dfa.Description, Close_, _s, input);
            dfa.Error(nvae52);
            throw nvae52;
        }

        /// <summary>
        /// Handles its special states 0–3 with the same sets and targets as the two methods above.
        /// The end-of-input value -1 lies outside every tested range, so reading it in any of these
        /// cases ends in the backtracking check or the throw.
        /// </summary>
        private int SpecialStateTransition54(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
        {
            IIntStream input = _input;
            int _s = s;
            s = -1;
            // Shared by cases 0 and 1. Cases 2 and 3 re-read the same, unconsumed position into
            // their own locals.
            int LA54_2 = input.LA(1);

            int index54_2 = input.Index;
            switch (_s)
            {
                case 0:
                    {
                        // Example: '\t' (9) and 25 give 1, while 24 and 26 give 2. 25 is the only
                        // value between 14 and 31 in the first set.
                        if ((LA54_2 == '\t' || (LA54_2 >= '\u000B' && LA54_2 <= '\u000C') || LA54_2 == 25 || LA54_2 == ' ' || LA54_2 == 133 || LA54_2 == 5760 || LA54_2 == 6158 || (LA54_2 >= 8192 && LA54_2 <= 8202) || LA54_2 == 8239 || LA54_2 == 8287 || LA54_2 == 12288))
                        {
                            s = 1;
                        }
                        else if (((LA54_2 >= '\u0000' && LA54_2 <= 8) || LA54_2 == '\u000A' || (LA54_2 >= '\u000D' && LA54_2 <= '\u0018') || (LA54_2 >= '\u001A' && LA54_2 <= '\u001F') || (LA54_2 >= '!' && LA54_2 <= '\u0084') || (LA54_2 >= '\u0086' && LA54_2 <= 5759) || (LA54_2 >= 5761 && LA54_2 <= 6157) || (LA54_2 >= 6159 && LA54_2 <= 8191) || (LA54_2 >= 8203 && LA54_2 <= 8238) || (LA54_2 >= 8240 && LA54_2 <= 8286) || (LA54_2 >= 8288 && LA54_2 <= 12287) || (LA54_2 >= 12289 && LA54_2 <= '\uFFFF')))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 1:
                    {
                        // '_' is the only value that reaches successor 3 from here.
                        if ((LA54_2 == '_'))
                        {
                            s = 3;
                        }
                        else if ((LA54_2 >= '\u0000' && LA54_2 <= '^') || (LA54_2 >= '`' && LA54_2 <= '\uFFFF'))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 2:
                    {
                        // Example: '\r' gives 5, '\n' gives 6, ' ' gives 4 and '#' (35) gives 2.
                        int LA54_10 = input.LA(1);

                        if ((LA54_10 == '\t'))
                        {
                            s = 4;
                        }
                        else if (((LA54_10 >= '\u000B' && LA54_10 <= '\u000C') || LA54_10 == 25 || LA54_10 == ' ' || LA54_10 == 133 || LA54_10 == 5760 || LA54_10 == 6158 || (LA54_10 >= 8192 && LA54_10 <= 8202) || LA54_10 == 8239 || LA54_10 == 8287 || LA54_10 == 12288))
                        {
                            s = 4;
                        }
                        else if ((LA54_10 == '\u000A' || (LA54_10 >= 8232 && LA54_10 <= 8233)))
                        {
                            s = 6;
                        }
                        else if ((LA54_10 == '\u000D'))
                        {
                            s = 5;
                        }
                        else if (((LA54_10 >= 0 && LA54_10 <= 8) || (LA54_10 >= '\u000E' && LA54_10 <= '\u0018') || (LA54_10 >= '\u001A' && LA54_10 <= '\u001F') || (LA54_10 >= '!' && LA54_10 <= '\u0084') || (LA54_10 >= '\u0086' && LA54_10 <= 5759) || (LA54_10 >= 5761 && LA54_10 <= 6157) || (LA54_10 >= 6159 && LA54_10 <= 8191) || (LA54_10 >= 8203 && LA54_10 <= 8231) || (LA54_10 >= 8234 && LA54_10 <= 8238) || (LA54_10 >= 8240 && LA54_10 <= 8286) || (LA54_10 >= 8288 && LA54_10 <= 12287) || (LA54_10 >= 12289 && LA54_10 <= '\uFFFF')))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 3:
                    {
                        int LA54_6 = input.LA(1);

                        // Example: 8232 gives 6, 11 gives 4 and 0 gives 2.
                        if ((LA54_6 == '\u000A' || (LA54_6 >= 8232 && LA54_6 <= 8233)))
                        {
                            s = 6;
                        }
                        else if ((LA54_6 == '\u000D'))
                        {
                            s = 5;
                        }
                        else if ((LA54_6 == '\t'))
                        {
                            s = 4;
                        }
                        else if (((LA54_6 >= '\u000B' && LA54_6 <= '\u000C') || LA54_6 == 25 || LA54_6 == ' ' || LA54_6 == 133 || LA54_6 == 5760 || LA54_6 == 6158 || (LA54_6 >= 8192 && LA54_6 <= 8202) || LA54_6 == 8239 || LA54_6 == 8287 || LA54_6 == 12288))
                        {
                            s = 4;
                        }
                        else if (((LA54_6 >= 0 && LA54_6 <= 8) || (LA54_6 >= '\u000E' && LA54_6 <= '\u0018') || (LA54_6 >= '\u001A' && LA54_6 <= '\u001F') || (LA54_6 >= '!' && LA54_6 <= '\u0084') || (LA54_6 >= '\u0086' && LA54_6 <= 5759) || (LA54_6 >= 5761 && LA54_6 <= 6157) || (LA54_6 >= 6159 && LA54_6 <= 8191) || (LA54_6 >= 8203 && LA54_6 <= 8231) || (LA54_6 >= 8234 && LA54_6 <= 8238) || (LA54_6 >= 8240 && LA54_6 <= 8286) || (LA54_6 >= 8288 && LA54_6 <= 12287) || (LA54_6 >= 12289 && LA54_6 <= '\uFFFF')))
                        {
                            s = 2;
                        }

                        if (s >= 0) return s;
                        break;
                    }
            }
            if (state.backtracking > 0) { state.failed = true; return -1; }
            NoViableAltException nvae54 =
                new NoViableAltException(dfa.Description, Const_, _s, input);
            dfa.Error(nvae54);
            throw nvae54;
        }

        /// <summary>
        /// Resolves the special states of decision 61, each for one character. Cases 1–4 and 6–14
        /// each test one literal character and send any other character except 10, 13, 8232 and
        /// 8233 to Cvar_, so those four code points and end of input reach the error tail there.
        /// Case 0 ends in an unconditional else, and case 5 classifies the whole range, so both
        /// assign s on every path.
        /// </summary>
        private int SpecialStateTransition61(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
        {
            IIntStream input = _input;
            int _s = s;
            s = -1;
            // Read once and used by every case. No case reads a second character.
            int LA61_2 = input.LA(1);

            int index61_2 = input.Index;
            switch (_s)
            {
                case 0:
                    {
                        // 'v' and 'o' are tested before the broad range, which leaves them out
                        // along with 10, 13, ']' (93) and 8232–8233. Those excluded values, and
                        // -1, reach the final else. Example: 'x' gives Cvar_, 'o' gives Cstr_, and
                        // ']' or '\n' gives Currency_.
                        if ((LA61_2 == 'v'))
                        {
                            s = Csng_;
                        }
                        else if ((LA61_2 == 'o'))
                        {
                            s = Cstr_;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= '\\') || (LA61_2 >= '^' && LA61_2 <= 'n') || (LA61_2 >= 'p' && LA61_2 <= 'u') || (LA61_2 >= 'w' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }
                        else
                        {
                            s = Currency_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 1:
                    {
                        // Example: 'a' gives INTEGER_DIGITS and 'b' gives Cvar_. '\r' matches
                        // neither test, leaving s at -1 and leading to the error tail.
                        if ((LA61_2 == 'a'))
                        {
                            s = INTEGER_DIGITS;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= '`') || (LA61_2 >= 'b' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 2:
                    {
                        // 'b' is written as a character literal, but the upper range begins at 99
                        // (the value of 'c'). Together with the range ending at 'a', only 98 is
                        // carved out.
                        if ((LA61_2 == 'b'))
                        {
                            s = INTEGER_LITERAL;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= 'a') || (LA61_2 >= 99 && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 3:
                    {
                        // Example: 'r' gives RemComment, 's' gives Cvar_, and 8233 leads to the
                        // error tail.
                        if ((LA61_2 == 'r'))
                        {
                            s = RemComment;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= 'q') || (LA61_2 >= 's' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 4:
                    {
                        // Example: 'j' gives Rem_, and 'i' or 'k' gives Cvar_.
                        if ((LA61_2 == 'j'))
                        {
                            s = Rem_;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= 'i') || (LA61_2 >= 'k' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 5:
                    {
                        // Case 5 maps each value to one of four successors:
                        // WITH_MEMBER_ACCESS_EXPRESSION, WSC, Clnglng_ or
                        // WITH_DICTIONARY_ACCESS_EXPRESSION. Example: '.' (46) gives
                        // WITH_MEMBER_ACCESS_EXPRESSION and '7' gives Clnglng_. 'Q' (81) matches
                        // no test and gives WITH_DICTIONARY_ACCESS_EXPRESSION.
                        if (((LA61_2 >= '\u0000' && LA61_2 <= '/')))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if (((LA61_2 >= ':' && LA61_2 <= '@')))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if (((LA61_2 >= '[' && LA61_2 <= '^')))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if ((LA61_2 == '`'))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if (((LA61_2 >= '{' && LA61_2 <= '\u0080')))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if ((LA61_2 == '\u0085'))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if (((LA61_2 >= '\u00A1' && LA61_2 <= '\u00A3')))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if (((LA61_2 >= '\u00A5' && LA61_2 <= '\u00A6')))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if (((LA61_2 >= '\u00A8' && LA61_2 <= '\u00AA')))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if (((LA61_2 >= '\u00AD' && LA61_2 <= '\u00B4')))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if (((LA61_2 >= '\u00B7' && LA61_2 <= '\u00BA')))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if (((LA61_2 >= '\u00BF' && LA61_2 <= '\u00FF')))
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if (LA61_2 == 5760 || LA61_2 == 6158 || (LA61_2 >= 8192 && LA61_2 <= 8202) || (LA61_2 >= 8216 && LA61_2 <= 8217) || (LA61_2 >= 8220 && LA61_2 <= 8221) || (LA61_2 >= 8229 && LA61_2 <= 8230) || LA61_2 == 8239 || (LA61_2 >= 8242 && LA61_2 <= 8243) || LA61_2 == 8287 || LA61_2 == 8451 || LA61_2 == 8734 || LA61_2 == 8741 || LA61_2 == 8756 || LA61_2 == 8800 || (LA61_2 >= 8806 && LA61_2 <= 8807) || LA61_2 == 9792 || LA61_2 == 9794 || LA61_2 == 12288 || (LA61_2 >= 12296 && LA61_2 <= 12305) || (LA61_2 >= 12308 && LA61_2 <= 12309) || (LA61_2 >= 12443 && LA61_2 <= 12444) || LA61_2 == 12539 || (LA61_2 >= 63728 && LA61_2 <= 63731) || LA61_2 == 65281 || (LA61_2 >= 65283 && LA61_2 <= 65286) || (LA61_2 >= 65288 && LA61_2 <= 65295) || (LA61_2 >= 65306 && LA61_2 <= 65312) || (LA61_2 >= 65339 && LA61_2 <= 65344) || (LA61_2 >= 65371 && LA61_2 <= 65374) || (LA61_2 >= 65381 && LA61_2 <= 65439) || (LA61_2 >= 65504 && LA61_2 <= 65505) || LA61_2 == 65507 || LA61_2 == 65509)
                        {
                            s = WITH_MEMBER_ACCESS_EXPRESSION;
                        }
                        else if ((LA61_2 >= 8232 && LA61_2 <= 8233))
                        {
                            s = WSC;
                        }
                        else if (((LA61_2 >= '0' && LA61_2 <= '9')))
                        {
                            s = Clnglng_;
                        }
                        else if ((LA61_2 == '_'))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 'a' && LA61_2 <= 'z')))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= '\u0081' && LA61_2 <= '\u0084')))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= '\u0086' && LA61_2 <= '\u00A0')))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 164 && LA61_2 <= 164)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 167 && LA61_2 <= 167)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= '\u00AB' && LA61_2 <= '\u00AC')))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= '\u00B5' && LA61_2 <= '\u00B6')))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= '\u00BB' && LA61_2 <= '\u00BE')))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= '\u0100' && LA61_2 <= 5759)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 5761 && LA61_2 <= 6157)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 6159 && LA61_2 <= 8191)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8203 && LA61_2 <= 8215)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8218 && LA61_2 <= 8219)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8222 && LA61_2 <= 8228)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8231 && LA61_2 <= 8238)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8240 && LA61_2 <= 8241)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8244 && LA61_2 <= 8286)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8288 && LA61_2 <= 8450)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8452 && LA61_2 <= 8733)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8735 && LA61_2 <= 8740)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8742 && LA61_2 <= 8755)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8757 && LA61_2 <= 8799)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8801 && LA61_2 <= 8805)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 8808 && LA61_2 <= 9791)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 9793 && LA61_2 <= 9793)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 9795 && LA61_2 <= 12287)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 12289 && LA61_2 <= 12295)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 12306 && LA61_2 <= 12307)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 12310 && LA61_2 <= 12442)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 12445 && LA61_2 <= 12538)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 12540 && LA61_2 <= 63727)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 63732 && LA61_2 <= 65280)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 65282 && LA61_2 <= 65282)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 65287 && LA61_2 <= 65287)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 65296 && LA61_2 <= 65305)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 65313 && LA61_2 <= 65338)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 65345 && LA61_2 <= 65370)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 65375 && LA61_2 <= 65380)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 65440 && LA61_2 <= 65503)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 65506 && LA61_2 <= 65506)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 65508 && LA61_2 <= 65508)))
                        {
                            s = Clnglng_;
                        }
                        else if (((LA61_2 >= 65510 && LA61_2 <= '\uFFFF')))
                        {
                            s = Clnglng_;
                        }
                        else
                        {
                            // Reached by uppercase 'A'–'Z' and by any value outside 0–65535, such
                            // as end of input. Case 5 assigns s on every path, so its outcome
                            // depends only on the s >= 0 test of the value assigned.
                            s = WITH_DICTIONARY_ACCESS_EXPRESSION;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 6:
                    {
                        // Cases 6–12 return numeric states (462, 463, 613, 614, 724, 725, 814) for
                        // their one accepted letter. Example: from case 6, 'i' gives 462 and 'h'
                        // gives Cvar_.
                        if ((LA61_2 == 'i'))
                        {
                            s = 462;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= 'h') || (LA61_2 >= 'j' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 7:
                    {
                        if ((LA61_2 == 'e'))
                        {
                            s = 463;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= 'd') || (LA61_2 >= 'f' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 8:
                    {
                        if ((LA61_2 == 'a'))
                        {
                            s = 613;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= '`') || (LA61_2 >= 'b' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 9:
                    {
                        // 99 is compared as a number here. Its neighbours 'b' and 'd' bound the
                        // Cvar_ ranges, so 'c' alone gives 614.
                        if ((LA61_2 == 99))
                        {
                            s = 614;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= 'b') || (LA61_2 >= 'd' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 10:
                    {
                        if ((LA61_2 == 'n'))
                        {
                            s = 724;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= 'm') || (LA61_2 >= 'o' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 11:
                    {
                        if ((LA61_2 == 't'))
                        {
                            s = 725;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= 's') || (LA61_2 >= 'u' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 12:
                    {
                        if ((LA61_2 == 't'))
                        {
                            s = 814;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= 's') || (LA61_2 >= 'u' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 13:
                    {
                        // ']' (93) gives 815. The ranges ending at '\\' (92) and starting at '^'
                        // (94) skip exactly 93. Case 14 uses the same test with successor 869.
                        if ((LA61_2 == ']'))
                        {
                            s = 815;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= '\\') || (LA61_2 >= '^' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
                case 14:
                    {
                        if ((LA61_2 == ']'))
                        {
                            s = 869;
                        }
                        else if (((LA61_2 >= '\u0000' && LA61_2 <= '\t') || (LA61_2 >= '\u000B' && LA61_2 <= '\u000C') || (LA61_2 >= '\u000E' && LA61_2 <= '\\') || (LA61_2 >= '^' && LA61_2 <= 8231) || (LA61_2 >= 8234 && LA61_2 <= '\uFFFF')))
                        {
                            s = Cvar_;
                        }

                        if (s >= 0) return s;
                        break;
                    }
            }
            // Same miss handling as the other methods: set state.failed and return -1 while
            // backtracking, otherwise report and throw.
            if (state.backtracking > 0) { state.failed = true; return -1; }
            NoViableAltException nvae61 =
                new NoViableAltException(dfa.Description, DATE_OR_TIME, _s, input);
            dfa.Error(nvae61);
            throw nvae61;
        }

        /// <summary>
        /// Table set for decision 6. States whose special entry is set are resolved by the handler
        /// passed to the constructor rather than by their transition row, which is how
        /// SpecialStateTransition6's cases 0–3 are reached.
        /// </summary>
        private class DFA6 : DFA
        {

            // 2838:45: ( LineContinuation | . )

            private const string DFA6_eotS =
                "\u0007\uFFFF";
            /// <summary>
            /// These packed strings are expanded once by the static initializers below. Any edit
            /// must stay in the form DFA.UnpackEncodedString expects, or the unpacked arrays will
            /// not line up with the states.
            /// </summary>
            private const string DFA6_eofS =
                "\u0007\uFFFF";
            private const string DFA6_minS =
                "\u0002\u0000\u0001\uFFFF\u0002\u0000\u0002\uFFFF";
            private const string DFA6_maxS =
                "\u0002\uFFFF\u0001\uFFFF\u0002\uFFFF\u0002\uFFFF";
            private const string DFA6_acceptS =
                "\u0002\uFFFF\u0001\u0002\u0002\uFFFF\u0002\u0001";
            /// <summary>
            /// For a state, the value unpacked from this table is the special index the runtime
            /// passes to the handler as s. It must therefore stay within the cases that the
            /// handler's switch covers.
            /// </summary>
            private const string DFA6_specialS =
                "\u0001\u0000\u0001\u0001\u0001\uFFFF\u0001\u0002\u0001\u0003\u0002\uFFFF}>";
            /// <summary>
            /// One packed row per DFA state, unpacked row by row by the static constructor. The
            /// fourth and fifth rows are identical strings, so those two states have the same
            /// transitions.
            /// </summary>
            private static readonly string[] DFA6_transitionS =
		{
			"\u0009\u0002\u0001\u0001\u0001\u0002\u0002\u0001\u000C\u0002\u0001\u0001\u0006\u0002\u0001\u0001\u0064\u0002\u0001\u0001\u15FA\u0002\u0001\u0001\u018D\u0002\u0001\u0001\u07F1\u0002\u000B\u0001\u0024\u0002\u0001\u0001\u002F\u0002\u0001\u0001\u0FA0\u0002\u0001\u0001\uCFFF\u0002",
			"\u005F\u0002\u0001\u0003\uFFA0\u0002",
			"",
			"\u0009\u0002\u0001\u0004\u0001\u0006\u0002\u0004\u0001\u0005\u000B\u0002\u0001\u0004\u0006\u0002\u0001\u0004\u0064\u0002\u0001\u0004\u15FA\u0002\u0001\u0004\u018D\u0002\u0001\u0004\u07F1\u0002\u000B\u0004\u001D\u0002\u0002\u0006\u0005\u0002\u0001\u0004\u002F\u0002\u0001\u0004\u0FA0\u0002\u0001\u0004\uCFFF\u0002",
			"\u0009\u0002\u0001\u0004\u0001\u0006\u0002\u0004\u0001\u0005\u000B\u0002\u0001\u0004\u0006\u0002\u0001\u0004\u0064\u0002\u0001\u0004\u15FA\u0002\u0001\u0004\u018D\u0002\u0001\u0004\u07F1\u0002\u000B\u0004\u001D\u0002\u0002\u0006\u0005\u0002\u0001\u0004\u002F\u0002\u0001\u0004\u0FA0\u0002\u0001\u0004\uCFFF\u0002",
			"",
			""
	    };

            /// <summary>
            /// Static field initializers run before the static constructor body, so these arrays
            /// exist before DFA6_transition is built and before any DFA6 instance is created.
            /// </summary>
            private static readonly short[] DFA6_eot = DFA.UnpackEncodedString(DFA6_eotS);
            private static readonly short[] DFA6_eof = DFA.UnpackEncodedString(DFA6_eofS);
            /// <summary>
            /// min and max are unpacked as char arrays, not short arrays, because the base DFA
            /// compares the current character against them.
            /// </summary>
            private static readonly char[] DFA6_min = DFA.UnpackEncodedStringToUnsignedChars(DFA6_minS);
            private static readonly char[] DFA6_max = DFA.UnpackEncodedStringToUnsignedChars(DFA6_maxS);
            private static readonly short[] DFA6_accept = DFA.UnpackEncodedString(DFA6_acceptS);
            /// <summary>
            /// Negative entries leave a state to table-driven prediction. The other entries route
            /// the state to the special-state handler.
            /// </summary>
            private static readonly short[] DFA6_special = DFA.UnpackEncodedString(DFA6_specialS);
            /// <summary>
            /// A jagged array, one unpacked row per entry of DFA6_transitionS, filled by the static
            /// constructor rather than by an initializer.
            /// </summary>
            private static readonly short[][] DFA6_transition;

            /// <summary>
            /// Runs once, before the first use of DFA6. Every instance then points at the same
            /// arrays, so a write through one instance's transition field would be seen by all of
            /// them.
            /// </summary>
            static DFA6()
            {
                // The row count is taken from the source array, so adding or removing a packed row
                // changes the number of states without another edit.
                int numStates = DFA6_transitionS.Length;
                DFA6_transition = new short[numStates][];
                for (int i = 0; i < numStates; i++)
                {
                    DFA6_transition[i] = DFA.UnpackEncodedString(DFA6_transitionS[i]);
                }
            }

            /// <summary>
            /// Passes the special-state handler to the base DFA and points the inherited fields at
            /// the shared static arrays. The recognizer is stored so the base DFA can consult it
            /// during prediction.
            /// </summary>
            public DFA6(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {

                this.recognizer = recognizer;
                // Matches the literal decision number that SpecialStateTransition6 passes when it
                // builds its NoViableAltException.
                this.decisionNumber = 6;
                this.eot = DFA6_eot;
                this.eof = DFA6_eof;
                this.min = DFA6_min;
                this.max = DFA6_max;
                this.accept = DFA6_accept;
                this.special = DFA6_special;
                this.transition = DFA6_transition;

            }

            public override string Description
            {
                // This text becomes part of every NoViableAltException raised for this decision,
                // including those built in SpecialStateTransition6 from dfa.Description.
                get { return "2838:45: ( LineContinuation | . )"; }
            }

            /// <summary>
            /// Empty on purpose in effect: a no-viable-alternative in this decision is not reported
            /// through Error. SpecialStateTransition6 still throws right after calling it, so
            /// callers see only the exception.
            /// </summary>
            public override void Error(NoViableAltException nvae)
            {
            }
        }


        private partial class DFA17 : DFA
        {

            /// <summary>
            /// Packed tables for decision 17, in the same packed form as DFA6's. The static
            /// initializers below unpack them into arrays of the same kinds.
            /// </summary>
            private const string DFA17_eotS =
                "\u0004\uFFFF";
            private const string DFA17_eofS =
                "\u0004\uFFFF";
            /// <summary>
            /// Unpacked with UnpackEncodedStringToUnsignedChars, like DFA6_minS and DFA6_maxS, to
            /// give character bounds per state.
            /// </summary>
            private const string DFA17_minS =
                "\u0001\u002E\u0001\u0021\u0002\uFFFF";
            private const string DFA17_maxS =
                "\u0001\u0039\u0001\u0065\u0002\uFFFF";
            private const string DFA17_acceptS =
                "\u0002\uFFFF\u0001\u0001\u0001\u0002";
            private const string DFA17_specialS =
                "\u0004\uFFFF}>";
            /// <summary>
            /// One packed string per state. The trailing comma after the last entry is allowed by
            /// C# in an array initializer and adds no element.
            /// </summary>
            private static readonly string[] DFA17_transitionS =
		{
			"\u0001\u0002\u0001\uFFFF\u000A\u0001",
			"\u0001\u0003\u0001\uFFFF\u0001\u0003\u000A\uFFFF\u0001\u0002\u0001\uFFFF\u000A\u0001\u0006\uFFFF\u0001\u0003\u0023\uFFFF\u0002\u0002",
			"",
			"",
	    };

            /// <summary>
            /// Unpacked at type initialization, before any instance can read them. Each array is
            /// shared by every instance.
            /// </summary>
            private static readonly short[] DFA17_eot = DFA.UnpackEncodedString(DFA17_eotS);
            private static readonly short[] DFA17_eof = DFA.UnpackEncodedString(DFA17_eofS);
            private static readonly char[] DFA17_min = DFA.UnpackEncodedStringToUnsignedChars(DFA17_minS);
            private static readonly char[] DFA17_max = DFA.UnpackEncodedStringToUnsignedChars(DFA17_maxS);
            /// <summary>
            /// The accept and special tables are unpacked the same way as DFA6's, into short arrays
            /// indexed by state.
            /// </summary>
            private static readonly short[] DFA17_accept = DFA.UnpackEncodedString(DFA17_acceptS);
            private static readonly short[] DFA17_special = DFA.UnpackEncodedString(DFA17_specialS);
            private static readonly short[][] DFA17_transition;

        }
    }
