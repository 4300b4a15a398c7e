/*
 * Parses one entry of an enumeration block into a syntax tree. enum_element looks at the first
 * token and picks one of two forms: a member line (enum_member, then ws, then eos) or a comment
 * line (rem_statement_eol). enum_member reads a name with an optional "= constant" suffix and
 * rewrites it under an EnumMemberNode. Both methods share the parser state. While
 * state.backtracking is above zero they build no tree and record each start position, so a
 * repeated speculative attempt returns at once. Outside speculation, a recognition error is
 * reported, input is resynchronized, and an error node becomes the rule's tree.
 */
using System;
using Antlr.Runtime;
using IList		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser {
	[GrammarRule("enum_element")]
	private AstParserRuleReturnScope<CommonTree, IToken> enum_element() {
		// failedOnEntry stops a failure inherited from the caller from being memoized as this
		// rule's own result.
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();;
		retval.Start = input.LT(1);
		int enum_element_StartIndex = input.Index;
		CommonTree root_0 = null;
		AstParserRuleReturnScope<CommonTree, IToken> enum_member343 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws344 = null;
		AstParserRuleReturnScope<CommonTree, IToken> eos345 = null;
		AstParserRuleReturnScope<CommonTree, IToken> rem_statement_eol346 = null;

		try {
			// Slot 77 must match the Memoize call in the finally block. An earlier attempt
			// recorded at this index lets speculation return without reading the tokens again.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 77)) {
				return retval;
			}
			int alt65 = 2;
			try {
				int LA65_0 = input.LA(1);
				// Any of these token types selects the member form, and RemComment selects the
				// comment form. The choice rests on this single token only.
				if ((LA65_0==Access_||LA65_0==Alias_||LA65_0==Append_||(LA65_0>=Base_ && LA65_0<=Binary_)||LA65_0==Clnglng_||LA65_0==Compare_||LA65_0==Deflnglng_||LA65_0==Error_||LA65_0==Explicit_||LA65_0==ForeignName||LA65_0==Go_||LA65_0==IdentifierToken||LA65_0==Lib_||LA65_0==Line_||LA65_0==Longlong_||(LA65_0>=Mid_ && LA65_0<=Midb_dollar_)||LA65_0==Module_||LA65_0==Name_||LA65_0==Object_||LA65_0==Output_||LA65_0==Property_||LA65_0==Ptrsafe_||(LA65_0>=Random_ && LA65_0<=Read_)||LA65_0==Reset_||LA65_0==Step_||LA65_0==Text_||LA65_0==Width_)) {
					alt65 = 1;
				}
				else if ((LA65_0==RemComment)) {
					alt65 = 2;
				} else {
					// While speculating, a token outside both sets only flags failure so the
					// caller can try another path. Otherwise the exception reaches the catch
					// below.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae65 =
						new NoViableAltException("", 65, 0, input, 1);
					throw nvae65;
				}
			}
			finally {
			}
			switch (alt65) {
			case 1 :
				// VBAParser.g3:1417:5: enum_member ws eos
				{
				// The nil root is a list node. RulePostProcessing later collapses it when it holds
				// one child, so the entry's tree is that child's tree.
				root_0 = (CommonTree)adaptor.Nil();
				DebugLocation(1417, 5); PushFollow(Follow._enum_member_in_enum_element4903);
				enum_member343=enum_member();
				PopFollow();
				if (state.failed) return retval;
				// Children are attached only outside backtracking, because speculative passes
				// build no trees.
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, enum_member343.Tree);
				DebugLocation(1418, 5); PushFollow(Follow._ws_in_enum_element4905);
				ws344=ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws344.Tree);
				DebugLocation(1419, 5); PushFollow(Follow._eos_in_enum_element4907);
				eos345=eos();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, eos345.Tree);

				}
				break;
			case 2 :
				// VBAParser.g3:1420:5: rem_statement_eol
				{
				root_0 = (CommonTree)adaptor.Nil();
				DebugLocation(1420, 5); PushFollow(Follow._rem_statement_eol_in_enum_element4915);
				rem_statement_eol346=rem_statement_eol();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, rem_statement_eol346.Tree);

				}
				break;

			}
			// LT(-1) is the last consumed token. Together with Start, it sets the token range of
			// the finished tree.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// The error node spans from Start to the last token consumed during recovery, so the
			// caller still receives a tree.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			// The attempt at this start index is recorded under slot 77 only while speculating.
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 77, enum_element_StartIndex); }

		}
		return retval;

	}
	[GrammarRule("enum_member")]
	private AstParserRuleReturnScope<CommonTree, IToken> enum_member() {
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();;
		retval.Start = input.LT(1);
		int enum_member_StartIndex = input.Index;
		CommonTree root_0 = null;
		IToken T__421347 = null;
		AstParserRuleReturnScope<CommonTree, IToken> untyped_name348 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws349 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws350 = null;
		AstParserRuleReturnScope<CommonTree, IToken> constant_expression351 = null;

		CommonTree T__421347_tree = default(CommonTree);

		// Sub-results are collected into these streams during matching. The rewrite below then
		// takes them out to build ENUM_MEMBER.
		RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor,"token 421");
		RewriteRuleSubtreeStream stream_untyped_name = new RewriteRuleSubtreeStream(adaptor,"rule untyped_name");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_constant_expression = new RewriteRuleSubtreeStream(adaptor,"rule constant_expression");
		try {
			if (state.backtracking > 0 && AlreadyParsedRule(input, 78)) {
				return retval;
			}
			// VBAParser.g3:1427:5: ( untyped_name ( ws '=' ws constant_expression )? -> ^( ENUM_MEMBER untyped_name ( constant_expression )? ) )
			// VBAParser.g3:1427:5: untyped_name ( ws '=' ws constant_expression )?
			{
			DebugLocation(1427, 5); PushFollow(Follow._untyped_name_in_enum_member4932);
			untyped_name348=untyped_name();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_untyped_name.Add(untyped_name348.Tree);
			DebugLocation(1427, 18);
			int alt66 = 2;
			try { DebugEnterSubRule(66);
			try { DebugEnterDecision(66, decisionCanBacktrack[66]);
			try
			{
				// enum_element calls ws after this rule, so the prediction must look past
				// whitespace. For "Red = 1" it sees "=" and takes the suffix. For "Red" followed
				// by spaces and the end of the statement, it skips the suffix and leaves that ws
				// to enum_element.
				alt66 = dfa66.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				// Rethrown to the rule's catch, which reports the error and recovers.
				throw;
			}
			}
			finally { DebugExitDecision(66); }
			switch (alt66)
			{
			case 1 :
				DebugEnterAlt(1);
				// VBAParser.g3:1427:19: ws '=' ws constant_expression
				{
				DebugLocation(1427, 19); PushFollow(Follow._ws_in_enum_member4935);
				ws349=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws349.Tree);
				// T__421 is the "=" token, as the rule comment shows. While speculating, a
				// mismatch sets state.failed instead of throwing.
				DebugLocation(1427, 22); T__421347=(IToken)Match(input,T__421,Follow._421_in_enum_member4937); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_421.Add(T__421347);

				DebugLocation(1427, 26); PushFollow(Follow._ws_in_enum_member4939);
				ws350=ws();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws350.Tree);
				DebugLocation(1427, 29); PushFollow(Follow._constant_expression_in_enum_member4941);
				constant_expression351=constant_expression();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_constant_expression.Add(constant_expression351.Tree);
				}
				break;

			}
			} finally { DebugExitSubRule(66); }


			{
			// AST REWRITE
			// elements:          constant_expression, untyped_name
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if ( state.backtracking == 0 ) {
			// retval.Tree is set only so stream_retval can be built; this rewrite never reads that
			// stream.
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1428:9: -> ^( ENUM_MEMBER untyped_name ( constant_expression )? )
			{
				// VBAParser.g3:1429:13: ^( ENUM_MEMBER untyped_name ( constant_expression )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				DebugLocation(1429, 23);
				// A new EnumMemberNode becomes the parent. "Red = 1" yields ENUM_MEMBER(Red, 1),
				// and a plain "Red" yields ENUM_MEMBER(Red).
				root_1 = (CommonTree)adaptor.BecomeRoot(new EnumMemberNode(ENUM_MEMBER), root_1);

				DebugLocation(1429, 36);
				adaptor.AddChild(root_1, stream_untyped_name.NextTree());
				DebugLocation(1430, 17);
				// VBAParser.g3:1430:17: ( constant_expression )?
				if (stream_constant_expression.HasNext)
				{
					DebugLocation(1430, 17);
					adaptor.AddChild(root_1, stream_constant_expression.NextTree());

				}
				stream_constant_expression.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;}
			}
			}
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// The nil root_0 holds the single ENUM_MEMBER node, so post-processing returns that
			// node itself.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// After a failure mid-rule, the partial rewrite is discarded and this error node is
			// returned in its place.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			// Success and failure at this index are both cached under slot 78, which matches the
			// AlreadyParsedRule check at entry.
			if (!failedOnEntry && state.backtracking > 0) { Memoize(input, 78, enum_member_StartIndex); }

		}
		return retval;

	}
}
