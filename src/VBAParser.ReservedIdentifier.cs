/*
 * Recognises Visual Basic for Applications keyword tokens and the pair of an expression followed
 * by Then, and builds a CommonTree for each match through the shared tree adaptor.
 * reserved_identifier looks at the next token type, sometimes with a syntactic predicate, and
 * hands off to one keyword rule. marker_keyword, statement_keyword and rem_keyword each consume
 * exactly one token. Every rule uses the inherited parser state the same way: while
 * state.backtracking is above zero it builds no tree, reports failure through state.failed instead
 * of throwing, and memoizes its outcome under a fixed key so a second attempt at the same position
 * returns at once.
 */
using System;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Stack = System.Collections.Stack;
using IDictionary = System.Collections.IDictionary;
using Antlr.Runtime.Tree;
using Convert = System.Convert;
using Int32 = System.Int32;

using System.Collections.Generic;


public partial class VBAParser : Parser 
{
    /// <summary>
    /// Parses an expression and then requires a Then_ token, returning a nil-rooted tree that holds
    /// the expression subtree followed by a node for the Then_ token. It calls expression() first,
    /// so a failure inside the expression stops the rule before Then_ is ever tried.
    /// </summary>
    [GrammarRule("expression_then")]
    private AstParserRuleReturnScope<CommonTree, IToken> expression_then()
    {
      // Records whether the parser had already failed before this rule started, so that an earlier
      // failure is not memoized as if it belonged to this rule.
      bool failedOnEntry = state.failed;
      var return_value = new AstParserRuleReturnScope<CommonTree, IToken>();
      // The first lookahead token marks where the rule starts; it is later used for the tree's
      // token boundaries and for an error node.
      return_value.Start = input.LT(1);
      // The input index at entry is the key position for Memoize in the finally block, so a later
      // attempt at this same index can reuse the outcome.
      int expression_then_StartIndex = input.Index;
      CommonTree root_0 = null;

      IToken Then_165 = null;
      AstParserRuleReturnScope<CommonTree, IToken> expression164 = default(AstParserRuleReturnScope<CommonTree, IToken>);

      CommonTree Then_165_tree=null;

      try
      {
      	// During backtracking, AlreadyParsedRule checks the memo for key 332 at this index; if an
      	// outcome is recorded, the ANTLR runtime either sets state.failed or skips the input past
      	// the earlier match, and the rule returns without doing the work again.
      	if ( state.backtracking > 0 && AlreadyParsedRule(input, 332) ) 
    	{
    	    return return_value;
    	}
        // VBA.g:1655:5: ( expression Then_ )
        // VBA.g:1655:7: expression Then_
        {
            // A nil root collects the children of this rule; it is never a real node in the
            // finished tree.
            root_0 = (CommonTree)adaptor.Nil();

            // The follow set pushed here tells error recovery inside expression() which tokens may
            // legally come next; PopFollow removes it again once the call returns.
            PushFollow(Follow._expression_in_expression_then20216);
            expression164 = expression();
            PopFollow();

            // A failure inside expression() during backtracking sets state.failed instead of
            // throwing, so the rule must check the flag and leave before trying to match Then_.
            if (state.failed) return return_value;
            // Trees are only built when no backtracking is in progress, because speculative
            // attempts are thrown away and building nodes for them would be wasted work.
            if ( state.backtracking == 0 ) adaptor.AddChild(root_0, expression164.Tree);
            // Match consumes Then_ if it is the next token; otherwise it sets state.failed while
            // backtracking, or throws a RecognitionException that the catch block below handles.
            Then_165=(IToken)Match(input,Then_,Follow._Then__in_expression_then20218); if (state.failed) return return_value;
            if ( state.backtracking == 0 )
            {
            Then_165_tree = (CommonTree)adaptor.Create(Then_165);
            adaptor.AddChild(root_0, Then_165_tree);
            }

            }

            // LT(-1) is the last consumed token, so Start and Stop together span every token this
            // rule matched.
            return_value.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {
        	  // With two children under a nil root, RulePostProcessing keeps the nil root, so the
        	  // caller receives a flat list of expression and Then_ nodes that AddChild splices in
        	  // rather than nesting.
        	  return_value.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        	  adaptor.SetTokenBoundaries(return_value.Tree, return_value.Start, (IToken)return_value.Stop);
            }
        }

        catch (RecognitionException re)
        {
          // Errors outside backtracking are reported and then recovered by skipping tokens, so the
          // rule returns normally and the caller does not see a failure flag.
          ReportError(re);
          Recover(input,re);
          // The error node covers the tokens from the rule's start up to the last token consumed
          // during recovery, so the tree still marks where the bad input was.
          return_value.Tree = (CommonTree)adaptor.ErrorNode(input, return_value.Start, input.LT(-1), re);

        }
        finally
        {
            // Outcomes are memoized only while backtracking, and only if the parser had not
            // already failed on entry; success or failure is stored under key 332 at the starting
            // index.
            if (!failedOnEntry && state.backtracking > 0)
            {
                Memoize(input, 332, expression_then_StartIndex);
            }
        }
        return return_value;
    }

