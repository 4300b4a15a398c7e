/*
 * Parses the Exit Do statement and the block form of If, with its ElseIf and Else parts, into an
 * ExitDoStatementNode, IfStatementNode or ElseIfBlockNode subtree. Each rule method follows the
 * same path. While speculating, it first checks the memo table. It then matches tokens and calls
 * sub-rules, recording their results in rewrite streams, and builds the tree only when not
 * backtracking. Last, it sets the tree's token range. if_statement calls else_if_block in a loop
 * chosen by dfa154 and calls an optional else_block chosen by dfa155. All methods share the
 * parser's input stream, state and adaptor, and a recognition error leaves an error node as the
 * rule's tree instead of escaping the method.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using System.Collections.Generic;
using VBAEngine;
using System.Windows.Forms;


using System.CodeDom.Compiler;

public partial class VBAParser : Parser 
{
    // $ANTLR start "exit_do_statement"
	// Compiler/Grammar/VBA.g3:1886:2: exit_do_statement : Exit_ ws Do_ -> ^( ExitdoStatementNode[ $Exit_ ] ) ;
    [GrammarRule("exit_do_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> exit_do_statement()
    {
        // Matches Exit, whitespace and Do, and builds one ExitDoStatementNode from the Exit token
        // with no children. The entry value of state.failed is saved so that the finally block
        // memoizes only when the rule was not entered already in a failed state.
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // The first lookahead token becomes the start of the tree's token range and of any error
        // node made in the catch.
        retval.Start = input.LT(1);
        // This start index, together with rule number 166, is the memo key used in the finally
        // block, so the two numbers in AlreadyParsedRule and Memoize must stay matched.
        int exit_do_statement_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken Exit_97 = null;
        IToken Do_99 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws96 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        // The rewrite streams hold matched tokens and subtrees until the whole rule has matched,
        // so the tree is assembled only from complete input.
        RewriteRuleTokenStream stream_Exit_ = new RewriteRuleTokenStream(adaptor,"token Exit_");
        RewriteRuleTokenStream stream_Do_ = new RewriteRuleTokenStream(adaptor,"token Do_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        try 
    	{
    	    // When speculating, a remembered outcome for this rule at this position ends the rule
    	    // at once: AlreadyParsedRule moves the input past a remembered success or sets
    	    // state.failed for a remembered failure.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 166) ) 
    	    {
    	    	return retval; 
    	    }
            // Compiler/Grammar/VBA.g3:1887:2: ( Exit_ ws Do_ -> ^( ExitdoStatementNode[ $Exit_ ] ) )
            // Compiler/Grammar/VBA.g3:1887:4: Exit_ ws Do_
            {
            	// On a mismatch while backtracking, Match sets state.failed and the rule returns
            	// the partial retval. Otherwise the runtime's mismatch recovery runs, and it may
            	// throw to the catch below.
            	Exit_97=(IToken)Match(input,Exit_,Follow._Exit__in_exit_do_statement11154); if (state.failed) return retval; 
            	// Tokens are recorded only outside backtracking, because speculative passes build
            	// no tree and need not keep them.
            	if ( state.backtracking == 0 ) stream_Exit_.Add(Exit_97);

            	// PushFollow and PopFollow bracket the call so that error recovery inside ws knows
            	// which tokens may follow it here.
            	PushFollow(Follow._ws_in_exit_do_statement11156);
            	ws96 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws96.Tree);
            	Do_99=(IToken)Match(input,Do_,Follow._Do__in_exit_do_statement11158); if (state.failed) return retval; 
            	if ( state.backtracking == 0 ) stream_Do_.Add(Do_99);



            	// AST REWRITE
            	// elements:          
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( state.backtracking == 0 ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	// Nil makes an empty list node, and BecomeRoot makes the new ExitDoStatementNode
            	// the root of the empty root_1, so root_1 ends as that single node.
            	root_0 = (CommonTree)adaptor.Nil();
            	// 1887:17: -> ^( ExitdoStatementNode[ $Exit_ ] )
            	{
            	    // Compiler/Grammar/VBA.g3:1887:20: ^( ExitdoStatementNode[ $Exit_ ] )
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    // One Exit token was added to the stream, so exactly one NextToken call is
            	    // valid here; a second call, or a call with nothing recorded, would make the
            	    // rewrite stream throw.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ExitDoStatementNode(stream_Exit_.NextToken()), root_1);

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;
            	}
            }

            // LT(-1) is the last consumed token, the Do keyword, so Start..Stop spans the whole
            // statement.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
            // ReportError reports the problem and Recover skips tokens toward the follow set
            // pushed by the caller. The error node spanning Start to the last consumed token then
            // replaces the tree, so the caller still gets a node.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            // Memoize runs only while speculating. It records a failure when state.failed is set
            // and otherwise the stop position, so a later attempt at the same position reuses the
            // outcome through AlreadyParsedRule.
            if ( !failed && (state.backtracking > 0) ) 
            {
            	Memoize(input, 166, exit_do_statement_StartIndex); 
            }
        }
        return retval;
    }

    // $ANTLR start "if_statement"
    // Compiler/Grammar/VBA.g3:1890:1: if_statement : If_ ws boolean_expression ws Then_ ws eol ws statement_block ( ws else_if_block )* ( ws else_block )? ws ( End_ ws If_ -> ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? ) | Endif_ -> ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? ) ) ;
    [GrammarRule("if_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> if_statement()
    {
        // Matches If, a condition, Then and an end of line, then a statement block, zero or more
        // ElseIf blocks, an optional Else block, and then either End If or the single Endif token.
        // Both endings build the same tree: an IfStatementNode made from the opening If token,
        // with the condition, the statement block, each ElseIf block in source order and, if
        // present, the Else block as children. Whitespace, Then, the end of line and the closing
        // tokens are left out of the tree.
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int if_statement_StartIndex = input.Index;
        CommonTree root_0 = null;

        // If_0 is the opening keyword and If_68 is the If of an End If closing. Both go into
        // stream_If_, in that order.
        IToken If_0 = null;
        IToken Then_3 = null;
        IToken End_66 = null;
        IToken If_68 = null;
        IToken Endif_70 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws0 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> boolean_expression2 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws1 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws4 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> eol5 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws6 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> statement_block7 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws8 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> else_if_block9 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws10 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> else_block11 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws12 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws65 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        RewriteRuleTokenStream stream_If_ = new RewriteRuleTokenStream(adaptor,"token If_");
        RewriteRuleTokenStream stream_Then_ = new RewriteRuleTokenStream(adaptor,"token Then_");
        RewriteRuleTokenStream stream_End_ = new RewriteRuleTokenStream(adaptor,"token End_");
        RewriteRuleTokenStream stream_Endif_ = new RewriteRuleTokenStream(adaptor,"token Endif_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_boolean_expression = new RewriteRuleSubtreeStream(adaptor,"rule boolean_expression");
        RewriteRuleSubtreeStream stream_eol = new RewriteRuleSubtreeStream(adaptor,"rule eol");
        RewriteRuleSubtreeStream stream_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule statement_block");
        RewriteRuleSubtreeStream stream_else_if_block = new RewriteRuleSubtreeStream(adaptor,"rule else_if_block");
        RewriteRuleSubtreeStream stream_else_block = new RewriteRuleSubtreeStream(adaptor,"rule else_block");
        try 
    	{
    	    // Rule number 167 is this rule's memo key, paired with the Memoize call in the finally
    	    // block.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 167) ) 
    	    {
    	    	return retval; 
    	    }
            // Compiler/Grammar/VBA.g3:1891:2: ( If_ ws boolean_expression ws Then_ ws eol ws statement_block ( ws else_if_block )* ( ws else_block )? ws ( End_ ws If_ -> ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? ) | Endif_ -> ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? ) ) )
            // Compiler/Grammar/VBA.g3:1891:4: If_ ws boolean_expression ws Then_ ws eol ws statement_block ( ws else_if_block )* ( ws else_block )? ws ( End_ ws If_ -> ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? ) | Endif_ -> ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? ) )
            {
            	If_0=(IToken)Match(input,If_,Follow._If__in_if_statement11188); if (state.failed) return retval; 
            	if ( state.backtracking == 0 ) stream_If_.Add(If_0);

            	PushFollow(Follow._ws_in_if_statement11190);
            	ws0 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws0.Tree);
            	PushFollow(Follow._boolean_expression_in_if_statement11192);
            	// The condition's subtree is saved to become the node's first child.
            	boolean_expression2 = boolean_expression();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_boolean_expression.Add(boolean_expression2.Tree);
            	PushFollow(Follow._ws_in_if_statement11194);
            	ws1 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws1.Tree);
            	Then_3=(IToken)Match(input,Then_,Follow._Then__in_if_statement11196); if (state.failed) return retval; 
            	if ( state.backtracking == 0 ) stream_Then_.Add(Then_3);

            	PushFollow(Follow._ws_in_if_statement11198);
            	ws4 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws4.Tree);
            	// Then must be followed by whitespace and an end of line before the statement
            	// block.
            	PushFollow(Follow._eol_in_if_statement11200);
            	eol5 = eol();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_eol.Add(eol5.Tree);
            	PushFollow(Follow._ws_in_if_statement11202);
            	ws6 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws6.Tree);
            	PushFollow(Follow._statement_block_in_if_statement11204);
            	// The statement block's subtree becomes the second child, right after the
            	// condition.
            	statement_block7 = statement_block();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_statement_block.Add(statement_block7.Tree);
            	// Compiler/Grammar/VBA.g3:1895:4: ( ws else_if_block )*
            	bool more154 = true;
            	// Each pass asks dfa154 whether another whitespace-plus-ElseIf follows.
            	// Alternative 1 parses one ElseIf and repeats, and anything else ends the loop.
            	// The ElseIf loop, the Else option and the closing all begin with ws, so one token
            	// of lookahead can't decide here. For example, two ElseIf clauses give two passes
            	// that add two trees to stream_else_if_block, and the third prediction returns 2.
            	do 
            	{
            	    int alt154 = 2;
            	    try 
            	    {
            	        // A NoViableAltException from the prediction is rethrown unchanged, so it
            	        // reaches the rule's RecognitionException handler.
            	        alt154 = dfa154.Predict(input);
            	    }
            	    catch (NoViableAltException) 
            		{
            		    throw;
            		}
            	    switch (alt154) 
            		{
            			case 1 :
            			    // Compiler/Grammar/VBA.g3:1895:5: ws else_if_block
            			    {
            			    	PushFollow(Follow._ws_in_if_statement11207);
            			    	ws8 = ws();
            			    	PopFollow();
            			    	// A failure inside an ElseIf while backtracking makes the whole If
            			    	// statement fail at this position.
            			    	if (state.failed) return retval;
            			    	if ( state.backtracking == 0 ) stream_ws.Add(ws8.Tree);
            			    	PushFollow(Follow._else_if_block_in_if_statement11209);
            			    	else_if_block9 = else_if_block();
            			    	PopFollow();
            			    	if (state.failed) return retval;
            			    	if ( state.backtracking == 0 ) stream_else_if_block.Add(else_if_block9.Tree);

            			    }
            			    break;

            			default:
            			    more154 = false;
            			    break;
            	    }
            	} while (more154);

            	// Compiler/Grammar/VBA.g3:1895:25: ( ws else_block )?
            	int alt155 = 2;
            	try 
            	{
            	    // dfa155 decides whether an Else block follows. Alternative 1 parses it once.
            	    // Otherwise nothing is added and stream_else_block stays empty, so the rewrite
            	    // adds no Else child.
            	    alt155 = dfa155.Predict(input);
            	}
            	catch (NoViableAltException) 
            		{
            		    throw;
            		}
            	switch (alt155) 
            	{
            	    case 1 :
            	        // Compiler/Grammar/VBA.g3:1895:26: ws else_block
            	        {
            	        	PushFollow(Follow._ws_in_if_statement11214);
            	        	ws10 = ws();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_ws.Add(ws10.Tree);
            	        	PushFollow(Follow._else_block_in_if_statement11216);
            	        	else_block11 = else_block();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_else_block.Add(else_block11.Tree);

            	        }
            	        break;

            	}

            	PushFollow(Follow._ws_in_if_statement11220);
            	// This whitespace sits between the last block and the closing keyword and is
            	// required in both closing forms.
            	ws12 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws12.Tree);
            	// Compiler/Grammar/VBA.g3:1896:3: ( End_ ws If_ -> ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? ) | Endif_ -> ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? ) )
            	int alt156 = 2;
            	// The closing form is chosen on one token: End_ picks End If and Endif_ picks the
            	// one-word form.
            	int LA156_0 = input.LA(1);

            	if ( (LA156_0 == End_) )
            	{
            	    alt156 = 1;
            	}
            	else if ( (LA156_0 == Endif_) )
            	{
            	    alt156 = 2;
            	}
            	else 
            	{
            	    // When the token is neither End_ nor Endif_, a speculative parse just fails.
            	    // Otherwise a NoViableAltException for decision 156 is thrown and handled by
            	    // the catch below.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d156s0 =
            	        new NoViableAltException("", 156, 0, input, 1);

            	    throw nvae_d156s0;
            	}
            	switch (alt156) 
            	{
            	    case 1 :
            	        // Compiler/Grammar/VBA.g3:1897:3: End_ ws If_
            	        {
            	        	// End, whitespace and If must all match. End alone, or End followed by
            	        	// another keyword, fails the rule here.
            	        	End_66=(IToken)Match(input,End_,Follow._End__in_if_statement11224); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_End_.Add(End_66);

            	        	PushFollow(Follow._ws_in_if_statement11226);
            	        	ws65 = ws();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( state.backtracking == 0 ) stream_ws.Add(ws65.Tree);
            	        	If_68=(IToken)Match(input,If_,Follow._If__in_if_statement11228); if (state.failed) return retval; 
            	        	// If_68 goes into stream_If_ after If_0, so the stream holds two
            	        	// tokens in this case.
            	        	if ( state.backtracking == 0 ) stream_If_.Add(If_68);



            	        	// AST REWRITE
            	        	// elements:          boolean_expression, else_if_block, else_block, statement_block
            	        	// token labels:      
            	        	// rule labels:       retval
            	        	// token list labels: 
            	        	// rule list labels:  
            	        	// wildcard labels: 
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	        	root_0 = (CommonTree)adaptor.Nil();
            	        	// 1898:4: -> ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? )
            	        	{
            	        	    // Compiler/Grammar/VBA.g3:1899:5: ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? )
            	        	    {
            	        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	        	    // NextToken returns tokens in the order they were added, so the
            	        	    // node is built from the opening If token and not from the If of
            	        	    // End If.
            	        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.IfStatementNode(stream_If_.NextToken()), root_1);

            	        	    // Child order is fixed: condition first, then the statement block.
            	        	    // Each NextTree call reads the one tree recorded for that
            	        	    // sub-rule.
            	        	    adaptor.AddChild(root_1, stream_boolean_expression.NextTree());
            	        	    adaptor.AddChild(root_1, stream_statement_block.NextTree());
            	        	    // Compiler/Grammar/VBA.g3:1900:10: ( else_if_block )*
            	        	    while ( stream_else_if_block.HasNext )
            	        	    {
            	        	        // Every recorded ElseIf tree is appended in source order; with
            	        	        // no ElseIf clauses the loop body never runs.
            	        	        adaptor.AddChild(root_1, stream_else_if_block.NextTree());

            	        	    }
            	        	    // Reset rewinds the stream's read position after the loop.
            	        	    stream_else_if_block.Reset();
            	        	    // Compiler/Grammar/VBA.g3:1900:26: ( else_block )?
            	        	    if ( stream_else_block.HasNext )
            	        	    {
            	        	        // The Else block, when present, is always the last child,
            	        	        // after all ElseIf blocks.
            	        	        adaptor.AddChild(root_1, stream_else_block.NextTree());

            	        	    }
            	        	    stream_else_block.Reset();

            	        	    // root_1 is added to the nil list root_0, which RulePostProcessing
            	        	    // unwraps after the switch.
            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;
            	        	}
            	        }
            	        break;
            	    case 2 :
            	        // Compiler/Grammar/VBA.g3:1902:3: Endif_
            	        {
            	        	// The one-token closing needs no whitespace or second keyword, and
            	        	// only the opening If is in stream_If_.
            	        	Endif_70=(IToken)Match(input,Endif_,Follow._Endif__in_if_statement11233); if (state.failed) return retval; 
            	        	if ( state.backtracking == 0 ) stream_Endif_.Add(Endif_70);



            	        	// AST REWRITE
            	        	// elements:          else_if_block, else_block, boolean_expression, statement_block
            	        	// token labels:      
            	        	// rule labels:       retval
            	        	// token list labels: 
            	        	// rule list labels:  
            	        	// wildcard labels: 
            	        	if ( state.backtracking == 0 ) {
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	        	root_0 = (CommonTree)adaptor.Nil();
            	        	// 1904:4: -> ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? )
            	        	{
            	        	    // Compiler/Grammar/VBA.g3:1905:5: ^( IfStatementNode[ $If_ ] boolean_expression statement_block ( else_if_block )* ( else_block )? )
            	        	    {
            	        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	        	    // The tree built here is the same as in the End If case, so the
            	        	    // closing form can be told apart only by the token range set
            	        	    // afterwards.
            	        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.IfStatementNode(stream_If_.NextToken()), root_1);

            	        	    adaptor.AddChild(root_1, stream_boolean_expression.NextTree());
            	        	    adaptor.AddChild(root_1, stream_statement_block.NextTree());
            	        	    // Compiler/Grammar/VBA.g3:1906:10: ( else_if_block )*
            	        	    while ( stream_else_if_block.HasNext )
            	        	    {
            	        	        adaptor.AddChild(root_1, stream_else_if_block.NextTree());

            	        	    }
            	        	    stream_else_if_block.Reset();
            	        	    // Compiler/Grammar/VBA.g3:1906:26: ( else_block )?
            	        	    if ( stream_else_block.HasNext )
            	        	    {
            	        	        adaptor.AddChild(root_1, stream_else_block.NextTree());

            	        	    }
            	        	    stream_else_block.Reset();

            	        	    adaptor.AddChild(root_0, root_1);
            	        	    }

            	        	}

            	        	retval.Tree = root_0;
            	        	}
            	        }
            	        break;

            	}


            }

            // Stop is the last consumed token, the If of End If or the Endif token, so the range
            // covers the whole block.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            // On error the rule returns an error node covering the tokens from the opening If to
            // the last one consumed, instead of a partial IfStatementNode.
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            // The memo entry uses rule number 167 and the start index, matching the check at
            // entry.
            if ( !failed && (state.backtracking > 0) ) 
            {
            	Memoize(input, 167, if_statement_StartIndex); 
            }
        }
        return retval;
    }

    // $ANTLR start "else_if_block"
    // Compiler/Grammar/VBA.g3:1910:1: else_if_block : Elseif_ ws boolean_expression ws Then_ line_following_statement_block -> ^( ElseIfBlockNode[ $Elseif_ ] boolean_expression line_following_statement_block ) ;
    [GrammarRule("else_if_block")]
    private AstParserRuleReturnScope<CommonTree, IToken> else_if_block()
    {
        // Matches ElseIf, a condition, Then and a following statement block, and builds an
        // ElseIfBlockNode from the ElseIf token with the condition and the block as its two
        // children. Unlike if_statement, no whitespace or end of line is matched after Then;
        // everything after Then is left to line_following_statement_block.
        bool failed = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int else_if_block_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken Elseif_13 = null;
        IToken Then_18 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws14 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> boolean_expression15 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> ws16 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> line_following_statement_block17 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        RewriteRuleTokenStream stream_Elseif_ = new RewriteRuleTokenStream(adaptor,"token Elseif_");
        RewriteRuleTokenStream stream_Then_ = new RewriteRuleTokenStream(adaptor,"token Then_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_boolean_expression = new RewriteRuleSubtreeStream(adaptor,"rule boolean_expression");
        RewriteRuleSubtreeStream stream_line_following_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule line_following_statement_block");
        try 
    	{
    	    // Rule number 168 is this rule's memo key, paired with the Memoize call in the finally
    	    // block.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 168) ) 
    	    {
    	    	return retval; 
    	    }
            // Compiler/Grammar/VBA.g3:1911:2: ( Elseif_ ws boolean_expression ws Then_ line_following_statement_block -> ^( ElseIfBlockNode[ $Elseif_ ] boolean_expression line_following_statement_block ) )
            // Compiler/Grammar/VBA.g3:1912:3: Elseif_ ws boolean_expression ws Then_ line_following_statement_block
            {
            	// ElseIf must be the first token; dfa154 in if_statement chooses this rule only
            	// after looking past the leading whitespace.
            	Elseif_13=(IToken)Match(input,Elseif_,Follow._Elseif__in_else_if_block11280); if (state.failed) return retval; 
            	if ( state.backtracking == 0 ) stream_Elseif_.Add(Elseif_13);

            	PushFollow(Follow._ws_in_else_if_block11282);
            	ws14 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws14.Tree);
            	PushFollow(Follow._boolean_expression_in_else_if_block11284);
            	boolean_expression15 = boolean_expression();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_boolean_expression.Add(boolean_expression15.Tree);
            	PushFollow(Follow._ws_in_else_if_block11286);
            	ws16 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws16.Tree);
            	// Then must directly follow the whitespace after the condition.
            	Then_18=(IToken)Match(input,Then_,Follow._Then__in_else_if_block11288); if (state.failed) return retval; 
            	if ( state.backtracking == 0 ) stream_Then_.Add(Then_18);

            	PushFollow(Follow._line_following_statement_block_in_else_if_block11290);
            	// The block's subtree becomes the second child of the ElseIfBlockNode.
            	line_following_statement_block17 = line_following_statement_block();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_line_following_statement_block.Add(line_following_statement_block17.Tree);


            	// AST REWRITE
            	// elements:          line_following_statement_block, boolean_expression
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( state.backtracking == 0 ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (CommonTree)adaptor.Nil();
            	// 1914:4: -> ^( ElseIfBlockNode[ $Elseif_ ] boolean_expression line_following_statement_block )
            	{
            	    // Compiler/Grammar/VBA.g3:1915:5: ^( ElseIfBlockNode[ $Elseif_ ] boolean_expression line_following_statement_block )
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    // The node takes the ElseIf token's text and position, the only token recorded
            	    // in stream_Elseif_.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ElseIfBlockNode(stream_Elseif_.NextToken()), root_1);

            	    // The condition is added before the block, matching the child order of
            	    // IfStatementNode.
            	    adaptor.AddChild(root_1, stream_boolean_expression.NextTree());
            	    adaptor.AddChild(root_1, stream_line_following_statement_block.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;
            	}
            }

            // Stop is the last token consumed by the block rule.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
            // The error node replaces this block's tree, so if_statement still receives one child
            // for this ElseIf.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            // The memo entry uses rule number 168 and the start index recorded at entry.
            if ( !failed && (state.backtracking > 0) ) 
            {
            	Memoize(input, 168, else_if_block_StartIndex); 
            }
        }
        return retval;
    }
}
