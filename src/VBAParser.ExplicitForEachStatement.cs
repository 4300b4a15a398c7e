/*
 * Parses the VBA "For Each ... Next" loop, its "For Each var In collection" header, the collection
 * expression and the "Exit For" statement, turning runs of tokens into trees of the compiler's own
 * node types. explicit_for_each_statement calls for_each_clause, and for_each_clause calls
 * collection. Each method matches its tokens and subrules in a fixed order and checks state.failed
 * after every step, so a failure while speculating unwinds by plain returns rather than
 * exceptions. All methods share the parser's input stream, backtracking state and tree adaptor.
 * They build trees only when state.backtracking is zero, and while speculating they record results
 * in the memo table so a repeated attempt at the same position is skipped.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class VBAParser : Parser 
{
    #region Rules

    // explicit_for_each_statement
    // $ANTLR start "explicit_for_each_statement"
    [GrammarRule("explicit_for_each_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> explicit_for_each_statement() 
    {
    		//Memoization Code
    		bool memoized = state.failed;
    		// The return scope carries the start and stop tokens and the built tree back to the
    		// caller; it is returned even on an early failure, and in that case its Tree is still
    		// null.
    		AstParserRuleReturnScope<CommonTree, IToken> retval =
    		  new AstParserRuleReturnScope<CommonTree, IToken>();
    		retval.Start = input.LT(1);
    		// The start index is captured before any token is consumed, so the finally block
    		// memoizes the position where the rule began rather than where it stopped.
    		int ruleStartIndex = input.Index;
        CommonTree root_0 = null;

        IToken Next_107 = null;
        IToken T__414113 = null;
   
    		AstParserRuleReturnScope<CommonTree, IToken> for_each_clause106 = null;

    		AstParserRuleReturnScope<CommonTree, IToken> eos_statement_block108 = null;

    		AstParserRuleReturnScope<CommonTree, IToken> ws109 = null;

    		AstParserRuleReturnScope<CommonTree, IToken> nested_for_statement111 = null;

    		AstParserRuleReturnScope<CommonTree, IToken> ws112 = null;

    		AstParserRuleReturnScope<CommonTree, IToken> ws114 = null;

    		AstParserRuleReturnScope<CommonTree, IToken> bound_variable_expression115 = null;
        // Each rewrite stream gathers what the match phase produced so the rewrite can place it in
        // a different order; the rewrite reads only the clause, variable, block and nested
        // statement, so whitespace, Next_ and token 414 never reach the tree.
        RewriteRuleTokenStream stream_Next_ = new RewriteRuleTokenStream(adaptor,"token Next_");
        RewriteRuleTokenStream stream_414 = new RewriteRuleTokenStream(adaptor,"token 414");
        RewriteRuleSubtreeStream stream_for_each_clause = new RewriteRuleSubtreeStream(adaptor,"rule for_each_clause");
        RewriteRuleSubtreeStream stream_eos_statement_block = new RewriteRuleSubtreeStream(adaptor,"rule eos_statement_block");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_nested_for_statement = new RewriteRuleSubtreeStream(adaptor,"rule nested_for_statement");
        RewriteRuleSubtreeStream stream_bound_variable_expression = new RewriteRuleSubtreeStream(adaptor,"rule bound_variable_expression");
        try 
    	{
    	    // While speculating, a memo entry for this rule at the current position makes it
    	    // return at once: the runtime either skips past the earlier successful match or sets
    	    // state.failed from the earlier failed attempt.
    	    if ( state.backtracking > 0 && AlreadyParsedRule(input, 0x9e) ) 
    	    {
    	    	return retval; 
    	    }
            {
            	// PushFollow records the tokens that may follow the subrule so that error recovery
            	// inside it knows where to resynchronize; PopFollow removes the entry once the
            	// subrule returns.
            	PushFollow(Follow._for_each_clause_in_explicit_for_each_statement10714);
            	for_each_clause106 = for_each_clause();
            	PopFollow();
            	if (state.failed) 
            	{
            		return retval;
            	}
            	// Subtrees are kept only when not speculating; while backtracking the rule only
            	// checks that the input matches, so no trees are stored.
            	if ( state.backtracking == 0 ) 
            	{
            	  stream_for_each_clause.Add(for_each_clause106.Tree);
            	}
            	PushFollow(Follow._eos_statement_block_in_explicit_for_each_statement10716);
            	eos_statement_block108 = eos_statement_block();
            	PopFollow();
            	if (state.failed) 
            	{
            		return retval;
            	}
            	if ( state.backtracking == 0 ) 
            	{
            	  stream_eos_statement_block.Add(eos_statement_block108.Tree);
            	}
            	PushFollow(Follow._ws_in_explicit_for_each_statement10718);
            	ws109 = ws();
            	PopFollow();
            	if (state.failed) 
            	{
            		return retval;
            	}
            	if ( state.backtracking == 0 ) 
            	{
            	  stream_ws.Add(ws109.Tree);
            	}
            	// One token of lookahead chooses how the loop closes: Next_ selects alternative 1,
            	// For_ selects alternative 2 (a nested for statement, whitespace and token 414),
            	// and any other token is a syntax error.
            	int alt16 = 2;
            	int LA16_0 = input.LA(1);

            	if ( (LA16_0 == Next_) )
            	{
            	    alt16 = 1;
            	}
            	else if ( (LA16_0 == For_) )
            	{
            	    alt16 = 2;
            	}
            	else 
            	{
            	    // While speculating, a mismatch sets state.failed and returns so the enclosing
            	    // predicate can try another path; otherwise the NoViableAltException is thrown
            	    // and then caught by this rule's own handler below.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d16s0 =
            	        new NoViableAltException("", 151, 0, input, 1);

            	    throw nvae_d16s0;
            	}

            	switch (alt16) 
            	{
            	    case 1 :
            	        {
            	        	Next_107=(IToken)Match(input,Next_,Follow._Next__in_explicit_for_each_statement10721); 
            	        	if (state.failed) 
            	        	{
            	        		return retval;
            	        	}
            	        	if ( (state.backtracking == 0) )
            	        	{
            	        	  stream_Next_.Add(Next_107);
            	        	}


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	{
            	        		// In this alternative the nested for statement takes the place of
            	        		// Next_, and its tree is the only part of the alternative that the
            	        		// rewrite keeps, as an optional last child.
            	        		PushFollow(Follow._nested_for_statement_in_explicit_for_each_statement10726);
            	        		nested_for_statement111 = nested_for_statement();
            	        		PopFollow();
            	        		if (state.failed) 
            	        		{
            	        			return retval;
            	        		}
            	        		if ( state.backtracking == 0 ) 
            	        		{
            	        		  stream_nested_for_statement.Add(nested_for_statement111.Tree);
            	        		}
            	        		PushFollow(Follow._ws_in_explicit_for_each_statement10728);
            	        		ws112 = ws();
            	        		PopFollow();
            	        		if (state.failed) 
            	        		{
            	        			return retval;
            	        		}
            	        		if ( state.backtracking == 0 ) 
            	        		{
            	        		  stream_ws.Add(ws112.Tree);
            	        		}
            	        		T__414113=(IToken)Match(input,414,Follow._414_in_explicit_for_each_statement10730); 
            	        		if (state.failed) 
            	        		{
            	        			return retval;
            	        		}
            	        		if ( (state.backtracking == 0) )
            	        		{
            	        		  stream_414.Add(T__414113);
            	        		}


            	        	}

            	        }
            	        break;

            	}
            	// Both alternatives rejoin here, and the rule always goes on to parse whitespace
            	// and then a bound variable expression after the closing form.
            	PushFollow(Follow._ws_in_explicit_for_each_statement10734);
            	ws114 = ws();
            	PopFollow();
            	if (state.failed) 
            	{
            		return retval;
            	}
            	if ( state.backtracking == 0 ) 
            	{
            	  stream_ws.Add(ws114.Tree);
            	}
            	PushFollow(Follow._bound_variable_expression_in_explicit_for_each_statement10736);
            	bound_variable_expression115 = bound_variable_expression();
            	PopFollow();
            	if (state.failed) 
            	{
            		return retval;
            	}
            	if ( state.backtracking == 0 ) 
            	{
            	  stream_bound_variable_expression.Add(bound_variable_expression115.Tree);
            	}
            	// AST REWRITE
            	// elements:          nested_for_statement, eos_statement_block, for_each_clause, bound_variable_expression
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels:   
            	if ( state.backtracking == 0 ) 
            	{
            	  retval.Tree = root_0;
            	  RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	  root_0 = (CommonTree)adaptor.Nil();
            	  {
            	      {
            	      CommonTree root_1 = (CommonTree)adaptor.Nil();
            	      // The loop node takes its children in the order clause, trailing variable,
            	      // block, then the optional nested statement, so the block comes after the
            	      // variable even though it comes first in the source; for example "For Each x
            	      // In items <block> Next x" gives ForEachStatementNode(ForEachClauseNode(x,
            	      // items), x, block).
            	      root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ForEachStatementNode(EXPLICIT_FOR_EACH_STATEMENT), root_1);

            	      adaptor.AddChild(root_1, stream_for_each_clause.NextTree());
            	      adaptor.AddChild(root_1, stream_bound_variable_expression.NextTree());
            	      adaptor.AddChild(root_1, stream_eos_statement_block.NextTree());
            	      // The nested statement stream holds a tree only when alternative 2 was
            	      // taken; after alternative 1 it is empty and the node gets exactly three
            	      // children.
            	      if ( stream_nested_for_statement.HasNext )
            	      {
            	          adaptor.AddChild(root_1, stream_nested_for_statement.NextTree());

            	      }
            	      stream_nested_for_statement.Reset();

            	      // root_0 is a nil wrapper around the loop node; RulePostProcessing below
            	      // unwraps a nil root that has one child, so callers receive the
            	      // ForEachStatementNode itself.
            	      adaptor.AddChild(root_0, root_1);
            	      }

            	  }

            	  retval.Tree = root_0;retval.Tree = root_0;}
            }

            // LT(-1) is the last token consumed, so Start and Stop together give the token range
            // that SetTokenBoundaries records on the finished tree.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException e) {
          // Errors that are not speculative end up here, including the NoViableAltException thrown
          // above: the error is reported, Recover skips tokens toward a resynchronization point,
          // and the result is an error node spanning the rule's first token to the last consumed
          // one, so the caller still gets a tree.
          ReportError(e);
          Recover(input,e);
          retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally {
    	    // memoized holds state.failed as it was on entry, so the result is recorded only when
    	    // the rule started unfailed and is running speculatively; the key is this rule's memo
    	    // index together with its start position.
    	    if ( !memoized && state.backtracking > 0 ) 
    	    {
    	    	Memoize(input, 0x9e, ruleStartIndex); 
    	    }	
        }
        return retval;
    }
    // $ANTLR end "explicit_for_each_statement"

    // for_each_clause
    // $ANTLR start "for_each_clause"
    [GrammarRule("for_each_clause")]
    private AstParserRuleReturnScope<CommonTree, IToken> for_each_clause() 
    {
    		//Memoization Code
    		bool memoized = state.failed;
    		AstParserRuleReturnScope<CommonTree, IToken> retval =
    		  new AstParserRuleReturnScope<CommonTree, IToken>();
    		// Start is the For_ token this clause expects; it also becomes the first token of the
    		// range recorded on the clause tree.
    		retval.Start = input.LT(1);
    		int ruleStartIndex = input.Index;
        CommonTree root_0 = null;

        IToken For_120 = null;
        IToken Each_122 = null;
        IToken In_128 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws121 = null;

        AstParserRuleReturnScope<CommonTree, IToken> ws123 = null;

        AstParserRuleReturnScope<CommonTree, IToken> bound_variable_expression124 = null;

        AstParserRuleReturnScope<CommonTree, IToken> ws125 = null;

        AstParserRuleReturnScope<CommonTree, IToken> ws129 = null;

        AstParserRuleReturnScope<CommonTree, IToken> collection130 = null;

      RewriteRuleTokenStream stream_For_ = new RewriteRuleTokenStream(adaptor,"token For_");
      RewriteRuleTokenStream stream_Each_ = new RewriteRuleTokenStream(adaptor,"token Each_");
      RewriteRuleTokenStream stream_In_ = new RewriteRuleTokenStream(adaptor,"token In_");
      RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
      RewriteRuleSubtreeStream stream_bound_variable_expression = new RewriteRuleSubtreeStream(adaptor,"rule bound_variable_expression");
      RewriteRuleSubtreeStream stream_collection = new RewriteRuleSubtreeStream(adaptor,"rule collection");
      try 
  	{
  	    // The memo check works as in the loop rule, but under this clause's own memo index.
  	    if ( state.backtracking > 0 && AlreadyParsedRule(input, 0x9f) ) 
  	    {
  	    	return retval; 
  	    }
          {
          	// The header is matched strictly in the order For_, whitespace, Each_, whitespace,
          	// loop variable, whitespace, In_, whitespace, collection, and the rule stops at the
          	// first part that does not match.
          	For_120=(IToken)Match(input,For_,Follow._For__in_for_each_clause10781); 
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( (state.backtracking == 0) )
          	{
          	  stream_For_.Add(For_120);
          	}

          	PushFollow(Follow._ws_in_for_each_clause10783);
          	ws121 = ws();
          	PopFollow();
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( state.backtracking == 0 ) 
          	{
          	  stream_ws.Add(ws121.Tree);
          	}
          	Each_122=(IToken)Match(input,Each_,Follow._Each__in_for_each_clause10785); 
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( (state.backtracking == 0) )
          	{
          	  stream_Each_.Add(Each_122);
          	}

          	PushFollow(Follow._ws_in_for_each_clause10787);
          	ws123 = ws();
          	PopFollow();
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( state.backtracking == 0 ) 
          	{
          	  stream_ws.Add(ws123.Tree);
          	}
          	PushFollow(Follow._bound_variable_expression_in_for_each_clause10789);
          	bound_variable_expression124 = bound_variable_expression();
          	PopFollow();
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( state.backtracking == 0 ) 
          	{
          	  stream_bound_variable_expression.Add(bound_variable_expression124.Tree);
          	}
          	PushFollow(Follow._ws_in_for_each_clause10791);
          	ws125 = ws();
          	PopFollow();
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( state.backtracking == 0 ) 
          	{
          	  stream_ws.Add(ws125.Tree);
          	}
          	In_128=(IToken)Match(input,In_,Follow._In__in_for_each_clause10793); 
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( (state.backtracking == 0) )
          	{
          	  stream_In_.Add(In_128);
          	}

          	PushFollow(Follow._ws_in_for_each_clause10795);
          	ws129 = ws();
          	PopFollow();
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( state.backtracking == 0 ) 
          	{
          	  stream_ws.Add(ws129.Tree);
          	}
          	// The collection subrule parses a full expression, so anything the expression grammar
          	// accepts can follow In_.
          	PushFollow(Follow._collection_in_for_each_clause10797);
          	collection130 = collection();
          	PopFollow();
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( state.backtracking == 0 ) 
          	{
          	  stream_collection.Add(collection130.Tree);
          	}
          	// AST REWRITE
          	// elements:          For_, bound_variable_expression, collection
          	// token labels:      For_
          	// rule labels:       retval
          	// token list labels: 
          	// rule list labels:  
          	// wildcard labels:   
          	if ( state.backtracking == 0 ) 
          	{
          	  retval.Tree = root_0;
          	  RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

          	  root_0 = (CommonTree)adaptor.Nil();
          	  {
          	      {
          	      CommonTree root_1 = (CommonTree)adaptor.Nil();
          	      // The clause node is created from the For_ token, and its two children are the
          	      // loop variable and the collection; for example "For Each cell In rng" gives
          	      // ForEachClauseNode(cell, rng), with Each_, In_ and whitespace left out.
          	      root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ForEachClauseNode(stream_For_.NextToken()), root_1);

          	      adaptor.AddChild(root_1, stream_bound_variable_expression.NextTree());
          	      adaptor.AddChild(root_1, stream_collection.NextTree());

          	      adaptor.AddChild(root_0, root_1);
          	      }

          	  }

          	  retval.Tree = root_0;retval.Tree = root_0;}
          }

          // Stop is the last token of the collection expression, which closes the clause's
          // recorded token range.
          retval.Stop = input.LT(-1);

          if ( state.backtracking == 0 )
          {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
          	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
      }

      catch (RecognitionException e) {
        // As in the loop rule, a recognition error is reported, tokens are skipped during
        // recovery, and an error node spanning from For_ to the last consumed token is returned.
        ReportError(e);
        Recover(input,e);
        retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
      }
      finally {
  	    // The result is memoized only when the rule started unfailed and is running speculatively,
  	    // keyed by its start position.
  	    if ( !memoized && state.backtracking > 0 ) 
  	    {
  	    	Memoize(input, 0x9f, ruleStartIndex); 
  	    }	
      }
      return retval;
    }
    // $ANTLR end "for_each_clause"

    // collection
    // $ANTLR start "collection"
    [GrammarRule("collection")]
    private AstParserRuleReturnScope<CommonTree, IToken> collection() 
    {
    		//Memoization Code
    		bool memoized = state.failed;
    		AstParserRuleReturnScope<CommonTree, IToken> retval =
    		  new AstParserRuleReturnScope<CommonTree, IToken>();
    		retval.Start = input.LT(1);
    		int ruleStartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree, IToken> expression131 = null;

    	try 
    	{
    	    // While speculating, a memo entry at the current position lets the rule return without
    	    // parsing the expression again.
    	    if ( state.backtracking > 0 ) 
    	    {
    	    	if (AlreadyParsedRule(input, Imp_)) 
    	    	{
    	    		return retval; 
    	    	}
        }
        {
        	// This rule has no rewrite: it adds the expression tree under a nil root, and
        	// RulePostProcessing unwraps it, so the collection's tree is the expression's own tree
        	// with no node of its own.
        	root_0 = (CommonTree)adaptor.Nil();

        	PushFollow(Follow._expression_in_collection10837);
        	expression131 = expression();
        	PopFollow();
        	if (state.failed) 
        	{
        		return retval;
        	}
        	// When speculating, no child is added, and the nil root stays empty.
        	if (state.backtracking == 0) adaptor.AddChild(root_0, expression131.Tree);

        }

        // The start and stop tokens span exactly the tokens consumed by the expression.
        retval.Stop = input.LT(-1);

        if ( state.backtracking == 0 )
        {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
      }

      catch (RecognitionException e) {
        // A recognition error inside the expression that reaches this handler becomes an error
        // node spanning the collection's tokens consumed so far.
        ReportError(e);
        Recover(input,e);
        retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
      }
      finally {
  	    // The rule is memoized under the same key that the check at its start reads, so a later
  	    // speculative visit at this position is answered from the table.
  	    if ( !memoized && state.backtracking > 0 ) 
  	    {
  	    	Memoize(input, Imp_, ruleStartIndex); 
  	    }	
      }
      return retval;
    }
    // $ANTLR end "collection"

    // exit_for_statement
    // $ANTLR start "exit_for_statement"
    [GrammarRule("exit_for_statement")]
    private AstParserRuleReturnScope<CommonTree, IToken> exit_for_statement() 
    {
    		//Memoization Code
    		bool memoized = state.failed;
    		AstParserRuleReturnScope<CommonTree, IToken> retval =
    		  new AstParserRuleReturnScope<CommonTree, IToken>();
    		retval.Start = input.LT(1);
    		int ruleStartIndex = input.Index;
        CommonTree root_0 = null;

        IToken Exit_132 = null;
        IToken For_134 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws133 = null;

      RewriteRuleTokenStream stream_Exit_ = new RewriteRuleTokenStream(adaptor,"token Exit_");
      RewriteRuleTokenStream stream_For_ = new RewriteRuleTokenStream(adaptor,"token For_");
      RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
      try 
  	{
  	    // The memo check works as in the other rules, under this statement's own memo index.
  	    if ( state.backtracking > 0 && AlreadyParsedRule(input, 0xa1) ) 
  	    {
  	    	return retval; 
  	    }
          {
          	// The statement is exactly Exit_, whitespace and For_; if either keyword is missing,
          	// the rule fails at that point.
          	Exit_132=(IToken)Match(input,Exit_,Follow._Exit__in_exit_for_statement10859); 
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( (state.backtracking == 0) )
          	{
          	  stream_Exit_.Add(Exit_132);
          	}

          	PushFollow(Follow._ws_in_exit_for_statement10861);
          	ws133 = ws();
          	PopFollow();
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( state.backtracking == 0 ) 
          	{
          	  stream_ws.Add(ws133.Tree);
          	}
          	// The For_ token is matched and collected, but the rewrite below does not place it in
          	// the tree.
          	For_134=(IToken)Match(input,For_,Follow._For__in_exit_for_statement10863); 
          	if (state.failed) 
          	{
          		return retval;
          	}
          	if ( (state.backtracking == 0) )
          	{
          	  stream_For_.Add(For_134);
          	}

          	// AST REWRITE
          	// elements:          Exit_
          	// token labels:      Exit_
          	// rule labels:       retval
          	// token list labels: 
          	// rule list labels:  
          	// wildcard labels:   
          	if ( state.backtracking == 0 ) 
          	{
          	  retval.Tree = root_0;
          	  RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

          	  root_0 = (CommonTree)adaptor.Nil();
          	  {
          	      {
          	      CommonTree root_1 = (CommonTree)adaptor.Nil();
          	      // The result is a childless ExitForStatementNode created from the Exit_ token;
          	      // the For_ keyword and the whitespace are consumed but not kept.
          	      root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ExitForStatementNode(stream_Exit_.NextToken()), root_1);

          	      adaptor.AddChild(root_0, root_1);
          	      }

          	  }

          	  retval.Tree = root_0;retval.Tree = root_0;}
          }

          // Stop is the For_ token, so the recorded range covers both keywords even though only
          // Exit_ is in the node.
          retval.Stop = input.LT(-1);

          if ( state.backtracking == 0 )
          {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
          	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
      }

      catch (RecognitionException e) {
        // A mismatch outside speculation is reported and recovered from, and an error node stands
        // in for the statement.
        ReportError(e);
        Recover(input,e);
        retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
      }
      finally {
  	    // The result is memoized only when the rule started unfailed and is running speculatively,
  	    // so a repeated speculative attempt at this position is skipped.
  	    if ( !memoized && state.backtracking > 0 ) 
  	    {
  	    	Memoize(input, 0xa1, ruleStartIndex); 
  	    }	
      }
      return retval;
    }
    // $ANTLR end "exit_for_statement"
    #endregion Rules
}
