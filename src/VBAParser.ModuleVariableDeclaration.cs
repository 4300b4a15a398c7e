/*
 * Parses module-level variable declarations and builds their syntax-tree nodes. A Global
 * declaration and a Public declaration both produce a VariableDeclarationNode of type PUBLIC. A
 * Private or Dim declaration produces one of type PRIVATE. Each of these nodes holds the tree
 * returned by the declaration list it wraps, and module_variable_declaration_list builds that tree
 * by calling module_variable_dcl once for each comma-separated item. All five rules share the
 * parser's input, state and adaptor. They build trees only when state.backtracking is zero, and
 * they memoize their outcome by rule index while backtracking.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IDictionary = System.Collections.IDictionary;
using ArrayList = System.Collections.ArrayList;

using IList 		= System.Collections.IList;

using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class  VBAParser : Parser 
{
    	// $ANTLR start "global_variable_declaration"
    // Stmt_VariableDcl.g3:127:1: global_variable_declaration : Global_ ws variable_declaration_list -> ^( PUBLIC[] variable_declaration_list ) ;
    [GrammarRule("global_variable_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> global_variable_declaration()
    {
    		// Records whether the parser had already failed before this rule began. The finally
    		// block memoizes the rule only if it had not, so an outcome reached after an earlier
    		// failure is never stored.
    		bool fragment_created=state.failed; 
        
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // The first lookahead token becomes the start of the returned range. It is saved before
        // any token is consumed, so the range begins at the Global keyword.
        retval.Start = input.LT(1);
        // The token index where the rule starts is the key that Memoize and AlreadyParsedRule use
        // with rule number 31.
        int global_variable_declaration_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken Global_79 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws80 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> variable_declaration_list81 = default(AstParserRuleReturnScope<CommonTree, IToken>);


      	// These streams collect the matched token and subtrees for the rewrite below, but only
      	// while not backtracking. The rewrite reads only the declaration-list stream, so the
      	// keyword and whitespace do not appear in the output tree.
      	RewriteRuleTokenStream stream_Global_ = new RewriteRuleTokenStream(adaptor,"token Global_");
      	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
      	RewriteRuleSubtreeStream stream_variable_declaration_list = new RewriteRuleSubtreeStream(adaptor,"rule variable_declaration_list");
        try 
    	{
    	    // During speculative parsing, this rule may already have been tried at this input
    	    // index. If so, AlreadyParsedRule uses the memoized result and the empty retval is
    	    // returned without matching again.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 31) ) 
    	    {
    	    	return retval; 
    	    }
            // Stmt_VariableDcl.g3:128:2: ( Global_ ws variable_declaration_list -> ^( PUBLIC[] variable_declaration_list ) )
            // Stmt_VariableDcl.g3:128:4: Global_ ws variable_declaration_list
            {
            	// Match consumes the keyword if it is the next token. On a mismatch while
            	// backtracking it sets state.failed instead of throwing, so every step after a
            	// call checks state.failed and returns early.
            	Global_79=(IToken)Match(input,Global_,Follow._Global__in_global_variable_declaration2903); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_Global_.Add(Global_79);

            	// The follow set is pushed for the length of the call so that error recovery
            	// inside ws knows which tokens may come after it. It is popped straight after the
            	// call, even if the call fails, so the stack stays balanced.
            	PushFollow(Follow._ws_in_global_variable_declaration2905);
            	ws80 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	// Subtrees are kept only on a real parse. While speculating, the results are
            	// thrown away, so building trees would be wasted work.
            	if ( state.backtracking == 0 ) stream_ws.Add(ws80.Tree);
            	PushFollow(Follow._variable_declaration_list_in_global_variable_declaration2907);
            	variable_declaration_list81 = variable_declaration_list();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_variable_declaration_list.Add(variable_declaration_list81.Tree);


            	// AST REWRITE
            	// elements:          variable_declaration_list
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( state.backtracking == 0 ) {
            	// The rewrite replaces whatever this rule built so far with a fresh nil root. The
            	// stream_retval created from it is not read afterwards.
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? retval.Tree : null));

            	root_0 = (CommonTree)adaptor.Nil();
            	// 129:4: -> ^( PUBLIC[] variable_declaration_list )
            	{
            	    // Stmt_VariableDcl.g3:129:7: ^( PUBLIC[] variable_declaration_list )
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    // Making the new node the root over an empty nil list yields just that node. A
            	    // Global declaration is therefore given PUBLIC visibility, the same node type
            	    // that public_variable_declaration produces.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(new VariableDeclarationNode(PUBLIC), root_1);

            	    // The declaration list's tree becomes the only child. If that tree is a nil
            	    // list holding several declarations, the adaptor adds its children one by one,
            	    // so every item hangs directly under the PUBLIC node.
            	    adaptor.AddChild(root_1, stream_variable_declaration_list.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;
            	}
            }

            // LT(-1) is the last token consumed, which closes the range that SetTokenBoundaries
            // records on the tree.
            retval.Stop = input.LT(-1);

            // RulePostProcessing collapses a nil root that has a single child into that child.
            // Here that child is the PUBLIC node, so the rule returns the node itself rather than
            // a list wrapper.
            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
            // ReportError logs the problem. Recover then skips input using the follow sets pushed
            // by the callers. The returned tree is an error node that spans from the rule's start
            // token to the last token consumed.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            // Memoizing only while backtracking lets a later speculative attempt at the same start
            // index skip this rule, through the check at the top.
            if ( !fragment_created && state.backtracking > 0 ) 
            {
            	Memoize(input, 31, global_variable_declaration_StartIndex); 
            }
        }
        return retval;
    }
    // $ANTLR end "global_variable_declaration"

    // $ANTLR start "public_variable_declaration"
    // Stmt_VariableDcl.g3:132:1: public_variable_declaration : Public_ ( ws Shared_ )? ws module_variable_declaration_list -> ^( PUBLIC[] module_variable_declaration_list ) ;
    [GrammarRule("public_variable_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> public_variable_declaration()
    {
    		// Same failure snapshot as in global_variable_declaration. Memoization here uses rule
    		// number 32.
    		bool fragment_created=state.failed; 
        
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int public_variable_declaration_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken Public_82 = null;
        IToken Shared_84 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws83 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws85 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> module_variable_declaration_list86 = default(AstParserRuleReturnScope<CommonTree, IToken>);


      	RewriteRuleTokenStream stream_Public_ = new RewriteRuleTokenStream(adaptor,"token Public_");
      	RewriteRuleTokenStream stream_Shared_ = new RewriteRuleTokenStream(adaptor,"token Shared_");
      	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
      	RewriteRuleSubtreeStream stream_module_variable_declaration_list = new RewriteRuleSubtreeStream(adaptor,"rule module_variable_declaration_list");
        try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 32) ) 
    	    {
    	    	return retval; 
    	    }
            // Stmt_VariableDcl.g3:133:2: ( Public_ ( ws Shared_ )? ws module_variable_declaration_list -> ^( PUBLIC[] module_variable_declaration_list ) )
            // Stmt_VariableDcl.g3:133:4: Public_ ( ws Shared_ )? ws module_variable_declaration_list
            {
            	// The Public keyword must come first. It is not part of the output, because the
            	// rewrite uses only the module declaration list.
            	Public_82=(IToken)Match(input,Public_,Follow._Public__in_public_variable_declaration2945); if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_Public_.Add(Public_82);

            	// Stmt_VariableDcl.g3:133:12: ( ws Shared_ )?
            	int alt33 = 2;
            	try 
            	{
            	    // The optional Shared group and the required part after it both begin with ws.
            	    // One token of lookahead therefore cannot decide, so the prediction object
            	    // dfa32 looks further ahead and returns 1 when Shared follows.
            	    alt33 = dfa32.Predict(input);
            	}
            	catch (NoViableAltException nvae) 
                {
            	    throw;
            	}
            	switch (alt33) 
            	{
            	    // Both the whitespace and the Shared keyword are consumed and collected here.
            	    // The rewrite below does not read either stream, so a Public Shared
            	    // declaration produces the same tree as a plain Public one.
            	    case 1 :
            	        // Stmt_VariableDcl.g3:133:13: ws Shared_
            	        {
            	        	PushFollow(Follow._ws_in_public_variable_declaration2948);
            	        	ws83 = ws();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_ws.Add(ws83.Tree);
            	        	Shared_84=(IToken)Match(input,Shared_,Follow._Shared__in_public_variable_declaration2950); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_Shared_.Add(Shared_84);


            	        }
            	        break;

            	}

            	// This ws is required whether or not Shared was present. It separates the keyword
            	// or keywords from the first declaration.
            	PushFollow(Follow._ws_in_public_variable_declaration2954);
            	ws85 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws85.Tree);
            	PushFollow(Follow._module_variable_declaration_list_in_public_variable_declaration2956);
            	module_variable_declaration_list86 = module_variable_declaration_list();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_module_variable_declaration_list.Add(module_variable_declaration_list86.Tree);


            	// AST REWRITE
            	// elements:          module_variable_declaration_list
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( state.backtracking == 0 ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? retval.Tree : null));

            	root_0 = (CommonTree)adaptor.Nil();
            	// 134:4: -> ^( PUBLIC[] module_variable_declaration_list )
            	{
            	    // Stmt_VariableDcl.g3:134:7: ^( PUBLIC[] module_variable_declaration_list )
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    // Public declarations also get a PUBLIC VariableDeclarationNode. Unlike the
            	    // Global rule, its child comes from module_variable_declaration_list, which
            	    // allows WithEvents items.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(new VariableDeclarationNode(PUBLIC), root_1);

            	    // The module list is the only child taken from the streams. A nil list tree
            	    // for several items contributes each item as a separate child.
            	    adaptor.AddChild(root_1, stream_module_variable_declaration_list.NextTree());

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
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            if ( !fragment_created && state.backtracking > 0 ) 
            {
            	Memoize(input, 32, public_variable_declaration_StartIndex); 
            }
        }
        return retval;
    }
    // $ANTLR end "public_variable_declaration"

    // $ANTLR start "private_variable_declaration"
    // Stmt_VariableDcl.g3:137:1: private_variable_declaration : ( Private_ | Dim_ ) ( ws Shared_ )? ws module_variable_declaration_list -> ^( PRIVATE[] module_variable_declaration_list ) ;
    [GrammarRule("private_variable_declaration")]
    private AstParserRuleReturnScope<CommonTree, IToken> private_variable_declaration()
    {
    		bool fragment_created=state.failed; 
        
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int private_variable_declaration_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken Private_87 = null;
        IToken Dim_88 = null;
        IToken Shared_90 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws89 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws91 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> module_variable_declaration_list92 = default(AstParserRuleReturnScope<CommonTree, IToken>);


      	RewriteRuleTokenStream stream_Private_ = new RewriteRuleTokenStream(adaptor,"token Private_");
      	RewriteRuleTokenStream stream_Dim_ = new RewriteRuleTokenStream(adaptor,"token Dim_");
      	RewriteRuleTokenStream stream_Shared_ = new RewriteRuleTokenStream(adaptor,"token Shared_");
      	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
      	RewriteRuleSubtreeStream stream_module_variable_declaration_list = new RewriteRuleSubtreeStream(adaptor,"rule module_variable_declaration_list");
        try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 33) ) 
    	    {
    	    	return retval; 
    	    }
            // Stmt_VariableDcl.g3:138:2: ( ( Private_ | Dim_ ) ( ws Shared_ )? ws module_variable_declaration_list -> ^( PRIVATE[] module_variable_declaration_list ) )
            // Stmt_VariableDcl.g3:138:4: ( Private_ | Dim_ ) ( ws Shared_ )? ws module_variable_declaration_list
            {
            	// Stmt_VariableDcl.g3:138:4: ( Private_ | Dim_ )
            	int alt34 = 2;
            	try 
            	{
            	    // A single token chooses between the two leading keywords: Private_ selects
            	    // branch 1 and Dim_ selects branch 2.
            	    int LA34_0 = input.LA(1);

            	    if ( (LA34_0 == Private_) )
            	    {
            	        alt34 = 1;
            	    }
            	    else if ( (LA34_0 == Dim_) )
            	    {
            	        alt34 = 2;
            	    }
            	    else 
            	    {
            	        // Neither keyword was found. While speculating, the rule only marks
            	        // failure and returns, so the caller can try another path without an error
            	        // report. On a real parse it throws, and the catch block below reports the
            	        // error and recovers.
            	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	        NoViableAltException nvae_d34s0 =
            	            new NoViableAltException("", 33, 0, input, 1);

            	        throw nvae_d34s0;
            	    }
            	}
            	catch (NoViableAltException nvae) 
                {
            	    throw;
            	}
            	// Whichever keyword matched is consumed and collected. Both lead to the same
            	// PRIVATE tree, so the choice between Private and Dim is not kept in the output.
            	switch (alt34) 
            	{
            	    case 1 :
            	        // Stmt_VariableDcl.g3:138:5: Private_
            	        {
            	        	Private_87=(IToken)Match(input,Private_,Follow._Private__in_private_variable_declaration2995); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_Private_.Add(Private_87);


            	        }
            	        break;
            	    case 2 :
            	        // Stmt_VariableDcl.g3:138:14: Dim_
            	        {
            	        	Dim_88=(IToken)Match(input,Dim_,Follow._Dim__in_private_variable_declaration2999); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_Dim_.Add(Dim_88);


            	        }
            	        break;

            	}

            	// Stmt_VariableDcl.g3:138:21: ( ws Shared_ )?
            	int alt35 = 2;
            	try 
            	{
            	    // As in the Public rule, both the optional group and the rest of the rule
            	    // begin with ws. The prediction object dfa34 looks past the whitespace to see
            	    // whether Shared follows.
            	    alt35 = dfa34.Predict(input);
            	}
            	catch (NoViableAltException nvae) 
                {
            	    throw;
            	}
            	switch (alt35) 
            	{
            	    case 1 :
            	        // Stmt_VariableDcl.g3:138:22: ws Shared_
            	        {
            	        	PushFollow(Follow._ws_in_private_variable_declaration3003);
            	        	ws89 = ws();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_ws.Add(ws89.Tree);
            	        	Shared_90=(IToken)Match(input,Shared_,Follow._Shared__in_private_variable_declaration3005); if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_Shared_.Add(Shared_90);


            	        }
            	        break;

            	}

            	PushFollow(Follow._ws_in_private_variable_declaration3009);
            	ws91 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws91.Tree);
            	PushFollow(Follow._module_variable_declaration_list_in_private_variable_declaration3011);
            	module_variable_declaration_list92 = module_variable_declaration_list();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_module_variable_declaration_list.Add(module_variable_declaration_list92.Tree);


            	// AST REWRITE
            	// elements:          module_variable_declaration_list
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( state.backtracking == 0 ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? retval.Tree : null));

            	root_0 = (CommonTree)adaptor.Nil();
            	// 139:4: -> ^( PRIVATE[] module_variable_declaration_list )
            	{
            	    // Stmt_VariableDcl.g3:139:7: ^( PRIVATE[] module_variable_declaration_list )
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    // Private and Dim declarations become a VariableDeclarationNode of type
            	    // PRIVATE. Apart from the keyword and the node type, this rule is built the
            	    // same way as public_variable_declaration.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(new VariableDeclarationNode(PRIVATE), root_1);

            	    adaptor.AddChild(root_1, stream_module_variable_declaration_list.NextTree());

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
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            if ( !fragment_created && state.backtracking > 0 ) 
            {
            	Memoize(input, 33, private_variable_declaration_StartIndex); 
            }
        }
        return retval;
    }
    // $ANTLR end "private_variable_declaration"

    // $ANTLR start "module_variable_declaration_list"
    // Stmt_VariableDcl.g3:142:1: module_variable_declaration_list : module_variable_dcl ( ws ',' ws module_variable_dcl )* ;
    [GrammarRule("module_variable_declaration_list")]
    private AstParserRuleReturnScope<CommonTree, IToken> module_variable_declaration_list()
    {
    		bool fragment_created=state.failed; 
        
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int module_variable_declaration_list_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> module_variable_dcl93 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws94 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws96 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> module_variable_dcl97 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 34) ) 
    	    {
    	    	return retval; 
    	    }
            // Stmt_VariableDcl.g3:143:2: ( module_variable_dcl ( ws ',' ws module_variable_dcl )* )
            // Stmt_VariableDcl.g3:143:4: module_variable_dcl ( ws ',' ws module_variable_dcl )*
            {
            	// This rule has no rewrite. Every child is added straight to a nil root, so the
            	// result is a flat list of siblings. With a single declaration, RulePostProcessing
            	// reduces that list to the declaration's own tree.
            	root_0 = (CommonTree)adaptor.Nil();

            	PushFollow(Follow._module_variable_dcl_in_module_variable_declaration_list3049);
            	// At least one declaration is required before the loop. If the list is empty, the
            	// failure comes from this call.
            	module_variable_dcl93 = module_variable_dcl();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, module_variable_dcl93.Tree);
            	// Stmt_VariableDcl.g3:144:4: ( ws ',' ws module_variable_dcl )*
            	while (true) 
            	{
            	    int alt36 = 2;
            	    try 
            	    {
            	        // Each iteration begins with ws, so the prediction object dfa35 looks past
            	        // the whitespace before committing. Any prediction other than 1 ends the
            	        // loop, leaving the whitespace for the caller.
            	        alt36 = dfa35.Predict(input);
            	    }
            	    catch (NoViableAltException nvae) 
                    {
            	        throw;
            	    }
            	    // For example, the items a, b and c run the loop twice after the first
            	    // declaration. It stops when no further separator is predicted.
            	    if ( alt36 != 1 ) break;

            	    // Stmt_VariableDcl.g3:144:5: ws ',' ws module_variable_dcl
            	    PushFollow(Follow._ws_in_module_variable_declaration_list3052);
            	    ws94 = ws();
            	    PopFollow();
            	    if (state.failed) return retval;
            	    // The whitespace subtrees are added as siblings between the declarations. The
            	    // enclosing Public or Private node therefore receives whatever ws returns,
            	    // interleaved with the declaration trees.
            	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws94.Tree);
            	    // The separator named in the rule is matched, but its token is not added to
            	    // the tree, so only the declarations and whitespace results remain.
            	    Match(input,414,Follow._414_in_module_variable_declaration_list3054); if (state.failed) return retval;
            	    PushFollow(Follow._ws_in_module_variable_declaration_list3057);
            	    ws96 = ws();
            	    PopFollow();
            	    if (state.failed) return retval;
            	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws96.Tree);
            	    PushFollow(Follow._module_variable_dcl_in_module_variable_declaration_list3059);
            	    module_variable_dcl97 = module_variable_dcl();
            	    PopFollow();
            	    if (state.failed) return retval;
            	    // Each further declaration is appended after the whitespace that follows its
            	    // separator, keeping the children in source order.
            	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, module_variable_dcl97.Tree);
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
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            if ( !fragment_created && state.backtracking > 0 ) 
            {
            	Memoize(input, 34, module_variable_declaration_list_StartIndex); 
            }
        }
        return retval;
    }
    // $ANTLR end "module_variable_declaration_list"

    // $ANTLR start "module_variable_dcl"
    // Stmt_VariableDcl.g3:149:1: module_variable_dcl : ( withevents_variable_dcl | variable_dcl );
    [GrammarRule("module_variable_dcl")]
    private AstParserRuleReturnScope<CommonTree, IToken> module_variable_dcl()
    {
    		bool fragment_created=state.failed; 
        
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int module_variable_dcl_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> withevents_variable_dcl98 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> variable_dcl99 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 35) ) 
    	    {
    	    	return retval; 
    	    }
            // Stmt_VariableDcl.g3:150:2: ( withevents_variable_dcl | variable_dcl )
            int alt37 = 2;
            try 
            {
                int LA37_0 = input.LA(1);

                // One token of lookahead selects the branch. A Withevents_ token leads to
                // withevents_variable_dcl, a fixed set of other token types leads to variable_dcl,
                // and anything else fails.
                if ( (LA37_0 == Withevents_) )
                {
                    alt37 = 1;
                }
                else if ( (LA37_0 == 10 || LA37_0 == 12 || LA37_0 == 15 || (LA37_0 >= Base_ && LA37_0 <= Binary_) || LA37_0 == 50 || LA37_0 == 53 || LA37_0 == 88 || LA37_0 == 120 || LA37_0 == 123 || LA37_0 == 144 || LA37_0 == 158 || LA37_0 == 189 || LA37_0 == 193 || LA37_0 == 197 || (LA37_0 >= Mid_ && LA37_0 <= Midb_dollar_) || LA37_0 == 219 || LA37_0 == 226 || LA37_0 == 252 || LA37_0 == 258 || LA37_0 == 278 || LA37_0 == 280 || (LA37_0 >= Random_ && LA37_0 <= Read_) || LA37_0 == 300 || LA37_0 == 331 || LA37_0 == 341 || LA37_0 == Width_) )
                {
                    // This branch is chosen when the next token is one of the listed types, given
                    // partly by name and partly by number, with some ranges. WithEvents is not
                    // among them, so the two branches never overlap.
                    alt37 = 2;
                }
                else 
                {
                    // No branch fits. While backtracking, the rule marks failure and returns.
                    // Otherwise it throws, and the catch block below reports the error and
                    // recovers.
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae_d37s0 =
                        new NoViableAltException("", 36, 0, input, 1);

                    throw nvae_d37s0;
                }
            }
            catch (NoViableAltException nvae) 
            {
                throw;
            }
            switch (alt37) 
            {
                case 1 :
                    // Stmt_VariableDcl.g3:150:4: withevents_variable_dcl
                    {
                    	// The chosen declaration's tree is added to a nil root, which
                    	// RulePostProcessing then collapses. The rule passes the subrule's tree
                    	// through unchanged.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	PushFollow(Follow._withevents_variable_dcl_in_module_variable_dcl3078);
                    	withevents_variable_dcl98 = withevents_variable_dcl();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, withevents_variable_dcl98.Tree);
                    }
                    break;
                case 2 :
                    // Stmt_VariableDcl.g3:151:4: variable_dcl
                    {
                    	// Same pass-through as the WithEvents branch, using the tree from
                    	// variable_dcl.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	PushFollow(Follow._variable_dcl_in_module_variable_dcl3086);
                    	variable_dcl99 = variable_dcl();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, variable_dcl99.Tree);
                    }
                    break;

            }
            // Stop is taken from the last token the chosen subrule consumed, so the recorded range
            // covers only this one declaration.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            if ( !fragment_created && state.backtracking > 0 ) 
            {
            	// Memoizing under rule number 35 lets repeated speculative attempts at the same
            	// item, such as those made by the list's prediction, reuse this outcome.
            	Memoize(input, 35, module_variable_dcl_StartIndex); 
            }
        }
        return retval;
    }
    // $ANTLR end "module_variable_dcl"
}
