/*
 * Chooses the next prediction state for two ambiguous parser decisions, numbered 126 and 127, by
 * running trial parses instead of looking only at the next token. The prediction automaton passes
 * each method a special state number. The method rewinds the token stream to its most recent mark,
 * tests one or two syntactic predicates in a fixed order, and maps the first one that succeeds, or
 * a fallback, to a target state. The lookahead position is saved before the rewind and restored
 * with Seek afterwards, so the caller resumes where it was whatever the predicates consumed. When
 * no target is found, the method either sets the shared failed flag and returns -1 while
 * backtracking, or raises a NoViableAltException.
 */
using System.ComponentModel;
using System;

using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Stack = System.Collections.Stack;


using System.Collections.Generic;
using Antlr.Runtime.Tree;

#pragma warning disable 162, 219
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 168

public partial class VBAParser : Parser {

/// <summary>
/// Maps special state s of decision 126 to its next automaton state. In every case synpred184 is
/// tried before synpred185, so when both would succeed the result is 4, not 70. Cases 0, 1, 2 and
/// 47 fall back to 62 when both predicates fail. All other cases have no fallback and drop to the
/// failure handling after the switch. Example: s = 5 with both predicates failing leaves s at -1
/// and ends in that failure handling.
/// </summary>
private int SpecialStateTransition126(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input) //throws NoViableAltException
{
	// The DFA hands over a general int stream, and the cast gives access to token-stream members
	// such as LA and Index. A stream of any other type would make this cast throw.
	ITokenStream input = (ITokenStream)_input;
	// Keeps the incoming state number, because s is later overwritten with -1 and with target
	// states. The exception at the end must report the state the DFA was in, not a result.
	int _s = s;

	// Each case covers one special state from 0 to 58. A value outside that range matches no case
	// and goes straight to the failure handling after the switch.
	switch ( s )
	{
	case 0:
		{
		// -1 is the value that means no target was found, and the check at the end of each case
		// relies on it.
		s = -1;
		int LA126_46 = input.LA(1);
		   
		// Records where the DFA's lookahead currently stands, so that position can be restored
		// after the predicates have moved the stream.
		int index126_46 = input.Index;
		// Moves the stream back to its most recent mark, the start of the decision being
		// predicted, so the predicates test the alternatives from there rather than from the
		// lookahead point.
		input.Rewind();
		// Set to -1 again just before the predicates, so that in a case with no else branch s
		// stays negative when neither predicate holds.
		s = -1;
		// Order decides ties: synpred184 wins over synpred185. Example for state 0: if synpred184
		// fails and synpred185 succeeds, the result is 70; if both fail, the fallback is 62.
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		else s = 62;

		 
		// Restores the saved position whatever the predicates did, so the DFA continues from its
		// lookahead point. Without this, the stream would stay at the decision start and every
		// later token match would be shifted.
		input.Seek(index126_46);
		// Any target, whether 4, 62 or 70, is returned here. Only a negative s goes on to the
		// break and the failure handling.
		if ( s >= 0 ) return s;
		}
		// In state 0 every branch assigns a non-negative target, so control always returns above
		// and never gets here.
		break;
	// States 1 and 2 work exactly like state 0, with the same predicates, the same targets and the
	// same fallback of 62.
	case 1:
		{
		s = -1;
		int LA126_34 = input.LA(1);
		   
		int index126_34 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		else s = 62;

		 
		input.Seek(index126_34);
		if ( s >= 0 ) return s;
		}
		break;
	case 2:
		{
		s = -1;
		int LA126_38 = input.LA(1);
		   
		int index126_38 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		else s = 62;

		 
		input.Seek(index126_38);
		if ( s >= 0 ) return s;
		}
		break;
	// From state 3 onward, except state 47, there is no else branch. If neither predicate
	// succeeds, s stays -1, the case breaks, and the method ends in the backtracking or exception
	// path at the end.
	case 3:
		{
		s = -1;
		int LA126_35 = input.LA(1);
		   
		int index126_35 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		// Seek runs before the check even when no target was found. This way the failure handling,
		// including the exception it builds, sees the stream at the saved lookahead position.
		input.Seek(index126_35);
		// Example: if synpred184 succeeds, s is 4 and the method returns. If both predicates fail,
		// s is -1, the return is skipped and the case breaks.
		if ( s >= 0 ) return s;
		}
		break;
	// States 4 to 46 and 48 to 58 repeat state 3: the same two predicates, targets 4 and 70, and
	// no fallback. Only the saved position variable differs between them.
	case 4:
		{
		s = -1;
		int LA126_36 = input.LA(1);
		   
		int index126_36 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_36);
		if ( s >= 0 ) return s;
		}
		break;
	case 5:
		{
		s = -1;
		int LA126_42 = input.LA(1);
		   
		int index126_42 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_42);
		if ( s >= 0 ) return s;
		}
		break;
	case 6:
		{
		s = -1;
		int LA126_7 = input.LA(1);
		   
		int index126_7 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_7);
		if ( s >= 0 ) return s;
		}
		break;
	case 7:
		{
		s = -1;
		int LA126_45 = input.LA(1);
		   
		int index126_45 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_45);
		if ( s >= 0 ) return s;
		}
		break;
	case 8:
		{
		s = -1;
		int LA126_9 = input.LA(1);
		   
		int index126_9 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_9);
		if ( s >= 0 ) return s;
		}
		break;
	case 9:
		{
		s = -1;
		int LA126_37 = input.LA(1);
		   
		int index126_37 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_37);
		if ( s >= 0 ) return s;
		}
		break;
	case 10:
		{
		s = -1;
		int LA126_41 = input.LA(1);
		   
		int index126_41 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_41);
		if ( s >= 0 ) return s;
		}
		break;
	case 11:
		{
		s = -1;
		int LA126_12 = input.LA(1);
		   
		int index126_12 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_12);
		if ( s >= 0 ) return s;
		}
		break;
	case 12:
		{
		s = -1;
		int LA126_33 = input.LA(1);
		   
		int index126_33 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_33);
		if ( s >= 0 ) return s;
		}
		break;
	case 13:
		{
		s = -1;
		int LA126_43 = input.LA(1);
		   
		int index126_43 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_43);
		if ( s >= 0 ) return s;
		}
		break;
	case 14:
		{
		s = -1;
		int LA126_14 = input.LA(1);
		   
		int index126_14 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_14);
		if ( s >= 0 ) return s;
		}
		break;
	case 15:
		{
		s = -1;
		int LA126_44 = input.LA(1);
		   
		int index126_44 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_44);
		if ( s >= 0 ) return s;
		}
		break;
	case 16:
		{
		s = -1;
		int LA126_16 = input.LA(1);
		   
		int index126_16 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_16);
		if ( s >= 0 ) return s;
		}
		break;
	case 17:
		{
		s = -1;
		int LA126_49 = input.LA(1);
		   
		int index126_49 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_49);
		if ( s >= 0 ) return s;
		}
		break;
	case 18:
		{
		s = -1;
		int LA126_18 = input.LA(1);
		   
		int index126_18 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_18);
		if ( s >= 0 ) return s;
		}
		break;
	case 19:
		{
		s = -1;
		int LA126_48 = input.LA(1);
		   
		int index126_48 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_48);
		if ( s >= 0 ) return s;
		}
		break;
	case 20:
		{
		s = -1;
		int LA126_20 = input.LA(1);
		   
		int index126_20 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_20);
		if ( s >= 0 ) return s;
		}
		break;
	case 21:
		{
		s = -1;
		int LA126_8 = input.LA(1);
		   
		int index126_8 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_8);
		if ( s >= 0 ) return s;
		}
		break;
	case 22:
		{
		s = -1;
		int LA126_10 = input.LA(1);
		   
		int index126_10 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_10);
		if ( s >= 0 ) return s;
		}
		break;
	case 23:
		{
		s = -1;
		int LA126_13 = input.LA(1);
		   
		int index126_13 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_13);
		if ( s >= 0 ) return s;
		}
		break;
	case 24:
		{
		s = -1;
		int LA126_39 = input.LA(1);
		   
		int index126_39 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_39);
		if ( s >= 0 ) return s;
		}
		break;
	case 25:
		{
		s = -1;
		int LA126_15 = input.LA(1);
		   
		int index126_15 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_15);
		if ( s >= 0 ) return s;
		}
		break;
	case 26:
		{
		s = -1;
		int LA126_19 = input.LA(1);
		   
		int index126_19 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_19);
		if ( s >= 0 ) return s;
		}
		break;
	case 27:
		{
		s = -1;
		int LA126_40 = input.LA(1);
		   
		int index126_40 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_40);
		if ( s >= 0 ) return s;
		}
		break;
	case 28:
		{
		s = -1;
		int LA126_17 = input.LA(1);
		   
		int index126_17 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_17);
		if ( s >= 0 ) return s;
		}
		break;
	case 29:
		{
		s = -1;
		int LA126_21 = input.LA(1);
		   
		int index126_21 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_21);
		if ( s >= 0 ) return s;
		}
		break;
	case 30:
		{
		s = -1;
		int LA126_26 = input.LA(1);
		   
		int index126_26 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_26);
		if ( s >= 0 ) return s;
		}
		break;
	case 31:
		{
		s = -1;
		int LA126_31 = input.LA(1);
		   
		int index126_31 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_31);
		if ( s >= 0 ) return s;
		}
		break;
	case 32:
		{
		s = -1;
		int LA126_47 = input.LA(1);
		   
		int index126_47 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_47);
		if ( s >= 0 ) return s;
		}
		break;
	case 33:
		{
		s = -1;
		int LA126_11 = input.LA(1);
		   
		int index126_11 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_11);
		if ( s >= 0 ) return s;
		}
		break;
	case 34:
		{
		s = -1;
		int LA126_22 = input.LA(1);
		   
		int index126_22 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_22);
		if ( s >= 0 ) return s;
		}
		break;
	case 35:
		{
		s = -1;
		int LA126_27 = input.LA(1);
		   
		int index126_27 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_27);
		if ( s >= 0 ) return s;
		}
		break;
	case 36:
		{
		s = -1;
		int LA126_28 = input.LA(1);
		   
		int index126_28 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_28);
		if ( s >= 0 ) return s;
		}
		break;
	case 37:
		{
		s = -1;
		int LA126_29 = input.LA(1);
		   
		int index126_29 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_29);
		if ( s >= 0 ) return s;
		}
		break;
	case 38:
		{
		s = -1;
		int LA126_30 = input.LA(1);
		   
		int index126_30 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_30);
		if ( s >= 0 ) return s;
		}
		break;
	case 39:
		{
		s = -1;
		int LA126_23 = input.LA(1);
		   
		int index126_23 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_23);
		if ( s >= 0 ) return s;
		}
		break;
	case 40:
		{
		s = -1;
		int LA126_24 = input.LA(1);
		   
		int index126_24 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_24);
		if ( s >= 0 ) return s;
		}
		break;
	case 41:
		{
		s = -1;
		int LA126_25 = input.LA(1);
		   
		int index126_25 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_25);
		if ( s >= 0 ) return s;
		}
		break;
	case 42:
		{
		s = -1;
		int LA126_32 = input.LA(1);
		   
		int index126_32 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_32);
		if ( s >= 0 ) return s;
		}
		break;
	case 43:
		{
		s = -1;
		int LA126_5 = input.LA(1);
		   
		int index126_5 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_5);
		if ( s >= 0 ) return s;
		}
		break;
	case 44:
		{
		s = -1;
		int LA126_6 = input.LA(1);
		   
		int index126_6 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_6);
		if ( s >= 0 ) return s;
		}
		break;
	case 45:
		{
		s = -1;
		int LA126_1 = input.LA(1);
		   
		int index126_1 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_1);
		if ( s >= 0 ) return s;
		}
		break;
	case 46:
		{
		s = -1;
		int LA126_2 = input.LA(1);
		   
		int index126_2 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_2);
		if ( s >= 0 ) return s;
		}
		break;
	// State 47 is the fourth state with a fallback of 62, matching states 0 to 2. Here a failed
	// pair of predicates still yields a target instead of an error.
	case 47:
		{
		s = -1;
		int LA126_3 = input.LA(1);
		   
		int index126_3 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		else s = 62;

		 
		input.Seek(index126_3);
		if ( s >= 0 ) return s;
		}
		break;
	case 48:
		{
		s = -1;
		int LA126_4 = input.LA(1);
		   
		int index126_4 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_4);
		if ( s >= 0 ) return s;
		}
		break;
	// State 49 follows the no-fallback pattern. If both predicates fail at backtracking depth 0,
	// the method ends in a NoViableAltException that reports state 49.
	case 49:
		{
		s = -1;
		int LA126_0 = input.LA(1);
		   
		int index126_0 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_0);
		if ( s >= 0 ) return s;
		}
		break;

	// States 50 to 58 use the same two-predicate, no-fallback steps as state 3.
	case 50:
		{
		s = -1;
		int LA126_50 = input.LA(1);
		   
		int index126_50 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_50);
		if ( s >= 0 ) return s;
		}
		break;
	case 51:
		{
		s = -1;
		int LA126_51 = input.LA(1);
		   
		int index126_51 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_51);
		if ( s >= 0 ) return s;
		}
		break;
	case 52:
		{
		s = -1;
		int LA126_52 = input.LA(1);
		   
		int index126_52 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_52);
		if ( s >= 0 ) return s;
		}
		break;
	case 53:
		{
		s = -1;
		int LA126_53 = input.LA(1);
		   
		int index126_53 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_53);
		if ( s >= 0 ) return s;
		}
		break;
	case 54:
		{
		s = -1;
		int LA126_54 = input.LA(1);
		   
		int index126_54 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_54);
		if ( s >= 0 ) return s;
		}
		break;
	case 55:
		{
		s = -1;
		int LA126_55 = input.LA(1);
		   
		int index126_55 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_55);
		if ( s >= 0 ) return s;
		}
		break;
	case 56:
		{
		s = -1;
		int LA126_56 = input.LA(1);
		   
		int index126_56 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_56);
		if ( s >= 0 ) return s;
		}
		break;
	case 57:
		{
		s = -1;
		int LA126_57 = input.LA(1);
		   
		int index126_57 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_57);
		if ( s >= 0 ) return s;
		}
		break;
	// State 58 is the highest special state this decision handles. Any larger s misses every
	// label.
	case 58:
		{
		s = -1;
		int LA126_58 = input.LA(1);
		   
		int index126_58 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred184_VBA_fragment)) ) { s = 4; }

		else if ( (EvaluatePredicate(synpred185_VBA_fragment)) ) { s = 70; }

		 
		input.Seek(index126_58);
		if ( s >= 0 ) return s;
		}
		break;
	}
	// While a trial parse is running, a missing alternative is not an error. The shared failed
	// flag is set and -1 is returned so the enclosing predicate reports failure instead of an
	// exception escaping. At backtracking depth 0 the code goes on to report a real syntax error.
	if (state.backtracking > 0) {state.failed = true; return -1;}
	// Built with the saved _s rather than s, which is -1 by now. The number 126 identifies the
	// decision, so the report points to the right choice.
	NoViableAltException nvae126 =
		new NoViableAltException(dfa.Description, 126, _s, input);
	// Passes the exception to the DFA's error hook before it leaves the method.
	dfa.Error(nvae126);
	// Leaves the method as a syntax error. At depth 0, nothing after the switch returns a value.
	throw nvae126;
}

