/*
 * Recognises type expressions and "AddressOf" procedure-pointer expressions for the parser. It
 * builds a syntax-tree node for each. type_expression looks at the next token and sends it either
 * to a built-in type or to defined_type_expression, a dotted name. addressof_expression matches
 * the Addressof_ keyword and then hands the rest to procedure_pointer_expression. Every rule
 * shares the parser's state.backtracking and state.failed flags. While speculating, rules only
 * record success or failure and memoise it by start index. Trees are built only when backtracking
 * is zero, and a RecognitionException outside speculation is reported and recovered from, leaving
 * an error node.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using DictionaryBase = System.Collections.DictionaryBase;
using ArrayList = System.Collections.ArrayList;

    using VBAEngine.Compiler.Model.Node;



using IList = System.Collections.IList;
using Antlr.Runtime.Tree;

using IAstRuleReturnScope = Antlr.Runtime.IRuleReturnScope;

using Microsoft.VisualBasic;
public partial class VBAParser : Parser
{
	/// <summary>
	/// Parses a type expression as either builtin_type or defined_type_expression and returns that
	/// sub-rule's tree as its own result. The choice rests on the first lookahead token, with a
	/// syntactic predicate for four token kinds that could start either form.
	/// </summary>
	[GrammarRule("type_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> type_expression()
	{
		// Records whether the parser had already failed on entry, so that the finally block
		// memoises only results this call produced itself.
		bool fIsRuleMemoization = state.failed;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		// The start index is the memo key position, used both for the lookup and for recording the
		// outcome later.
		int type_expression_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> builtin_type45 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> defined_type_expression46 = default(AstParserRuleReturnScope<CommonTree, IToken>);


		try
		{
			// While speculating, a rule already tried at this index is not reparsed.
			// AlreadyParsedRule either sets state.failed from the stored failure or seeks past the
			// stored stop, and the empty retval is returned.
			if (state.backtracking > 0 && AlreadyParsedRule(input, VBAParser.Single_))
			{
			    return retval;
			}

			// VBA.g:568:2: ( builtin_type | defined_type_expression )
			int alt397 = 2;
			try
			{
				// A single token of lookahead decides the alternative. For example, a first token
				// of kind 25 goes straight to alternative 1, a kind 401 goes straight to
				// alternative 2, and kind 76 needs the predicate below.
				switch (input.LA(1))
				{
				case 25: case 27: case 57: case 97: case 167:
				case 196: case 198: case 328: case 394: case 424:
					{
					alt397 = 1;
					}
					break;
				case 76: case 197: case 252: case 334:
					{
					input.LA(2);

					// For these four token kinds, synpred440_VBA_fragment speculatively tries the
					// builtin_type path. If it would succeed, alternative 1 is taken; otherwise
					// the input is treated as a defined type name.
					if ((EvaluatePredicate(synpred440_VBA_fragment)))
					{
					    alt397 = 1;
					}
					else
					{
					    alt397 = 2;
					}
					}
					break;
				case 9: case 10: case 12: case 15: case 16: case 23: case 24:
				case 40: case 41: case 42: case 43: case 44: case 45: case 47:
				case 48: case 49: case 50: case 51: case 53: case 55: case 56:
				case 58: case 59: case 77: case 88: case 96: case 120: case 123:
				case 132: case 135: case 144: case 158: case 163: case 164: case 165:
				case 185: case 186: case 187: case 189: case 193: case 213: case 214:
				case 215: case 216: case 217: case 219: case 226: case 258: case 278:
				case 279: case 280: case 295: case 296: case 300: case 321: case 322:
				case 325: case 331: case 341: case 352: case 401:
					{
					alt397 = 2;
					}
					break;
				default:
					{
						// While speculating, an unexpected token only marks failure and returns.
						// Otherwise NoViableAltException is thrown and handled by the catch block
						// at the end of the method.
						if (state.backtracking > 0) { state.failed = true; return retval; }
						NoViableAltException nvae = new NoViableAltException("", 276, 0, input, 1);
						throw nvae;
					}
				}
			}
			finally
			{
			}
			switch (alt397)
			{
			case 1:
				// VBA.g:568:4: builtin_type
				{
				// A nil root collects the single child. RulePostProcessing later collapses it, so
				// the result is the sub-rule's tree itself, not a wrapper.
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(VBAParser.Follow._builtin_type_in_type_expression20047);
				builtin_type45 = builtin_type();
				PopFollow();

				// A failed sub-rule can only mean speculation here, because outside backtracking
				// failures arrive as exceptions. Returning at once lets the caller unwind.
				if (state.failed) return retval;

				// Trees are attached only in normal parsing. Speculative passes just test whether
				// the input matches, so building trees then would be wasted work.
				if (state.backtracking == 0) adaptor.AddChild(root_0, builtin_type45.Tree);

				}
				break;
			case 2:
				// VBA.g:569:4: defined_type_expression
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(VBAParser.Follow._defined_type_expression_in_type_expression20055);
				defined_type_expression46 = defined_type_expression();
				PopFollow();

				if (state.failed) return retval;

				if (state.backtracking == 0) adaptor.AddChild(root_0, defined_type_expression46.Tree);

				}
				break;

			}
			// Stop is the last token consumed, LT(-1), which with Start gives the token span
			// stamped on the tree.
			retval.Stop = input.LT(-1);

			if (state.backtracking == 0)
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException e)
		{
			// Error path: the error is reported, Recover resynchronises the token stream, and an
			// error node covering Start up to the last consumed token replaces the tree. Callers
			// therefore still get a tree and parsing can continue.
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
		}
		finally
		{
			// Memoisation happens only during speculation, and only when the parser was not
			// already failed on entry. Whatever state.failed holds now is stored for this start
			// index.
			if (!fIsRuleMemoization && state.backtracking > 0)
			{
			    Memoize(input, VBAParser.Single_, type_expression_StartIndex);
			}

		}
		return retval;
	}

	/// <summary>
	/// Parses a user-defined type name made of a simple name followed by zero or more ". name"
	/// parts. Each part may have a line continuation before the dot. The names are rewritten into
	/// one DefinedTypeExpressionNode.
	/// </summary>
	[GrammarRule("defined_type_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> defined_type_expression()
	{
		bool fIsRuleMemoization = state.failed;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int defined_type_expression_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken string_literal478 = null;
		AstParserRuleReturnScope<CommonTree, IToken> untyped_simple_name_expression475 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> lc476 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws479 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> untyped_unrestricted_name_without_rem480 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		// Rewrite streams collect matched tokens and subtrees during the parse. The AST rewrite
		// below then reads them back in order. Only the two name streams are read there, so
		// continuations, dots and whitespace leave no trace in the tree.
		RewriteRuleTokenStream stream_416 = new RewriteRuleTokenStream(adaptor,"token 416");
		RewriteRuleSubtreeStream stream_untyped_simple_name_expression = new RewriteRuleSubtreeStream(adaptor,"rule untyped_simple_name_expression");
		RewriteRuleSubtreeStream stream_lc = new RewriteRuleSubtreeStream(adaptor,"rule lc");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_untyped_unrestricted_name_without_rem = new RewriteRuleSubtreeStream(adaptor,"rule untyped_unrestricted_name_without_rem");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, VBAParser.Spc_))
			{
			    return retval;
			}

			// VBA.g:572:2: ( untyped_simple_name_expression ( lc )? '.' ws untyped_unrestricted_name_without_rem )
			// VBA.g:573:3: untyped_simple_name_expression ( lc )? '.' ws untyped_unrestricted_name_without_rem
			{
			// The leading name is required; a failure here ends the rule before any dotted part is
			// tried.
			PushFollow(VBAParser.Follow._untyped_simple_name_expression_in_defined_type_expression20074);
			untyped_simple_name_expression475 = untyped_simple_name_expression();
			PopFollow();

			if (state.failed) return retval;

			if (state.backtracking == 0) stream_untyped_simple_name_expression.Add(untyped_simple_name_expression475.Tree);

			// Each pass consumes one optional lc, the T__416 token ('.' in the grammar line
			// above), ws and one name. The loop ends only when dfa278 predicts anything other than
			// 1, so zero passes are possible.
			while (true)
			{
			    int alt398 = 2;
			    try
			    {
			    	alt398 = dfa278.Predict(input);
			    }
			    catch (NoViableAltException)
			    {
			    	throw;
			    }
			    if (alt398 != 1)
			    	break;

			    // VBA.g:573:35: ( lc )?
			    {
			    int alt399 = 2;
			    try
			    {
			    	// Inside a pass the next token must be LineContinuation, which takes the
			    	// optional lc, or T__416, which skips it. Any other token is a failure,
			    	// because dfa278 already committed to a dotted part.
			    	int LA399_0 = input.LA(1);

			    	if ((LA399_0 == LineContinuation))
			    	{
			    	    alt399 = 1;
			    	}
			    	else if ((LA399_0 == T__416))
			    	{
			    	    alt399 = 2;
			    	}
			    	else
			    	{
			    	    if (state.backtracking > 0) { state.failed = true; return retval; }
			    	    NoViableAltException nvae = new NoViableAltException("", 277, 0, input, 1);
			    	    throw nvae;
			    	}
			    }
			    finally
			    {
			    }
			    switch (alt399)
			    {
			    case 1:
			    	// VBA.g:0:0: lc
			    	{
			    	PushFollow(VBAParser.Follow._lc_in_defined_type_expression20078);
			    	lc476 = lc();
			    	PopFollow();

			    	if (state.failed) return retval;

			    	if (state.backtracking == 0) stream_lc.Add(lc476.Tree);

			    	}
			    	break;

			    }
			    // Match consumes the dot. While speculating, a mismatch sets state.failed instead
			    // of throwing, which is why state.failed is checked on the same line.
			    string_literal478=(IToken)Match(input,T__416,VBAParser.Follow._416_in_defined_type_expression20082); if (state.failed) return retval; 
			    if (state.backtracking == 0) stream_416.Add(string_literal478);

			    PushFollow(VBAParser.Follow._ws_in_defined_type_expression20084);
			    ws479 = ws();
			    PopFollow();

			    if (state.failed) return retval;

			    if (state.backtracking == 0) stream_ws.Add(ws479.Tree);

			    // Each name matched here becomes one extra child of the DEFINED_TYPE node, in
			    // source order.
			    PushFollow(VBAParser.Follow._untyped_unrestricted_name_without_rem_in_defined_type_expression20086);
			    untyped_unrestricted_name_without_rem480 = untyped_unrestricted_name_without_rem();
			    PopFollow();

			    if (state.failed) return retval;

			    if (state.backtracking == 0) stream_untyped_unrestricted_name_without_rem.Add(untyped_unrestricted_name_without_rem480.Tree);

			    }
			}


			// AST REWRITE
			// elements:          untyped_unrestricted_name_without_rem, untyped_simple_name_expression
			// rule labels:       retval
			if (state.backtracking == 0) {
			// Rewrite step. For input "A . B . C", the first-name stream holds A and the name
			// stream holds B and C, giving ^(DEFINED_TYPE A B C).
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 574:4: -> ^( DEFINED_TYPE untyped_simple_name_expression ( untyped_unrestricted_name_without_rem )* )
			{
			    // VBA.g:574:7: ^( DEFINED_TYPE untyped_simple_name_expression ( untyped_unrestricted_name_without_rem )* )
			    {
			    CommonTree root_1 = (CommonTree)adaptor.Nil();
			    // The root is a DefinedTypeExpressionNode of token type DEFINED_TYPE, and the name
			    // subtrees hang beneath it as children.
			    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.DefinedTypeExpressionNode(DEFINED_TYPE), root_1);

			    // NextTree takes the one leading name. It always exists here, because the rule
			    // returns early if that name fails.
			    adaptor.AddChild(root_1, stream_untyped_simple_name_expression.NextTree());
			    // VBA.g:574:54: ( untyped_unrestricted_name_without_rem )*
			    while ( stream_untyped_unrestricted_name_without_rem.HasNext )
			    {
			        adaptor.AddChild(root_1, stream_untyped_unrestricted_name_without_rem.NextTree());

			    }
			    // Reset rewinds the stream after it has been drained by the loop above.
			    stream_untyped_unrestricted_name_without_rem.Reset();

			    adaptor.AddChild(root_0, root_1);
			    }

			}

			// root_0 now holds the single rewritten subtree, which RulePostProcessing below
			// unwraps from its nil parent.
			retval.Tree = root_0;}
			}

			retval.Stop = input.LT(-1);

			if (state.backtracking == 0)
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			// As in type_expression, an error node spanning the consumed tokens stands in for the
			// tree after reporting and resynchronising.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
		}
		finally
		{
			if (!fIsRuleMemoization && state.backtracking > 0)
			{
			    // The outcome of this rule is memoised under its own rule index for this start
			    // position, so later speculative attempts at the same index skip reparsing.
			    Memoize(input, VBAParser.Spc_, defined_type_expression_StartIndex);
			}

		}
		return retval;
	}

	/// <summary>
	/// Parses the Addressof_ keyword, whitespace and a procedure-pointer expression. The result is
	/// one AddressofExpressionNode with the pointer expression as its only child.
	/// </summary>
	[GrammarRule("addressof_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> addressof_expression()
	{
		bool fIsRuleMemoization = state.failed;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int addressof_expression_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken Addressof_482 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws481 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> procedure_pointer_expression483 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleTokenStream stream_Addressof_ = new RewriteRuleTokenStream(adaptor,"token Addressof_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_procedure_pointer_expression = new RewriteRuleSubtreeStream(adaptor,"rule procedure_pointer_expression");
		try
		{
			// Speculative re-entry at an index already tried returns the stored outcome at once
			// instead of reparsing.
			if (state.backtracking > 0 && AlreadyParsedRule(input, VBAParser.Static_))
			{
			    return retval;
			}

			// VBA.g:577:2: ( Addressof_ ws procedure_pointer_expression )
			// VBA.g:578:3: Addressof_ ws procedure_pointer_expression
			{
			// The keyword must be the first token. While speculating, a mismatch sets state.failed
			// and the rule returns immediately.
			Addressof_482=(IToken)Match(input,Addressof_,VBAParser.Follow._Addressof__in_addressof_expression20131); if (state.failed) return retval; 
			if (state.backtracking == 0) stream_Addressof_.Add(Addressof_482);

			PushFollow(VBAParser.Follow._ws_in_addressof_expression20133);
			// Whitespace between the keyword and the operand is required by this rule, but the
			// rewrite below drops it.
			ws481 = ws();
			PopFollow();

			if (state.failed) return retval;

			if (state.backtracking == 0) stream_ws.Add(ws481.Tree);

			PushFollow(VBAParser.Follow._procedure_pointer_expression_in_addressof_expression20135);
			procedure_pointer_expression483 = procedure_pointer_expression();
			PopFollow();

			if (state.failed) return retval;

			if (state.backtracking == 0) stream_procedure_pointer_expression.Add(procedure_pointer_expression483.Tree);

			// AST REWRITE
			// elements:          procedure_pointer_expression
			// rule labels:       retval
			if (state.backtracking == 0) {
			// Rewrite: the ws subtree is discarded, leaving ^(Addressof_
			// procedure_pointer_expression).
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 579:4: -> ^( Addressof_ procedure_pointer_expression )
			{
			    // VBA.g:579:7: ^( Addressof_ procedure_pointer_expression )
			    {
			    CommonTree root_1 = (CommonTree)adaptor.Nil();
			    // The root node is built from the matched Addressof_ token itself, taken from its
			    // stream, rather than from an imaginary token type.
			    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.AddressofExpressionNode(stream_Addressof_.NextToken()), root_1);

			    // Exactly one child is added, the procedure_pointer_expression tree.
			    adaptor.AddChild(root_1, stream_procedure_pointer_expression.NextTree());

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

		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			// On a recognition error the rule reports it, resynchronises and returns an error node
			// in place of the tree.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
		}
		finally
		{
			if (!fIsRuleMemoization && state.backtracking > 0)
			{
			    Memoize(input, VBAParser.Static_, addressof_expression_StartIndex);
			}

		}
		return retval;
	}

	/// <summary>
	/// Same shape as defined_type_expression, except that the dotted parts use
	/// untyped_unrestricted_name and prediction uses dfa280. The names become children of a
	/// ProcedurePointerExpression node of type PROCEDURE_POINTER_EXPRESSION.
	/// </summary>
	[GrammarRule("procedure_pointer_expression")]
	private AstParserRuleReturnScope<CommonTree, IToken> procedure_pointer_expression()
	{
		bool fIsRuleMemoization = state.failed;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int procedure_pointer_expression_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken string_literal485 = null;
		AstParserRuleReturnScope<CommonTree, IToken> untyped_simple_name_expression484 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> lc486 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws487 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> untyped_unrestricted_name488 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleTokenStream stream_416 = new RewriteRuleTokenStream(adaptor,"token 416");
		RewriteRuleSubtreeStream stream_untyped_simple_name_expression = new RewriteRuleSubtreeStream(adaptor,"rule untyped_simple_name_expression");
		RewriteRuleSubtreeStream stream_lc = new RewriteRuleSubtreeStream(adaptor,"rule lc");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_untyped_unrestricted_name = new RewriteRuleSubtreeStream(adaptor,"rule untyped_unrestricted_name");
		try
		{
			// Memo lookup under this rule's own index, active only while backtracking.
			if (state.backtracking > 0 && AlreadyParsedRule(input, VBAParser.Step_))
			{
			    return retval;
			}

			// VBA.g:582:2: ( untyped_simple_name_expression ( lc )? '.' ws untyped_unrestricted_name )
			// VBA.g:583:3: untyped_simple_name_expression ( lc )? '.' ws untyped_unrestricted_name
			{
			PushFollow(VBAParser.Follow._untyped_simple_name_expression_in_procedure_pointer_expression20169);
			// The leading simple name is required; every later part is optional and repeatable.
			untyped_simple_name_expression484 = untyped_simple_name_expression();
			PopFollow();

			if (state.failed) return retval;

			if (state.backtracking == 0) stream_untyped_simple_name_expression.Add(untyped_simple_name_expression484.Tree);

			while (true)
			{
			    int alt400 = 2;
			    try
			    {
			    	// dfa280 decides whether another ". name" part follows. Any result other than
			    	// 1 ends the loop with the parts gathered so far.
			    	alt400 = dfa280.Predict(input);
			    }
			    catch (NoViableAltException)
			    {
			    	throw;
			    }
			    if (alt400 != 1)
			    	break;

			    // VBA.g:583:35: ( lc )?
			    {
			    int alt401 = 2;
			    try
			    {
			    	// After a predicted continuation the next token must be LineContinuation or
			    	// the dot T__416; anything else fails or throws.
			    	int LA401_0 = input.LA(1);

			    	if ((LA401_0 == LineContinuation))
			    	{
			    	    alt401 = 1;
			    	}
			    	else if ((LA401_0 == T__416))
			    	{
			    	    alt401 = 2;
			    	}
			    	else
			    	{
			    	    if (state.backtracking > 0) { state.failed = true; return retval; }
			    	    NoViableAltException nvae = new NoViableAltException("", 279, 0, input, 1);
			    	    throw nvae;
			    	}
			    }
			    finally
			    {
			    }
			    switch (alt401)
			    {
			    case 1:
			    	// VBA.g:0:0: lc
			    	{
			    	PushFollow(VBAParser.Follow._lc_in_procedure_pointer_expression20173);
			    	lc486 = lc();
			    	PopFollow();

			    	if (state.failed) return retval;

			    	if (state.backtracking == 0) stream_lc.Add(lc486.Tree);

			    	}
			    	break;

			    }
			    // Matches the dot. Under backtracking a mismatch only sets state.failed, which is
			    // checked on the same line.
			    string_literal485=(IToken)Match(input,T__416,VBAParser.Follow._416_in_procedure_pointer_expression20177); if (state.failed) return retval; 
			    if (state.backtracking == 0) stream_416.Add(string_literal485);

			    PushFollow(VBAParser.Follow._ws_in_procedure_pointer_expression20179);
			    ws487 = ws();
			    PopFollow();

			    if (state.failed) return retval;

			    if (state.backtracking == 0) stream_ws.Add(ws487.Tree);

			    PushFollow(VBAParser.Follow._untyped_unrestricted_name_in_procedure_pointer_expression20181);
			    // Each name matched here is queued for the rewrite and becomes a child after the
			    // leading name.
			    untyped_unrestricted_name488 = untyped_unrestricted_name();
			    PopFollow();

			    if (state.failed) return retval;

			    if (state.backtracking == 0) stream_untyped_unrestricted_name.Add(untyped_unrestricted_name488.Tree);

			    }
			}


			// AST REWRITE
			// elements:          untyped_unrestricted_name, untyped_simple_name_expression
			// rule labels:       retval
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 584:4: -> ^( PROCEDURE_POINTER_EXPRESSION untyped_simple_name_expression ( untyped_unrestricted_name )* )
			{
			    // VBA.g:584:7: ^( PROCEDURE_POINTER_EXPRESSION untyped_simple_name_expression ( untyped_unrestricted_name )* )
			    {
			    CommonTree root_1 = (CommonTree)adaptor.Nil();
			    // For input "M . P" the result is ^(PROCEDURE_POINTER_EXPRESSION M P); line
			    // continuations, dots and whitespace do not appear.
			    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ProcedurePointerExpression(PROCEDURE_POINTER_EXPRESSION), root_1);

			    adaptor.AddChild(root_1, stream_untyped_simple_name_expression.NextTree());
			    // VBA.g:584:66: ( untyped_unrestricted_name )*
			    while ( stream_untyped_unrestricted_name.HasNext )
			    {
			        adaptor.AddChild(root_1, stream_untyped_unrestricted_name.NextTree());

			    }
			    // Reset rewinds the drained stream after all queued names have been added.
			    stream_untyped_unrestricted_name.Reset();

			    adaptor.AddChild(root_0, root_1);
			    }

			}

			retval.Tree = root_0;}
			}

			retval.Stop = input.LT(-1);

			if (state.backtracking == 0)
			{
			// RulePostProcessing unwraps the nil root_0 so the returned tree is the rewritten node
			// itself, stamped with the Start to Stop token span.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			// Failure outside speculation leaves an error node over the tokens consumed since
			// Start.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
		}
		finally
		{
			if (!fIsRuleMemoization && state.backtracking > 0)
			{
			    // Stores success or failure for this start index during speculation, so a repeated
			    // attempt at the same position is answered from the memo.
			    Memoize(input, VBAParser.Step_, procedure_pointer_expression_StartIndex);
			}

		}
		return retval;
	}
}
