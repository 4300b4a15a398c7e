/*
 * Resolves the special states of several prediction decisions in VBAParser by mapping a state
 * number handed in by a DFA to the next state to move to. Every method follows one pattern. It
 * switches on the incoming state, peeks at the next token and saves the stream position. It then
 * rewinds to the last mark, tests syntactic predicates in a fixed order, and seeks back to the
 * saved position so the trial parses leave the stream where they found it. The first test that
 * holds decides the returned state. When none holds, a shared tail either flags failure for the
 * enclosing backtracking attempt or throws a NoViableAltException through the DFA.
 */
using Antlr.Runtime;

public partial class VBAParser : Parser {
		/// <summary>
		/// Handles decision 229, whose 52 special states all choose among state 1 and Append_, plus
		/// Any_ for states 0 and 1 only. The incoming s is copied to _s before s is reset, so the
		/// switch still knows the requested state while s can mean "nothing chosen". A case returns
		/// only when a test sets s to a non-negative value. Otherwise control leaves the switch
		/// through break and reaches the failure tail.
		/// </summary>
		private int SpecialStateTransition229(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
		{
			// The DFA passes a general IIntStream, but LA and the trial parses work on tokens. A
			// stream that is not an ITokenStream would throw InvalidCastException here.
			ITokenStream input = (ITokenStream)_input;
			int _s = s;
			// A value of -1 means no state has been chosen yet. Any case whose tests all fail
			// leaves it at -1 and falls to the failure handling below the switch.
			s = -1;
		switch (_s) {
		case 0:
			// Reads the type of the next token without consuming it. For states 0 and 1 this type
			// alone can settle the choice before any trial parse runs.
			int LA229_1 = input.LA(1);

			// The position is saved before Rewind because the predicates run from the marked
			// position and may move the stream. The Seek further down restores this index, so the
			// caller sees the stream unchanged whatever the outcome.
			int index229_1 = input.Index;
			input.Rewind();

			s = -1;
			// The token-type match is checked first and skips both trial parses. For example, if
			// the next token type is 400, s becomes Any_ and neither synpred364_VBA_fragment nor
			// synpred365_VBA_fragment is evaluated.
			if ((LA229_1 == LineContinuation) || (LA229_1 == WhiteSpaces) || (LA229_1 == T__410))
				s = Any_;

			else if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				// Reached only if synpred364_VBA_fragment parses from the marked position. It is
				// tested before synpred365_VBA_fragment, so it wins whenever both would succeed.
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				// Append_ is chosen only when the token test and synpred364_VBA_fragment have both
				// failed and synpred365_VBA_fragment succeeds. If that fails too, s stays -1.
				s = Append_;
			}

			// Seek runs on every path, including the one where no test held. The exception built
			// below therefore sees the stream at its saved index, not wherever a failed trial
			// parse stopped.
			input.Seek(index229_1);
			// A chosen state ends the method at once. A -1 breaks out of the switch instead.
			if (s >= 0)
				return s;
			break;

		// State 1 makes the same three checks as state 0, in the same order, so both states yield
		// the same result for the same input.
		case 1:
			int LA229_2 = input.LA(1);

			int index229_2 = input.Index;
			input.Rewind();

			s = -1;
			if ((LA229_2 == LineContinuation) || (LA229_2 == WhiteSpaces) || (LA229_2 == T__410))
				s = Any_;

			else if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_2);
			if (s >= 0)
				return s;
			break;

		// From state 2 onward no token type is tested. The choice rests only on the two trial
		// parses: 1 if synpred364_VBA_fragment succeeds, else Append_ if synpred365_VBA_fragment
		// succeeds, else -1.
		case 2:
			int LA229_3 = input.LA(1);

			int index229_3 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_3);
			if (s >= 0)
				return s;
			break;

		case 3:
			int LA229_4 = input.LA(1);

