/*
 * Parses three VBA declaration forms and builds a syntax tree node for each, using the parser's
 * shared input stream, tree adaptor and recognizer state. option_private_directive matches three
 * keywords separated by whitespace and keeps only the Private token. def_directive reads a
 * def_type and then one or more comma-separated letter_spec items, and nests them under an
 * IMPLICIT_DEFINITION node. letter_spec accepts either a single identifier or a dash-separated
 * range of two identifiers. While backtracking, the methods only test whether the input matches
 * and record memo entries; only at backtracking level zero do they collect subtrees and build
 * trees. A mismatch during speculation returns early with state.failed set, whereas a real syntax
 * error is reported, recovered from and replaced by an error node.
 */
using System;
using Antlr;
using Antlr.Runtime;
using Antlr.Runtime.Tree;


using System;
using Antlr.Runtime;

using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;



public partial class VBAParser : Parser
{
	/// <summary>
	/// Returns a scope whose Tree is a single OptionDirectiveNode. The Option and Module tokens and
	/// both whitespace subtrees are matched but never placed in the tree.
	/// </summary>
	[GrammarRule("option_private_directive")]
	AstParserRuleReturnScope<CommonTree, IToken> option_private_directive()
	{
	    // Records whether the shared state had already failed on entry. The finally block memoizes
	    // this rule's result only when it had not.
	    bool  backtracking = state.failed; 
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// Start is the first token this rule will consume. Together with Stop it sets the token
		// span recorded on the finished tree.
		retval.Start = input.LT(1);
		// The input position at entry, used as the memo key when this attempt is stored for later
		// backtracking.
		int original_option_private_directive_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken Option_231 = null;
		IToken Private_233 = null;
		IToken Module_235 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws232 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws234 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		// Rewrite streams hold matched tokens and subtrees, so the rewrite step can pull them back
		// out in match order.
		RewriteRuleTokenStream stream_Option_ = new RewriteRuleTokenStream(adaptor,"token Option_");
		RewriteRuleTokenStream stream_Private_ = new RewriteRuleTokenStream(adaptor,"token Private_");
		RewriteRuleTokenStream stream_Module_ = new RewriteRuleTokenStream(adaptor,"token Module_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try 
    	{
    		// While speculating, a memo entry for rule 25 at this position makes the rule return
    		// at once. The runtime then either skips past the earlier match or marks the attempt
    		// failed, instead of parsing again.
    		if ( state.backtracking > 0 && AlreadyParsedRule(input, 25) ) 
    		{
    			return retval; 
    		}
			{
			// During backtracking a mismatch sets state.failed rather than throwing, so each step
			// checks it and returns the partial scope immediately.
			Option_231=(IToken)Match(input,Option_,Follow._Option__in_option_private_directive2428); if (state.failed) return retval; 
			// Tokens are collected only when not speculating, because trees are built only at
			// backtracking level zero.
			if ( (state.backtracking == 0) )
			{stream_Option_.Add(Option_231);}

			// The follow set pushed around each sub-rule call tells error recovery which tokens
			// may legally come next.
			PushFollow(Follow._ws_in_option_private_directive2430);
			ws232 = ws();
			PopFollow();
			if (state.failed) return retval;
			if ( (state.backtracking == 0) ) stream_ws.Add(ws232.Tree);

			Private_233=(IToken)Match(input,Private_,Follow._Private__in_option_private_directive2432); if (state.failed) return retval; 
			if ( (state.backtracking == 0) )
			{stream_Private_.Add(Private_233);}

			PushFollow(Follow._ws_in_option_private_directive2434);
			ws234 = ws();
			PopFollow();
			if (state.failed) return retval;
			if ( (state.backtracking == 0) ) stream_ws.Add(ws234.Tree);

			Module_235=(IToken)Match(input,Module_,Follow._Module__in_option_private_directive2436); if (state.failed) return retval; 
			if ( (state.backtracking == 0) )
			{stream_Module_.Add(Module_235);}

			// AST REWRITE
			// elements:          Private_
			// rule labels:       retval
			if ( state.backtracking == 0 ) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval =
				new RewriteRuleSubtreeStream(adaptor, "rule retval",  retval!=null ? retval.Tree : default(CommonTree) );

			// A nil root acts as a list holder. RulePostProcessing later unwraps a nil root that
			// has one child, so the caller receives the OptionDirectiveNode itself.
			root_0 = (CommonTree)adaptor.Nil();
			{
				// Only the Private token reaches the node. The whole three-word span is still
				// recorded through the token boundaries set below.
				adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OptionDirectiveNode(stream_Private_.NextToken()));
			}

			retval.Tree = root_0;}
			}

			// Stop is the last consumed token, found by looking one token back.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException e) 
		{
			// The error is reported and the input resynchronised. The caller still gets an error
			// node covering the tokens from Start to the last one consumed.
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		}
		finally 
    	{
            // Results are memoized only while speculating, so a later attempt at the same input
            // position can reuse them.
            if ( !backtracking && state.backtracking > 0 ) 
            {
            	Memoize(input, 25, original_option_private_directive_StartIndex); 
            }
        }
		return retval;
	}

