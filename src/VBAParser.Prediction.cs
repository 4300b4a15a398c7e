/*
 * Decides, by trial parsing, between grammar alternatives that fixed lookahead cannot separate,
 * and builds the DFA objects that make those decisions. Each synpredN_VBA_fragment method tries to
 * match one short token sequence and returns as soon as state.failed is set. EvaluatePredicate
 * runs a fragment in backtracking mode, rewinds the token stream and turns the outcome into a
 * bool. InitDFAs constructs the prediction DFAs and hands some of them a SpecialStateTransition
 * method, which calls EvaluatePredicate at states the DFA tables alone cannot resolve; InitDFAs
 * must therefore run before any prediction, including the dfa330.Predict call inside a fragment.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using Antlr.Runtime.Tree;

using Antlr.Runtime.Misc;

public partial class VBAParser : Parser
{
    // $ANTLR start synpred422_VBA
    private void synpred422_VBA_fragment() {
        // VBA.g:2249:101: ( Not_ ws ( Not_ ws Not_ ws )* factor )
        // VBA.g:2249:103: Not_ ws ( Not_ ws Not_ ws )* factor
        {
            // Matches one Not_ and its ws first, so the fragment needs at least one Not_. Each
            // failure check returns at once, so the rest of the sequence is never tried on a
            // stream already known not to fit.
            this.Match(input,Not_,Follow._Not__in_synpred422_VBA18964);  if (state.failed) return ;
            PushFollow(Follow._ws_in_synpred422_VBA18966);
            ws();
            PopFollow();
            if (state.failed) return ;
            // ( Not_ ws Not_ ws )*
            while (true)
            {
                // dfa330 decides whether another pair of Not_ tokens follows, and any prediction
                // other than 1 leaves the loop for factor. Traced on Not, Not, Not followed by a
                // factor: the first Not_ is matched above, one pass takes the next two, and the
                // loop then exits. A successful trial therefore always matches an odd number of
                // Not_ tokens.
                int alt330 = dfa330.Predict(input);
                if (alt330 != 1) break;

                // Each pass matches exactly two Not_ tokens, each followed by ws. If the second
                // Not_ is missing, the pass fails and so does the whole fragment, because the loop
                // has no way to back out of a half-matched pair.
                this.Match(input,Not_,Follow._Not__in_synpred422_VBA18969);  if (state.failed) return ;
                PushFollow(Follow._ws_in_synpred422_VBA18971);
                ws();
                PopFollow();
                if (state.failed) return ;
                this.Match(input,Not_,Follow._Not__in_synpred422_VBA18973);  if (state.failed) return ;
                PushFollow(Follow._ws_in_synpred422_VBA18975);
                ws();
                PopFollow();
                if (state.failed) return ;
            }

            // The trial succeeds only when a complete factor follows the last Not_ and its ws.
            PushFollow(Follow._factor_in_synpred422_VBA18979);
            factor();
            PopFollow();
            if (state.failed) return ;

        }
    }
    // $ANTLR end synpred422_VBA

    // $ANTLR start synpred423_VBA
    private void synpred423_VBA_fragment() {
        // VBA.g:2250:15: ( Not_ ws Not_ ws )
        // VBA.g:2250:17: Not_ ws Not_ ws
        {
            // Matches two consecutive Not_ tokens, each followed by ws. Nothing after the second
            // ws is checked, so any token may come next.
            this.Match(input,Not_,Follow._Not__in_synpred423_VBA19001);  if (state.failed) return ;
            PushFollow(Follow._ws_in_synpred423_VBA19003);
            ws();
            PopFollow();
            if (state.failed) return ;
            this.Match(input,Not_,Follow._Not__in_synpred423_VBA19005);  if (state.failed) return ;
            PushFollow(Follow._ws_in_synpred423_VBA19007);
            ws();
            PopFollow();
            if (state.failed) return ;

        }
    }
    // $ANTLR end synpred423_VBA

    // $ANTLR start synpred429_VBA
    private void synpred429_VBA_fragment() {
        // VBA.g:2317:5: ( untyped_name )
        // VBA.g:2317:5: untyped_name
        {
            // Succeeds when the upcoming tokens form an untyped_name. Anything the rule consumes
            // is taken back, because EvaluatePredicate rewinds afterwards.
            PushFollow(Follow._untyped_name_in_synpred429_VBA19348);
            untyped_name();
            PopFollow();
            if (state.failed) return ;

        }
    }
    // $ANTLR end synpred429_VBA

    // $ANTLR start synpred430_VBA
    private void synpred430_VBA_fragment() {
        // VBA.g:2318:7: ( reserved_name )
        // VBA.g:2318:7: reserved_name
        {
            // Tests only whether reserved_name can be parsed from the current position, with no
            // check on what follows it.
            PushFollow(Follow._reserved_name_in_synpred430_VBA19374);
            reserved_name();
            PopFollow();
            if (state.failed) return ;

        }
    }
    // $ANTLR end synpred430_VBA

    // $ANTLR start synpred433_VBA
    private void synpred433_VBA_fragment() {
        // VBA.g:2413:9: ( positional_argument ( ws ':=' ws ) )
        // VBA.g:2413:11: positional_argument ( ws ':=' ws )
        {
            // Passes only when a positional_argument is followed by ws, the T__414 token and ws
            // again. A positional argument with no T__414 after it fails here.
            PushFollow(Follow._positional_argument_in_synpred433_VBA19601);
            positional_argument();
            PopFollow();
            if (state.failed) return ;
            // VBA.g:2413:31: ( ws ':=' ws )
            // VBA.g:2413:35: ws ':=' ws
            {
                PushFollow(Follow._ws_in_synpred433_VBA19603);
                ws();
                PopFollow();
                if (state.failed) return ;
                this.Match(input,T__414,Follow._414_in_synpred433_VBA19605);  if (state.failed) return ;
                PushFollow(Follow._ws_in_synpred433_VBA19608);
                ws();
                PopFollow();
                if (state.failed) return ;

            }

        }
    }
    // $ANTLR end synpred433_VBA

    // $ANTLR start synpred440_VBA
    private void synpred440_VBA_fragment() {
        // VBA.g:2541:5: ( builtin_type )
        // VBA.g:2541:5: builtin_type
        {
            // Trial for builtin_type alone; success says nothing about the tokens after the type.
            PushFollow(Follow._builtin_type_in_synpred440_VBA20047);
            builtin_type();
            PopFollow();
            if (state.failed) return ;

        }
    }
    // $ANTLR end synpred440_VBA

    // $ANTLR start synpred442_VBA
    private void synpred442_VBA_fragment() {
        // VBA.g:2544:9: ( ( lc )? ':' ws untyped_unrestricted_name_without_rem )
        // VBA.g:2544:9: ( lc )? ':' ws untyped_unrestricted_name_without_rem
        {
            // VBA.g:2544:9: ( lc )?
            int alt214=2;
            // Decides the optional lc from one token of lookahead. LineContinuation means lc is
            // present, and T__416 means it is absent.
            int LA214_0 = input.LA(1);

            if ( (LA214_0 == LineContinuation) )
            {
                alt214 = 1;
            }
            else if ( (LA214_0 == T__416) )
            {
                alt214 = 2;
            }
            else
            {
                // Any other token makes the whole fragment fail. Under backtracking the failure is
                // recorded in state.failed and the method returns; otherwise a
                // NoViableAltException for decision 214 is thrown.
                if (state.backtracking > 0) {state.failed = true; return ;}
                NoViableAltException nvae214 = new NoViableAltException("", 214, 0, input, 1);
                throw nvae214;
            }
            // Only case 1 has work to do. When alt214 is 2 the switch does nothing, and control
            // goes straight to the T__416 match, which the lookahead check already showed is next.
            switch (alt214)
            {
                case 1 :
                    // VBA.g:0:0: lc
                    {
                        PushFollow(Follow._lc_in_synpred442_VBA20078);
                        lc();
                        PopFollow();
                        if (state.failed) return ;

                    }
                    break;

            }

            // Reached either after lc or directly. Input starting with LineContinuation goes
            // through lc, and the trial still fails here unless T__416 is the token lc leaves
            // next.
            this.Match(input,T__416,Follow._416_in_synpred442_VBA20082);  if (state.failed) return ;
            PushFollow(Follow._ws_in_synpred442_VBA20084);
            ws();
            PopFollow();
            if (state.failed) return ;
            // The trial fails if the tokens after T__416 and ws cannot be parsed by
            // untyped_unrestricted_name_without_rem.
            PushFollow(Follow._untyped_unrestricted_name_without_rem_in_synpred442_VBA20086);
            untyped_unrestricted_name_without_rem();
            PopFollow();
            if (state.failed) return ;

        }
    }
    // $ANTLR end synpred442_VBA

    // $ANTLR start synpred446_VBA
    private void synpred446_VBA_fragment() {
        // VBA.g:2899:5: ( statement_keyword )
        // VBA.g:2899:5: statement_keyword
        {
            // Checks only that a statement_keyword can start at the current token.
            PushFollow(Follow._statement_keyword_in_synpred446_VBA25129);
            statement_keyword();
            PopFollow();
            if (state.failed) return ;

        }
    }
    // $ANTLR end synpred446_VBA

    // $ANTLR start synpred448_VBA
    private void synpred448_VBA_fragment() {
        // VBA.g:2901:5: ( special_form )
        // VBA.g:2901:5: special_form
        {
            // Checks only that a special_form can be parsed from here.
            PushFollow(Follow._special_form_in_synpred448_VBA25145);
            special_form();
            PopFollow();
            if (state.failed) return ;

        }
    }
    // $ANTLR end synpred448_VBA

    // $ANTLR start synpred449_VBA
    private void synpred449_VBA_fragment() {
        // VBA.g:2902:5: ( reserved_name )
        // VBA.g:2902:5: reserved_name
        {
            // A separate reserved_name trial from the one above, so the two can be evaluated
            // independently at different decisions.
            PushFollow(Follow._reserved_name_in_synpred449_VBA25153);
            reserved_name();
            PopFollow();
            if (state.failed) return ;

        }
    }
    // $ANTLR end synpred449_VBA

    // $ANTLR start synpred670_VBA
    private void synpred670_VBA_fragment() {
        // VBA.g:2950:5: ( WhiteSpaces )
        // VBA.g:2950:5: WhiteSpaces
        {
            // Succeeds exactly when the next token is WhiteSpaces. Because backtracking is above
            // zero during a trial, Match sets state.failed on a mismatch instead of throwing.
            this.Match(input,WhiteSpaces,Follow._WhiteSpaces_in_synpred670_VBA28470);  if (state.failed) return ;

        }
    }
    // $ANTLR end synpred670_VBA

    // $ANTLR start synpred671_VBA
    private void synpred671_VBA_fragment() {
        // VBA.g:2951:5: ( LineContinuation )
        // VBA.g:2951:5: LineContinuation
        {
            // The same one-token test for LineContinuation.
            this.Match(input,LineContinuation,Follow._LineContinuation_in_synpred671_VBA28475);  if (state.failed) return ;

        }
    }
    // $ANTLR end synpred671_VBA

    // $ANTLR start synpred672_VBA
    private void synpred672_VBA_fragment() {
        // VBA.G:3222:4: ( EolComment )
        // VBA.G:3222:4: EolComment
        {
            // The same one-token test for EolComment.
            this.Match(input,EolComment,Follow._EolComment_in_synpred672_VBA28533);  if (state.failed) return ;

        }
    }
    // $ANTLR end synpred672_VBA

    // $ANTLR start synpred673_VBA
    private void synpred673_VBA_fragment() {
        // VBA.G:3223:4: ( LineContinuation )
        // VBA.G:3223:4: LineContinuation
        {
            // The same one-token test for LineContinuation, used at a different decision from the
            // one above.
            this.Match(input,LineContinuation,Follow._LineContinuation_in_synpred673_VBA28538);  if (state.failed) return ;

        }
    }
    // $ANTLR end synpred673_VBA

    // $ANTLR start synpred674_VBA
    private void synpred674_VBA_fragment() {
        // VBA.G:3224:4: ( WhiteSpaces )
        // VBA.G:3224:4: WhiteSpaces
        {
            // The same one-token test for WhiteSpaces.
            this.Match(input,WhiteSpaces,Follow._WhiteSpaces_in_synpred674_VBA28543);  if (state.failed) return ;

        }
    }
    // $ANTLR end synpred674_VBA

    // $ANTLR start synpred675_VBA
    private void synpred675_VBA_fragment() {
        // VBA.G:3225:4: ( LineEnd )
        // VBA.G:3225:4: LineEnd
        {
            // The same one-token test for LineEnd.
            this.Match(input,LineEnd,Follow._LineEnd_in_synpred675_VBA28548);  if (state.failed) return ;

        }
    }
    // $ANTLR end synpred675_VBA

    private bool EvaluatePredicate(System.Action fragment)
    {
        // The initial false is always overwritten after the trial, whatever its outcome.
        bool success = false;
        // Raising backtracking makes Match and the rule methods record mismatches in state.failed
        // and return, rather than throwing. It is a counter rather than a flag so trials can nest:
        // a fragment may reach a DFA that calls EvaluatePredicate again.
        state.backtracking++;
        
        // Marks the current position so the stream can be returned to it, whatever the fragment
        // consumed.
        int start = input.Mark();
        try
        {
            fragment();
        }
        catch (RecognitionException e)
        {
            // A RecognitionException is not expected while backtracking is raised, so one is only
            // written to standard error. The outcome is still taken from state.failed below.
            Console.Error.WriteLine("impossible: "+e);
        }
        // Must be read before state.failed is cleared below; reading it afterwards would always
        // give true.
        success = !state.failed;
        // Rewinding to the mark undoes everything the fragment consumed, so a successful trial
        // leaves the parser no further along than a failed one.
        input.Rewind(start);
        
        // Restores the caller's depth, so an outer trial that is still running stays in
        // backtracking mode.
        state.backtracking--;
        // Clears the failure flag so that a failed trial does not make the caller's next check
        // look as if its own parse failed.
        state.failed = false;
        return success;
    }
	protected override void InitDFAs() 
	{
	    // Lets the base class do its setup first. Each decision then gets its own DFA object bound
	    // to this parser.
	    base.InitDFAs();
		dfa2 = new DFA2( this );
		dfa4 = new DFA4( this );
		dfa5 = new DFA5( this );
		dfa6 = new DFA6( this );
		// A DFA built with a SpecialStateTransition method has states that need a predicate. The
		// DFA passes that method the state number and gets back the state to move to.
		dfa13 = new DFA13( this, SpecialStateTransition13 );
		dfa14 = new DFA14( this, SpecialStateTransition14 );
		dfa15 = new DFA15( this, SpecialStateTransition15 );
		dfa16 = new DFA16( this, SpecialStateTransition16 );
		dfa17 = new DFA17( this );
		dfa19 = new DFA19( this );
		dfa23 = new DFA23( this );
		dfa25 = new DFA25( this );
		dfa26 = new DFA26( this );
		dfa27 = new DFA27( this );
		dfa28 = new DFA28( this );
		dfa30 = new DFA30( this );
		dfa32 = new DFA32( this );
		dfa34 = new DFA34( this );
		dfa35 = new DFA35( this );
		dfa37 = new DFA37( this );
		dfa39 = new DFA39( this );
		dfa41 = new DFA41( this );
		dfa40 = new DFA40( this );
		dfa42 = new DFA42( this );
		dfa43 = new DFA43( this );
		dfa44 = new DFA44( this );
		dfa45 = new DFA45( this );
		dfa46 = new DFA46( this );
		dfa48 = new DFA48( this );
		dfa52 = new DFA52( this );
		dfa54 = new DFA54( this );
		dfa55 = new DFA55( this );
		dfa57 = new DFA57( this );
		dfa59 = new DFA59( this, SpecialStateTransition59 );
		dfa64 = new DFA64( this );
		dfa66 = new DFA66( this );
		dfa73 = new DFA73( this );
		dfa74 = new DFA74( this );
		dfa77 = new DFA77( this );
		dfa76 = new DFA76( this );
		dfa85 = new DFA85( this );
		dfa86 = new DFA86( this );
		dfa88 = new DFA88( this );
		dfa90 = new DFA90( this );
		dfa92 = new DFA92( this );
		dfa100 = new DFA100( this );
		dfa99 = new DFA99( this );
		dfa103 = new DFA103( this );
		dfa101 = new DFA101( this );
		dfa102 = new DFA102( this );
		dfa105 = new DFA105( this );
		dfa104 = new DFA104( this );
		dfa106 = new DFA106( this );
		dfa107 = new DFA107( this );
		dfa108 = new DFA108( this );
		dfa109 = new DFA109( this );
		dfa110 = new DFA110( this );
		dfa112 = new DFA112( this );
		dfa113 = new DFA113( this );
		dfa118 = new DFA118( this );
		dfa117 = new DFA117( this );
		dfa119 = new DFA119( this );
		dfa120 = new DFA120( this );
		dfa121 = new DFA121( this );
		dfa123 = new DFA123( this );
		dfa124 = new DFA124( this, SpecialStateTransition124 );
		dfa125 = new DFA125( this, SpecialStateTransition125 );
		dfa126 = new DFA126( this, SpecialStateTransition126 );
		dfa127 = new DFA127( this, SpecialStateTransition127 );
		dfa128 = new DFA128( this );
		dfa129 = new DFA129( this );
		dfa130 = new DFA130( this );
		dfa131 = new DFA131( this );
		dfa133 = new DFA133( this, SpecialStateTransition133 );
		dfa134 = new DFA134( this, SpecialStateTransition134 );
		dfa135 = new DFA135( this, SpecialStateTransition135 );
		dfa136 = new DFA136( this );
		dfa141 = new DFA141( this );
		dfa144 = new DFA144( this, SpecialStateTransition144 );
		dfa148 = new DFA148( this );
		dfa149 = new DFA149( this );
		dfa154 = new DFA154( this );
		dfa155 = new DFA155( this );
		dfa159 = new DFA159( this, SpecialStateTransition159 );
		dfa160 = new DFA160( this );
		dfa166 = new DFA166( this );
		dfa167 = new DFA167( this );
		dfa168 = new DFA168( this );
		dfa170 = new DFA170( this );
		dfa184 = new DFA184( this );
		dfa185 = new DFA185( this );
		dfa188 = new DFA188( this );
		dfa189 = new DFA189( this );
		dfa190 = new DFA190( this );
		dfa192 = new DFA192( this );
		dfa193 = new DFA193( this );
		dfa195 = new DFA195( this );
		dfa197 = new DFA197( this );
		dfa200 = new DFA200( this );
		dfa201 = new DFA201( this );
		dfa203 = new DFA203( this );
		dfa204 = new DFA204( this );
		dfa205 = new DFA205( this );
		dfa206 = new DFA206( this );
		dfa208 = new DFA208( this );
		dfa209 = new DFA209( this );
		dfa211 = new DFA211( this );
		dfa213 = new DFA213( this );
		dfa214 = new DFA214( this );
		dfa216 = new DFA216( this );
		dfa219 = new DFA219( this );
		dfa226 = new DFA226( this );
		dfa227 = new DFA227( this );
		dfa228 = new DFA228( this );
		dfa229 = new DFA229( this, SpecialStateTransition229 );
		dfa234 = new DFA234( this, SpecialStateTransition234 );
		dfa235 = new DFA235( this, SpecialStateTransition235 );
		dfa239 = new DFA239( this, SpecialStateTransition239 );
		dfa241 = new DFA241( this, SpecialStateTransition241 );
		dfa242 = new DFA242( this, SpecialStateTransition242 );
		dfa243 = new DFA243( this, SpecialStateTransition243 );
		dfa247 = new DFA247( this, SpecialStateTransition247 );
		dfa245 = new DFA245( this, SpecialStateTransition245 );
		dfa248 = new DFA248( this, SpecialStateTransition248 );
		dfa249 = new DFA249( this );
		dfa250 = new DFA250( this );
		dfa251 = new DFA251( this );
		dfa252 = new DFA252( this );
		dfa253 = new DFA253( this );
		dfa254 = new DFA254( this );
		dfa255 = new DFA255( this, SpecialStateTransition255 );
		dfa256 = new DFA256( this, SpecialStateTransition256 );
		dfa257 = new DFA257( this, SpecialStateTransition257 );
		dfa261 = new DFA261( this, SpecialStateTransition261 );
		dfa259 = new DFA259( this, SpecialStateTransition259 );
		dfa262 = new DFA262( this );
		dfa263 = new DFA263( this );
		dfa264 = new DFA264( this );
		dfa265 = new DFA265( this );
		dfa266 = new DFA266( this );
		dfa269 = new DFA269( this );
		dfa271 = new DFA271( this );
		dfa273 = new DFA273( this );
		dfa278 = new DFA278( this, SpecialStateTransition278 );
		dfa280 = new DFA280( this );
		dfa289 = new DFA289( this );
		dfa304 = new DFA304( this );
		dfa305 = new DFA305( this );
		dfa306 = new DFA306( this );
		dfa307 = new DFA307( this );
		dfa325 = new DFA325( this, SpecialStateTransition325 );
		dfa326 = new DFA326( this, SpecialStateTransition326 );
		dfa327 = new DFA327( this, SpecialStateTransition327 );
		dfa328 = new DFA328( this, SpecialStateTransition328 );
		dfa329 = new DFA329( this, SpecialStateTransition329 );
		// synpred422_VBA_fragment consults dfa330 in its Not_ loop, so that fragment can only run
		// once this method has executed.
		dfa330 = new DFA330( this, SpecialStateTransition330 );

	}

	/// <summary>
	/// Resolves the predicated states of decision 13. For every state from 0 to 18, it tests
	/// synpred20_VBA_fragment from the start of the decision and sends the DFA to state 6 if the
	/// trial passes, otherwise to state 3. The cases differ only in their local names, so a change
	/// to one must be made to all of them.
	/// </summary>
	private int SpecialStateTransition13(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		// The delegate signature takes an IIntStream; the cast gives access to the token-stream
		// members used below.
		var input = (ITokenStream)_input;
		// Keeps the incoming state number, because s is reassigned inside the cases and the error
		// report needs the original.
		int _s = s;
		switch ( s )
		{
					case 0 : 
							int LA13_21 = input.LA(1);
							
							 
							// Saves the position the DFA has reached so it can be restored after
							// the trial.
							int index13_21 = input.Index;
							// Rewind with no argument returns to the most recent mark, which the
							// DFA set at the start of the decision. The predicate therefore sees
							// the input from where the alternative would begin, not from partway
							// through the lookahead.
							input.Rewind();
							// The else branch is unconditional, so s always becomes 6 or 3 here.
							// If the tokens from the decision start parse as the synpred20
							// fragment, the state becomes 6; if the fragment fails at any point,
							// it becomes 3.
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							// Seek restores the saved index, so the DFA carries on from where it
							// stood before the predicate.
							input.Seek(index13_21);
							// Both targets are non-negative, so this case always returns and the
							// break is not reached.
							if ( s >= 0 ) return s;
							break;
		// Cases 1 to 18 repeat case 0 for the other predicated states; only the local variable
		// names change.
		case 1 : 
							int LA13_22 = input.LA(1);
							
							 
							int index13_22 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_22);
							if ( s >= 0 ) return s;
							break;
		case 2 : 
							int LA13_23 = input.LA(1);
							
							 
							int index13_23 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_23);
							if ( s >= 0 ) return s;
							break;
		case 3 : 
							int LA13_24 = input.LA(1);
							
							 
							int index13_24 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_24);
							if ( s >= 0 ) return s;
							break;
		case 4 : 
							int LA13_25 = input.LA(1);
							
							 
							int index13_25 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_25);
							if ( s >= 0 ) return s;
							break;
		case 5 : 
							int LA13_26 = input.LA(1);
							
							 
							int index13_26 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_26);
							if ( s >= 0 ) return s;
							break;
		case 6 : 
							int LA13_27 = input.LA(1);
							
							 
							int index13_27 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_27);
							if ( s >= 0 ) return s;
							break;
		case 7 : 
							int LA13_28 = input.LA(1);
							
							 
							int index13_28 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_28);
							if ( s >= 0 ) return s;
							break;
		case 8 : 
							int LA13_29 = input.LA(1);
							
							 
							int index13_29 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_29);
							if ( s >= 0 ) return s;
							break;
		case 9 : 
							int LA13_30 = input.LA(1);
							
							 
							int index13_30 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_30);
							if ( s >= 0 ) return s;
							break;
		case 10 : 
							int LA13_31 = input.LA(1);
							
							 
							int index13_31 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_31);
							if ( s >= 0 ) return s;
							break;
		case 11 : 
							int LA13_32 = input.LA(1);
							
							 
							int index13_32 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_32);
							if ( s >= 0 ) return s;
							break;
		case 12 : 
							int LA13_33 = input.LA(1);
							
							 
							int index13_33 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_33);
							if ( s >= 0 ) return s;
							break;
		case 13 : 
							int LA13_34 = input.LA(1);
							
							 
							int index13_34 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_34);
							if ( s >= 0 ) return s;
							break;
		case 14 : 
							int LA13_35 = input.LA(1);
							
							 
							int index13_35 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_35);
							if ( s >= 0 ) return s;
							break;
		case 15 : 
							int LA13_36 = input.LA(1);
							
							 
							int index13_36 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_36);
							if ( s >= 0 ) return s;
							break;
		case 16 : 
							int LA13_37 = input.LA(1);
							
							 
							int index13_37 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_37);
							if ( s >= 0 ) return s;
							break;
		case 17 : 
							int LA13_38 = input.LA(1);
							
							 
							int index13_38 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_38);
							if ( s >= 0 ) return s;
							break;
		case 18 : 
							int LA13_39 = input.LA(1);
							
							 
							int index13_39 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred20_VBA_fragment )) ) { s = 6; }
							else if ( (true) ) { s = 3; }
							 
							input.Seek(index13_39);
							if ( s >= 0 ) return s;
							break;
		}
		// Only a state number outside 0 to 18 gets here. Inside another trial, the failure is
		// recorded and -1 returned, so the outer EvaluatePredicate reports false. Outside a trial,
		// a NoViableAltException naming decision 13 and the original state is built.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		NoViableAltException nvae13 =
		    new NoViableAltException(dfa.Description, 13, _s, input);
		// dfa.Error is called before the throw, so the DFA sees the failure before the exception
		// leaves the prediction.
		dfa.Error(nvae13);
		throw nvae13;
	}

	/// <summary>
	/// Uses the same scheme for decision 14 with states 0 to 4. synpred21_VBA_fragment chooses
	/// between target state 8 on success and 4 on failure, with the same save, rewind, trial and
	/// seek steps.
	/// </summary>
	private int SpecialStateTransition14(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		var input = (ITokenStream)_input;
		int _s = s;
		switch ( s )
		{
					case 0 : 
							int LA14_21 = input.LA(1);
							
							 
							int index14_21 = input.Index;
							input.Rewind();
							// If the tokens from the decision start parse as the synpred21
							// fragment, the state becomes 8; any mismatch gives 4.
							if ( (EvaluatePredicate(synpred21_VBA_fragment )) ) { s = 8; }
							else if ( (true) ) { s = 4; }
							 
							input.Seek(index14_21);
							if ( s >= 0 ) return s;
							break;
		case 1 : 
							int LA14_22 = input.LA(1);
							
							 
							int index14_22 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred21_VBA_fragment )) ) { s = 8; }
							else if ( (true) ) { s = 4; }
							 
							input.Seek(index14_22);
							if ( s >= 0 ) return s;
							break;
		case 2 : 
							int LA14_23 = input.LA(1);
							
							 
							int index14_23 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred21_VBA_fragment )) ) { s = 8; }
							else if ( (true) ) { s = 4; }
							 
							input.Seek(index14_23);
							if ( s >= 0 ) return s;
							break;
		case 3 : 
							int LA14_24 = input.LA(1);
							
							 
							int index14_24 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred21_VBA_fragment )) ) { s = 8; }
							else if ( (true) ) { s = 4; }
							 
							input.Seek(index14_24);
							if ( s >= 0 ) return s;
							break;
		case 4 : 
							int LA14_25 = input.LA(1);
							
							 
							int index14_25 = input.Index;
							input.Rewind();
							if ( (EvaluatePredicate(synpred21_VBA_fragment )) ) { s = 8; }
							else if ( (true) ) { s = 4; }
							 
							input.Seek(index14_25);
							if ( s >= 0 ) return s;
							break;
		}
		// Reached only for a state outside 0 to 4. The failure is handled exactly as for decision
		// 13: recorded under backtracking, otherwise reported through dfa.Error and thrown.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		NoViableAltException nvae14 =
		    new NoViableAltException(dfa.Description, 14, _s, input);
		dfa.Error(nvae14);
		throw nvae14;
	}
}
