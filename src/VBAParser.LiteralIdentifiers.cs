/*
 * Parser rules, and the token numbers they test, that recognize reserved type keywords, the
 * literals True, False, Nothing, Empty and Null, and words reserved for implementation or future
 * use. Each rule peeks with input.LA(1), consumes a match and, outside backtracking, adds its
 * result under a nil root in its scope. literal_identifier picks among three literal rules by one
 * token and returns that rule's subtree. While backtracking no trees are built, a mismatch sets
 * state.failed instead of throwing, and outcomes are memoized by start index under a per-rule
 * number. Otherwise a mismatch throws, is reported and recovered, and yields an error node.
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






using System.Collections;
using Antlr.Runtime.Misc;
public partial class VBAParser : Antlr.Runtime.Parser
{
    /// <summary>
    /// Token type numbers that the rules below compare with input.LA(1) and pass to Match. They
    /// only work if the token stream assigns these same numbers, so a change here must match
    /// whatever produces the tokens.
    /// </summary>
    public const int Attribute_ = 18;
    public const int Boolean_ = 25;
    public const int Byte_ = 27;
    public const int Cdecl_ = 46;
    public const int Currency_ = 57;
    public const int Decimal_ = 78;
    public const int Defdec_ = 85;
    public const int Double_ = 97;
    public const int Empty_ = 113;
    public const int False_ = 131;
    public const int Integer_ = 167;
    public const int Lineinput_ = 194;
    public const int Long_ = 196;
    public const int Longptr_ = 198;
    public const int Nothing_ = 230;
    public const int Null_ = 231;
    public const int RECORD_RANGE = 283;
    public const int REDIM_ARRAY_DIM = 284;
    public const int REDIM_SPEC = 285;
    public const int Single_ = 328;
    public const int Text_ = 341;
    public const int Then_ = 342;
    public const int To_ = 343;
    public const int True_ = 344;
    public const int Type_ = 345;
    public const int Typeof_ = 346;
    public const int UDT_MEMBER_LIST = 347;
    public const int VB_base_ = 370;
    public const int VB_varusermemid_ = 393;
    public const int Variant_ = 394;


    // $ANTLR start "reserved_type_rest"
    // src/vba/ast/VBA.g:4358:1: reserved_type_rest : ( Byte_ | Integer_ | Long_ | Longptr_ | Single_ | Double_ | Boolean_ | Currency_ | Variant_ );
    [GrammarRule("reserved_type_rest")]
    private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> reserved_type_rest()
    {
        // Captures state.failed on entry. The finally block memoizes only if this was false, so a
        // result reached after an earlier failure is never stored.
        bool errorRecovered84 = state.failed;
        // Holds Start, Stop and, outside backtracking, Tree. An early return leaves only Start
        // set.
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        // The start index keys memoization. AlreadyParsedRule on entry and Memoize in finally both
        // pair it with this rule's number, 341, which must match in both places and differ from
        // every other rule's number.
        int reserved_type_rest_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);

        IToken set439 = default(IToken);

        CommonTree set439_tree=null;

        try {
            // Applies only while backtracking. If this rule was already tried at this index,
            // AlreadyParsedRule either skips the input past the earlier success or sets
            // state.failed for an earlier failure, and the rule returns without parsing again.
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 341) ) 
            {
                return retval;
            }
            // src/vba/ast/VBA.g:4359:2: ( Byte_ | Integer_ | Long_ | Longptr_ | Single_ | Double_ | Boolean_ | Currency_ | Variant_ )
            // src/vba/ast/VBA.g:
            {
            	// The nil root collects the matched node. RulePostProcessing later reduces a nil
            	// root with one child to that child.
            	root_0 = (CommonTree)adaptor.Nil();


            	// Saved before the test so the token can become the node after Consume moves past
            	// it.
            	set439 = (IToken)input.LT(1);
            	// A set test over nine type keywords. For example, a token of type 167 (Integer_)
            	// passes, while 230 (Nothing_) fails and goes to the else branch.
            	if (input.LA(1) == Boolean_||input.LA(1) == Byte_||input.LA(1) == Currency_||input.LA(1) == Double_||input.LA(1) == Integer_||input.LA(1) == Long_||input.LA(1) == Longptr_||input.LA(1) == Single_||input.LA(1) == Variant_) 
            	{
            	    input.Consume();
            	    // Trees are built only outside backtracking, because speculative passes
            	    // discard them. adaptor.Create makes a default node from the token, unlike the
            	    // literal rules, which use their own node classes.
            	    if ( (state.backtracking) == 0 ) adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set439));
            	    // Clears recovery mode after a good match so later errors are reported again,
            	    // and clears any failed flag left by earlier speculation.
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else 
            	{
            	    // While speculating, a mismatch only sets state.failed for the caller to
            	    // check. The exception is thrown only in a real parse and is caught below.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    MismatchedSetException mse439 = new MismatchedSetException(null,input);
            	    throw mse439;
            	}

            };

            // Stop is the last consumed token; together with Start it sets the tree's token span
            // below.
            retval.Stop = input.LT(-1);

            // Post-processing and token boundaries are skipped while backtracking, so a
            // speculative call returns no tree.
            if ( (state.backtracking) == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

        	catch (RecognitionException re) 
        	{
        		// Reports the error, resynchronizes the input using the follow sets pushed by
        		// callers, and returns an error node spanning Start to the last consumed token as
        		// this rule's tree.
        		ReportError(re);
        		Recover(input,re);
        		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        	}

        finally 
    	{
            // Runs on every exit, early returns included. A speculative pass that did not start in
            // a failed state stores its outcome, either where it ended or that it failed, under
            // rule 341 and the start index.
            if ( !errorRecovered84 && state.backtracking > 0 ) 
            {
                Memoize(input, 341, reserved_type_rest_StartIndex); 
            }
        }
        return retval;
    }

    // $ANTLR start "literal_identifier"
    // src/vba/ast/VBA.g:4366:1: literal_identifier : ( boolean_literal_identifier | object_literal_identifier | variant_literal_identifier );
    [GrammarRule("literal_identifier")]
    private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> literal_identifier()
    {
        // Same entry flag as in the other rules; here it guards memoization under rule number 342.
        bool errorRecovered85 = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int literal_identifier_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);

        AstParserRuleReturnScope<CommonTree, IToken> boolean_literal_identifier440 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> object_literal_identifier441 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> variant_literal_identifier442 = default(AstParserRuleReturnScope<CommonTree, IToken>);


        try {
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 342) ) 
            {
                return retval;
            }
            // src/vba/ast/VBA.g:4367:2: ( boolean_literal_identifier | object_literal_identifier | variant_literal_identifier )
            int alt86 = 3;
            // One token of lookahead picks the alternative: True_ or False_ give 1, Nothing_ gives
            // 2, and Empty_ or Null_ give 3. For example, a Nothing_ token (230) sets alt86 to 2,
            // and the second case calls object_literal_identifier.
            switch (input.LA(1)) 
            {
            case False_:
            case True_:
            	{
                alt86 = 1;
                }
                break;
            case Nothing_:
            	{
                alt86 = 2;
                }
                break;
            case Empty_:
            case Null_:
            	{
                alt86 = 3;
                }
                break;
            	default:
            	    // No literal keyword is ahead. While backtracking the rule fails quietly;
            	    // otherwise it throws NoViableAltException for decision 283 at state 0, which
            	    // this rule's own catch reports and recovers from.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae86 =
            	        new NoViableAltException("", 283, 0, input, 1);

            	    throw nvae86;
            }

            switch (alt86) 
            {
                case 1 :
                    // src/vba/ast/VBA.g:4368:3: boolean_literal_identifier
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	// The follow set pushed here is what recovery inside the called rule uses.
                    	// PopFollow runs before the failed check, so the stack stays balanced even
                    	// on an early return.
                    	PushFollow(Follow._boolean_literal_identifier_in_literal_identifier26392);
                    	boolean_literal_identifier440 = boolean_literal_identifier();
                    	PopFollow();

                    	// A sub-rule that failed while backtracking ends this rule at once, with
                    	// no tree.
                    	if (state.failed) 
                    	{
                    	    return retval;
                    	}
                    	if ( (state.backtracking) == 0 )
                    	{
                    	   // The sub-rule's tree becomes the only child under the nil root, so
                    	   // after post-processing this rule returns that subtree. The other two
                    	   // cases do the same.
                    	   adaptor.AddChild(root_0, boolean_literal_identifier440.Tree);
                    	}

                    }
                    break;
                case 2 :
                    // src/vba/ast/VBA.g:4369:5: object_literal_identifier
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	PushFollow(Follow._object_literal_identifier_in_literal_identifier26400);
                    	object_literal_identifier441 = object_literal_identifier();
                    	PopFollow();

                    	if (state.failed) 
                    	{
                    	    return retval;
                    	}
                    	if ( (state.backtracking) == 0 )
                    	{
                    	   adaptor.AddChild(root_0, object_literal_identifier441.Tree);
                    	}

                    }
                    break;
                case 3 :
                    // src/vba/ast/VBA.g:4370:5: variant_literal_identifier
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	PushFollow(Follow._variant_literal_identifier_in_literal_identifier26408);
                    	variant_literal_identifier442 = variant_literal_identifier();
                    	PopFollow();

                    	if (state.failed) 
                    	{
                    	    return retval;
                    	}
                    	if ( (state.backtracking) == 0 )
                    	{
                    	   adaptor.AddChild(root_0, variant_literal_identifier442.Tree);
                    	}

                    }
                    break;

            }
            // Taken after whichever case ran, so it is the last token the called sub-rule
            // consumed.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking) == 0 )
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
            if ( !errorRecovered85 && state.backtracking > 0 ) 
            {
                Memoize(input, 342, literal_identifier_StartIndex); 
            }
        }
        return retval;
    }

    // $ANTLR start "boolean_literal_identifier"
    // src/vba/ast/VBA.g:4373:1: boolean_literal_identifier : ( True_ | False_ );
    [GrammarRule("boolean_literal_identifier")]
    private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> boolean_literal_identifier()
    {
        bool errorRecovered86 = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int boolean_literal_identifier_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);

        IToken True_443 = default(IToken);
        IToken False_444 = default(IToken);

        CommonTree True_443_tree=null, False_444_tree=null;

        try {
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 343) ) 
            {
                return retval;
            }
            // src/vba/ast/VBA.g:4374:2: ( True_ | False_ )
            int alt87 = 2;
            // Reads the lookahead once and tests True_ before False_. Any other token fails while
            // backtracking or throws for decision 284.
            int LA87_0 = input.LA(1);

            if ( (LA87_0 == True_) )
            {
                alt87 = 1;
            }
            else if ( (LA87_0 == False_) )
            {
                alt87 = 2;
            }
            else 
            {
                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                NoViableAltException nvae87 =
                    new NoViableAltException("", 284, 0, input, 1);

                throw nvae87;
            }
            switch (alt87) 
            {
                case 1 :
                    // src/vba/ast/VBA.g:4374:3: True_
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	// Match checks the token type again and consumes the token. After a
                    	// mismatch during backtracking it sets state.failed, which the same line
                    	// checks before any node is built.
                    	True_443=(IToken)Match(input,True_,Follow._True__in_boolean_literal_identifier26425); if (state.failed) return retval;
                    	if ( (state.backtracking) == 0 )
                    	{True_443_tree = new BooleanLiteralIdentifierNode(True_443);
                    	adaptor.AddChild(root_0, True_443_tree);
                    	}

                    }
                    break;
                case 2 :
                    // src/vba/ast/VBA.g:4375:3: False_
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	False_444=(IToken)Match(input,False_,Follow._False__in_boolean_literal_identifier26442); if (state.failed) return retval;
                    	if ( (state.backtracking) == 0 )
                    	{False_444_tree = new BooleanLiteralIdentifierNode(False_444);
                    	adaptor.AddChild(root_0, False_444_tree);
                    	}

                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            if ( (state.backtracking) == 0 )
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
            if ( !errorRecovered86 && state.backtracking > 0 ) 
            {
                Memoize(input, 343, boolean_literal_identifier_StartIndex); 
            }
        }
        return retval;
    }

    // $ANTLR start "object_literal_identifier"
    // src/vba/ast/VBA.g:4377:1: object_literal_identifier : Nothing_ ;
    [GrammarRule("object_literal_identifier")]
    private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> object_literal_identifier()
    {
        bool errorRecovered87 = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int object_literal_identifier_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);

        IToken Nothing_445 = default(IToken);

        CommonTree Nothing_445_tree=null;

        try {
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 344) ) 
            {
                return retval;
            }
            // src/vba/ast/VBA.g:4378:2: ( Nothing_ )
            // src/vba/ast/VBA.g:4378:3: Nothing_
            {
            	// No decision is needed here: the rule has a single alternative, so it goes
            	// straight to matching Nothing_.
            	root_0 = (CommonTree)adaptor.Nil();

            	// Outside backtracking, a token other than Nothing_ makes Match throw; the catch
            	// below then reports it and returns an error node.
            	Nothing_445=(IToken)Match(input,Nothing_,Follow._Nothing__in_object_literal_identifier26467); if (state.failed) return retval;
            	if ( (state.backtracking) == 0 )
            	{Nothing_445_tree = new ObjectLiteralIdentifierNode(Nothing_445);
            	adaptor.AddChild(root_0, Nothing_445_tree);
            	}

            };

            retval.Stop = input.LT(-1);

            if ( (state.backtracking) == 0 )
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
            // As in the other rules, a speculative pass stores its outcome at this start index, so
            // a later attempt at the same index skips parsing.
            if ( !errorRecovered87 && state.backtracking > 0 ) 
            {
                Memoize(input, 344, object_literal_identifier_StartIndex); 
            }
        }
        return retval;
    }

    // $ANTLR start "variant_literal_identifier"
    // src/vba/ast/VBA.g:4381:1: variant_literal_identifier : ( Empty_ | Null_ );
    [GrammarRule("variant_literal_identifier")]
    private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> variant_literal_identifier()
    {
        bool errorRecovered88 = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int variant_literal_identifier_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);

        IToken Empty_446 = default(IToken);
        IToken Null_447 = default(IToken);

        CommonTree Empty_446_tree=null, Null_447_tree=null;

        try {
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 345) ) 
            {
                return retval;
            }
            // src/vba/ast/VBA.g:4382:2: ( Empty_ | Null_ )
            int alt88 = 2;
            // Empty_ is tested before Null_. For example, Null_ (231) sets alt88 to 2, and any
            // other token fails or throws for decision 285.
            int LA88_0 = input.LA(1);

            if ( (LA88_0 == Empty_) )
            {
                alt88 = 1;
            }
            else if ( (LA88_0 == Null_) )
            {
                alt88 = 2;
            }
            else 
            {
                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                NoViableAltException nvae88 =
                    new NoViableAltException("", 285, 0, input, 1);

                throw nvae88;
            }
            switch (alt88) 
            {
                case 1 :
                    // src/vba/ast/VBA.g:4382:3: Empty_
                    {
                    	// Each case starts from a fresh nil root; only one case runs per call.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	Empty_446=(IToken)Match(input,Empty_,Follow._Empty__in_variant_literal_identifier26490); if (state.failed) return retval;
                    	if ( (state.backtracking) == 0 )
                    	{Empty_446_tree = new VariantLiteralIdentifierNode(Empty_446);
                    	adaptor.AddChild(root_0, Empty_446_tree);
                    	}

                    }
                    break;
                case 2 :
                    // src/vba/ast/VBA.g:4383:3: Null_
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	Null_447=(IToken)Match(input,Null_,Follow._Null__in_variant_literal_identifier26506); if (state.failed) return retval;
                    	if ( (state.backtracking) == 0 )
                    	{Null_447_tree = new VariantLiteralIdentifierNode(Null_447);
                    	adaptor.AddChild(root_0, Null_447_tree);
                    	}

                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            if ( (state.backtracking) == 0 )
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
            if ( !errorRecovered88 && state.backtracking > 0 ) 
            {
                Memoize(input, 345, variant_literal_identifier_StartIndex); 
            }
        }
        return retval;
    }
	// $ANTLR end "variant_literal_identifier"

    // $ANTLR start "reserved_for_implementation_use"
    // src/vba/ast/VBA.g:4441:1: reserved_for_implementation_use : ( Attribute_ | VB_base_ | VB_varusermemid_ | Lineinput_ );
    [GrammarRule("reserved_for_implementation_use")]
    private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> reserved_for_implementation_use()
    {
        bool errorRecovered92 = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int reserved_for_implementation_use_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);

        IToken set450 = default(IToken);

        CommonTree set450_tree=null;

        try {
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 346) ) 
            {
                return retval;
            }
            // src/vba/ast/VBA.g:4442:2: ( Attribute_ | VB_base_ | VB_varusermemid_ | Lineinput_ )
            // src/vba/ast/VBA.g:
            {
            	root_0 = (CommonTree)adaptor.Nil();


            	set450 = (IToken)input.LT(1);
            	// && binds tighter than ||, so the last test is one inclusive range: any token
            	// type from VB_base_ (370) through VB_varusermemid_ (393) passes, along with
            	// Attribute_ (18) and Lineinput_ (194).
            	if (input.LA(1) == Attribute_||input.LA(1) == Lineinput_||input.LA(1) >= VB_base_ && input.LA(1) <= VB_varusermemid_) 
            	{
            	    input.Consume();
            	    // Builds a default node, as in reserved_type_rest; this rule memoizes under
            	    // number 346.
            	    if ( (state.backtracking) == 0 ) adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set450));
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    MismatchedSetException mse450 = new MismatchedSetException(null,input);
            	    throw mse450;
            	}

            };

            retval.Stop = input.LT(-1);

            if ( (state.backtracking) == 0 )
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
            if ( !errorRecovered92 && state.backtracking > 0 ) 
            {
                Memoize(input, 346, reserved_for_implementation_use_StartIndex); 
            }
        }
        return retval;
    }

    // $ANTLR start "future_reserved"
    // src/vba/ast/VBA.g:4449:1: future_reserved : ( Decimal_ | Cdecl_ | Defdec_ );
    [GrammarRule("future_reserved")]
    private Antlr.Runtime.AstParserRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.IToken> future_reserved()
    {
        bool errorRecovered93 = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int future_reserved_StartIndex = input.Index;
        CommonTree root_0 = default(CommonTree);

        IToken set457 = default(IToken);

        CommonTree set457_tree=null;

        try {
            if ( (state.backtracking > 0) && AlreadyParsedRule(input, 347) ) 
            {
                return retval;
            }
            // src/vba/ast/VBA.g:4450:2: ( Decimal_ | Cdecl_ | Defdec_ )
            // src/vba/ast/VBA.g:
            {
            	root_0 = (CommonTree)adaptor.Nil();


            	set457 = (IToken)input.LT(1);
            	// Three exact tests: Cdecl_ (46), Decimal_ (78) or Defdec_ (85). For example,
            	// Double_ (97) fails and, outside backtracking, throws MismatchedSetException.
            	if (input.LA(1) == Cdecl_||input.LA(1) == Decimal_||input.LA(1) == Defdec_) 
            	{
            	    input.Consume();
            	    // Outside backtracking the accepted keyword becomes a default node; these
            	    // reserved words get no custom node class.
            	    if ( (state.backtracking) == 0 ) adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set457));
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    MismatchedSetException mse457 = new MismatchedSetException(null,input);
            	    throw mse457;
            	}

            };

            retval.Stop = input.LT(-1);

            if ( (state.backtracking) == 0 )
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
            if ( !errorRecovered93 && state.backtracking > 0 ) 
            {
                // Rule number 347 is the last in this group; the rules here use consecutive
                // numbers from 341 upward, one each.
                Memoize(input, 347, future_reserved_StartIndex); 
            }
        }
        return retval;
    }
	// $ANTLR end "future_reserved"
}
