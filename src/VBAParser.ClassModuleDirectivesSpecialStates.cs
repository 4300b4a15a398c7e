/*
 * Resolves prediction decision 15 of VBAParser where the next token alone cannot pick a path. The
 * method takes the DFA, a special-state number and the input stream. Each of the 101 handled
 * states, 0 to 100, runs the same steps. It saves the current token index, rewinds the stream to
 * its last mark and runs the syntactic predicate synpred22_VBA_fragment through EvaluatePredicate.
 * It then seeks back to the saved index and returns state 7 if the predicate held, or state 3 if
 * it did not, so on return the stream sits where it was on entry. Any other state number falls
 * through the switch: the method either flags a failed speculative parse or raises
 * NoViableAltException.
 */
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

public partial class VBAParser : Parser {
	/// <summary>
	/// Maps special state s of decision 15 to the next state number, choosing with a predicate
	/// rather than the peeked token. For s from 0 to 100 it returns 7 or 3. For any other s it
	/// returns -1 while the parser is backtracking, and otherwise throws. The dfa argument is used
	/// only to build and report that exception.
	/// </summary>
	private int SpecialStateTransition15(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
			// LA and the exception constructor both work on this token-stream view. The cast
			// throws InvalidCastException if a non-null stream of another kind is passed in.
			ITokenStream input = (ITokenStream)_input;
			// Keeps the entry state because each handled section overwrites s. The exception at
			// the end reports this original number.
			int _s = s;
			// Every section here follows the same steps and ends in the same two outcomes; only
			// the local variable names differ. C# gives all sections of a switch one shared scope,
			// so each section must declare names of its own.
			switch ( s )
			{
			case 0: 
				// LA(1) peeks at the next token type without consuming it, so the stream index
				// does not move.
				int LA15_7 = input.LA(1);
				 
				// Saves how far the DFA has scanned. Example: prediction marked the stream at
				// token 120 and the DFA has looked ahead to token 123 when it enters this state,
				// so Index is 123 here.
				int index15_7 = input.Index;
				// Moves back to the last mark, token 120 in that example, so the predicate is
				// tested from the point where the decision began rather than from inside the
				// lookahead.
				input.Rewind();
				// -1 means no state has been chosen yet; the check below returns only a
				// non-negative state.
				s = -1;
				// The predicate is tried first and success selects state 7. When it does not hold,
				// the constant-true branch selects state 3, so the predicate has priority and
				// state 3 is the default.
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				// Restores token 123 from the example. This must run after the predicate and
				// before the return, so the DFA carries on from its entry position. Without it the
				// stream would stay wherever the rewind or the predicate left it.
				input.Seek(index15_7);
				// A chosen state goes straight back to the caller; break is taken only if s is
				// still -1.
				if ( s >= 0 ) return s;
				break;

			case 1: 
				// The numeric suffix on each local name does not follow the case label: case 1
				// uses names ending in 2. Trace a state by its case label, not by its variable
				// names.
				int LA15_2 = input.LA(1);
				 
				int index15_2 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_2);
				if ( s >= 0 ) return s;
				break;

			case 2: 
				// These names end in 84 although the label is 2. A section copied from another
				// must rename both of its locals, or the shared switch scope reports a duplicate
				// declaration.
				int LA15_84 = input.LA(1);
				 
				int index15_84 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_84);
				if ( s >= 0 ) return s;
				break;

			case 3: 
				int LA15_6 = input.LA(1);
				 