    /// <summary>
    /// Matches any single reserved word by choosing one of ten keyword categories from the next
    /// token, calling that category's rule, and returning its tree. Tokens with no category raise
    /// NoViableAltException, or set state.failed while backtracking.
    /// </summary>
    [GrammarRule("reserved_identifier")]
    private AstParserRuleReturnScope<CommonTree, IToken> reserved_identifier()
    {
      bool failedOnEntry = state.failed;
      var return_value = new AstParserRuleReturnScope<CommonTree, IToken>();
      return_value.Start = input.LT(1);
      int reserved_identifier_StartIndex = input.Index;
      CommonTree root_0 = null;

      AstParserRuleReturnScope<CommonTree, IToken> marker_keyword375 = default(AstParserRuleReturnScope<CommonTree, IToken>);
      AstParserRuleReturnScope<CommonTree, IToken> statement_keyword376 = default(AstParserRuleReturnScope<CommonTree, IToken>);
      AstParserRuleReturnScope<CommonTree, IToken> operator_identifier377 = default(AstParserRuleReturnScope<CommonTree, IToken>);
      AstParserRuleReturnScope<CommonTree, IToken> special_form378 = default(AstParserRuleReturnScope<CommonTree, IToken>);
      AstParserRuleReturnScope<CommonTree, IToken> reserved_name379 = default(AstParserRuleReturnScope<CommonTree, IToken>);
      AstParserRuleReturnScope<CommonTree, IToken> literal_identifier380 = default(AstParserRuleReturnScope<CommonTree, IToken>);
      AstParserRuleReturnScope<CommonTree, IToken> rem_keyword381 = default(AstParserRuleReturnScope<CommonTree, IToken>);
      AstParserRuleReturnScope<CommonTree, IToken> reserved_for_implementation_use382 = default(AstParserRuleReturnScope<CommonTree, IToken>);
      AstParserRuleReturnScope<CommonTree, IToken> future_reserved383 = default(AstParserRuleReturnScope<CommonTree, IToken>);
      AstParserRuleReturnScope<CommonTree, IToken> reserved_type_rest384 = default(AstParserRuleReturnScope<CommonTree, IToken>);


      try
      {
      	// Memo key 333 belongs to this rule; the same key is used in the finally block, and the
      	// two must stay equal or the memo will never be hit.
      	if ( state.backtracking > 0 && AlreadyParsedRule(input, 333) ) 
    	{
    	    return return_value;
    	}
        // VBA.g:1693:5: ( marker_keyword | statement_keyword | operator_identifier | special_form | reserved_name | literal_identifier | rem_keyword | reserved_for_implementation_use | future_reserved | reserved_type_rest )

        int alt445 = 10;
        // Most token types belong to exactly one category, so one token of lookahead is enough to
        // decide; only Seek_ and token type 321 need predicates.
        switch (input.LA(1)) 
		{
		// These are the same tokens that marker_keyword accepts; if either list changes, the other
		// must change with it or the chosen rule will reject the token.
		case Any_:
		case As_:
		case Byref_:
		case Byval_:
		case Each_:
		case In_:
		case Optional_:
		case Paramarray_:
		case Preserve_:
		case Shared_:
		case Spc_:
		case Tab_:
		case Then_:
		case To_:
		case Until_:
		case Withevents_:
			alt445 = 1;
			break;
		// Seek_ can be both a statement keyword and a reserved name, so the choice is made by
		// trying syntactic predicates in order, with statement_keyword winning when both would
		// match.
		case Seek_:
			{
			int LA445_2 = input.LA(2);

			// EvaluatePredicate runs the fragment speculatively with backtracking raised and then
			// rewinds the input, so it consumes nothing here.
			if ( (EvaluatePredicate(synpred446_VBA_fragment)) )
			{
			    alt445 = 2;
			}
			else if ( (EvaluatePredicate(synpred449_VBA_fragment)) )
			{
			    alt445 = 5;
			}
			else 
			{
			    // While backtracking, a dead end is signalled through state.failed so the
			    // enclosing speculative attempt can try another branch without the cost of an
			    // exception.
			    if (state.backtracking > 0) {state.failed = true; return return_value;}
			    // Outside backtracking no branch fits, so the exception goes to this rule's catch
			    // block, which reports it and recovers.
			    NoViableAltException nvae_d445s2 =
			        new NoViableAltException("", 281, 2, input, 2);
			    throw nvae_d445s2;
			}
			}
			break;
		// These unnamed token types all go to operator_identifier; they are compared as raw
		// integers, so a change in token numbering changes this set.
		case 11:
		case 13:
		case 118:
		case 160:
		case 168:
		case 190:
		case 218:
		case 227:
		case 229:
		case 257:
		case 346:
		case 405:
			{
			alt445 = 3;
			}
			break;
		// Token type 321 is shared by special_form and reserved_name; special_form is tried first
		// through its predicate, and reserved_name is used only if that predicate fails.
		case 321:
			{
			int LA445_4 = input.LA(2);

			if ( (EvaluatePredicate(synpred448_VBA_fragment)) )
			{
			    alt445 = 4;
			}
			else if ( (EvaluatePredicate(synpred449_VBA_fragment)) )
			{
			    alt445 = 5;
			}
			else 
			{
			    if (state.backtracking > 0) {state.failed = true; return return_value;}
			    NoViableAltException nvae_d445s4 =
			        new NoViableAltException("", 281, 4, input, 2);
			    throw nvae_d445s4;
			}
			}
			break;
		// Statement keywords go straight to statement_keyword; Seek_ is handled above because it
		// also belongs to reserved_name, and the list must match the set test in
		// statement_keyword.
		case Call_:
		case Case_:
		case Close_:
		case Const_:
		case Declare_:
		case 80:
		case 81:
		case 82:
		case 83:
		case Defdbl_:
		case Defint_:
		case 87:
		case 88:
		case 89:
		case 90:
		case 91:
		case 92:
		case 93:
		case 94:
		case Do_:
		case Else_:
		case Elseif_:
		case End_:
		case 115:
		case Enum_:
		case Erase_:
		case Event_:
		case Exit_:
		case For_:
		case Friend_:
		case Function_:
		case Get_:
		case Global_:
		case Gosub_:
		case Goto_:
		case If_:
		case Implements_:
		case Let_:
		case Lock_:
		case Loop_:
		case Lset_:
		case Next_:
		case On_:
		case 254:
		case Option_:
		case Print_:
		case Private_:
		case Public_:
		case Put_:
		case Raiseevent_:
		case Redim_:
		case Resume_:
		case 302:
		case Rset_:
		case 323:
		case Set_:
		case Static_:
		case Stop_:
		case Sub_:
		case Type_:
		case Unlock_:
		case Wend_:
		case While_:
		case With_:
		case Write_:
			{
			alt445 = 2;
			}
			break;
		// These token types go to special_form without a predicate, unlike 321, which is also a
		// reserved name.
		case 16:
		case 48:
		case 163:
		case 164:
		case 185:
		case 352:
			{
			alt445 = 4;
			}
			break;
		// Token types that are only reserved names, together with String_, are sent to
		// reserved_name; Seek_ and 321 reach it only through the predicates above.
		case 9:
		case 40:
		case 41:
		case 42:
		case 43:
		case 44:
		case 45:
		case 47:
		case 49:
		case 50:
		case 51:
		case 55:
		case 56:
		case 58:
		case 59:
		case 76:
		case 77:
		case 96:
		case 132:
		case 165:
		case 186:
		case 187:
		case 213:
		case 279:
		case 325:
		case String_:
			{
			alt445 = 5;
			}
			break;
		// These token types go to literal_identifier.
		case 113:
		case 131:
		case 230:
		case 231:
		case 344:
			{
			alt445 = 6;
			}
			break;
		// Rem_ has its own branch and is matched by rem_keyword.
		case Rem_:
			{
			alt445 = 7;
			}
			break;
		// These token types go to reserved_for_implementation_use.
		case 18:
		case 194:
		case 370:
		case 371:
		case 372:
		case 373:
		case 374:
		case 375:
		case 376:
		case 377:
		case 378:
		case 379:
		case 380:
		case 381:
		case 382:
		case 383:
		case 384:
		case 385:
		case 386:
		case 387:
		case 388:
		case 389:
		case 390:
		case 391:
		case 392:
		case 393:
			{
			alt445 = 8;
			}
			break;
		// These three token types go to future_reserved.
		case 46:
		case 78:
		case 85:
			{
			alt445 = 9;
			}
			break;
		// These token types go to reserved_type_rest.
		case 25:
		case 27:
		case 57:
		case 97:
		case 167:
		case 196:
		case 198:
		case 328:
		case 394:
			{
			alt445 = 10;
			}
			break;
		// Any token outside every listed set, including end of input, fails the rule at lookahead
		// depth 1.
		default:
		    if (state.backtracking > 0) {state.failed = true; return return_value;}
		    NoViableAltException nvae_d445s0 =
		        new NoViableAltException("", 281, 0, input, 1);
		    throw nvae_d445s0;
		}

		// Each branch below has the same shape: a nil root, a call to the chosen rule wrapped in
		// Push and PopFollow, a state.failed check for backtracking, and the child tree added only
		// when not backtracking.
		switch (alt445) 
    	{
    	    case 1 :
    	        // VBA.g:1693:7: marker_keyword
    	        {
    	            root_0 = (CommonTree)adaptor.Nil();

    	            PushFollow(Follow._marker_keyword_in_reserved_identifier25121);
    	            marker_keyword375 = marker_keyword();
    	            PopFollow();

    	            if (state.failed) return return_value;
    	            // Because exactly one child is added under the nil root, the final tree of
    	            // this rule is that child's tree itself.
    	            if ( state.backtracking == 0 ) adaptor.AddChild(root_0, marker_keyword375.Tree);

    	            }
    	            break;
    	        // The statement_keyword branch is also reached from the Seek_ case when its
    	        // predicate succeeds.
    	        case 2 :
    	            // VBA.g:1694:7: statement_keyword
    	            {
    	                root_0 = (CommonTree)adaptor.Nil();

    	                PushFollow(Follow._statement_keyword_in_reserved_identifier25129);
    	                statement_keyword376 = statement_keyword();
    	                PopFollow();

    	                if (state.failed) return return_value;
    	                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, statement_keyword376.Tree);

    	                }
    	                break;
    	            case 3 :
    	                // VBA.g:1695:7: operator_identifier
    	                {
    	                    root_0 = (CommonTree)adaptor.Nil();

    	                    PushFollow(Follow._operator_identifier_in_reserved_identifier25137);
    	                    operator_identifier377 = operator_identifier();
    	                    PopFollow();

    	                    if (state.failed) return return_value;
    	                    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, operator_identifier377.Tree);

    	                    }
    	                    break;
    	                case 4 :
    	                    // VBA.g:1696:7: special_form
    	                    {
    	                        root_0 = (CommonTree)adaptor.Nil();

    	                        PushFollow(Follow._special_form_in_reserved_identifier25145);
    	                        special_form378 = special_form();
    	                        PopFollow();

    	                        if (state.failed) return return_value;
    	                        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, special_form378.Tree);

    	                        }
    	                        break;
    	                    // The reserved_name branch is reached from the reserved_name token
    	                    // set, and from Seek_ or 321 when their first predicates fail.
    	                    case 5 :
    	                        // VBA.g:1697:7: reserved_name
    	                        {
    	                            root_0 = (CommonTree)adaptor.Nil();

    	                            PushFollow(Follow._reserved_name_in_reserved_identifier25153);
    	                            reserved_name379 = reserved_name();
    	                            PopFollow();

    	                            if (state.failed) return return_value;
    	                            if ( state.backtracking == 0 ) adaptor.AddChild(root_0, reserved_name379.Tree);

    	                            }
    	                            break;
    	                        case 6 :
    	                            // VBA.g:1698:7: literal_identifier
    	                            {
    	                                root_0 = (CommonTree)adaptor.Nil();

    	                                PushFollow(Follow._literal_identifier_in_reserved_identifier25161);
    	                                literal_identifier380 = literal_identifier();
    	                                PopFollow();

    	                                if (state.failed) return return_value;
    	                                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, literal_identifier380.Tree);

    	                                }
    	                                break;
    	                            case 7 :
    	                                // VBA.g:1699:7: rem_keyword
    	                                {
    	                                    root_0 = (CommonTree)adaptor.Nil();

    	                                    PushFollow(Follow._rem_keyword_in_reserved_identifier25169);
    	                                    rem_keyword381 = rem_keyword();
    	                                    PopFollow();

    	                                    if (state.failed) return return_value;
    	                                    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, rem_keyword381.Tree);

    	                                    }
    	                                    break;
    	                                case 8 :
    	                                    // VBA.g:1700:7: reserved_for_implementation_use
    	                                    {
    	                                        root_0 = (CommonTree)adaptor.Nil();

    	                                        PushFollow(Follow._reserved_for_implementation_use_in_reserved_identifier25177);
    	                                        reserved_for_implementation_use382 = reserved_for_implementation_use();
    	                                        PopFollow();

    	                                        if (state.failed) return return_value;
    	                                        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, reserved_for_implementation_use382.Tree);

    	                                        }
    	                                        break;
    	                                    case 9 :
    	                                        // VBA.g:1701:7: future_reserved
    	                                        {
    	                                            root_0 = (CommonTree)adaptor.Nil();

    	                                            PushFollow(Follow._future_reserved_in_reserved_identifier25185);
    	                                            future_reserved383 = future_reserved();
    	                                            PopFollow();

    	                                            if (state.failed) return return_value;
    	                                            if ( state.backtracking == 0 ) adaptor.AddChild(root_0, future_reserved383.Tree);

    	                                            }
    	                                            break;
    	                                        case 10 :
    	                                            // VBA.g:1702:7: reserved_type_rest
    	                                            {
    	                                                root_0 = (CommonTree)adaptor.Nil();

    	                                                PushFollow(Follow._reserved_type_rest_in_reserved_identifier25194);
    	                                                reserved_type_rest384 = reserved_type_rest();
    	                                                PopFollow();

    	                                                if (state.failed) return return_value;
    	                                                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, reserved_type_rest384.Tree);

    	                                                }
    	                                                break;

    	                                        }
    	                                        // Stop is set even after an early failure return has
    	                                        // been ruled out, so it always marks the last token
    	                                        // the chosen category consumed.
    	                                        return_value.Stop = input.LT(-1);

    	                                        if ( state.backtracking == 0 )
    	                                        {
    	                                    	  // RulePostProcessing on a nil root with a single
    	                                    	  // child returns that child, so callers get the
    	                                    	  // keyword node directly rather than a wrapper.
    	                                    	  return_value.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    	                                    	  adaptor.SetTokenBoundaries(return_value.Tree, return_value.Start, (IToken)return_value.Stop);
    	                                        }
    	                                    }

    	                                    catch (RecognitionException re)
    	                                    {
    	                                      // Recovery here covers a NoViableAltException from
    	                                      // either switch as well as errors passed up from the
    	                                      // chosen rule.
    	                                      ReportError(re);
    	                                      Recover(input,re);
    	                                      return_value.Tree = (CommonTree)adaptor.ErrorNode(input, return_value.Start, input.LT(-1), re);

    	                                    }
    	                                    finally
    	                                    {
    	                                        if (!failedOnEntry && state.backtracking > 0)
    	                                        {
    	                                            // The outcome is stored under key 333 at the rule's
    	                                            // starting index, matching the AlreadyParsedRule
    	                                            // check at entry.
    	                                            Memoize(input, 333, reserved_identifier_StartIndex);
    	                                        }
    	                                    }
    	                                    return return_value;
    	                                }

    	                                /// <summary>
    	                                /// Accepts one marker keyword token, consumes it, and
    	                                /// returns a single node for it. The accepted tokens must
    	                                /// match case 1 of reserved_identifier.
    	                                /// </summary>
    	                                [GrammarRule("marker_keyword")]
    	                                private AstParserRuleReturnScope<CommonTree, IToken> marker_keyword()
    	                                {
    	                                  bool failedOnEntry = state.failed;
    	                                  var return_value = new AstParserRuleReturnScope<CommonTree, IToken>();
    	                                  return_value.Start = input.LT(1);
    	                                  int marker_keyword_StartIndex = input.Index;
    	                                  CommonTree root_0 = null;

    	                                  IToken set385=null;

    	                                  CommonTree set385_tree=null;

    	                                  try
    	                                  {
    	                                  	// Memo key 334 is this rule's slot; the finally block
    	                                  	// uses the same key.
    	                                  	if ( state.backtracking > 0 && AlreadyParsedRule(input, 334) ) 
    	                                	{
    	                                	    return return_value;
    	                                	}
    	                                    // VBA.g:1716:5: ( Any_ | As_ | Byref_ | Byval_ | Each_ | In_ | Optional_ | Paramarray_ | Preserve_ | Shared_ | Spc_ | Tab_ | Then_ | To_ | Until_ | Withevents_ )
    	                                    {
    	                                        root_0 = (CommonTree)adaptor.Nil();

    	                                        // The token is captured before it is consumed,
    	                                        // because once Consume runs, LT(1) refers to the
    	                                        // following token.
    	                                        set385 = (IToken)input.LT(1);
    	                                        // Paramarray_ to Preserve_ and Then_ to To_ are
    	                                        // tested as ranges of token type numbers, so any
    	                                        // token type placed between those bounds would also
    	                                        // be accepted.
    	                                        if ( input.LA(1)==Any_||input.LA(1)==As_||input.LA(1)==Byref_||input.LA(1)==Byval_||input.LA(1)==Each_||input.LA(1)==In_||input.LA(1)==Optional_||(input.LA(1)>=Paramarray_ && input.LA(1)<=Preserve_)||input.LA(1)==Shared_||input.LA(1)==Spc_||input.LA(1)==Tab_||(input.LA(1)>=Then_ && input.LA(1)<=To_)||input.LA(1)==Until_||input.LA(1)==Withevents_ ) 
    	                                        {
    	                                            // Consuming moves past the keyword; no Match call is
    	                                            // used, because the set test above has already
    	                                            // checked the token.
    	                                            input.Consume();
    	                                            // The node is created from the captured token only
    	                                            // when not backtracking, in line with the other
    	                                            // tree-building steps.
    	                                            if ( state.backtracking == 0 ) adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set385));
    	                                            // A successful match clears errorRecovery, so later
    	                                            // errors are reported again, and clears failed, so
    	                                            // an earlier failure no longer shows.
    	                                            state.errorRecovery = false;state.failed = false;
    	                                        }
    	                                        else 
    	                                        {
    	                                            // While backtracking, a token outside the set fails
    	                                            // quietly so that a predicate or enclosing
    	                                            // alternative can move on.
    	                                            if (state.backtracking > 0) {state.failed = true; return return_value;}
    	                                            // Outside backtracking the mismatch is thrown and
    	                                            // then caught below, where the error is reported and
    	                                            // recovery skips input.
    	                                            MismatchedSetException mse = new MismatchedSetException(null,input);
    	                                            throw mse;
    	                                        }


    	                                        }
    	                                        // After a single consumed token, Start and Stop are
    	                                        // the same token.
    	                                        return_value.Stop = input.LT(-1);

    	                                        if ( state.backtracking == 0 )
    	                                        {
    	                                    	  return_value.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    	                                    	  adaptor.SetTokenBoundaries(return_value.Tree, return_value.Start, (IToken)return_value.Stop);
    	                                        }
    	                                    }

    	                                    catch (RecognitionException re)
    	                                    {
    	                                      ReportError(re);
    	                                      Recover(input,re);
    	                                      return_value.Tree = (CommonTree)adaptor.ErrorNode(input, return_value.Start, input.LT(-1), re);

    	                                    }
    	                                    finally
    	                                    {
    	                                        if (!failedOnEntry && state.backtracking > 0)
    	                                        {
    	                                            // Memoizing under key 334 lets a repeated
    	                                            // speculative attempt at this index skip the set
    	                                            // test.
    	                                            Memoize(input, 334, marker_keyword_StartIndex);
    	                                        }
    	                                    }
    	                                    return return_value;
    	                                }

    	                                /// <summary>
    	                                /// Accepts one statement keyword token and returns a single
    	                                /// node for it, using the same consume, create and recover
    	                                /// steps as marker_keyword, under memo key 335.
    	                                /// </summary>
    	                                [GrammarRule("statement_keyword")]
    	                                private AstParserRuleReturnScope<CommonTree, IToken> statement_keyword()
    	                                {
    	                                  bool failedOnEntry = state.failed;
    	                                  var return_value = new AstParserRuleReturnScope<CommonTree, IToken>();
    	                                  return_value.Start = input.LT(1);
    	                                  int statement_keyword_StartIndex = input.Index;
    	                                  CommonTree root_0 = null;

    	                                  IToken set386=null;

    	                                  CommonTree set386_tree=null;

    	                                  try
    	                                  {
    	                                  	// Memo key 335 is checked here and written again in
    	                                  	// the finally block.
    	                                  	if ( state.backtracking > 0 && AlreadyParsedRule(input, 335) ) 
    	                                	{
    	                                	    return return_value;
    	                                	}

    	                                    {
    	                                        root_0 = (CommonTree)adaptor.Nil();

    	                                        set386 = (IToken)input.LT(1);
    	                                        // Many alternatives are tested as token type ranges
    	                                        // such as Declare_ to Defdbl_ and Seek_ to Set_;
    	                                        // this is how Seek_ is accepted, and any token type
    	                                        // numbered inside a range is accepted too, so
    	                                        // renumbering tokens changes the set.
    	                                        if ( (input.LA(1)>=Call_ && input.LA(1)<=Case_)||input.LA(1)==Close_||input.LA(1)==Const_||(input.LA(1)>=Declare_ && input.LA(1)<=Defdbl_)||(input.LA(1)>=Defint_ && input.LA(1)<=Do_)||(input.LA(1)>=Else_ && input.LA(1)<=Elseif_)||(input.LA(1)>=End_ && input.LA(1)<=Enum_)||input.LA(1)==Erase_||(input.LA(1)>=Event_ && input.LA(1)<=Exit_)||input.LA(1)==For_||(input.LA(1)>=Friend_ && input.LA(1)<=Function_)||(input.LA(1)>=Get_ && input.LA(1)<=Global_)||(input.LA(1)>=Gosub_ && input.LA(1)<=Goto_)||input.LA(1)==If_||input.LA(1)==Implements_||input.LA(1)==Let_||input.LA(1)==Lock_||(input.LA(1)>=Loop_ && input.LA(1)<=Lset_)||input.LA(1)==Next_||(input.LA(1)>=On_ && input.LA(1)<=Option_)||(input.LA(1)>=Print_ && input.LA(1)<=Private_)||(input.LA(1)>=Public_ && input.LA(1)<=Put_)||input.LA(1)==Raiseevent_||input.LA(1)==Redim_||(input.LA(1)>=Resume_ && input.LA(1)<=Rset_)||(input.LA(1)>=Seek_ && input.LA(1)<=Set_)||input.LA(1)==Static_||input.LA(1)==Stop_||input.LA(1)==Sub_||input.LA(1)==Type_||input.LA(1)==Unlock_||(input.LA(1)>=Wend_ && input.LA(1)<=While_)||input.LA(1)==With_||input.LA(1)==Write_ ) 
    	                                        {
    	                                            input.Consume();
    	                                            if ( state.backtracking == 0 ) adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set386));
    	                                            // Resetting errorRecovery and failed after the match
    	                                            // has the same effect as in marker_keyword.
    	                                            state.errorRecovery = false;state.failed = false;
    	                                        }
    	                                        else 
    	                                        {
    	                                            // A backtracking failure here is what lets the Seek_
    	                                            // predicate in reserved_identifier decide between
    	                                            // statement_keyword and reserved_name.
    	                                            if (state.backtracking > 0) {state.failed = true; return return_value;}
    	                                            MismatchedSetException mse = new MismatchedSetException(null,input);
    	                                            throw mse;
    	                                        }


    	                                        }
    	                                        return_value.Stop = input.LT(-1);

    	                                        if ( state.backtracking == 0 )
    	                                        {
    	                                    	  return_value.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    	                                    	  adaptor.SetTokenBoundaries(return_value.Tree, return_value.Start, (IToken)return_value.Stop);
    	                                        }
    	                                    }

    	                                    catch (RecognitionException re)
    	                                    {
    	                                      ReportError(re);
    	                                      Recover(input,re);
    	                                      return_value.Tree = (CommonTree)adaptor.ErrorNode(input, return_value.Start, input.LT(-1), re);

    	                                    }
    	                                    finally
    	                                    {
    	                                        if (!failedOnEntry && state.backtracking > 0)
    	                                        {
    	                                            // The result is stored under key 335 at the start
    	                                            // index recorded on entry.
    	                                            Memoize(input, 335, statement_keyword_StartIndex);
    	                                        }
    	                                    }
    	                                    return return_value;
    	                                }

    	                                /// <summary>
    	                                /// Matches a single Rem_ token and returns a node for it;
    	                                /// reserved_identifier sends only Rem_ here, so Match fails
    	                                /// only when the rule is called from elsewhere.
    	                                /// </summary>
    	                                [GrammarRule("rem_keyword")]
    	                                private AstParserRuleReturnScope<CommonTree, IToken> rem_keyword()
    	                                {
    	                                  bool failedOnEntry = state.failed;
    	                                  var return_value = new AstParserRuleReturnScope<CommonTree, IToken>();
    	                                  return_value.Start = input.LT(1);
    	                                  int rem_keyword_StartIndex = input.Index;
    	                                  CommonTree root_0 = null;

    	                                  IToken Rem_387 = null;

    	                                  CommonTree Rem_387_tree=null;

    	                                  try
    	                                  {
    	                                  	// Memo key 336 belongs to this rule and must match the
    	                                  	// key in the finally block.
    	                                  	if ( state.backtracking > 0 && AlreadyParsedRule(input, 336) ) 
    	                                	{
    	                                	    return return_value;
    	                                	}
    	                                    // Rem_
    	                                    {
    	                                        root_0 = (CommonTree)adaptor.Nil();

    	                                        // Match with the Rem_ follow set either consumes
    	                                        // Rem_, or sets state.failed while backtracking, or
    	                                        // throws for the catch block; the state.failed check
    	                                        // stops the rule before it builds a tree.
    	                                        Rem_387=(IToken)Match(input,Rem_,Follow._Rem__in_rem_keyword25568); if (state.failed) return return_value;
    	                                        if ( state.backtracking == 0 )
    	                                        {
    	                                        // The single Rem_ node under the nil root becomes
    	                                        // the rule's whole tree after RulePostProcessing.
    	                                        Rem_387_tree = (CommonTree)adaptor.Create(Rem_387);
    	                                        adaptor.AddChild(root_0, Rem_387_tree);
    	                                        }

    	                                        }

    	                                        return_value.Stop = input.LT(-1);

    	                                        if ( state.backtracking == 0 )
    	                                        {
    	                                    	  return_value.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    	                                    	  adaptor.SetTokenBoundaries(return_value.Tree, return_value.Start, (IToken)return_value.Stop);
    	                                        }
    	                                    }

    	                                    catch (RecognitionException re)
    	                                    {
    	                                      ReportError(re);
    	                                      Recover(input,re);
    	                                      return_value.Tree = (CommonTree)adaptor.ErrorNode(input, return_value.Start, input.LT(-1), re);

    	                                    }
    	                                    finally
    	                                    {
    	                                        if (!failedOnEntry && state.backtracking > 0)
    	                                        {
    	                                            // As in every rule here, memoizing happens only
    	                                            // while backtracking and only when the parser had
    	                                            // not already failed on entry.
    	                                            Memoize(input, 336, rem_keyword_StartIndex);
    	                                        }
    	                                    }
    	                                    // Callers receive Start, Stop and the tree, or only
    	                                    // Start and Stop while backtracking, when no tree is
    	                                    // built.
    	                                    return return_value;
    	                                }

    }
