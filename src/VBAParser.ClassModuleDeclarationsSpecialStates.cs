/*
 * Resolves decision 16, a prediction point whose lookahead automaton reaches states it cannot
 * settle from token types alone. The automaton passes its current state number to
 * SpecialStateTransition16. That method rewinds the token stream, runs the synpred23_VBA_fragment
 * predicate as a trial parse, and restores the stream before it names the next state. States 0
 * through 46 all resolve the same way: to 8 when the trial parse succeeds and to 4 otherwise. Any
 * other state number fails quietly while backtracking and throws a NoViableAltException otherwise.
 */
using System;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using Antlr.Runtime.Tree;
using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;

public partial class VBAParser : Parser
{
	#region SpecialStateTransitions

	/// <summary>
	/// Returns the next automaton state for the special state s. The input must be the parser's
	/// token stream with a mark set where prediction began, because every case rewinds to that
	/// mark. For s = 12 the result is 8 if the fragment parses from the marked position and 4 if it
	/// does not. For s = 47, or for any negative s, no case matches and control falls to the error
	/// path.
	/// </summary>
	private int SpecialStateTransition16(DFA dfa, int s, IIntStream _input /*throws NoViableAltException*/)
	{
		IIntStream input = _input;
		// Keeps the incoming state number, because s is reused below as the result while the
		// switch and the error report still need the original.
		int _s = s;
		// -1 means no transition has been chosen yet; each handled case overwrites it before the
		// return check.
		s = -1;
		int LA16_1 = input.LA(1);
		// The lookahead position the automaton reached before the predicate runs. Every case seeks
		// back here so that the trial parse leaves the stream where the automaton expects it.
		int index16_1 = input.Index;
		// Each case maps one special state to its outgoing transition, and states 0 through 46 are
		// all handled here.
		switch (_s)
		{

		case 0: 
			// Moves the stream back to the most recent mark, where prediction for this decision
			// began. The predicate is then tried against the tokens from the start of the
			// construct, not from the automaton's current lookahead position.
			input.Rewind();

			// EvaluatePredicate runs the fragment speculatively and reports whether it matched. A
			// match picks state 8. Because the else branch is unconditional, a failed match always
			// picks state 4.
			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			// Must come after the predicate. The trial parse consumes tokens, and without this
			// seek the automaton would continue from wherever the fragment stopped instead of its
			// own lookahead position.
			input.Seek(index16_1);
			// s has been set by the branch above, so a handled state returns here.
			if ( s >= 0 ) return s;
			break;

		// Cases 1 through 46 repeat case 0 exactly. To change how one state resolves, edit that
		// state's own case, because no code is shared between them.
		case 1: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 2: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 3: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 4: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 5: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 6: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 7: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 8: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 9: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 10: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 11: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 12: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 13: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 14: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 15: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 16: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 17: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 18: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 19: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 20: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 21: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		// Same rewind, predicate, seek and return sequence as case 0, for state 22.
		case 22: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 23: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 24: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 25: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 26: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 27: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 28: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 29: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 30: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 31: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 32: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 33: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 34: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 35: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 36: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 37: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 38: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 39: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 40: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 41: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 42: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 43: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 44: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		case 45: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;

		// The highest state this switch handles; state numbers above 46 fall through to the error
		// path below.
		case 46: 
			input.Rewind();

			if ( (EvaluatePredicate(synpred23_VBA_fragment)) ) { s = 8; }
			else if ( (true) ) { s = 4; }
			
			input.Seek(index16_1);
			if ( s >= 0 ) return s;
			break;
		}
		// Reached only for a state outside 0 to 46. Inside a nested trial parse (backtracking
		// above zero), the failure is recorded in state.failed and -1 is returned. The enclosing
		// predicate then sees a non-match instead of an exception unwinding it.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// Outside backtracking, the exception carries the automaton's description, decision number
		// 16, the original state _s and the input stream, so the report can name where prediction
		// stopped.
		NoViableAltException nvae16 =
			new NoViableAltException(dfa.Description, 16, _s, input);
		// Gives the automaton a chance to act on the error before it is thrown to the code that
		// asked for the prediction.
		dfa.Error(nvae16);
		// Outside backtracking, an unhandled state is a hard syntax error for this decision, not a
		// quiet failure.
		throw nvae16;
	}
	#endregion


}
