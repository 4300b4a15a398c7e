using System;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using System.Collections.Generic;
using VBAEngine.Compiler.Model.Node;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;



using Antlr.Runtime.Tree;

// ANTLR (v3.5.0) - VBAParser.g [] -> [VBAParser.cs]

public partial class VBAParser : Parser
{
    [global::Antlr.Runtime.GrammarRule("rset_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> rset_statement()
    {
    	bool failedOnEntry = state.failed;
    	var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int rset_statement_StartIndex = input.Index;
    	CommonTree root_0 = null;

    	IToken set224 = null;
    	IToken char_literal226 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws223 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws225 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws227 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> bound_variable_expression228 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> expression229 = null;

    	RewriteRuleTokenStream stream_Rset_ = new RewriteRuleTokenStream(adaptor, "token Rset_");
    	RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor, "token 421");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
    	RewriteRuleSubtreeStream stream_bound_variable_expression = new RewriteRuleSubtreeStream(adaptor, "rule bound_variable_expression");
    	RewriteRuleSubtreeStream stream_expression = new RewriteRuleSubtreeStream(adaptor, "rule expression");
    	try
    	{
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, NON_STATIC) ) 
    	{
    		return retval; 
    	}
    	// Core\\StatementSyntax.g:1130:2: ( Rset_ ws bound_variable_expression ws '=' ws expression -> ^( {new RSetStatementNode($Rset_)} bound_variable_expression expression ) )
    	// Core\\StatementSyntax.g:1130:4: Rset_ ws bound_variable_expression ws '=' ws expression
    	{
    		set224=(IToken)Match(input,Rset_,Follow._Rset__in_rset_statement14118); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_Rset_.Add(set224);

    		PushFollow(Follow._ws_in_rset_statement14120);
    		ws223 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_ws.Add(ws223.Tree);
    		PushFollow(Follow._bound_variable_expression_in_rset_statement14122);
    		bound_variable_expression228 = bound_variable_expression();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_bound_variable_expression.Add(bound_variable_expression228.Tree);
    		PushFollow(Follow._ws_in_rset_statement14124);
    		ws225 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_ws.Add(ws225.Tree);
    		char_literal226=(IToken)Match(input,T__421,Follow._421_in_rset_statement14126); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_421.Add(char_literal226);

    		PushFollow(Follow._ws_in_rset_statement14128);
    		ws227 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_ws.Add(ws227.Tree);
    		PushFollow(Follow._expression_in_rset_statement14130);
    		expression229 = expression();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_expression.Add(expression229.Tree);

    		// AST REWRITE
    		// elements:          expression, bound_variable_expression
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		// wildcard labels: 
    		if ( (state.backtracking==0) ) {
    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		root_0 = (CommonTree)adaptor.Nil();
    		// 1136:2: -> ^( {new RSetStatementNode($Rset_)} bound_variable_expression expression )
    		{
    			// Core\\StatementSyntax.g:1136:5: ^( {new RSetStatementNode($Rset_)} bound_variable_expression expression )
    			{
    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)new RSetStatementNode(stream_Rset_.NextToken()), root_1);
    			adaptor.AddChild(root_1, stream_bound_variable_expression.NextTree());
    			adaptor.AddChild(root_1, stream_expression.NextTree());
    			adaptor.AddChild(root_0, root_1);
    			}

    		}

    		retval.Tree = root_0;
    		}
    	}

    	retval.Stop = input.LT(-1);

    	if ( (state.backtracking==0) )
    	{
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
            if ( !failedOnEntry && (state.backtracking > 0) ) { Memoize(input, NON_STATIC, rset_statement_StartIndex); }

        }
        return retval;
    }

    [global::Antlr.Runtime.GrammarRule("let_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> let_statement()
    {
    	bool failedOnEntry = state.failed;
    	var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int let_statement_StartIndex = input.Index;
    	CommonTree root_0 = null;

    	IToken Let_230 = null;
    	IToken char_literal232 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws231 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws233 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws235 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> l_expression234 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> expression236 = null;

    	RewriteRuleTokenStream stream_Let_ = new RewriteRuleTokenStream(adaptor, "token Let_");
    	RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor, "token 421");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
    	RewriteRuleSubtreeStream stream_l_expression = new RewriteRuleSubtreeStream(adaptor, "rule l_expression");
    	RewriteRuleSubtreeStream stream_expression = new RewriteRuleSubtreeStream(adaptor, "rule expression");
    	try
    	{
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, NO_PRESERVE) ) 
    	{
    		return retval; 
    	}
    	// Core\\StatementSyntax.g:1144:2: ( ( Let_ ws )? l_expression ws '=' ws expression -> ^( {new LetStatementNode(LET_STATEMENT)} l_expression expression ) )
    	// Core\\StatementSyntax.g:1144:4: ( Let_ ws )? l_expression ws '=' ws expression
    	{
    		// Core\StatementSyntax.g:1144:4: ( Let_ ws )?
    		int alt65 = 2;
    		if ( input.LA(1) == Let_ ) 
    		{
    		    alt65 = 1;
    		}
    		switch (alt65) 
    		{
    		    case 1 :
    		        // Core\StatementSyntax.g:1144:5: Let_ ws
    		        {
    		        	Let_230=(IToken)Match(input,Let_,Follow._Let__in_let_statement14174); if (state.failed) return retval; 
    		        	if ( (state.backtracking==0) ) stream_Let_.Add(Let_230);

    		        	PushFollow(Follow._ws_in_let_statement14176);
    		        	ws231 = ws();
    		        	PopFollow();
    		        	if (state.failed) return retval;
    		        	if ( (state.backtracking==0) ) stream_ws.Add(ws231.Tree);

    		        }
    		        break;

    		}

    		PushFollow(Follow._l_expression_in_let_statement14180);
    		l_expression234 = l_expression();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_l_expression.Add(l_expression234.Tree);
    		PushFollow(Follow._ws_in_let_statement14182);
    		ws233 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_ws.Add(ws233.Tree);
    		char_literal232=(IToken)Match(input,T__421,Follow._421_in_let_statement14184); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_421.Add(char_literal232);

    		PushFollow(Follow._ws_in_let_statement14186);
    		ws235 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_ws.Add(ws235.Tree);
    		PushFollow(Follow._expression_in_let_statement14188);
    		expression236 = expression();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_expression.Add(expression236.Tree);

    		// AST REWRITE
    		// elements:          expression, l_expression
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		// wildcard labels: 
    		if ( (state.backtracking==0) ) {
    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		root_0 = (CommonTree)adaptor.Nil();
    		// 1150:2: -> ^( {new LetStatementNode(LET_STATEMENT)} l_expression expression )
    		{
    			// Core\\StatementSyntax.g:1150:5: ^( {new LetStatementNode(LET_STATEMENT)} l_expression expression )
    			{
    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)new LetStatementNode(LET_STATEMENT), root_1);
    			adaptor.AddChild(root_1, stream_l_expression.NextTree());
    			adaptor.AddChild(root_1, stream_expression.NextTree());
    			adaptor.AddChild(root_0, root_1);
    			}

    		}

    		retval.Tree = root_0;
    		}
    	}

    	retval.Stop = input.LT(-1);

    	if ( (state.backtracking==0) )
    	{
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
            if ( !failedOnEntry && (state.backtracking > 0) ) { Memoize(input, NO_PRESERVE, let_statement_StartIndex); }

        }
        return retval;
    }

    [global::Antlr.Runtime.GrammarRule("set_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> set_statement()
    {
    	bool failedOnEntry = state.failed;
    	var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int set_statement_StartIndex = input.Index;
    	CommonTree root_0 = null;

    	IToken Set_237 = null;
    	IToken char_literal239 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws238 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws240 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws242 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> l_expression241 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> expression243 = null;

    	RewriteRuleTokenStream stream_Set_ = new RewriteRuleTokenStream(adaptor, "token Set_");
    	RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor, "token 421");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
    	RewriteRuleSubtreeStream stream_l_expression = new RewriteRuleSubtreeStream(adaptor, "rule l_expression");
    	RewriteRuleSubtreeStream stream_expression = new RewriteRuleSubtreeStream(adaptor, "rule expression");
    	try
    	{
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, NO_PTRSAFE) ) 
    	{
    		return retval; 
    	}
    	// Core\\StatementSyntax.g:1152:2: ( Set_ ws l_expression ws '=' ws expression -> ^( {new SetStatementNode($Set_)} l_expression expression ) )
    	// Core\\StatementSyntax.g:1152:4: Set_ ws l_expression ws '=' ws expression
    	{
    		Set_237=(IToken)Match(input,Set_,Follow._Set__in_set_statement14230); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_Set_.Add(Set_237);

    		PushFollow(Follow._ws_in_set_statement14232);
    		ws238 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_ws.Add(ws238.Tree);
    		PushFollow(Follow._l_expression_in_set_statement14234);
    		l_expression241 = l_expression();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_l_expression.Add(l_expression241.Tree);
    		PushFollow(Follow._ws_in_set_statement14236);
    		ws240 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_ws.Add(ws240.Tree);
    		char_literal239=(IToken)Match(input,T__421,Follow._421_in_set_statement14238); if (state.failed) return retval; 
    		if ( (state.backtracking==0) ) stream_421.Add(char_literal239);

    		PushFollow(Follow._ws_in_set_statement14240);
    		ws242 = ws();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_ws.Add(ws242.Tree);
    		PushFollow(Follow._expression_in_set_statement14242);
    		expression243 = expression();
    		PopFollow();
    		if (state.failed) return retval;
    		if ( (state.backtracking==0) ) stream_expression.Add(expression243.Tree);

    		// AST REWRITE
    		// elements:          l_expression, expression
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		// wildcard labels: 
    		if ( (state.backtracking==0) ) {
    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		root_0 = (CommonTree)adaptor.Nil();
    		// 1158:2: -> ^( {new SetStatementNode($Set_)} l_expression expression )
    		{
    			// Core\\StatementSyntax.g:1158:5: ^( {new SetStatementNode($Set_)} l_expression expression )
    			{
    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)new SetStatementNode(stream_Set_.NextToken()), root_1);
    			adaptor.AddChild(root_1, stream_l_expression.NextTree());
    			adaptor.AddChild(root_1, stream_expression.NextTree());
    			adaptor.AddChild(root_0, root_1);
    			}

    		}

    		retval.Tree = root_0;
    		}
    	}

    	retval.Stop = input.LT(-1);

    	if ( (state.backtracking==0) )
    	{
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
            if ( !failedOnEntry && (state.backtracking > 0) ) { Memoize(input, NO_PTRSAFE, set_statement_StartIndex); }

        }
        return retval;
    }

    [global::Antlr.Runtime.GrammarRule("error_handling_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> error_handling_statement()
    {
    	bool failedOnEntry = state.failed;
    	var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int error_handling_statement_StartIndex = input.Index;
    	CommonTree root_0 = null;

    	AstParserRuleReturnScope<CommonTree, IToken> on_error_statement244 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> resume_statement245 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> error_statement246 = null;


    	try
    	{
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, Name_) ) 
    	{
    		return retval; 
    	}
    	// Core\\StatementSyntax.g:1161:2: ( on_error_statement | resume_statement | error_statement )
    	int alt67 = 3;
    	switch ( input.LA(1) ) 
    	{
    	case On_:
    		{
    	    alt67 = 1;
    	    }
    	    break;
    	case Resume_:
    		{
    	    alt67 = 2;
    	    }
    	    break;
    	case Error_:
    		{
    	    alt67 = 3;
    	    }
    	    break;
    		default: 
    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    NoViableAltException nvae = new NoViableAltException("", 199, 0, input, 1);

    		    throw nvae;
    	}

    	switch (alt67) 
    	{
    	    case 1 :
    	        // Core\\StatementSyntax.g:1161:4: on_error_statement
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	PushFollow(Follow._on_error_statement_in_error_handling_statement14284);
    	        	on_error_statement244 = on_error_statement();
    	        	PopFollow();
    	        	if (state.failed) return retval;
    	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, on_error_statement244.Tree);

    	        }
    	        break;
    	    case 2 :
    	        // Core\\StatementSyntax.g:1162:4: resume_statement
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	PushFollow(Follow._resume_statement_in_error_handling_statement14292);
    	        	resume_statement245 = resume_statement();
    	        	PopFollow();
    	        	if (state.failed) return retval;
    	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, resume_statement245.Tree);

    	        }
    	        break;
    	    case 3 :
    	        // Core\\StatementSyntax.g:1163:4: error_statement
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	PushFollow(Follow._error_statement_in_error_handling_statement14300);
    	        	error_statement246 = error_statement();
    	        	PopFollow();
    	        	if (state.failed) return retval;
    	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, error_statement246.Tree);

    	        }
    	        break;

    	}
    	retval.Stop = input.LT(-1);

    	if ( (state.backtracking==0) )
    	{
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
            if ( !failedOnEntry && (state.backtracking > 0) ) { Memoize(input, Name_, error_handling_statement_StartIndex); }

        }
        return retval;
    }

}
