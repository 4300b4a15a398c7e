/*
 * Classifies the leading token of a member name into one reserved-word category, and builds the
 * syntax-tree node for an enumeration declaration, as recursive-descent rule methods on the
 * parser. Each rule reads lookahead through input.LA to pick an alternative. It calls sub-rules
 * between PushFollow and PopFollow so error recovery knows what may follow, and it builds trees
 * through the shared adaptor only when state.backtracking is zero. During a speculative parse a
 * dead end sets state.failed and returns early, and each rule's outcome is memoized by rule number
 * and start index so that a repeat attempt at the same position is skipped. Outside speculation, a
 * RecognitionException is reported, the input is resynchronized and an error node takes the place
 * of the rule's tree.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;

using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Hashtable = System.Collections.Hashtable;

using VBAEngine.Compiler.Model.Node;
using System.Windows.Forms;
using System.Collections.Generic;


using Antlr.Runtime.Tree;
using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;

using System;

using Antlr.Runtime;

using VBAEngine.Compiler.Model.Node;
using System.Windows.Forms;

using System.Collections.Generic;


using Antlr.Runtime.Tree;



public partial class VBAParser : Parser {

	// $ANTLR start "reserved_member_name"
	// reserved_member_name : ( statement_keyword | marker_keyword | operator_identifier | special_form | reserved_name | literal_identifier | reserved_for_implementation_use | future_reserved | reserved_type_rest );
	[GrammarRule("reserved_member_name")]
	private AstParserRuleReturnScope<CommonTree, IToken> reserved_member_name() {
		// Records whether the parser was already failed on entry. The finally block memoizes only
		// when it was not, so a failure carried in from an earlier step is never stored as this
		// rule's own result.
		bool gotten_reserved_member_name = state.failed;
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		// The start index and the rule number passed to AlreadyParsedRule and Memoize together
		// form the memo key. Both calls must use the same rule number, or the cached result is
		// never found.
		int reserved_member_name_StartIndex = input.Index;
		CommonTree root_0 = default(CommonTree);


		// Each alternative's result is kept only long enough to attach its tree to root_0.
		AstParserRuleReturnScope<CommonTree, IToken> statement_keyword186;

		AstParserRuleReturnScope<CommonTree, IToken> marker_keyword187;

		AstParserRuleReturnScope<CommonTree, IToken> operator_identifier188;

		AstParserRuleReturnScope<CommonTree, IToken> special_form189;

		AstParserRuleReturnScope<CommonTree, IToken> reserved_name190;

		AstParserRuleReturnScope<CommonTree, IToken> literal_identifier191;

		AstParserRuleReturnScope<CommonTree, IToken> reserved_for_implementation_use192;

		AstParserRuleReturnScope<CommonTree, IToken> future_reserved193;

		AstParserRuleReturnScope<CommonTree, IToken> reserved_type_rest194;

		try {
			// A memo entry exists only for positions already tried while backtracking. A hit
			// returns at once with the earlier outcome, so the same alternatives are not re-parsed
			// at this position.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 71)){
				return retval;
			}
			// ( statement_keyword | marker_keyword | operator_identifier | special_form | reserved_name | literal_identifier | reserved_for_implementation_use | future_reserved | reserved_type_rest )
			int alt21=9;
			try {
			// Most token types belong to exactly one category and pick their alternative from the
			// first token alone. For example, a first token of End_ selects alternative 1, and
			// only statement_keyword is called.
			switch (input.LA(1)) {
			case 322:
				{
				int LA21_1 = input.LA(2);
				// This token type can begin either a statement keyword or a reserved name, so
				// syntactic predicates try each speculatively. statement_keyword is tested first
				// and wins whenever both would match.
				if (EvaluatePredicate(synpred94_VBA_fragment)) {
					alt21=1;
				}
				else if (EvaluatePredicate(synpred98_VBA_fragment)) {
					alt21=5;
				}
				else {
					// In a speculative parse a dead end is signalled through state.failed instead
					// of an exception, so no error is reported for an alternative that is only
					// being tried.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d21s1 =
						new NoViableAltException("", 61, 1, input, 2);
					throw nvae_d21s1;
				}
				}
				break;
			case 14:
			case 17:
			case 26:
			case 28:
			case 110:
			case 162:
			case 256:
			case 274:
			case 275:
			case 326:
			case 329:
			case 340:
			case 342:
			case 343:
			case 354:
			case 403:
				{
				alt21=2;
				}
				break;
			case 11:
			case 13:
			case 118:
			case 160:
			case 168:
			case 190:
			case 218:
			case 227:
			case 229:
			case 257:
			case 346:
			case 405:
				{
				alt21=3;
				}
				break;
			case 321:
				{
				int LA21_4 = input.LA(2);
				// Same tie-break as the case above, but between special_form and reserved_name,
				// with special_form tested first and preferred.
				if (EvaluatePredicate(synpred97_VBA_fragment)) {
					alt21=4;
				}
				else if (EvaluatePredicate(synpred98_VBA_fragment)) {
					alt21=5;
				}
				else {
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d21s4 =
						new NoViableAltException("", 61, 4, input, 2);
					throw nvae_d21s4;
				}
				}
				break;
			case 38:
			case 39:
			case 52:
			case 54:
			case 79:
			case 80:
			case 81:
			case 82:
			case 83:
			case 84:
			case 86:
			case 87:
			case 88:
			case 89:
			case 90:
			case 91:
			case 92:
			case 93:
			case 94:
			case 95:
			case 111:
			case 112:
			// The named constants End_, Enum_, Global_, Private_ and Public_ fall in this group,
			// so a member name made of one of those words is classified as a statement keyword.
			case End_:
			case 115:
			case Enum_:
			case 119:
			case 121:
			case 122:
			case 134:
			case 136:
			case 137:
			case 142:
			case Global_:
			case 145:
			case 146:
			case 159:
			case 161:
			case 188:
			case 195:
			case 199:
			case 200:
			case 228:
			case 253:
			case 254:
			case 255:
			case 276:
			case Private_:
			case Public_:
			case 282:
			case 294:
			case 297:
			case 301:
			case 302:
			case 303:
			case 323:
			case 324:
			case 330:
			case 332:
			case 335:
			case 345:
			case 353:
			case 398:
			case 399:
			case 402:
			case 404:
				{
				alt21=1;
				}
				break;
			case 16:
			case 48:
			case 163:
			case 164:
			case 185:
			case 352:
				{
				alt21=4;
				}
				break;
			case 9:
			case 40:
			case 41:
			case 42:
			case 43:
			case 44:
			case 45:
			case 47:
			case 49:
			case 50:
			case 51:
			case 55:
			case 56:
			case 58:
			case 59:
			case 76:
			case 77:
			case 96:
			case 132:
			case 165:
			case 186:
			case 187:
			case 213:
			case 279:
			case 325:
			case 334:
				{
				alt21=5;
				}
				break;
			case 113:
			case 131:
			case 230:
			case 231:
			case 344:
				{
				alt21=6;
				}
				break;
			case 18:
			case 194:
			case 370:
			case 371:
			case 372:
			case 373:
			case 374:
			case 375:
			case 376:
			case 377:
			case 378:
			case 379:
			case 380:
			case 381:
			case 382:
			case 383:
			case 384:
			case 385:
			case 386:
			case 387:
			case 388:
			case 389:
			case 390:
			case 391:
			case 392:
			case 393:
				{
				alt21=7;
				}
				break;
			case 46:
			case 78:
			case 85:
				{
				alt21=8;
				}
				break;
			case 25:
			case 27:
			case 57:
			case 97:
			case 167:
			case 196:
			case 198:
			case 328:
			case 394:
				{
				alt21=9;
				}
				break;
			default:
				{
				// Any other first token is not a reserved member name. Outside backtracking, the
				// exception goes to the catch block below for reporting and recovery.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d21s0 =
					new NoViableAltException("", 61, 0, input, 1);
				throw nvae_d21s0;
				}
			}
			} finally {
			}
			// Exactly one branch runs. Each starts a fresh nil root so that the chosen sub-rule's
			// tree becomes its only child.
			switch (alt21) {
			case 1 :
				// statement_keyword
				{
				root_0 = (CommonTree)adaptor.Nil();


				// PushFollow gives error recovery inside the sub-rule the set of tokens that may
				// follow it. PopFollow must run after every such call so the follow stack stays
				// balanced.
				PushFollow(Follow._statement_keyword_in_reserved_member_name4568);
				statement_keyword186 = statement_keyword();
				PopFollow();
				// A failed sub-rule leaves state.failed set only while backtracking, so this rule
				// returns without a tree and lets its caller try something else.
				if (state.failed){
					return retval;
				}
				// Trees are built only in the real pass; a speculative pass only checks that the
				// input matches.
				if (state.backtracking == 0) adaptor.AddChild(root_0, statement_keyword186.Tree);

				}
				break;
			case 2 :
				// marker_keyword
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._marker_keyword_in_reserved_member_name4576);
				marker_keyword187 = marker_keyword();
				PopFollow();
				if (state.failed){
					return retval;
				}
				if (state.backtracking == 0) adaptor.AddChild(root_0, marker_keyword187.Tree);

				}
				break;
			case 3 :
				// operator_identifier
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._operator_identifier_in_reserved_member_name4584);
				operator_identifier188 = operator_identifier();
				PopFollow();
				if (state.failed){
					return retval;
				}
				if (state.backtracking == 0) adaptor.AddChild(root_0, operator_identifier188.Tree);

				}
				break;
			case 4 :
				// special_form
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._special_form_in_reserved_member_name4592);
				special_form189 = special_form();
				PopFollow();
				if (state.failed){
					return retval;
				}
				if (state.backtracking == 0) adaptor.AddChild(root_0, special_form189.Tree);

				}
				break;
			case 5 :
				// reserved_name
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._reserved_name_in_reserved_member_name4600);
				reserved_name190 = reserved_name();
				PopFollow();
				if (state.failed){
					return retval;
				}
				if (state.backtracking == 0) adaptor.AddChild(root_0, reserved_name190.Tree);

				}
				break;
			case 6 :
				// literal_identifier
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._literal_identifier_in_reserved_member_name4608);
				literal_identifier191 = literal_identifier();
				PopFollow();
				if (state.failed){
					return retval;
				}
				if (state.backtracking == 0) adaptor.AddChild(root_0, literal_identifier191.Tree);

				}
				break;
			case 7 :
				// reserved_for_implementation_use
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._reserved_for_implementation_use_in_reserved_member_name4616);
				reserved_for_implementation_use192 = reserved_for_implementation_use();
				PopFollow();
				if (state.failed){
					return retval;
				}
				if (state.backtracking == 0) adaptor.AddChild(root_0, reserved_for_implementation_use192.Tree);

				}
				break;
			case 8 :
				// future_reserved
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._future_reserved_in_reserved_member_name4624);
				future_reserved193 = future_reserved();
				PopFollow();
				if (state.failed){
					return retval;
				}
				if (state.backtracking == 0) adaptor.AddChild(root_0, future_reserved193.Tree);

				}
				break;
			case 9 :
				// reserved_type_rest
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._reserved_type_rest_in_reserved_member_name4632);
				reserved_type_rest194 = reserved_type_rest();
				PopFollow();
				if (state.failed){
					return retval;
				}
				if (state.backtracking == 0) adaptor.AddChild(root_0, reserved_type_rest194.Tree);

				}
				break;

			}
			// LT(-1) is the last token consumed, so the span from Start to Stop covers exactly the
			// tokens this rule matched.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
				// RulePostProcessing turns a nil root holding a single child into that child, so
				// the caller receives the category's node directly instead of an empty wrapper.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}

		}
		catch (RecognitionException re) {
			// ReportError records the error, and Recover skips tokens until one in the current
			// follow sets. The error node spanning the consumed tokens keeps the caller's tree
			// complete.
			ReportError(re);
			Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally {
			// Stores success or failure for this start position only while backtracking, which is
			// also the only time AlreadyParsedRule reads it.
			if ( !gotten_reserved_member_name && state.backtracking > 0 ) { Memoize(input, 71, reserved_member_name_StartIndex); }
		}
		return retval;

	}
	// $ANTLR end "reserved_member_name"

	// $ANTLR start "enum_declaration"
	// enum_declaration : (public_enum_declaration |private_enum_declaration );
	[GrammarRule("enum_declaration")]
	private AstParserRuleReturnScope<CommonTree, IToken> enum_declaration() {
		// Same entry bookkeeping as in reserved_member_name, under this rule's own memo number.
		bool gotten_enum_declaration = state.failed;
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int enum_declaration_StartIndex = input.Index;
		CommonTree root_0 = default(CommonTree);


		AstParserRuleReturnScope<CommonTree, IToken> public_enum_declaration195;

		AstParserRuleReturnScope<CommonTree, IToken> private_enum_declaration196;

		try {
			// Skips a repeat speculative attempt at a position already memoized for this rule.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 72)){
				return retval;
			}
			// ( public_enum_declaration |private_enum_declaration )
			int alt22=2;
			try {
			int LA22_0 = input.LA(1);
			// A leading Enum_ with no access word, or a leading Public_, selects the public form.
			// An enum declared without a modifier is therefore parsed as public, and only Private_
			// selects the private form.
			if ((LA22_0==Enum_||LA22_0==Public_)) {
				alt22=1;
			}
			else if ((LA22_0==Private_)) {
				alt22=2;
			}
			else {
				// Any other first token, Global_ included, has no alternative here. Global_ is
				// matched by global_enum_declaration instead.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d22s0 =
					new NoViableAltException("", 62, 0, input, 1);
				throw nvae_d22s0;
			}
			} finally {
			}
			switch (alt22) {
			case 1 :
				// public_enum_declaration
				{
				// The chosen sub-rule's tree becomes the sole child, which RulePostProcessing
				// later lifts out as the rule's result.
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._public_enum_declaration_in_enum_declaration4651);
				public_enum_declaration195 = public_enum_declaration();
				PopFollow();
				if (state.failed){
					return retval;
				}
				if (state.backtracking == 0) adaptor.AddChild(root_0, public_enum_declaration195.Tree);

				}
				break;
			case 2 :
				// private_enum_declaration
				{
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._private_enum_declaration_in_enum_declaration4659);
				private_enum_declaration196 = private_enum_declaration();
				PopFollow();
				if (state.failed){
					return retval;
				}
				if (state.backtracking == 0) adaptor.AddChild(root_0, private_enum_declaration196.Tree);

				}
				break;

			}
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}

		}
		catch (RecognitionException re) {
			// Reports the error, resynchronizes the input, and substitutes an error node so the
			// enclosing declaration still gets a child.
			ReportError(re);
			Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally {
			// Memoizes this position's outcome for later speculative attempts, as in
			// reserved_member_name.
			if ( !gotten_enum_declaration && state.backtracking > 0 ) { Memoize(input, 72, enum_declaration_StartIndex); }
		}
		return retval;

	}
	// $ANTLR end "enum_declaration"

	// $ANTLR start "global_enum_declaration"
	// global_enum_declaration : Global_ ws Enum_ ws untyped_name ws eos ws member_list ws End_ ws Enum_ -> ^( PUBLIC<EnumDeclarationNode> untyped_name member_list ) ;
	[GrammarRule("global_enum_declaration")]
	private AstParserRuleReturnScope<CommonTree, IToken> global_enum_declaration() {
		bool gotten_global_enum_declaration = state.failed;
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int global_enum_declaration_StartIndex = input.Index;
		CommonTree root_0 = default(CommonTree);

		IToken Global_197 = default(IToken);
		IToken Enum_198 = default(IToken);
		IToken End_199 = default(IToken);
		IToken Enum_200 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws201 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws202 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> untyped_name203 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws204 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos205 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws206 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> member_list207 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws208 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws209 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		// Rewrite streams collect every matched token and subtree in order. The rewrite below
		// reads only untyped_name and member_list, so the keywords, whitespace and
		// end-of-statement are left out of the resulting tree.
		var stream_Global_ = new RewriteRuleITokenStream(adaptor,"token Global_");
		var stream_Enum_ = new RewriteRuleITokenStream(adaptor,"token Enum_");
		var stream_End_ = new RewriteRuleITokenStream(adaptor,"token End_");
		var stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		var stream_untyped_name = new RewriteRuleSubtreeStream(adaptor,"rule untyped_name");
		var stream_eos = new RewriteRuleSubtreeStream(adaptor,"rule eos");
		var stream_member_list = new RewriteRuleSubtreeStream(adaptor,"rule member_list");
		try {
			// Skips a repeat speculative attempt at a position already memoized for this rule.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 73)){
				return retval;
			}
			// ( Global_ ws Enum_ ws untyped_name ws eos ws member_list ws End_ ws Enum_ -> ^( PUBLIC<EnumDeclarationNode> untyped_name member_list ) )
			// Global_ ws Enum_ ws untyped_name ws eos ws member_list ws End_ ws Enum_
			{
			// Match consumes the expected token. On a mismatch while backtracking it sets
			// state.failed instead of throwing, and the check that follows turns that into an
			// early return.
			Global_197=(IToken)Match(input,Global_,Follow._Global__in_global_enum_declaration4676); if (state.failed){
				return retval;
			}
			// Elements are collected only in the real pass, because only that pass runs the
			// rewrite that reads them.
			if (state.backtracking == 0) {
			stream_Global_.Add(Global_197);

			}
			// A ws sub-rule is parsed at each gap between elements. Its trees go into stream_ws,
			// but the rewrite never reads them.
			PushFollow(Follow._ws_in_global_enum_declaration4678);
			ws201 = ws();
			PopFollow();
			if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_ws.Add(ws201.Tree);
			}
			Enum_198=(IToken)Match(input,Enum_,Follow._Enum__in_global_enum_declaration4680); if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_Enum_.Add(Enum_198);

			}
			PushFollow(Follow._ws_in_global_enum_declaration4682);
			ws202 = ws();
			PopFollow();
			if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_ws.Add(ws202.Tree);
			}
			// The enum's name. It is collected exactly once, matching the single NextTree call
			// that reads it in the rewrite.
			PushFollow(Follow._untyped_name_in_global_enum_declaration4684);
			untyped_name203 = untyped_name();
			PopFollow();
			if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_untyped_name.Add(untyped_name203.Tree);
			}
			PushFollow(Follow._ws_in_global_enum_declaration4686);
			ws204 = ws();
			PopFollow();
			if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_ws.Add(ws204.Tree);
			}
			// eos closes the header line before the member list begins.
			PushFollow(Follow._eos_in_global_enum_declaration4688);
			eos205 = eos();
			PopFollow();
			if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_eos.Add(eos205.Tree);
			}
			PushFollow(Follow._ws_in_global_enum_declaration4690);
			ws206 = ws();
			PopFollow();
			if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_ws.Add(ws206.Tree);
			}
			// The enumeration members, which become the second child of the declaration node.
			PushFollow(Follow._member_list_in_global_enum_declaration4692);
			member_list207 = member_list();
			PopFollow();
			if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_member_list.Add(member_list207.Tree);
			}
			PushFollow(Follow._ws_in_global_enum_declaration4694);
			ws208 = ws();
			PopFollow();
			if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_ws.Add(ws208.Tree);
			}
			// Both End_ and a second Enum_ must follow the members. If either is missing, the
			// declaration fails as a whole instead of yielding a partial node.
			End_199=(IToken)Match(input,End_,Follow._End__in_global_enum_declaration4696); if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_End_.Add(End_199);

			}
			PushFollow(Follow._ws_in_global_enum_declaration4698);
			ws209 = ws();
			PopFollow();
			if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_ws.Add(ws209.Tree);
			}
			Enum_200=(IToken)Match(input,Enum_,Follow._Enum__in_global_enum_declaration4700); if (state.failed){
				return retval;
			}
			if (state.backtracking == 0) {
			stream_Enum_.Add(Enum_200);

			}
			// The rewrite runs only in the real pass and replaces the flat sequence of matched
			// elements with a single node.
			if ( (state.backtracking==0) )
			{
			// AST REWRITE
			// elements:          member_list, untyped_name
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			retval.Tree = root_0;
			var stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// -> ^( PUBLIC<EnumDeclarationNode> untyped_name member_list )
			{
				// ^( PUBLIC<EnumDeclarationNode> untyped_name member_list )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// The node is created with the PUBLIC token type, so a Global enum is represented
				// as a public EnumDeclarationNode.
				root_1 = (CommonTree)adaptor.BecomeRoot(new EnumDeclarationNode(PUBLIC), root_1);
				// Children are added in a fixed order: name first, then member list. Code reading
				// the node can rely on the name being child 0 and the member list child 1.
				adaptor.AddChild(root_1, stream_untyped_name.NextTree());
				adaptor.AddChild(root_1, stream_member_list.NextTree());

				// root_0 stays a nil list holding this one node, which RulePostProcessing below
				// unwraps into the returned tree.
				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}
			}
			// Stop marks the closing Enum_ token, so the node's token boundaries run from Global_
			// through End_ Enum_.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}

		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input,re);
		// On error the rewrite never ran, so this error node becomes the declaration's entire
		// tree.
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally {
			// Memoizes this position's outcome for later speculative attempts, as in the rules
			// above.
			if ( !gotten_global_enum_declaration && state.backtracking > 0 ) { Memoize(input, 73, global_enum_declaration_StartIndex); }
		}
		return retval;
	}
	// $ANTLR end "global_enum_declaration"
}

