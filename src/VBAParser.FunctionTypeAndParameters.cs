/*
 * Parses two declaration fragments into trees: a function's return-type clause and a procedure's
 * parenthesized parameter clause. array_designator recognizes the empty parentheses that mark an
 * array return type. Each rule chooses an alternative through a lookahead DFA and matches tokens
 * and subrules, pushing follow sets for error recovery. Only when it is not speculating does it
 * collect matched subtrees into rewrite streams and rebuild them under a typed node. All three
 * rules share the parser's state: backtracking depth turns tree building off, state.failed signals
 * a failed match during speculation, and a memo keyed by rule number and start index lets a
 * repeated speculative parse at the same position be skipped.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class VBAParser : Antlr.Runtime.Parser
{
    /// <summary>
    /// Matches an optional return-type clause and, on success, always returns a FunctionTypeNode
    /// root, so callers see one shape. Tokens ws As ws Integer ws ( ws ) take alternative 1 and
    /// give FunctionTypeNode(8) over the type_expression tree. ws As ws Integer gives
    /// FunctionTypeNode(221) over that tree. No As clause gives FunctionTypeNode(221) with no
    /// child. Whitespace, the As token and the array designator are matched but left out of the
    /// result.
    /// </summary>
    [GrammarRule("function_type")]
    private AstParserRuleReturnScope<CommonTree, IToken> function_type()
    {
        // Records whether the parser was already failing on entry; the finally block memoizes only
        // when it was not.
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // First lookahead token, kept as the start boundary for the finished tree and for any
        // error node.
        retval.Start = input.LT(1);

        // Token index where this rule began; Memoize pairs it with rule number 105 to form the key
        // that AlreadyParsedRule looks up.
        int EVENT_ARGUMENT_LIST_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken As_11 = null;
        IToken As_12 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws9 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws10 = null;
        AstParserRuleReturnScope<CommonTree, IToken> type_expression13 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws14 = null;
        AstParserRuleReturnScope<CommonTree, IToken> array_designator15 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws16 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws17 = null;
        AstParserRuleReturnScope<CommonTree, IToken> type_expression18 = null;

        // These streams hold what the chosen alternative matched, so the rewrite can pick pieces
        // back out; they are filled only when backtracking is zero.
        RewriteRuleTokenStream stream_As_ = new RewriteRuleTokenStream(adaptor,"token As_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_type_expression = new RewriteRuleSubtreeStream(adaptor,"rule type_expression");
        RewriteRuleSubtreeStream stream_array_designator = new RewriteRuleSubtreeStream(adaptor,"rule array_designator");
        try 
    	{
    	    // While speculating, a memo for rule 105 at this index means the rule already ran
    	    // here. AlreadyParsedRule then moves the input past that earlier match, or marks
    	    // failure, and the rule returns without matching again or building a tree.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 105) ) 
    	    {
    	    	return retval;
    	    }
    	    // VBAParser.g3:3311:2: ( ( ws As_ ws type_expression ws array_designator )=> ws As_ ws type_expression ws array_designator -> ^( T_FUNCTION_TYPE[\"array\"] type_expression ) | ( ( ws As_ ws type_expression )=> ws As_ ws type_expression )? -> ^( T_FUNCTION_TYPE[\"type_expression\"] type_expression? ) )
    	    int alt100 = 2;
    	    try 
    	    {
    	    // The DFA looks ahead, evaluating the syntactic predicates where needed, to choose
    	    // between the array form and the plain or absent form. NoViableAltException is a
    	    // RecognitionException, so rethrowing it lands in the outer handler below.
    	    alt100 = dfa100.Predict(input);
    	    }
    	    catch (NoViableAltException nvae) 
    	    {
    	        throw;
    	    }
    	    switch (alt100) 
    	    {
    	        case 1 :
    	            // VBAParser.g3:3312:3: ( ws As_ ws type_expression ws array_designator )=> ws As_ ws type_expression ws array_designator
    	            {
    	            	// Each subrule call pushes its follow set for recovery and pops it with
    	            	// _fsp-- on return. A failure while speculating sets state.failed instead
    	            	// of throwing, so the rule returns at once with an unfinished result.
    	            	PushFollow(Follow._ws_in_function_type7615);
    	            	ws9 = ws();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	// Subtrees are recorded only outside speculation, because backtracking
    	            	// passes must not build anything.
    	            	if ( state.backtracking == 0 ) stream_ws.Add(ws9.Tree);
    	            	// The As_ token must come next; while speculating, a mismatch sets
    	            	// state.failed and ends the rule here.
    	            	As_11=(IToken)Match(input,As_,Follow._As__in_function_type7617); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_As_.Add(As_11);

    	            	PushFollow(Follow._ws_in_function_type7619);
    	            	ws10 = ws();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_ws.Add(ws10.Tree);
    	            	PushFollow(Follow._type_expression_in_function_type7621);
    	            	type_expression13 = type_expression();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_type_expression.Add(type_expression13.Tree);
    	            	PushFollow(Follow._ws_in_function_type7623);
    	            	ws14 = ws();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_ws.Add(ws14.Tree);
    	            	PushFollow(Follow._array_designator_in_function_type7625);
    	            	array_designator15 = array_designator();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_array_designator.Add(array_designator15.Tree);
    	            	// Rewrite for the array form: of everything matched, only the type
    	            	// expression survives, placed under FunctionTypeNode(8).
    	            	if ( state.backtracking == 0 )
    	            	{
    	            	 	// AST REWRITE
    	            		// elements:          type_expression
    	            		// token labels:      
    	            		// rule labels:       retval
    	            		// token list labels: 
    	            		// rule list labels:  
    	            		// wildcard labels: 
    	            		retval.Tree = root_0;
    	            		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            		// root_0 restarts as a nil node, so the rewritten tree replaces
    	            		// everything collected so far instead of adding to it.
    	            		root_0 = (CommonTree)adaptor.Nil();
    	            		// 3317:4: -> ^( T_FUNCTION_TYPE[\"array\"] type_expression )
    	            		{
    	            		    // VBAParser.g3:3317:7: ^( T_FUNCTION_TYPE[\"array\"] type_expression )
    	            		    {
    	            		    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	            		    // BecomeRoot makes the new FunctionTypeNode the root over the
    	            		    // empty nil list, leaving a single node ready to take children.
    	            		    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.FunctionTypeNode(8), root_1);

    	            		    // NextTree hands over the one type_expression recorded in this
    	            		    // alternative.
    	            		    adaptor.AddChild(root_1, stream_type_expression.NextTree());

    	            		    adaptor.AddChild(root_0, root_1);
    	            		    }

    	            		}

    	            		retval.Tree = root_0;
    	            	}
    	            }
    	            break;
    	        case 2 :
    	            // VBAParser.g3:3318:4: ( ( ws As_ ws type_expression )=> ws As_ ws type_expression )?
    	            {
    	            	// dfa99 decides whether the optional As clause is present. Alternative 2
    	            	// consumes nothing, and the rule still succeeds with no type.
    	            	int alt99 = 2;
    	            	try 
    	            	{
    	            	alt99 = dfa99.Predict(input);
    	            	}
    	            	catch (NoViableAltException nvae) 
    	            	{
    	            	    throw;
    	            	}
    	            	if ( alt99 == 1 )
    	            	{
    	            	    // VBAParser.g3:3319:5: ( ws As_ ws type_expression )=> ws As_ ws type_expression
    	            		{
    	            		// Same sequence as alternative 1 without the trailing array
    	            		// designator: ws, As_, ws, then the type expression.
    	            		PushFollow(Follow._ws_in_function_type7659);
    	            		ws16 = ws();
    	            		state._fsp--;
    	            		if (state.failed) return retval;
    	            		if ( state.backtracking == 0 ) stream_ws.Add(ws16.Tree);
    	            		As_12=(IToken)Match(input,As_,Follow._As__in_function_type7661); if (state.failed) return retval; 
    	            		if ( state.backtracking == 0 ) stream_As_.Add(As_12);

    	            		PushFollow(Follow._ws_in_function_type7663);
    	            		ws17 = ws();
    	            		state._fsp--;
    	            		if (state.failed) return retval;
    	            		if ( state.backtracking == 0 ) stream_ws.Add(ws17.Tree);
    	            		PushFollow(Follow._type_expression_in_function_type7665);
    	            		type_expression18 = type_expression();
    	            		state._fsp--;
    	            		if (state.failed) return retval;
    	            		if ( state.backtracking == 0 ) stream_type_expression.Add(type_expression18.Tree);

    	            		}
    	            	}


    	            	// The rewrite for the non-array form runs whether or not the As clause
    	            	// matched, so an absent clause still produces a node.
    	            	if ( state.backtracking == 0 )
    	            	{
    	            	 	// AST REWRITE
    	            		// elements:          type_expression
    	            		// token labels:      
    	            		// rule labels:       retval
    	            		// token list labels: 
    	            		// rule list labels:  
    	            		// wildcard labels: 
    	            		retval.Tree = root_0;
    	            		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            		root_0 = (CommonTree)adaptor.Nil();
    	            		// 3322:4: -> ^( T_FUNCTION_TYPE[\"type_expression\"] type_expression? )
    	            		{
    	            		    // VBAParser.g3:3322:7: ^( T_FUNCTION_TYPE[\"type_expression\"] type_expression? )
    	            		    {
    	            		    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	            		    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.FunctionTypeNode(221), root_1);

    	            		    // VBAParser.g3:3324:4: ( type_expression )?
    	            		    if (stream_type_expression.HasNext)
    	            		    {
    	            		        // The type expression is added only when the optional clause
    	            		        // matched; otherwise the stream is empty and
    	            		        // FunctionTypeNode(221) stays childless.
    	            		        adaptor.AddChild(root_1, stream_type_expression.NextTree());

    	            		    }
    	            		    // Rewinds the stream's read position after the optional element
    	            		    // has been read.
    	            		    stream_type_expression.Reset();

    	            		    adaptor.AddChild(root_0, root_1);
    	            		    }

    	            		}

    	            		retval.Tree = root_0;
    	            	}
    	            }
    	            break;
    	    }
    	    // LT(-1) is the last token consumed, so the stop boundary ends at the matched text; if
    	    // nothing was consumed, it is the token before Start.
    	    retval.Stop = input.LT(-1);

    		if ( state.backtracking == 0 )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		// On a syntax error the rule reports it, and Recover skips tokens to resynchronize.
    		// The rule then returns an error node spanning its first token to the last one
    		// consumed, so the caller still receives a tree.
    		ReportError(re);
    		Recover(input, re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            // Memoizes only during speculation. It records where rule 105 stopped, or that it
            // failed, under the entry index, so the next attempt at that index is answered from
            // the memo.
            if ( !failed && state.backtracking > 0 ) 
            {
            	Memoize(input, 105, EVENT_ARGUMENT_LIST_StartIndex);
            }
        }
        return retval;
    }

    /// <summary>
    /// Matches T__410, whitespace and T__411, the parenthesis pair shown in the grammar comment,
    /// without any rewrite. The parentheses are matched but never added, so the tree holds only
    /// what ws produced. function_type uses this rule only to pick the array form and then discards
    /// its tree.
    /// </summary>
    [GrammarRule("array_designator")]
    private AstParserRuleReturnScope<CommonTree, IToken> array_designator()
    {
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        // Entry index that Memoize pairs with rule number 106.
        int EXPLICIT_FOR_EACH_STATEMENT_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken char_literal22 = null;
        IToken char_literal24 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws23 = null;

        try 
    	{
    	    // Memo lookup for rule 106; a hit while speculating skips the match.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 106) ) 
    	    {
    	    	return retval;
    	    }
    	    // VBAParser.g3:3336:2: ( '(' ws ')' )
    	    // VBAParser.g3:3337:3: '(' ws ')'
    	    {
    	    	// Nil root for direct tree building: children are appended to it as they are
    	    	// matched, with no rewrite streams.
    	    	root_0 = (CommonTree)adaptor.Nil();

    	    	// The opening token is matched and kept in char_literal22 but never added to
    	    	// root_0.
    	    	char_literal22=(IToken)Match(input,T__410,Follow._410_in_array_designator7706); if (state.failed) return retval;
    	    	PushFollow(Follow._ws_in_array_designator7709);
    	    	ws23 = ws();
    	    	state._fsp--;
    	    	if (state.failed) return retval;
    	    	// Only the ws subtree joins the tree, and only when not speculating. The closing
    	    	// T__411 match on the same line is also left out of the tree.
    	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws23.Tree);char_literal24=(IToken)Match(input,T__411,Follow._411_in_array_designator7711); if (state.failed) return retval;

    	    }

    	    // Stop boundary is the closing token just matched.
    	    retval.Stop = input.LT(-1);

    		// Collapses the nil root, so a single ws subtree becomes the result, and records the
    		// token span.
    		if ( state.backtracking == 0 )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		// Same recovery as function_type: report, resynchronize, return an error node over the
    		// tokens seen.
    		ReportError(re);
    		Recover(input, re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            // Stores the memo under rule 106 only when speculating from a state that was not
            // already failing.
            if ( !failed && state.backtracking > 0 ) 
            {
            	Memoize(input, 106, EXPLICIT_FOR_EACH_STATEMENT_StartIndex);
            }
        }
        return retval;
    }

    /// <summary>
    /// Parses a procedure's parameter clause in one of three shapes. On success the result is
    /// always rooted in ProcedureParametersNode(266): a parenthesized parameter_list kept as it was
    /// built; a parenthesized, comma-separated run of positional_param wrapped in
    /// ParameterListNode(259); or empty parentheses or no clause at all, both giving an empty
    /// ParameterListNode(259). The caller therefore always receives a parameters node, even when
    /// the procedure declares nothing.
    /// </summary>
    [GrammarRule("procedure_parameters")]
    private AstParserRuleReturnScope<CommonTree, IToken> procedure_parameters()
    {
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        // Entry index that Memoize pairs with rule number 107.
        int EXPLICIT_FOR_STATEMENT_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken char_literal27 = null;
        IToken char_literal33 = null;
        IToken char_literal35 = null;
        IToken char_literal39 = null;
        IToken char_literal43 = null;
        IToken char_literal45 = null;
        IToken char_literal49 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws26 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws28 = null;
        AstParserRuleReturnScope<CommonTree, IToken> parameter_list30 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws32 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws34 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws36 = null;
        AstParserRuleReturnScope<CommonTree, IToken> positional_param37 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws38 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws40 = null;
        AstParserRuleReturnScope<CommonTree, IToken> positional_param41 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws42 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws44 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws46 = null;

        // These token streams record T__410, T__411 and T__414 only as part of the match. None of
        // the three rewrites reads them, so the punctuation never reaches the output tree.
        RewriteRuleTokenStream stream_410 = new RewriteRuleTokenStream(adaptor,"token 410");
        RewriteRuleTokenStream stream_411 = new RewriteRuleTokenStream(adaptor,"token 411");
        RewriteRuleTokenStream stream_414 = new RewriteRuleTokenStream(adaptor,"token 414");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_parameter_list = new RewriteRuleSubtreeStream(adaptor,"rule parameter_list");
        RewriteRuleSubtreeStream stream_positional_param = new RewriteRuleSubtreeStream(adaptor,"rule positional_param");
        try 
    	{
    	    // Memo lookup for rule 107 during speculation.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 107) ) 
    	    {
    	    	return retval;
    	    }
    	    // VBAParser.g3:3341:2: ( ws '(' ws parameter_list ws ')' -> ^( T_PROCEDURE_PARAMETERS[] parameter_list ) | ws '(' ws positional_param ( ws ',' ws positional_param )* ws ')' -> ^( T_PROCEDURE_PARAMETERS[] ^( T_PARAMETER_LIST[] ( positional_param )+ ) ) | ( ws '(' ws ')' )? -> ^( T_PROCEDURE_PARAMETERS[] ^( T_PARAMETER_LIST[] ) ) )
    	    int alt103 = 3;
    	    try 
    	    {
    	    // dfa103 picks among the three shapes by lookahead. Alternatives 1 and 2 both start
    	    // with ws and the opening token, so the choice depends on what follows inside the
    	    // parentheses.
    	    alt103 = dfa103.Predict(input);
    	    }
    	    catch (NoViableAltException nvae) 
    	    {
    	        throw;
    	    }
    	    switch (alt103) 
    	    {
    	        // Alternative 1 keeps the inner parameter_list whole; the surrounding ws and
    	        // punctuation are dropped by the rewrite.
    	        case 1 :
    	            // VBAParser.g3:3342:3: ws '(' ws parameter_list ws ')'
    	            {
    	            	PushFollow(Follow._ws_in_procedure_parameters7731);
    	            	ws26 = ws();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_ws.Add(ws26.Tree);
    	            	char_literal27=(IToken)Match(input,T__410,Follow._410_in_procedure_parameters7733); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_410.Add(char_literal27);

    	            	PushFollow(Follow._ws_in_procedure_parameters7735);
    	            	ws28 = ws();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_ws.Add(ws28.Tree);
    	            	PushFollow(Follow._parameter_list_in_procedure_parameters7737);
    	            	parameter_list30 = parameter_list();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_parameter_list.Add(parameter_list30.Tree);
    	            	PushFollow(Follow._ws_in_procedure_parameters7739);
    	            	ws32 = ws();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_ws.Add(ws32.Tree);
    	            	char_literal33=(IToken)Match(input,T__411,Follow._411_in_procedure_parameters7741); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_411.Add(char_literal33);


    	            	// Wraps the single recorded parameter_list subtree in
    	            	// ProcedureParametersNode(266), without adding a ParameterListNode of its
    	            	// own.
    	            	if ( state.backtracking == 0 )
    	            	{
    	            	 	// AST REWRITE
    	            		// elements:          parameter_list
    	            		// token labels:      
    	            		// rule labels:       retval
    	            		// token list labels: 
    	            		// rule list labels:  
    	            		// wildcard labels: 
    	            		retval.Tree = root_0;
    	            		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            		root_0 = (CommonTree)adaptor.Nil();
    	            		// 3347:4: -> ^( T_PROCEDURE_PARAMETERS[] parameter_list )
    	            		{
    	            		    // VBAParser.g3:3347:7: ^( T_PROCEDURE_PARAMETERS[] parameter_list )
    	            		    {
    	            		    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	            		    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ProcedureParametersNode(266), root_1);

    	            		    adaptor.AddChild(root_1, stream_parameter_list.NextTree());

    	            		    adaptor.AddChild(root_0, root_1);
    	            		    }

    	            		}

    	            		retval.Tree = root_0;
    	            	}
    	            }
    	            break;
    	        case 2 :
    	            // VBAParser.g3:3348:3: ws '(' ws positional_param ( ws ',' ws positional_param )* ws ')'
    	            {
    	            	// Alternative 2 reads one positional_param before the loop, so its stream
    	            	// holds at least one entry whenever the rewrite runs.
    	            	PushFollow(Follow._ws_in_procedure_parameters7770);
    	            	ws34 = ws();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_ws.Add(ws34.Tree);
    	            	char_literal35=(IToken)Match(input,T__410,Follow._410_in_procedure_parameters7772); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_410.Add(char_literal35);

    	            	PushFollow(Follow._ws_in_procedure_parameters7774);
    	            	ws36 = ws();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_ws.Add(ws36.Tree);
    	            	PushFollow(Follow._positional_param_in_procedure_parameters7776);
    	            	positional_param37 = positional_param();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_positional_param.Add(positional_param37.Tree);
    	            	// VBAParser.g3:3349:18: ( ws ',' ws positional_param )*
    	            	bool loop101 = true;
    	            	do 
    	            	{
    	            	    // On each pass dfa101 decides whether another ws T__414 ws
    	            	    // positional_param follows. Alternative 2 ends the loop before the
    	            	    // final whitespace and closing token.
    	            	    int alt101 = 2;
    	            	    try 
    	            	    {
    	            	    alt101 = dfa101.Predict(input);
    	            	    }
    	            	    catch (NoViableAltException nvae) 
    	            	    {
    	            	        throw;
    	            	    }

    	            		switch (alt101) 
    		    	    {
    		    			case 1 :
    		    			    // VBAParser.g3:3349:19: ws ',' ws positional_param
    		    			    {
    		    			    	PushFollow(Follow._ws_in_procedure_parameters7779);
    		    			    	ws38 = ws();
    		    			    	state._fsp--;
    		    			    	if (state.failed) return retval;
    		    			    	if ( state.backtracking == 0 ) stream_ws.Add(ws38.Tree);
    		    			    	// T__414 is the separator shown as a comma in the grammar
    		    			    	// comment; it is recorded but not kept in the tree.
    		    			    	char_literal39=(IToken)Match(input,T__414,Follow._414_in_procedure_parameters7781); if (state.failed) return retval; 
    		    			    	if ( state.backtracking == 0 ) stream_414.Add(char_literal39);

    		    			    	PushFollow(Follow._ws_in_procedure_parameters7783);
    		    			    	ws40 = ws();
    		    			    	state._fsp--;
    		    			    	if (state.failed) return retval;
    		    			    	if ( state.backtracking == 0 ) stream_ws.Add(ws40.Tree);
    		    			    	PushFollow(Follow._positional_param_in_procedure_parameters7785);
    		    			    	positional_param41 = positional_param();
    		    			    	state._fsp--;
    		    			    	if (state.failed) return retval;
    		    			    	// Every repeated parameter goes into the same stream as the
    		    			    	// first, so the rewrite sees them all in source order.
    		    			    	if ( state.backtracking == 0 ) stream_positional_param.Add(positional_param41.Tree);

    		    			    }
    		    			    break;

    		    			default:
    		    			    // Leaves the loop without consuming anything; the closing
    		    			    // whitespace and token are matched next.
    		    			    loop101 = false;
    		    			    break;
    	            	    }
    	            	} while (loop101);

    	            	// After the loop, trailing ws and T__411 close the list; a mismatch
    	            	// outside speculation throws into the recovery handler.
    	            	PushFollow(Follow._ws_in_procedure_parameters7790);
    	            	ws42 = ws();
    	            	state._fsp--;
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) stream_ws.Add(ws42.Tree);
    	            	char_literal43=(IToken)Match(input,T__411,Follow._411_in_procedure_parameters7792); if (state.failed) return retval; 
    	            	if ( state.backtracking == 0 ) stream_411.Add(char_literal43);


    	            	if ( state.backtracking == 0 )
    	            	{
    	            	 	// AST REWRITE
    	            		// elements:          positional_param
    	            		// token labels:      
    	            		// rule labels:       retval
    	            		// token list labels: 
    	            		// rule list labels:  
    	            		// wildcard labels: 
    	            		retval.Tree = root_0;
    	            		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            		// Worked case: three positional parameters mean one read before the
    	            		// loop plus two loop passes. The stream holds three, and
    	            		// ParameterListNode(259) gets three children in order under
    	            		// ProcedureParametersNode(266).
    	            		root_0 = (CommonTree)adaptor.Nil();
    	            		// 3353:4: -> ^( T_PROCEDURE_PARAMETERS[] ^( T_PARAMETER_LIST[] ( positional_param )+ ) )
    	            		{
    	            		    // VBAParser.g3:3353:7: ^( T_PROCEDURE_PARAMETERS[] ^( T_PARAMETER_LIST[] ( positional_param )+ ) )
    	            		    {
    	            		    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	            		    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ProcedureParametersNode(266), root_1);

    	            		    // VBAParser.g3:3353:34: ^( T_PARAMETER_LIST[] ( positional_param )+ )
    	            		    {
    	            		    CommonTree root_2 = (CommonTree)adaptor.Nil();
    	            		    root_2 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParameterListNode(259), root_2);

    	            		    // The + in the rewrite needs at least one positional_param. An
    	            		    // empty stream would raise RewriteEarlyExitException, but the
    	            		    // parameter read before the loop prevents that on this path.
    	            		    if ( !(stream_positional_param.HasNext) ) {
    	            		        throw new RewriteEarlyExitException();
    	            		    }
    	            		    while ( stream_positional_param.HasNext )
    	            		    {
    	            		        // Drains the stream, so every recorded parameter becomes a
    	            		        // child of the list node.
    	            		        adaptor.AddChild(root_2, stream_positional_param.NextTree());

    	            		    }
    	            		    // Rewinds the drained stream after the repeated element.
    	            		    stream_positional_param.Reset();

    	            		    adaptor.AddChild(root_1, root_2);
    	            		    }

    	            		    adaptor.AddChild(root_0, root_1);
    	            		    }

    	            		}

    	            		retval.Tree = root_0;
    	            	}
    	            }
    	            break;
    	        case 3 :
    	            // VBAParser.g3:3354:4: ( ws '(' ws ')' )?
    	            {
    	            	// dfa102 decides whether empty parentheses are present. Alternative 2
    	            	// consumes nothing, so a procedure with no clause still parses.
    	            	int alt102 = 2;
    	            	try 
    	            	{
    	            	alt102 = dfa102.Predict(input);
    	            	}
    	            	catch (NoViableAltException nvae) 
    	            	{
    	            	    throw;
    	            	}
    	            	if ( alt102 == 1 )
    	            	{
    	            	    // VBAParser.g3:3356:5: ws '(' ws ')'
    	            		{
    	            		// The optional empty form: ws, opening token, ws, closing token, with
    	            		// nothing in between.
    	            		PushFollow(Follow._ws_in_procedure_parameters7832);
    	            		ws44 = ws();
    	            		state._fsp--;
    	            		if (state.failed) return retval;
    	            		if ( state.backtracking == 0 ) stream_ws.Add(ws44.Tree);
    	            		char_literal45=(IToken)Match(input,T__410,Follow._410_in_procedure_parameters7834); if (state.failed) return retval; 
    	            		if ( state.backtracking == 0 ) stream_410.Add(char_literal45);

    	            		PushFollow(Follow._ws_in_procedure_parameters7836);
    	            		ws46 = ws();
    	            		state._fsp--;
    	            		if (state.failed) return retval;
    	            		if ( state.backtracking == 0 ) stream_ws.Add(ws46.Tree);
    	            		char_literal49=(IToken)Match(input,T__411,Follow._411_in_procedure_parameters7838); if (state.failed) return retval; 
    	            		if ( state.backtracking == 0 ) stream_411.Add(char_literal49);


    	            		}
    	            	}


    	            	// The empty-parentheses case and the no-clause case both reach this
    	            	// rewrite and give the same tree, ProcedureParametersNode(266) over a
    	            	// childless ParameterListNode(259), so later stages cannot tell them
    	            	// apart.
    	            	if ( state.backtracking == 0 )
    	            	{
    	            	 	// AST REWRITE
    	            		// elements:          
    	            		// token labels:      
    	            		// rule labels:       retval
    	            		// token list labels: 
    	            		// rule list labels:  
    	            		// wildcard labels: 
    	            		retval.Tree = root_0;
    	            		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            		root_0 = (CommonTree)adaptor.Nil();
    	            		// 3361:4: -> ^( T_PROCEDURE_PARAMETERS[] ^( T_PARAMETER_LIST[] ) )
    	            		{
    	            		    // VBAParser.g3:3361:7: ^( T_PROCEDURE_PARAMETERS[] ^( T_PARAMETER_LIST[] ) )
    	            		    {
    	            		    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	            		    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ProcedureParametersNode(266), root_1);

    	            		    // VBAParser.g3:3361:34: ^( T_PARAMETER_LIST[] )
    	            		    {
    	            		    CommonTree root_2 = (CommonTree)adaptor.Nil();
    	            		    // The parameter list node is created with no children, because
    	            		    // this alternative records no parameters.
    	            		    root_2 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParameterListNode(259), root_2);

    	            		    adaptor.AddChild(root_1, root_2);
    	            		    }

    	            		    adaptor.AddChild(root_0, root_1);
    	            		    }

    	            		}

    	            		retval.Tree = root_0;
    	            	}
    	            }
    	            break;
    	    }
    	    // Stop boundary; when no clause was present, it is the token before the rule's start.
    	    retval.Stop = input.LT(-1);

    		// Collapses the nil root to the single ProcedureParametersNode and records its token
    		// span.
    		if ( state.backtracking == 0 )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		// Reports, resynchronizes and returns an error node, so a malformed parameter clause
    		// still yields a tree.
    		ReportError(re);
    		Recover(input, re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            // Stores the memo under rule 107 when speculating from a state that was not already
            // failing.
            if ( !failed && state.backtracking > 0 ) 
            {
            	Memoize(input, 107, EXPLICIT_FOR_STATEMENT_StartIndex);
            }
        }
        return retval;
    }
}
