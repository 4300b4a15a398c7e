/*
 * Settles two parser decisions that a lookahead DFA cannot decide from tokens alone. When the DFA
 * reaches one of its special states, it calls the matching SpecialStateTransition method. That
 * method rewinds to the position marked when prediction began, runs a syntactic predicate as a
 * trial parse, puts the stream back where the DFA had read to, and returns the next state.
 * Decision 124 picks DEFINED_TYPE when synpred182 matches and DATE_OR_TIME otherwise, while
 * decision 125 picks 3 when synpred183 matches and DATE_OR_TIME otherwise. Both methods share the
 * recognizer's backtracking state, so a state they do not handle either marks the current trial as
 * failed or raises NoViableAltException.
 */
using Antlr.Runtime;

public partial class VBAParser : Parser {

	/// <summary>
	/// Maps special state s of decision 124 to the next DFA state. For every s from 0 to 59 the
	/// answer depends only on whether synpred182 parses from the start of the decision, so the
	/// result is DEFINED_TYPE or DATE_OR_TIME. Any other s falls through to the error path below
	/// the switch. The stream position on return is the same as on entry, because each case
	/// restores it with Seek.
	/// </summary>
	private int SpecialStateTransition124(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
			// The DFA passes its input as IIntStream, but Rewind, Seek and LA here are used on a
			// token stream; a stream of any other kind would make this cast throw
			// InvalidCastException before any state is examined.
			ITokenStream input = (ITokenStream)_input;
		// The original state number is kept here because every case overwrites s. The
		// NoViableAltException built after the switch must report the state the DFA was actually
		// in, not the -1 or result value that s may hold by then.
		int _s = s;
		switch ( s )
		{
		case 0: 
			int LA124_1 = input.LA(1);
			 
			// Records how far the DFA has already read into the tokens, so this exact position can
			// be restored after the predicate has moved the stream.
			int index124_1 = input.Index;
			// Rewind with no argument returns to the last mark, which the DFA set when prediction
			// for this decision began. The predicate must start parsing there, not at the token
			// the DFA happened to reach; otherwise it would test the wrong text.
			input.Rewind();
			// -1 means that no alternative has been chosen yet. The check after Seek relies on
			// this value to tell a chosen state from no choice.
			s = -1;
			// EvaluatePredicate runs synpred182_VBA_fragment as a trial parse and yields true when
			// it matches. When it fails, the else branch with a constant true condition always
			// picks DATE_OR_TIME, so the predicated path is tried first and DATE_OR_TIME is the
			// default.
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			// Seek must come after the predicate and before returning, because the DFA continues
			// from the position it had read to. Example: the mark is at token index 40 and the DFA
			// has reached index 42 in state 0. Rewind moves to 40, the predicate parses forward
			// from 40, and Seek returns to 42 before DEFINED_TYPE or DATE_OR_TIME is handed back.
			input.Seek(index124_1);
			// Hands the chosen state back to the DFA, which takes it as its next state and goes on
			// predicting from there.
			if ( s >= 0 ) return s;
			break;

		// State 1 repeats the body of state 0 exactly, differing only in local names. Each of the
		// sixty cases must keep the same predicate and the same pair of results; if one copy
		// changed, the same input could be parsed differently depending on which state the DFA was
		// in.
		case 1: 
			int LA124_2 = input.LA(1);
			 
			int index124_2 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_2);
			if ( s >= 0 ) return s;
			break;

		case 2: 
			int LA124_3 = input.LA(1);
			 
			int index124_3 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_3);
			if ( s >= 0 ) return s;
			break;

		case 3: 
			int LA124_4 = input.LA(1);
			 
