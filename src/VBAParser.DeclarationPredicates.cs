#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class VBAParser : Parser {

    // $ANTLR start synpred97_VBA
    private void synpred97_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:958:5: ( special_form )
        //   ../../src/Antlr/VBAParser.g:958:5: special_form
        {
        	// PushFollow records the tokens that may follow special_form at this point, for the
        	// runtime's recovery inside it. The PopFollow below runs before the failure test, so
        	// the follow stack stays balanced even when the sub-rule fails.
        	PushFollow(Follow._special_form_in_synpred97_VBA4592);
        	special_form();

        	PopFollow();
        	// A failed special_form leaves state.failed set. Returning at once passes that result
        	// to the caller unchanged.
        	if (state.failed) return ;

        }
    }
    // $ANTLR end synpred97_VBA

    // $ANTLR start synpred98_VBA
    private void synpred98_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:962:5: ( reserved_name )
        //   ../../src/Antlr/VBAParser.g:962:5: reserved_name
        {
        	// This is the same single-rule check as the one for special_form, here for
        	// reserved_name. There are no further steps, so the whole result is whether
        	// reserved_name set state.failed.
        	PushFollow(Follow._reserved_name_in_synpred98_VBA4600);
        	reserved_name();

        	PopFollow();
        	if (state.failed) return ;

        }
    }
    // $ANTLR end synpred98_VBA

    // $ANTLR start synpred108_VBA
    private void synpred108_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:1324:4: ( ( Public_ ws )? Declare_ ptrsafe ws Sub_ ws subroutine_name ws lib_info procedure_parameters ws eol procedure_attr )
        //   ../../src/Antlr/VBAParser.g:1324:4: ( Public_ ws )? Declare_ ptrsafe ws Sub_ ws subroutine_name ws lib_info procedure_parameters ws eol procedure_attr
        {
        	//   ../../src/Antlr/VBAParser.g:1324:4: ( Public_ ws )?
        			int alt298 = 2;
        			// alt298 starts at 2, and the switch below has no case for 2, so 2 means skip
        			// the optional Public_ ws pair. Only a Public_ lookahead changes it to 1.
        			try {
        				// LA(1) reads the type of the next token without consuming it, so deciding
        				// against the optional branch costs no input.
        				int LA298_0 = input.LA(1);

        				// For "Public Declare Sub ...", LA(1) is Public_ and alt298 becomes 1. For
        				// "Declare Sub ..." it stays 2. For "Private Declare ..." it also stays 2,
        				// and the Match of Declare_ below then fails on Private_, so private
        				// declarations never pass this check.
        				if ((LA298_0 == Public_))
        				{
        					alt298 = 1;
        				}
        			}
        			finally 
        			{
        			}
        			switch (alt298) 
        			{
        				case 1 :
        					//   ../../src/Antlr/VBAParser.g:1324:5: Public_ ws
        					{
        						// LA(1) was just seen to be Public_, so this Match succeeds. The
        						// ws that must come after it is the step that can still fail in
        						// this branch.
        						Match(input,Public_,Follow._Public__in_synpred108_VBA4987); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred108_VBA4989);
        						ws();

        						PopFollow();
        						if (state.failed) return ;

        					}
        					break;

        			}

        		// Declare_ is required whether or not Public_ came first. A mismatch sets
        		// state.failed and ends the check before any later sub-rule runs.
        		Match(input,Declare_,Follow._Declare__in_synpred108_VBA4993); if (state.failed) return ;
        		// No ws is matched between Declare_ and ptrsafe. The ws after ptrsafe is the only
        		// whitespace step between Declare_ and Sub_.
        		PushFollow(Follow._ptrsafe_in_synpred108_VBA4995);
        		ptrsafe();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred108_VBA4997);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// Requiring Sub_ is what separates this check from synpred112, which has the same
        		// steps up to here but requires Function_ instead.
        		Match(input,Sub_,Follow._Sub__in_synpred108_VBA4999); if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred108_VBA5001);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._subroutine_name_in_synpred108_VBA5003);
        		subroutine_name();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred108_VBA5005);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// lib_info is followed directly by procedure_parameters, with no ws step between
        		// them.
        		PushFollow(Follow._lib_info_in_synpred108_VBA5007);
        		lib_info();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._procedure_parameters_in_synpred108_VBA5009);
        		procedure_parameters();

        		PopFollow();
        		if (state.failed) return ;
        		// The steps from here on (ws, eol, procedure_attr) reach past the end of the
        		// declaration line. They are the only part missing from synpred110, so only this
        		// check can tell that procedure attributes follow the line.
        		PushFollow(Follow._ws_in_synpred108_VBA5011);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._eol_in_synpred108_VBA5013);
        		eol();

        		PopFollow();
        		if (state.failed) return ;
        		// procedure_attr is the last step. Reaching the end with state.failed clear means
        		// the Declare Sub line and its attribute part both matched.
        		PushFollow(Follow._procedure_attr_in_synpred108_VBA5015);
        		procedure_attr();

        		PopFollow();
        		if (state.failed) return ;

        }
    }
    // $ANTLR end synpred108_VBA

    // $ANTLR start synpred110_VBA
    private void synpred110_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:1335:4: ( ( Public_ ws )? Declare_ ptrsafe ws Sub_ ws subroutine_name ws lib_info procedure_parameters )
        //   ../../src/Antlr/VBAParser.g:1335:4: ( Public_ ws )? Declare_ ptrsafe ws Sub_ ws subroutine_name ws lib_info procedure_parameters
        {
        	//   ../../src/Antlr/VBAParser.g:1335:4: ( Public_ ws )?
        			int alt300 = 2;
        			// This uses the same optional-Public_ peek as synpred108: alt300 stays at 2
        			// (skip) unless LA(1) is Public_.
        			try {
        				int LA300_0 = input.LA(1);

        				if ((LA300_0 == Public_))
        				{
        					alt300 = 1;
        				}
        			}
        			finally 
        			{
        			}
        			switch (alt300) 
        			{
        				case 1 :
        					//   ../../src/Antlr/VBAParser.g:1335:5: Public_ ws
        					{
        						Match(input,Public_,Follow._Public__in_synpred110_VBA5071); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred110_VBA5073);
        						ws();

        						PopFollow();
        						if (state.failed) return ;

        					}
        					break;

        			}

        		// From here the steps are the same as in synpred108 up to procedure_parameters, so
        		// any input synpred108 accepts is accepted here too. This shorter check also
        		// succeeds when no eol and procedure_attr follow the parameters.
        		Match(input,Declare_,Follow._Declare__in_synpred110_VBA5077); if (state.failed) return ;
        		PushFollow(Follow._ptrsafe_in_synpred110_VBA5079);
        		ptrsafe();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred110_VBA5081);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		Match(input,Sub_,Follow._Sub__in_synpred110_VBA5083); if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred110_VBA5085);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// The name is parsed by subroutine_name and must be set off by ws on both sides,
        		// unlike the parameters, which follow lib_info directly.
        		PushFollow(Follow._subroutine_name_in_synpred110_VBA5087);
        		subroutine_name();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred110_VBA5089);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._lib_info_in_synpred110_VBA5091);
        		lib_info();

        		PopFollow();
        		if (state.failed) return ;
        		// procedure_parameters is the final step. Nothing after it is examined, so
        		// whatever follows on the line cannot make this check fail.
        		PushFollow(Follow._procedure_parameters_in_synpred110_VBA5093);
        		procedure_parameters();

        		PopFollow();
        		if (state.failed) return ;

        }
    }
    // $ANTLR end synpred110_VBA

    // $ANTLR start synpred112_VBA
    private void synpred112_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:1364:4: ( ( Public_ ws )? Declare_ ptrsafe ws Function_ ws function_name ws lib_info procedure_parameters function_type ws eol procedure_attr )
        //   ../../src/Antlr/VBAParser.g:1364:4: ( Public_ ws )? Declare_ ptrsafe ws Function_ ws function_name ws lib_info procedure_parameters function_type ws eol procedure_attr
        {
        	//   ../../src/Antlr/VBAParser.g:1364:4: ( Public_ ws )?
        			int alt303 = 2;
        			// alt303 follows the same rule: 2 skips Public_ ws, and 1 matches the pair
        			// when LA(1) is Public_.
        			try {
        				int LA303_0 = input.LA(1);

        				if ((LA303_0 == Public_))
        				{
        					alt303 = 1;
        				}
        			}
        			finally 
        			{
        			}
        			switch (alt303) 
        			{
        				case 1 :
        					//   ../../src/Antlr/VBAParser.g:1364:5: Public_ ws
        					{
        						Match(input,Public_,Follow._Public__in_synpred112_VBA5149); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred112_VBA5151);
        						ws();

        						PopFollow();
        						if (state.failed) return ;

        					}
        					break;

        			}

        		// As in the Sub_ checks, Declare_ must be the next token once the optional Public_
        		// ws is done. A leading Private_ fails here.
        		Match(input,Declare_,Follow._Declare__in_synpred112_VBA5155); if (state.failed) return ;
        		PushFollow(Follow._ptrsafe_in_synpred112_VBA5157);
        		ptrsafe();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred112_VBA5159);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// Function_ in place of Sub_ is the only keyword difference from synpred108. The
        		// name is then read by function_name rather than subroutine_name.
        		Match(input,Function_,Follow._Function__in_synpred112_VBA5161); if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred112_VBA5163);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._function_name_in_synpred112_VBA5165);
        		function_name();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred112_VBA5167);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._lib_info_in_synpred112_VBA5169);
        		lib_info();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._procedure_parameters_in_synpred112_VBA5171);
        		procedure_parameters();

        		PopFollow();
        		if (state.failed) return ;
        		// function_type comes right after procedure_parameters with no ws between them,
        		// and before the ws that leads to the end of the line. The Sub_ checks have no
        		// such step.
        		PushFollow(Follow._function_type_in_synpred112_VBA5173);
        		function_type();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred112_VBA5175);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// As in synpred108, eol and procedure_attr carry the check past the end of the
        		// declaration line into its attribute part.
        		PushFollow(Follow._eol_in_synpred112_VBA5177);
        		eol();

        		PopFollow();
        		if (state.failed) return ;
        		// Success requires every step from the optional Public_ through procedure_attr.
        		// Any single failure leaves state.failed set on return.
        		PushFollow(Follow._procedure_attr_in_synpred112_VBA5179);
        		procedure_attr();

        		PopFollow();
        		if (state.failed) return ;

        }
    }
    // $ANTLR end synpred112_VBA

    // $ANTLR start synpred114_VBA
    private void synpred114_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:1397:4: ( Private_ ws Declare_ ptrsafe ws Sub_ ws subroutine_name ws lib_info procedure_parameters ws eol procedure_attr )
        //   ../../src/Antlr/VBAParser.g:1397:4: Private_ ws Declare_ ptrsafe ws Sub_ ws subroutine_name ws lib_info procedure_parameters ws eol procedure_attr
        {
        	// Unlike the Public_ checks, Private_ is mandatory and is matched directly, with no
        	// lookahead test. If the first token is anything else, such as Public_ or Declare_,
        	// Match sets state.failed and the method returns at once. For example, "Declare Sub
        	// ..." fails on its first token.
        	Match(input,Private_,Follow._Private__in_synpred114_VBA5327); if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred114_VBA5329);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	// After Private_ ws, the sequence is the same as synpred108 from Declare_ onward,
        	// including the ws, eol and procedure_attr steps at the end.
        	Match(input,Declare_,Follow._Declare__in_synpred114_VBA5331); if (state.failed) return ;
        	PushFollow(Follow._ptrsafe_in_synpred114_VBA5333);
        	ptrsafe();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred114_VBA5335);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	Match(input,Sub_,Follow._Sub__in_synpred114_VBA5337); if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred114_VBA5339);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._subroutine_name_in_synpred114_VBA5341);
        	subroutine_name();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred114_VBA5343);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._lib_info_in_synpred114_VBA5345);
        	lib_info();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._procedure_parameters_in_synpred114_VBA5347);
        	procedure_parameters();

        	PopFollow();
        	if (state.failed) return ;
        	// These last three steps read past the end of the declaration line. They are what
        	// separate this check from synpred115.
        	PushFollow(Follow._ws_in_synpred114_VBA5349);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._eol_in_synpred114_VBA5351);
        	eol();

        	PopFollow();
        	if (state.failed) return ;
        	// procedure_attr is the final step of the private Declare Sub form that carries
        	// attributes.
        	PushFollow(Follow._procedure_attr_in_synpred114_VBA5353);
        	procedure_attr();

        	PopFollow();
        	if (state.failed) return ;

        }
    }
    // $ANTLR end synpred114_VBA

    // $ANTLR start synpred115_VBA
    private void synpred115_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:1410:4: ( Private_ ws Declare_ ptrsafe ws Sub_ ws subroutine_name ws lib_info procedure_parameters )
        //   ../../src/Antlr/VBAParser.g:1410:4: Private_ ws Declare_ ptrsafe ws Sub_ ws subroutine_name ws lib_info procedure_parameters
        {
        	// This is the Private_ counterpart of synpred110. It has the same mandatory Private_
        	// ws opening as synpred114 but ends at procedure_parameters.
        	Match(input,Private_,Follow._Private__in_synpred115_VBA5408); if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred115_VBA5410);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	// From Declare_ onward the steps are the same as in synpred114, up to and including
        	// procedure_parameters.
        	Match(input,Declare_,Follow._Declare__in_synpred115_VBA5412); if (state.failed) return ;
        	PushFollow(Follow._ptrsafe_in_synpred115_VBA5414);
        	ptrsafe();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred115_VBA5416);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	Match(input,Sub_,Follow._Sub__in_synpred115_VBA5418); if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred115_VBA5420);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._subroutine_name_in_synpred115_VBA5422);
        	subroutine_name();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred115_VBA5424);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._lib_info_in_synpred115_VBA5426);
        	lib_info();

        	PopFollow();
        	if (state.failed) return ;
        	// Because it stops after procedure_parameters, this check succeeds on every input
        	// synpred114 accepts, and also when no eol and procedure_attr follow.
        	PushFollow(Follow._procedure_parameters_in_synpred115_VBA5428);
        	procedure_parameters();

        	PopFollow();
        	if (state.failed) return ;

        }
    }
    // $ANTLR end synpred115_VBA

    // $ANTLR start synpred116_VBA
    private void synpred116_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:1452:4: ( Private_ ws Declare_ ptrsafe ws Function_ ws function_name ws lib_info procedure_parameters function_type ws eol procedure_attr )
        //   ../../src/Antlr/VBAParser.g:1452:4: Private_ ws Declare_ ptrsafe ws Function_ ws function_name ws lib_info procedure_parameters function_type ws eol procedure_attr
        {
        	// This is the Private_ counterpart of synpred112: a mandatory Private_ ws, then the
        	// Declare Function form with function_type, eol and procedure_attr.
        	Match(input,Private_,Follow._Private__in_synpred116_VBA5483); if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred116_VBA5485);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	Match(input,Declare_,Follow._Declare__in_synpred116_VBA5487); if (state.failed) return ;
        	PushFollow(Follow._ptrsafe_in_synpred116_VBA5489);
        	ptrsafe();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred116_VBA5491);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	// Function_ is required here. A private Declare Sub line fails at this Match.
        	Match(input,Function_,Follow._Function__in_synpred116_VBA5493); if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred116_VBA5495);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._function_name_in_synpred116_VBA5497);
        	function_name();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred116_VBA5499);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._lib_info_in_synpred116_VBA5501);
        	lib_info();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._procedure_parameters_in_synpred116_VBA5503);
        	procedure_parameters();

        	PopFollow();
        	if (state.failed) return ;
        	// function_type follows procedure_parameters with no ws between them, the same as in
        	// the public function check.
        	PushFollow(Follow._function_type_in_synpred116_VBA5505);
        	function_type();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._ws_in_synpred116_VBA5507);
        	ws();

        	PopFollow();
        	if (state.failed) return ;
        	PushFollow(Follow._eol_in_synpred116_VBA5509);
        	eol();

        	PopFollow();
        	if (state.failed) return ;
        	// procedure_attr is the last step. A clear state.failed here means the private
        	// declaration line and its attribute part both matched.
        	PushFollow(Follow._procedure_attr_in_synpred116_VBA5511);
        	procedure_attr();

        	PopFollow();
        	if (state.failed) return ;

        }
    }
    // $ANTLR end synpred116_VBA

    // $ANTLR start synpred134_VBA
    private void synpred134_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:2233:4: ( procedure_scope ( ( ws initial_static ws Sub_ ws subroutine_name procedure_parameters )=> ws initial_static ws Sub_ ws subroutine_name procedure_parameters | ws Sub_ ws subroutine_name procedure_parameters ws trailing_static )? ws procedure_body ws End_ ws Sub_ ws procedure_tail )
        //   ../../src/Antlr/VBAParser.g:2233:4: procedure_scope ( ( ws initial_static ws Sub_ ws subroutine_name procedure_parameters )=> ws initial_static ws Sub_ ws subroutine_name procedure_parameters | ws Sub_ ws subroutine_name procedure_parameters ws trailing_static )? ws procedure_body ws End_ ws Sub_ ws procedure_tail
        {
        	// procedure_scope is matched first and unconditionally, with no ws before it. Every
        	// later part starts with its own ws call.
        	PushFollow(Follow._procedure_scope_in_synpred134_VBA6281);
        	procedure_scope();

        	PopFollow();
        	if (state.failed) return ;
        	//   ../../src/Antlr/VBAParser.g:2237:5: ( ( ws initial_static ws Sub_ ws subroutine_name procedure_parameters )=> ws initial_static ws Sub_ ws subroutine_name procedure_parameters | ws Sub_ ws subroutine_name procedure_parameters ws trailing_static )?
        			int alt308 = 3;
        			// alt308 starts at 3, and Predict overwrites it. Values 1 and 2 select one of
        			// the two header forms. Any other value matches neither case, so the header is
        			// skipped and matching resumes at ws procedure_body.
        			try {
        				// dfa304 looks ahead without consuming tokens to pick the alternative. In
        				// the grammar comment, the first alternative is guarded by a syntactic
        				// predicate for the initial_static form.
        				alt308 = dfa304.Predict(input);
        			}
        			catch (NoViableAltException nvae) {
        				// A NoViableAltException from Predict is rethrown unchanged, so that
        				// outcome leaves the method as an exception rather than through
        				// state.failed.
        				throw;
        			}
        			finally 
        			{
        			}
        			switch (alt308) 
        			{
        				// This is the header form with initial_static before Sub_. No
        				// trailing_static is matched in this branch.
        				case 1 :
        					//   ../../src/Antlr/VBAParser.g:2238:5: ( ws initial_static ws Sub_ ws subroutine_name procedure_parameters )=> ws initial_static ws Sub_ ws subroutine_name procedure_parameters
        					{
        						PushFollow(Follow._ws_in_synpred134_VBA6292);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._initial_static_in_synpred134_VBA6294);
        						initial_static();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred134_VBA6296);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						// Sub_ is matched after ws initial_static ws. Here the keyword is
        						// preceded by the static marker rather than coming straight after
        						// the first ws.
        						Match(input,Sub_,Follow._Sub__in_synpred134_VBA6298); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred134_VBA6300);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._subroutine_name_in_synpred134_VBA6302);
        						subroutine_name();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._procedure_parameters_in_synpred134_VBA6304);
        						procedure_parameters();

        						PopFollow();
        						if (state.failed) return ;

        					}
        					break;
        				// This is the header form with trailing_static after the parameters,
        				// separated by ws. Here Sub_ comes straight after the leading ws, with no
        				// initial_static.
        				case 2 :
        					//   ../../src/Antlr/VBAParser.g:2240:4: ws Sub_ ws subroutine_name procedure_parameters ws trailing_static
        					{
        						PushFollow(Follow._ws_in_synpred134_VBA6333);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						Match(input,Sub_,Follow._Sub__in_synpred134_VBA6335); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred134_VBA6337);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._subroutine_name_in_synpred134_VBA6339);
        						subroutine_name();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._procedure_parameters_in_synpred134_VBA6341);
        						procedure_parameters();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred134_VBA6343);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						// trailing_static is the last step of this header form. The two
        						// branches differ only in where the static marker sits relative to
        						// the Sub_ header.
        						PushFollow(Follow._trailing_static_in_synpred134_VBA6345);
        						trailing_static();

        						PopFollow();
        						if (state.failed) return ;

        					}
        					break;

        			}

        		// This common part runs for both header forms and when the header is skipped: ws,
        		// the body, then the closing End_ ws Sub_ line.
        		PushFollow(Follow._ws_in_synpred134_VBA6354);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._procedure_body_in_synpred134_VBA6356);
        		procedure_body();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred134_VBA6358);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// End_ followed by Sub_ is required. An End_ followed by Function_ or Property_
        		// fails at the next Match, so the check only accepts a body closed by End Sub.
        		Match(input,End_,Follow._End__in_synpred134_VBA6360); if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred134_VBA6362);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		Match(input,Sub_,Follow._Sub__in_synpred134_VBA6364); if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred134_VBA6366);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// procedure_tail is the final step. The check succeeds only if everything from
        		// procedure_scope to procedure_tail matched without state.failed being set.
        		PushFollow(Follow._procedure_tail_in_synpred134_VBA6368);
        		procedure_tail();

        		PopFollow();
        		if (state.failed) return ;

        }
    }
    // $ANTLR end synpred134_VBA

    // $ANTLR start synpred136_VBA
    private void synpred136_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:2285:4: ( procedure_scope ( ( ws initial_static ws Function_ ws function_name procedure_parameters function_type )=> ws initial_static ws Function_ ws function_name procedure_parameters function_type | ws Function_ ws function_name procedure_parameters function_type ws trailing_static )? ws procedure_body ws End_ ws Function_ ws procedure_tail )
        //   ../../src/Antlr/VBAParser.g:2285:4: procedure_scope ( ( ws initial_static ws Function_ ws function_name procedure_parameters function_type )=> ws initial_static ws Function_ ws function_name procedure_parameters function_type | ws Function_ ws function_name procedure_parameters function_type ws trailing_static )? ws procedure_body ws End_ ws Function_ ws procedure_tail
        {
        	// This has the same layout as synpred134, with Function_ in place of Sub_,
        	// function_name for the name and function_type after the parameters.
        	PushFollow(Follow._procedure_scope_in_synpred136_VBA6536);
        	procedure_scope();

        	PopFollow();
        	if (state.failed) return ;
        	//   ../../src/Antlr/VBAParser.g:2289:5: ( ( ws initial_static ws Function_ ws function_name procedure_parameters function_type )=> ws initial_static ws Function_ ws function_name procedure_parameters function_type | ws Function_ ws function_name procedure_parameters function_type ws trailing_static )?
        			int alt310 = 3;
        			// alt310 uses the same convention: it starts at 3 and is overwritten by
        			// dfa305. Case 1 is the initial_static form, case 2 is the trailing_static
        			// form, and any other value skips the header.
        			try {
        				alt310 = dfa305.Predict(input);
        			}
        			catch (NoViableAltException nvae) {
        				// As in synpred134, a prediction failure leaves the method as the rethrown
        				// exception.
        				throw;
        			}
        			finally 
        			{
        			}
        			switch (alt310) 
        			{
        				case 1 :
        					//   ../../src/Antlr/VBAParser.g:2290:5: ( ws initial_static ws Function_ ws function_name procedure_parameters function_type )=> ws initial_static ws Function_ ws function_name procedure_parameters function_type
        					{
        						PushFollow(Follow._ws_in_synpred136_VBA6548);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._initial_static_in_synpred136_VBA6550);
        						initial_static();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred136_VBA6552);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						Match(input,Function_,Follow._Function__in_synpred136_VBA6554); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred136_VBA6556);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._function_name_in_synpred136_VBA6558);
        						function_name();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._procedure_parameters_in_synpred136_VBA6560);
        						procedure_parameters();

        						PopFollow();
        						if (state.failed) return ;
        						// function_type closes this header form. In the trailing form it
        						// sits between procedure_parameters and the ws before
        						// trailing_static.
        						PushFollow(Follow._function_type_in_synpred136_VBA6562);
        						function_type();

        						PopFollow();
        						if (state.failed) return ;

        					}
        					break;
        				case 2 :
        					//   ../../src/Antlr/VBAParser.g:2292:4: ws Function_ ws function_name procedure_parameters function_type ws trailing_static
        					{
        						PushFollow(Follow._ws_in_synpred136_VBA6592);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						Match(input,Function_,Follow._Function__in_synpred136_VBA6594); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred136_VBA6596);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._function_name_in_synpred136_VBA6598);
        						function_name();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._procedure_parameters_in_synpred136_VBA6600);
        						procedure_parameters();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._function_type_in_synpred136_VBA6602);
        						function_type();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred136_VBA6604);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						// trailing_static ends the second header form. Both forms then
        						// continue with the same body and closing steps.
        						PushFollow(Follow._trailing_static_in_synpred136_VBA6606);
        						trailing_static();

        						PopFollow();
        						if (state.failed) return ;

        					}
        					break;

        			}

        		// This shared part requires ws, a procedure_body, and then the closing End_ ws
        		// Function_ line.
        		PushFollow(Follow._ws_in_synpred136_VBA6615);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._procedure_body_in_synpred136_VBA6617);
        		procedure_body();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred136_VBA6619);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		Match(input,End_,Follow._End__in_synpred136_VBA6621); if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred136_VBA6623);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// The keyword after End_ must be Function_, matching the opening keyword. A body
        		// closed by End Sub fails the check here.
        		Match(input,Function_,Follow._Function__in_synpred136_VBA6625); if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred136_VBA6627);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// procedure_tail is the last step. Only a complete function definition from
        		// procedure_scope onward leaves state.failed clear.
        		PushFollow(Follow._procedure_tail_in_synpred136_VBA6629);
        		procedure_tail();

        		PopFollow();
        		if (state.failed) return ;

        }
    }
    // $ANTLR end synpred136_VBA

    // $ANTLR start synpred138_VBA
    private void synpred138_VBA_fragment() {
        //   ../../src/Antlr/VBAParser.g:2341:4: ( procedure_scope ( ( ws initial_static ws Property_ ws Get_ ws function_name procedure_parameters function_type )=> ws initial_static ws Property_ ws Get_ ws function_name procedure_parameters function_type | ws Property_ ws Get_ ws function_name procedure_parameters function_type ws trailing_static )? ws procedure_body ws End_ ws Property_ ws procedure_tail )
        //   ../../src/Antlr/VBAParser.g:2341:4: procedure_scope ( ( ws initial_static ws Property_ ws Get_ ws function_name procedure_parameters function_type )=> ws initial_static ws Property_ ws Get_ ws function_name procedure_parameters function_type | ws Property_ ws Get_ ws function_name procedure_parameters function_type ws trailing_static )? ws procedure_body ws End_ ws Property_ ws procedure_tail
        {
        	// This is the same layout again for property getters. The header keyword is the pair
        	// Property_ ws Get_, the name is read by function_name, function_type follows the
        	// parameters, and the closing line is End_ ws Property_.
        	PushFollow(Follow._procedure_scope_in_synpred138_VBA6804);
        	procedure_scope();

        	PopFollow();
        	if (state.failed) return ;
        	//   ../../src/Antlr/VBAParser.g:2345:5: ( ( ws initial_static ws Property_ ws Get_ ws function_name procedure_parameters function_type )=> ws initial_static ws Property_ ws Get_ ws function_name procedure_parameters function_type | ws Property_ ws Get_ ws function_name procedure_parameters function_type ws trailing_static )?
        			int alt312 = 3;
        			// alt312 starts at 3 and is overwritten by dfa306. Cases 1 and 2 are the
        			// initial_static and trailing_static header forms, and any other value skips
        			// the header.
        			try {
        				alt312 = dfa306.Predict(input);
        			}
        			catch (NoViableAltException nvae) {
        				// A NoViableAltException from the prediction propagates out unchanged, as
        				// in the other two definition checks.
        				throw;
        			}
        			finally 
        			{
        			}
        			switch (alt312) 
        			{
        				case 1 :
        					//   ../../src/Antlr/VBAParser.g:2346:5: ( ws initial_static ws Property_ ws Get_ ws function_name procedure_parameters function_type )=> ws initial_static ws Property_ ws Get_ ws function_name procedure_parameters function_type
        					{
        						PushFollow(Follow._ws_in_synpred138_VBA6815);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._initial_static_in_synpred138_VBA6817);
        						initial_static();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred138_VBA6819);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						// Property_ and Get_ are two separate tokens with a ws between
        						// them, and both must match. A property form with another keyword
        						// in place of Get_ fails at the Get_ Match.
        						Match(input,Property_,Follow._Property__in_synpred138_VBA6821); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred138_VBA6823);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						Match(input,Get_,Follow._Get__in_synpred138_VBA6825); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred138_VBA6827);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._function_name_in_synpred138_VBA6829);
        						function_name();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._procedure_parameters_in_synpred138_VBA6831);
        						procedure_parameters();

        						PopFollow();
        						if (state.failed) return ;
        						// function_type closes the initial_static header. There is no ws
        						// between it and procedure_parameters.
        						PushFollow(Follow._function_type_in_synpred138_VBA6833);
        						function_type();

        						PopFollow();
        						if (state.failed) return ;

        					}
        					break;
        				case 2 :
        					//   ../../src/Antlr/VBAParser.g:2348:4: ws Property_ ws Get_ ws function_name procedure_parameters function_type ws trailing_static
        					{
        						PushFollow(Follow._ws_in_synpred138_VBA6862);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						Match(input,Property_,Follow._Property__in_synpred138_VBA6864); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred138_VBA6866);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						// In the trailing form, Get_ is matched after Property_ ws in the
        						// same way, before the name, parameters, type and trailing_static.
        						Match(input,Get_,Follow._Get__in_synpred138_VBA6868); if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred138_VBA6870);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._function_name_in_synpred138_VBA6872);
        						function_name();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._procedure_parameters_in_synpred138_VBA6874);
        						procedure_parameters();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._function_type_in_synpred138_VBA6876);
        						function_type();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._ws_in_synpred138_VBA6878);
        						ws();

        						PopFollow();
        						if (state.failed) return ;
        						PushFollow(Follow._trailing_static_in_synpred138_VBA6880);
        						trailing_static();

        						PopFollow();
        						if (state.failed) return ;

        					}
        					break;

        			}

        		// This shared part requires ws, a procedure_body, and the closing End_ ws
        		// Property_ line, whichever header form was taken.
        		PushFollow(Follow._ws_in_synpred138_VBA6889);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._procedure_body_in_synpred138_VBA6891);
        		procedure_body();

        		PopFollow();
        		if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred138_VBA6893);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		Match(input,End_,Follow._End__in_synpred138_VBA6895); if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred138_VBA6897);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// Get_ is matched only in the header. The closing line ends with Property_
        		// followed by ws and procedure_tail.
        		Match(input,Property_,Follow._Property__in_synpred138_VBA6899); if (state.failed) return ;
        		PushFollow(Follow._ws_in_synpred138_VBA6901);
        		ws();

        		PopFollow();
        		if (state.failed) return ;
        		// procedure_tail is the final step. A clear state.failed after it means the whole
        		// property-get definition matched.
        		PushFollow(Follow._procedure_tail_in_synpred138_VBA6903);
        		procedure_tail();

        		PopFollow();
        		if (state.failed) return ;

        }
    }
    // $ANTLR end synpred138_VBA
}
