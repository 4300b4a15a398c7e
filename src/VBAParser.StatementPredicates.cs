/*
 * Trial matchers that each test one grammar alternative against the token stream without building
 * anything, so the parser can tell which of several overlapping VBA constructs fits at the current
 * position. Each method calls ordinary rule methods and Match in a fixed sequence. Every rule call
 * is wrapped in PushFollow and PopFollow, so the follow-set stack stays balanced even when the
 * method exits early. Failure is reported only through the shared state.failed flag: after each
 * step the method returns at once if the flag is set. A method that runs to its end leaves the
 * flag as its last step set it, so that flag and the tokens consumed from input are the only
 * outcome the methods leave behind.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class VBAParser : Parser {
	/// <summary>
	/// Tests a full property definition: scope, a header in which a static marker comes either
	/// before the Property keyword or after the parameters, then the body, End Property and the
	/// procedure tail.
	/// </summary>
	private void synpred140_VBA_fragment() {
		PushFollow(Follow._procedure_scope_in_synpred140_VBA7081);
		procedure_scope();
		PopFollow();
		// Once the scope fails, no later step is tried, because every step below assumes the scope
		// has already been consumed.
		if (state.failed) return;
		int alt307 = 2;
		// The DFA looks ahead to choose the header shape, and its result overwrites the default of
		// 2. Case 1 is the shape with a leading static marker, and case 2 has the static marker
		// after the parameter list.
		alt307 = dfa307.Predict(input);
		switch (alt307) {
		// Leading form: whitespace, static marker, whitespace, Property, whitespace, lhs mode,
		// whitespace, name, whitespace and parameters, with every step checked before the next one
		// runs.
		case 1:
			PushFollow(Follow._ws_in_synpred140_VBA7092);
			ws();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._initial_static_in_synpred140_VBA7094);
			initial_static();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred140_VBA7096);
			ws();
			PopFollow();
			if (state.failed) return;
			Match(input, Property_, Follow._Property__in_synpred140_VBA7098);
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred140_VBA7100);
			ws();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._lhs_mode_in_synpred140_VBA7102);
			lhs_mode();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred140_VBA7104);
			ws();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._subroutine_name_in_synpred140_VBA7106);
			subroutine_name();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred140_VBA7108);
			ws();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._property_parameters_in_synpred140_VBA7110);
			property_parameters();
			PopFollow();
			if (state.failed) return;
			break;
		// Trailing form: the same keyword, mode, name and parameter sequence, but with no marker
		// before Property and a trailing static marker after the parameters.
		case 2:
			PushFollow(Follow._ws_in_synpred140_VBA7139);
			ws();
			PopFollow();
			if (state.failed) return;
			Match(input, Property_, Follow._Property__in_synpred140_VBA7141);
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred140_VBA7143);
			ws();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._lhs_mode_in_synpred140_VBA7145);
			lhs_mode();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred140_VBA7147);
			ws();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._subroutine_name_in_synpred140_VBA7149);
			subroutine_name();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred140_VBA7151);
			ws();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._property_parameters_in_synpred140_VBA7153);
			property_parameters();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred140_VBA7155);
			ws();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._trailing_static_in_synpred140_VBA7157);
			trailing_static();
			PopFollow();
			if (state.failed) return;
			break;
		}
		// Both header shapes join here, so the body and the closing End Property are matched only
		// once, after whichever header was accepted.
		PushFollow(Follow._ws_in_synpred140_VBA7166);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._procedure_body_in_synpred140_VBA7168);
		procedure_body();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred140_VBA7170);
		ws();
		PopFollow();
		if (state.failed) return;
		// The closing is two separate tokens, End_ then Property_, with whitespace allowed between
		// them.
		Match(input, End_, Follow._End__in_synpred140_VBA7172);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred140_VBA7174);
		ws();
		PopFollow();
		if (state.failed) return;
		Match(input, Property_, Follow._Property__in_synpred140_VBA7176);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred140_VBA7178);
		ws();
		PopFollow();
		if (state.failed) return;
		// The last step has no failure check after it because nothing follows, and state.failed is
		// left exactly as procedure_tail set it.
		PushFollow(Follow._procedure_tail_in_synpred140_VBA7180);
		procedure_tail();
		PopFollow();
	}

	/// <summary>
	/// Optional_ must be followed directly by the mechanism postfix, with no whitespace rule called
	/// between the two.
	/// </summary>
	private void synpred170_VBA_fragment() {
		Match(input, Optional_, Follow._Optional__in_synpred170_VBA8702);
		if (state.failed) return;
		PushFollow(Follow._parameter_mechanism_postfix_in_synpred170_VBA8705);
		parameter_mechanism_postfix();
		PopFollow();
	}

	/// <summary>
	/// Tests whether whitespace followed by a complete block line comes next.
	/// </summary>
	private void synpred182_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred182_VBA9308);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._statement_block_line_in_synpred182_VBA9310);
		statement_block_line();
		PopFollow();
	}

	/// <summary>
	/// Tests only the leader part of a block line, with no leading whitespace.
	/// </summary>
	private void synpred183_VBA_fragment() {
		PushFollow(Follow._statement_block_line_leader_in_synpred183_VBA9315);
		statement_block_line_leader();
		PopFollow();
	}

	/// <summary>
	/// Needs a follower and then an inner block after the whitespace, so a follower with no inner
	/// block after it fails this test.
	/// </summary>
	private void synpred184_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred184_VBA9337);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._statement_block_line_follower_in_synpred184_VBA9339);
		statement_block_line_follower();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._statement_block_inner_in_synpred184_VBA9341);
		statement_block_inner();
		PopFollow();
	}

	private void synpred185_VBA_fragment() {
		PushFollow(Follow._statement_block_inline_in_synpred185_VBA9374);
		statement_block_inline();
		PopFollow();
	}

	/// <summary>
	/// A label definition followed by a line follower. This starts with the label itself, not with
	/// whitespace.
	/// </summary>
	private void synpred186_VBA_fragment() {
		PushFollow(Follow._statement_label_definition_in_synpred186_VBA9440);
		statement_label_definition();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred186_VBA9442);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._statement_block_line_follower_in_synpred186_VBA9444);
		statement_block_line_follower();
		PopFollow();
	}

	/// <summary>
	/// A label followed by an inline block. Together with synpred197, which stops after the label,
	/// this tells whether an inline block comes after the label.
	/// </summary>
	private void synpred196_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred196_VBA9562);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._statement_label_definition_in_synpred196_VBA9564);
		statement_label_definition();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._statement_block_inline_in_synpred196_VBA9566);
		statement_block_inline();
		PopFollow();
	}

	private void synpred197_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred197_VBA9574);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._statement_label_definition_in_synpred197_VBA9576);
		statement_label_definition();
		PopFollow();
	}

	/// <summary>
	/// Whitespace followed by the single T__418 token.
	/// </summary>
	private void synpred198_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred198_VBA9603);
		ws();
		PopFollow();
		if (state.failed) return;
		Match(input, T__418, Follow._418_in_synpred198_VBA9605);
	}

	/// <summary>
	/// A whole statement surrounded by whitespace and ended by T__418, so a statement without that
	/// closing token fails.
	/// </summary>
	private void synpred199_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred199_VBA9613);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._statement_in_synpred199_VBA9615);
		statement();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred199_VBA9617);
		ws();
		PopFollow();
		if (state.failed) return;
		Match(input, T__418, Follow._418_in_synpred199_VBA9619);
	}

	/// <summary>
	/// Whitespace followed by the end_statement_colon rule instead of the bare T__418 token.
	/// </summary>
	private void synpred200_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred200_VBA9624);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._end_statement_colon_in_synpred200_VBA9626);
		end_statement_colon();
		PopFollow();
	}

	/// <summary>
	/// Same token sequence as synpred198, used for a separate decision.
	/// </summary>
	private void synpred201_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred201_VBA9630);
		ws();
		PopFollow();
		if (state.failed) return;
		Match(input, T__418, Follow._418_in_synpred201_VBA9632);
	}

	/// <summary>
	/// Each of these one-rule tests checks whether a whole statement of one category (data
	/// manipulation, error handling or file) starts here.
	/// </summary>
	private void synpred203_VBA_fragment() {
		PushFollow(Follow._data_manipulation_statement_in_synpred203_VBA9689);
		data_manipulation_statement();
		PopFollow();
	}

	private void synpred204_VBA_fragment() {
		PushFollow(Follow._error_handling_statement_in_synpred204_VBA9697);
		error_handling_statement();
		PopFollow();
	}

	private void synpred205_VBA_fragment() {
		PushFollow(Follow._file_statement_in_synpred205_VBA9705);
		file_statement();
		PopFollow();
	}

	/// <summary>
	/// The bare T__418 token, with no whitespace allowed before it.
	/// </summary>
	private void synpred207_VBA_fragment() {
		Match(input, T__418, Follow._418_in_synpred207_VBA9758);
	}

	/// <summary>
	/// Each test from here to synpred228 runs one complete control statement rule (if, call, for,
	/// exit, goto, gosub and the on forms, for each) and succeeds only if that rule matches in
	/// full.
	/// </summary>
	private void synpred210_VBA_fragment() {
		PushFollow(Follow._if_statement_in_synpred210_VBA9940);
		if_statement();
		PopFollow();
	}

	private void synpred211_VBA_fragment() {
		PushFollow(Follow._call_statement_in_synpred211_VBA9965);
		call_statement();
		PopFollow();
	}

	private void synpred213_VBA_fragment() {
		PushFollow(Follow._for_statement_in_synpred213_VBA9981);
		for_statement();
		PopFollow();
	}

	private void synpred214_VBA_fragment() {
		PushFollow(Follow._exit_for_statement_in_synpred214_VBA9989);
		exit_for_statement();
		PopFollow();
	}

	private void synpred216_VBA_fragment() {
		PushFollow(Follow._exit_do_statement_in_synpred216_VBA10005);
		exit_do_statement();
		PopFollow();
	}

	private void synpred220_VBA_fragment() {
		PushFollow(Follow._goto_statement_in_synpred220_VBA10037);
		goto_statement();
		PopFollow();
	}

	private void synpred221_VBA_fragment() {
		PushFollow(Follow._on_goto_statement_in_synpred221_VBA10045);
		on_goto_statement();
		PopFollow();
	}

	private void synpred222_VBA_fragment() {
		PushFollow(Follow._gosub_statement_in_synpred222_VBA10053);
		gosub_statement();
		PopFollow();
	}

	private void synpred224_VBA_fragment() {
		PushFollow(Follow._on_gosub_statement_in_synpred224_VBA10069);
		on_gosub_statement();
		PopFollow();
	}

	private void synpred225_VBA_fragment() {
		PushFollow(Follow._for_each_statement_in_synpred225_VBA10077);
		for_each_statement();
		PopFollow();
	}

	private void synpred226_VBA_fragment() {
		PushFollow(Follow._exit_sub_statement_in_synpred226_VBA10085);
		exit_sub_statement();
		PopFollow();
	}

	private void synpred227_VBA_fragment() {
		PushFollow(Follow._exit_function_statement_in_synpred227_VBA10093);
		exit_function_statement();
		PopFollow();
	}

	private void synpred228_VBA_fragment() {
		PushFollow(Follow._exit_property_statement_in_synpred228_VBA10101);
		exit_property_statement();
		PopFollow();
	}

	/// <summary>
	/// Call_ followed by an l_expression. synpred231 tries the same prefix with a with_expression,
	/// so the two tests tell the callee forms apart.
	/// </summary>
	private void synpred230_VBA_fragment() {
		Match(input, Call_, Follow._Call__in_synpred230_VBA10138);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred230_VBA10140);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._l_expression_in_synpred230_VBA10142);
		l_expression();
		PopFollow();
	}

	private void synpred231_VBA_fragment() {
		Match(input, Call_, Follow._Call__in_synpred231_VBA10166);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred231_VBA10168);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._with_expression_in_synpred231_VBA10170);
		with_expression();
		PopFollow();
	}

	/// <summary>
	/// An l_expression that must be followed by whitespace and at least one argument. synpred233
	/// accepts the bare l_expression, so together they decide whether arguments follow.
	/// </summary>
	private void synpred232_VBA_fragment() {
		PushFollow(Follow._l_expression_in_synpred232_VBA10231);
		l_expression();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred232_VBA10233);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._non_empty_argument_list_in_synpred232_VBA10235);
		non_empty_argument_list();
		PopFollow();
	}

	private void synpred233_VBA_fragment() {
		PushFollow(Follow._l_expression_in_synpred233_VBA10261);
		l_expression();
		PopFollow();
	}

	/// <summary>
	/// The with_expression form of the call with a non-empty argument list.
	/// </summary>
	private void synpred234_VBA_fragment() {
		PushFollow(Follow._with_expression_in_synpred234_VBA10269);
		with_expression();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred234_VBA10271);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._non_empty_argument_list_in_synpred234_VBA10273);
		non_empty_argument_list();
		PopFollow();
	}

	/// <summary>
	/// Tries the explicit forms of the for and for each loops as whole rules.
	/// </summary>
	private void synpred235_VBA_fragment() {
		PushFollow(Follow._explicit_for_statement_in_synpred235_VBA10367);
		explicit_for_statement();
		PopFollow();
	}

	private void synpred239_VBA_fragment() {
		PushFollow(Follow._explicit_for_each_statement_in_synpred239_VBA10643);
		explicit_for_each_statement();
		PopFollow();
	}

	/// <summary>
	/// Pre-test loop form: Do, the condition clause, the statement block, then Loop. It fails if
	/// the condition appears only after Loop.
	/// </summary>
	private void synpred241_VBA_fragment() {
		Match(input, Do_, Follow._Do__in_synpred241_VBA10893);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred241_VBA10895);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._condition_clause_in_synpred241_VBA10897);
		condition_clause();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._eos_statement_block_in_synpred241_VBA10899);
		eos_statement_block();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred241_VBA10901);
		ws();
		PopFollow();
		if (state.failed) return;
		Match(input, Loop_, Follow._Loop__in_synpred241_VBA10903);
	}

	/// <summary>
	/// Post-test loop form: the condition comes after Loop. No whitespace rule runs between Do_ and
	/// the block here, unlike the pre-test form.
	/// </summary>
	private void synpred242_VBA_fragment() {
		Match(input, Do_, Follow._Do__in_synpred242_VBA10934);
		if (state.failed) return;
		PushFollow(Follow._eos_statement_block_in_synpred242_VBA10956);
		eos_statement_block();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred242_VBA10958);
		ws();
		PopFollow();
		if (state.failed) return;
		Match(input, Loop_, Follow._Loop__in_synpred242_VBA10960);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred242_VBA10962);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._condition_clause_in_synpred242_VBA10964);
		condition_clause();
		PopFollow();
	}

	/// <summary>
	/// Checks for a single-line if whose then part is not empty.
	/// </summary>
	private void synpred247_VBA_fragment() {
		PushFollow(Follow._if_with_non_empty_then_in_synpred247_VBA11358);
		if_with_non_empty_then();
		PopFollow();
	}

	/// <summary>
	/// Whitespace followed by a single-line else clause.
	/// </summary>
	private void synpred248_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred248_VBA11398);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._single_line_else_clause_in_synpred248_VBA11400);
		single_line_else_clause();
		PopFollow();
	}

	/// <summary>
	/// Whitespace followed by a list or a label, as used after a single-line then.
	/// </summary>
	private void synpred249_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred249_VBA11507);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._list_or_label_in_synpred249_VBA11509);
		list_or_label();
		PopFollow();
	}

	/// <summary>
	/// Tests for another statement chained on the same line: whitespace, T__418, whitespace, then a
	/// same_line_statement. synpred255 repeats this sequence for a different decision.
	/// </summary>
	private void synpred251_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred251_VBA11595);
		ws();
		PopFollow();
		if (state.failed) return;
		Match(input, T__418, Follow._418_in_synpred251_VBA11597);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred251_VBA11600);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._same_line_statement_in_synpred251_VBA11602);
		same_line_statement();
		PopFollow();
	}

	/// <summary>
	/// Only the separator token after whitespace, without requiring a statement after it.
	/// synpred256 repeats this test.
	/// </summary>
	private void synpred252_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred252_VBA11606);
		ws();
		PopFollow();
		if (state.failed) return;
		Match(input, T__418, Follow._418_in_synpred252_VBA11608);
	}

	private void synpred255_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred255_VBA11631);
		ws();
		PopFollow();
		if (state.failed) return;
		Match(input, T__418, Follow._418_in_synpred255_VBA11633);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred255_VBA11636);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._same_line_statement_in_synpred255_VBA11638);
		same_line_statement();
		PopFollow();
	}

	private void synpred256_VBA_fragment() {
		PushFollow(Follow._ws_in_synpred256_VBA11642);
		ws();
		PopFollow();
		if (state.failed) return;
		Match(input, T__418, Follow._418_in_synpred256_VBA11644);
	}

	/// <summary>
	/// Tests each category of same-line statement in turn. The control category excludes the
	/// multi-line if.
	/// </summary>
	private void synpred257_VBA_fragment() {
		PushFollow(Follow._file_statement_in_synpred257_VBA11696);
		file_statement();
		PopFollow();
	}

	private void synpred258_VBA_fragment() {
		PushFollow(Follow._error_handling_statement_in_synpred258_VBA11704);
		error_handling_statement();
		PopFollow();
	}

	private void synpred259_VBA_fragment() {
		PushFollow(Follow._data_manipulation_statement_in_synpred259_VBA11712);
		data_manipulation_statement();
		PopFollow();
	}

	private void synpred260_VBA_fragment() {
		PushFollow(Follow._control_statement_except_multiline_if_in_synpred260_VBA11720);
		control_statement_except_multiline_if();
		PopFollow();
	}

	/// <summary>
	/// Tests an optional Is_ prefix, the single T__421 token, whitespace and an expression.
	/// </summary>
	private void synpred269_VBA_fragment() {
		int altIs = 2;
		// One token of lookahead decides the prefix: only Is_ selects it. Any other token skips
		// the prefix and leaves the Match on T__421 to accept or reject.
		if (input.LA(1) == Is_) {
			altIs = 1;
		}
		if (altIs == 1) {
			Match(input, Is_, Follow._Is__in_synpred269_VBA11983);
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred269_VBA11985);
			ws();
			PopFollow();
			if (state.failed) return;
		}
		Match(input, T__421, Follow._421_in_synpred269_VBA11989);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred269_VBA12007);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._expression_in_synpred269_VBA12009);
		expression();
		PopFollow();
	}

	/// <summary>
	/// Tests an optional Is_ prefix, a two-token operator made of T__420 and T__422 in either
	/// order, then whitespace and an expression.
	/// </summary>
	private void synpred272_VBA_fragment() {
		int altIs = 2;
		if (input.LA(1) == Is_) {
			altIs = 1;
		}
		if (altIs == 1) {
			Match(input, Is_, Follow._Is__in_synpred272_VBA12031);
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred272_VBA12033);
			ws();
			PopFollow();
			if (state.failed) return;
		}
		int altOrder = 2;
		int lookahead = input.LA(1);
		// The first operator token alone picks the order. For example, T__422 followed by T__420
		// sets altOrder to 2, so the second Match then requires T__420.
		if (lookahead == T__420) {
			altOrder = 1;
		}
		else if (lookahead == T__422) {
			altOrder = 2;
		}
		else {
			// While backtracking, a token that can start neither order is reported through
			// state.failed. Outside backtracking, NoViableAltException is thrown for decision 315
			// instead.
			if (state.backtracking > 0) {
				state.failed = true;
				return;
			}
			throw new NoViableAltException("", 315, 0, input, 1);
		}
		switch (altOrder) {
		case 1:
			Match(input, T__420, Follow._420_in_synpred272_VBA12038);
			if (state.failed) return;
			Match(input, T__422, Follow._422_in_synpred272_VBA12040);
			if (state.failed) return;
			break;
		case 2:
			Match(input, T__422, Follow._422_in_synpred272_VBA12044);
			if (state.failed) return;
			Match(input, T__420, Follow._420_in_synpred272_VBA12046);
			if (state.failed) return;
			break;
		}
		PushFollow(Follow._ws_in_synpred272_VBA12049);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._expression_in_synpred272_VBA12051);
		expression();
		PopFollow();
	}

	/// <summary>
	/// Same shape as synpred269, but with the single T__420 token as the operator. synpred276 below
	/// uses T__422.
	/// </summary>
	private void synpred274_VBA_fragment() {
		int altIs = 2;
		if (input.LA(1) == Is_) {
			altIs = 1;
		}
		if (altIs == 1) {
			Match(input, Is_, Follow._Is__in_synpred274_VBA12073);
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred274_VBA12075);
			ws();
			PopFollow();
			if (state.failed) return;
		}
		Match(input, T__420, Follow._420_in_synpred274_VBA12079);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred274_VBA12097);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._expression_in_synpred274_VBA12099);
		expression();
		PopFollow();
	}

	private void synpred276_VBA_fragment() {
		int altIs = 2;
		if (input.LA(1) == Is_) {
			altIs = 1;
		}
		if (altIs == 1) {
			Match(input, Is_, Follow._Is__in_synpred276_VBA12121);
			if (state.failed) return;
			PushFollow(Follow._ws_in_synpred276_VBA12123);
			ws();
			PopFollow();
			if (state.failed) return;
		}
		Match(input, T__422, Follow._422_in_synpred276_VBA12127);
		if (state.failed) return;
		PushFollow(Follow._ws_in_synpred276_VBA12145);
		ws();
		PopFollow();
		if (state.failed) return;
		PushFollow(Follow._expression_in_synpred276_VBA12147);
		expression();
		PopFollow();
	}
}
