/*
 * Settles an ambiguous parser decision by trying one reading ahead, choosing state 1 if it parses
 * and state 4 otherwise.
 */
using System;
using Antlr.Runtime;

public partial class VBAParser : Parser {

    private int SpecialStateTransition59(DFA dfa, int s, IIntStream _input)
    {
        ITokenStream input = (ITokenStream)_input;
        int _s = s;
        s = -1;
        input.LA(1);
        int index59 = input.Index;

        if (_s >= 0 && _s <= 92)
        {
            input.Rewind();
            if (EvaluatePredicate(synpred92_VBA_fragment))
            {
                s = 1;
            }
            else
            {
                s = 4;
            }
            // Seeking back to the saved index keeps the trial parse from consuming tokens.
            input.Seek(index59);
        }

        if (s >= 0)
        {
            return s;
        }
        // During backtracking, failure is flagged instead of thrown so the enclosing trial fails
        // quietly.
        if (state.backtracking > 0)
        {
            state.failed = true;
            return -1;
        }
        NoViableAltException nvae = new NoViableAltException(dfa.Description, 59, _s, input);
        dfa.Error(nvae);
        throw nvae;
    }
}
