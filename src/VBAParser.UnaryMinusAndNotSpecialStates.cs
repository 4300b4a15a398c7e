/*
 * Settles grammar decisions that tokens alone cannot decide. Each method serves one DFA decision
 * and is called when prediction reaches its special state 0, 1 or 2, returning the next state. For
 * each state it saves the lookahead position, rewinds the token stream to the last mark, and tries
 * one or more synpred fragments in order through EvaluatePredicate. The first fragment that
 * matches chooses its target, otherwise a fallback target is used. Seek then restores the saved
 * position, so prediction leaves the stream where it found it. Any other state number fails,
 * either quietly during backtracking or by throwing NoViableAltException.
 */
using Antlr.Runtime;

public partial class VBAParser : Parser
{
	#region DFA

	/// <summary>
	/// Decision 243: in states 0–2 a match of synpred393 from the rewound position leads to state
	/// 8, any other input to state 1. For example, called with s = 1 when synpred393 does not
	/// match, it returns 1.
	/// </summary>
	private int SpecialStateTransition243(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		// Keeps the incoming state, because s is overwritten with -1 and then with the target, and
		// the error report needs the original number.
		int _s = s;
	        switch (s)
	        {
	
	        	case 0 : 
	        		int LA243_3 = input.LA(1);
	
	
	        		// Records how far prediction has read, so the same position can be restored
	        		// after the trial below.
	        		int index243_3 = input.Index;
	        		// Rewind with no argument returns to the most recent mark, the start of the
	        		// decision. The predicate is then tried from where the alternative would
	        		// begin, not from partway through the lookahead.
	        		input.Rewind();
	        		// -1 marks "no target chosen yet", and the check after Seek relies on it.
	        		s = -1;
	        		// Only one predicate is tried, and the unconditional branch after it supplies
	        		// 1, so each of these three cases ends with a non-negative target.
	        		if ( (EvaluatePredicate(synpred393_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		// Puts the stream back at the saved lookahead position whatever the trial
	        		// consumed, so the DFA continues reading from where it stopped.
	        		input.Seek(index243_3);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 1 : 
	        		int LA243_4 = input.LA(1);
	
	
	        		int index243_4 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred393_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index243_4);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 2 : 
	        		int LA243_5 = input.LA(1);
	
	
	        		int index243_5 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred393_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index243_5);
	        		if ( s >= 0 ) return s;
	        		break;
	        }
	        // Reached when s is outside 0–2, for example s = 6: no case matches, so s still equals
	        // _s. During a backtracking trial the failure is only flagged and -1 is returned,
	        // which lets the enclosing trial reject its alternative without an exception.
	        if (state.backtracking > 0) {state.failed = true; return -1;}
	        // Outside backtracking the exception carries the DFA description, decision 243 and the
	        // original state. dfa.Error reports it before it is thrown to the calling rule.
	        NoViableAltException nvae243 =
	            new NoViableAltException(dfa.Description, 243, _s, input);
	        dfa.Error(nvae243);
	        throw nvae243;
	    }

	/// <summary>
	/// Decision 247 swaps the targets used by 243: a match of synpred395 goes to state 5, and the
	/// fallback goes to state 8.
	/// </summary>
	private int SpecialStateTransition247(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
	        switch (s)
	        {
	
	        	case 0 : 
	        		int LA247_3 = input.LA(1);
	
	
	        		int index247_3 = input.Index;
	        		// Same rewind to the decision start as in the other handlers; without it the
	        		// fragment would be matched against tokens past the alternative's start.
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred395_VBA_fragment)) ) { s = 5; }
	