/// <summary>
/// Maps special states of decision 127 using a single predicate: if synpred186 succeeds the result
/// is state 3, otherwise it is 4. Every case assigns one of these, so each of states 0 to 12 always
/// returns a target. The failure handling is reached only for a state number outside that range.
/// </summary>
private int SpecialStateTransition127(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input) //throws NoViableAltException
{
	ITokenStream input = (ITokenStream)_input;
	// Saved for the exception, as in decision 126, because s is overwritten inside the cases.
	int _s = s;

	// Thirteen special states, 0 to 12, all with the same predicate and targets. They differ only
	// in the variable that holds the saved position.
	switch ( s )
	{
	case 0:
		{
		s = -1;
		int LA127_13 = input.LA(1);
		   
		int index127_13 = input.Index;
		// Returns to the most recent mark before the predicate runs. The lookahead position was
		// saved just above, so it can be recovered afterwards.
		input.Rewind();
		s = -1;
		// Example for state 0: if synpred186 succeeds the result is 3. If it fails the result is
		// 4, not an error, because the else branch makes 4 the default.
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		// Restores the lookahead position so the DFA resumes where it stopped, regardless of how
		// far the predicate moved the stream.
		input.Seek(index127_13);
		// Always true here, since s is 3 or 4, so the break below is never reached from this case.
		if ( s >= 0 ) return s;
		}
		break;
	case 1:
		{
		s = -1;
		int LA127_7 = input.LA(1);
		   
		int index127_7 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_7);
		if ( s >= 0 ) return s;
		}
		break;
	case 2:
		{
		s = -1;
		int LA127_9 = input.LA(1);
		   
		int index127_9 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_9);
		if ( s >= 0 ) return s;
		}
		break;
	case 3:
		{
		s = -1;
		int LA127_11 = input.LA(1);
		   
		int index127_11 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_11);
		if ( s >= 0 ) return s;
		}
		break;
	case 4:
		{
		s = -1;
		int LA127_19 = input.LA(1);
		   
		int index127_19 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_19);
		if ( s >= 0 ) return s;
		}
		break;
	case 5:
		{
		s = -1;
		int LA127_10 = input.LA(1);
		   
		int index127_10 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_10);
		if ( s >= 0 ) return s;
		}
		break;
	case 6:
		{
		s = -1;
		int LA127_15 = input.LA(1);
		   
		int index127_15 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_15);
		if ( s >= 0 ) return s;
		}
		break;
	case 7:
		{
		s = -1;
		int LA127_5 = input.LA(1);
		   
		int index127_5 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_5);
		if ( s >= 0 ) return s;
		}
		break;
	case 8:
		{
		s = -1;
		int LA127_8 = input.LA(1);
		   
		int index127_8 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_8);
		if ( s >= 0 ) return s;
		}
		break;
	case 9:
		{
		s = -1;
		int LA127_6 = input.LA(1);
		   
		int index127_6 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_6);
		if ( s >= 0 ) return s;
		}
		break;
	// State 10 uses the same predicate and targets. The switch jumps straight to the matching
	// label, so the order of the cases does not change any result.
	case 10:
		{
		s = -1;
		int LA127_0 = input.LA(1);
		   
		int index127_0 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_0);
		if ( s >= 0 ) return s;
		}
		break;
	case 11:
		{
		s = -1;
		int LA127_12 = input.LA(1);
		   
		int index127_12 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_12);
		if ( s >= 0 ) return s;
		}
		break;
	case 12:
		{
		s = -1;
		int LA127_14 = input.LA(1);
		   
		int index127_14 = input.Index;
		input.Rewind();
		s = -1;
		if ( (EvaluatePredicate(synpred186_VBA_fragment)) ) { s = 3; }

		else s = 4;

		 
		input.Seek(index127_14);
		if ( s >= 0 ) return s;
		}
		break;
	}
	// Reachable only with s outside 0 to 12. While backtracking, it sets the shared failed flag
	// and returns -1 instead of throwing.
	if (state.backtracking > 0) {state.failed = true; return -1;}
	// Decision 127 and the original state number go into the exception so that the report
	// identifies this choice.
	NoViableAltException nvae127 =
		new NoViableAltException(dfa.Description, 127, _s, input);
	// Invokes the DFA's error hook before throwing, the same order as in decision 126.
	dfa.Error(nvae127);
	// Leaves the method as a syntax error, with no state returned.
	throw nvae127;
}
}