				int index15_6 = input.Index;
				// A second trace: the mark is at token 500 and the DFA is at token 502 on entry.
				// Index saved 502, this Rewind returns to 500, the predicate runs from 500, and
				// the Seek below puts the stream back at 502.
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_6);
				if ( s >= 0 ) return s;
				break;

			case 4: 
				int LA15_13 = input.LA(1);
				 
				int index15_13 = input.Index;
				input.Rewind();
				s = -1;
				// The predicate is evaluated again on every visit to a special state. No result is
				// stored here, so reaching several special states in one prediction runs the
				// fragment several times.
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_13);
				if ( s >= 0 ) return s;
				break;

			case 5: 
				int LA15_5 = input.LA(1);
				 
				int index15_5 = input.Index;
				input.Rewind();
				s = -1;
				// The outcome never depends on which state was entered. Changing
				// synpred22_VBA_fragment therefore shifts the choice in every section at once.
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_5);
				if ( s >= 0 ) return s;
				break;

			case 6: 
				int LA15_10 = input.LA(1);
				 
				int index15_10 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				// The restore must use the index saved in this same section. Pairing it with
				// another section's saved value would move the stream to an unrelated token.
				input.Seek(index15_10);
				if ( s >= 0 ) return s;
				break;

			case 7: 
				int LA15_9 = input.LA(1);
				 
				int index15_9 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_9);
				if ( s >= 0 ) return s;
				break;

			case 8: 
				int LA15_12 = input.LA(1);
				 
				int index15_12 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_12);
				if ( s >= 0 ) return s;
				break;

			case 9: 
				int LA15_88 = input.LA(1);
				 
				int index15_88 = input.Index;
				// Rewind without an argument returns to the most recent mark and leaves that mark
				// in place. Later special states in the same prediction can therefore rewind to it
				// again.
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_88);
				if ( s >= 0 ) return s;
				break;

			case 10: 
				int LA15_1 = input.LA(1);
				 
				// Index is an absolute token position in the buffered stream, not a character
				// offset. Seek below expects the same kind of value.
				int index15_1 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_1);
				if ( s >= 0 ) return s;
				break;

			case 11: 
				int LA15_8 = input.LA(1);
				 
				int index15_8 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_8);
				if ( s >= 0 ) return s;
				break;

			case 12: 
				int LA15_17 = input.LA(1);
				 
				int index15_17 = input.Index;
				input.Rewind();
				// Resetting s keeps the case label, 12 in this section, from being mistaken for a
				// chosen target state by the check below.
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_17);
				if ( s >= 0 ) return s;
				break;

			case 13: 
				int LA15_15 = input.LA(1);
				 
				int index15_15 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_15);
				if ( s >= 0 ) return s;
				break;

			case 14: 
				int LA15_16 = input.LA(1);
				 
				int index15_16 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				// If the predicate read ahead from the mark through several tokens, this Seek
				// still returns the stream to the index saved on entry. The predicate's own
				// consumption never carries into the DFA's position.
				input.Seek(index15_16);
				if ( s >= 0 ) return s;
				break;

			case 15: 
				int LA15_85 = input.LA(1);
				 
				int index15_85 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_85);
				if ( s >= 0 ) return s;
				break;

			case 16: 
				int LA15_4 = input.LA(1);
				 
				int index15_4 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_4);
				if ( s >= 0 ) return s;
				break;

			case 17: 
				int LA15_20 = input.LA(1);
				 
				int index15_20 = input.Index;
				input.Rewind();
				// Every section rewinds to the same mark. States entered at different lookahead
				// depths therefore all test the predicate from one starting token.
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_20);
				if ( s >= 0 ) return s;
				break;

			case 18: 
				int LA15_89 = input.LA(1);
				 
				int index15_89 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_89);
				if ( s >= 0 ) return s;
				break;

			case 19: 
				int LA15_14 = input.LA(1);
				 
				int index15_14 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_14);
				if ( s >= 0 ) return s;
				break;

			case 20: 
				int LA15_87 = input.LA(1);
				 
				int index15_87 = input.Index;
				input.Rewind();
				s = -1;
				// Swapping these two branches would make state 3 unconditional and state 7 never
				// chosen.
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_87);
				if ( s >= 0 ) return s;
				break;

			case 21: 
				int LA15_21 = input.LA(1);
				 
				int index15_21 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_21);
				if ( s >= 0 ) return s;
				break;

			case 22: 
				int LA15_92 = input.LA(1);
				 
				int index15_92 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_92);
				if ( s >= 0 ) return s;
				break;

			case 23: 
				int LA15_86 = input.LA(1);
				 
				int index15_86 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_86);
				if ( s >= 0 ) return s;
				break;

			case 24: 
				int LA15_22 = input.LA(1);
				 
				int index15_22 = input.Index;
				input.Rewind();
				// Rewind must follow the Index read above. Reading Index after rewinding would
				// save the mark position, and the Seek would then leave the stream at the decision
				// start instead of the lookahead point.
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_22);
				if ( s >= 0 ) return s;
				break;

			case 25: 
				int LA15_18 = input.LA(1);
				 
				int index15_18 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_18);
				if ( s >= 0 ) return s;
				break;

			case 26: 
				int LA15_90 = input.LA(1);
				 
				int index15_90 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_90);
				if ( s >= 0 ) return s;
				break;

			case 27: 
				int LA15_24 = input.LA(1);
				 
				int index15_24 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_24);
				if ( s >= 0 ) return s;
				break;

			case 28: 
				int LA15_23 = input.LA(1);
				 
				int index15_23 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				// Seek takes an absolute index, so it restores the position whether the predicate
				// moved the stream forward, left it at the mark or stopped partway.
				input.Seek(index15_23);
				if ( s >= 0 ) return s;
				break;

			case 29: 
				int LA15_95 = input.LA(1);
				 
				int index15_95 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_95);
				if ( s >= 0 ) return s;
				break;

			case 30: 
				int LA15_25 = input.LA(1);
				 
				int index15_25 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_25);
				if ( s >= 0 ) return s;
				break;

			case 31: 
				int LA15_19 = input.LA(1);
				 
				int index15_19 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_19);
				if ( s >= 0 ) return s;
				break;

			case 32: 
				int LA15_91 = input.LA(1);
				 
				int index15_91 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_91);
				if ( s >= 0 ) return s;
				break;

			case 33: 
				int LA15_28 = input.LA(1);
				 
				int index15_28 = input.Index;
				input.Rewind();
				// This section uses only the boolean result of EvaluatePredicate. It never sets
				// state.failed itself, so a false result here simply means state 3.
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_28);
				if ( s >= 0 ) return s;
				break;

			case 34: 
				int LA15_27 = input.LA(1);
				 
				int index15_27 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_27);
				if ( s >= 0 ) return s;
				break;

			case 35: 
				int LA15_99 = input.LA(1);
				 
				int index15_99 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_99);
				if ( s >= 0 ) return s;
				break;

			case 36: 
				int LA15_32 = input.LA(1);
				 
				int index15_32 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_32);
				if ( s >= 0 ) return s;
				break;

			case 37: 
				int LA15_30 = input.LA(1);
				 
				int index15_30 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_30);
				if ( s >= 0 ) return s;
				break;

			case 38: 
				int LA15_29 = input.LA(1);
				 
				int index15_29 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_29);
				if ( s >= 0 ) return s;
				break;

			case 39: 
				int LA15_31 = input.LA(1);
				 
				int index15_31 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				// The value handed back is a state number for the DFA to continue from, not a
				// token type. It is returned unchanged.
				input.Seek(index15_31);
				if ( s >= 0 ) return s;
				break;

			case 40: 
				int LA15_96 = input.LA(1);
				 
				int index15_96 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_96);
				if ( s >= 0 ) return s;
				break;

			case 41: 
				int LA15_33 = input.LA(1);
				 
				int index15_33 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_33);
				if ( s >= 0 ) return s;
				break;

			case 42: 
				int LA15_26 = input.LA(1);
				 
				int index15_26 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_26);
				if ( s >= 0 ) return s;
				break;

			case 43: 
				int LA15_94 = input.LA(1);
				 
				int index15_94 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_94);
				if ( s >= 0 ) return s;
				break;

			case 44: 
				int LA15_36 = input.LA(1);
				 
				int index15_36 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_36);
				if ( s >= 0 ) return s;
				break;

			case 45: 
				int LA15_35 = input.LA(1);
				 
				int index15_35 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_35);
				if ( s >= 0 ) return s;
				break;

			case 46: 
				int LA15_93 = input.LA(1);
				 
				int index15_93 = input.Index;
				input.Rewind();
				// Example with other numbers: mark at 300, DFA at 304 on entry. Index holds 304
				// here, the predicate starts from 300, and 304 is restored before returning.
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_93);
				if ( s >= 0 ) return s;
				break;

			case 47: 
				int LA15_37 = input.LA(1);
				 
				int index15_37 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_37);
				if ( s >= 0 ) return s;
				break;

			case 48: 
				int LA15_34 = input.LA(1);
				 
				int index15_34 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_34);
				if ( s >= 0 ) return s;
				break;

			case 49: 
				int LA15_41 = input.LA(1);
				 
				int index15_41 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_41);
				if ( s >= 0 ) return s;
				break;

			case 50: 
				int LA15_40 = input.LA(1);
				 
				int index15_40 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_40);
				if ( s >= 0 ) return s;
				break;

			case 51: 
				int LA15_97 = input.LA(1);
				 
				int index15_97 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_97);
				if ( s >= 0 ) return s;
				break;

			case 52: 
				int LA15_38 = input.LA(1);
				 
				int index15_38 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_38);
				if ( s >= 0 ) return s;
				break;

			case 53: 
				int LA15_39 = input.LA(1);
				 
				int index15_39 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				// The stream position on return equals the position on entry, so the caller can
				// keep matching lookahead as if no predicate had run.
				input.Seek(index15_39);
				if ( s >= 0 ) return s;
				break;

			case 54: 
				int LA15_98 = input.LA(1);
				 
				int index15_98 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_98);
				if ( s >= 0 ) return s;
				break;

			case 55: 
				int LA15_42 = input.LA(1);
				 
				int index15_42 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_42);
				if ( s >= 0 ) return s;
				break;

			case 56: 
				int LA15_47 = input.LA(1);
				 
				int index15_47 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_47);
				if ( s >= 0 ) return s;
				break;

			case 57: 
				int LA15_44 = input.LA(1);
				 
				int index15_44 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_44);
				if ( s >= 0 ) return s;
				break;

			case 58: 
				int LA15_43 = input.LA(1);
				 
				int index15_43 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_43);
				if ( s >= 0 ) return s;
				break;

			case 59: 
				int LA15_45 = input.LA(1);
				 
				int index15_45 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_45);
				if ( s >= 0 ) return s;
				break;

			case 60: 
				int LA15_46 = input.LA(1);
				 
				int index15_46 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_46);
				if ( s >= 0 ) return s;
				break;

			case 61: 
				int LA15_49 = input.LA(1);
				 
				int index15_49 = input.Index;
				input.Rewind();
				s = -1;
				// Each evaluation is a full speculative run of the fragment from the mark. The
				// cost of reaching a special state grows with how far that fragment reads.
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_49);
				if ( s >= 0 ) return s;
				break;

			case 62: 
				int LA15_51 = input.LA(1);
				 
				int index15_51 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_51);
				if ( s >= 0 ) return s;
				break;

			case 63: 
				int LA15_48 = input.LA(1);
				 
				int index15_48 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_48);
				if ( s >= 0 ) return s;
				break;

			case 64: 
				int LA15_50 = input.LA(1);
				 
				int index15_50 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_50);
				if ( s >= 0 ) return s;
				break;

			case 65: 
				int LA15_55 = input.LA(1);
				 
				int index15_55 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_55);
				if ( s >= 0 ) return s;
				break;

			case 66: 
				int LA15_52 = input.LA(1);
				 
				int index15_52 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_52);
				if ( s >= 0 ) return s;
				break;

			case 67: 
				int LA15_53 = input.LA(1);
				 
				int index15_53 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_53);
				if ( s >= 0 ) return s;
				break;

			case 68: 
				int LA15_54 = input.LA(1);
				 
				int index15_54 = input.Index;
				input.Rewind();
				// Both possible results, 7 and 3, are the same in every section. Adding a new
				// section with a different pair would make this state behave unlike all the
				// others.
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_54);
				if ( s >= 0 ) return s;
				break;

			case 69: 
				int LA15_56 = input.LA(1);
				 
				int index15_56 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_56);
				if ( s >= 0 ) return s;
				break;

			case 70: 
				int LA15_57 = input.LA(1);
				 
				int index15_57 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_57);
				if ( s >= 0 ) return s;
				break;

			case 71: 
				int LA15_61 = input.LA(1);
				 
				int index15_61 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_61);
				if ( s >= 0 ) return s;
				break;

			case 72: 
				int LA15_64 = input.LA(1);
				 
				int index15_64 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_64);
				if ( s >= 0 ) return s;
				break;

			case 73: 
				int LA15_59 = input.LA(1);
				 
				int index15_59 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_59);
				if ( s >= 0 ) return s;
				break;

			case 74: 
				int LA15_60 = input.LA(1);
				 
				int index15_60 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_60);
				if ( s >= 0 ) return s;
				break;

			case 75: 
				int LA15_62 = input.LA(1);
				 
				int index15_62 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_62);
				if ( s >= 0 ) return s;
				break;

			case 76: 
				int LA15_63 = input.LA(1);
				 
				int index15_63 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_63);
				if ( s >= 0 ) return s;
				break;

			case 77: 
				int LA15_67 = input.LA(1);
				 
				// The saved index is local to this section and is not stored in any field, so
				// nothing outside this call can restore to it.
				int index15_67 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_67);
				if ( s >= 0 ) return s;
				break;

			case 78: 
				int LA15_69 = input.LA(1);
				 
				int index15_69 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_69);
				if ( s >= 0 ) return s;
				break;

			case 79: 
				int LA15_66 = input.LA(1);
				 
				int index15_66 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_66);
				if ( s >= 0 ) return s;
				break;

			case 80: 
				int LA15_68 = input.LA(1);
				 
				int index15_68 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_68);
				if ( s >= 0 ) return s;
				break;

			case 81: 
				int LA15_70 = input.LA(1);
				 
				int index15_70 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_70);
				if ( s >= 0 ) return s;
				break;

			case 82: 
				int LA15_71 = input.LA(1);
				 
				int index15_71 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_71);
				if ( s >= 0 ) return s;
				break;

			case 83: 
				int LA15_58 = input.LA(1);
				 
				int index15_58 = input.Index;
				// Rewinding before the predicate matters because the DFA's lookahead has already
				// moved the stream. Without it, a predicate started mid-lookahead would read the
				// wrong tokens.
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_58);
				if ( s >= 0 ) return s;
				break;

			case 84: 
				int LA15_65 = input.LA(1);
				 
				int index15_65 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_65);
				if ( s >= 0 ) return s;
				break;

			case 85: 
				int LA15_72 = input.LA(1);
				 
				int index15_72 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_72);
				if ( s >= 0 ) return s;
				break;

			case 86: 
				int LA15_75 = input.LA(1);
				 
				int index15_75 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_75);
				if ( s >= 0 ) return s;
				break;

			case 87: 
				int LA15_76 = input.LA(1);
				 
				int index15_76 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_76);
				if ( s >= 0 ) return s;
				break;

			case 88: 
				int LA15_77 = input.LA(1);
				 
				int index15_77 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_77);
				if ( s >= 0 ) return s;
				break;

			case 89: 
				int LA15_80 = input.LA(1);
				 
				int index15_80 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_80);
				if ( s >= 0 ) return s;
				break;

			case 90: 
				int LA15_78 = input.LA(1);
				 
				int index15_78 = input.Index;
				input.Rewind();
				// The predicate decides alone here too; no token comparison takes part in choosing
				// 7 over 3.
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_78);
				if ( s >= 0 ) return s;
				break;

			case 91: 
				int LA15_79 = input.LA(1);
				 
				int index15_79 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_79);
				if ( s >= 0 ) return s;
				break;

			case 92: 
				int LA15_82 = input.LA(1);
				 
				int index15_82 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_82);
				if ( s >= 0 ) return s;
				break;

			case 93: 
				int LA15_81 = input.LA(1);
				 
				int index15_81 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_81);
				if ( s >= 0 ) return s;
				break;

			case 94: 
				int LA15_73 = input.LA(1);
				 
				int index15_73 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_73);
				if ( s >= 0 ) return s;
				break;

			case 95: 
				int LA15_74 = input.LA(1);
				 
				int index15_74 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_74);
				if ( s >= 0 ) return s;
				break;

			case 96: 
				int LA15_83 = input.LA(1);
				 
				int index15_83 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_83);
				if ( s >= 0 ) return s;
				break;

			case 97: 
				// Case 97 follows the same steps even though its local names end in 0.
				int LA15_0 = input.LA(1);
				 
				int index15_0 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
										 
				input.Seek(index15_0);
				if ( s >= 0 ) return s;
				break;

			case 98: 
				// These names carry an extra _0 because case 7 already declares LA15_9 and
				// index15_9 in the shared switch scope.
				int LA15_9_0 = input.LA(1);
				 
				int index15_9_0 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
				 
				input.Seek(index15_9_0);
				if ( s >= 0 ) return s;
				break;

			case 99: 
				// Likewise _1 is appended because case 6 already declares LA15_10 and index15_10.
				int LA15_10_1 = input.LA(1);
				 
				int index15_10_1 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
				 
				input.Seek(index15_10_1);
				if ( s >= 0 ) return s;
				break;

			case 100: 
				// State 100 is the highest label handled. Any s above it, or any negative s,
				// matches no section and reaches the code after the switch.
				int LA15_11 = input.LA(1);
				 
				int index15_11 = input.Index;
				input.Rewind();
				s = -1;
				if ( (EvaluatePredicate(synpred22_VBA_fragment)) ) { s = 7; }
				else if ( (true) ) { s = 3; }
				 
				input.Seek(index15_11);
				if ( s >= 0 ) return s;
				break;

			}
			// While the parser is backtracking, a missing state is recorded as a failed
			// speculative parse and -1 is returned. The enclosing speculation can then give up
			// that path without an exception being thrown.
			if (state.backtracking > 0) {state.failed = true; return -1;}
			// The error carries the DFA's description, decision number 15, the entry state saved
			// in _s and the stream. The stream has not moved, since no section ran.
			NoViableAltException nvae20 =
				new NoViableAltException(dfa.Description, 15, _s, input);
			// The DFA is told about the error before it propagates, so both the DFA and the caller
			// that catches the exception see the same object.
			dfa.Error(nvae20);
			// Control leaves by exception only on this path. Each handled state returned from
			// inside the switch.
			throw nvae20;
		}
}
