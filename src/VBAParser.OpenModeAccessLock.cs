/*
 * Parses the option clauses of the file-open statement into syntax-tree nodes, as ANTLR 3
 * recursive-descent rules on the partial VBAParser class. mode chooses among five keywords by
 * looking at the next token alone. access and lock need more lookahead, because several of their
 * alternatives begin with the same keyword, so they ask a prediction object for the alternative
 * number. access_clause consumes the Access keyword, then calls ws and access and gathers their
 * trees. Every rule shares the parser's input stream, adaptor and state. When state.backtracking
 * is above zero, the rules only test whether the input matches: they build no tree, report failure
 * through state.failed and memoize each outcome by its start index.
 */
using System;
using System.Collections.Generic;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;


public partial class VBAParser : Parser
{
    // $ANTLR start "mode"
    // mode : ( Append_ -> OPEN_MODE_APPEND[] | Binary_ -> OPEN_MODE_BINARY[] | Input_ -> OPEN_MODE_INPUT[] | Output_ -> OPEN_MODE_OUTPUT[] | Random_ -> OPEN_MODE_RANDOM[] );
    [GrammarRule("mode")]
    private AstParserRuleReturnScope<CommonTree, IToken> mode()
    {
        // Records whether the parser had already failed before this rule began; the finally block
        // memoizes only when it had not, so an outcome reached on an already failed path is never
        // stored.
        bool ruleHasMemo = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    			// The first token is kept so that both the token boundaries and any error node
    			// span from here to the last consumed token.
    			retval.Start = input.LT(1);
    		// The start index is half of the memo key; the other half is the rule number 235,
    		// which AlreadyParsedRule and Memoize below both use.
    		int mode_StartIndex = input.Index;
    		// Stays null until an alternative succeeds outside backtracking; it then becomes a nil
    		// root holding the single mode node.
    		CommonTree root_0 = null;

    		IToken Append_229 = null;
    		IToken Binary_230 = null;
    		IToken Input_231 = null;
    		IToken Output_232 = null;
    		IToken Random_233 = null;

    		RewriteRuleTokenStream stream_Append_ = new RewriteRuleTokenStream(adaptor, "token Append_");
    		RewriteRuleTokenStream stream_Binary_ = new RewriteRuleTokenStream(adaptor, "token Binary_");
    		RewriteRuleTokenStream stream_Input_ = new RewriteRuleTokenStream(adaptor, "token Input_");
    		RewriteRuleTokenStream stream_Output_ = new RewriteRuleTokenStream(adaptor, "token Output_");
    		RewriteRuleTokenStream stream_Random_ = new RewriteRuleTokenStream(adaptor, "token Random_");


    		 
            
    		    try 
    		    {
    		    	// During speculative parsing a rule already tried at this index is not run
    		    	// again. AlreadyParsedRule looks up the memo: after a stored success it moves
    		    	// the input past the earlier match, after a stored failure it sets
    		    	// state.failed. Either way the empty retval is returned at once.
    		    	if ( 	(state.backtracking > 0) && AlreadyParsedRule(input, 235) ) 
    		    	{
    		    		return retval; 
    		    	}
    		    // ( Append_ -> OPEN_MODE_APPEND[] | Binary_ -> OPEN_MODE_BINARY[] | Input_ -> OPEN_MODE_INPUT[] | Output_ -> OPEN_MODE_OUTPUT[] | Random_ -> OPEN_MODE_RANDOM[] )
    		    int alt203 = 5;
    		    // One token of lookahead is enough because each alternative starts with a
    		    // different keyword; for example, Output as the next token sets alternative 4.
    		    switch ( input.LA(1) ) 
    		    {
    		    	case Append_:
    		    		{
    		        alt203 = 1;
    		        }
    		        break;
    		    	case Binary_:
    		    		{
    		        alt203 = 2;
    		        }
    		        break;
    		    	case Input_:
    		    		{
    		        alt203 = 3;
    		        }
    		        break;
    		    	case Output_:
    		    		{
    		        alt203 = 4;
    		        }
    		        break;
    		    	case Random_:
    		    		{
    		        alt203 = 5;
    		        }
    		        break;
    		    		default:
    		    		    // While backtracking, a mismatch is not an error; the flag tells the
    		    		    // caller to try another path. Otherwise a NoViableAltException is
    		    		    // thrown, and the catch below reports it and recovers.
    		    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    		    NoViableAltException nvae_d203s0 =
    		    		        new NoViableAltException("", 207, 0, input, 1);

    		    		    throw nvae_d203s0;
    		    }

    		    switch (alt203) 
    		    {
    		        case 1:
    		            // Append_
    		            {
    		            	// Match consumes the expected token; if the token does not match while
    		            	// backtracking, it sets state.failed and the rule returns with no
    		            	// tree.
    		            	Append_229=(IToken)Match(input,Append_,Follow._Append__in_mode14836); if (state.failed) return retval; 
    		            	// Streams and trees are built only when not backtracking, so a
    		            	// speculative pass leaves no trace in the output.
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Append_.Add(Append_229);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	// The nil root acts as a list. RulePostProcessing later replaces a nil
    		            	// root that has exactly one child with that child, so the caller
    		            	// receives the OpenModeNode itself.
    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_MODE_APPEND[]
    		            	{
    		            	    // The node is built from the token-type constant alone, so the
    		            	    // returned tree holds no text from the matched keyword.
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenModeNode(OPEN_MODE_APPEND));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;
    		        // The remaining cases follow the Append pattern exactly; they differ only in
    		        // the keyword matched, the follow set passed to Match and the constant given
    		        // to OpenModeNode.
    		        case 2:
    		            // Binary_
    		            {
    		            	Binary_230=(IToken)Match(input,Binary_,Follow._Binary__in_mode14853); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Binary_.Add(Binary_230);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_MODE_BINARY[]
    		            	{
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenModeNode(OPEN_MODE_BINARY));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;
    		        case 3:
    		            // Input_
    		            {
    		            	Input_231=(IToken)Match(input,Input_,Follow._Input__in_mode14870); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Input_.Add(Input_231);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_MODE_INPUT[]
    		            	{
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenModeNode(OPEN_MODE_INPUT));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;
    		        case 4:
    		            // Output_
    		            {
    		            	Output_232=(IToken)Match(input,Output_,Follow._Output__in_mode14889); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Output_.Add(Output_232);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_MODE_OUTPUT[]
    		            	{
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenModeNode(OPEN_MODE_OUTPUT));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;
    		        case 5:
    		            // Random_
    		            {
    		            	Random_233=(IToken)Match(input,Random_,Follow._Random__in_mode14906); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Random_.Add(Random_233);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_MODE_RANDOM[]
    		            	{
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenModeNode(OPEN_MODE_RANDOM));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;

    		    }
    		    // LT(-1) is the last token consumed, so Start and Stop bracket exactly the tokens
    		    // this rule matched.
    		    retval.Stop = input.LT(-1);

    		    	if ( state.backtracking == 0 )
    		    	{
    		    	// Collapses the single-child nil root into the node itself, as described
    		    	// above; this step is skipped while backtracking, when no tree exists.
    		    	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    		    	// Stamps the token range from Start to Stop onto the resulting tree.
    		    	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

    		    	}
    		    }
            
    		        catch (RecognitionException e)
    		        {

    		          	// ReportError emits the message, and Recover skips tokens to
    		          	// resynchronize. An error node spanning from the rule's first token to the
    		          	// last consumed one then replaces the tree, so the caller still receives a
    		          	// tree.
    		          	ReportError(e);
    		          	Recover(input, e);
    		        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

    		        }
    		        finally 
    		        {
    		        	// Stores the outcome at the start index, as success or failure according
    		        	// to state.failed, so a repeated speculative attempt at the same position
    		        	// returns at once through AlreadyParsedRule.
    		        	if ( !ruleHasMemo && state.backtracking > 0 ) 
    		        	{ 
    		        		Memoize(input, 235, mode_StartIndex); 
    		        	}
    		        }
    		        return retval;
    }

    // $ANTLR start "access_clause"
    // access_clause : Access_ ws access ;
    [GrammarRule("access_clause")]
    private AstParserRuleReturnScope<CommonTree, IToken> access_clause()
    {
        bool ruleHasMemo = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    			retval.Start = input.LT(1);
    		// Start index for this rule's memo entry, used with the rule number 236.
    		int access_clause_StartIndex = input.Index;
    		CommonTree root_0 = null;

    		IToken Access_234 = null;
    		AstParserRuleReturnScope<CommonTree, IToken> ws235 = null;
    		AstParserRuleReturnScope<CommonTree, IToken> access236 = null;


    		 
            
    		    try 
    		    {
    		    	// The memo key 236 differs from the ones used by mode, access and lock, so
    		    	// entries for different rules at the same index do not collide.
    		    	if ( 	(state.backtracking > 0) && AlreadyParsedRule(input, 236) ) 
    		    	{
    		    		return retval; 
    		    	}
    		    // ( Access_ ws access )
    		    // Access_ ws access
    		    {
    		    	// This rule has no rewrite, so children go straight onto this nil root. The
    		    	// Access keyword is matched but never added, so the result holds only the ws
    		    	// and access trees.
    		    	root_0 = (CommonTree)adaptor.Nil();

    		    	// A missing Access keyword fails here, before ws is ever called; outside
    		    	// backtracking, the mismatch ends in the catch block below.
    		    	Access_234=(IToken)Match(input,Access_,Follow._Access__in_access_clause14932); if (state.failed) return retval;
    		    	// PushFollow records which tokens may follow ws, for use by error recovery
    		    	// inside it. PopFollow runs before the failure check so the follow stack stays
    		    	// balanced even when ws fails.
    		    	PushFollow(Follow._ws_in_access_clause14935);
    		    	ws235 = ws();

    		    	PopFollow();
    		    	if (state.failed) return retval;
    		    	// The ws tree is added first so it precedes the access node among the root's
    		    	// children.
    		    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws235.Tree);
    		    	PushFollow(Follow._access_in_access_clause14937);
    		    	access236 = access();

    		    	PopFollow();
    		    	if (state.failed) return retval;
    		    	// Example: for Access Read Write, access returns an OpenAccessNode for read
    		    	// write. If ws also yields a tree, the nil root keeps two children and is not
    		    	// collapsed, so the caller receives both as a list.
    		    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, access236.Tree);

    		    }

    		    // Marks the last token of the clause, which is the last token consumed by access.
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
    		          	Recover(input, e);
    		        	// On error the Access token range up to the last consumed token becomes an
    		        	// error node in place of the partial list.
    		        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

    		        }
    		        finally 
    		        {
    		        	if ( !ruleHasMemo && state.backtracking > 0 ) 
    		        	{ 
    		        		// Records this clause's outcome under key 236 only during
    		        		// backtracking, so a retried speculative parse returns at once.
    		        		Memoize(input, 236, access_clause_StartIndex); 
    		        	}
    		        }
    		        return retval;
    }

    // $ANTLR start "access"
    // access : ( Read_ -> OPEN_ACCESS_READ[] | Write_ -> OPEN_ACCESS_WRITE[] | Read_ ws Write_ -> OPEN_ACCESS_READWRITE[] );
    [GrammarRule("access")]
    private AstParserRuleReturnScope<CommonTree, IToken> access()
    {
        bool ruleHasMemo = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    			retval.Start = input.LT(1);
    		int access_StartIndex = input.Index;
    		CommonTree root_0 = null;

    		IToken Read_237 = null;
    		IToken Write_238 = null;
    		IToken Read_239 = null;
    		IToken Write_241 = null;
    		AstParserRuleReturnScope<CommonTree, IToken> ws240 = null;

    		RewriteRuleTokenStream stream_Read_ = new RewriteRuleTokenStream(adaptor, "token Read_");
    		RewriteRuleTokenStream stream_Write_ = new RewriteRuleTokenStream(adaptor, "token Write_");
    		// Holds whitespace trees for the read write form only; the single-keyword forms never
    		// touch it.
    		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
    		try 
    		{
    			// Memo lookup under key 237 for speculative parsing, as in the rules above.
    			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 237) ) 
    			{
    				return retval; 
    			}
    		    // ( Read_ -> OPEN_ACCESS_READ[] | Write_ -> OPEN_ACCESS_WRITE[] | Read_ ws Write_ -> OPEN_ACCESS_READWRITE[] )
    		    int alt205 = 3;
    		    // Read alone and Read followed by whitespace and Write begin with the same token,
    		    // so the next token cannot decide. dfa208.Predict looks further ahead and returns
    		    // the alternative number; by the grammar, Read Write gives 3 and Read alone gives
    		    // 1.
    		    alt205 = dfa208.Predict(input);
    		    switch (alt205) 
    		    {
    		        case 1:
    		            // Read_
    		            {
    		            	// Matching Read here means the prediction chose the short form, so no
    		            	// further tokens belong to this rule.
    		            	Read_237=(IToken)Match(input,Read_,Follow._Read__in_access14954); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Read_.Add(Read_237);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_ACCESS_READ[]
    		            	{
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenAccessNode(OPEN_ACCESS_READ));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;
    		        case 2:
    		            // Write_
    		            {
    		            	// Write alone gives write-only access; it can be the first token only
    		            	// in this alternative.
    		            	Write_238=(IToken)Match(input,Write_,Follow._Write__in_access14986); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Write_.Add(Write_238);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_ACCESS_WRITE[]
    		            	{
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenAccessNode(OPEN_ACCESS_WRITE));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;
    		        case 3:
    		            // Read_ ws Write_
    		            {
    		            	// The read write form consumes three pieces in order; a failure at any
    		            	// of them while backtracking returns at once with state.failed set.
    		            	Read_239=(IToken)Match(input,Read_,Follow._Read__in_access15016); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Read_.Add(Read_239);

    		            	}
    		            	// PushFollow and PopFollow bracket ws so that recovery inside it knows
    		            	// Write may follow.
    		            	PushFollow(Follow._ws_in_access15018);
    		            	ws240 = ws();

    		            	PopFollow();
    		            	if (state.failed) return retval;
    		            	// The whitespace tree is collected in stream_ws, but the rewrite below
    		            	// emits only the access node, so the whitespace does not appear in the
    		            	// result.
    		            	if ( state.backtracking == 0 ) stream_ws.Add(ws240.Tree);
    		            	Write_241=(IToken)Match(input,Write_,Follow._Write__in_access15020); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Write_.Add(Write_241);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_ACCESS_READWRITE[]
    		            	{
    		            	    // The combined form maps to a single OPEN_ACCESS_READWRITE node
    		            	    // rather than separate read and write nodes.
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenAccessNode(OPEN_ACCESS_READWRITE));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;

    		    }
    		    // For the read write form, Stop is the Write token, so the boundaries cover both
    		    // keywords and the whitespace between them.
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
    		          	Recover(input, e);
    		        	// As in mode, the error node spans from the first token to the last
    		        	// consumed one.
    		        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

    		        }
    		        finally 
    		        {
    		        	if ( !ruleHasMemo && state.backtracking > 0 ) 
    		        	{ 
    		        		// Stores the outcome under key 237 at the rule's start index.
    		        		Memoize(input, 237, access_StartIndex); 
    		        	}
    		        }
    		        return retval;
    }

    // $ANTLR start "lock"
    // lock : ( Shared_ -> OPEN_LOCK_SHARED[] | Lock_ ws Read_ -> OPEN_LOCK_READ[] | Lock_ ws Write_ -> OPEN_LOCK_WRITE[] | Lock_ ws Read_ ws Write_ -> OPEN_LOCK_READWRITE[] );
    [GrammarRule("lock")]
    private AstParserRuleReturnScope<CommonTree, IToken> @lock()
    {
        // The method is named @lock because lock is a C# keyword; the @ only lets the rule name
        // serve as an identifier, and the rule key stays lock.
        bool ruleHasMemo = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    			retval.Start = input.LT(1);
    		// Start index used for the memo entry under key 238.
    		int lock_StartIndex = input.Index;
    		CommonTree root_0 = null;

    		IToken Shared_242 = null;
    		IToken Lock_243 = null;
    		IToken Read_245 = null;
    		IToken Lock_246 = null;
    		IToken Write_248 = null;
    		IToken Lock_249 = null;
    		IToken Read_251 = null;
    		IToken Write_254 = null;
    		AstParserRuleReturnScope<CommonTree, IToken> ws244 = null;
    		AstParserRuleReturnScope<CommonTree, IToken> ws247 = null;
    		AstParserRuleReturnScope<CommonTree, IToken> ws250 = null;
    		AstParserRuleReturnScope<CommonTree, IToken> ws253 = null;

    		RewriteRuleTokenStream stream_Shared_ = new RewriteRuleTokenStream(adaptor, "token Shared_");
    		RewriteRuleTokenStream stream_Lock_ = new RewriteRuleTokenStream(adaptor, "token Lock_");
    		RewriteRuleTokenStream stream_Read_ = new RewriteRuleTokenStream(adaptor, "token Read_");
    		RewriteRuleTokenStream stream_Write_ = new RewriteRuleTokenStream(adaptor, "token Write_");
    		// Collects the whitespace trees of alternatives 2 to 4; alternative 4 adds two.
    		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
    		try 
    		{
    			// Returns early during backtracking when a memo entry under key 238 exists at this
    			// index.
    			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 238) ) 
    			{
    				return retval; 
    			}
    		    // ( Shared_ -> OPEN_LOCK_SHARED[] | Lock_ ws Read_ -> OPEN_LOCK_READ[] | Lock_ ws Write_ -> OPEN_LOCK_WRITE[] | Lock_ ws Read_ ws Write_ -> OPEN_LOCK_READWRITE[] )
    		    int alt207 = 4;
    		    // Alternatives 2 to 4 all start with Lock and whitespace, and 2 and 4 also share
    		    // Read, so the choice can depend on tokens several positions ahead; dfa209.Predict
    		    // makes it. By the grammar: Shared gives 1, Lock Read gives 2, Lock Write gives 3
    		    // and Lock Read Write gives 4.
    		    alt207 = dfa209.Predict(input);
    		    switch (alt207) 
    		    {
    		        case 1:
    		            // Shared_
    		            {
    		            	// Shared alone selects the shared lock and needs no further tokens.
    		            	Shared_242=(IToken)Match(input,Shared_,Follow._Shared__in_lock15046); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Shared_.Add(Shared_242);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_LOCK_SHARED[]
    		            	{
    		            	    // The shared form produces an OpenLockNode just like the lock
    		            	    // forms, differing only in its constant.
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenLockNode(OPEN_LOCK_SHARED));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;
    		        case 2:
    		            // Lock_ ws Read_
    		            {
    		            	// Each Lock alternative matches its own Lock token variable but feeds
    		            	// the same stream_Lock_.
    		            	Lock_243=(IToken)Match(input,Lock_,Follow._Lock__in_lock15084); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Lock_.Add(Lock_243);

    		            	}
    		            	PushFollow(Follow._ws_in_lock15086);
    		            	ws244 = ws();

    		            	PopFollow();
    		            	if (state.failed) return retval;
    		            	// The whitespace tree is collected but left out of the rewrite output,
    		            	// as in access.
    		            	if ( state.backtracking == 0 ) stream_ws.Add(ws244.Tree);
    		            	Read_245=(IToken)Match(input,Read_,Follow._Read__in_lock15088); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Read_.Add(Read_245);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_LOCK_READ[]
    		            	{
    		            	    // Lock Read becomes a single OpenLockNode with the read constant;
    		            	    // neither keyword token is kept in the tree.
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenLockNode(OPEN_LOCK_READ));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;
    		        case 3:
    		            // Lock_ ws Write_
    		            {
    		            	Lock_246=(IToken)Match(input,Lock_,Follow._Lock__in_lock15121); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Lock_.Add(Lock_246);

    		            	}
    		            	PushFollow(Follow._ws_in_lock15123);
    		            	ws247 = ws();

    		            	PopFollow();
    		            	if (state.failed) return retval;
    		            	if ( state.backtracking == 0 ) stream_ws.Add(ws247.Tree);
    		            	// Write directly after Lock and whitespace selects the write lock; a
    		            	// following Read would not fit this alternative.
    		            	Write_248=(IToken)Match(input,Write_,Follow._Write__in_lock15125); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Write_.Add(Write_248);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_LOCK_WRITE[]
    		            	{
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenLockNode(OPEN_LOCK_WRITE));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;
    		        case 4:
    		            // Lock_ ws Read_ ws Write_
    		            {
    		            	// The longest form matches Lock, whitespace, Read, whitespace and
    		            	// Write in that order; each ws call is bracketed by PushFollow and
    		            	// PopFollow like the others.
    		            	Lock_249=(IToken)Match(input,Lock_,Follow._Lock__in_lock15156); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Lock_.Add(Lock_249);

    		            	}
    		            	PushFollow(Follow._ws_in_lock15158);
    		            	ws250 = ws();

    		            	PopFollow();
    		            	if (state.failed) return retval;
    		            	if ( state.backtracking == 0 ) stream_ws.Add(ws250.Tree);
    		            	Read_251=(IToken)Match(input,Read_,Follow._Read__in_lock15160); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Read_.Add(Read_251);

    		            	}
    		            	// The second whitespace sits between Read and Write; its follow set
    		            	// tells recovery that Write comes next.
    		            	PushFollow(Follow._ws_in_lock15162);
    		            	ws253 = ws();

    		            	PopFollow();
    		            	if (state.failed) return retval;
    		            	if ( state.backtracking == 0 ) stream_ws.Add(ws253.Tree);
    		            	Write_254=(IToken)Match(input,Write_,Follow._Write__in_lock15164); if (state.failed) return retval; 
    		            	if ( state.backtracking == 0 )
    		            	{
    		            	  stream_Write_.Add(Write_254);

    		            	}
    		            	// AST REWRITE
    		            	// rule labels:       retval
    		            	if ( state.backtracking == 0 ) {
    		            	retval.Tree = root_0;
    		            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		            	root_0 = (CommonTree)adaptor.Nil();
    		            	// -> OPEN_LOCK_READWRITE[]
    		            	{
    		            	    // Only the OpenLockNode is emitted; the two whitespace trees and
    		            	    // three keywords collected above are left out of the returned
    		            	    // tree.
    		            	    adaptor.AddChild(root_0, new VBAEngine.Compiler.Model.Node.OpenLockNode(OPEN_LOCK_READWRITE));
    		            	}

    		            	retval.Tree = root_0;}
    		            }
    		            break;

    		    }
    		    // For Lock Read Write, Stop is the Write token, so the boundaries cover all five
    		    // matched pieces.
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
    		          	Recover(input, e);
    		        	// As in the other rules, an error node stands in for the tree after
    		        	// recovery, so callers always get a tree back.
    		        	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

    		        }
    		        finally 
    		        {
    		        	if ( !ruleHasMemo && state.backtracking > 0 ) 
    		        	{ 
    		        		// Key 238 keeps this rule's memo entries apart from those of mode,
    		        		// access_clause and access at the same index.
    		        		Memoize(input, 238, lock_StartIndex); 
    		        	}
    		        }
    		        return retval;
    }
}
