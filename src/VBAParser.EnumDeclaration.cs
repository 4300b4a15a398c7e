/*
 * Recognizes enumeration declarations in macro source and turns each one into a tree node.
 * public_enum_declaration and private_enum_declaration match the keyword sequence around an enum
 * name, then call member_list, which collects one or more enum elements separated by whitespace.
 * All three share the parser's state, input stream and adaptor. While state.backtracking is above
 * zero they only check that the input fits, build no tree, and record success or failure for each
 * start position so that a later trial at the same place can skip straight past it. Outside
 * backtracking, each rewrites its matched pieces into a node that keeps only the name and the
 * member list, dropping keywords, whitespace and end-of-statement subtrees.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

public partial class VBAParser : Parser {
	#region Rules

	// $ANTLR start "public_enum_declaration"
	// grammar/VBA.g:3307:1: public_enum_declaration : ( Public_ ws )? Enum_ ws untyped_name ws eos ws member_list ws End_ ws Enum_ -> ^( PUBLIC untyped_name member_list ) ;
	[GrammarRule("public_enum_declaration")]
	private AstParserRuleReturnScope<CommonTree, IToken> public_enum_declaration()
	{
		// Captured before any work so the finally block can tell whether this call began in an
		// already failed state; a call that starts failed does not memoize its outcome.
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> result = new AstParserRuleReturnScope<CommonTree, IToken>();
		// The first lookahead token marks where the matched text starts. It is later paired with
		// result.Stop to set token boundaries, and on error it becomes the start of the error
		// node.
		result.Start = input.LT(1);
		// The stream position on entry is the memo key for this rule, so a repeat trial at the
		// same index can reuse the recorded outcome.
		int startIndex = input.Index;
		CommonTree root_0 = null;
		// Matched keyword tokens and subrule results go into the rewrite streams below only when
		// not backtracking.
		IToken Public_138 = default(IToken);
		IToken Enum_139 = default(IToken);
		IToken End_146 = default(IToken);
		IToken Enum_148 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws136 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws137 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> untyped_name141 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws142 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos143 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws144 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> member_list145 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws147 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws149 = default (AstParserRuleReturnScope<CommonTree, IToken>);

		// Rewrite streams collect matched tokens and subtrees in order; the rewrite at the end
		// pulls only from the name and member list streams.
		RewriteRuleTokenStream stream_Public_ = new RewriteRuleTokenStream(adaptor, "token Public_");
		RewriteRuleTokenStream stream_Enum_ = new RewriteRuleTokenStream(adaptor, "token Enum_");
		RewriteRuleTokenStream stream_End_ = new RewriteRuleTokenStream(adaptor, "token End_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_untyped_name = new RewriteRuleSubtreeStream(adaptor, "rule untyped_name");
		RewriteRuleSubtreeStream stream_eos = new RewriteRuleSubtreeStream(adaptor, "rule eos");
		RewriteRuleSubtreeStream stream_member_list = new RewriteRuleSubtreeStream(adaptor, "rule member_list");
		try
		{
			// While backtracking, a memo hit for this rule at this position returns at once.
			// AlreadyParsedRule advances the input past a recorded success or sets state.failed
			// for a recorded failure, and no tree is needed during a trial.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 74)) 
			{
				return result;
			}
			// grammar/VBA.g:3308:2: ( ( Public_ ws )? Enum_ ws untyped_name ws eos ws member_list ws End_ ws Enum_ -> ^( PUBLIC untyped_name member_list ) )
			// grammar/VBA.g:3308:4: ( Public_ ws )? Enum_ ws untyped_name ws eos ws member_list ws End_ ws Enum_
			{
			// grammar/VBA.g:3308:4: ( Public_ ws )?
			int alt65 = 2;
			// Decides with one token of lookahead whether the optional Public_ keyword and its
			// trailing whitespace are present: alt65 stays 2 and the group is skipped unless the
			// next token is Public_.
			try { DebugEnterSubRule(65);
			try { DebugEnterDecision(65, false);
			int LA65_0 = input.LA(1);

			if ((LA65_0 == Public_))
			{
				alt65 = 1;
			}
			} finally { DebugExitDecision(65); }
			// With alt65 equal to 2 no case matches, so input starting directly with Enum_, such
			// as Enum Color, still reaches the same PUBLIC rewrite as Public Enum Color.
			switch (alt65) 
			{
			case 1:
				DebugEnterAlt(1);
				// grammar/VBA.g:3308:6: Public_ ws
				{
				DebugLocation(3308, 6);
				// Each Match either consumes the expected token or leaves state.failed set. The
				// return right after every step unwinds the whole rule on the first mismatch
				// during a trial.
				Public_138 = (IToken)Match(input, Public_, Follow._Public__in_public_enum_declaration4735); if (state.failed) return result;
				if ( (state.backtracking == 0) ) stream_Public_.Add(Public_138);

				DebugLocation(3308, 15);
				// Follow sets pushed around each subrule call support error recovery inside the
				// callee. PopFollow runs before the failure check, so the stack stays balanced on
				// both paths.
				PushFollow(Follow._ws_in_public_enum_declaration4737);
				ws136 = ws();
				PopFollow();
				if (state.failed) return result;
				// Subtrees are kept only outside backtracking, since trial parses build no output.
				if ( state.backtracking == 0 ) stream_ws.Add(ws136.Tree);

				}
				break;

			}
			} finally { DebugExitSubRule(65); }

			DebugLocation(3308, 19);
			// Enum_ is required here whether or not Public_ was seen; from this point on the
			// sequence is the same as in private_enum_declaration.
			Enum_139 = (IToken)Match(input,Enum_,Follow._Enum__in_public_enum_declaration4741); if (state.failed) return result;
			if ( (state.backtracking == 0) ) stream_Enum_.Add(Enum_139);

			DebugLocation(3308, 25);
			PushFollow(Follow._ws_in_public_enum_declaration4743);
			ws137 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws137.Tree);
			DebugLocation(3308, 28);
			PushFollow(Follow._untyped_name_in_public_enum_declaration4745);
			// The enum name; its subtree becomes the first child of the declaration node.
			untyped_name141 = untyped_name();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_untyped_name.Add(untyped_name141.Tree);
			DebugLocation(3308, 41);
			PushFollow(Follow._ws_in_public_enum_declaration4747);
			ws142 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws142.Tree);
			DebugLocation(3308, 44);
			PushFollow(Follow._eos_in_public_enum_declaration4749);
			// The end of statement after the name separates the header from the first member; it
			// is matched but left out of the final node.
			eos143 = eos();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_eos.Add(eos143.Tree);
			DebugLocation(3308, 48);
			PushFollow(Follow._ws_in_public_enum_declaration4751);
			ws144 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws144.Tree);
			DebugLocation(3308, 51);
			PushFollow(Follow._member_list_in_public_enum_declaration4753);
			// member_list stops before the whitespace that precedes End_, which is why another ws
			// call follows it here.
			member_list145 = member_list();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_member_list.Add(member_list145.Tree);
			DebugLocation(3308, 63);
			PushFollow(Follow._ws_in_public_enum_declaration4755);
			ws147 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws147.Tree);
			DebugLocation(3308, 66);
			// End_ followed by whitespace and Enum_ closes the block; if either keyword is
			// missing, the rule fails during a trial or raises a recognition error otherwise.
			End_146 = (IToken)Match(input,End_,Follow._End__in_public_enum_declaration4757); if (state.failed) return result;
			if ( (state.backtracking == 0) ) stream_End_.Add(End_146);

			DebugLocation(3308, 72);
			PushFollow(Follow._ws_in_public_enum_declaration4759);
			ws149 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws149.Tree);
			DebugLocation(3308, 75);
			Enum_148 = (IToken)Match(input,Enum_,Follow._Enum__in_public_enum_declaration4761); if (state.failed) return result;
			if ( (state.backtracking == 0) ) stream_Enum_.Add(Enum_148);



			{
			// AST REWRITE
			// elements:          member_list, untyped_name
			// rule labels:       retval
			if (state.backtracking == 0) {
			result.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", result!=null ? result.Tree : null);

			// Builds the output from a fresh nil root: root_1 becomes an EnumDeclarationNode with
			// PUBLIC as its token type and is attached under root_0.
			root_0 = (CommonTree)adaptor.Nil();
			// 3308:78: -> ^( PUBLIC untyped_name member_list )
			{
				// grammar/VBA.g:3308:81: ^( PUBLIC untyped_name member_list )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.EnumDeclarationNode(PUBLIC), root_1);
				// The name is added first and the member list second, so the node has exactly
				// these two children in that order.
				adaptor.AddChild(root_1, stream_untyped_name.NextTree());
				adaptor.AddChild(root_1, stream_member_list.NextTree());
				adaptor.AddChild(root_0, root_1);
				}

			}

			result.Tree = root_0;
			}
			}

			}

			// The last consumed token closes the span; for Public Enum Color ... End Enum it is
			// the final Enum_ token.
			result.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// RulePostProcessing collapses the nil root to its single child, so the returned tree
			// is the declaration node itself and not a nil list holding it.
			result.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			// Records on the node the token index range from result.Start to result.Stop.
			adaptor.SetTokenBoundaries(result.Tree, (IToken) result.Start, (IToken) result.Stop);
			}
		}
		catch (RecognitionException re) 
    	{
    		// A recognition error is reported, the input is resynchronized using the follow sets,
    		// and an error node spanning from the start token to the last consumed token becomes
    		// the result tree.
    		ReportError(re);
    		Recover(input,re);
			result.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) result.Start, input.LT(-1), re);
		}
		finally
		{
			// Memoize the rule result while backtracking
			if (!failedOnEntry || 0 == state.backtracking)
			{
				// Only trial parses are memoized. Memoize records, for this rule and startIndex,
				// either the stop position or a failure, and the AlreadyParsedRule check at entry
				// later consumes that record. A call that began already failed skips this step, so
				// no failure is stored for a position this rule never actually tried.
				if ( state.backtracking > 0 ) 
				{
					Memoize(input, 74, startIndex);
				}
			}
		}
		return result;
	}
	// $ANTLR end "public_enum_declaration"

	// $ANTLR start "private_enum_declaration"
	// grammar/VBA.g:3311:1: private_enum_declaration : Private_ ws Enum_ ws untyped_name ws eos ws member_list ws End_ ws Enum_ -> ^( PRIVATE untyped_name member_list ) ;
	[GrammarRule("private_enum_declaration")]
	private AstParserRuleReturnScope<CommonTree, IToken> private_enum_declaration()
	{
		// Same layout as public_enum_declaration, except that Private_ and its whitespace are
		// required. No lookahead decision is made; a missing Private_ fails at the first Match.
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> result = new AstParserRuleReturnScope<CommonTree, IToken>();
		result.Start = input.LT(1);
		int startIndex = input.Index;
		CommonTree root_0 = null;
		IToken Private_150 = default(IToken);
		IToken Enum_151 = default(IToken);
		IToken End_158 = default(IToken);
		IToken Enum_160 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws152 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws153 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> untyped_name154 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws155 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos156 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws157 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> member_list159 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws161 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws162 = default (AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleTokenStream stream_Private_ = new RewriteRuleTokenStream(adaptor, "token Private_");
		RewriteRuleTokenStream stream_Enum_ = new RewriteRuleTokenStream(adaptor, "token Enum_");
		RewriteRuleTokenStream stream_End_ = new RewriteRuleTokenStream(adaptor, "token End_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_untyped_name = new RewriteRuleSubtreeStream(adaptor, "rule untyped_name");
		RewriteRuleSubtreeStream stream_eos = new RewriteRuleSubtreeStream(adaptor, "rule eos");
		RewriteRuleSubtreeStream stream_member_list = new RewriteRuleSubtreeStream(adaptor, "rule member_list");
		try
		{
			// This rule has its own memo slot, separate from the public rule's, so a trial of one
			// declaration kind never answers for the other at the same position.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 75)) 
			{
				return result;
			}
			// grammar/VBA.g:3312:2: ( Private_ ws Enum_ ws untyped_name ws eos ws member_list ws End_ ws Enum_ -> ^( PRIVATE untyped_name member_list ) )
			// grammar/VBA.g:3312:4: Private_ ws Enum_ ws untyped_name ws eos ws member_list ws End_ ws Enum_
			{
			DebugLocation(3312, 4);
			// Private_ is matched unconditionally; tried against Public Enum or bare Enum input,
			// this is the Match that fails.
			Private_150 = (IToken)Match(input,Private_,Follow._Private__in_private_enum_declaration4795); if (state.failed) return result;
			if ( (state.backtracking == 0) ) stream_Private_.Add(Private_150);

			DebugLocation(3312, 12);
			PushFollow(Follow._ws_in_private_enum_declaration4797);
			ws152 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws152.Tree);
			DebugLocation(3312, 15);
			Enum_151 = (IToken)Match(input,Enum_,Follow._Enum__in_private_enum_declaration4799); if (state.failed) return result;
			if ( (state.backtracking == 0) ) stream_Enum_.Add(Enum_151);

			DebugLocation(3312, 21);
			PushFollow(Follow._ws_in_private_enum_declaration4801);
			ws153 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws153.Tree);
			DebugLocation(3312, 24);
			PushFollow(Follow._untyped_name_in_private_enum_declaration4803);
			untyped_name154 = untyped_name();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_untyped_name.Add(untyped_name154.Tree);
			DebugLocation(3312, 37);
			PushFollow(Follow._ws_in_private_enum_declaration4805);
			ws155 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws155.Tree);
			DebugLocation(3312, 40);
			PushFollow(Follow._eos_in_private_enum_declaration4807);
			eos156 = eos();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_eos.Add(eos156.Tree);
			DebugLocation(3312, 44);
			PushFollow(Follow._ws_in_private_enum_declaration4809);
			ws157 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws157.Tree);
			DebugLocation(3312, 47);
			PushFollow(Follow._member_list_in_private_enum_declaration4811);
			// Member parsing is shared with the public rule, so both declaration kinds accept the
			// same member syntax.
			member_list159 = member_list();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_member_list.Add(member_list159.Tree);
			DebugLocation(3312, 59);
			PushFollow(Follow._ws_in_private_enum_declaration4813);
			ws161 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws161.Tree);
			DebugLocation(3312, 62);
			End_158 = (IToken)Match(input,End_,Follow._End__in_private_enum_declaration4815); if (state.failed) return result;
			if ( (state.backtracking == 0) ) stream_End_.Add(End_158);

			DebugLocation(3312, 68);
			PushFollow(Follow._ws_in_private_enum_declaration4817);
			ws162 = ws();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_ws.Add(ws162.Tree);
			DebugLocation(3312, 71);
			Enum_160 = (IToken)Match(input,Enum_,Follow._Enum__in_private_enum_declaration4819); if (state.failed) return result;
			if ( (state.backtracking == 0) ) stream_Enum_.Add(Enum_160);



			{
			// AST REWRITE
			// elements:          untyped_name, member_list
			// rule labels:       retval
			if (state.backtracking == 0) {
			result.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", result!=null ? result.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 3312:74: -> ^( PRIVATE untyped_name member_list )
			{
				// grammar/VBA.g:3312:77: ^( PRIVATE untyped_name member_list )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// The node gets PRIVATE as its token type, the only difference from the public
				// rewrite; its children are again the name followed by the member list.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.EnumDeclarationNode(PRIVATE), root_1);
				adaptor.AddChild(root_1, stream_untyped_name.NextTree());
				adaptor.AddChild(root_1, stream_member_list.NextTree());
				adaptor.AddChild(root_0, root_1);
				}

			}

			result.Tree = root_0;
			}
			}

			}

			// Closes the span at the last consumed token, the final Enum_ on success.
			result.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// As in the public rule, the nil root collapses to the single declaration node before
			// token boundaries are set.
			result.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(result.Tree, (IToken) result.Start, (IToken) result.Stop);
			}
		}
		catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
			// The error node spans from the Private_ start token to whatever was last consumed
			// before the error.
			result.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) result.Start, input.LT(-1), re);
		}
		finally
		{
			// Memoize the rule result while backtracking
			if (!failedOnEntry || 0 == state.backtracking)
			{
				if ( state.backtracking > 0 ) 
				{
					// Records this rule's trial outcome at startIndex for the entry check above.
					Memoize(input, 75, startIndex);
				}
			}
		}
		return result;
	}
	// $ANTLR end "private_enum_declaration"

	// $ANTLR start "member_list"
	// grammar/VBA.g:3315:1: member_list : ( enum_element ( ws enum_element )* ) -> ^( ENUM_MEMBER_LIST enum_element+ ) ;
	[GrammarRule("member_list")]
	private AstParserRuleReturnScope<CommonTree, IToken> member_list()
	{
		// Collects whitespace-separated enum elements and wraps them all under one
		// EnumMemberListNode; at least one element is required.
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> result = new AstParserRuleReturnScope<CommonTree, IToken>();
		result.Start = input.LT(1);
		int startIndex = input.Index;
		CommonTree root_0 = null;
		AstParserRuleReturnScope<CommonTree, IToken> enum_element163 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws164 = default (AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> enum_element165 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_enum_element = new RewriteRuleSubtreeStream(adaptor, "rule enum_element");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 76)) 
			{
				return result;
			}
			// grammar/VBA.g:3316:2: ( ( enum_element ( ws enum_element )* ) -> ^( ENUM_MEMBER_LIST enum_element+ ) )
			// grammar/VBA.g:3316:4: ( enum_element ( ws enum_element )* )
			{
			// grammar/VBA.g:3316:4: ( enum_element ( ws enum_element )* )
			// grammar/VBA.g:3316:6: enum_element ( ws enum_element )*
			{
			DebugLocation(3316, 6);
			PushFollow(Follow._enum_element_in_member_list4857);
			// The first element is mandatory; a failure here returns before the loop, so an enum
			// block with no members does not match.
			enum_element163 = enum_element();
			PopFollow();
			if (state.failed) return result;
			if ( state.backtracking == 0 ) stream_enum_element.Add(enum_element163.Tree);
			DebugLocation(3316, 19);
			// grammar/VBA.g:3316:19: ( ws enum_element )*
			try { DebugEnterSubRule(66);
			bool more66 = true;
			while (more66)
			{
				int alt66 = 2;
				try
				{
					// Whitespace both separates members and precedes the End_ that the caller
					// matches, so seeing ws alone cannot tell whether another element follows.
					// dfa64 looks further ahead and returns 1 to continue; any other value ends
					// the loop.
					alt66 = dfa64.Predict(input);
				}
				catch ( NoViableAltException nvae_d66s1 )
				{

				    DebugRecognitionException(nvae_d66s1);
				    // Rethrown so the outer RecognitionException handler reports it, recovers and
				    // returns an error node.
				    throw;
				}
				switch (alt66) 
				{
				case 1:
					DebugEnterAlt(1);
					// grammar/VBA.g:3316:21: ws enum_element
					{
					DebugLocation(3316, 21);
					PushFollow(Follow._ws_in_member_list4860);
					ws164 = ws();
					PopFollow();
					if (state.failed) return result;
					if ( state.backtracking == 0 ) stream_ws.Add(ws164.Tree);
					DebugLocation(3316, 24);
					PushFollow(Follow._enum_element_in_member_list4862);
					// For members A, B and C the loop body runs twice, adding B and C after A, so
					// the stream ends up holding three subtrees.
					enum_element165 = enum_element();
					PopFollow();
					if (state.failed) return result;
					if ( state.backtracking == 0 ) stream_enum_element.Add(enum_element165.Tree);

					}
					break;

				default:
					// Ending the loop leaves the trailing whitespace unconsumed for the caller's
					// ws and End_ match.
					more66 = false;
					break;
				}
			}

			} finally { DebugExitSubRule(66); }


			}



			{
			// AST REWRITE
			// elements:          enum_element
			// rule labels:       retval
			if (state.backtracking == 0) {
			result.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", result!=null ? result.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 3316:38: -> ^( ENUM_MEMBER_LIST enum_element+ )
			{
				// grammar/VBA.g:3316:41: ^( ENUM_MEMBER_LIST enum_element+ )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// The list node uses ENUM_MEMBER_LIST as its token type, and every element becomes
				// one of its children.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.EnumMemberListNode(ENUM_MEMBER_LIST), root_1);
				// enum_element+ requires at least one collected subtree; with none,
				// RewriteEarlyExitException is thrown instead of building an empty list.
				if ( !(stream_enum_element.HasNext) ) {
					throw new RewriteEarlyExitException();
				}
				while ( stream_enum_element.HasNext )
				{
					// Elements are added in source order; for A, B and C the list node gets three
					// children in that sequence.
					adaptor.AddChild(root_1, stream_enum_element.NextTree());

				}
				// Reset rewinds the stream cursor after it has been drained by the loop.
				stream_enum_element.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			result.Tree = root_0;
			}
			}

			}

			result.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// Collapses the nil root, so the caller receives the EnumMemberListNode directly as
			// the member_list subtree.
			result.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(result.Tree, (IToken) result.Start, (IToken) result.Stop);
			}
		}
		catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
			// On error the caller still gets a tree, an error node covering the tokens tried.
			result.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) result.Start, input.LT(-1), re);
		}
		finally
		{
			// Memoize the rule result while backtracking
			if (!failedOnEntry || 0 == state.backtracking)
			{
				if ( state.backtracking > 0 ) 
				{
					// Stores this rule's trial outcome at startIndex so repeated lookahead over
					// the same members is not reparsed.
					Memoize(input, 76, startIndex);
				}
			}
		}
		return result;
	}
	// $ANTLR end "member_list"

	#endregion Rules

#pragma warning restore 168, 219
#pragma warning restore 162
}
