/*
 * Four grammar rules share the parser's token stream, tree adaptor and recognizer state.
 * withevents_variable_dcl is the largest: it matches a keyword, a name and a class type name, then
 * calls class_type_name and, if the prediction allows, withevents_attr. as_clause picks one of two
 * type forms. Every rule builds tree nodes only when the backtracking depth is zero; during
 * speculative parsing it just reports success or failure through state.failed. Results are
 * memoized under rule indexes 41 to 44, so a rule that was already tried at a given position is
 * not parsed again.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser
{
    #region Rules
    // $ANTLR start "as_clause"
    [GrammarRule("as_clause")]
    private AstParserRuleReturnScope<CommonTree, IToken> as_clause()
    {
        // Start holds the first lookahead token and the start index is the memo key. Memoize in
        // the finally block needs both, so they are captured before any token is consumed.
        bool isTracing = state.failed; AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>(); retval.Start = input.LT( 1 ); int as_clause_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);
        AstParserRuleReturnScope<CommonTree, IToken> as_auto_object14 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> as_type15 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try 
    	{
    	    // While backtracking, a rule already tried at this input index returns at once. Its
    	    // earlier outcome is kept in the memo table under rule index 41.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 41))
    	    	return retval;

        	// The value 2 is only a default. The DFA prediction below always overwrites it or
        	// throws, so the switch never runs without a decision.
        	int alt43 = 2;
        	try 
        	{
        	    DebugEnterSubRule(43);
        	    try
        	    {
        	    	alt43 = dfa43.Predict(input);
        	    }
        	    catch (NoViableAltException nvae)
        	    {
        	    	DebugRecognitionException(nvae);
        	        // The exception is rethrown after the debug hook sees it. It then reaches the
        	        // RecognitionException handler at the end of the rule, which reports it,
        	        // resynchronizes and stores an error node.
        	        throw;
        	    }
        	}
        	finally 
        	{
        	    DebugExitSubRule(43);
        	}
        	// Alternative 1 parses as_auto_object and alternative 2 parses as_type. In each branch
        	// the sub-rule's tree becomes the only child of a nil root.
        	switch (alt43) 
        	{
        	    case 1 :
        	        DebugEnterAlt(1);
        	        {
        	        	root_0 = (CommonTree)adaptor.Nil();

        	        	DebugLocation(6015, 7);
        	        	try
        	        	{
        	        	    PushFollow(Follow._as_auto_object_in_as_clause3314);
        	        	    as_auto_object14 = as_auto_object();
        	        	    PopFollow();
        	        	    if (state.failed) return retval;
        	        	    // A child is added only when not backtracking. During speculation the
        	        	    // sub-rule returns without a tree, so adding it here would insert an
        	        	    // empty child.
        	        	    if (state.backtracking == 0) adaptor.AddChild(root_0, as_auto_object14.Tree);

        	        	}
        	        	finally
        	        	{
        	        	}

        	        }
        	        break;
        	    case 2 :
        	        DebugEnterAlt(2);
        	        {
        	        	root_0 = (CommonTree)adaptor.Nil();

        	        	DebugLocation(6017, 7);
        	        	try
        	        	{
        	        	    PushFollow(Follow._as_type_in_as_clause3322);
        	        	    as_type15 = as_type();
        	        	    PopFollow();
        	        	    if (state.failed) return retval;
        	        	    if (state.backtracking == 0) adaptor.AddChild(root_0, as_type15.Tree);

        	        	}
        	        	finally
        	        	{
        	        	}

        	        }
        	        break;

        	}
        	// LT(-1) is the last token consumed by this rule. Together with Start it marks the
        	// token span that the finished tree covers.
        	retval.Stop = input.LT(-1);

        	
        	if (( state.backtracking == 0 ) )
        	{
        		// RulePostProcessing collapses a nil root that has one child into that child. The
        		// result of as_clause is therefore the sub-rule's own tree, with no extra wrapper
        		// level.
        		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        	}	
        }
        
        catch (RecognitionException re)
    	{
    		// When matching fails outside backtracking, the error is reported and Recover skips
    		// tokens to resynchronize. The rule still returns, carrying an error node from Start
    		// to the last consumed token, so callers always get a tree.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            LeaveRule("as_clause", 41);
        
    	    // The memo entry is written only when the rule ran inside a speculative parse and
    	    // state.failed was false on entry. Whether this attempt succeeded or failed is taken
    	    // from state at that moment.
    	    if ( !isTracing && state.backtracking > 0 )
    		{ 
    			// do something when backtracking
    			Memoize(input, 41, as_clause_StartIndex); 
    		}
    	}
        DebugLocation(6017, 47);
        
        return retval;
    }

    // $ANTLR start "withevents_variable_dcl"
    [GrammarRule("withevents_variable_dcl")]
    private AstParserRuleReturnScope<CommonTree, IToken> withevents_variable_dcl()
    {
        // The rule expects this token order: Withevents_, ws, identifier, ws, As_, ws,
        // class_type_name, then an optional block of ws, eol and withevents_attr. Each token or
        // subtree is collected into a rewrite stream so the tree can be rebuilt in a different
        // shape afterwards.
        bool isTracing = state.failed; AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>(); retval.Start = input.LT( 1 ); int withevents_variable_dcl_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);
        IToken w = default(IToken);
        IToken As_97 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> ws93 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> identifier94 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws95 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws98 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> class_type_name99 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws100 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> eol101 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> withevents_attr102 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree w_tree=default(CommonTree);
        CommonTree As_97_tree=default(CommonTree);
        // The rewrite streams buffer the matched items in order. The ws, As_ and eol streams are
        // filled but never read in the rewrite, so whitespace, the As_ keyword and the line end
        // are left out of the resulting tree.
        RewriteRuleTokenStream stream_Withevents_ = new RewriteRuleTokenStream(adaptor,"token Withevents_");
        RewriteRuleTokenStream stream_As_ = new RewriteRuleTokenStream(adaptor,"token As_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor,"rule identifier");
        RewriteRuleSubtreeStream stream_class_type_name = new RewriteRuleSubtreeStream(adaptor,"rule class_type_name");
        RewriteRuleSubtreeStream stream_eol = new RewriteRuleSubtreeStream(adaptor,"rule eol");
        RewriteRuleSubtreeStream stream_withevents_attr = new RewriteRuleSubtreeStream(adaptor,"rule withevents_attr");
        try 
    	{
    	    // Rule index 42 is the key for this rule's memo entries, for both the lookup here and
    	    // the Memoize call in the finally block.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 42))
    	    	return retval;

        	{
        		// In backtracking mode Match does not throw on a mismatch; it sets state.failed
        		// instead. That is why every step is followed by a check of state.failed and an
        		// early return.
        		w=(IToken)Match(input,Withevents_,Follow._Withevents__in_withevents_variable_dcl3341);  
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_Withevents_.Add(w);

        		PushFollow(Follow._ws_in_withevents_variable_dcl3343);
        		ws93 = ws();
        		PopFollow();
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_ws.Add(ws93.Tree);
        		PushFollow(Follow._identifier_in_withevents_variable_dcl3345);
        		identifier94 = identifier();
        		PopFollow();
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_identifier.Add(identifier94.Tree);
        		PushFollow(Follow._ws_in_withevents_variable_dcl3347);
        		ws95 = ws();
        		PopFollow();
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_ws.Add(ws95.Tree);
        		// After the identifier and whitespace, As_ must follow. A missing As_ throws
        		// outside backtracking, so the whole declaration becomes an error node.
        		As_97=(IToken)Match(input,As_,Follow._As__in_withevents_variable_dcl3349);  
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_As_.Add(As_97);

        		PushFollow(Follow._ws_in_withevents_variable_dcl3351);
        		ws98 = ws();
        		PopFollow();
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_ws.Add(ws98.Tree);
        		PushFollow(Follow._class_type_name_in_withevents_variable_dcl3353);
        		class_type_name99 = class_type_name();
        		PopFollow();
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_class_type_name.Add(class_type_name99.Tree);
        		// The DFA looks ahead to decide whether the optional block follows the class type
        		// name. If it predicts 2, no case in the switch matches, nothing is consumed and
        		// the attribute stream stays empty.
        		int alt44 = 2;
        		try 
        		{
        		    DebugEnterSubRule(44);
        		    try
        		    {
        		    	alt44 = dfa44.Predict(input);
        		    }
        		    catch (NoViableAltException nvae)
        		    {
        		    	DebugRecognitionException(nvae);
        		        throw;
        		    }
        		}
        		finally 
        		{
        		    DebugExitSubRule(44);
        		}
        		// The optional block is consumed all or nothing. Its ws and eol must be followed
        		// by a full withevents_attr, which starts with its own whitespace.
        		switch (alt44) 
        		{
        		    case 1 :
        		        DebugEnterAlt(1);
        		        {
        		        	DebugLocation(6270, 7);
        		        	PushFollow(Follow._ws_in_withevents_variable_dcl3356);
        		        	ws100 = ws();
        		        	PopFollow();
        		        	if (state.failed) return retval;
        		        	if ( state.backtracking == 0 ) stream_ws.Add(ws100.Tree);
        		        	DebugLocation(6270, 10);
        		        	PushFollow(Follow._eol_in_withevents_variable_dcl3358);
        		        	eol101 = eol();
        		        	PopFollow();
        		        	if (state.failed) return retval;
        		        	if ( state.backtracking == 0 ) stream_eol.Add(eol101.Tree);
        		        	DebugLocation(6271, 8);
        		        	PushFollow(Follow._withevents_attr_in_withevents_variable_dcl3360);
        		        	withevents_attr102 = withevents_attr();
        		        	PopFollow();
        		        	if (state.failed) return retval;
        		        	if ( state.backtracking == 0 ) stream_withevents_attr.Add(withevents_attr102.Tree);

        		        }
        		        break;

        		}



        		// AST REWRITE
        		if ( (state.backtracking==0) ) {
        		// The tree is rebuilt only at backtracking depth zero. The new nil root_0 replaces
        		// whatever was built during matching.
        		retval.Tree = root_0;
        		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

        		root_0 = (CommonTree)adaptor.Nil();
        		{
        		    {
        		    CommonTree root_1 = (CommonTree)adaptor.Nil();
        		    // The Withevents_ token becomes the payload of a WithEventsVariableDclNode,
        		    // which is then the subtree root. The keyword's position in the source is kept
        		    // on that node.
        		    root_1 = (CommonTree)adaptor.BecomeRoot(new WithEventsVariableDclNode(stream_Withevents_.NextToken()), root_1);

        		    adaptor.AddChild(root_1, stream_identifier.NextTree());
        		    adaptor.AddChild(root_1, stream_class_type_name.NextTree());
        		    // The children come in a fixed order: the identifier first, then the class
        		    // type name, then the attribute only if one was parsed. For a declaration
        		    // without the optional block, the node has exactly two children.
        		    if ( stream_withevents_attr.HasNext )
        		    {
        		        adaptor.AddChild(root_1, stream_withevents_attr.NextTree());

        		    }
        		    // After the optional attribute has been read, its stream is reset. This resets
        		    // the stream's read position for any later use.
        		    stream_withevents_attr.Reset();

        		    adaptor.AddChild(root_0, root_1);
        		    }

        		}

        		// root_0 now holds the single rewritten node under a nil root. Post-processing
        		// below turns this into the node itself.
        		retval.Tree = root_0;}
        	}

        	retval.Stop = input.LT(-1);

        	
        	if (( state.backtracking == 0 ) )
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
            LeaveRule("withevents_variable_dcl", 42);
        
    	    if ( !isTracing && state.backtracking > 0 )
    		{ 
    			// do something when backtracking
    			Memoize(input, 42, withevents_variable_dcl_StartIndex); 
    		}
    	}
        DebugLocation(6278, 2);
        
        return retval;
    }

    // $ANTLR start "class_type_name"
    [GrammarRule("class_type_name")]
    private AstParserRuleReturnScope<CommonTree, IToken> class_type_name()
    {
        // The rule delegates entirely to defined_type_expression and adds nothing of its own. Its
        // result is that expression's tree, memoized under rule index 43.
        bool isTracing = state.failed; AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>(); retval.Start = input.LT( 1 ); int class_type_name_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);
        AstParserRuleReturnScope<CommonTree, IToken> defined_type_expression103 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 43))
    	    	return retval;

        	{
        		root_0 = (CommonTree)adaptor.Nil();

        		DebugLocation(6296, 5);
        		PushFollow(Follow._defined_type_expression_in_class_type_name3405);
        		defined_type_expression103 = defined_type_expression();
        		PopFollow();
        		if (state.failed) return retval;
        		// The expression's tree is the only child of the nil root. RulePostProcessing
        		// therefore returns it unwrapped, so class_type_name adds no tree level above it.
        		if ( state.backtracking == 0 ) adaptor.AddChild(root_0, defined_type_expression103.Tree);

        	}
        	retval.Stop = input.LT(-1);

        	
        	if (( state.backtracking == 0 ) )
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
            LeaveRule("class_type_name", 43);
        
    	    if ( !isTracing && state.backtracking > 0 )
    		{ 
    			// do something when backtracking
    			Memoize(input, 43, class_type_name_StartIndex); 
    		}
    	}
        DebugLocation(6300, 2);
        
        return retval;
    }

    // $ANTLR start "withevents_attr"
    [GrammarRule("withevents_attr")]
    private AstParserRuleReturnScope<CommonTree, IToken> withevents_attr()
    {
        // The rule expects: ws, Attribute_, ws, identifier, token type 416, VB_varhelpid_, ws,
        // token type 421, ws, Integer. The resulting tree keeps only the identifier and the
        // integer, under a WithEventsAttributeNode root.
        bool isTracing = state.failed; AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>(); retval.Start = input.LT( 1 ); int withevents_attr_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);
        IToken Attribute_104 = default(IToken);
        IToken char_literal108 = default(IToken);
        IToken VB_varhelpid_109 = default(IToken);
        IToken char_literal111 = default(IToken);
        IToken Integer112 = default(IToken);
        AstParserRuleReturnScope<CommonTree, IToken> ws105 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws106 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> identifier107 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws110 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws112 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree Attribute_104_tree=default(CommonTree);
        CommonTree char_literal108_tree=default(CommonTree);
        CommonTree VB_varhelpid_109_tree=default(CommonTree);
        CommonTree char_literal111_tree=default(CommonTree);
        CommonTree Integer112_tree=default(CommonTree);
        // The streams for tokens 416 and 421, VB_varhelpid_, Attribute_ and ws are filled during
        // matching but not read by the rewrite below. Those tokens serve only to check the syntax.
        RewriteRuleTokenStream stream_416 = new RewriteRuleTokenStream(adaptor,"token 416");
        RewriteRuleTokenStream stream_VB_varhelpid_ = new RewriteRuleTokenStream(adaptor,"token VB_varhelpid_");
        RewriteRuleTokenStream stream_Attribute_ = new RewriteRuleTokenStream(adaptor,"token Attribute_");
        RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor,"token 421");
        RewriteRuleTokenStream stream_Integer = new RewriteRuleTokenStream(adaptor,"token Integer");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor,"rule identifier");
        try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 44))
    	    	return retval;

        	{
        		// The rule requires leading whitespace before Attribute_. This is the whitespace
        		// that separates it from the eol matched by the caller.
        		DebugLocation(6314, 9);
        		PushFollow(Follow._ws_in_withevents_attr3423);
        		ws105 = ws();
        		PopFollow();
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_ws.Add(ws105.Tree);
        		DebugLocation(6315, 7);
        		Attribute_104=(IToken)Match(input,Attribute_,Follow._Attribute__in_withevents_attr3425);  
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute_104);

        		DebugLocation(6315, 18);
        		PushFollow(Follow._ws_in_withevents_attr3427);
        		ws106 = ws();
        		PopFollow();
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_ws.Add(ws106.Tree);
        		DebugLocation(6316, 9);
        		PushFollow(Follow._identifier_in_withevents_attr3429);
        		identifier107 = identifier();
        		PopFollow();
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_identifier.Add(identifier107.Tree);
        		DebugLocation(6317, 9);
        		// Token type 416 must come directly after the identifier, and VB_varhelpid_
        		// directly after it, with no ws rule between them. Only later tokens are separated
        		// by whitespace.
        		char_literal108=(IToken)Match(input,416,Follow._416_in_withevents_attr3431);  
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_416.Add(char_literal108);

        		DebugLocation(6317, 13);
        		VB_varhelpid_109=(IToken)Match(input,VB_varhelpid_,Follow._VB_varhelpid__in_withevents_attr3433);  
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_VB_varhelpid_.Add(VB_varhelpid_109);

        		DebugLocation(6318, 3);
        		PushFollow(Follow._ws_in_withevents_attr3435);
        		ws110 = ws();
        		PopFollow();
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_ws.Add(ws110.Tree);
        		DebugLocation(6318, 6);
        		char_literal111=(IToken)Match(input,421,Follow._421_in_withevents_attr3437);  
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_421.Add(char_literal111);

        		DebugLocation(6318, 10);
        		PushFollow(Follow._ws_in_withevents_attr3439);
        		ws112 = ws();
        		PopFollow();
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_ws.Add(ws112.Tree);
        		DebugLocation(6319, 3);
        		// The value is the last item matched. It must be an Integer token, so any other
        		// literal is rejected at this point.
        		Integer112=(IToken)Match(input,Integer,Follow._Integer_in_withevents_attr3441);  
        		if (state.failed) return retval;
        		if ( state.backtracking == 0 ) stream_Integer.Add(Integer112);



        		// AST REWRITE
        		if ( (state.backtracking==0) ) {
        		retval.Tree = root_0;
        		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

        		root_0 = (CommonTree)adaptor.Nil();
        		{
        		    {
        		    CommonTree root_1 = (CommonTree)adaptor.Nil();
        		    // The root node is built from the VB_VARHELPID value, not from the matched
        		    // VB_varhelpid_ token. The node therefore does not carry that token's source
        		    // position.
        		    root_1 = (CommonTree)adaptor.BecomeRoot(new WithEventsAttributeNode(VB_VARHELPID), root_1);

        		    adaptor.AddChild(root_1, stream_identifier.NextTree());
        		    // The Integer token is wrapped in an IntegerNode and added as the second
        		    // child, after the identifier. Code that reads this node can rely on that
        		    // two-child order.
        		    adaptor.AddChild(root_1, new IntegerNode(stream_Integer.NextToken()));

        		    adaptor.AddChild(root_0, root_1);
        		    }

        		}

        		retval.Tree = root_0;}
        	}

        	retval.Stop = input.LT(-1);

        	
        	if (( state.backtracking == 0 ) )
        	{
        		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        	}	
        }
        
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
    		// An error node replaces the partial tree. The caller still receives a tree from this
    		// rule and finishes its own rewrite.
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            LeaveRule("withevents_attr", 44);
        
    	    // Memo entries for this rule are stored under index 44. That index must match the
    	    // AlreadyParsedRule lookup at the start of the rule, or cached results will not be
    	    // found.
    	    if ( !isTracing && state.backtracking > 0 )
    		{ 
    			// do something when backtracking
    			Memoize(input, 44, withevents_attr_StartIndex); 
    		}
    	}
        DebugLocation(6323, 27);
        
        return retval;
    }
    #endregion
}
