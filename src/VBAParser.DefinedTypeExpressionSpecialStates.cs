/*
 * Settles lookahead states that the parser's prediction tables cannot settle alone, by running a
 * syntactic predicate. Each method receives a DFA, the state it stopped in and the token stream.
 * For a state it handles, it records the stream index, rewinds to the latest mark, runs one
 * predicate fragment, seeks back to the recorded index and returns the next state. Any other state
 * either sets state.failed and returns -1 while backtracking, or builds a NoViableAltException,
 * passes it to the DFA's Error hook and throws it. The methods share only the parser's state and
 * the stream they are handed.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;






public partial class VBAParser : Parser {
	/// <summary>
	/// Maps states 0 through 59 of decision 278 to one of two next states: 70 when
	/// synpred442_VBA_fragment matches from the rewound position, 1 when it does not. For example,
	/// with s = 12 and the predicate failing, case 12 sets s to 1 and returns it. Any s outside 0
	/// to 59, such as 60 or a negative value, matches no case and falls to the error path after the
	/// switch.
	/// </summary>
	private int SpecialStateTransition278(DFA dfa, int s, IIntStream _input) {
    	// The cast assumes the caller passes a token stream; any other IIntStream makes this throw
    	// InvalidCastException before any state is looked at.
    	ITokenStream input = (ITokenStream)_input;
		// The incoming state is kept in _s for the switch and for the exception, while s is reused
		// as the result and starts at -1, meaning no next state has been found yet.
		int _s = s;
		s = -1;
		switch (_s) {
	case 0 : 
		// Peeks at the next token type without consuming it.
		int LA278_1 = input.LA(1);

		s = -1;
		// Records where lookahead currently stands so the stream can be put back after the
		// predicate has run.
		int index278_3 = input.Index;
		// Rewind with no argument returns the stream to its most recent mark, so the predicate is
		// tried from that marked point and not from wherever lookahead had advanced to.
		input.Rewind();
		s = -1;
		// EvaluatePredicate runs the fragment in backtracking mode and reports whether it matched.
		// Either outcome assigns a state, so s never stays at -1 in this case.
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		// Seeking to the recorded index undoes whatever the predicate consumed; without it the DFA
		// would carry on from the token where the predicate stopped.
		input.Seek(index278_3);
		// Always true here, because both branches above set s to 70 or 1.
		if (s >= 0) return s;
		break;
	// Cases 1 through 59 repeat case 0's steps unchanged, with only the local names differing. The
	// state number therefore never changes the outcome, which depends on the predicate alone.
	case 1 : 
		int LA278_2 = input.LA(1);

		s = -1;
		int index278_4 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_4);
		if (s >= 0) return s;
		break;
	case 2 : 
		int LA278_3 = input.LA(1);

		s = -1;
		int index278_5 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_5);
		if (s >= 0) return s;
		break;
	case 3 : 
		int LA278_4 = input.LA(1);

		s = -1;
		int index278_6 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_6);
		if (s >= 0) return s;
		break;
	case 4 : 
		int LA278_5 = input.LA(1);

		s = -1;
		int index278_7 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_7);
		if (s >= 0) return s;
		break;
	case 5 : 
		int LA278_6 = input.LA(1);

		s = -1;
		int index278_8 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_8);
		if (s >= 0) return s;
		break;
	case 6 : 
		int LA278_7 = input.LA(1);

		s = -1;
		int index278_9 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_9);
		if (s >= 0) return s;
		break;
	case 7 : 
		int LA278_8 = input.LA(1);

		s = -1;
		int index278_10 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_10);
		if (s >= 0) return s;
		break;
	case 8 : 
		int LA278_9 = input.LA(1);

		s = -1;
		int index278_11 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_11);
		if (s >= 0) return s;
		break;
	case 9 : 
		int LA278_10 = input.LA(1);

		s = -1;
		int index278_12 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_12);
		if (s >= 0) return s;
		break;
	case 10 : 
		int LA278_11 = input.LA(1);

		s = -1;
		int index278_13 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_13);
		if (s >= 0) return s;
		break;
	case 11 : 
		int LA278_12 = input.LA(1);

		s = -1;
		int index278_14 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_14);
		if (s >= 0) return s;
		break;
	case 12 : 
		int LA278_13 = input.LA(1);

		s = -1;
		int index278_15 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_15);
		if (s >= 0) return s;
		break;
	case 13 : 
		int LA278_14 = input.LA(1);

		s = -1;
		int index278_16 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_16);
		if (s >= 0) return s;
		break;
	case 14 : 
		int LA278_15 = input.LA(1);

		s = -1;
		int index278_17 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_17);
		if (s >= 0) return s;
		break;
	case 15 : 
		int LA278_16 = input.LA(1);

		s = -1;
		int index278_18 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_18);
		if (s >= 0) return s;
		break;
	case 16 : 
		int LA278_17 = input.LA(1);

		s = -1;
		int index278_19 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_19);
		if (s >= 0) return s;
		break;
	case 17 : 
		int LA278_18 = input.LA(1);

		s = -1;
		int index278_20 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_20);
		if (s >= 0) return s;
		break;
	case 18 : 
		int LA278_19 = input.LA(1);

		s = -1;
		int index278_21 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_21);
		if (s >= 0) return s;
		break;
	case 19 : 
		int LA278_20 = input.LA(1);

		s = -1;
		int index278_22 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_22);
		if (s >= 0) return s;
		break;
	case 20 : 
		int LA278_21 = input.LA(1);

		s = -1;
		int index278_23 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_23);
		if (s >= 0) return s;
		break;
	case 21 : 
		int LA278_22 = input.LA(1);

		s = -1;
		int index278_24 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_24);
		if (s >= 0) return s;
		break;
	case 22 : 
		int LA278_23 = input.LA(1);

		s = -1;
		int index278_25 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_25);
		if (s >= 0) return s;
		break;
	case 23 : 
		int LA278_24 = input.LA(1);

		s = -1;
		int index278_26 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_26);
		if (s >= 0) return s;
		break;
	case 24 : 
		int LA278_25 = input.LA(1);

		s = -1;
		int index278_27 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_27);
		if (s >= 0) return s;
		break;
	case 25 : 
		int LA278_26 = input.LA(1);

		s = -1;
		int index278_28 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_28);
		if (s >= 0) return s;
		break;
	case 26 : 
		int LA278_27 = input.LA(1);

		s = -1;
		int index278_29 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_29);
		if (s >= 0) return s;
		break;
	case 27 : 
		int LA278_28 = input.LA(1);

		s = -1;
		int index278_30 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_30);
		if (s >= 0) return s;
		break;
	case 28 : 
		int LA278_29 = input.LA(1);

		s = -1;
		int index278_31 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_31);
		if (s >= 0) return s;
		break;
	case 29 : 
		int LA278_30 = input.LA(1);

		s = -1;
		int index278_32 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_32);
		if (s >= 0) return s;
		break;
	case 30 : 
		int LA278_31 = input.LA(1);

		s = -1;
		int index278_33 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_33);
		if (s >= 0) return s;
		break;
	case 31 : 
		int LA278_32 = input.LA(1);

		s = -1;
		int index278_34 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_34);
		if (s >= 0) return s;
		break;
	case 32 : 
		int LA278_33 = input.LA(1);

		s = -1;
		int index278_35 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_35);
		if (s >= 0) return s;
		break;
	case 33 : 
		int LA278_34 = input.LA(1);

		s = -1;
		int index278_36 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_36);
		if (s >= 0) return s;
		break;
	case 34 : 
		int LA278_35 = input.LA(1);

		s = -1;
		int index278_37 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_37);
		if (s >= 0) return s;
		break;
	case 35 : 
		int LA278_36 = input.LA(1);

		s = -1;
		int index278_38 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_38);
		if (s >= 0) return s;
		break;
	case 36 : 
		int LA278_37 = input.LA(1);

		s = -1;
		int index278_39 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_39);
		if (s >= 0) return s;
		break;
	case 37 : 
		int LA278_38 = input.LA(1);

		s = -1;
		int index278_40 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_40);
		if (s >= 0) return s;
		break;
	case 38 : 
		int LA278_39 = input.LA(1);

		s = -1;
		int index278_41 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_41);
		if (s >= 0) return s;
		break;
	case 39 : 
		int LA278_40 = input.LA(1);

		s = -1;
		int index278_42 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_42);
		if (s >= 0) return s;
		break;
	case 40 : 
		int LA278_41 = input.LA(1);

		s = -1;
		int index278_43 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_43);
		if (s >= 0) return s;
		break;
	case 41 : 
		int LA278_42 = input.LA(1);

		s = -1;
		int index278_44 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_44);
		if (s >= 0) return s;
		break;
	case 42 : 
		int LA278_43 = input.LA(1);

		s = -1;
		int index278_45 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_45);
		if (s >= 0) return s;
		break;
	case 43 : 
		int LA278_44 = input.LA(1);

		s = -1;
		int index278_46 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_46);
		if (s >= 0) return s;
		break;
	case 44 : 
		int LA278_45 = input.LA(1);

		s = -1;
		int index278_47 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_47);
		if (s >= 0) return s;
		break;
	case 45 : 
		int LA278_46 = input.LA(1);

		s = -1;
		int index278_48 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_48);
		if (s >= 0) return s;
		break;
	case 46 : 
		int LA278_47 = input.LA(1);

		s = -1;
		int index278_49 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_49);
		if (s >= 0) return s;
		break;
	case 47 : 
		int LA278_48 = input.LA(1);

		s = -1;
		int index278_50 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_50);
		if (s >= 0) return s;
		break;
	case 48 : 
		int LA278_49 = input.LA(1);

		s = -1;
		int index278_51 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_51);
		if (s >= 0) return s;
		break;
	case 49 : 
		int LA278_50 = input.LA(1);

		s = -1;
		int index278_52 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_52);
		if (s >= 0) return s;
		break;
	case 50 : 
		int LA278_51 = input.LA(1);

		s = -1;
		int index278_53 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_53);
		if (s >= 0) return s;
		break;
	case 51 : 
		int LA278_52 = input.LA(1);

		s = -1;
		int index278_54 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_54);
		if (s >= 0) return s;
		break;
	case 52 : 
		int LA278_53 = input.LA(1);

		s = -1;
		int index278_55 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_55);
		if (s >= 0) return s;
		break;
	case 53 : 
		int LA278_54 = input.LA(1);

		s = -1;
		int index278_56 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_56);
		if (s >= 0) return s;
		break;
	case 54 : 
		int LA278_55 = input.LA(1);

		s = -1;
		int index278_57 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_57);
		if (s >= 0) return s;
		break;
	case 55 : 
		int LA278_56 = input.LA(1);

		s = -1;
		int index278_58 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_58);
		if (s >= 0) return s;
		break;
	case 56 : 
		int LA278_57 = input.LA(1);

		s = -1;
		int index278_59 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_59);
		if (s >= 0) return s;
		break;
	case 57 : 
		int LA278_58 = input.LA(1);

		s = -1;
		int index278_60 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_60);
		if (s >= 0) return s;
		break;
	case 58 : 
		int LA278_59 = input.LA(1);

		s = -1;
		int index278_61 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_61);
		if (s >= 0) return s;
		break;
	// Last handled state; s = 60 or above skips every case and reaches the code after the switch.
	case 59 : 
		int LA278_60 = input.LA(1);

		s = -1;
		int index278_62 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred442_VBA_fragment)) { s = 70; }
		else { s = 1; }
		input.Seek(index278_62);
		if (s >= 0) return s;
		break;
	}
	// While backtracking, that is while some predicate is being tried speculatively, an unmatched
	// state marks the attempt as failed and returns -1 instead of throwing. This lets the
	// enclosing speculative parse back out and report a plain miss.
	if (state.backtracking > 0) {state.failed = true; return -1;}
	// Outside backtracking the exception records the DFA's description, decision 278, the
	// unmatched state _s and the stream, which supplies the position of the error.
	NoViableAltException nvae278 =
	    new NoViableAltException(dfa.Description, 278, _s, input);
	// The DFA's Error hook runs before the throw, giving that DFA a chance to report the failure.
	// The exception then propagates to whoever asked for the prediction.
	dfa.Error(nvae278);
	throw nvae278;

    }
	/// <summary>
	/// Uses the same scheme for decision 325, with only states 0, 1 and 2 handled and
	/// synpred389_VBA_fragment as the test. A match leads to state 8 and a miss to state 2, so s =
	/// 1 with a failing predicate returns 2, while s = 3 reaches the error path.
	/// </summary>
	private int SpecialStateTransition325(DFA dfa, int s, IIntStream _input) {
    	ITokenStream input = (ITokenStream)_input;
		int _s = s;
		s = -1;
		// The saved state picks the case; s itself has already been reset to -1.
		switch (_s) {
	case 0 : 
		int LA325_1 = input.LA(1);

		s = -1;
		int index325_3 = input.Index;
		input.Rewind();
		s = -1;
		// A match moves to 8 and a miss to 2; no third outcome is possible, so the return below
		// always happens.
		if (EvaluatePredicate(synpred389_VBA_fragment)) { s = 8; }
		else { s = 2; }
		input.Seek(index325_3);
		if (s >= 0) return s;
		break;
	case 1 : 
		int LA325_2 = input.LA(1);

		s = -1;
		int index325_4 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred389_VBA_fragment)) { s = 8; }
		else { s = 2; }
		input.Seek(index325_4);
		if (s >= 0) return s;
		break;
	case 2 : 
		int LA325_3 = input.LA(1);

		s = -1;
		int index325_5 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred389_VBA_fragment)) { s = 8; }
		else { s = 2; }
		input.Seek(index325_5);
		if (s >= 0) return s;
		break;
	}
	// If this runs during a speculative parse, for example with s = 5, it sets state.failed and
	// returns -1 instead of throwing.
	if (state.backtracking > 0) {state.failed = true; return -1;}
	NoViableAltException nvae325 =
	    new NoViableAltException(dfa.Description, 325, _s, input);
	dfa.Error(nvae325);
	throw nvae325;

    }
	/// <summary>
	/// Decision 326 handles states 0 to 2 with synpred391_VBA_fragment, choosing 8 on a match and 1
	/// otherwise. Unlike decision 325, a miss here leads to state 1.
	/// </summary>
	private int SpecialStateTransition326(DFA dfa, int s, IIntStream _input) {
    	ITokenStream input = (ITokenStream)_input;
		int _s = s;
		s = -1;
		switch (_s) {
	case 0 : 
		int LA326_1 = input.LA(1);

		s = -1;
		int index326_3 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred391_VBA_fragment)) { s = 8; }
		else { s = 1; }
		// Puts lookahead back where it stood before the rewind, whatever the predicate's result,
		// so the caller continues from the same token.
		input.Seek(index326_3);
		if (s >= 0) return s;
		break;
	case 1 : 
		int LA326_2 = input.LA(1);

		s = -1;
		int index326_4 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred391_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index326_4);
		if (s >= 0) return s;
		break;
	case 2 : 
		int LA326_3 = input.LA(1);

		s = -1;
		int index326_5 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred391_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index326_5);
		if (s >= 0) return s;
		break;
	}
	if (state.backtracking > 0) {state.failed = true; return -1;}
	NoViableAltException nvae326 =
	    new NoViableAltException(dfa.Description, 326, _s, input);
	dfa.Error(nvae326);
	throw nvae326;

    }
	/// <summary>
	/// Decision 327 sends states 0 to 2 to state 8 when synpred394_VBA_fragment matches and to 1
	/// when it does not. For example, s = 0 with a match returns 8.
	/// </summary>
	private int SpecialStateTransition327(DFA dfa, int s, IIntStream _input) {
    	ITokenStream input = (ITokenStream)_input;
		int _s = s;
		s = -1;
		switch (_s) {
	case 0 : 
		int LA327_1 = input.LA(1);

		s = -1;
		int index327_3 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred394_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index327_3);
		if (s >= 0) return s;
		break;
	case 1 : 
		int LA327_2 = input.LA(1);

		s = -1;
		int index327_4 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred394_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index327_4);
		if (s >= 0) return s;
		break;
	case 2 : 
		int LA327_3 = input.LA(1);

		s = -1;
		int index327_5 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred394_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index327_5);
		if (s >= 0) return s;
		break;
	}
	// Same two-way exit: a quiet -1 during backtracking, otherwise an exception naming decision
	// 327.
	if (state.backtracking > 0) {state.failed = true; return -1;}
	NoViableAltException nvae327 =
	    new NoViableAltException(dfa.Description, 327, _s, input);
	dfa.Error(nvae327);
	throw nvae327;

    }
	/// <summary>
	/// Decision 328 uses synpred416_VBA_fragment and, like decision 325, sends a miss to state 2
	/// and a match to state 8. Only states 0, 1 and 2 are handled.
	/// </summary>
	private int SpecialStateTransition328(DFA dfa, int s, IIntStream _input) {
    	ITokenStream input = (ITokenStream)_input;
		int _s = s;
		s = -1;
		switch (_s) {
	case 0 : 
		int LA328_1 = input.LA(1);

		s = -1;
		int index328_3 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred416_VBA_fragment)) { s = 8; }
		else { s = 2; }
		input.Seek(index328_3);
		if (s >= 0) return s;
		break;
	case 1 : 
		int LA328_2 = input.LA(1);

		s = -1;
		int index328_4 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred416_VBA_fragment)) { s = 8; }
		else { s = 2; }
		input.Seek(index328_4);
		if (s >= 0) return s;
		break;
	case 2 : 
		int LA328_3 = input.LA(1);

		s = -1;
		int index328_5 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred416_VBA_fragment)) { s = 8; }
		else { s = 2; }
		input.Seek(index328_5);
		if (s >= 0) return s;
		break;
	}
	// An unhandled state of decision 328 fails silently only when state.backtracking is above
	// zero.
	if (state.backtracking > 0) {state.failed = true; return -1;}
	NoViableAltException nvae328 =
	    new NoViableAltException(dfa.Description, 328, _s, input);
	dfa.Error(nvae328);
	throw nvae328;

    }
	/// <summary>
	/// Decision 329 uses synpred418_VBA_fragment to choose between state 8 on a match and state 1
	/// on a miss, for states 0 to 2.
	/// </summary>
	private int SpecialStateTransition329(DFA dfa, int s, IIntStream _input) {
    	ITokenStream input = (ITokenStream)_input;
		int _s = s;
		s = -1;
		switch (_s) {
	case 0 : 
		int LA329_1 = input.LA(1);

		s = -1;
		int index329_3 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred418_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index329_3);
		if (s >= 0) return s;
		break;
	case 1 : 
		int LA329_2 = input.LA(1);

		s = -1;
		int index329_4 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred418_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index329_4);
		if (s >= 0) return s;
		break;
	case 2 : 
		int LA329_3 = input.LA(1);

		s = -1;
		int index329_5 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred418_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index329_5);
		if (s >= 0) return s;
		break;
	}
	if (state.backtracking > 0) {state.failed = true; return -1;}
	NoViableAltException nvae329 =
	    new NoViableAltException(dfa.Description, 329, _s, input);
	dfa.Error(nvae329);
	throw nvae329;

    }
	/// <summary>
	/// Decision 330 also handles states 0 to 2, testing synpred421_VBA_fragment and returning 8 on
	/// a match and 1 otherwise. Every other state ends in the failure path below.
	/// </summary>
	private int SpecialStateTransition330(DFA dfa, int s, IIntStream _input) {
    	ITokenStream input = (ITokenStream)_input;
		int _s = s;
		s = -1;
		switch (_s) {
	case 0 : 
		int LA330_1 = input.LA(1);

		s = -1;
		int index330_3 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred421_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index330_3);
		if (s >= 0) return s;
		break;
	case 1 : 
		int LA330_2 = input.LA(1);

		s = -1;
		int index330_4 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred421_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index330_4);
		if (s >= 0) return s;
		break;
	case 2 : 
		int LA330_3 = input.LA(1);

		s = -1;
		int index330_5 = input.Index;
		input.Rewind();
		s = -1;
		if (EvaluatePredicate(synpred421_VBA_fragment)) { s = 8; }
		else { s = 1; }
		input.Seek(index330_5);
		if (s >= 0) return s;
		break;
	}
	if (state.backtracking > 0) {state.failed = true; return -1;}
	NoViableAltException nvae330 =
	    new NoViableAltException(dfa.Description, 330, _s, input);
	// Error is called on the DFA passed in, so that DFA's override decides what, if anything, is
	// reported before the exception leaves this method.
	dfa.Error(nvae330);
	throw nvae330;

    }
}