			int index229_4 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_4);
			if (s >= 0)
				return s;
			break;

		case 4:
			int LA229_5 = input.LA(1);

			int index229_5 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_5);
			if (s >= 0)
				return s;
			break;

		case 5:
			int LA229_6 = input.LA(1);

			int index229_6 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_6);
			if (s >= 0)
				return s;
			break;

		case 6:
			int LA229_7 = input.LA(1);

			int index229_7 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_7);
			if (s >= 0)
				return s;
			break;

		case 7:
			int LA229_8 = input.LA(1);

			int index229_8 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_8);
			if (s >= 0)
				return s;
			break;

		case 8:
			int LA229_9 = input.LA(1);

			int index229_9 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_9);
			if (s >= 0)
				return s;
			break;

		case 9:
			int LA229_10 = input.LA(1);

			int index229_10 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_10);
			if (s >= 0)
				return s;
			break;

		case 10:
			int LA229_11 = input.LA(1);

			int index229_11 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_11);
			if (s >= 0)
				return s;
			break;

		case 11:
			int LA229_12 = input.LA(1);

			int index229_12 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_12);
			if (s >= 0)
				return s;
			break;

		case 12:
			int LA229_13 = input.LA(1);

			int index229_13 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_13);
			if (s >= 0)
				return s;
			break;

		case 13:
			int LA229_14 = input.LA(1);

			int index229_14 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_14);
			if (s >= 0)
				return s;
			break;

		case 14:
			int LA229_15 = input.LA(1);

			int index229_15 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_15);
			if (s >= 0)
				return s;
			break;

		case 15:
			int LA229_16 = input.LA(1);

			int index229_16 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_16);
			if (s >= 0)
				return s;
			break;

		case 16:
			int LA229_17 = input.LA(1);

			int index229_17 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_17);
			if (s >= 0)
				return s;
			break;

		case 17:
			int LA229_18 = input.LA(1);

			int index229_18 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_18);
			if (s >= 0)
				return s;
			break;

		case 18:
			int LA229_19 = input.LA(1);

			int index229_19 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_19);
			if (s >= 0)
				return s;
			break;

		// Like every case from 2 to 51, this one has no always-true fallback. Input that neither
		// trial parse accepts from state 19 ends in the failure tail with _s equal to 19.
		case 19:
			int LA229_20 = input.LA(1);

			int index229_20 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_20);
			if (s >= 0)
				return s;
			break;

		case 20:
			int LA229_21 = input.LA(1);

			int index229_21 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_21);
			if (s >= 0)
				return s;
			break;

		case 21:
			int LA229_22 = input.LA(1);

			int index229_22 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_22);
			if (s >= 0)
				return s;
			break;

		case 22:
			int LA229_23 = input.LA(1);

			int index229_23 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_23);
			if (s >= 0)
				return s;
			break;

		case 23:
			int LA229_24 = input.LA(1);

			int index229_24 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_24);
			if (s >= 0)
				return s;
			break;

		case 24:
			int LA229_25 = input.LA(1);

			int index229_25 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_25);
			if (s >= 0)
				return s;
			break;

		case 25:
			int LA229_26 = input.LA(1);

			int index229_26 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_26);
			if (s >= 0)
				return s;
			break;

		case 26:
			int LA229_27 = input.LA(1);

			int index229_27 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_27);
			if (s >= 0)
				return s;
			break;

		case 27:
			int LA229_28 = input.LA(1);

			int index229_28 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_28);
			if (s >= 0)
				return s;
			break;

		case 28:
			int LA229_29 = input.LA(1);

			int index229_29 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_29);
			if (s >= 0)
				return s;
			break;

		case 29:
			int LA229_30 = input.LA(1);

			int index229_30 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_30);
			if (s >= 0)
				return s;
			break;

		case 30:
			int LA229_31 = input.LA(1);

			int index229_31 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_31);
			if (s >= 0)
				return s;
			break;

		case 31:
			int LA229_32 = input.LA(1);

			int index229_32 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_32);
			if (s >= 0)
				return s;
			break;

		case 32:
			int LA229_33 = input.LA(1);

			int index229_33 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_33);
			if (s >= 0)
				return s;
			break;

		case 33:
			int LA229_34 = input.LA(1);

			int index229_34 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_34);
			if (s >= 0)
				return s;
			break;

		case 34:
			int LA229_35 = input.LA(1);

			int index229_35 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_35);
			if (s >= 0)
				return s;
			break;

		case 35:
			int LA229_36 = input.LA(1);

			int index229_36 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_36);
			if (s >= 0)
				return s;
			break;

		case 36:
			int LA229_37 = input.LA(1);

			int index229_37 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_37);
			if (s >= 0)
				return s;
			break;

		case 37:
			int LA229_38 = input.LA(1);

			int index229_38 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_38);
			if (s >= 0)
				return s;
			break;

		case 38:
			int LA229_39 = input.LA(1);

			int index229_39 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_39);
			if (s >= 0)
				return s;
			break;

		case 39:
			int LA229_40 = input.LA(1);

			int index229_40 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_40);
			if (s >= 0)
				return s;
			break;

		case 40:
			int LA229_41 = input.LA(1);

			int index229_41 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_41);
			if (s >= 0)
				return s;
			break;

		case 41:
			int LA229_42 = input.LA(1);

			int index229_42 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_42);
			if (s >= 0)
				return s;
			break;

		case 42:
			int LA229_43 = input.LA(1);

			int index229_43 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_43);
			if (s >= 0)
				return s;
			break;

		case 43:
			int LA229_44 = input.LA(1);

			int index229_44 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_44);
			if (s >= 0)
				return s;
			break;

		case 44:
			int LA229_45 = input.LA(1);

			int index229_45 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_45);
			if (s >= 0)
				return s;
			break;

		case 45:
			int LA229_46 = input.LA(1);

			int index229_46 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_46);
			if (s >= 0)
				return s;
			break;

		case 46:
			int LA229_47 = input.LA(1);

			int index229_47 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_47);
			if (s >= 0)
				return s;
			break;

		case 47:
			int LA229_48 = input.LA(1);

			int index229_48 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_48);
			if (s >= 0)
				return s;
			break;

		case 48:
			int LA229_49 = input.LA(1);

			int index229_49 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_49);
			if (s >= 0)
				return s;
			break;

		case 49:
			int LA229_50 = input.LA(1);

			int index229_50 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_50);
			if (s >= 0)
				return s;
			break;

		case 50:
			int LA229_51 = input.LA(1);

			int index229_51 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_51);
			if (s >= 0)
				return s;
			break;

		// State 51 is the last one this decision knows. An incoming s above 51, or below 0,
		// matches no case and goes straight to the failure tail with s still -1.
		case 51:
			int LA229_52 = input.LA(1);

			int index229_52 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred364_VBA_fragment))) {
				s = 1;
			}

			else if ((EvaluatePredicate(synpred365_VBA_fragment))) {
				s = Append_;
			}

			input.Seek(index229_52);
			if (s >= 0)
				return s;
			break;
		}
		// A backtracking level above zero means the parser is itself inside a trial parse. Setting
		// state.failed and returning -1 lets that outer attempt fail quietly instead of unwinding
		// through an exception.
		if (state.backtracking > 0) {
			state.failed = true;
			return -1;
		}
		// Outside trial parsing the failure becomes a syntax error. The exception records the DFA
		// description, decision 229, the original state _s and the stream. It is passed to
		// dfa.Error for reporting and then thrown to the caller.
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 229, _s, input);
		dfa.Error(nvae);
		throw nvae;
	}

		/// <summary>
		/// Handles decision 234 with four special states. Each state ends in an always-true test,
		/// so states 0 to 3 always return Defbool_, Defbyte_, Defcur_ or 1. Only an unknown state
		/// reaches the failure tail.
		/// </summary>
		private int SpecialStateTransition234(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
		{
			ITokenStream input = (ITokenStream)_input;
			int _s = s;
			s = -1;
		switch (_s) {
		// State 0 tries synpred377_VBA_fragment alone and picks Defbool_ on success.
		case 0:
			int LA234_1 = input.LA(1);

			int index234_1 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred377_VBA_fragment))) {
				s = Defbool_;
			}

			else if ((true)) {
				// The always-true branch is the fallback. It is taken only after every earlier
				// trial parse in this case has failed, so this state cannot end in an error.
				s = 1;
			}

			input.Seek(index234_1);
			if (s >= 0)
				return s;
			break;

		// State 1 weighs three trial parses in order. For example, if synpred374_VBA_fragment
		// fails and synpred376_VBA_fragment succeeds, s becomes Defcur_ and
		// synpred377_VBA_fragment is never run.
		case 1:
			int LA234_0 = input.LA(1);

			int index234_0 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred374_VBA_fragment))) {
				s = Defbyte_;
			}

			else if ((EvaluatePredicate(synpred376_VBA_fragment))) {
				s = Defcur_;
			}

			else if ((EvaluatePredicate(synpred377_VBA_fragment))) {
				// Defbool_ is chosen here only after both synpred374_VBA_fragment and
				// synpred376_VBA_fragment have failed. Moving this test up would change which
				// state wins when several would succeed.
				s = Defbool_;
			}

			else if ((true)) {
				s = 1;
			}

			input.Seek(index234_0);
			if (s >= 0)
				return s;
			break;

		// State 2 tests only synpred376_VBA_fragment and state 3 only synpred374_VBA_fragment.
		// Each falls back to 1 when its single trial parse fails.
		case 2:
			int LA234_5 = input.LA(1);

			int index234_5 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred376_VBA_fragment))) {
				s = Defcur_;
			}

			else if ((true)) {
				s = 1;
			}

			input.Seek(index234_5);
			if (s >= 0)
				return s;
			break;

		case 3:
			int LA234_12 = input.LA(1);

			int index234_12 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred374_VBA_fragment))) {
				s = Defbyte_;
			}

			else if ((true)) {
				s = 1;
			}

			input.Seek(index234_12);
			if (s >= 0)
				return s;
			break;
		}
		// For this decision the tail is reached only when the incoming state lies outside 0 to 3,
		// because every case returns through its fallback.
		if (state.backtracking > 0) {
			state.failed = true;
			return -1;
		}
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 234, _s, input);
		dfa.Error(nvae);
		throw nvae;
	}

		/// <summary>
		/// Handles decision 235 with seven special states. Defbool_ is chosen before Defbyte_
		/// whenever both trial parses would succeed. States 1 to 3 fall back to state 8 when
		/// neither holds. States 0 and 4 to 6 have no fallback and reach the failure tail.
		/// </summary>
		private int SpecialStateTransition235(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
		{
			ITokenStream input = (ITokenStream)_input;
			int _s = s;
			s = -1;
		switch (_s) {
		// State 0 offers only the two trial parses. If synpred378_VBA_fragment and
		// synpred379_VBA_fragment both fail, s stays -1.
		case 0:
			int LA235_1 = input.LA(1);

			int index235_1 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred378_VBA_fragment))) {
				s = Defbool_;
			}

			else if ((EvaluatePredicate(synpred379_VBA_fragment))) {
				s = Defbyte_;
			}

			input.Seek(index235_1);
			if (s >= 0)
				return s;
			break;

		case 1:
			int LA235_5 = input.LA(1);

			int index235_5 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred378_VBA_fragment))) {
				s = Defbool_;
			}

			else if ((EvaluatePredicate(synpred379_VBA_fragment))) {
				s = Defbyte_;
			}

			else if ((true)) {
				// The fallback to 8 keeps states 1 to 3 from failing. For example, from state 2
				// with both trial parses failing, s becomes 8 rather than -1.
				s = 8;
			}

			input.Seek(index235_5);
			if (s >= 0)
				return s;
			break;

		case 2:
			int LA235_6 = input.LA(1);

			int index235_6 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred378_VBA_fragment))) {
				s = Defbool_;
			}

			else if ((EvaluatePredicate(synpred379_VBA_fragment))) {
				s = Defbyte_;
			}

			else if ((true)) {
				s = 8;
			}

			input.Seek(index235_6);
			if (s >= 0)
				return s;
			break;

		case 3:
			int LA235_7 = input.LA(1);

			int index235_7 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred378_VBA_fragment))) {
				s = Defbool_;
			}

			else if ((EvaluatePredicate(synpred379_VBA_fragment))) {
				s = Defbyte_;
			}

			else if ((true)) {
				s = 8;
			}

			input.Seek(index235_7);
			if (s >= 0)
				return s;
			break;

		// States 4 to 6 repeat state 0's two tests with no fallback. Outside backtracking, input
		// neither trial parse accepts here throws a NoViableAltException with _s set to 4, 5 or 6.
		case 4:
			int LA235_8 = input.LA(1);

			int index235_8 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred378_VBA_fragment))) {
				s = Defbool_;
			}

			else if ((EvaluatePredicate(synpred379_VBA_fragment))) {
				s = Defbyte_;
			}

			input.Seek(index235_8);
			if (s >= 0)
				return s;
			break;

		case 5:
			int LA235_9 = input.LA(1);

			int index235_9 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred378_VBA_fragment))) {
				s = Defbool_;
			}

			else if ((EvaluatePredicate(synpred379_VBA_fragment))) {
				s = Defbyte_;
			}

			input.Seek(index235_9);
			if (s >= 0)
				return s;
			break;

		case 6:
			int LA235_11 = input.LA(1);

			int index235_11 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred378_VBA_fragment))) {
				s = Defbool_;
			}

			else if ((EvaluatePredicate(synpred379_VBA_fragment))) {
				s = Defbyte_;
			}

			input.Seek(index235_11);
			if (s >= 0)
				return s;
			break;
		}
		// Inside a trial parse, failure from states 0 and 4 to 6 only sets state.failed and
		// returns -1, so the enclosing predicate reports false to its caller.
		if (state.backtracking > 0) {
			state.failed = true;
			return -1;
		}
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 235, _s, input);
		dfa.Error(nvae);
		throw nvae;
	}

		/// <summary>
		/// Handles decision 239 with three special states, each of which makes the same choice. A
		/// successful synpred388_VBA_fragment gives 1 and anything else gives 8, so states 0 to 2
		/// always yield a result.
		/// </summary>
		private int SpecialStateTransition239(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
		{
			ITokenStream input = (ITokenStream)_input;
			int _s = s;
			s = -1;
		switch (_s) {
		case 0:
			int LA239_4 = input.LA(1);

			int index239_4 = input.Index;
			input.Rewind();

			s = -1;
			// Success of synpred388_VBA_fragment chooses 1. Its trial parse runs from the marked
			// position, and the Seek below undoes any movement it made.
			if ((EvaluatePredicate(synpred388_VBA_fragment))) {
				s = 1;
			}

			else if ((true)) {
				// The always-true branch gives 8 whenever the trial parse fails, so this case
				// never leaves s at -1.
				s = 8;
			}

			input.Seek(index239_4);
			if (s >= 0)
				return s;
			break;

		case 1:
			int LA239_5 = input.LA(1);

			int index239_5 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred388_VBA_fragment))) {
				s = 1;
			}

			else if ((true)) {
				s = 8;
			}

			input.Seek(index239_5);
			if (s >= 0)
				return s;
			break;

		case 2:
			int LA239_6 = input.LA(1);

			int index239_6 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred388_VBA_fragment))) {
				s = 1;
			}

			else if ((true)) {
				s = 8;
			}

			input.Seek(index239_6);
			if (s >= 0)
				return s;
			break;
		}
		// Only an incoming state outside 0 to 2 gets here, since every case of this decision
		// returns through its fallback.
		if (state.backtracking > 0) {
			state.failed = true;
			return -1;
		}
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 239, _s, input);
		dfa.Error(nvae);
		throw nvae;
	}

		/// <summary>
		/// Handles decision 241 with three special states. Each one returns 8 when
		/// synpred389_VBA_fragment succeeds and 2 otherwise. Here success maps to 8, the reverse of
		/// decision 239, where success gives 1.
		/// </summary>
		private int SpecialStateTransition241(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
		{
			ITokenStream input = (ITokenStream)_input;
			int _s = s;
			s = -1;
		switch (_s) {
		case 0:
			int LA241_1 = input.LA(1);

			int index241_1 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred389_VBA_fragment))) {
				s = 8;
			}

			else if ((true)) {
				// Reached only after synpred389_VBA_fragment fails, so state 2 is chosen by
				// default rather than by any match.
				s = 2;
			}

			input.Seek(index241_1);
			if (s >= 0)
				return s;
			break;

		case 1:
			int LA241_2 = input.LA(1);

			int index241_2 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred389_VBA_fragment))) {
				s = 8;
			}

			else if ((true)) {
				s = 2;
			}

			input.Seek(index241_2);
			if (s >= 0)
				return s;
			break;

		case 2:
			int LA241_3 = input.LA(1);

			int index241_3 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred389_VBA_fragment))) {
				s = 8;
			}

			else if ((true)) {
				s = 2;
			}

			input.Seek(index241_3);
			if (s >= 0)
				return s;
			break;
		}
		// As in the other methods, only an incoming state outside 0 to 2 leads here.
		if (state.backtracking > 0) {
			state.failed = true;
			return -1;
		}
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 241, _s, input);
		dfa.Error(nvae);
		throw nvae;
	}

		/// <summary>
		/// Handles decision 242 with three special states. Each one returns 8 when
		/// synpred391_VBA_fragment succeeds and 1 otherwise, so for states 0 to 2 the result
		/// depends only on that one trial parse.
		/// </summary>
		private int SpecialStateTransition242(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
		{
			ITokenStream input = (ITokenStream)_input;
			int _s = s;
			s = -1;
		switch (_s) {
		case 0:
			int LA242_1 = input.LA(1);

			int index242_1 = input.Index;
			input.Rewind();

			s = -1;
			// The trial parse is tested before the always-true fallback. If it succeeds, s becomes
			// 8 and the fallback is skipped.
			if ((EvaluatePredicate(synpred391_VBA_fragment))) {
				s = 8;
			}

			else if ((true)) {
				s = 1;
			}

			input.Seek(index242_1);
			if (s >= 0)
				return s;
			break;

		case 1:
			int LA242_2 = input.LA(1);

			int index242_2 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred391_VBA_fragment))) {
				s = 8;
			}

			else if ((true)) {
				s = 1;
			}

			input.Seek(index242_2);
			if (s >= 0)
				return s;
			break;

		case 2:
			int LA242_3 = input.LA(1);

			int index242_3 = input.Index;
			input.Rewind();

			s = -1;
			if ((EvaluatePredicate(synpred391_VBA_fragment))) {
				s = 8;
			}

			else if ((true)) {
				s = 1;
			}

			// The stream is restored to the index saved before Rewind, whether the trial parse
			// succeeded or not, so the returned state is the only effect the caller sees.
			input.Seek(index242_3);
			if (s >= 0)
				return s;
			break;
		}
		// This decision shares the failure tail of the others, reporting decision 242 when the
		// incoming state matches none of the three cases.
		if (state.backtracking > 0) {
			state.failed = true;
			return -1;
		}
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 242, _s, input);
		dfa.Error(nvae);
		throw nvae;
	}
}
