/*
 * Recognises the pieces of a procedure header and body and turns them into tree nodes: how a
 * parameter is passed, the optional marker around it, a parameter's default value, and the
 * statement body. Each rule method reads tokens from the shared input stream and builds a
 * CommonTree through the shared adaptor, calling the other rules as sub-steps. The mechanism rules
 * always yield a single ParameterMechanismNode, and when no keyword is written that node is BYREF.
 * Every rule follows the same protocol with the shared parser state: it builds trees only when not
 * backtracking, signals speculative failure through state.failed instead of throwing, and memoizes
 * its outcome at the start index while backtracking.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using VBAEngine.Compiler.Model.Node;



using Antlr.Runtime.Tree;

public partial class VBAParser : Parser
{

     // $ANTLR start "optional_prefix"
    // VBAEngine\\VBA.g:1703:1: optional_prefix : ( Optional_ parameter_mechanism_postfix | parameter_mechanism_prefix Optional_ );
    [GrammarRule("optional_prefix")]
    private AstParserRuleReturnScope<CommonTree, IToken> optional_prefix()
    {
    	// Remembers whether the parser had already failed on entry, so the finally block memoizes
    	// only outcomes that this call produced itself.
    	bool retval_failed = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	// The first token bounds both the finished tree and any error node built in the catch
    	// block.
    	retval.Start = input.LT(1);
    	// The start index is the key under which this rule's outcome is memoized for the
    	// backtracking check below.
    	int optional_prefix_StartIndex = input.Index;
    	CommonTree root_0 = null;


    	IToken Optional_295 = default(IToken);
    	AstParserRuleReturnScope<CommonTree, IToken> ws296 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> parameter_mechanism_postfix297 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> parameter_mechanism_prefix298 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	CommonTree Optional_295_tree = default(CommonTree);
    	try
    	{
    		// While speculating, a rule already tried at this position reuses its stored outcome
    		// instead of being parsed again; rule index 120 must match the one given to Memoize
    		// below.
    		if ( (state.backtracking > 0) && AlreadyParsedRule(input, 120) )
    		{
    			return retval; 
    		}
    		// VBAEngine\\VBA.g:1706:3: ( Optional_ parameter_mechanism_postfix | parameter_mechanism_prefix Optional_ )
    		int alt120 = 2;
    		try 
    		{
    		    // The decision depends on the first token: Optional_ may begin either alternative,
    		    // because the prefix mechanism in alternative 2 may match nothing.
    		    int LA120_0 = input.LA(1);

    		    if ( (LA120_0 == Optional_) )
    		    {
    		        int LA120_1 = input.LA(2);

    		        // The named syntactic predicate is run as a trial parse of alternative 1; if
    		        // it fails, the input is read as an empty prefix mechanism followed by
    		        // Optional_, which yields BYREF.
    		        if ( (EvaluatePredicate(synpred170_VBA_fragment)) )
    		        {
    		            alt120 = 1;
    		        }
    		        else
    		        {
    		            alt120 = 2;
    		        }
    		    }
    		    else if ( (LA120_0 == Byref_ || LA120_0 == Byval_) )
    		    {
    		        // A leading ByRef or ByVal keyword can only start alternative 2, where the
    		        // keyword comes before Optional_.
    		        alt120 = 2;
    		    }
    		    else 
    		    {
    		        // During speculation a bad first token only flags failure so the caller can
    		        // try something else; otherwise the exception goes to the catch block below,
    		        // which reports it and recovers.
    		        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		        NoViableAltException nvae_d120s0 =
    		            new NoViableAltException("", 114, 0, input, 1);

    		        throw nvae_d120s0;
    		    }
    		}
    		finally
    		{
    		}
    		switch (alt120) 
    		{
    		    case 1 :
    		        // VBAEngine\\VBA.g:1706:5: Optional_ parameter_mechanism_postfix
    		        {
    		        	// A nil root gathers children as a flat list; RulePostProcessing later
    		        	// collapses it when it holds a single child.
    		        	root_0 = (CommonTree)adaptor.Nil();

    		        	// The Optional_ token adds no node, so for "Optional ByVal" the tree holds
    		        	// only the BYVAL mechanism node.
    		        	Optional_295 = (IToken)Match(input, Optional_, Follow._Optional__in_optional_prefix8702); if (state.failed) return retval;
    		        	// The follow-set stack tells error recovery which tokens may come next, so
    		        	// each Push must be matched by a Pop around the call.
    		        	PushFollow(Follow._parameter_mechanism_postfix_in_optional_prefix8705);
    		        	parameter_mechanism_postfix297 = parameter_mechanism_postfix();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	// Subtrees are attached only outside speculation, because trial parses
    		        	// must not build trees.
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, parameter_mechanism_postfix297.Tree);


    		        }
    		        break;
    		    case 2 :
    		        // VBAEngine\\VBA.g:1707:4: parameter_mechanism_prefix Optional_
    		        {
    		        	root_0 = (CommonTree)adaptor.Nil();

    		        	PushFollow(Follow._parameter_mechanism_prefix_in_optional_prefix8713);
    		        	parameter_mechanism_prefix298 = parameter_mechanism_prefix();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if (state.backtracking == 0) adaptor.AddChild(root_0, parameter_mechanism_prefix298.Tree);
    		        	// Here Optional_ must follow the mechanism, so "ByRef Optional" yields the
    		        	// BYREF node and then consumes Optional_.
    		        	Match(input, Optional_, Follow._Optional__in_optional_prefix8715); if (state.failed) return retval;

    		        }
    		        break;

    		}
    		// Stop is the last token consumed, which is LT(-1) after matching.
    		retval.Stop = input.LT(-1);

    		// Post-processing turns a nil root with one child into that child, and the token
    		// boundaries record the source span the tree covers.
    		if ( state.backtracking == 0 )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
    		
        }
    	catch (RecognitionException e)
    	{
    		// On a syntax error the parser reports it, resynchronises the input, and returns an
    		// error node spanning the consumed tokens, so the caller carries on with a tree.
    		ReportError(e);
    		Recover(input, e);
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	
        }
    	finally 
    	{
            // Memoization happens only while backtracking, so later trial parses at the same index
            // can skip this rule.
            if ( !retval_failed && state.backtracking > 0 ) 
            {
            	Memoize(input, 120, optional_prefix_StartIndex); 
            }
        }
        return retval;
    }//$ANTLR end "optional_prefix"


    // $ANTLR start "parameter_mechanism_prefix"
    // VBAEngine\\VBA.g:1711:1: parameter_mechanism_prefix : ( Byval_ ws -> ^( BYVAL[] ) | ( Byref_ ws )? -> ^( BYREF[] ) );
    [GrammarRule("parameter_mechanism_prefix")]
    private AstParserRuleReturnScope<CommonTree, IToken> parameter_mechanism_prefix()
    {
    	bool retval_failed = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int parameter_mechanism_prefix_StartIndex = input.Index;
    	CommonTree root_0 = null;


    	IToken Byval_299 = null;
    	IToken Byref_302 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws300 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws301 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws303 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	// These streams collect the matched keyword and whitespace, but the rewrites below emit
    	// only a fresh mechanism node, so the keyword and whitespace never reach the tree.
    	RewriteRuleTokenStream stream_Byval_ = new RewriteRuleTokenStream(adaptor,"token Byval_");
    	RewriteRuleTokenStream stream_Byref_ = new RewriteRuleTokenStream(adaptor,"token Byref_");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
    	try
    	{
    		// Uses the same memo check as the other rules, keyed by rule index 121.
    		if ( (state.backtracking > 0) && AlreadyParsedRule(input, 121) )
    		{
    			return retval; 
    		}
    		// VBAEngine\\VBA.g:1712:3: ( Byval_ ws -> ^( BYVAL[] ) | ( Byref_ ws )? -> ^( BYREF[] ) )
    		int alt122 = 2;
    		try 
    		{
    		    int LA122_0 = input.LA(1);

    		    // ByVal can only start alternative 1.
    		    if ( (LA122_0 == Byval_) )
    		    {
    		        alt122 = 1;
    		    }
    		    else if ( (LA122_0 == Access_ || LA122_0 == Alias_ || LA122_0 == Append_ || (LA122_0 >= Base_ && LA122_0 <= Binary_) || LA122_0 == Byref_ || LA122_0 == Clnglng_ || LA122_0 == Compare_ || LA122_0 == Deflnglng_ || LA122_0 == Error_ || LA122_0 == Explicit_ || LA122_0 == Go_ || LA122_0 == IdentifierToken || LA122_0 == Lib_ || LA122_0 == Line_ || LA122_0 == Longlong_ || (LA122_0 >= Mid_ && LA122_0 <= Midb_dollar_) || LA122_0 == Module_ || LA122_0 == Name_ || LA122_0 == Object_ || LA122_0 == Optional_ || LA122_0 == Output_ || LA122_0 == Property_ || LA122_0 == Ptrsafe_ || (LA122_0 >= Random_ && LA122_0 <= Read_) || LA122_0 == Reset_ || LA122_0 == Step_ || LA122_0 == Text_ || LA122_0 == Width_) )
    		    {
    		        alt122 = 2;
    		    }
    		    else 
    		    {
    		        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		        NoViableAltException nvae_d122s0 =
    		            new NoViableAltException("", 116, 0, input, 1);

    		        throw nvae_d122s0;
    		    }
    		}
    		finally
    		{
    		}
    		switch (alt122) 
    		{
    		    case 1 :
    		        // VBAEngine\\VBA.g:1712:5: Byval_ ws
    		        {
    		        	// ByVal must be followed by whitespace; a failed ws match during
    		        	// speculation returns at once with state.failed set.
    		        	Byval_299 = (IToken)Match(input, Byval_, Follow._Byval__in_parameter_mechanism_prefix8733); if (state.failed) return retval; 
    		        	if ( state.backtracking == 0 ) stream_Byval_.Add(Byval_299);

    		        	PushFollow(Follow._ws_in_parameter_mechanism_prefix8735);
    		        	ws300 = ws();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( state.backtracking == 0 ) stream_ws.Add(ws300.Tree);


    		        	// AST REWRITE
    		        	// rule labels:       retval
    		        	if ( state.backtracking == 0 ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		        	root_0 = (CommonTree)adaptor.Nil();
    		        	// 1713:3: -> ^( BYVAL[] )
    		        	{
    		        	    // VBAEngine\\VBA.g:1713:6: ^( BYVAL[] )
    		        	    {
    		        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    		        	    // BecomeRoot over an empty nil root yields a lone
    		        	    // ParameterMechanismNode created from the BYVAL token type, with no
    		        	    // children.
    		        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParameterMechanismNode(BYVAL), root_1);

    		        	    adaptor.AddChild(root_0, root_1);
    		        	    }

    		        	}

    		        	retval.Tree = root_0;}
    		        }
    		        break;
    		    case 2 :
    		        // VBAEngine\\VBA.g:1714:5: ( Byref_ ws )?
    		        {
    		        	// VBAEngine\\VBA.g:1714:5: ( Byref_ ws )?
    		        	int alt121 = 2;
    		        	// ByRef is consumed only when it is the very next token; otherwise the
    		        	// optional group matches nothing.
    		        	int LA121_0 = input.LA(1);

    		        	if ( (LA121_0 == Byref_) )
    		        	{
    		        	    alt121 = 1;
    		        	}
    		        	switch (alt121) 
    		        	{
    		        	    case 1 :
    		        	        // VBAEngine\\VBA.g:1714:6: Byref_ ws
    		        	        {
    		        	        	Byref_302 = (IToken)Match(input, Byref_, Follow._Byref__in_parameter_mechanism_prefix8756); if (state.failed) return retval; 
    		        	        	if ( state.backtracking == 0 ) stream_Byref_.Add(Byref_302);

    		        	        	PushFollow(Follow._ws_in_parameter_mechanism_prefix8758);
    		        	        	ws303 = ws();
    		        	        	PopFollow();
    		        	        	if (state.failed) return retval;
    		        	        	if ( state.backtracking == 0 ) stream_ws.Add(ws303.Tree);

    		        	        }
    		        	        break;

    		        	}



    		        	// AST REWRITE
    		        	// rule labels:       retval
    		        	if ( state.backtracking == 0 ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		        	root_0 = (CommonTree)adaptor.Nil();
    		        	// 1714:18: -> ^( BYREF[] )
    		        	{
    		        	    // VBAEngine\\VBA.g:1714:21: ^( BYREF[] )
    		        	    {
    		        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    		        	    // The BYREF node is emitted whether ByRef was written or not, so "x As
    		        	    // Long" and "ByRef x As Long" give the same node.
    		        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParameterMechanismNode(BYREF), root_1);

    		        	    adaptor.AddChild(root_0, root_1);
    		        	    }

    		        	}

    		        	retval.Tree = root_0;}
    		        }
    		        break;

    		}
    		retval.Stop = input.LT(-1);

    		if ( state.backtracking == 0 )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
    		
        }
    	catch (RecognitionException e)
    	{
    		ReportError(e);
    		Recover(input, e);
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	
        }
    	finally 
    	{
            if ( !retval_failed && state.backtracking > 0 ) 
            {
            	Memoize(input, 121, parameter_mechanism_prefix_StartIndex); 
            }
        }
        return retval;
    }//$ANTLR end "parameter_mechanism_prefix"


    // $ANTLR start "parameter_mechanism_postfix"
    // VBAEngine\\VBA.g:1717:1: parameter_mechanism_postfix : ( ws Byval_ -> ^( BYVAL[] ) | ( ws Byref_ )? -> ^( BYREF[] ) );
    [GrammarRule("parameter_mechanism_postfix")]
    private AstParserRuleReturnScope<CommonTree, IToken> parameter_mechanism_postfix()
    {
    	bool retval_failed = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int parameter_mechanism_postfix_StartIndex = input.Index;
    	CommonTree root_0 = null;


    	IToken Byval_305 = null;
    	IToken Byref_306 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws304 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws307 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	RewriteRuleTokenStream stream_Byval_ = new RewriteRuleTokenStream(adaptor,"token Byval_");
    	RewriteRuleTokenStream stream_Byref_ = new RewriteRuleTokenStream(adaptor,"token Byref_");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
    	try
    	{
    		// Memo check keyed by rule index 122.
    		if ( (state.backtracking > 0) && AlreadyParsedRule(input, 122) )
    		{
    			return retval; 
    		}
    		// VBAEngine\\VBA.g:1718:3: ( ws Byval_ -> ^( BYVAL[] ) | ( ws Byref_ )? -> ^( BYREF[] ) )
    		int alt124 = 2;
    		try 
    		{
    		    // Both alternatives start with ws, so one token of lookahead cannot choose; the
    		    // prediction from dfa118 looks past the whitespace to see whether Byval_ follows.
    		    alt124 = dfa118.Predict(input);
    		}
    		catch (NoViableAltException nvae_d124s0) 
    		{
    		    // The exception is rethrown unchanged and handled by the outer
    		    // RecognitionException catch.
    		    throw;
    		}
    		switch (alt124) 
    		{
    		    case 1 :
    		        // VBAEngine\\VBA.g:1718:5: ws Byval_
    		        {
    		        	PushFollow(Follow._ws_in_parameter_mechanism_postfix8786);
    		        	ws304 = ws();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( state.backtracking == 0 ) stream_ws.Add(ws304.Tree);
    		        	// In this postfix form the whitespace comes before the keyword, as in the
    		        	// "Optional ByVal" case of optional_prefix.
    		        	Byval_305 = (IToken)Match(input, Byval_, Follow._Byval__in_parameter_mechanism_postfix8788); if (state.failed) return retval; 
    		        	if ( state.backtracking == 0 ) stream_Byval_.Add(Byval_305);



    		        	// AST REWRITE
    		        	// rule labels:       retval
    		        	if ( state.backtracking == 0 ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		        	root_0 = (CommonTree)adaptor.Nil();
    		        	// 1719:4: -> ^( BYVAL[] )
    		        	{
    		        	    // VBAEngine\\VBA.g:1719:7: ^( BYVAL[] )
    		        	    {
    		        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    		        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParameterMechanismNode(BYVAL), root_1);

    		        	    adaptor.AddChild(root_0, root_1);
    		        	    }

    		        	}

    		        	retval.Tree = root_0;}
    		        }
    		        break;
    		    case 2 :
    		        // VBAEngine\\VBA.g:1720:5: ( ws Byref_ )?
    		        {
    		        	// VBAEngine\\VBA.g:1720:5: ( ws Byref_ )?
    		        	int alt123 = 2;
    		        	// dfa117 decides whether "ws Byref_" is present; if the whitespace is
    		        	// followed by something else, the group is skipped and the whitespace is
    		        	// left for the caller.
    		        	alt123 = dfa117.Predict(input);
    		        	switch (alt123) 
    		        	{
    		        	    case 1 :
    		        	        // VBAEngine\\VBA.g:1720:7: ws Byref_
    		        	        {
    		        	        	PushFollow(Follow._ws_in_parameter_mechanism_postfix8809);
    		        	        	ws307 = ws();
    		        	        	PopFollow();
    		        	        	if (state.failed) return retval;
    		        	        	if ( state.backtracking == 0 ) stream_ws.Add(ws307.Tree);
    		        	        	Byref_306 = (IToken)Match(input, Byref_, Follow._Byref__in_parameter_mechanism_postfix8811); if (state.failed) return retval; 
    		        	        	if ( state.backtracking == 0 ) stream_Byref_.Add(Byref_306);


    		        	        }
    		        	        break;

    		        	}



    		        	// AST REWRITE
    		        	// rule labels:       retval
    		        	if ( state.backtracking == 0 ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		        	root_0 = (CommonTree)adaptor.Nil();
    		        	// 1720:19: -> ^( BYREF[] )
    		        	{
    		        	    // VBAEngine\\VBA.g:1720:22: ^( BYREF[] )
    		        	    {
    		        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    		        	    // As in the prefix rule, a missing keyword still yields a BYREF node.
    		        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParameterMechanismNode(BYREF), root_1);

    		        	    adaptor.AddChild(root_0, root_1);
    		        	    }

    		        	}

    		        	retval.Tree = root_0;}
    		        }
    		        break;

    		}
    		retval.Stop = input.LT(-1);

    		if ( state.backtracking == 0 )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
    		
        }
    	catch (RecognitionException e)
    	{
    		ReportError(e);
    		Recover(input, e);
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	
        }
    	finally 
    	{
            if ( !retval_failed && state.backtracking > 0 ) 
            {
            	Memoize(input, 122, parameter_mechanism_postfix_StartIndex); 
            }
        }
        return retval;
    }//$ANTLR end "parameter_mechanism_postfix"


    // $ANTLR start "default_value"
    // VBAEngine\\VBA.g:1726:1: default_value : '=' ws constant_expression ;
    [GrammarRule("default_value")]
    private AstParserRuleReturnScope<CommonTree, IToken> default_value()
    {
    	// Captures the failure flag on entry so that only this call's outcome is memoized.
    	bool retval_failed = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int default_value_StartIndex = input.Index;
    	CommonTree root_0 = null;


    	IToken char_literal308 = default(IToken);
    	AstParserRuleReturnScope<CommonTree, IToken> ws309 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> constant_expression310 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	CommonTree char_literal308_tree = default(CommonTree);
    	try 
    	{
    		if ( (state.backtracking > 0) && AlreadyParsedRule(input, Explicit_) )
    		{
    			return retval; 
    		}
    		// VBAEngine\\VBA.g:1727:3: ( '=' ws constant_expression )
    		// VBAEngine\\VBA.g:1727:5: '=' ws constant_expression
    		{
    			// Without a rewrite, the result is the flat list of children added below, under a
    			// nil root.
    			root_0 = (CommonTree)adaptor.Nil();

    			// The rule text gives this first token as '='; it is matched but not added, so for
    			// "= 5" the tree holds only the whitespace tree and the constant expression tree.
    			char_literal308 = (IToken)Match(input,421,Follow._421_in_default_value8840); if (state.failed) return retval;
    			PushFollow(Follow._ws_in_default_value8843);
    			ws309 = ws();
    			PopFollow();
    			if (state.failed) return retval;
    			// Unlike the mechanism rules, the whitespace subtree is kept here as a child of
    			// the result.
    			if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws309.Tree);
    			PushFollow(Follow._constant_expression_in_default_value8845);
    			// The value after '=' must parse as a constant expression; failure during
    			// speculation returns with state.failed set.
    			constant_expression310 = constant_expression();
    			PopFollow();
    			if (state.failed) return retval;
    			if ( state.backtracking == 0 ) adaptor.AddChild(root_0, constant_expression310.Tree);

    		}

    		// Stop and the token boundaries span from '=' to the last token of the expression.
    		retval.Stop = input.LT(-1);

    		if ( state.backtracking == 0 )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
    		
        }
    	catch (RecognitionException e)
    	{
    		// Error handling matches the other rules: report, resynchronise, return an error node.
    		ReportError(e);
    		Recover(input, e);
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	
        }
    	finally 
    	{
            if ( !retval_failed && state.backtracking > 0 ) 
            {
            	Memoize(input, Explicit_, default_value_StartIndex); 
            }
        }
        return retval;
    }//$ANTLR end "default_value"


    // $ANTLR start "procedure_body"
    // VBAEngine\\VBA.g:1733:1: procedure_body : ( eol procedure_attrs statement_block | eos_statement_block -> PROC_ATTRS[] eos_statement_block );
    [GrammarRule("procedure_body")]
    private AstParserRuleReturnScope<CommonTree, IToken> procedure_body()
    {
    	bool retval_failed = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int procedure_body_StartIndex = input.Index;
    	CommonTree root_0 = null;

    	AstParserRuleReturnScope<CommonTree, IToken> eol311 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> procedure_attrs312 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> statement_block313 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block314 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	RewriteRuleSubtreeStream stream_eos_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule eos_statement_block");
    	try
    	{
    		// Memo check keyed by rule index 124.
    		if ( (state.backtracking > 0) && AlreadyParsedRule(input, 124) )
    		{
    			return retval; 
    		}
    		// VBAEngine\\VBA.g:1734:3: ( eol procedure_attrs statement_block | eos_statement_block -> PROC_ATTRS[] eos_statement_block )
    		int alt125 = 2;
    		try 
    		{
    		    // dfa119 chooses between a body that starts with an end of line followed by
    		    // attributes and one led by eos_statement_block.
    		    alt125 = dfa119.Predict(input);
    		}
    		catch (NoViableAltException nvae_d125s0) 
    		{
    		    // The rethrown exception is handled by the outer catch, which reports it and
    		    // recovers.
    		    throw;
    		}
    		switch (alt125) 
    		{
    		    case 1 :
    		        // VBAEngine\\VBA.g:1735:4: eol procedure_attrs statement_block
    		        {
    		        	// The first form yields a flat list of three children in order: the eol
    		        	// tree, the written attributes, then the statement block.
    		        	root_0 = (CommonTree)adaptor.Nil();

    		        	PushFollow(Follow._eol_in_procedure_body8886);
    		        	eol311 = eol();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, eol311.Tree);
    		        	PushFollow(Follow._procedure_attrs_in_procedure_body8888);
    		        	procedure_attrs312 = procedure_attrs();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, procedure_attrs312.Tree);
    		        	PushFollow(Follow._statement_block_in_procedure_body8890);
    		        	statement_block313 = statement_block();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	// The statement block is the last child, so the procedure attributes
    		        	// always come before the statements in this form.
    		        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, statement_block313.Tree);

    		        }
    		        break;
    		    case 2 :
    		        // VBAEngine\\VBA.g:1745:4: eos_statement_block
    		        {
    		        	// In the second form no attributes are written, so only the block is
    		        	// parsed and collected for the rewrite.
    		        	PushFollow(Follow._eos_statement_block_in_procedure_body8898);
    		        	eos_statement_block314 = eos_statement_block();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( state.backtracking == 0 ) stream_eos_statement_block.Add(eos_statement_block314.Tree);


    		        	// AST REWRITE
    		        	// elements:          eos_statement_block
    		        	// rule labels:       retval
    		        	if ( state.backtracking == 0 ) {
    		        	retval.Tree = root_0;
    		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		        	root_0 = (CommonTree)adaptor.Nil();
    		        	// 1746:19: -> PROC_ATTRS[] eos_statement_block
    		        	{
    		        	    // An empty ProcedureAttributesNode is added here, so a body without
    		        	    // written attributes still carries an attributes node ahead of its
    		        	    // statements.
    		        	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.ProcedureAttributesNode(PROC_ATTRS));

    		        	    // NextTree takes the one block collected above; the stream holds
    		        	    // exactly one tree, because this alternative adds it once.
    		        	    adaptor.AddChild(root_0, stream_eos_statement_block.NextTree());

    		        	}

    		        	retval.Tree = root_0;}
    		        }
    		        break;

    		}
    		// Stop marks the last consumed token, for the token boundaries below.
    		retval.Stop = input.LT(-1);

    		// A nil root holding the attributes and block stays a list, which the caller receives
    		// as its children.
    		if ( state.backtracking == 0 )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
    		
        }
    	catch (RecognitionException e)
    	{
    		ReportError(e);
    		Recover(input, e);
    		// The error node covers the tokens from the body's start up to the last one consumed
    		// before the failure.
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
    	
        }
    	finally 
    	{
            if ( !retval_failed && state.backtracking > 0 ) 
            {
            	// Memoized only while backtracking, under the same index 124 checked on entry.
            	Memoize(input, 124, procedure_body_StartIndex); 
            }
        }
        return retval;
    }//$ANTLR end "procedure_body"

}