	/// <summary>
	/// Parses a def_type followed by at least one letter_spec and returns the tree
	/// ^(IMPLICIT_DEFINITION def_type letter_spec+). Whitespace and comma tokens are consumed but
	/// dropped.
	/// </summary>
	[GrammarRule("def_directive")]
	AstParserRuleReturnScope<CommonTree, IToken> def_directive()
	{
	    bool  backtracking = state.failed; 
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int original_def_directive_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken char_literal239 = null;
		AstParserRuleReturnScope<CommonTree, IToken> def_type236 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws237 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> letter_spec238 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws240 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws241 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> letter_spec242 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleTokenStream stream_414 = new RewriteRuleTokenStream(adaptor,"token 414");
		RewriteRuleSubtreeStream stream_def_type = new RewriteRuleSubtreeStream(adaptor,"rule def_type");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_letter_spec = new RewriteRuleSubtreeStream(adaptor,"rule letter_spec");
		try 
    	{
    		// Rule index 26 keys this rule's memo entries.
    		if ( state.backtracking > 0 && AlreadyParsedRule(input, 26) ) 
    		{
    			return retval; 
    		}
			{
			// The first letter_spec is required here; any further ones come from the loop below.
			PushFollow(Follow._def_type_in_def_directive2464);
			def_type236 = def_type();
			PopFollow();
			if (state.failed) return retval;
			if ( (state.backtracking == 0) ) stream_def_type.Add(def_type236.Tree);
			PushFollow(Follow._ws_in_def_directive2466);
			ws237 = ws();
			PopFollow();
			if (state.failed) return retval;
			if ( (state.backtracking == 0) ) stream_ws.Add(ws237.Tree);
			PushFollow(Follow._letter_spec_in_def_directive2468);
			letter_spec238 = letter_spec();
			PopFollow();
			if (state.failed) return retval;
			if ( (state.backtracking == 0) ) stream_letter_spec.Add(letter_spec238.Tree);
			// ( ws ',' ws letter_spec )*
			try { DebugEnterSubRule(27);
			// Each pass consumes whitespace, token 414 (the ',' in the rule comment above), more
			// whitespace and another letter_spec. dfa27 predicts from lookahead whether another
			// such group follows, and the loop ends on any prediction other than alternative 1.
			while (true)
			{
				int alt27 = 2;
				try { DebugEnterDecision(27, false);
				alt27 = dfa27.Predict(input);
				} finally { DebugExitDecision(27); }
				if (alt27 != 1)
					break;

				// ws ',' ws letter_spec
				{
				PushFollow(Follow._ws_in_def_directive2471);
				ws240 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) ) stream_ws.Add(ws240.Tree);
				char_literal239=(IToken)Match(input,414,Follow._414_in_def_directive2473); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_414.Add(char_literal239);

				PushFollow(Follow._ws_in_def_directive2475);
				ws241 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) ) stream_ws.Add(ws241.Tree);
				PushFollow(Follow._letter_spec_in_def_directive2477);
				letter_spec242 = letter_spec();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) ) stream_letter_spec.Add(letter_spec242.Tree);
				}
			}

			} finally { DebugExitSubRule(27); }

			// AST REWRITE
			// elements:          letter_spec, def_type
			// rule labels:       retval
			if ( state.backtracking == 0 ) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval =
				new RewriteRuleSubtreeStream(adaptor, "rule retval",  retval!=null ? retval.Tree : default(CommonTree) );

			// Consider a def_type followed by A-C, X. The def_type stream then holds one tree and
			// the letter_spec stream holds two, giving ^(IMPLICIT_DEFINITION def_type
			// ^(LETTER_SPEC A C) ^(LETTER_SPEC X)).
			root_0 = (CommonTree)adaptor.Nil();
			// -> ^( IMPLICIT_DEFINITION def_type ( letter_spec )+ )
			{
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ImplicitDefinitionNode(IMPLICIT_DEFINITION), root_1);
				adaptor.AddChild(root_1, stream_def_type.NextTree());
				// The + in the rewrite requires at least one letter_spec. The required first match
				// fills the stream whenever the rewrite runs; an empty stream throws
				// RewriteEarlyExitException.
				if ( !(stream_letter_spec.HasNext) ) {
					throw new RewriteEarlyExitException();
				}
				// Every collected letter_spec becomes a child of the new root, in source order.
				while ( stream_letter_spec.HasNext )
				{
					adaptor.AddChild(root_1, stream_letter_spec.NextTree());

				}
				// Reset rewinds the stream's read position; nothing reads the stream again in this
				// method.
				stream_letter_spec.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;}
			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException e) 
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		}
		finally 
    	{
            if ( !backtracking && state.backtracking > 0 ) 
            {
            	Memoize(input, 26, original_def_directive_StartIndex); 
            }
        }
		return retval;
	}

	/// <summary>
	/// Parses a letter range or a single identifier and returns it as a node whose token type is
	/// LETTER_SPEC.
	/// </summary>
	[GrammarRule("letter_spec")]
	AstParserRuleReturnScope<CommonTree, IToken> letter_spec()
	{
	    bool  backtracking = state.failed; 
		var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int original_letter_spec_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken char_literal246 = null;
		AstParserRuleReturnScope<CommonTree, IToken> identifier243 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws244 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws245 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> identifier247 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> identifier248 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleTokenStream stream_415 = new RewriteRuleTokenStream(adaptor,"token 415");
		RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		try 
    	{
    		if ( state.backtracking > 0 && AlreadyParsedRule(input, 27) ) 
    		{
    			return retval; 
    		}
			// ( identifier ws '-' ws identifier -> ^( LETTER_SPEC identifier identifier ) | identifier -> ^( LETTER_SPEC identifier ) )
			int alt28 = 2;
			try { DebugEnterDecision(28, false);
			// dfa28 chooses from lookahead. Alternative 1 is the range form and alternative 2 the
			// lone identifier, as listed in the rule comment above.
			alt28 = dfa28.Predict(input);
			} finally { DebugExitDecision(28); }
			switch (alt28) 
			{
			case 1:
				DebugEnterAlt(1);
				// identifier ws '-' ws identifier
				{
				PushFollow(Follow._identifier_in_letter_spec2520);
				identifier243 = identifier();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) ) stream_identifier.Add(identifier243.Tree);
				PushFollow(Follow._ws_in_letter_spec2522);
				ws244 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) ) stream_ws.Add(ws244.Tree);
				// Token 415 is the '-' between the two ends of the range, with whitespace allowed
				// on both sides.
				char_literal246=(IToken)Match(input,415,Follow._415_in_letter_spec2524); if (state.failed) return retval; 
				if ( (state.backtracking == 0) ) stream_415.Add(char_literal246);

				PushFollow(Follow._ws_in_letter_spec2526);
				ws245 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) ) stream_ws.Add(ws245.Tree);
				PushFollow(Follow._identifier_in_letter_spec2528);
				identifier247 = identifier();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) ) stream_identifier.Add(identifier247.Tree);
				// AST REWRITE
				// elements:          identifier, identifier
				// rule labels:       retval
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval =
					new RewriteRuleSubtreeStream(adaptor, "rule retval",  retval!=null ? retval.Tree : default(CommonTree) );

				root_0 = (CommonTree)adaptor.Nil();
				// -> ^( LETTER_SPEC identifier identifier )
				{
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					// Both alternatives create an ImplicitDefinitionNode but give it the
					// LETTER_SPEC token type. That type sets it apart from the outer
					// IMPLICIT_DEFINITION node built by def_directive.
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ImplicitDefinitionNode(LETTER_SPEC), root_1);
					// The two NextTree calls return the identifiers in match order, so A-C gives
					// child A first and child C second.
					adaptor.AddChild(root_1, stream_identifier.NextTree());
					adaptor.AddChild(root_1, stream_identifier.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;}
				}
				break;
			case 2:
				DebugEnterAlt(2);
				// identifier
				{
				PushFollow(Follow._identifier_in_letter_spec2559);
				identifier248 = identifier();
				PopFollow();
				if (state.failed) return retval;
				if ( (state.backtracking == 0) ) stream_identifier.Add(identifier248.Tree);
				// AST REWRITE
				// elements:          identifier
				// rule labels:       retval
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval =
					new RewriteRuleSubtreeStream(adaptor, "rule retval",  retval!=null ? retval.Tree : default(CommonTree) );

				root_0 = (CommonTree)adaptor.Nil();
				// -> ^( LETTER_SPEC identifier )
				{
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					// A single identifier such as X gives a LETTER_SPEC node with one child,
					// against two children for a range.
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ImplicitDefinitionNode(LETTER_SPEC), root_1);
					adaptor.AddChild(root_1, stream_identifier.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;}
				}
				break;

			}
			// Both alternatives reach this point, so the token span and post-processing apply to
			// either shape.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}

		catch (RecognitionException e) 
		{
			// On a syntax error in either alternative, the error node replaces any partly built
			// letter spec.
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		}
		finally 
    	{
            if ( !backtracking && state.backtracking > 0 ) 
            {
            	// Rule index 27 keys the memo entry, stored under the position where letter_spec
            	// started.
            	Memoize(input, 27, original_letter_spec_StartIndex); 
            }
        }
		return retval;
	}

}

