/*
 * Parses one member line of a record-type body into a syntax tree. udt_element looks at one token
 * to choose between a member declaration (followed by whitespace and an end of statement) and a
 * comment line. udt_member uses a prediction automaton to pick a reserved-name or a plain-name
 * declaration. Each declaration rule rewrites its parts under a UDTMemberNode tagged RESERVED or
 * UNTYPED. All rules share the parser's state, input and adaptor: trees are built only at
 * backtracking depth zero, while speculative results are memoized by rule index and start
 * position.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser {

	// $ANTLR start "udt_element"
	// VBA.g3col(360): udt_element : ( udt_member ws eos -> udt_member ws eos | rem_statement_eol -> rem_statement_eol );
	[GrammarRule("udt_element")]
	private AstParserRuleReturnScope<CommonTree, IToken> udt_element()
	{
		// Records whether the parser had already failed on entry; the finally block memoizes only
		// when this was false, so a failure carried in from outside is never stored as this rule's
		// result.
		bool isErrorNode = state.failed;

		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// Start and, later, Stop bound the token range given to the tree and to any error node
		// built in the catch block.
		retval.Start = input.LT(1);

		// The start index, paired with rule index 67, is the memo key used by AlreadyParsedRule
		// and Memoize.
		int udt_element_StartIndex = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> udt_member61 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws62 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> eos63 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> rem_statement_eol64 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try
		{
			// While speculating, an earlier attempt at this same position lets the rule return at
			// once with no tree; the memo lookup either skips the input past the earlier match or
			// marks the rule failed.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 67))
			{
				return retval;
			}

			// VBA.g3col(361:5): ( udt_member ws eos -> udt_member ws eos | rem_statement_eol -> rem_statement_eol )
			int alt58 = 2;
			// One token of lookahead decides the branch: any token in the listed ranges
			// (identifiers and keyword tokens) starts a member, and RemComment starts a comment
			// line.
			int LA58_0 = input.LA(1);

			// The tests are inclusive ranges over token type numbers. For example, a token of type
			// IdentifierToken falls in IdentifierToken..Int_ and sets alternative 1. A token
			// outside every range that is not RemComment reaches the else branch.
			if ((LA58_0 >= Abs_ && LA58_0 <= Attribute_) || (LA58_0 >= Base_ && LA58_0 <= Byval_) || (LA58_0 >= Call_ && LA58_0 <= Cverr_) ||
				(LA58_0 >= Date_ && LA58_0 <= Double_) || (LA58_0 >= Each_ && LA58_0 <= Enum_) || (LA58_0 >= Eqv_ && LA58_0 <= Explicit_) ||
				(LA58_0 >= False_ && LA58_0 <= Fix_) || LA58_0 == For_ || (LA58_0 >= Friend_ && LA58_0 <= Function_) ||
				(LA58_0 >= Get_ && LA58_0 <= Goto_) || (LA58_0 >= IdentifierToken && LA58_0 <= Int_) || (LA58_0 >= Integer_ && LA58_0 <= Is_) ||
				(LA58_0 >= Lbound_ && LA58_0 <= Like_) || (LA58_0 >= Line_ && LA58_0 <= Lset_) || (LA58_0 >= Me_ && LA58_0 <= Module_) ||
				(LA58_0 >= Name_ && LA58_0 <= Null_) || (LA58_0 >= Object_ && LA58_0 <= Output_) || (LA58_0 >= Paramarray_ && LA58_0 <= Put_) ||
				(LA58_0 >= Raiseevent_ && LA58_0 <= Redim_) || (LA58_0 >= Reset_ && LA58_0 <= Rset_) || (LA58_0 >= Scale_ && LA58_0 <= Shared_) ||
				(LA58_0 >= Single_ && LA58_0 <= Stop_) || (LA58_0 >= String_ && LA58_0 <= Sub_) || (LA58_0 >= Tab_ && LA58_0 <= Typeof_) ||
				(LA58_0 >= Ubound_ && LA58_0 <= Until_) || (LA58_0 >= VB_base_ && LA58_0 <= Variant_) || (LA58_0 >= Wend_ && LA58_0 <= While_) ||
				(LA58_0 >= Width_ && LA58_0 <= Xor_))
			{
				alt58 = 1;
			}
			else if (LA58_0 == RemComment)
			{
				alt58 = 2;
			}
			else
			{
				// During speculation a mismatch is signalled through state.failed and an early
				// return instead of an exception, so the enclosing attempt can try another path.
				// Outside speculation the NoViableAltException is thrown and handled by the catch
				// below.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d58s0 =
					new NoViableAltException("", 58, 0, input, 1);

				throw nvae_d58s0;
			}

			switch (alt58)
			{
			case 1:
				// VBA.g3col(361:7): udt_member ws eos
				{
				// A nil root acts as a flat list, so the member, whitespace and end-of-statement
				// trees become siblings rather than nesting.
				root_0 = (CommonTree)adaptor.Nil();

				// PushFollow records the follow set that error recovery uses to resynchronize;
				// every call is paired with PopFollow so the stack stays balanced.
				PushFollow(Follow._udt_member_in_udt_element4413);
				udt_member61 = udt_member();

				PopFollow();
				// If the subrule failed while speculating, the rule stops here and leaves retval
				// with no tree; the later steps must not run on unconsumed input.
				if (state.failed) return retval;
				// Speculative parses build nothing, so children are attached only at backtracking
				// depth zero; the same guard appears after every subrule call.
				if (state.backtracking == 0) adaptor.AddChild(root_0, udt_member61.Tree);
				PushFollow(Follow._ws_in_udt_element4415);
				ws62 = ws();

				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, ws62.Tree);
				PushFollow(Follow._eos_in_udt_element4417);
				eos63 = eos();

				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, eos63.Tree);

				}

				break;
			// A comment line is handled entirely by rem_statement_eol, which consumes its own line
			// ending, so no ws or eos call follows it here.
			case 2:
				// VBA.g3col(362:5): rem_statement_eol
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._rem_statement_eol_in_udt_element4425);
				rem_statement_eol64 = rem_statement_eol();

				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, rem_statement_eol64.Tree);

				}

				break;

			}
			// LT(-1) is the last token consumed, so Stop marks the end of everything this rule
			// matched.
			retval.Stop = input.LT(-1);

			if (state.backtracking == 0)
			{
			// RulePostProcessing collapses a nil root with a single child into that child, and
			// SetTokenBoundaries stamps the Start..Stop token range on the result.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}

		}
		catch (RecognitionException re)
		{
			// ReportError records the problem, and Recover skips tokens until one fits the follow
			// set. The error node then spans from Start to the last consumed token, so the caller
			// still receives a tree and parsing can continue.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}
		finally
		{
			// Results are cached only during speculation, which is when a later attempt at the
			// same position can reuse them.
			if (!isErrorNode && state.backtracking > 0)
			{
				Memoize(input, 67, udt_element_StartIndex);
			}

		}
		return retval;
	}
	// $ANTLR end "udt_element"

	// $ANTLR start "udt_member"
	// VBA.g3col(363:1: udt_member : ( reserved_name_member_dcl -> reserved_name_member_dcl | untyped_name_member_dcl -> untyped_name_member_dcl );
	[GrammarRule("udt_member")]
	private AstParserRuleReturnScope<CommonTree, IToken> udt_member()
	{
		bool isErrorNode = state.failed;

		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		int udt_member_StartIndex = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> reserved_name_member_dcl65 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> untyped_name_member_dcl66 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try
		{
			// Same memo shortcut as in udt_element, under rule index 68.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 68))
			{
				return retval;
			}

			// VBA.g3col(364:5): ( reserved_name_member_dcl -> reserved_name_member_dcl | untyped_name_member_dcl -> untyped_name_member_dcl )
			int alt59 = 2;
			try
			{
				// Which declaration form applies cannot be settled by a single token test, so the
				// dfa59 automaton examines as much lookahead as it needs. It returns 1 for a
				// reserved-name declaration or 2 for a plain-name one.
				alt59 = dfa59.Predict(input);
			}
			catch (NoViableAltException)
			{
				// The exception is rethrown unchanged, so the outer catch reports it, recovers and
				// builds an error node.
				throw;
			}
			switch (alt59)
			{
			case 1:
				// VBA.g3col(364:7): reserved_name_member_dcl
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._reserved_name_member_dcl_in_udt_member4442);
				reserved_name_member_dcl65 = reserved_name_member_dcl();

				PopFollow();
				if (state.failed) return retval;
				// The chosen declaration's tree becomes this rule's only child, so
				// RulePostProcessing later returns that UDTMemberNode directly.
				if (state.backtracking == 0) adaptor.AddChild(root_0, reserved_name_member_dcl65.Tree);

				}

				break;
			case 2:
				// VBA.g3col(365:5): untyped_name_member_dcl
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._untyped_name_member_dcl_in_udt_member4450);
				untyped_name_member_dcl66 = untyped_name_member_dcl();

				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, untyped_name_member_dcl66.Tree);

				}

				break;

			}
			retval.Stop = input.LT(-1);

			if (state.backtracking == 0)
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}
		finally
		{
			if (!isErrorNode && state.backtracking > 0)
			{
				Memoize(input, 68, udt_member_StartIndex);
			}

		}
		return retval;
	}
	// $ANTLR end "udt_member"

	// $ANTLR start "untyped_name_member_dcl"
	// VBA.g3col(367:1: untyped_name_member_dcl : identifier ws ( array_dim ws )? as_clause -> ^( UDTMember[UNTYPED] identifier ( array_dim )? as_clause ) ;
	[GrammarRule("untyped_name_member_dcl")]
	private AstParserRuleReturnScope<CommonTree, IToken> untyped_name_member_dcl()
	{
		bool isErrorNode = state.failed;

		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		int untyped_name_member_dcl_StartIndex = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> identifier67 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws68 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> array_dim69 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws70 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> as_clause71 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		// Each subtree stream collects the child trees matched below in order, so the rewrite can
		// place them under the new node; NextTree hands them out one by one.
		RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_array_dim = new RewriteRuleSubtreeStream(adaptor,"rule array_dim");
		RewriteRuleSubtreeStream stream_as_clause = new RewriteRuleSubtreeStream(adaptor,"rule as_clause");
		try
		{
			// Memo shortcut under rule index 69 for this declaration form.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 69))
			{
				return retval;
			}

			// VBA.g3col(368:5): ( identifier ws ( array_dim ws )? as_clause -> ^( UDTMember[UNTYPED] identifier ( array_dim )? as_clause ) )
			// VBA.g3col(368:7): identifier ws ( array_dim ws )? as_clause
			{
			PushFollow(Follow._identifier_in_untyped_name_member_dcl4467);
			identifier67 = identifier();

			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_identifier.Add(identifier67.Tree);
			PushFollow(Follow._ws_in_untyped_name_member_dcl4469);
			ws68 = ws();

			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws68.Tree);
			// VBA.g3col(368:22): ( array_dim ws )?
			int alt60 = 2;
			try
			{
				// The optional bounds part is entered only when the next token is T__410;
				// otherwise alt60 stays 2 and parsing goes straight to as_clause.
				if (input.LA(1) == T__410)
				{
					alt60 = 1;
				}
				switch (alt60)
				{
				case 1:
					// VBA.g3col(368:24): array_dim ws
					{
					PushFollow(Follow._array_dim_in_untyped_name_member_dcl4472);
					array_dim69 = array_dim();

					PopFollow();
					// A failed bounds parse while speculating aborts the whole declaration, not
					// just the optional part.
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_array_dim.Add(array_dim69.Tree);
					PushFollow(Follow._ws_in_untyped_name_member_dcl4474);
					ws70 = ws();

					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws70.Tree);

					}
					break;

				}
			}
			finally
			{
			}
			PushFollow(Follow._as_clause_in_untyped_name_member_dcl4478);
			as_clause71 = as_clause();

			PopFollow();
			if (state.failed) return retval;
			// Once as_clause succeeds, all pieces are collected. A line with no bounds has filled
			// only the identifier, ws and as_clause streams, and the stream_array_dim stream stays
			// empty.
			if (state.backtracking == 0) stream_as_clause.Add(as_clause71.Tree);
			// AST REWRITE
			// elements:          identifier, array_dim, as_clause
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			// root_0 is reset to a new nil list to hold the rewritten tree, replacing the flat
			// list of matched parts.
			root_0 = (CommonTree)adaptor.Nil();
			// 368:38: -> ^( UDTMember[UNTYPED] identifier ( array_dim )? as_clause )
			{
				// VBA.g3col(369:11): ^( UDTMember[UNTYPED] identifier ( array_dim )? as_clause )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// BecomeRoot makes a new UDTMemberNode built with UNTYPED the parent of the
				// subtree assembled next.
				root_1 = (CommonTree)adaptor.BecomeRoot(new UDTMemberNode(UNTYPED), root_1);

				// Children are ordered identifier, optional bounds, then as_clause. Whitespace
				// trees gathered in stream_ws are left out of the result.
				adaptor.AddChild(root_1, stream_identifier.NextTree());
				// VBA.g3col(369:42): ( array_dim )?
				if (stream_array_dim.HasNext)
				{
					adaptor.AddChild(root_1, stream_array_dim.NextTree());

				}
				// Reset rewinds the optional stream so it is back at its first element after this
				// optional step.
				stream_array_dim.Reset();
				adaptor.AddChild(root_1, stream_as_clause.NextTree());

				// The finished member node becomes the sole child of the nil list, which
				// RulePostProcessing below unwraps.
				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;}
			}

			retval.Stop = input.LT(-1);

			if (state.backtracking == 0)
			{
			// At depth zero the rewritten tree replaces the nil list and gets its token range.
			// When speculating, the tree is not built and these steps are skipped.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}
		finally
		{
			if (!isErrorNode && state.backtracking > 0)
			{
				// Memoized under rule index 69 at the position where this declaration began.
				Memoize(input, 69, untyped_name_member_dcl_StartIndex);
			}

		}
		return retval;
	}
	// $ANTLR end "untyped_name_member_dcl"

	// $ANTLR start "reserved_name_member_dcl"
	// VBA.g3col(372:1: reserved_name_member_dcl : reserved_member_name ws as_clause -> ^( UDTMember[RESERVED] reserved_member_name as_clause ) ;
	[GrammarRule("reserved_name_member_dcl")]
	private AstParserRuleReturnScope<CommonTree, IToken> reserved_name_member_dcl()
	{
		bool isErrorNode = state.failed;

		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		int reserved_name_member_dcl_StartIndex = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> reserved_member_name72 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws73 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> as_clause74 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_reserved_member_name = new RewriteRuleSubtreeStream(adaptor,"rule reserved_member_name");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_as_clause = new RewriteRuleSubtreeStream(adaptor,"rule as_clause");
		try
		{
			// Memo shortcut under rule index 70.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 70))
			{
				return retval;
			}

			// VBA.g3col(373:5): ( reserved_member_name ws as_clause -> ^( UDTMember[RESERVED] reserved_member_name as_clause ) )
			// VBA.g3col(373:7): reserved_member_name ws as_clause
			{
			// A reserved-name declaration has no optional bounds: the reserved name is followed
			// directly by whitespace and the type clause.
			PushFollow(Follow._reserved_member_name_in_reserved_name_member_dcl4521);
			reserved_member_name72 = reserved_member_name();

			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_reserved_member_name.Add(reserved_member_name72.Tree);
			PushFollow(Follow._ws_in_reserved_name_member_dcl4523);
			ws73 = ws();

			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_ws.Add(ws73.Tree);
			PushFollow(Follow._as_clause_in_reserved_name_member_dcl4525);
			as_clause74 = as_clause();

			PopFollow();
			if (state.failed) return retval;
			// All three parts have matched by now. Only the name and type-clause trees are used by
			// the rewrite; the whitespace tree is dropped.
			if (state.backtracking == 0) stream_as_clause.Add(as_clause74.Tree);
			// AST REWRITE
			// elements:          as_clause, reserved_member_name
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 373:35: -> ^( UDTMember[RESERVED] reserved_member_name as_clause )
			{
				// VBA.g3col(374:11): ^( UDTMember[RESERVED] reserved_member_name as_clause )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// The parent node is a UDTMemberNode built with RESERVED, which keeps these
				// members separate from plain identifiers further down the pipeline.
				root_1 = (CommonTree)adaptor.BecomeRoot(new UDTMemberNode(RESERVED), root_1);

				// The node always gets exactly two children, the reserved name first and then the
				// as_clause, because the rewrite adds each once with no optional part.
				adaptor.AddChild(root_1, stream_reserved_member_name.NextTree());
				adaptor.AddChild(root_1, stream_as_clause.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;}
			}

			retval.Stop = input.LT(-1);

			if (state.backtracking == 0)
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// As in the other rules, a failed parse still returns an error node covering the
			// tokens consumed, so the record body's caller can keep going.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}
		finally
		{
			if (!isErrorNode && state.backtracking > 0)
			{
				// Cached under rule index 70 so a retried speculative parse at this position is
				// not repeated.
				Memoize(input, 70, reserved_name_member_dcl_StartIndex);
			}

		}
		return retval;
	}
	// $ANTLR end "reserved_name_member_dcl"
}
