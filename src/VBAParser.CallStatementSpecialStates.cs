/*
 * Resolves prediction states in several parser decisions where the token tables alone cannot
 * choose, by running syntactic predicates. Each method has the shape of a special-state handler
 * for one decision: given the special index of the state the DFA reached, it rewinds the token
 * stream to the decision's start and tries its predicate fragments in a fixed order. It then
 * restores the stream position and returns the DFA state to continue from. If no predicate
 * succeeds and no default branch exists, it either marks the shared parser state as failed, when
 * backtracking, or throws NoViableAltException carrying the decision number.
 */
using System.Collections.Generic;

using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class VBAParser : Parser
{
    /// <summary>
    /// Handles decision 133's sixteen special indexes, 0 to 15. Every case tries synpred196 and
    /// then synpred197, going to state 61 or 62 on success. All but case 4 fall back to state 6.
    /// </summary>
    private int SpecialStateTransition133(DFA dfa, int s, IIntStream _input) //DFA133
    {
    	// The handler works on a parser token stream; if any other IIntStream were passed, this
    	// cast would throw InvalidCastException before any state was examined.
    	ITokenStream input = (ITokenStream)_input;
    	// _s keeps the incoming special index, because s is overwritten with the chosen target and
    	// the error path must still report where prediction stopped.
    	int _s = s;
        // The case label is the special index taken from the DFA's special table, not a state
        // number. Any value outside the listed cases skips the switch and goes straight to the
        // failure path.
        switch (s)
        {
               	case 0: 
                   	int LA133_1 = input.LA(1);
                   	
                   	 
                   	// Saves how far the DFA has read into the lookahead, so that position can be
                   	// restored once the predicates have run from the decision's start.
                   	int index133_1 = input.Index;
                   	// Rewind with no argument returns to the most recent mark, the one set when
                   	// the decision began. Synpred fragments must start there; starting from the
                   	// current lookahead position would test the wrong tokens.
                   	input.Rewind();
                   	// -1 means no target chosen yet. It stays -1 only if every predicate fails and
                   	// the case has no true fallback.
                   	s = -1;
                   	// Predicates are tried in order and the first success wins. If input would
                   	// satisfy both synpred196 and synpred197, state 61 is chosen, so reordering
                   	// these branches changes how input is parsed.
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	// Restores the saved position. Without it, the DFA would continue from the
                   	// decision start and read tokens it has already matched as if they were the
                   	// next lookahead.
                   	input.Seek(index133_1);
                   	// In this case the true fallback guarantees s is at least 6, so the method
                   	// returns here; the break is reached only in cases where s can stay -1.
                   	if ( s >= 0 ) return s;
                   	break;

               	case 1: 
                   	int LA133_2 = input.LA(1);
                   	
                   	 
                   	int index133_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_2);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 2: 
                   	int LA133_3 = input.LA(1);
                   	
                   	 
                   	int index133_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_3);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 3: 
                   	int LA133_4 = input.LA(1);
                   	
                   	 
                   	int index133_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_4);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Unlike the other cases of this method, this one has no fallback. If neither
               	// synpred196 nor synpred197 holds, s stays -1, the case breaks, and control
               	// reaches the failure path below.
               	case 4: 
                   	int LA133_5 = input.LA(1);
                   	
                   	 
                   	int index133_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	 
                   	// The seek still runs before the -1 test, so the stream is back at its
                   	// lookahead position even when this special state fails.
                   	input.Seek(index133_5);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Same two predicates and fallback as cases 0 to 3; only the saved stream index
               	// belongs to a different DFA state.
               	case 5: 
                   	int LA133_6 = input.LA(1);
                   	
                   	 
                   	int index133_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_6);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 6: 
                   	int LA133_7 = input.LA(1);
                   	
                   	 
                   	int index133_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_7);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 7: 
                   	int LA133_8 = input.LA(1);
                   	
                   	 
                   	int index133_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_8);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 8: 
                   	int LA133_9 = input.LA(1);
                   	
                   	 
                   	int index133_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_9);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 9: 
                   	int LA133_10 = input.LA(1);
                   	
                   	 
                   	int index133_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_10);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 10: 
                   	int LA133_11 = input.LA(1);
                   	
                   	 
                   	int index133_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_11);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 11: 
                   	int LA133_12 = input.LA(1);
                   	
                   	 
                   	int index133_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_12);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 12: 
                   	int LA133_13 = input.LA(1);
                   	
                   	 
                   	int index133_13 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_13);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 13: 
                   	int LA133_14 = input.LA(1);
                   	
                   	 
                   	int index133_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_14);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 14: 
                   	int LA133_15 = input.LA(1);
                   	
                   	 
                   	int index133_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_15);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Highest special index for decision 133. If the DFA's special table referred to
               	// any larger index, prediction would fail immediately.
               	case 15: 
                   	int LA133_16 = input.LA(1);
                   	
                   	 
                   	int index133_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred196_VBA_fragment)) ) { s = 61; }

                   	else if ( (EvaluatePredicate(synpred197_VBA_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 6; }
                   	 
                   	input.Seek(index133_16);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // While backtracking is above 0, failure is signalled by setting state.failed and
        // returning -1 rather than throwing. This lets the enclosing speculative attempt give up
        // without exception cost and lets the parser try another path.
        if (state.backtracking > 0) { state.failed = true; return -1; }
        // Built from the DFA's description, decision 133 and the original special index _s, not
        // the -1 left in s, together with the stream for position details.
        NoViableAltException nvae133 =
            new NoViableAltException(dfa.Description, 133, _s, input);
        // Error runs before the throw so a DFA can add its own reporting. An empty override leaves
        // the exception as the only signal.
        dfa.Error(nvae133);
        // Outside backtracking, the exception propagates to the rule that asked for this
        // prediction.
        throw nvae133;
    }

    /// <summary>
    /// Decision 134 has three special indexes, 0 to 2, each with one test: state 7 when synpred198
    /// holds, otherwise state 4. Because every case ends in a true branch, the failure path is
    /// reached only for an index outside 0 to 2.
    /// </summary>
    private int SpecialStateTransition134(DFA dfa, int s, IIntStream _input) //DFA134
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch (s)
        {
               	case 0: 
                   	int LA134_1 = input.LA(1);
                   	
                   	 
                   	int index134_1 = input.Index;
                   	// Returns to the decision-start mark, so synpred198 sees the same first tokens
                   	// that the chosen alternative would begin with.
                   	input.Rewind();
                   	s = -1;
                   	// For example, when synpred198 fails here, the true branch sets s to 4 and the
                   	// method still returns a valid state.
                   	if ( (EvaluatePredicate(synpred198_VBA_fragment)) ) { s = 7; }

                   	else if ( (true) ) { s = 4; }
                   	 
                   	// Puts the stream back where the DFA had read to, in both outcomes, before
                   	// returning.
                   	input.Seek(index134_1);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 1: 
                   	int LA134_2 = input.LA(1);
                   	
                   	 
                   	int index134_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred198_VBA_fragment)) ) { s = 7; }

                   	else if ( (true) ) { s = 4; }
                   	 
                   	input.Seek(index134_2);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 2: 
                   	int LA134_3 = input.LA(1);
                   	
                   	 
                   	int index134_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred198_VBA_fragment)) ) { s = 7; }

                   	else if ( (true) ) { s = 4; }
                   	 
                   	input.Seek(index134_3);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Only reachable for an unlisted index, because each listed case returns a non-negative
        // state.
        if (state.backtracking > 0) { state.failed = true; return -1; }
        NoViableAltException nvae134 =
            new NoViableAltException(dfa.Description, 134, _s, input);
        dfa.Error(nvae134);
        throw nvae134;
    }

    /// <summary>
    /// Decision 135 has four special indexes with differing predicate sets. Cases 0 and 1 try three
    /// predicates in order, case 2 tests only synpred200, case 3 only synpred199, and each falls
    /// back to state 4.
    /// </summary>
    private int SpecialStateTransition135(DFA dfa, int s, IIntStream _input) //DFA135
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch (s)
        {
               	case 0: 
                   	int LA135_1 = input.LA(1);
                   	
                   	 
                   	int index135_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Order decides overlaps: synpred199 beats synpred200, which beats synpred201.
                   	// For example, input that satisfies both synpred199 and synpred201 goes to
                   	// state 13, not 67.
                   	if ( (EvaluatePredicate(synpred199_VBA_fragment)) ) { s = 13; }

                   	else if ( (EvaluatePredicate(synpred200_VBA_fragment)) ) { s = 68; }

                   	else if ( (EvaluatePredicate(synpred201_VBA_fragment)) ) { s = 67; }

                   	else if ( (true) ) { s = 4; }
                   	 
                   	// The restore happens before the return, so the caller resumes at its own
                   	// lookahead position whichever of the four targets was picked.
                   	input.Seek(index135_1);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 1: 
                   	int LA135_2 = input.LA(1);
                   	
                   	 
                   	int index135_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred199_VBA_fragment)) ) { s = 13; }

                   	else if ( (EvaluatePredicate(synpred200_VBA_fragment)) ) { s = 68; }

                   	else if ( (EvaluatePredicate(synpred201_VBA_fragment)) ) { s = 67; }

                   	else if ( (true) ) { s = 4; }
                   	 
                   	input.Seek(index135_2);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 2: 
                   	int LA135_3 = input.LA(1);
                   	
                   	 
                   	int index135_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Only synpred200 is tried in this case, so states 13 and 67 cannot be reached
                   	// from it; any other input goes to state 4.
                   	if ( (EvaluatePredicate(synpred200_VBA_fragment)) ) { s = 68; }

                   	else if ( (true) ) { s = 4; }
                   	 
                   	input.Seek(index135_3);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 3: 
                   	int LA135_4 = input.LA(1);
                   	
                   	 
                   	int index135_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// Only synpred199 is tried here; a failure lands on state 4, never on 68 or
                   	// 67.
                   	if ( (EvaluatePredicate(synpred199_VBA_fragment)) ) { s = 13; }

                   	else if ( (true) ) { s = 4; }
                   	 
                   	input.Seek(index135_4);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Every listed case has a true fallback, so this check and the throw below run only for a
        // special index above 3.
        if (state.backtracking > 0) { state.failed = true; return -1; }
        NoViableAltException nvae135 =
            new NoViableAltException(dfa.Description, 135, _s, input);
        // Lets the DFA report before the exception leaves the method; the decision number passed
        // is 135.
        dfa.Error(nvae135);
        throw nvae135;
    }

    /// <summary>
    /// Decision 144 has forty-two special indexes, 0 to 41. Each chooses between state 5 and state
    /// 54 by trying synpred230 and then synpred231. No case has a fallback, so when neither
    /// predicate holds the case breaks and the method fails or throws.
    /// </summary>
    private int SpecialStateTransition144(DFA dfa, int s, IIntStream _input) //DFA144
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch (s)
        {
               	case 0: 
                   	int LA144_1 = input.LA(1);
                   	
                   	 
                   	int index144_1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// synpred230 is tried first, so input that would satisfy both predicates goes
                   	// to state 5.
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	// The seek runs in both outcomes, so even a failed case leaves the stream
                   	// where the DFA had read to.
                   	input.Seek(index144_1);
                   	// For this decision, s being -1 here is an ordinary outcome whenever both
                   	// predicates fail, not a rare corner case.
                   	if ( s >= 0 ) return s;
                   	break;

               	case 1: 
                   	int LA144_2 = input.LA(1);
                   	
                   	 
                   	int index144_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_2);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 2: 
                   	int LA144_3 = input.LA(1);
                   	
                   	 
                   	int index144_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_3);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 3: 
                   	int LA144_4 = input.LA(1);
                   	
                   	 
                   	int index144_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_4);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 4: 
                   	int LA144_5 = input.LA(1);
                   	
                   	 
                   	int index144_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_5);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 5: 
                   	int LA144_6 = input.LA(1);
                   	
                   	 
                   	int index144_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_6);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 6: 
                   	int LA144_7 = input.LA(1);
                   	
                   	 
                   	int index144_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_7);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 7: 
                   	int LA144_8 = input.LA(1);
                   	
                   	 
                   	int index144_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_8);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 8: 
                   	int LA144_9 = input.LA(1);
                   	
                   	 
                   	int index144_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_9);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 9: 
                   	int LA144_10 = input.LA(1);
                   	
                   	 
                   	int index144_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_10);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The same two-way test as every other case of this method; only the saved index,
               	// which belongs to a different DFA state, changes.
               	case 10: 
                   	int LA144_11 = input.LA(1);
                   	
                   	 
                   	int index144_11 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_11);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 11: 
                   	int LA144_12 = input.LA(1);
                   	
                   	 
                   	int index144_12 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_12);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 12: 
                   	int LA144_13 = input.LA(1);
                   	
                   	 
                   	int index144_13 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_13);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 13: 
                   	int LA144_14 = input.LA(1);
                   	
                   	 
                   	int index144_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_14);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 14: 
                   	int LA144_15 = input.LA(1);
                   	
                   	 
                   	int index144_15 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_15);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 15: 
                   	int LA144_16 = input.LA(1);
                   	
                   	 
                   	int index144_16 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_16);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 16: 
                   	int LA144_17 = input.LA(1);
                   	
                   	 
                   	int index144_17 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_17);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 17: 
                   	int LA144_18 = input.LA(1);
                   	
                   	 
                   	int index144_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_18);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 18: 
                   	int LA144_19 = input.LA(1);
                   	
                   	 
                   	int index144_19 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_19);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 19: 
                   	int LA144_20 = input.LA(1);
                   	
                   	 
                   	int index144_20 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_20);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 20: 
                   	int LA144_21 = input.LA(1);
                   	
                   	 
                   	int index144_21 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_21);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 21: 
                   	int LA144_22 = input.LA(1);
                   	
                   	 
                   	int index144_22 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_22);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 22: 
                   	int LA144_23 = input.LA(1);
                   	
                   	 
                   	int index144_23 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_23);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 23: 
                   	int LA144_24 = input.LA(1);
                   	
                   	 
                   	int index144_24 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_24);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 24: 
                   	int LA144_25 = input.LA(1);
                   	
                   	 
                   	int index144_25 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_25);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Returns 5 or 54 on success; -1 drops through to the backtracking check after the
               	// switch.
               	case 25: 
                   	int LA144_26 = input.LA(1);
                   	
                   	 
                   	int index144_26 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_26);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 26: 
                   	int LA144_27 = input.LA(1);
                   	
                   	 
                   	int index144_27 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_27);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 27: 
                   	int LA144_28 = input.LA(1);
                   	
                   	 
                   	int index144_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_28);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 28: 
                   	int LA144_29 = input.LA(1);
                   	
                   	 
                   	int index144_29 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_29);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 29: 
                   	int LA144_30 = input.LA(1);
                   	
                   	 
                   	int index144_30 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_30);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 30: 
                   	int LA144_31 = input.LA(1);
                   	
                   	 
                   	int index144_31 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_31);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 31: 
                   	int LA144_32 = input.LA(1);
                   	
                   	 
                   	int index144_32 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_32);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 32: 
                   	int LA144_33 = input.LA(1);
                   	
                   	 
                   	int index144_33 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_33);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 33: 
                   	int LA144_34 = input.LA(1);
                   	
                   	 
                   	int index144_34 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_34);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 34: 
                   	int LA144_35 = input.LA(1);
                   	
                   	 
                   	int index144_35 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_35);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 35: 
                   	int LA144_36 = input.LA(1);
                   	
                   	 
                   	int index144_36 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_36);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 36: 
                   	int LA144_37 = input.LA(1);
                   	
                   	 
                   	int index144_37 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_37);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 37: 
                   	int LA144_38 = input.LA(1);
                   	
                   	 
                   	int index144_38 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_38);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 38: 
                   	int LA144_39 = input.LA(1);
                   	
                   	 
                   	int index144_39 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_39);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 39: 
                   	int LA144_40 = input.LA(1);
                   	
                   	 
                   	int index144_40 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_40);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 40: 
                   	int LA144_41 = input.LA(1);
                   	
                   	 
                   	int index144_41 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_41);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Last special index handled by this method. The DFA's special table must not
               	// refer to anything above 41.
               	case 41: 
                   	int LA144_42 = input.LA(1);
                   	
                   	 
                   	int index144_42 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred230_VBA_fragment)) ) { s = 5; }

                   	else if ( (EvaluatePredicate(synpred231_VBA_fragment)) ) { s = 54; }
                   	 
                   	input.Seek(index144_42);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Returning -1 while backtracking tells the speculative parse that this alternative is not
        // viable; state.failed stays set for the enclosing code to check.
        if (state.backtracking > 0) { state.failed = true; return -1; }
        // Carries decision 144 and the special index the DFA arrived with, which is the state
        // where both predicates failed.
        NoViableAltException nvae144 =
            new NoViableAltException(dfa.Description, 144, _s, input);
        // Called before throwing, so the DFA's own Error override sees the exception first.
        dfa.Error(nvae144);
        throw nvae144;
    }

    /// <summary>
    /// Decision 159 has five special indexes, 0 to 4. Each picks state 3 when synpred249 holds and
    /// state 5 otherwise, so only an out-of-range index reaches the error path.
    /// </summary>
    private int SpecialStateTransition159(DFA dfa, int s, IIntStream _input) //DFA159
    {
    	ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch (s)
        {
               	case 0: 
                   	int LA159_1 = input.LA(1);
                   	
                   	 
                   	int index159_1 = input.Index;
                   	// Moves back to the decision start so synpred249 is evaluated from the first
                   	// token of the decision, not from the DFA's current lookahead.
                   	input.Rewind();
                   	s = -1;
                   	// When synpred249 fails, the true branch still yields state 5, so this case
                   	// never leaves s at -1.
                   	if ( (EvaluatePredicate(synpred249_VBA_fragment)) ) { s = 3; }

                   	else if ( (true) ) { s = 5; }
                   	 
                   	// Restores the lookahead position for the DFA before the chosen state is
                   	// returned.
                   	input.Seek(index159_1);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 1: 
                   	int LA159_2 = input.LA(1);
                   	
                   	 
                   	int index159_2 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred249_VBA_fragment)) ) { s = 3; }

                   	else if ( (true) ) { s = 5; }
                   	 
                   	input.Seek(index159_2);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 2: 
                   	int LA159_3 = input.LA(1);
                   	
                   	 
                   	int index159_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred249_VBA_fragment)) ) { s = 3; }

                   	else if ( (true) ) { s = 5; }
                   	 
                   	input.Seek(index159_3);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 3: 
                   	int LA159_4 = input.LA(1);
                   	
                   	 
                   	int index159_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred249_VBA_fragment)) ) { s = 3; }

                   	else if ( (true) ) { s = 5; }
                   	 
                   	input.Seek(index159_4);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 4: 
                   	int LA159_5 = input.LA(1);
                   	
                   	 
                   	int index159_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred249_VBA_fragment)) ) { s = 3; }

                   	else if ( (true) ) { s = 5; }
                   	 
                   	input.Seek(index159_5);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Reached only for an index above 4, since each listed case returns; while backtracking,
        // the method then reports failure through state.failed instead of throwing.
        if (state.backtracking > 0) { state.failed = true; return -1; }
        // The error names decision 159 and keeps the incoming special index _s for diagnosis.
        NoViableAltException nvae159 =
            new NoViableAltException(dfa.Description, 159, _s, input);
        dfa.Error(nvae159);
        // Outside backtracking, the exception ends this prediction and propagates to the calling
        // rule.
        throw nvae159;
    }
}
