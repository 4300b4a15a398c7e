/*
 * Recognizes four grammar rules of the VBAParser class: built-in type names, names with a type
 * suffix, the suffix characters themselves, and identifiers. Each rule returns its tree inside a
 * rule return scope. typed_name calls identifier and then type_suffix, and places both results
 * under a TypedNameNode. builtin_type calls reserved_type_identifier, and identifier may call
 * unreserved_token. All rules share the parser's state: while state.backtracking is above zero
 * they build no trees, signal failure through state.failed instead of throwing, and memoize each
 * attempt by rule index and start position so a repeated attempt is skipped. Outside backtracking,
 * a syntax error is reported, the input is resynchronized and an error node takes the place of the
 * tree.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using System.Collections;
using VBAEngine.Compiler.Model.Node;




using Antlr.Runtime.Tree;
public partial class VBAParser : Parser
{
    /// <summary>
    /// Optional hook that runs first in builtin_type. If no part of the partial class gives it a
    /// body, C# removes the declaration and every call to it.
    /// </summary>
    partial void EnterRule_builtin_type();
    /// <summary>
    /// Counterpart hook, called from the finally block, so it runs on every exit path, including
    /// early returns and caught errors.
    /// </summary>
    partial void LeaveRule_builtin_type();

    // $ANTLR start builtin_type
    // builtin_type : ( reserved_type_identifier | T__424 reserved_type_identifier T__426 | Object_ -> ReservedTypeIdentifierNode[OBJECT] );
    [GrammarRule("builtin_type")]
    private AstParserRuleReturnScope<CommonTree,IToken> builtin_type()
    {   
        EnterRule_builtin_type();
        // Rule index 348 is also the key passed to AlreadyParsedRule and Memoize below, so these
        // three uses must stay in step.
        EnterRule("builtin_type", 348);
        TraceIn("builtin_type", 348);
        // Records whether the parser was already failing on entry; in that case the finally block
        // skips memoizing, since the failure did not come from this rule at this position.
        bool builtin_type_FailedOnEntry = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // Start is the first lookahead token and Stop is set later to the last consumed token;
        // together they become the tree's token boundaries.
        retval.Start = input.LT(1);
        int builtin_type_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken string_literal648 = null;
        IToken string_literal650 = null;
        IToken Object_651 = null;
        AstParserRuleReturnScope<CommonTree,IToken> reserved_type_identifier647 = null;

        AstParserRuleReturnScope<CommonTree,IToken> reserved_type_identifier649 = null;

        CommonTree string_literal648_tree=null;
        CommonTree string_literal650_tree=null;
        RewriteRuleTokenStream stream_Object_=new RewriteRuleTokenStream(adaptor,"token Object_");
        try 
    	{
    	// While backtracking, a memo entry for rule 348 at this index means the rule was already
    	// tried here. The runtime then either sets state.failed or moves the input past the
    	// earlier match, and the rule returns at once without a tree.
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, 348) ) 
    	{
    	    return retval; 
    	}
        // ( reserved_type_identifier | T__424 reserved_type_identifier T__426 | Object_ )
        			int alt532 = 3;
        			// A single token of lookahead chooses the alternative: the listed token types
        			// go to alternative 1, token 424 to the three-token form and Object_ to the
        			// third.
        			switch ( input.LA(1) ) 
        			{
        			case 25:
        			case 27:
        			case 57:
        			case 76:
        			case 97:
        			case 167:
        			case 196:
        			case 197:
        			case 198:
        			case 328:
        			case 334:
        			case 394:
        				{
        				alt532 = 1;
        				}
        				break;
        			case 424:
        				{
        				alt532 = 2;
        				}
        				break;
        			case Object_:
        				{
        				alt532 = 3;
        				}
        				break;
        			default:
        				{
        					// No alternative fits. While backtracking this is a silent failure
        					// that the caller sees through state.failed; otherwise a
        					// NoViableAltException goes to the catch block.
        					if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        					NoViableAltException nvae = new NoViableAltException("", 286, 0, input, 1);

        					throw nvae;
        				}
        			}
        		
        switch (alt532) 
        {
        	case 1 :
        	    // reserved_type_identifier
        	    {
        	    	// A nil root gathers children as a flat list; when it ends up with one child,
        	    	// RulePostProcessing later returns that child itself.
        	    	root_0 = (CommonTree)adaptor.Nil();

        	    	// The follow set pushed around each sub-rule call is what Recover uses to
        	    	// resynchronize if that sub-rule fails.
        	    	PushFollow(Follow._reserved_type_identifier_in_builtin_type26727);
        	    	reserved_type_identifier647 = reserved_type_identifier();
        	    	PopFollow();
        	    	// Checking state.failed after every step lets a failed speculative match
        	    	// return at once, so the caller can try another path.
        	    	if (state.failed) return retval;
        	    	if ( state.backtracking == 0 )
        	    	{
        	    		adaptor.AddChild(root_0, reserved_type_identifier647.Tree);

        	    	}

        	    }
        	    break;
        	case 2 :
        	    // T__424 reserved_type_identifier T__426
        	    {
        	    	root_0 = (CommonTree)adaptor.Nil();

        	    	// Tokens 424 and 426 are kept as nodes of their own. For example, token 424, a
        	    	// reserved type and token 426 yield a nil root with three children, which
        	    	// RulePostProcessing leaves as a list for the caller to splice in.
        	    	string_literal648=(IToken)Match(input,424,Follow._424_in_builtin_type26735); if (state.failed) return retval;
        	    	if ( state.backtracking == 0 )
        	    	{string_literal648_tree = (CommonTree)adaptor.Create(string_literal648);
        	    		adaptor.AddChild(root_0, string_literal648_tree);
        	    	}
        	    	PushFollow(Follow._reserved_type_identifier_in_builtin_type26737);
        	    	reserved_type_identifier649 = reserved_type_identifier();
        	    	PopFollow();
        	    	if (state.failed) return retval;
        	    	if ( state.backtracking == 0 )
        	    	{
        	    		adaptor.AddChild(root_0, reserved_type_identifier649.Tree);

        	    	}
        	    	string_literal650=(IToken)Match(input,426,Follow._426_in_builtin_type26739); if (state.failed) return retval;
        	    	if ( state.backtracking == 0 )
        	    	{string_literal650_tree = (CommonTree)adaptor.Create(string_literal650);
        	    		adaptor.AddChild(root_0, string_literal650_tree);
        	    	}

        	    }
        	    break;
        	case 3 :
        	    // Object_
        	    {
        	    	// Object_ is matched but not placed in the result: the rewrite below
        	    	// substitutes a new ReservedTypeIdentifierNode built from OBJECT, so the node
        	    	// carries no source token text.
        	    	Object_651=(IToken)Match(input,Object_,Follow._Object__in_builtin_type26748); if (state.failed) return retval; 
        	    	if ( (state.backtracking==0) ) stream_Object_.Add(Object_651);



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

        	    	root_0 = (CommonTree)adaptor.Nil();
        	    	// -> ReservedTypeIdentifierNode[OBJECT]
        	    	{
        	    	    adaptor.AddChild(root_0, new ReservedTypeIdentifierNode(OBJECT));

        	    	}


        	    	retval.Tree = root_0;
        	    	}
        	    }
        	    break;

        }
        // LT(-1) is the last token consumed, so Stop covers every token the chosen alternative
        // matched.
        retval.Stop = input.LT(-1);

        // Trees are finalized only outside backtracking, because a speculative parse builds none.
        if (state.backtracking == 0)
        {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start,(IToken) retval.Stop);}
        	}
        catch (RecognitionException re) 
    	{
    		// ReportError shows the problem, and Recover skips tokens until it meets one in the
    		// pushed follow sets. An error node spanning Start to the last consumed token then
    		// becomes the result, so the caller can keep building its tree.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    	}
    	finally 
    	{
            // Memoizing only while backtracking lets a later attempt at the same index reuse the
            // outcome. The runtime stores either the stop index or a failure marker.
            if ( !builtin_type_FailedOnEntry && state.backtracking > 0 ) 
            {
            	Memoize(input, 348, builtin_type_StartIndex); 
            }
            TraceOut("builtin_type", 348);
            LeaveRule("builtin_type", 348);
            LeaveRule_builtin_type();
        }
        return retval;
    }
    // $ANTLR end builtin_type

    partial void EnterRule_typed_name();
    /// <summary>
    /// Hook pair for typed_name; it follows the same run-first and run-last pattern as
    /// builtin_type.
    /// </summary>
    partial void LeaveRule_typed_name();

    // $ANTLR start typed_name
    // typed_name : identifier type_suffix -> ^( TYPED identifier type_suffix ) ;
    [GrammarRule("typed_name")]
    private AstParserRuleReturnScope<CommonTree,IToken> typed_name()
    {   
        EnterRule_typed_name();
        EnterRule("typed_name", 349);
        TraceIn("typed_name", 349);
        bool typed_name_FailedOnEntry = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        // The start index keys the memo entry written in the finally block, so a repeated attempt
        // at this position is skipped.
        int typed_name_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree,IToken> identifier650 = null;

        AstParserRuleReturnScope<CommonTree,IToken> type_suffix651 = null;
        RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
        RewriteRuleSubtreeStream stream_type_suffix=new RewriteRuleSubtreeStream(adaptor,"rule type_suffix");
        try 
    	{
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, 349) ) 
    	{
    	    return retval; 
    	}
        // ( identifier type_suffix -> ^( TYPED identifier type_suffix ) )
        			// identifier type_suffix
        			{
        				// identifier runs first. Its tree is buffered in a rewrite stream rather
        				// than added directly, so the rewrite can place it under a new root.
        				PushFollow(Follow._identifier_in_typed_name26774);
        				identifier650 = identifier();
        				PopFollow();
        				if (state.failed) return retval;
        				if (state.backtracking == 0) stream_identifier.Add(identifier650.Tree);

        				// The suffix must come right after the name. Outside backtracking, a
        				// missing suffix makes type_suffix report the error itself and return an
        				// error node, and that node then becomes the suffix child.
        				PushFollow(Follow._type_suffix_in_typed_name26776);
        				type_suffix651 = type_suffix();
        				PopFollow();
        				if (state.failed) return retval;
        				if (state.backtracking == 0) stream_type_suffix.Add(type_suffix651.Tree);


        				// AST REWRITE
        				// elements:          identifier, type_suffix
        				// token labels:      
        				// rule labels:       retval
        				// token list labels: 
        				// rule list labels:  
        				// wildcard labels:   
        				if ( state.backtracking == 0 ) {
        				retval.Tree = root_0;
        				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

        				root_0 = (CommonTree)adaptor.Nil();
        				// -> ^( TYPED identifier type_suffix )
        				{
        					// ^( TYPED identifier type_suffix )
        					{
        					CommonTree root_1 = (CommonTree)adaptor.Nil();
        					// BecomeRoot makes a TypedNameNode of type TYPED the parent. For
        					// example, an identifier followed by Sharp_ produces TYPED with two
        					// children: the identifier tree, then a DOUBLE node.
        					root_1 = (CommonTree)adaptor.BecomeRoot(new TypedNameNode(TYPED), root_1);

        					// Each stream holds exactly one tree here, so one NextTree call per
        					// stream takes them in order: identifier, then suffix.
        					adaptor.AddChild(root_1, stream_identifier.NextTree());
        					adaptor.AddChild(root_1, stream_type_suffix.NextTree());

        					adaptor.AddChild(root_0, root_1);
        					}

        				}


        				retval.Tree = root_0;
        				}
        			}

        	retval.Stop = input.LT(-1);

        	if ( state.backtracking == 0 )
        	{
        		// The nil root holds only the TYPED subtree, so post-processing collapses it to
        		// that node.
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
            if ( !typed_name_FailedOnEntry && state.backtracking > 0 ) 
            {
            	Memoize(input, 349, typed_name_StartIndex); 
            }
            TraceOut("typed_name", 349);
            LeaveRule("typed_name", 349);
            LeaveRule_typed_name();
        }
        return retval;
    }
    // $ANTLR end typed_name

    partial void EnterRule_type_suffix();
    /// <summary>
    /// Hook pair for type_suffix, with the same run-first and run-last pattern as the other rules.
    /// </summary>
    partial void LeaveRule_type_suffix();

    // $ANTLR start type_suffix
    // type_suffix : ( T__408 -> INTEGER | T__409 -> LONG | T__427 -> LONGLONG | T__406 -> SINGLE | Sharp_ -> DOUBLE | T__423 -> CURRENCY | T__407 -> STRING );
    [GrammarRule("type_suffix")]
    private AstParserRuleReturnScope<CommonTree,IToken> type_suffix()
    {   
        EnterRule_type_suffix();
        EnterRule("type_suffix", 350);
        TraceIn("type_suffix", 350);
        bool type_suffix_FailedOnEntry = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int type_suffix_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken string_literal652 = null;
        IToken string_literal653 = null;
        IToken string_literal654 = null;
        IToken string_literal655 = null;
        IToken Sharp_656 = null;
        IToken string_literal657 = null;
        IToken string_literal658 = null;

        RewriteRuleTokenStream stream_408=new RewriteRuleTokenStream(adaptor,"token 408");
        RewriteRuleTokenStream stream_409=new RewriteRuleTokenStream(adaptor,"token 409");
        RewriteRuleTokenStream stream_427=new RewriteRuleTokenStream(adaptor,"token 427");
        RewriteRuleTokenStream stream_406=new RewriteRuleTokenStream(adaptor,"token 406");
        RewriteRuleTokenStream stream_Sharp_=new RewriteRuleTokenStream(adaptor,"token Sharp_");
        RewriteRuleTokenStream stream_423=new RewriteRuleTokenStream(adaptor,"token 423");
        RewriteRuleTokenStream stream_407=new RewriteRuleTokenStream(adaptor,"token 407");

        try 
    	{
    	// Rule 350 is memoized like the others. A suffix is a single token, so a reused result
    	// skips at most that one token.
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, 350) ) 
    	{
    	    return retval; 
    	}
        // ( T__408 -> INTEGER | T__409 -> LONG | T__427 -> LONGLONG | T__406 -> SINGLE | Sharp_ -> DOUBLE | T__423 -> CURRENCY | T__407 -> STRING )
        			int alt533 = 7;
        			// The seven suffix tokens map one to one onto alternatives; any other token is
        			// a no-viable-alternative error.
        			switch ( input.LA(1) ) 
        			{
        			case 408:
        				{
        				alt533 = 1;
        				}
        				break;
        			case 409:
        				{
        				alt533 = 2;
        				}
        				break;
        			case 427:
        				{
        				alt533 = 3;
        				}
        				break;
        			case 406:
        				{
        				alt533 = 4;
        				}
        				break;
        			case Sharp_:
        				{
        				alt533 = 5;
        				}
        				break;
        			case 423:
        				{
        				alt533 = 6;
        				}
        				break;
        			case 407:
        				{
        				alt533 = 7;
        				}
        				break;
        			default:
        				{
        					if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        					NoViableAltException nvae = new NoViableAltException("", 287, 0, input, 1);

        					throw nvae;
        				}
        			}

        			switch (alt533) 
        			{
        				case 1 :
        				    // T__408
        				    {
        				    	// The matched suffix token is discarded. The rewrite creates a new
        				    	// INTEGER node whose text is the type name, not the source
        				    	// character.
        				    	string_literal652=(IToken)Match(input,408,Follow._408_in_type_suffix26817); if (state.failed) return retval; 
        				    	if ( (state.backtracking==0) ) stream_408.Add(string_literal652);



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

        				    	// root_0 starts as a fresh nil list, so the one created node
        				    	// becomes the result once RulePostProcessing collapses it.
        				    	root_0 = (CommonTree)adaptor.Nil();
        				    	// -> INTEGER
        				    	{
        				    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(INTEGER, "INTEGER"));

        				    	}


        				    	retval.Tree = root_0;
        				    	}
        				    }
        				    break;
        				case 2 :
        				    // T__409
        				    {
        				    	string_literal653=(IToken)Match(input,409,Follow._409_in_type_suffix26829); if (state.failed) return retval; 
        				    	if ( (state.backtracking==0) ) stream_409.Add(string_literal653);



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

        				    	root_0 = (CommonTree)adaptor.Nil();
        				    	// -> LONG
        				    	{
        				    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(LONG, "LONG"));

        				    	}


        				    	retval.Tree = root_0;
        				    	}
        				    }
        				    break;
        				case 3 :
        				    // T__427
        				    {
        				    	string_literal654=(IToken)Match(input,427,Follow._427_in_type_suffix26845); if (state.failed) return retval; 
        				    	if ( (state.backtracking==0) ) stream_427.Add(string_literal654);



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

        				    	root_0 = (CommonTree)adaptor.Nil();
        				    	// -> LONGLONG
        				    	{
        				    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(LONGLONG, "LONGLONG"));

        				    	}


        				    	retval.Tree = root_0;
        				    	}
        				    }
        				    break;
        				case 4 :
        				    // T__406
        				    {
        				    	string_literal655=(IToken)Match(input,406,Follow._406_in_type_suffix26861); if (state.failed) return retval; 
        				    	if ( (state.backtracking==0) ) stream_406.Add(string_literal655);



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

        				    	root_0 = (CommonTree)adaptor.Nil();
        				    	// -> SINGLE
        				    	{
        				    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(SINGLE, "SINGLE"));

        				    	}


        				    	retval.Tree = root_0;
        				    	}
        				    }
        				    break;
        				case 5 :
        				    // Sharp_
        				    {
        				    	// Example: when the lookahead is Sharp_, alternative 5 matches
        				    	// that token and the result is a single node of type DOUBLE with
        				    	// text "DOUBLE".
        				    	Sharp_656=(IToken)Match(input,Sharp_,Follow._Sharp__in_type_suffix26874); if (state.failed) return retval; 
        				    	if ( (state.backtracking==0) ) stream_Sharp_.Add(Sharp_656);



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

        				    	root_0 = (CommonTree)adaptor.Nil();
        				    	// -> DOUBLE
        				    	{
        				    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(DOUBLE, "DOUBLE"));

        				    	}


        				    	retval.Tree = root_0;
        				    	}
        				    }
        				    break;
        				case 6 :
        				    // T__423
        				    {
        				    	string_literal657=(IToken)Match(input,423,Follow._423_in_type_suffix26888); if (state.failed) return retval; 
        				    	if ( (state.backtracking==0) ) stream_423.Add(string_literal657);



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

        				    	root_0 = (CommonTree)adaptor.Nil();
        				    	// -> CURRENCY
        				    	{
        				    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(CURRENCY, "CURRENCY"));

        				    	}


        				    	retval.Tree = root_0;
        				    	}
        				    }
        				    break;
        				case 7 :
        				    // T__407
        				    {
        				    	string_literal658=(IToken)Match(input,407,Follow._407_in_type_suffix26905); if (state.failed) return retval; 
        				    	if ( (state.backtracking==0) ) stream_407.Add(string_literal658);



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

        				    	root_0 = (CommonTree)adaptor.Nil();
        				    	// -> STRING
        				    	{
        				    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(STRING, "STRING"));

        				    	}


        				    	retval.Tree = root_0;
        				    	}
        				    }
        				    break;

        			}
        			retval.Stop = input.LT(-1);

        			if ( state.backtracking == 0 )
        			{
        				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        				// These boundaries link the new type node back to the consumed suffix
        				// token; without them the node would carry no source position.
        				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        			}
        		}

        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	// Here the result is an error node. typed_name, the caller, still wraps it under its TYPED
    	// root as the suffix child.
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            if ( !type_suffix_FailedOnEntry && state.backtracking > 0 ) 
            {
            	Memoize(input, 350, type_suffix_StartIndex); 
            }
            TraceOut("type_suffix", 350);
            LeaveRule("type_suffix", 350);
            LeaveRule_type_suffix();
        }
        return retval;
    }
    // $ANTLR end type_suffix

    partial void EnterRule_identifier();
    /// <summary>
    /// Hook pair for identifier, with the same run-first and run-last pattern as the other rules.
    /// </summary>
    partial void LeaveRule_identifier();

    // $ANTLR start identifier
    // identifier : ( IdentifierToken -> ^( Node= IdentifierNode[$IdentifierToken] ) | unreserved_token -> ^( Node= IdentifierNode[UNRESERVED_TOKEN] unreserved_token ) );
    [GrammarRule("identifier")]
    private AstParserRuleReturnScope<CommonTree,IToken> identifier()
    {   
        EnterRule_identifier();
        EnterRule("identifier", 351);
        TraceIn("identifier", 351);
        bool identifier_FailedOnEntry = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int identifier_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken IdentifierToken659 = null;
        AstParserRuleReturnScope<CommonTree,IToken> unreserved_token660 = null;
        // Node holds the IdentifierNode built by whichever alternative runs. The rule does not
        // return it separately, only as part of the tree.
        CommonTree Node=null;
        RewriteRuleSubtreeStream stream_unreserved_token=new RewriteRuleSubtreeStream(adaptor,"rule unreserved_token");
        try 
    	{
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, 351) ) 
    	{
    	    return retval; 
    	}
        // ( IdentifierToken -> ^( Node= IdentifierNode[$IdentifierToken] ) | unreserved_token -> ^( Node= IdentifierNode[UNRESERVED_TOKEN] unreserved_token ) )
        			int alt534 = 2;
        			// The lookahead token is read once. IdentifierToken is tested first, so a
        			// plain identifier never goes through unreserved_token.
        			int LA534_0 = input.LA(1);

        			// The second test accepts a fixed set of token types. Its ranges, Base_ to
        			// Binary_, Mid_ to Midb_dollar_ and Random_ to Read_, hold only as long as
        			// those token types keep contiguous numbers.
        			if ( (LA534_0 == IdentifierToken) )
        			{
        				alt534 = 1;
        			}
        			else if ( (LA534_0 == Access_ || LA534_0 == Alias_ || LA534_0 == Append_ || (LA534_0 >= Base_ && LA534_0 <= Binary_) || LA534_0 == Clnglng_ || LA534_0 == Compare_ || LA534_0 == Deflnglng_ || LA534_0 == Error_ || LA534_0 == Explicit_ || LA534_0 == Go_ || LA534_0 == Lib_ || LA534_0 == Line_ || LA534_0 == Longlong_ || (LA534_0 >= Mid_ && LA534_0 <= Midb_dollar_) || LA534_0 == Module_ || LA534_0 == Name_ || LA534_0 == Object_ || LA534_0 == Output_ || LA534_0 == Property_ || LA534_0 == Ptrsafe_ || (LA534_0 >= Random_ && LA534_0 <= Read_) || LA534_0 == Reset_ || LA534_0 == Step_ || LA534_0 == Text_ || LA534_0 == Width_) )
        			{
        				alt534 = 2;
        			}
        			else 
        			{
        				// An unexpected token fails silently while backtracking; otherwise it
        				// becomes an exception that is caught below.
        				if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        				NoViableAltException nvae = new NoViableAltException("", 288, 0, input, 1);

        				throw nvae;
        			}
        			switch (alt534) 
        			{
        				case 1 :
        				    // IdentifierToken
        				    {
        				    	root_0 = (CommonTree)adaptor.Nil();

        				    	IdentifierToken659=(IToken)Match(input,IdentifierToken,Follow._IdentifierToken_in_identifier26929); if (state.failed) return retval;
        				    	if ( state.backtracking == 0 ) 
        				    	{
        				    	   
        				    	  	// This alternative builds its node directly from the matched
        				    	  	// token instead of through a rewrite, so the node's text and
        				    	  	// position come from that IdentifierToken.
        				    	  	Node = new IdentifierNode(IdentifierToken659);
        				    	  	adaptor.AddChild(root_0, Node);
        				    	  
        				    	}

        				    }
        				    break;
        				case 2 :
        				    // unreserved_token
        				    {
        				    	PushFollow(Follow._unreserved_token_in_identifier26945);
        				    	unreserved_token660 = unreserved_token();
        				    	PopFollow();
        				    	if (state.failed) return retval;
        				    	// The unreserved_token tree is buffered so the rewrite that
        				    	// follows can put it beneath a new parent.
        				    	if ( (state.backtracking==0) ) stream_unreserved_token.Add(unreserved_token660.Tree);


        				    	// AST REWRITE
        				    	// elements:          unreserved_token
        				    	// token labels:      
        				    	// rule labels:       retval
        				    	// token list labels: 
        				    	// rule list labels:  
        				    	// wildcard labels:   
        				    	if ( state.backtracking == 0 ) {
        				    	retval.Tree = root_0;
        				    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

        				    	root_0 = (CommonTree)adaptor.Nil();
        				    	// -> ^( Node= IdentifierNode[UNRESERVED_TOKEN] unreserved_token )
        				    	{
        				    		// ^( Node= IdentifierNode[UNRESERVED_TOKEN] unreserved_token )
        				    		{
        				    		CommonTree root_1 = (CommonTree)adaptor.Nil();
        				    		// The parent is an IdentifierNode of type UNRESERVED_TOKEN
        				    		// with the unreserved_token tree as its only child. For
        				    		// example, a Width_ token at the lookahead takes this path and
        				    		// produces that two-level shape, not a bare IdentifierNode.
        				    		root_1 = (CommonTree)adaptor.BecomeRoot(Node = new IdentifierNode(UNRESERVED_TOKEN), root_1);

        				    		adaptor.AddChild(root_1, stream_unreserved_token.NextTree());

        				    		adaptor.AddChild(root_0, root_1);
        				    		}

        				    	}


        				    	retval.Tree = root_0;
        				    	}
        				    }
        				    break;

        			}
        			// Stop is the last token that either alternative consumed, whether
        			// IdentifierToken or the tokens read by unreserved_token.
        			retval.Stop = input.LT(-1);

        			if ( state.backtracking == 0 )
        			{
        				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        			}
        		}

        catch (RecognitionException re) 
    	{
    		// As in the other rules, the error is reported, the input is resynchronized, and an
    		// error node becomes the identifier, so typed_name still gets a tree to wrap.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            if ( !identifier_FailedOnEntry && state.backtracking > 0 ) 
            {
            	Memoize(input, 351, identifier_StartIndex); 
            }
            TraceOut("identifier", 351);
            LeaveRule("identifier", 351);
            LeaveRule_identifier();
        }
        return retval;
    }
    // $ANTLR end identifier
   
}
 
