/*
 * Recognises parenthesised property parameter lists and general parameter lists from the token
 * stream and builds their syntax trees. property_parameters uses a DFA to pick one of two layouts.
 * It calls parameter_list, or positional_param repeatedly, and then value_param, and it rewrites
 * both layouts into the same PROPERTY_PARAMETERS node holding a parameter list and a value
 * parameter. parameter_list wraps whatever parameter_list_inner returns in a PARAMETER_LIST node,
 * while parameter_list_inner chooses among four layouts and hands back their pieces as a flat
 * list. All three methods share the parser's input, state and adaptor. While state.backtracking is
 * above zero they only check the input, build no tree and memoize their outcome per start
 * position, and a failure shows up in state.failed, which every caller checks right after each
 * call.
 */
using System;
using VBAEngine.Compiler;
using VBAEngine.Compiler.Model.Node;

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using System.CodeDom.Compiler;
public partial class VBAParser : Parser {
	/// <summary>
	/// Parses "( ... , value )" and always yields one PROPERTY_PARAMETERS node with exactly two
	/// children: a PARAMETER_LIST and the value_param tree. The value_param is therefore always the
	/// last entry and is kept apart from the list. Whitespace and the '(' ',' ')' tokens are
	/// matched but left out of the result.
	/// </summary>
	[GrammarRule("property_parameters")]
	private AstParserRuleReturnScope<CommonTree, IToken> property_parameters()
	{
		// Records whether the parser had already failed before this rule began, so that the
		// finally block memoizes only outcomes this rule produced itself.
		bool hasReturnValue = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// The first lookahead token becomes the start of the token range later stamped onto the
		// result tree.
		retval.Start = (IToken)input.LT(1);
		// Input position at entry; it keys the memo entry written in the finally block.
		int property_parameters_StartIndex = input.Index;
		CommonTree root_0 = default(CommonTree);

		IToken char_literal191 = default(IToken);
		IToken char_literal195 = default(IToken);
		IToken char_literal199 = default(IToken);
		IToken char_literal201 = default(IToken);
		IToken char_literal205 = default(IToken);
		IToken char_literal209 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws190 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws192 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> parameter_list193 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws194 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws196 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> value_param197 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws198 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws200 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws202 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> positional_param203 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws204 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws206 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> value_param207 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws208 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		// Sub-results collect in these streams during matching and are pulled out again by the
		// rewrite. stream_ws and the token streams are filled but never read by either rewrite,
		// which is why whitespace and punctuation vanish from the tree.
		RewriteRuleTokenStream stream_T__410 = new RewriteRuleTokenStream(adaptor, "token T__410");
		RewriteRuleTokenStream stream_T__414 = new RewriteRuleTokenStream(adaptor, "token T__414");
		RewriteRuleTokenStream stream_T__411 = new RewriteRuleTokenStream(adaptor, "token T__411");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_parameter_list = new RewriteRuleSubtreeStream(adaptor, "rule parameter_list");
		RewriteRuleSubtreeStream stream_value_param = new RewriteRuleSubtreeStream(adaptor, "rule value_param");
		RewriteRuleSubtreeStream stream_positional_param = new RewriteRuleSubtreeStream(adaptor, "rule positional_param");
		try
		{
			// During speculative parsing, a rule already tried at this input position returns at
			// once. AlreadyParsedRule reuses the stored stop index or the stored failure instead
			// of re-parsing, and 108 must stay unique to this rule.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 108)) 
			{
				return retval; 
			}
			// VBAParser.g3s:263:5: ( ( ws '(' ws parameter_list ws ',' ws value_param ws ')' ) -> ^( PROPERTY_PARAMETERS parameter_list value_param ) | ( ws '(' ws ( positional_param ws ',' ws )* value_param ws ')' ) -> ^( PROPERTY_PARAMETERS ^( PARAMETER_LIST ( positional_param )* ) value_param ) )
			int alt68=2;
			// The DFA looks ahead to decide between a full parameter_list (alternative 1) and a
			// run of positional_param items each followed by a comma (alternative 2). Both must
			// end with value_param before ')'.
			alt68 = dfa105.Predict(input);
			switch (alt68) 
			{
			 	case 1 :
			 		// VBAParser.g3s:264:9: ws '(' ws parameter_list ws ',' ws value_param ws ')'
			 		{
			 		PushFollow(Follow._ws_in_property_parameters7883);
			 		ws190 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		// Tree building is skipped while backtracking, because a speculative pass only
			 		// has to decide whether the input matches.
			 		if (state.backtracking == 0) stream_ws.Add(ws190.Tree);
			 		// Match consumes the '(' of the rule comment above. On a mismatch while
			 		// backtracking it sets state.failed instead of throwing, so the check right
			 		// after it is the only exit.
			 		char_literal191=(IToken)Match(input,T__410,Follow._410_in_property_parameters7885); if (state.failed) return retval; 
			 		if (state.backtracking == 0) stream_T__410.Add(char_literal191);

			 		PushFollow(Follow._ws_in_property_parameters7887);
			 		ws192 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) stream_ws.Add(ws192.Tree);
			 		PushFollow(Follow._parameter_list_in_property_parameters7889);
			 		parameter_list193 = parameter_list();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) stream_parameter_list.Add(parameter_list193.Tree);
			 		PushFollow(Follow._ws_in_property_parameters7891);
			 		ws194 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) stream_ws.Add(ws194.Tree);
			 		char_literal195=(IToken)Match(input,T__414,Follow._414_in_property_parameters7893); if (state.failed) return retval; 
			 		if (state.backtracking == 0) stream_T__414.Add(char_literal195);

			 		PushFollow(Follow._ws_in_property_parameters7895);
			 		ws196 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) stream_ws.Add(ws196.Tree);
			 		PushFollow(Follow._value_param_in_property_parameters7897);
			 		value_param197 = value_param();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) stream_value_param.Add(value_param197.Tree);
			 		PushFollow(Follow._ws_in_property_parameters7899);
			 		ws198 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) stream_ws.Add(ws198.Tree);
			 		char_literal199=(IToken)Match(input,T__411,Follow._411_in_property_parameters7901); if (state.failed) return retval; 
			 		if (state.backtracking == 0) stream_T__411.Add(char_literal199);

			 		// AST REWRITE
			 		// elements:          parameter_list, value_param
			 		// token labels:      
			 		// rule labels:       retval
			 		// token list labels: 
			 		// rule list labels:  
			 		// wildcard labels: 
			 		if (state.backtracking == 0) {
			 		retval.Tree = root_0;
			 		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			 		// A nil root acts as a list holder; RulePostProcessing later replaces it with
			 		// its single child.
			 		root_0 = (CommonTree)adaptor.Nil();
			 		// 265:9: -> ^( PROPERTY_PARAMETERS parameter_list value_param )
			 		{
			 		    // VBAParser.g3s:266:13: ^( PROPERTY_PARAMETERS parameter_list value_param )
			 		    {
			 		    CommonTree root_1 = (CommonTree)adaptor.Nil();
			 		    // BecomeRoot turns a new ProcedureParametersNode with type
			 		    // PROPERTY_PARAMETERS into the subtree root, so later stages receive that
			 		    // node class rather than a plain CommonTree.
			 		    root_1 = (CommonTree)adaptor.BecomeRoot(new ProcedureParametersNode(PROPERTY_PARAMETERS), root_1);
			 		    // Each stream holds exactly one tree here, because parameter_list and
			 		    // value_param each ran once on this path, so NextTree hands back those two
			 		    // trees in order.
			 		    adaptor.AddChild(root_1, stream_parameter_list.NextTree());
			 		    adaptor.AddChild(root_1, stream_value_param.NextTree());
			 		    adaptor.AddChild(root_0, root_1);
			 		    }

			 		}

			 		retval.Tree = root_0;}
			 		}
			 		break;
			 	// The list is assembled from individual positional_param items and ends with
			 	// value_param. For "(a, b, v)" on this path, the loop takes a and b, and the tree
			 	// becomes PROPERTY_PARAMETERS(PARAMETER_LIST(a, b), v).
			 	case 2 :
			 		// VBAParser.g3s:274:9: ( ws '(' ws ( positional_param ws ',' ws )* value_param ws ')' )
			 		{
			 		PushFollow(Follow._ws_in_property_parameters7932);
			 		ws200 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) stream_ws.Add(ws200.Tree);
			 		char_literal201=(IToken)Match(input,T__410,Follow._410_in_property_parameters7934); if (state.failed) return retval; 
			 		if (state.backtracking == 0) stream_T__410.Add(char_literal201);

			 		PushFollow(Follow._ws_in_property_parameters7936);
			 		ws202 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) stream_ws.Add(ws202.Tree);
			 		// VBAParser.g3s:274:18: ( positional_param ws ',' ws )*
			 		while (true)
			 		{
			 			int alt67=2;
			 			// The DFA decides for each pass whether another positional_param plus
			 			// comma follows, or whether the next item is already the final
			 			// value_param. With "(v)" it stops at once and the loop runs zero times.
			 			alt67 = dfa104.Predict(input);
			 			if (alt67 != 1) break;

			 			// VBAParser.g3s:274:19: positional_param ws ',' ws
			 			PushFollow(Follow._positional_param_in_property_parameters7949);
			 			positional_param203 = positional_param();
			 			PopFollow();

			 			if (state.failed) return retval;
			 			// Every positional_param found by the loop is queued in order. The rewrite
			 			// below drains them all, so their source order is the child order.
			 			if (state.backtracking == 0) stream_positional_param.Add(positional_param203.Tree);
			 			PushFollow(Follow._ws_in_property_parameters7951);
			 			ws204 = ws();
			 			PopFollow();

			 			if (state.failed) return retval;
			 			if (state.backtracking == 0) stream_ws.Add(ws204.Tree);
			 			char_literal205=(IToken)Match(input,T__414,Follow._414_in_property_parameters7953); if (state.failed) return retval; 
			 			if (state.backtracking == 0) stream_T__414.Add(char_literal205);

			 			PushFollow(Follow._ws_in_property_parameters7955);
			 			ws206 = ws();
			 			PopFollow();

			 			if (state.failed) return retval;
			 			if (state.backtracking == 0) stream_ws.Add(ws206.Tree);
			 		}

			 		// Exactly one value_param closes the list, whatever the loop consumed before
			 		// it.
			 		PushFollow(Follow._value_param_in_property_parameters7960);
			 		value_param207 = value_param();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) stream_value_param.Add(value_param207.Tree);
			 		PushFollow(Follow._ws_in_property_parameters7962);
			 		ws208 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) stream_ws.Add(ws208.Tree);
			 		char_literal209=(IToken)Match(input,T__411,Follow._411_in_property_parameters7964); if (state.failed) return retval; 
			 		if (state.backtracking == 0) stream_T__411.Add(char_literal209);


			 		// AST REWRITE
			 		// elements:          value_param, positional_param
			 		// token labels:      
			 		// rule labels:       retval
			 		// token list labels: 
			 		// rule list labels:  
			 		// wildcard labels: 
			 		if (state.backtracking == 0) {
			 		retval.Tree = root_0;
			 		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			 		root_0 = (CommonTree)adaptor.Nil();
			 		// 275:9: -> ^( PROPERTY_PARAMETERS ^( PARAMETER_LIST ( positional_param )* ) value_param )
			 		{
			 		    // VBAParser.g3s:276:13: ^( PROPERTY_PARAMETERS ^( PARAMETER_LIST ( positional_param )* ) value_param )
			 		    {
			 		    CommonTree root_1 = (CommonTree)adaptor.Nil();
			 		    // The same node class and type as in alternative 1 keep both layouts
			 		    // identical in shape for later stages.
			 		    root_1 = (CommonTree)adaptor.BecomeRoot(new ProcedureParametersNode(PROPERTY_PARAMETERS), root_1);
			 		    // VBAParser.g3s:277:17: ^( PARAMETER_LIST ( positional_param )* )
			 		    {
			 		    CommonTree root_2 = (CommonTree)adaptor.Nil();
			 		    // A ParameterListNode is built here directly, giving the same
			 		    // PARAMETER_LIST shape that parameter_list produces in alternative 1. With
			 		    // zero loop passes it stays a node with no children rather than being
			 		    // omitted.
			 		    root_2 = (CommonTree)adaptor.BecomeRoot(new ParameterListNode(PARAMETER_LIST), root_2);
			 		    // VBAParser.g3s:277:53: ( positional_param )*
			 		    while ( stream_positional_param.HasNext )
			 		    {
			 		        // Each queued positional_param becomes a child of the PARAMETER_LIST
			 		        // node in the order it was parsed.
			 		        adaptor.AddChild(root_2, stream_positional_param.NextTree());

			 		    }
			 		    // Reset rewinds the stream's read cursor to its first element; it does not
			 		    // clear the queued trees.
			 		    stream_positional_param.Reset();

			 		    // The list node is attached first, so it is always child 0 and value_param
			 		    // is always child 1.
			 		    adaptor.AddChild(root_1, root_2);
			 		    }
			 		    adaptor.AddChild(root_1, stream_value_param.NextTree());
			 		    adaptor.AddChild(root_0, root_1);
			 		    }

			 		}

			 		retval.Tree = root_0;}
			 		}
			 		break;

			}
			// LT(-1) is the last token consumed, which ends the range covered by the result.
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0)
			{
			// RulePostProcessing collapses the nil holder with one child into that child, so
			// callers receive the PROPERTY_PARAMETERS node itself.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			// The start and stop token indexes are stored on the tree, so later stages can map the
			// node back to its source span.
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException e) 
		{
			// This point is reached only outside backtracking, since speculative matches signal
			// failure through state.failed. The error is reported, and Recover skips tokens to
			// resynchronise.
			ReportError(e);
			Recover(input,e);
			// An error node spanning from the rule's first token to the last one consumed replaces
			// the tree, so the caller still gets a non-null Tree after a syntax error.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
		}
		finally
		{
			// The memo entry for rule 108 is written on success and on failure, but only during
			// speculation, and only if the parser was not already failing on entry.
			if ( !hasReturnValue && state.backtracking > 0 ) 
			{
				Memoize(input, 108, property_parameters_StartIndex); 
			}
		}
		return retval;
	}

	/// <summary>
	/// Wraps the flat result of parameter_list_inner under one ParameterListNode of type
	/// PARAMETER_LIST. property_parameters relies on this, since it places the returned tree
	/// directly as its first child.
	/// </summary>
	[GrammarRule("parameter_list")]
	private AstParserRuleReturnScope<CommonTree, IToken> parameter_list()
	{
		bool hasReturnValue = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		int parameter_list_StartIndex = input.Index;
		CommonTree root_0 = default(CommonTree);

		AstParserRuleReturnScope<CommonTree, IToken> parameter_list_inner211 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleSubtreeStream stream_parameter_list_inner = new RewriteRuleSubtreeStream(adaptor, "rule parameter_list_inner");
		try
		{
			// Rule index 109 keys this rule's memo entries and must not clash with other rules.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 109)) 
			{
				return retval; 
			}
			// VBAParser.g3s:282:2: ( parameter_list_inner -> ^( PARAMETER_LIST parameter_list_inner ) )
			// VBAParser.g3s:283:2: parameter_list_inner
			{
			PushFollow(Follow._parameter_list_inner_in_parameter_list8014);
			parameter_list_inner211 = parameter_list_inner();
			PopFollow();

			if (state.failed) return retval;
			// The inner result may be a nil list of several trees or a single tree. Adding a
			// nil-rooted list as a child splices its children in, so PARAMETER_LIST receives the
			// pieces directly.
			if (state.backtracking == 0) stream_parameter_list_inner.Add(parameter_list_inner211.Tree);

			// AST REWRITE
			// elements:          parameter_list_inner
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if (state.backtracking == 0) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 286:2: -> ^( PARAMETER_LIST parameter_list_inner )
			{
			    // VBAParser.g3s:287:2: ^( PARAMETER_LIST parameter_list_inner )
			    {
			    CommonTree root_1 = (CommonTree)adaptor.Nil();
			    // Only one child is added, but it can carry several trees because of the splicing
			    // described above.
			    root_1 = (CommonTree)adaptor.BecomeRoot(new ParameterListNode(PARAMETER_LIST), root_1);
			    adaptor.AddChild(root_1, stream_parameter_list_inner.NextTree());
			    adaptor.AddChild(root_0, root_1);
			    }

			}

			retval.Tree = root_0;}
			}

			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0)
			{
			// The nil holder has exactly one child here, so the PARAMETER_LIST node itself is
			// returned.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException e) 
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
		}
		finally
		{
			if ( !hasReturnValue && state.backtracking > 0 ) 
			{
				Memoize(input, 109, parameter_list_StartIndex); 
			}
		}
		return retval;
	}

	/// <summary>
	/// Accepts four layouts: positional parameters then optional ones, positional parameters then a
	/// param array, optional parameters alone, or a param array alone. Every accepted layout
	/// therefore ends in optional_parameters or param_array. The pieces are returned as a flat
	/// list, or as a single tree when only one piece was added.
	/// </summary>
	[GrammarRule("parameter_list_inner")]
	private AstParserRuleReturnScope<CommonTree, IToken> parameter_list_inner()
	{
		bool hasReturnValue = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = (IToken)input.LT(1);
		int parameter_list_inner_StartIndex = input.Index;
		CommonTree root_0 = default(CommonTree);

		IToken char_literal214 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> positional_parameters212 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws213 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws215 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> optional_parameters216 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> positional_parameters217 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws218 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		IToken char_literal219 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> ws220 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> param_array221 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> optional_parameters222 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> param_array223 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 110)) 
			{
				return retval; 
			}
			// VBAParser.g3s:293:2: ( positional_parameters ws ',' ws optional_parameters | positional_parameters ws ',' ws param_array | optional_parameters | param_array )
			int alt71=4;
			// Alternatives 1 and 2 both begin with positional_parameters and differ only after the
			// comma, so the DFA has to look past the whole positional run to choose.
			alt71 = dfa106.Predict(input);
			switch (alt71) 
			{
			 	case 1 :
			 		// VBAParser.g3s:294:2: positional_parameters ws ',' ws optional_parameters
			 		{
			 		// No rewrite is done in this rule, so each sub-tree is added straight to the
			 		// nil holder as soon as it is parsed.
			 		root_0 = (CommonTree)adaptor.Nil();

			 		PushFollow(Follow._positional_parameters_in_parameter_list_inner8051);
			 		positional_parameters212 = positional_parameters();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		// Unlike property_parameters, this rule adds the ws trees to its output, so
			 		// any tree that ws returns ends up among the list's children.
			 		if (state.backtracking == 0) adaptor.AddChild(root_0, positional_parameters212.Tree);
			 		PushFollow(Follow._ws_in_parameter_list_inner8053);
			 		ws213 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) adaptor.AddChild(root_0, ws213.Tree);
			 		// The comma is matched but never added to root_0, so it is missing from the
			 		// list, while the whitespace around it is kept.
			 		char_literal214=(IToken)Match(input,T__414,Follow._414_in_parameter_list_inner8055); if (state.failed) return retval;
			 		PushFollow(Follow._ws_in_parameter_list_inner8058);
			 		ws215 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) adaptor.AddChild(root_0, ws215.Tree);
			 		PushFollow(Follow._optional_parameters_in_parameter_list_inner8060);
			 		optional_parameters216 = optional_parameters();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) adaptor.AddChild(root_0, optional_parameters216.Tree);

			 		}
			 		break;
			 	// Same as alternative 1 except that a param_array closes the list instead of
			 	// optional_parameters.
			 	case 2 :
			 		// VBAParser.g3s:298:2: positional_parameters ws ',' ws param_array
			 		{
			 		root_0 = (CommonTree)adaptor.Nil();

			 		PushFollow(Follow._positional_parameters_in_parameter_list_inner8068);
			 		positional_parameters217 = positional_parameters();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) adaptor.AddChild(root_0, positional_parameters217.Tree);
			 		PushFollow(Follow._ws_in_parameter_list_inner8070);
			 		ws218 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) adaptor.AddChild(root_0, ws218.Tree);
			 		char_literal219=(IToken)Match(input,T__414,Follow._414_in_parameter_list_inner8072); if (state.failed) return retval;
			 		PushFollow(Follow._ws_in_parameter_list_inner8075);
			 		ws220 = ws();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) adaptor.AddChild(root_0, ws220.Tree);
			 		PushFollow(Follow._param_array_in_parameter_list_inner8077);
			 		param_array221 = param_array();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) adaptor.AddChild(root_0, param_array221.Tree);

			 		}
			 		break;
			 	// No positional parameters come before the optional ones. With one added child,
			 	// RulePostProcessing returns the optional_parameters tree by itself.
			 	case 3 :
			 		// VBAParser.g3s:305:2: optional_parameters
			 		{
			 		root_0 = (CommonTree)adaptor.Nil();

			 		PushFollow(Follow._optional_parameters_in_parameter_list_inner8086);
			 		optional_parameters222 = optional_parameters();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) adaptor.AddChild(root_0, optional_parameters222.Tree);

			 		}
			 		break;
			 	// A lone param_array; as in alternative 3, the single child is returned unwrapped.
			 	case 4 :
			 		// VBAParser.g3s:308:2: param_array
			 		{
			 		root_0 = (CommonTree)adaptor.Nil();

			 		PushFollow(Follow._param_array_in_parameter_list_inner8094);
			 		param_array223 = param_array();
			 		PopFollow();

			 		if (state.failed) return retval;
			 		if (state.backtracking == 0) adaptor.AddChild(root_0, param_array223.Tree);

			 		}
			 		break;

			}
			retval.Stop = (IToken)input.LT(-1);

			if (state.backtracking == 0)
			{
			// When several pieces were added, the nil holder remains the root, and the caller's
			// AddChild splices its children in.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch (RecognitionException e) 
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
		}
		finally
		{
			// Rule index 110 records this rule's speculative outcome at
			// parameter_list_inner_StartIndex, under the same conditions as the two rules above.
			if ( !hasReturnValue && state.backtracking > 0 ) 
			{
				Memoize(input, 110, parameter_list_inner_StartIndex); 
			}
		}
		return retval;
	}
} // End Class VBAParser
