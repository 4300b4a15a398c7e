/*
 * Parses four grammar rules over an ANTLR 3 token stream and returns each result as a scope
 * holding the start and stop tokens and, outside backtracking, a CommonTree. Each method follows
 * the same sequence: note whether the parser had already failed and where it started, return early
 * if a speculative pass already memoized this rule at this position, pick an alternative from
 * lookahead, call sub-rules between PushFollow and PopFollow, and build tree nodes only when
 * backtracking is zero. Syntax errors are reported, the input is resynchronised and an error node
 * takes the place of the tree. The finally block records a memo entry only while backtracking.
 */

using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;

using System.Collections.Generic;
using VBAEngine.Compiler.Model;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser {

    // $ANTLR start "simple_name_expression"
    // VBA.g3:2741:1: simple_name_expression : ( typed_simple_name_expression | untyped_simple_name_expression );
    [GrammarRule("simple_name_expression")]
    private AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> simple_name_expression()
    {
        // Records whether the parser was already failed on entry; the finally block memoizes only
        // when it was not, so a failure left over from an earlier rule is never cached against
        // this position.
        bool simple_name_expression_StartIndex = state.failed;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> retval = new AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>();
        retval.Start = input.LT(1);
        // This start position is the key passed to Memoize in the finally block, together with
        // rule index 309, which is the same index AlreadyParsedRule checks below.
        int simple_name_expression_StartIndex_Index = input.Index;
        Antlr.Runtime.Tree.CommonTree root_0 = null;

        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> typed_simple_name_expression165 =default(AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>);
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> untyped_simple_name_expression166 =default(AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>);


        try
        {
            // During speculative parsing, an earlier attempt at this position lets the rule skip
            // re-parsing: AlreadyParsedRule either moves the input past the cached match or marks
            // the parse as failed. The returned scope then has no tree, which does no harm because
            // trees are only built when backtracking is zero.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 309)) 
            {
            	return retval;
            }
            // VBA.g3:2742:5: ( typed_simple_name_expression | untyped_simple_name_expression )
            int alt59 = 2;
            // LA59_state stays -1 when the first token alone decides the alternative; any other
            // value marks a token that can begin either form, so a second token of lookahead must
            // decide.
            int LA59_state = -1;
            int LA59_0 = input.LA(1);
            switch (LA59_0)
            {
                // These first tokens can only start the untyped form, so alternative 2 is chosen
                // from a single token.
                case 9: case 16: case 40: case 41: case 42: case 43: case 44: case 45: case 47: case 48: case 49: case 51: case 55: case 56: case 58: case 59:
                case Date_: case 77: case 96: case Fix_: case 135: case 163: case 164: case Int_: case 185: case 186: case 187: case Me_: case 279:
                case 321: case 322: case 325: case 334: case 352:
                    alt59 = 2;
                    break;
                // Tokens 158, 50 and the group further down can start either form; the values 1, 2
                // and 4 only record which lookahead state was reached and are passed to the
                // exception if LA(2) fails to decide.
                case 158:
                    LA59_state = 1;
                    break;
                case 50:
                    LA59_state = 2;
                    break;
                case 10: case 12: case 15: case 23: case Binary_: case 53: case Deflnglng_: case 120: case 123: case Go_: case 189: case 193: case 197:
                case 214: case 215: case 216: case 217: case 219: case 226: case 252: case 258: case 278: case 280: case Random_: case 296: case Reset_:
                case Step_: case 341: case 401:
                    LA59_state = 4;
                    break;
                default:
                    // A token that cannot start a simple name fails quietly while backtracking, so
                    // the caller can try another path; outside backtracking it throws, and the
                    // catch below handles it.
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    throw new NoViableAltException("", 268, 0, input, 1);
            }
            if (LA59_state != -1)
            {
                int LA59_1 = input.LA(2);
                // Sharp_ or one of the listed literal tokens directly after the name selects the
                // typed form.
                if (LA59_1 == Sharp_ || (LA59_1 >= T__406 && LA59_1 <= T__409) || LA59_1 == T__423 || LA59_1 == T__427)
                {
                    alt59 = 1;
                }
                else if (LA59_1 == EOF || LA59_1 == Else_ || LA59_1 == EolComment || (LA59_1 >= LineContinuation && LA59_1 <= LineEnd) || LA59_1 == WhiteSpaces || LA59_1 == T__414 || LA59_1 == T__418 || LA59_1 == T__421)
                {
                    // End of input (-1), Else_, a comment, anything from LineContinuation through
                    // LineEnd, or the listed tokens end the name here, so it is parsed as untyped.
                    alt59 = 2;
                }
                else
                {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    // Here the second token fits neither form, so the exception names the
                    // lookahead state that was reached.
                    throw new NoViableAltException("", 268, LA59_state, input, 2);
                }
            }
            switch (alt59)
            {
                case 1:
                    // VBA.g3:2742:7: typed_simple_name_expression
                    {
                    	// Nil creates an empty root to collect the child; RulePostProcessing later
                    	// unwraps it.
                    	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                    	// PushFollow registers the follow set that the sub-rule uses for error
                    	// recovery; PopFollow runs straight after the call, so the stack stays
                    	// balanced even when the next line returns.
                    	PushFollow(Follow._typed_simple_name_expression_in_simple_name_expression19473);
                    	typed_simple_name_expression165 = typed_simple_name_expression();
                    	PopFollow();
                    	// A failed speculative sub-parse returns at once with no tree; the finally
                    	// block still runs and memoizes the failure.
                    	if (state.failed) return retval;
                    	// Children are attached only outside backtracking, because speculative
                    	// passes throw their results away.
                    	if (state.backtracking == 0) adaptor.AddChild(root_0, typed_simple_name_expression165.Tree);

                    }
                    break;
                case 2:
                    // VBA.g3:2743:7: untyped_simple_name_expression
                    {
                    	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

                    	PushFollow(Follow._untyped_simple_name_expression_in_simple_name_expression19481);
                    	untyped_simple_name_expression166 = untyped_simple_name_expression();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if (state.backtracking == 0) adaptor.AddChild(root_0, untyped_simple_name_expression166.Tree);

                    }
                    break;

            }
            // LT(-1) is the last token consumed, so Start through Stop spans exactly the tokens
            // this rule matched.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}

        }

        catch (RecognitionException re)
        {
            // ReportError reports the error, Recover skips tokens to resynchronise, and an error
            // node covering Start through the last consumed token replaces the tree, so the
            // enclosing construct can keep parsing.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally
        {
            // Runs on every exit, including the early returns, and stores where this rule stopped
            // or that it failed, so a later speculative visit at the same start index returns
            // through AlreadyParsedRule.
            if ( !simple_name_expression_StartIndex && state.backtracking > 0 ) { Memoize(input, 309, simple_name_expression_StartIndex_Index); }
        }
        return retval;
    }
    // $ANTLR end "simple_name_expression"

    // $ANTLR start "instance_expression"
    // VBA.g3:3364:1: instance_expression : Me_<InstanceExpressionNode> ;
    [GrammarRule("instance_expression")]
    private AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> instance_expression()
    {
        // Same entry-failure flag as above; it decides whether the finally block memoizes under
        // rule index 310.
        bool instance_expression_StartIndex = state.failed;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> retval = new AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>();
        retval.Start = input.LT(1);
        int instance_expression_StartIndex_Index = input.Index;
        Antlr.Runtime.Tree.CommonTree root_0 = null;

        IToken Me_169 =default(IToken);

        Antlr.Runtime.Tree.CommonTree Me_169_tree=null;

        try
        {
            // Rule index 310 is this rule's memo key; a cached result skips the single-token
            // match.
            if (state.backtracking > 0 && AlreadyParsedRule(input, 310)) 
            {
            	return retval;
            }
            // VBA.g3:3365:7: Me_<InstanceExpressionNode>
            {
            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

            	// Match consumes the Me_ token; when the next token is something else and the
            	// parser is backtracking, it sets failed, so the early return fires and nothing is
            	// built.
            	Me_169=(IToken)Match(input,Me_,Follow._Me__in_instance_expression19501); if (state.failed) return retval;
            	if (state.backtracking == 0) {
            	// The matched token is wrapped in an InstanceExpressionNode rather than a plain
            	// CommonTree node, so later stages see the reference to the current object as its
            	// own node type.
            	Me_169_tree = new InstanceExpressionNode(Me_169);
            	adaptor.AddChild(root_0, Me_169_tree);
            	}

            }

            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}

        }

        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally
        {
            if ( !instance_expression_StartIndex && state.backtracking > 0 ) { Memoize(input, 310, instance_expression_StartIndex_Index); }
        }
        return retval;
    }
    // $ANTLR end "instance_expression"

    // $ANTLR start "argument_list"
    // VBA.g3:3532:1: argument_list : ( positional_or_named_argument_list )? ;
    [GrammarRule("argument_list")]
    private AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> argument_list()
    {
        bool argument_list_StartIndex = state.failed;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> retval = new AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>();
        retval.Start = input.LT(1);
        int argument_list_StartIndex_Index = input.Index;
        Antlr.Runtime.Tree.CommonTree root_0 = null;

        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> positional_or_named_argument_list177 =default(AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>);
        // Holds the optional sub-list tree, so the rewrite below can emit it zero or one time.
        RewriteRuleSubtreeStream stream_positional_or_named_argument_list = new RewriteRuleSubtreeStream(adaptor,"rule positional_or_named_argument_list");
        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 311)) 
            {
            	return retval;
            }
            // VBA.g3:3533:7: ( positional_or_named_argument_list )?
            {
            	// VBA.g3:3533:7: ( positional_or_named_argument_list )?
            	int alt81 = 2;
            	// dfa269 predicts from lookahead whether a positional or named list starts here;
            	// any prediction other than 1 skips it and leaves the list empty without consuming
            	// tokens.
            	alt81 = dfa269.Predict(input);
            	switch (alt81)
            	{
            	    case 1:
            	        // VBA.g3:0:0: positional_or_named_argument_list
            	        {
            	        	PushFollow(Follow._positional_or_named_argument_list_in_argument_list19538);
            	        	positional_or_named_argument_list177 = positional_or_named_argument_list();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	// The sub-list tree goes into the stream rather than onto root_0,
            	        	// because the rewrite below rebuilds the output from scratch.
            	        	if (state.backtracking == 0) stream_positional_or_named_argument_list.Add(positional_or_named_argument_list177.Tree);

            	        }
            	        break;

            	}



            	{
            	// AST REWRITE
            	// elements:          positional_or_named_argument_list
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? retval.Tree : null));

            	// The rewrite discards root_0 and starts a fresh nil root for the new tree.
            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
            	// -> ^( VBA_ARGUMENT_LIST<ArgumentListNode> ( positional_or_named_argument_list )? )
            	{
            	    {
            	    Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
            	    // BecomeRoot makes the new ArgumentListNode the parent, so even a call with no
            	    // arguments yields an argument-list node, which then has no children.
            	    root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new ArgumentListNode(6), root_1);

            	    // HasNext is false when prediction skipped the sub-list or when backtracking
            	    // left the stream empty, so the node is emitted bare.
            	    if ( stream_positional_or_named_argument_list.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_positional_or_named_argument_list.NextTree());

            	    }
            	    // Reset puts the stream's cursor back at its start once the optional element
            	    // has been read.
            	    stream_positional_or_named_argument_list.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;}
            	}

            }
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}

        }

        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally
        {
            // Uses memo key 311 with the same rules as the other methods.
            if ( !argument_list_StartIndex && state.backtracking > 0 ) { Memoize(input, 311, argument_list_StartIndex_Index); }
        }
        return retval;
    }
    // $ANTLR end "argument_list"

    // $ANTLR start "non_empty_argument_list"
    // VBA.g3:3565:1: non_empty_argument_list : positional_or_named_argument_list -> ^( VBA_ARGUMENT_LIST<ArgumentListNode> positional_or_named_argument_list ) ;
    [GrammarRule("non_empty_argument_list")]
    private AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> non_empty_argument_list()
    {
        // Entry-failure flag for memo key 312, checked again in the finally block.
        bool non_empty_argument_list_StartIndex = state.failed;
        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> retval = new AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>();
        retval.Start = input.LT(1);
        int non_empty_argument_list_StartIndex_Index = input.Index;
        Antlr.Runtime.Tree.CommonTree root_0 = null;

        AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken> positional_or_named_argument_list178 =default(AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, IToken>);
        RewriteRuleSubtreeStream stream_positional_or_named_argument_list = new RewriteRuleSubtreeStream(adaptor,"rule positional_or_named_argument_list");
        try
        {
            if (state.backtracking > 0 && AlreadyParsedRule(input, 312)) 
            {
            	return retval;
            }
            // VBA.g3:3571:7: positional_or_named_argument_list
            {
            	PushFollow(Follow._positional_or_named_argument_list_in_non_empty_argument_list19570);
            	// Unlike argument_list there is no prediction here, because the sub-list is
            	// required; a failure returns while backtracking and otherwise throws into the
            	// catch.
            	positional_or_named_argument_list178 = positional_or_named_argument_list();
            	PopFollow();
            	if (state.failed) return retval;
            	if (state.backtracking == 0) stream_positional_or_named_argument_list.Add(positional_or_named_argument_list178.Tree);


            	{
            	// AST REWRITE
            	// elements:          positional_or_named_argument_list
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( (state.backtracking==0) ) {
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? retval.Tree : null));

            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
            	// -> ^( VBA_ARGUMENT_LIST<ArgumentListNode> positional_or_named_argument_list )
            	{
            	    {
            	    Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
            	    root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(new ArgumentListNode(6), root_1);

            	    // NextTree is called without a HasNext check because the sub-list was always
            	    // parsed; the result is an ArgumentListNode with exactly one child, the same
            	    // shape argument_list gives for a non-empty call.
            	    adaptor.AddChild(root_1, stream_positional_or_named_argument_list.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;}
            	}

            }

            // Marks the last consumed token, so the rewritten tree's token boundaries cover the
            // whole argument list.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}

        }

        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally
        {
            // Memoizes under key 312, so a speculative re-entry at this position does not parse
            // the argument list again.
            if ( !non_empty_argument_list_StartIndex && state.backtracking > 0 ) { Memoize(input, 312, non_empty_argument_list_StartIndex_Index); }
        }
        return retval;
    }
    // $ANTLR end "non_empty_argument_list"

}
