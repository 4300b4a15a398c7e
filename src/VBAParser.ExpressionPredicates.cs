/*
 * Holds a set of lookahead tests for VBAParser: each fragment tries to match one grammar
 * alternative from the current token by calling rule methods, Match and ws in a fixed order. A
 * fragment returns nothing; the result is carried in state.failed, and every step returns at once
 * when that flag is set, so later steps never run on a failed prefix. All fragments share the
 * parser's input stream, state and follow stack, and every PushFollow is paired with a PopFollow
 * before the failure check. Several fragments take odd-length runs of T__415 or Not_ tokens
 * through loops that a DFA object steers. ANTLR3 and ANTLR4 both alias Antlr.Runtime, so the base
 * class is that runtime's Parser.
 */
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Antlr.Runtime;
using ANTLR4=Antlr.Runtime;
using ANTLR3=Antlr.Runtime;
using IANTLR4_IntStream=Antlr.Runtime.IIntStream;
using IANTLR3_IntStream=Antlr.Runtime.IIntStream;

public partial class VBAParser : ANTLR3::Parser {

	// $ANTLR start synpred279_VBA
	private void synpred279_VBA_fragment()
	{
		// Succeeds only for an optional Is_ with its ws, then T__420 and T__421 in either order,
		// then ws and a full expression.
		try {
			// alt379 starts at 2, meaning skip, and only an Is_ at LA(1) selects the prefix, so a
			// missing Is_ is not a failure.
			int alt379 = 2;
			int LA379_0_0 = input.LA(1);
			try {
				if ((LA379_0_0 == Is_)) {
					alt379 = 1;
				}
			} finally {
			}
			switch (alt379)
			{
				// Example: tokens Is_ T__421 T__420 give alt379 = 1 here; Is_ and its ws are
				// consumed, and below alt380 becomes 2.
				case 1:
				{
					Match(input,Is_,Follow._Is__in_synpred279_VBA12169); if (state.failed) return ;

					// PopFollow runs before state.failed is checked, so the follow stack stays
					// balanced even when ws fails.
					PushFollow(Follow._ws_in_synpred279_VBA12171);
					ws();
					PopFollow();
					if (state.failed) return ;
				}
				break;

			}

			// Only the first token of the pair picks the order; the second is left to Match, so
			// T__420 T__420 picks case 1 and then fails at the second Match.
			int alt380 = 2;
			int LA380_0_0 = input.LA(1);
			if ((LA380_0_0 == T__420))
			{
				alt380 = 1;
			}
			else if ((LA380_0_0 == T__421))
			{
				alt380 = 2;
			}
			else
			{
				// While backtracking, a bad first token is reported through state.failed instead
				// of an exception; outside backtracking the NoViableAltException below reaches
				// whatever ran this method.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 319, 0, input, 1);

				throw nvae;
			}
			switch (alt380)
			{
				case 1:
				{
					Match(input,T__420,Follow._420_in_synpred279_VBA12176); if (state.failed) return ;

					Match(input,T__421,Follow._421_in_synpred279_VBA12178); if (state.failed) return ;

				}
				break;
				case 2:
				{
					Match(input,T__421,Follow._421_in_synpred279_VBA12182); if (state.failed) return ;

					Match(input,T__420,Follow._420_in_synpred279_VBA12184); if (state.failed) return ;

				}
				break;

			}

			// The pair alone is not enough: ws and a whole expression must follow, or the test
			// fails after consuming the pair.
			PushFollow(Follow._ws_in_synpred279_VBA12187);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._expression_in_synpred279_VBA12189);
			expression();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred279_VBA

	// $ANTLR start synpred282_VBA
	private void synpred282_VBA_fragment()
	{
		// Same shape as synpred279_VBA_fragment, but the pair is T__422 with T__421 in either
		// order and the no-viable-alt error reports decision 321.
		try {
			int alt381 = 2;
			int LA381_0_0 = input.LA(1);
			try {
				if ((LA381_0_0 == Is_)) {
					alt381 = 1;
				}
			} finally {
			}
			switch (alt381)
			{
				case 1:
				{
					Match(input,Is_,Follow._Is__in_synpred282_VBA12211); if (state.failed) return ;

					PushFollow(Follow._ws_in_synpred282_VBA12213);
					ws();
					PopFollow();
					if (state.failed) return ;
				}
				break;

			}

			// Example: T__421 T__422 selects alt382 = 2; T__422 followed by anything but T__421
			// fails at the second Match of case 1.
			int alt382 = 2;
			int LA382_0_0 = input.LA(1);
			if ((LA382_0_0 == T__422))
			{
				alt382 = 1;
			}
			else if ((LA382_0_0 == T__421))
			{
				alt382 = 2;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 321, 0, input, 1);

				throw nvae;
			}
			switch (alt382)
			{
				case 1:
				{
					Match(input,T__422,Follow._422_in_synpred282_VBA12218); if (state.failed) return ;

					Match(input,T__421,Follow._421_in_synpred282_VBA12220); if (state.failed) return ;

				}
				break;
				case 2:
				{
					Match(input,T__421,Follow._421_in_synpred282_VBA12224); if (state.failed) return ;

					Match(input,T__422,Follow._422_in_synpred282_VBA12226); if (state.failed) return ;

				}
				break;

			}

			PushFollow(Follow._ws_in_synpred282_VBA12229);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._expression_in_synpred282_VBA12231);
			expression();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred282_VBA

	// $ANTLR start synpred283_VBA
	private void synpred283_VBA_fragment()
	{
		// Range form: start_value, ws, To_, ws, end_value, all required; without To_ the test
		// fails after start_value has already been read.
		try {
			PushFollow(Follow._start_value_in_synpred283_VBA12252);
			start_value();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred283_VBA12254);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,To_,Follow._To__in_synpred283_VBA12256); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred283_VBA12258);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._end_value_in_synpred283_VBA12260);
			end_value();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred283_VBA

	// $ANTLR start synpred295_VBA
	private void synpred295_VBA_fragment()
	{
		// Passes when mid_statement matches starting at the current token; only a prefix of the
		// remaining input has to fit.
		try {
			PushFollow(Follow._mid_statement_in_synpred295_VBA13164);
			mid_statement();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred295_VBA

	// $ANTLR start synpred298_VBA
	private void synpred298_VBA_fragment()
	{
		// The same single-rule check applied to let_statement.
		try {
			PushFollow(Follow._let_statement_in_synpred298_VBA13188);
			let_statement();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred298_VBA

	// $ANTLR start synpred305_VBA
	private void synpred305_VBA_fragment()
	{
		// dynamic_lower_bound, ws, dynamic_upper_bound; no keyword token is matched between the
		// two bounds in this body.
		try {
			PushFollow(Follow._dynamic_lower_bound_in_synpred305_VBA13595);
			dynamic_lower_bound();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred305_VBA13597);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._dynamic_upper_bound_in_synpred305_VBA13599);
			dynamic_upper_bound();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred305_VBA

	// $ANTLR start synpred347_VBA
	private void synpred347_VBA_fragment()
	{
		// Same structure as synpred283_VBA_fragment with record-number rules: start_record_number,
		// ws, To_, ws, end_record_number.
		try {
			PushFollow(Follow._start_record_number_in_synpred347_VBA15545);
			start_record_number();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred347_VBA15547);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,To_,Follow._To__in_synpred347_VBA15549); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred347_VBA15551);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._end_record_number_in_synpred347_VBA15553);
			end_record_number();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred347_VBA

	// $ANTLR start synpred353_VBA
	private void synpred353_VBA_fragment()
	{
		// Requires ws, output_clause, ws and then char_position; its first two steps are exactly
		// the whole of synpred354_VBA_fragment.
		try {
			PushFollow(Follow._ws_in_synpred353_VBA16037);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._output_clause_in_synpred353_VBA16039);
			output_clause();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred353_VBA16041);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._char_position_in_synpred353_VBA16043);
			char_position();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred353_VBA

	// $ANTLR start synpred354_VBA
	private void synpred354_VBA_fragment()
	{
		// Only ws then output_clause; unlike synpred353_VBA_fragment, nothing has to follow the
		// clause.
		try {
			PushFollow(Follow._ws_in_synpred354_VBA16074);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._output_clause_in_synpred354_VBA16076);
			output_clause();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred354_VBA

	// $ANTLR start synpred358_VBA
	private void synpred358_VBA_fragment()
	{
		// ws must succeed before tab_number_clause is tried; either failing ends the test.
		try {
			PushFollow(Follow._ws_in_synpred358_VBA16302);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._tab_number_clause_in_synpred358_VBA16304);
			tab_number_clause();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred358_VBA

	// $ANTLR start synpred364_VBA
	private void synpred364_VBA_fragment()
	{
		// Single-rule check on value_expression.
		try {
			PushFollow(Follow._value_expression_in_synpred364_VBA16932);
			value_expression();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred364_VBA

	// $ANTLR start synpred365_VBA
	private void synpred365_VBA_fragment()
	{
		// Single-rule check on l_expression, at the same kind of position as
		// synpred364_VBA_fragment but with a different rule.
		try {
			PushFollow(Follow._l_expression_in_synpred365_VBA16940);
			l_expression();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred365_VBA

	// $ANTLR start synpred367_VBA
	private void synpred367_VBA_fragment()
	{
		// Single-rule check on input_function.
		try {
			PushFollow(Follow._input_function_in_synpred367_VBA16973);
			input_function();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred367_VBA

	// $ANTLR start synpred374_VBA
	private void synpred374_VBA_fragment()
	{
		// An optional lc, taken only when LA(1) is LineContinuation, then T__416, ws and
		// untyped_unrestricted_name.
		try {
			int alt406 = 2;
			int LA406_0_0 = input.LA(1);
			try {
				if ((LA406_0_0 == LineContinuation)) {
					alt406 = 1;
				}
			} finally {
			}
			switch (alt406)
			{
				// Example: LineContinuation T__416 name runs lc first; T__416 name skips straight
				// to the Match below.
				case 1:
				{
					PushFollow(Follow._lc_in_synpred374_VBA17095);
					lc();
					PopFollow();
					if (state.failed) return ;
				}
				break;

			}

			Match(input,T__416,Follow._416_in_synpred374_VBA17098); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred374_VBA17100);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._untyped_unrestricted_name_in_synpred374_VBA17104);
			untyped_unrestricted_name();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred374_VBA

	// $ANTLR start synpred376_VBA
	private void synpred376_VBA_fragment()
	{
		// An optional lc, then T__410, ws, argument_list, ws and a closing T__411; both enclosing
		// tokens are required.
		try {
			int alt408 = 2;
			int LA408_0_0 = input.LA(1);
			try {
				if ((LA408_0_0 == LineContinuation)) {
					alt408 = 1;
				}
			} finally {
			}
			switch (alt408)
			{
				case 1:
				{
					PushFollow(Follow._lc_in_synpred376_VBA17140);
					lc();
					PopFollow();
					if (state.failed) return ;
				}
				break;

			}

			Match(input,T__410,Follow._410_in_synpred376_VBA17143); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred376_VBA17145);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._argument_list_in_synpred376_VBA17149);
			argument_list();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred376_VBA17151);
			ws();
			PopFollow();
			if (state.failed) return ;

			// A missing T__411 fails the whole test even though argument_list already matched.
			Match(input,T__411,Follow._411_in_synpred376_VBA17153); if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred376_VBA

	// $ANTLR start synpred377_VBA
	private void synpred377_VBA_fragment()
	{
		// key_access followed directly by untyped_unrestricted_name, with no ws step between them.
		try {
			PushFollow(Follow._key_access_in_synpred377_VBA17209);
			key_access();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._untyped_unrestricted_name_in_synpred377_VBA17213);
			untyped_unrestricted_name();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred377_VBA

	// $ANTLR start synpred378_VBA
	private void synpred378_VBA_fragment()
	{
		// type_suffix and ws, then the same T__410 argument_list T__411 group as
		// synpred376_VBA_fragment, but with no optional lc.
		try {
			PushFollow(Follow._type_suffix_in_synpred378_VBA17246);
			type_suffix();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred378_VBA17248);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,T__410,Follow._410_in_synpred378_VBA17250); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred378_VBA17252);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._argument_list_in_synpred378_VBA17256);
			argument_list();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred378_VBA17258);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,T__411,Follow._411_in_synpred378_VBA17260); if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred378_VBA

	// $ANTLR start synpred379_VBA
	private void synpred379_VBA_fragment()
	{
		// type_suffix alone, so it passes whether or not an argument group follows, unlike
		// synpred378_VBA_fragment.
		try {
			PushFollow(Follow._type_suffix_in_synpred379_VBA17293);
			type_suffix();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred379_VBA

	// $ANTLR start synpred382_VBA
	private void synpred382_VBA_fragment()
	{
		// Single-rule check on instance_expression.
		try {
			PushFollow(Follow._instance_expression_in_synpred382_VBA17367);
			instance_expression();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred382_VBA

	// $ANTLR start synpred383_VBA
	private void synpred383_VBA_fragment()
	{
		// Single-rule check on untyped_simple_name_expression.
		try {
			PushFollow(Follow._untyped_simple_name_expression_in_synpred383_VBA17375);
			untyped_simple_name_expression();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred383_VBA

	// $ANTLR start synpred388_VBA
	private void synpred388_VBA_fragment()
	{
		// type_suffix alone; the body matches synpred379_VBA_fragment's, apart from the follow
		// sets.
		try {
			PushFollow(Follow._type_suffix_in_synpred388_VBA17488);
			type_suffix();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred388_VBA

	// $ANTLR start synpred389_VBA
	private void synpred389_VBA_fragment()
	{
		// Two T__415 tokens, each followed by ws; this is the same pattern as the repeated loop
		// body in synpred390_VBA_fragment.
		try {
			Match(input,T__415,Follow._415_in_synpred389_VBA17648); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred389_VBA17650);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,T__415,Follow._415_in_synpred389_VBA17652); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred389_VBA17654);
			ws();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred389_VBA

	// $ANTLR start synpred390_VBA
	private void synpred390_VBA_fragment()
	{
		// One T__415 with ws, then zero or more T__415 pairs, then unary_minus_term, so the run of
		// T__415 before the term always has an odd length.
		try {
			Match(input,T__415,Follow._415_in_synpred390_VBA17643); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred390_VBA17645);
			ws();
			PopFollow();
			if (state.failed) return ;

			// dfa325 decides each round: a prediction of 1 takes another pair, and any other value
			// ends the loop, which may therefore run zero times.
			do
			{
				int alt423 = 2;
				try {
					alt423 = dfa325.Predict(input);
				}
				catch (NoViableAltException) {
					throw;
				}
				finally {
				}
				if (alt423 != 1)
					break;

				// The pair is matched as a unit; if the DFA predicts a pair but only one T__415 is
				// left, the second Match fails the test.
				Match(input,T__415,Follow._415_in_synpred390_VBA17648); if (state.failed) return ;

				PushFollow(Follow._ws_in_synpred390_VBA17650);
				ws();
				PopFollow();
				if (state.failed) return ;

				Match(input,T__415,Follow._415_in_synpred390_VBA17652); if (state.failed) return ;

				PushFollow(Follow._ws_in_synpred390_VBA17654);
				ws();
				PopFollow();
				if (state.failed) return ;

			} while (true);

			// Example: three T__415 tokens then a term: one token is matched above, one pass takes
			// the other two, and once the loop exits unary_minus_term reads the term.
			PushFollow(Follow._unary_minus_term_in_synpred390_VBA17658);
			unary_minus_term();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred390_VBA

	// $ANTLR start synpred391_VBA
	private void synpred391_VBA_fragment()
	{
		// T__415 pair with ws after each, the same pattern as the loop body of
		// synpred392_VBA_fragment.
		try {
			Match(input,T__415,Follow._415_in_synpred391_VBA17684); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred391_VBA17686);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,T__415,Follow._415_in_synpred391_VBA17688); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred391_VBA17690);
			ws();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred391_VBA

	// $ANTLR start synpred392_VBA
	private void synpred392_VBA_fragment()
	{
		// Same odd-run structure as synpred390_VBA_fragment, steered by dfa326 and closed by
		// exponentiation_term.
		try {
			Match(input,T__415,Follow._415_in_synpred392_VBA17679); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred392_VBA17681);
			ws();
			PopFollow();
			if (state.failed) return ;

			do
			{
				int alt430 = 2;
				try {
					alt430 = dfa326.Predict(input);
				}
				catch (NoViableAltException) {
					throw;
				}
				finally {
				}
				if (alt430 != 1)
					break;

				Match(input,T__415,Follow._415_in_synpred392_VBA17684); if (state.failed) return ;

				PushFollow(Follow._ws_in_synpred392_VBA17686);
				ws();
				PopFollow();
				if (state.failed) return ;

				Match(input,T__415,Follow._415_in_synpred392_VBA17688); if (state.failed) return ;

				PushFollow(Follow._ws_in_synpred392_VBA17690);
				ws();
				PopFollow();
				if (state.failed) return ;

			} while (true);

			// If dfa326 predicts anything but 1 on the first round, the loop runs zero times and a
			// single T__415 leads straight into exponentiation_term.
			PushFollow(Follow._exponentiation_term_in_synpred392_VBA17694);
			exponentiation_term();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred392_VBA

	// $ANTLR start synpred393_VBA
	private void synpred393_VBA_fragment()
	{
		// T__415 pair with ws; the body matches synpred394_VBA_fragment's except for the follow
		// sets.
		try {
			Match(input,T__415,Follow._415_in_synpred393_VBA17716); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred393_VBA17718);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,T__415,Follow._415_in_synpred393_VBA17720); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred393_VBA17722);
			ws();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred393_VBA

	// $ANTLR start synpred394_VBA
	private void synpred394_VBA_fragment()
	{
		// T__415 pair with ws, the same pattern as the loop body of synpred395_VBA_fragment.
		try {
			Match(input,T__415,Follow._415_in_synpred394_VBA17752); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred394_VBA17754);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,T__415,Follow._415_in_synpred394_VBA17756); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred394_VBA17758);
			ws();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred394_VBA

	// $ANTLR start synpred395_VBA
	private void synpred395_VBA_fragment()
	{
		// Odd run of T__415 tokens steered by dfa327 and closed by factor.
		try {
			Match(input,T__415,Follow._415_in_synpred395_VBA17747); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred395_VBA17749);
			ws();
			PopFollow();
			if (state.failed) return ;

			do
			{
				int alt437 = 2;
				try {
					alt437 = dfa327.Predict(input);
				}
				catch (NoViableAltException) {
					throw;
				}
				finally {
				}
				if (alt437 != 1)
					break;

				Match(input,T__415,Follow._415_in_synpred395_VBA17752); if (state.failed) return ;

				PushFollow(Follow._ws_in_synpred395_VBA17754);
				ws();
				PopFollow();
				if (state.failed) return ;

				Match(input,T__415,Follow._415_in_synpred395_VBA17756); if (state.failed) return ;

				PushFollow(Follow._ws_in_synpred395_VBA17758);
				ws();
				PopFollow();
				if (state.failed) return ;

			} while (true);

			// Example: five T__415 tokens mean one match before the loop and two loop passes, and
			// factor must match right after the last pair's ws.
			PushFollow(Follow._factor_in_synpred395_VBA17762);
			factor();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred395_VBA

	// $ANTLR start synpred396_VBA
	private void synpred396_VBA_fragment()
	{
		// T__415 pair with ws after each.
		try {
			Match(input,T__415,Follow._415_in_synpred396_VBA17784); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred396_VBA17786);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,T__415,Follow._415_in_synpred396_VBA17788); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred396_VBA17790);
			ws();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred396_VBA

	// $ANTLR start synpred397_VBA
	private void synpred397_VBA_fragment()
	{
		// ws is matched before T__413 as well as after it, and modulo_term must follow.
		try {
			PushFollow(Follow._ws_in_synpred397_VBA17835);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,T__413,Follow._413_in_synpred397_VBA17837); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred397_VBA17839);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._modulo_term_in_synpred397_VBA17843);
			modulo_term();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred397_VBA

	// $ANTLR start synpred398_VBA
	private void synpred398_VBA_fragment()
	{
		// Same as synpred397_VBA_fragment with T__415 in place of T__413: here one T__415 sits
		// between ws steps, while the run fragments have no leading ws.
		try {
			PushFollow(Follow._ws_in_synpred398_VBA17874);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,T__415,Follow._415_in_synpred398_VBA17876); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred398_VBA17878);
			ws();
			PopFollow();
			if (state.failed) return ;

			PushFollow(Follow._modulo_term_in_synpred398_VBA17882);
			modulo_term();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred398_VBA

	// $ANTLR start synpred416_VBA
	private void synpred416_VBA_fragment()
	{
		// Two Not_ tokens each followed by ws, the same pattern as the loop body of
		// synpred417_VBA_fragment.
		try {
			Match(input,Not_,Follow._Not__in_synpred416_VBA18865); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred416_VBA18867);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,Not_,Follow._Not__in_synpred416_VBA18869); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred416_VBA18871);
			ws();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred416_VBA

	// $ANTLR start synpred417_VBA
	private void synpred417_VBA_fragment()
	{
		// One Not_ with ws, then Not_ pairs while dfa328 predicts 1, then not_term, so the count
		// of Not_ before not_term is odd.
		try {
			Match(input,Not_,Follow._Not__in_synpred417_VBA18860); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred417_VBA18862);
			ws();
			PopFollow();
			if (state.failed) return ;

			// Example: Not_ Not_ Not_ x: the first Not_ is matched above, one pass takes the next
			// two, and if dfa328 then predicts other than 1, not_term reads x.
			do
			{
				int alt446 = 2;
				try {
					alt446 = dfa328.Predict(input);
				}
				catch (NoViableAltException) {
					throw;
				}
				finally {
				}
				if (alt446 != 1)
					break;

				Match(input,Not_,Follow._Not__in_synpred417_VBA18865); if (state.failed) return ;

				PushFollow(Follow._ws_in_synpred417_VBA18867);
				ws();
				PopFollow();
				if (state.failed) return ;

				Match(input,Not_,Follow._Not__in_synpred417_VBA18869); if (state.failed) return ;

				PushFollow(Follow._ws_in_synpred417_VBA18871);
				ws();
				PopFollow();
				if (state.failed) return ;

			} while (true);

			PushFollow(Follow._not_term_in_synpred417_VBA18875);
			not_term();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred417_VBA

	// $ANTLR start synpred418_VBA
	private void synpred418_VBA_fragment()
	{
		// Not_ pair with ws, the same pattern as the loop body of synpred419_VBA_fragment.
		try {
			Match(input,Not_,Follow._Not__in_synpred418_VBA18901); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred418_VBA18903);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,Not_,Follow._Not__in_synpred418_VBA18905); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred418_VBA18907);
			ws();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred418_VBA

	// $ANTLR start synpred419_VBA
	private void synpred419_VBA_fragment()
	{
		// Same odd-run shape as synpred417_VBA_fragment, steered by dfa329 and ending in
		// relational_term instead of not_term.
		try {
			Match(input,Not_,Follow._Not__in_synpred419_VBA18896); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred419_VBA18898);
			ws();
			PopFollow();
			if (state.failed) return ;

			do
			{
				int alt453 = 2;
				try {
					alt453 = dfa329.Predict(input);
				}
				catch (NoViableAltException) {
					throw;
				}
				finally {
				}
				if (alt453 != 1)
					break;

				Match(input,Not_,Follow._Not__in_synpred419_VBA18901); if (state.failed) return ;

				PushFollow(Follow._ws_in_synpred419_VBA18903);
				ws();
				PopFollow();
				if (state.failed) return ;

				Match(input,Not_,Follow._Not__in_synpred419_VBA18905); if (state.failed) return ;

				PushFollow(Follow._ws_in_synpred419_VBA18907);
				ws();
				PopFollow();
				if (state.failed) return ;

			} while (true);

			// relational_term follows the last pair's trailing ws with no extra ws step, so it has
			// to start at the next token.
			PushFollow(Follow._relational_term_in_synpred419_VBA18911);
			relational_term();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred419_VBA

	// $ANTLR start synpred420_VBA
	private void synpred420_VBA_fragment()
	{
		// Not_ pair with ws after each token.
		try {
			Match(input,Not_,Follow._Not__in_synpred420_VBA18933); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred420_VBA18935);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,Not_,Follow._Not__in_synpred420_VBA18937); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred420_VBA18939);
			ws();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
	// $ANTLR end synpred420_VBA

	// $ANTLR start synpred421_VBA
	private void synpred421_VBA_fragment()
	{
		// Not_ pair with ws after each token; any mismatch returns with state.failed set.
		try {
			Match(input,Not_,Follow._Not__in_synpred421_VBA18969); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred421_VBA18971);
			ws();
			PopFollow();
			if (state.failed) return ;

			Match(input,Not_,Follow._Not__in_synpred421_VBA18973); if (state.failed) return ;

			PushFollow(Follow._ws_in_synpred421_VBA18975);
			ws();
			PopFollow();
			if (state.failed) return ;

		} finally {
		}
	}
}
