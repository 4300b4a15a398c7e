/*
 * Recognises the constant-related rules of the macro grammar and builds tree nodes for them
 * through the ANTLR 3 runtime. A declaration enters through public_const_declaration or
 * private_const_declaration. Both call const_declaration, which matches the Const keyword,
 * whitespace and const_item_list, and the outer rule wraps that result in a ConstDeclarationNode
 * tagged PUBLIC or PRIVATE. string_length and constant_name are small leaf rules that accept a
 * name or an Integer. Every rule has the same shape: check the memo when backtracking, choose an
 * alternative by lookahead, build trees only when not backtracking, and on a recognition error
 * report it, recover and return an error node.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

#pragma warning disable 168, 219
#pragma warning disable 162


public partial class VBAParser : Antlr.Runtime.Parser {

    /// <summary>
    /// Parses a string length as either a constant name or an Integer token, choosing by one token
    /// of lookahead. The Integer case becomes an IntegerNode, and the name case reuses whatever
    /// tree constant_name builds. Rule index 54 keys this rule's memo entries.
    /// </summary>
    [GrammarRule("string_length")]
    private AstParserRuleReturnScope<CommonTree, IToken> string_length()
    {
        TraceIn("string_length", 54);
        // Records whether a speculative failure was already pending on entry, so the finally block
        // memoizes only outcomes that this call produced itself.
        bool failedOnEntry = state.failed;
        // retval carries Start, Stop and Tree back to the caller, and the same object is returned
        // on every path, including early failures.
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        // The start index is the key of the memo entry, and Start becomes the left edge of the
        // tree's token range.
        int string_length_StartIndex = input.Index;

        CommonTree root_0 = null;

        IToken Integer410 = null;
        AstParserRuleReturnScope<CommonTree, IToken> constant_name409 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree Integer410_tree=null;

        try
        {
            // While backtracking, a memo hit at this input position means the outcome is already
            // known. AlreadyParsedRule skips ahead or sets failed, and the empty retval is enough
            // because no trees are built in that mode.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 54))
            {
            	return retval;
            }
            // Compiler/Parser/VBAParser.g:337:5: ( constant_name | Integer )
            int alt51 = 2;
            try { DebugEnterDecision(49, decisionCanBacktrack[49]);
            int LA51_0 = input.LA(1);

            // The first alternative is taken for any token in this set, which holds the
            // identifier-like and keyword token types a constant name may begin with. An Integer
            // token selects the second alternative, and any other token has no viable alternative.
            if (((LA51_0 >= Abs_ && LA51_0 <= Access_) || LA51_0 == Alias_ || (LA51_0 >= Append_ && LA51_0 <= Array_) || (LA51_0 >= Base_ && LA51_0 <= Binary_) || (LA51_0 >= Cbool_ && LA51_0 <= Cdec_) || (LA51_0 >= Cint_ && LA51_0 <= Clngptr_) || LA51_0 == Compare_ || (LA51_0 >= Csng_ && LA51_0 <= Cstr_) || (LA51_0 >= Cvar_ && LA51_0 <= Cverr_) || (LA51_0 >= Date_ && LA51_0 <= Debug_) || LA51_0 == Deflnglng_ || LA51_0 == Doevents_ || LA51_0 == Error_ || LA51_0 == Explicit_ || LA51_0 == Fix_ || LA51_0 == ForeignName || LA51_0 == Go_ || LA51_0 == IdentifierToken || (LA51_0 >= Input_ && LA51_0 <= Int_) || (LA51_0 >= Lbound_ && LA51_0 <= Lenb_) || LA51_0 == Lib_ || LA51_0 == Line_ || LA51_0 == Longlong_ || (LA51_0 >= Me_ && LA51_0 <= Midb_dollar_) || LA51_0 == Module_ || LA51_0 == Name_ || LA51_0 == Object_ || LA51_0 == Output_ || (LA51_0 >= Property_ && LA51_0 <= Ptrsafe_) || (LA51_0 >= Random_ && LA51_0 <= Read_) || LA51_0 == Reset_ || (LA51_0 >= Scale_ && LA51_0 <= Seek_) || LA51_0 == Sgn_ || LA51_0 == Step_ || LA51_0 == String_ || LA51_0 == Text_ || LA51_0 == Ubound_ || LA51_0 == Width_))
            {
                alt51 = 1;
            }
            else if ((LA51_0 == Integer))
            {
                alt51 = 2;
            }
            else
            {
                // During speculation the rule signals failure through state.failed and returns
                // instead of throwing, so the caller can try another path. Only a committed parse
                // raises NoViableAltException, which the catch below reports.
                if (state.backtracking > 0) {state.failed = true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 49, 0, input, 1);

                DebugRecognitionException(nvae);
            	throw nvae;
            } 
            } finally { DebugExitDecision(49); }
            switch (alt51) 
            {
                case 1 :
                    DebugEnterAlt(1);
                    // Compiler/Parser/VBAParser.g:337:7: constant_name
                    {
                    	// A nil root collects the children. RulePostProcessing later drops it when
                    	// it holds a single child, so the result here is just the constant_name
                    	// tree.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	DebugLocation(337, 7);
                    	// PushFollow and PopFollow bracket every sub-rule call so that error
                    	// recovery knows which tokens may follow this point.
                    	PushFollow(Follow._constant_name_in_string_length3835);
                    	constant_name409 = constant_name();
                    	PopFollow();
                    	// Stops at once if the sub-rule failed speculatively, because nothing
                    	// after this point could still match.
                    	if (state.failed) return retval;
                    	if (state.backtracking == 0) adaptor.AddChild(root_0, constant_name409.Tree);

                    }
                    break;
                case 2 :
                    DebugEnterAlt(2);
                    // Compiler/Parser/VBAParser.g:338:7: Integer
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	DebugLocation(338, 7);
                    	// Matching consumes the Integer token; on a speculative mismatch Match
                    	// sets failed rather than throwing.
                    	Integer410=(IToken)Match(input,Integer,Follow._Integer_in_string_length3843); if (state.failed) return retval;
                    	if (state.backtracking == 0) {
                    	// The literal becomes an IntegerNode, so a length such as 10 appears in
                    	// the tree as a typed integer leaf rather than as a plain token node.
                    	Integer410_tree = new IntegerNode(Integer410) ;
                    		adaptor.AddChild(root_0, Integer410_tree);
                    	}

                    }
                    break;

            }
            // Stop is the last token consumed, LT(-1), so the range from Start through Stop spans
            // the full text of the rule.
            retval.Stop = input.LT(-1);

            // Trees are finished only in a committed parse; during backtracking retval.Tree stays
            // null.
            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		// ReportError records the problem, and Recover skips tokens using the follow sets
    		// pushed above. The rule then returns an error node spanning Start to the last
    		// consumed token, so parsing continues instead of aborting.
    		ReportError(re);
    		Recover(input,re);
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally
        {
        	// Memoizes only when speculating and when the failure flag was clear on entry, so the
        	// recorded outcome belongs to this call. The outcome is either success with its stop
        	// index or failure. A later attempt at the same start index then short-circuits in
        	// AlreadyParsedRule.
        	if (!failedOnEntry && state.backtracking > 0)
        	{
        		Memoize(input, 54, string_length_StartIndex); 
        	}
            TraceOut("string_length", 54);
        }
        DebugLocation(338, 32);
        	return retval;

    }

    /// <summary>
    /// Parses a constant name by delegating entirely to simple_name_expression. Because the nil
    /// root holds one child, the returned tree is the expression's own tree. Rule index 55 keys
    /// this rule's memo entries.
    /// </summary>
    [GrammarRule("constant_name")]
    private AstParserRuleReturnScope<CommonTree, IToken> constant_name()
    {
        TraceIn("constant_name", 55);
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int constant_name_StartIndex = input.Index;

        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> simple_name_expression411 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 55))
            {
            	return retval;
            }
            // Compiler/Parser/VBAParser.g:344:5: ( simple_name_expression )
            DebugEnterAlt(1);
            // Compiler/Parser/VBAParser.g:344:7: simple_name_expression
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(344, 7);
            	PushFollow(Follow._simple_name_expression_in_constant_name3866);
            	simple_name_expression411 = simple_name_expression();
            	PopFollow();
            	// A speculative failure inside simple_name_expression propagates to the caller
            	// unchanged through state.failed.
            	if (state.failed) return retval;
            	if (state.backtracking == 0) adaptor.AddChild(root_0, simple_name_expression411.Tree);

            }

            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally
        {
        	if (!failedOnEntry && state.backtracking > 0)
        	{
        		Memoize(input, 55, constant_name_StartIndex); 
        	}
            TraceOut("constant_name", 55);
        }
        DebugLocation(345, 4);
        	return retval;

    }

    /// <summary>
    /// Parses a public constant declaration: Global_ or Public_, then whitespace, then
    /// const_declaration. Both keywords give the same result, a ConstDeclarationNode built with
    /// PUBLIC whose children come from const_declaration. Neither the keyword nor the whitespace
    /// appears in the final tree.
    /// </summary>
    [GrammarRule("public_const_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> public_const_declaration()
    {
        TraceIn("public_const_declaration", 56);
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int public_const_declaration_StartIndex = input.Index;

        CommonTree root_0 = null;

        IToken Global_412 = null;
        IToken Public_413 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws414 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> const_declaration415 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        // Rewrite streams collect matched tokens and subtrees for the tree rewrite below, which
        // draws its child from stream_const_declaration.
        var stream_Global_ = new RewriteRuleTokenStream(adaptor,"token Global_");
        var stream_Public_ = new RewriteRuleTokenStream(adaptor,"token Public_");
        var stream_const_declaration = new RewriteRuleSubtreeStream(adaptor,"rule const_declaration");
        var stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 56))
            {
            	return retval;
            }
            // Compiler/Parser/VBAParser.g:394:6: ( ( Global_ | Public_ ) ws const_declaration -> ^( PUBLIC[] const_declaration ) )
            DebugEnterAlt(1);
            {
            	// ( Global_ | Public_ )
            	int alt58 = 2;
            	try { DebugEnterSubRule(50);
            	try { DebugEnterDecision(50, decisionCanBacktrack[50]);
            	int LA58_0 = input.LA(1);

            	// One token of lookahead picks the keyword. Any other token means this is not a
            	// public declaration, and the rule fails here.
            	if ((LA58_0 == Global_))
            	{
            	    alt58 = 1;
            	}
            	else if ((LA58_0 == Public_))
            	{
            	    alt58 = 2;
            	}
            	else
            	{
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    NoViableAltException nvae = new NoViableAltException("", 50, 0, input, 1);

            	    DebugRecognitionException(nvae);
            	    throw nvae;
            	} 
            	} finally { DebugExitDecision(50); }
            	switch (alt58) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // Compiler/Parser/VBAParser.g:394:10: Global_
            	        {
            	        	DebugLocation(394, 10);
            	        	Global_412=(IToken)Match(input,Global_,Follow._Global__in_public_const_declaration3889); if (state.failed) return retval; 
            	        	// Tokens and subtrees are buffered only when not backtracking,
            	        	// consistent with speculative parses building nothing.
            	        	if ( (state.backtracking==0) ) stream_Global_.Add(Global_412);

            	        }
            	        break;
            	    case 2 :
            	        DebugEnterAlt(2);
            	        // Compiler/Parser/VBAParser.g:395:9: Public_
            	        {
            	        	DebugLocation(395, 9);
            	        	Public_413=(IToken)Match(input,Public_,Follow._Public__in_public_const_declaration3893); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_Public_.Add(Public_413);

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(50); }

            	DebugLocation(395, 17);
            	// Whitespace between the keyword and Const is required; if ws does not match here,
            	// the whole rule fails.
            	PushFollow(Follow._ws_in_public_const_declaration3896);
            	ws414 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_ws.Add(ws414.Tree);
            	DebugLocation(396, 13);
            	PushFollow(Follow._const_declaration_in_public_const_declaration3898);
            	const_declaration415 = const_declaration();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_const_declaration.Add(const_declaration415.Tree);


            	// AST REWRITE
            	// elements:          const_declaration
            	// rule labels:       retval
            	if ( state.backtracking == 0 ) {
            	// The rewrite discards what was built so far, and a fresh nil root receives a
            	// single ConstDeclarationNode. As a result, Public Const A = 1 and Global Const A
            	// = 1 produce the same PUBLIC node.
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (CommonTree)adaptor.Nil();
            	// 397:13: -> ^( PUBLIC[] const_declaration )
            	{
            	    // Compiler/Parser/VBAParser.g:397:16: ^( PUBLIC[] const_declaration )
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    // BecomeRoot makes the new ConstDeclarationNode the parent, and PUBLIC is the
            	    // token type passed to its constructor to mark the visibility.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(new ConstDeclarationNode(PUBLIC) , root_1);

            	    // NextTree yields the one const_declaration tree buffered above. That tree is
            	    // nil-rooted when it has several children, and adding a nil-rooted tree
            	    // splices those children directly under the PUBLIC node.
            	    adaptor.AddChild(root_1, stream_const_declaration.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	// root_0 now holds the rewritten tree, and the post-processing below unwraps the
            	// nil root around the single PUBLIC node.
            	retval.Tree = root_0;
            	}

            }

            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        	// A failed public declaration becomes one error node covering everything from the
        	// first keyword to the last consumed token.
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally
        {
        	if (!failedOnEntry && state.backtracking > 0)
        	{
        		Memoize(input, 56, public_const_declaration_StartIndex); 
        	}
            TraceOut("public_const_declaration", 56);
        }
        DebugLocation(398, 4);
        	return retval;

    }

    /// <summary>
    /// Parses a module-level constant declaration: an optional Private_ keyword followed by
    /// whitespace, then const_declaration. In both cases the result is a ConstDeclarationNode built
    /// with PRIVATE, so a bare Const declaration is treated the same as one marked Private.
    /// </summary>
    [GrammarRule("private_const_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> private_const_declaration()
    {
        TraceIn("private_const_declaration", 57);
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int private_const_declaration_StartIndex = input.Index;

        CommonTree root_0 = null;

        IToken Private_416 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws417 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> const_declaration418 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        var stream_Private_ = new RewriteRuleTokenStream(adaptor,"token Private_");
        var stream_const_declaration = new RewriteRuleSubtreeStream(adaptor,"rule const_declaration");
        var stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 57))
            {
            	return retval;
            }
            // Compiler/Parser/VBAParser.g:401:7: ( ( Private_ ws )? const_declaration -> ^( PRIVATE[] const_declaration ) )
            DebugEnterAlt(1);
            {
            	// ( Private_ ws )?
            	int alt59 = 2;
            	try { DebugEnterSubRule(51);
            	try { DebugEnterDecision(51, decisionCanBacktrack[51]);
            	int LA59_0 = input.LA(1);

            	// The optional prefix is taken only when the next token is Private_. Otherwise
            	// alt59 stays 2, the switch does nothing, and parsing goes straight to
            	// const_declaration. For example, Const B = 2 begins with Const_, skips the prefix
            	// and still becomes PRIVATE.
            	if ((LA59_0 == Private_))
            	{
            	    alt59 = 1;
            	}
            	} finally { DebugExitDecision(51); }
            	switch (alt59) 
            	{
            	    case 1 :
            	        DebugEnterAlt(1);
            	        // Compiler/Parser/VBAParser.g:401:10: Private_ ws
            	        {
            	        	DebugLocation(401, 10);
            	        	Private_416=(IToken)Match(input,Private_,Follow._Private__in_private_const_declaration3937); if (state.failed) return retval; 
            	        	if ( (state.backtracking==0) ) stream_Private_.Add(Private_416);

            	        	DebugLocation(401, 18);
            	        	// Once Private_ has been matched, the whitespace after it is required;
            	        	// its absence fails the rule.
            	        	PushFollow(Follow._ws_in_private_const_declaration3939);
            	        	ws417 = ws();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking==0) ) stream_ws.Add(ws417.Tree);

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(51); }

            	DebugLocation(402, 13);
            	PushFollow(Follow._const_declaration_in_private_const_declaration3943);
            	const_declaration418 = const_declaration();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking==0) ) stream_const_declaration.Add(const_declaration418.Tree);


            	// AST REWRITE
            	// elements:          const_declaration
            	// rule labels:       retval
            	if ( state.backtracking == 0 ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (CommonTree)adaptor.Nil();
            	// 403:13: -> ^( PRIVATE[] const_declaration )
            	{
            	    // Compiler/Parser/VBAParser.g:403:16: ^( PRIVATE[] const_declaration )
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    // Same rewrite as in the public rule but with PRIVATE as the node's type, so
            	    // the two trees differ only by that token type.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(new ConstDeclarationNode(PRIVATE) , root_1);

            	    adaptor.AddChild(root_1, stream_const_declaration.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;
            	}

            }

            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally
        {
        	if (!failedOnEntry && state.backtracking > 0)
        	{
        		Memoize(input, 57, private_const_declaration_StartIndex); 
        	}
            TraceOut("private_const_declaration", 57);
        }
        DebugLocation(405, 33);
        	return retval;

    }

    /// <summary>
    /// Matches the Const keyword, whitespace and a const_item_list, and returns a flat list under a
    /// nil root that the two callers wrap in a ConstDeclarationNode.
    /// </summary>
    [GrammarRule("const_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> const_declaration()
    {
        TraceIn("const_declaration", 58);
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int const_declaration_StartIndex = input.Index;

        CommonTree root_0 = null;

        IToken Const_419 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws420 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> const_item_list421 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 58))
            {
            	return retval;
            }
            // Compiler/Parser/VBAParser.g:408:5: ( Const_ ws const_item_list )
            DebugEnterAlt(1);
            // Compiler/Parser/VBAParser.g:408:7: Const_ ws const_item_list
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(408, 14);
            	// The Const_ token is consumed but never added to the tree. Only the ws tree and
            	// the items are kept, and the keyword survives only inside the result's token
            	// range.
            	Const_419=(IToken)Match(input,Const_,Follow._Const__in_const_declaration3986); if (state.failed) return retval;
            	DebugLocation(409, 7);
            	PushFollow(Follow._ws_in_const_declaration3989);
            	ws420 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	// Whatever tree ws returns is added ahead of the items, so code that walks the
            	// declaration's children sees it before the first item.
            	if (state.backtracking == 0) adaptor.AddChild(root_0, ws420.Tree);
            	DebugLocation(410, 7);
            	PushFollow(Follow._const_item_list_in_const_declaration3991);
            	const_item_list421 = const_item_list();
            	PopFollow();
            	if (state.failed) return retval;
            	// const_item_list returns a nil-rooted list when it has several parts, and
            	// AddChild splices that list in. The items therefore end up as direct siblings
            	// here rather than nested one level deeper.
            	if (state.backtracking == 0) adaptor.AddChild(root_0, const_item_list421.Tree);

            }

            retval.Stop = input.LT(-1);

            // With more than one child the nil root is kept, giving the caller a flat list to
            // splice under its ConstDeclarationNode.
            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally
        {
        	if (!failedOnEntry && state.backtracking > 0)
        	{
        		Memoize(input, 58, const_declaration_StartIndex); 
        	}
            TraceOut("const_declaration", 58);
        }
        DebugLocation(411, 4);
        	return retval;

    }

    /// <summary>
    /// Parses one const_item followed by any number of further items, each preceded by whitespace,
    /// a comma and whitespace. All items and the ws trees between them become siblings under one
    /// nil root, and the commas are dropped.
    /// </summary>
    [GrammarRule("const_item_list")]
    private AstParserRuleReturnScope<CommonTree, IToken> const_item_list()
    {
        TraceIn("const_item_list", 59);
        bool failedOnEntry = state.failed;
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = (IToken)input.LT(1);
        int const_item_list_StartIndex = input.Index;

        CommonTree root_0 = null;

        IToken char_literal424 = null;
        AstParserRuleReturnScope<CommonTree, IToken> const_item422 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws423 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws425 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> const_item426 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 59))
            {
            	return retval;
            }
            // Compiler/Parser/VBAParser.g:413:5: ( const_item ( ws ',' ws const_item )* )
            DebugEnterAlt(1);
            // Compiler/Parser/VBAParser.g:413:7: const_item ( ws ',' ws const_item )*
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(413, 7);
            	PushFollow(Follow._const_item_in_const_item_list4008);
            	const_item422 = const_item();
            	PopFollow();
            	if (state.failed) return retval;
            	if (state.backtracking == 0) adaptor.AddChild(root_0, const_item422.Tree);
            	DebugLocation(414, 7);
            	// Compiler/Parser/VBAParser.g:414:7: ( ws ',' ws const_item )*
            	try { DebugEnterSubRule(52);
            	// The loop repeats while dfa52 predicts another comma-separated item. The
            	// prediction looks past whitespace to the comma, so whitespace followed by
            	// anything else ends the list without being consumed.
            	while (true)
            	{
            	    int alt57 = 2;
            	    try { DebugEnterDecision(52, decisionCanBacktrack[52]);
            	    try
            	    {
            	        // Predict returns 1 to continue the loop and any other value to stop. A
            	        // prediction failure is rethrown unchanged to the rule's
            	        // RecognitionException handler.
            	        alt57 = dfa52.Predict(input);
            	    }
            	    catch (NoViableAltException)
            	    {
            	    	throw;
            	    }
            	    } finally { DebugExitDecision(52); }
            	    if (alt57 != 1)
            	        break;

            	    DebugEnterAlt(1);
            	    // Compiler/Parser/VBAParser.g:415:8: ws ',' ws const_item
            	    {
            	    	DebugLocation(415, 8);
            	    	PushFollow(Follow._ws_in_const_item_list4011);
            	    	ws423 = ws();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if (state.backtracking == 0) adaptor.AddChild(root_0, ws423.Tree);
            	    	DebugLocation(416, 8);
            	    	// Token type 414 is the comma separator named in the rule text above. It
            	    	// is matched and consumed but never added to the tree.
            	    	char_literal424=(IToken)Match(input,414,Follow._414_in_const_item_list4013); if (state.failed) return retval;
            	    	DebugLocation(417, 8);
            	    	PushFollow(Follow._ws_in_const_item_list4016);
            	    	ws425 = ws();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if (state.backtracking == 0) adaptor.AddChild(root_0, ws425.Tree);
            	    	DebugLocation(418, 8);
            	    	PushFollow(Follow._const_item_in_const_item_list4018);
            	    	const_item426 = const_item();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	// Each further item is appended in source order. For example, A = 1, B = 2
            	    	// yields the tree for A, the two ws trees, and then the tree for B.
            	    	if (state.backtracking == 0) adaptor.AddChild(root_0, const_item426.Tree);

            	    }
            	}

            	} finally { DebugExitSubRule(52); }


            }

            // Stop is the last token of the final item, so the list's token range also covers the
            // commas left out of the tree.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally
        {
        	// Memoizes the list under rule index 59 at its start index, the same way the other
        	// rules do.
        	if (!failedOnEntry && state.backtracking > 0)
        	{
        		Memoize(input, 59, const_item_list_StartIndex); 
        	}
            TraceOut("const_item_list", 59);
        }
        DebugLocation(419, 4);
        	return retval;

    }

}