	        		else if ( (true) ) { s = 8; }
	
	
	        		// Restores the lookahead position saved just above for this state.
	        		input.Seek(index247_3);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 1 : 
	        		int LA247_4 = input.LA(1);
	
	
	        		int index247_4 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred395_VBA_fragment)) ) { s = 5; }
	
	        		else if ( (true) ) { s = 8; }
	
	
	        		input.Seek(index247_4);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 2 : 
	        		int LA247_5 = input.LA(1);
	
	
	        		int index247_5 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred395_VBA_fragment)) ) { s = 5; }
	
	        		else if ( (true) ) { s = 8; }
	
	
	        		input.Seek(index247_5);
	        		if ( s >= 0 ) return s;
	        		break;
	        }
	        // Same failure handling as decision 243: flag and return -1 while backtracking,
	        // otherwise report and throw with decision number 247.
	        if (state.backtracking > 0) {state.failed = true; return -1;}
	        NoViableAltException nvae247 =
	            new NoViableAltException(dfa.Description, 247, _s, input);
	        dfa.Error(nvae247);
	        throw nvae247;
	    }

	/// <summary>
	/// Decision 245 tests synpred394 in each of states 0–2, returning 8 on a match and 1 otherwise.
	/// </summary>
	private int SpecialStateTransition245(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
	        switch (s)
	        {
	
	        	case 0 : 
	        		int LA245_3 = input.LA(1);
	
	
	        		int index245_3 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred394_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		// The saved index is restored before returning, so the caller's stream
	        		// position does not depend on how far synpred394 read.
	        		input.Seek(index245_3);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 1 : 
	        		int LA245_4 = input.LA(1);
	
	
	        		int index245_4 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred394_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index245_4);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 2 : 
	        		int LA245_5 = input.LA(1);
	
	
	        		int index245_5 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred394_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index245_5);
	        		if ( s >= 0 ) return s;
	        		break;
	        }
	        if (state.backtracking > 0) {state.failed = true; return -1;}
	        NoViableAltException nvae245 =
	            new NoViableAltException(dfa.Description, 245, _s, input);
	        dfa.Error(nvae245);
	        throw nvae245;
	    }

	/// <summary>
	/// Decision 248 has three outcomes tried in order: synpred397 selects the state numbered by
	/// DATE, then synpred398 the one numbered by DATE_OR_TIME, otherwise state 3. Order matters,
	/// because when both fragments would match in state 0 or 1, the DATE outcome wins.
	/// </summary>
	private int SpecialStateTransition248(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
	        switch (s)
	        {
	
	        	case 0 : 
	        		int LA248_3 = input.LA(1);
	
	
	        		int index248_3 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred397_VBA_fragment)) ) { s = DATE; }
	
	        		else if ( (EvaluatePredicate(synpred398_VBA_fragment)) ) { s = DATE_OR_TIME; }
	
	        		else if ( (true) ) { s = 3; }
	
	
	        		// Restored only once, after all predicates have been tried and a target
	        		// chosen.
	        		input.Seek(index248_3);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 1 : 
	        		int LA248_4 = input.LA(1);
	
	
	        		int index248_4 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		// State 1 repeats state 0's three-way test, so the same input gives the same
	        		// outcome from either state.
	        		if ( (EvaluatePredicate(synpred397_VBA_fragment)) ) { s = DATE; }
	
	        		else if ( (EvaluatePredicate(synpred398_VBA_fragment)) ) { s = DATE_OR_TIME; }
	
	        		else if ( (true) ) { s = 3; }
	
	
	        		input.Seek(index248_4);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 2 : 
	        		int LA248_5 = input.LA(1);
	
	
	        		int index248_5 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		// State 2 tests only synpred398, so the DATE outcome cannot be chosen from
	        		// this state; input that matches neither fragment leads to state 3.
	        		if ( (EvaluatePredicate(synpred398_VBA_fragment)) ) { s = DATE_OR_TIME; }
	
	        		else if ( (true) ) { s = 3; }
	
	
	        		input.Seek(index248_5);
	        		if ( s >= 0 ) return s;
	        		break;
	        }
	        // Same failure path as the other handlers, with decision number 248 in the exception.
	        if (state.backtracking > 0) {state.failed = true; return -1;}
	        NoViableAltException nvae248 =
	            new NoViableAltException(dfa.Description, 248, _s, input);
	        dfa.Error(nvae248);
	        throw nvae248;
	    }

	/// <summary>
	/// Decision 255 returns 8 when synpred416 matches and 2 otherwise. It is the only handler here
	/// whose fallback is state 2.
	/// </summary>
	private int SpecialStateTransition255(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
	        switch (s)
	        {
	
	        	case 0 : 
	        		int LA255_3 = input.LA(1);
	
	
	        		int index255_3 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		// The fallback for a failed synpred416 is state 2, not the 1 used by decisions
	        		// 243, 245, 256, 257 and 259.
	        		if ( (EvaluatePredicate(synpred416_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 2; }
	
	
	        		input.Seek(index255_3);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 1 : 
	        		int LA255_4 = input.LA(1);
	
	
	        		int index255_4 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred416_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 2; }
	
	
	        		input.Seek(index255_4);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 2 : 
	        		int LA255_5 = input.LA(1);
	
	
	        		int index255_5 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred416_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 2; }
	
	
	        		input.Seek(index255_5);
	        		if ( s >= 0 ) return s;
	        		break;
	        }
	        // Any state other than 0–2 ends here; _s, not s, goes into the exception.
	        if (state.backtracking > 0) {state.failed = true; return -1;}
	        NoViableAltException nvae255 =
	            new NoViableAltException(dfa.Description, 255, _s, input);
	        dfa.Error(nvae255);
	        throw nvae255;
	    }

	/// <summary>
	/// Decision 256 tests synpred418 in states 0–2, returning 8 on a match and 1 otherwise.
	/// </summary>
	private int SpecialStateTransition256(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
	        switch (s)
	        {
	
	        	case 0 : 
	        		int LA256_3 = input.LA(1);
	
	
	        		int index256_3 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred418_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		// Seek undoes the Rewind above, returning to the position prediction had
	        		// reached for this state.
	        		input.Seek(index256_3);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 1 : 
	        		int LA256_4 = input.LA(1);
	
	
	        		int index256_4 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred418_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index256_4);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 2 : 
	        		int LA256_5 = input.LA(1);
	
	
	        		int index256_5 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred418_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index256_5);
	        		if ( s >= 0 ) return s;
	        		break;
	        }
	        // Same failure handling as the other handlers, with decision number 256.
	        if (state.backtracking > 0) {state.failed = true; return -1;}
	        NoViableAltException nvae256 =
	            new NoViableAltException(dfa.Description, 256, _s, input);
	        dfa.Error(nvae256);
	        throw nvae256;
	    }

	/// <summary>
	/// Decision 257 tests synpred420 in states 0–2, returning 8 on a match and 1 otherwise.
	/// </summary>
	private int SpecialStateTransition257(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
	        switch (s)
	        {
	
	        	case 0 : 
	        		int LA257_3 = input.LA(1);
	
	
	        		int index257_3 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		// Whether synpred420 matches is judged from the decision start set by Rewind,
	        		// not from the current lookahead token.
	        		if ( (EvaluatePredicate(synpred420_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index257_3);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 1 : 
	        		int LA257_4 = input.LA(1);
	
	
	        		int index257_4 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred420_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index257_4);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 2 : 
	        		int LA257_5 = input.LA(1);
	
	
	        		int index257_5 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred420_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index257_5);
	        		if ( s >= 0 ) return s;
	        		break;
	        }
	        // Failure here uses decision number 257 and the original state.
	        if (state.backtracking > 0) {state.failed = true; return -1;}
	        NoViableAltException nvae257 =
	            new NoViableAltException(dfa.Description, 257, _s, input);
	        dfa.Error(nvae257);
	        throw nvae257;
	    }

	/// <summary>
	/// Decision 261 follows the layout of 247: a match of synpred422 gives state 5, otherwise state
	/// 8.
	/// </summary>
	private int SpecialStateTransition261(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
	        switch (s)
	        {
	
	        	case 0 : 
	        		int LA261_3 = input.LA(1);
	
	
	        		int index261_3 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		// A successful trial of synpred422 selects state 5. Every other outcome in
	        		// these states selects 8, so no input in states 0–2 reaches the error path.
	        		if ( (EvaluatePredicate(synpred422_VBA_fragment)) ) { s = 5; }
	
	        		else if ( (true) ) { s = 8; }
	
	
	        		input.Seek(index261_3);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 1 : 
	        		int LA261_4 = input.LA(1);
	
	
	        		int index261_4 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred422_VBA_fragment)) ) { s = 5; }
	
	        		else if ( (true) ) { s = 8; }
	
	
	        		input.Seek(index261_4);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 2 : 
	        		int LA261_5 = input.LA(1);
	
	
	        		int index261_5 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred422_VBA_fragment)) ) { s = 5; }
	
	        		else if ( (true) ) { s = 8; }
	
	
	        		input.Seek(index261_5);
	        		if ( s >= 0 ) return s;
	        		break;
	        }
	        // Same failure handling, with decision number 261.
	        if (state.backtracking > 0) {state.failed = true; return -1;}
	        NoViableAltException nvae261 =
	            new NoViableAltException(dfa.Description, 261, _s, input);
	        dfa.Error(nvae261);
	        throw nvae261;
	    }

	/// <summary>
	/// Decision 259 tests synpred421 in states 0–2, returning 8 on a match and 1 otherwise.
	/// </summary>
	private int SpecialStateTransition259(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
	        switch (s)
	        {
	
	        	case 0 : 
	        		int LA259_3 = input.LA(1);
	
	
	        		int index259_3 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred421_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		// Restores the saved lookahead position before the target is returned.
	        		input.Seek(index259_3);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 1 : 
	        		int LA259_4 = input.LA(1);
	
	
	        		int index259_4 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred421_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index259_4);
	        		if ( s >= 0 ) return s;
	        		break;
	        	case 2 : 
	        		int LA259_5 = input.LA(1);
	
	
	        		int index259_5 = input.Index;
	        		input.Rewind();
	        		s = -1;
	        		if ( (EvaluatePredicate(synpred421_VBA_fragment)) ) { s = 8; }
	
	        		else if ( (true) ) { s = 1; }
	
	
	        		input.Seek(index259_5);
	        		if ( s >= 0 ) return s;
	        		break;
	        }
	        // For example, called with s = 4 outside backtracking, no case matches and it throws
	        // NoViableAltException for decision 259, state 4. Inside a trial it returns -1 with
	        // state.failed set.
	        if (state.backtracking > 0) {state.failed = true; return -1;}
	        NoViableAltException nvae259 =
	            new NoViableAltException(dfa.Description, 259, _s, input);
	        dfa.Error(nvae259);
	        throw nvae259;
	    }
	#endregion DFA
}