			int index124_4 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_4);
			if ( s >= 0 ) return s;
			break;

		case 4: 
			int LA124_5 = input.LA(1);
			 
			int index124_5 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_5);
			if ( s >= 0 ) return s;
			break;

		case 5: 
			int LA124_6 = input.LA(1);
			 
			int index124_6 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_6);
			if ( s >= 0 ) return s;
			break;

		case 6: 
			int LA124_7 = input.LA(1);
			 
			int index124_7 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_7);
			if ( s >= 0 ) return s;
			break;

		case 7: 
			int LA124_8 = input.LA(1);
			 
			int index124_8 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_8);
			if ( s >= 0 ) return s;
			break;

		case 8: 
			int LA124_9 = input.LA(1);
			 
			int index124_9 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_9);
			if ( s >= 0 ) return s;
			break;

		// Like every case here, state 9 ignores the token it reads with LA(1). The only input to
		// the choice is the predicate's trial parse from the marked position.
		case 9: 
			int LA124_10 = input.LA(1);
			 
			int index124_10 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_10);
			if ( s >= 0 ) return s;
			break;

		case 10: 
			int LA124_11 = input.LA(1);
			 
			int index124_11 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_11);
			if ( s >= 0 ) return s;
			break;

		case 11: 
			int LA124_12 = input.LA(1);
			 
			int index124_12 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_12);
			if ( s >= 0 ) return s;
			break;

		case 12: 
			int LA124_13 = input.LA(1);
			 
			int index124_13 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_13);
			if ( s >= 0 ) return s;
			break;

		case 13: 
			int LA124_14 = input.LA(1);
			 
			int index124_14 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_14);
			if ( s >= 0 ) return s;
			break;

		case 14: 
			int LA124_15 = input.LA(1);
			 
			int index124_15 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_15);
			if ( s >= 0 ) return s;
			break;

		case 15: 
			int LA124_16 = input.LA(1);
			 
			int index124_16 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_16);
			if ( s >= 0 ) return s;
			break;

		case 16: 
			int LA124_17 = input.LA(1);
			 
			int index124_17 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_17);
			if ( s >= 0 ) return s;
			break;

		case 17: 
			int LA124_18 = input.LA(1);
			 
			int index124_18 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_18);
			if ( s >= 0 ) return s;
			break;

		case 18: 
			int LA124_19 = input.LA(1);
			 
			int index124_19 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_19);
			if ( s >= 0 ) return s;
			break;

		case 19: 
			int LA124_20 = input.LA(1);
			 
			int index124_20 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_20);
			if ( s >= 0 ) return s;
			break;

		case 20: 
			int LA124_21 = input.LA(1);
			 
			int index124_21 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_21);
			if ( s >= 0 ) return s;
			break;

		case 21: 
			int LA124_22 = input.LA(1);
			 
			int index124_22 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_22);
			if ( s >= 0 ) return s;
			break;

		case 22: 
			int LA124_23 = input.LA(1);
			 
			int index124_23 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_23);
			if ( s >= 0 ) return s;
			break;

		case 23: 
			int LA124_24 = input.LA(1);
			 
			int index124_24 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_24);
			if ( s >= 0 ) return s;
			break;

		case 24: 
			int LA124_25 = input.LA(1);
			 
			int index124_25 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_25);
			if ( s >= 0 ) return s;
			break;

		case 25: 
			int LA124_26 = input.LA(1);
			 
			int index124_26 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_26);
			if ( s >= 0 ) return s;
			break;

		// State 26 restores its own saved index rather than one shared across cases. Each case
		// records the position at the moment it runs, so the restore is correct for whichever
		// state the DFA reached.
		case 26: 
			int LA124_27 = input.LA(1);
			 
			int index124_27 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_27);
			if ( s >= 0 ) return s;
			break;

		case 27: 
			int LA124_28 = input.LA(1);
			 
			int index124_28 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_28);
			if ( s >= 0 ) return s;
			break;

		case 28: 
			int LA124_29 = input.LA(1);
			 
			int index124_29 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_29);
			if ( s >= 0 ) return s;
			break;

		case 29: 
			int LA124_30 = input.LA(1);
			 
			int index124_30 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_30);
			if ( s >= 0 ) return s;
			break;

		case 30: 
			int LA124_31 = input.LA(1);
			 
			int index124_31 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_31);
			if ( s >= 0 ) return s;
			break;

		case 31: 
			int LA124_32 = input.LA(1);
			 
			int index124_32 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_32);
			if ( s >= 0 ) return s;
			break;

		case 32: 
			int LA124_33 = input.LA(1);
			 
			int index124_33 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_33);
			if ( s >= 0 ) return s;
			break;

		case 33: 
			int LA124_34 = input.LA(1);
			 
			int index124_34 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_34);
			if ( s >= 0 ) return s;
			break;

		case 34: 
			int LA124_35 = input.LA(1);
			 
			int index124_35 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_35);
			if ( s >= 0 ) return s;
			break;

		case 35: 
			int LA124_36 = input.LA(1);
			 
			int index124_36 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_36);
			if ( s >= 0 ) return s;
			break;

		case 36: 
			int LA124_37 = input.LA(1);
			 
			int index124_37 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_37);
			if ( s >= 0 ) return s;
			break;

		case 37: 
			int LA124_38 = input.LA(1);
			 
			int index124_38 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_38);
			if ( s >= 0 ) return s;
			break;

		case 38: 
			int LA124_39 = input.LA(1);
			 
			int index124_39 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_39);
			if ( s >= 0 ) return s;
			break;

		case 39: 
			int LA124_40 = input.LA(1);
			 
			int index124_40 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_40);
			if ( s >= 0 ) return s;
			break;

		case 40: 
			int LA124_41 = input.LA(1);
			 
			int index124_41 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_41);
			if ( s >= 0 ) return s;
			break;

		case 41: 
			int LA124_42 = input.LA(1);
			 
			int index124_42 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_42);
			if ( s >= 0 ) return s;
			break;

		case 42: 
			int LA124_43 = input.LA(1);
			 
			int index124_43 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_43);
			if ( s >= 0 ) return s;
			break;

		case 43: 
			int LA124_44 = input.LA(1);
			 
			int index124_44 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_44);
			if ( s >= 0 ) return s;
			break;

		case 44: 
			int LA124_45 = input.LA(1);
			 
			int index124_45 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_45);
			if ( s >= 0 ) return s;
			break;

		case 45: 
			int LA124_46 = input.LA(1);
			 
			int index124_46 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_46);
			if ( s >= 0 ) return s;
			break;

		case 46: 
			int LA124_47 = input.LA(1);
			 
			int index124_47 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_47);
			if ( s >= 0 ) return s;
			break;

		case 47: 
			int LA124_48 = input.LA(1);
			 
			int index124_48 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_48);
			if ( s >= 0 ) return s;
			break;

		case 48: 
			int LA124_49 = input.LA(1);
			 
			int index124_49 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_49);
			if ( s >= 0 ) return s;
			break;

		case 49: 
			int LA124_50 = input.LA(1);
			 
			int index124_50 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_50);
			if ( s >= 0 ) return s;
			break;

		case 50: 
			int LA124_51 = input.LA(1);
			 
			int index124_51 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_51);
			if ( s >= 0 ) return s;
			break;

		case 51: 
			int LA124_52 = input.LA(1);
			 
			int index124_52 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_52);
			if ( s >= 0 ) return s;
			break;

		case 52: 
			int LA124_53 = input.LA(1);
			 
			int index124_53 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_53);
			if ( s >= 0 ) return s;
			break;

		case 53: 
			int LA124_54 = input.LA(1);
			 
			int index124_54 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_54);
			if ( s >= 0 ) return s;
			break;

		case 54: 
			int LA124_55 = input.LA(1);
			 
			int index124_55 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_55);
			if ( s >= 0 ) return s;
			break;

		case 55: 
			int LA124_56 = input.LA(1);
			 
			int index124_56 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_56);
			if ( s >= 0 ) return s;
			break;

		case 56: 
			int LA124_57 = input.LA(1);
			 
			int index124_57 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_57);
			if ( s >= 0 ) return s;
			break;

		case 57: 
			int LA124_58 = input.LA(1);
			 
			int index124_58 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_58);
			if ( s >= 0 ) return s;
			break;

		case 58: 
			int LA124_59 = input.LA(1);
			 
			int index124_59 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_59);
			if ( s >= 0 ) return s;
			break;

		// State 59 is the highest state this decision handles. A call with s of 60 or more, or a
		// negative s, matches no case and goes straight to the error handling after the switch.
		case 59: 
			int LA124_60 = input.LA(1);
			 
			int index124_60 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred182_VBA_fragment)) ) { s = DEFINED_TYPE; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index124_60);
			if ( s >= 0 ) return s;
			break;
		}
		// Inside a predicate trial (backtracking above zero), a failure is signalled quietly:
		// state.failed is set and -1 is returned. The enclosing EvaluatePredicate can then report
		// false instead of the exception unwinding the outer parse. Outside any trial, execution
		// goes on to build and throw the exception.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// The exception records the DFA's description, the decision number 124, and the original
		// state kept in _s, so an error report points to this decision and state rather than to
		// -1.
		NoViableAltException nvae124 =
			new NoViableAltException(dfa.Description, 124, _s, input);
		// dfa.Error is given the exception before it is thrown, so the DFA's own error hook sees
		// the failure even if a caller later catches the exception.
		dfa.Error(nvae124);
		// Throwing here ends prediction for this decision with no state chosen; the parser's
		// recovery code, not this method, decides what happens next.
		throw nvae124;
	}


	/// <summary>
	/// Same scheme as decision 124, for decision 125 with special states 0 to 3. If synpred183
	/// matches from the marked position, the result is the literal 3; otherwise it is DATE_OR_TIME.
	/// States outside 0 to 3 take the same error path as above, with decision number 125 in the
	/// exception.
	/// </summary>
	private int SpecialStateTransition125(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
			// As in decision 124, the input must be a token stream for the cast and the Rewind and
			// Seek calls below.
			ITokenStream input = (ITokenStream)_input;
		// Keeps the incoming state for the exception below, since each case reuses s for its
		// result.
		int _s = s;
		switch ( s )
		{
		case 0: 
			int LA125_1 = input.LA(1);
			 
			// Saves the DFA's current read position so the trial parse cannot leave the stream
			// moved.
			int index125_1 = input.Index;
			// Returns to the mark set at the start of prediction, so synpred183 is tested from the
			// first token of the decision.
			input.Rewind();
			s = -1;
			// Only this predicate differs from the other decision, and a match gives the fixed
			// number 3 instead of DEFINED_TYPE. The default when it fails is the same
			// DATE_OR_TIME, so both decisions fall back to the same value when their predicates do
			// not match.
			if ( (EvaluatePredicate(synpred183_VBA_fragment)) ) { s = 3; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			// Restores the read position the DFA had reached before the chosen state is returned,
			// keeping this method free of side effects on the stream.
			input.Seek(index125_1);
			if ( s >= 0 ) return s;
			break;

		// States 1, 2 and 3 repeat state 0's body, so a change to the predicate or to either
		// result must be made in all four cases for the decision to stay the same whatever state
		// the DFA is in.
		case 1: 
			int LA125_2 = input.LA(1);
			 
			int index125_2 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred183_VBA_fragment)) ) { s = 3; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index125_2);
			if ( s >= 0 ) return s;
			break;

		case 2: 
			int LA125_3 = input.LA(1);
			 
			int index125_3 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred183_VBA_fragment)) ) { s = 3; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index125_3);
			if ( s >= 0 ) return s;
			break;

		case 3: 
			int LA125_4 = input.LA(1);
			 
			int index125_4 = input.Index;
			input.Rewind();
			s = -1;
			if ( (EvaluatePredicate(synpred183_VBA_fragment)) ) { s = 3; }
			else if ( (true) ) { s = DATE_OR_TIME; }
			 
			input.Seek(index125_4);
			if ( s >= 0 ) return s;
			break;
		}
		// While any predicate trial is running, an unhandled state only marks the trial as failed
		// and returns -1. The exception below is reached only during a normal, non-backtracking
		// parse.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		NoViableAltException nvae125 =
			new NoViableAltException(dfa.Description, 125, _s, input);
		// Reports the failure through the DFA before throwing, passing decision 125 and the
		// original state number kept in _s.
		dfa.Error(nvae125);
		throw nvae125;
	}

}
