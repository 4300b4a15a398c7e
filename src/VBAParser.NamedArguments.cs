// $ANTLR 3.5.0.2 VBA.g

#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;

public partial class VBAParser : Parser
{
    /// <summary>
    /// Parses one named argument and then, while the prediction allows, more groups of ws, token
    /// 414, ws and named_argument. Every piece is added flat under one nil root, so the
    /// named_argument and ws trees end up as siblings. Token 414 is matched and consumed but never
    /// added to the tree. No rewrite is applied, so the shape of the result depends only on how
    /// many children were collected.
    /// </summary>
    [GrammarRule("named_argument_list")]
    AstParserRuleReturnScope<CommonTree,IToken> named_argument_list()
    {
        // Records whether a failure was already pending when the rule began. The finally block
        // checks this so that a failure belonging to the caller is not memoized as this rule's own
        // result at this input position.
        bool failedOnEntry = (state.failed);
        AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
        // The first lookahead token is captured before anything is consumed. It marks the start of
        // the tree's token boundaries and the start of the span covered by an error node if
        // recognition fails.
        retval.Start = input.LT(1);
        // Input position at entry, passed to Memoize in the finally block so that a later
        // backtracking attempt starting here can reuse the outcome.
        int named_argument_list_StartIndex = input.Index;
        CommonTree root_0 = null;
        AstParserRuleReturnScope<CommonTree,IToken> named_argument91 = default(AstParserRuleReturnScope<CommonTree,IToken>);
        AstParserRuleReturnScope<CommonTree,IToken> ws92 = default(AstParserRuleReturnScope<CommonTree,IToken>);
        AstParserRuleReturnScope<CommonTree,IToken> ws94 = default(AstParserRuleReturnScope<CommonTree,IToken>);
        AstParserRuleReturnScope<CommonTree,IToken> named_argument95 = default(AstParserRuleReturnScope<CommonTree,IToken>);

        try 
    	{
    	    // Only while speculating, a rule already tried at this position is not parsed again.
    	    // ANTLR's AlreadyParsedRule either sets the failed flag for a remembered failure or
    	    // moves the input past the earlier match. The returned retval has no tree, which is
    	    // harmless because trees are built only when backtracking is zero.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 316) ) 
    	    {
    	    	return retval; 
    	    }
            // VBA.g:825:5: ( named_argument ( ws '=' ws named_argument )* )
            // VBA.g:825:7: named_argument ( ws '=' ws named_argument )*
            {
            	// A nil node acts as a flat list root. RulePostProcessing later collapses it, so a
            	// lone child becomes the result on its own.
            	root_0 = (CommonTree)adaptor.Nil();

            	PushFollow(Follow._named_argument_in_named_argument_list19697);
            	named_argument91 = named_argument();
            	PopFollow();
            	// The failed flag is set only during backtracking, where errors are signalled
            	// rather than thrown. Returning at once abandons the attempt without building any
            	// tree.
            	if (state.failed) return retval;
            	// Trees are built only outside speculation. During backtracking only the input
            	// movement and the failed flag matter.
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, named_argument91.Tree);
            	// VBA.g:825:22: ( ws '=' ws named_argument )*
            	while (true)
            	{
            	    int alt93 = 2;
            	    // DFA 273 looks ahead to decide whether another separator-and-argument group
            	    // follows. Alternative 1 runs one more pass and any other value ends the loop,
            	    // so a single named argument with zero passes is a complete list. For example,
            	    // three named arguments joined by two separators give two passes.
            	    alt93 = dfa273.Predict(input);
            	    if (alt93 != 1)
            	    {
            	        break;
            	    }

            	    // VBA.g:825:24: ws '=' ws named_argument
            	    {
            	    	PushFollow(Follow._ws_in_named_argument_list19700);
            	    	ws92 = ws();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( (state.backtracking == 0) ) adaptor.AddChild(root_0, ws92.Tree);

            	    	// The separator token is consumed here, and a mismatch returns only when
            	    	// failed was set while speculating. It contributes no node, so the rule's
            	    	// tree holds only ws and named_argument subtrees.
            	    	Match(input,414,Follow._414_in_named_argument_list19702); if (state.failed) return retval;

            	    	PushFollow(Follow._ws_in_named_argument_list19705);
            	    	ws94 = ws();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( (state.backtracking == 0) ) adaptor.AddChild(root_0, ws94.Tree);

            	    	PushFollow(Follow._named_argument_in_named_argument_list19707);
            	    	named_argument95 = named_argument();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, named_argument95.Tree);

            	    }
            	}

            }

            // LT(-1) is the last token consumed, which closes the token range this rule covered.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {

            // With one named argument and no separators, the nil root has exactly one child, and
            // RulePostProcessing returns the NamedArgumentNode itself instead of a list. With more
            // pieces the nil root remains, and adding it to a parent splices its children in as
            // siblings.
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            // Stores the start and stop token indices on the tree so that later stages can map the
            // node back to its source span.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }
        }

        	catch (RecognitionException exception)
        	{
            // Outside backtracking, a recognition error is reported and the input is
            // resynchronised. An error node covering the start token through the last consumed
            // token then stands in for the rule's tree, so the caller can continue.
            ReportError(exception);
            Recover(input, exception);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), exception);
        }
        finally 
    	{
            // Results are memoized only while backtracking and only when the rule did not inherit
            // a failure. This lets repeated speculative attempts at the same start index skip
            // re-parsing.
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
            	Memoize(input, 316, named_argument_list_StartIndex); 
            }
        }

        return retval;
    }

    /// <summary>
    /// Parses a name, optional-looking ws, two adjacent tokens (418 then 421), ws and an argument
    /// expression, then rewrites the whole match into a NamedArgumentNode. That node's first child
    /// is the name and its second child is the argument value. Both whitespace subtrees and the 421
    /// token are dropped by the rewrite.
    /// </summary>
    [GrammarRule("named_argument")]
    AstParserRuleReturnScope<CommonTree,IToken> named_argument()
    {
        // Same entry bookkeeping as the other rules: the pending-failure flag, the start token and
        // the start index for memoization.
        bool failedOnEntry = (state.failed);
        AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
        retval.Start = input.LT(1);
        int named_argument_StartIndex = input.Index;
        CommonTree root_0 = null;
        IToken string_literal97 = null;
        IToken char_literal98 = null;
        AstParserRuleReturnScope<CommonTree,IToken> unrestricted_name_without_rem96 = default(AstParserRuleReturnScope<CommonTree,IToken>);
        AstParserRuleReturnScope<CommonTree,IToken> ws99 = default(AstParserRuleReturnScope<CommonTree,IToken>);
        AstParserRuleReturnScope<CommonTree,IToken> ws100 = default(AstParserRuleReturnScope<CommonTree,IToken>);
        AstParserRuleReturnScope<CommonTree,IToken> argument_expression101 = default(AstParserRuleReturnScope<CommonTree,IToken>);

        CommonTree string_literal97_tree=null;
        CommonTree char_literal98_tree=null;
        // Rewrite streams collect the matched tokens and subtrees during recognition so that the
        // rewrite block can pull them out in order. Nothing is added to a tree directly in this
        // rule.
        RewriteRuleTokenStream stream_418 = new RewriteRuleTokenStream(adaptor, "token 418");
        RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor, "token 421");
        RewriteRuleSubtreeStream stream_unrestricted_name_without_rem = new RewriteRuleSubtreeStream(adaptor, "rule unrestricted_name_without_rem");
        // Whitespace trees are gathered into this stream, but the rewrite never reads from it, so
        // whitespace never reaches the NamedArgumentNode.
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_argument_expression = new RewriteRuleSubtreeStream(adaptor, "rule argument_expression");
        try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 317) ) 
    	    {
    	    	return retval; 
    	    }
            // VBA.g:832:5: ( unrestricted_name_without_rem ws ':=' ws argument_expression -> ^( NAMEDARGUMENT[$string_literal] unrestricted_name_without_rem argument_expression ) )
            // VBA.g:832:7: unrestricted_name_without_rem ws ':=' ws argument_expression
            {
            	PushFollow(Follow._unrestricted_name_without_rem_in_named_argument19726);
            	unrestricted_name_without_rem96 = unrestricted_name_without_rem();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_unrestricted_name_without_rem.Add(unrestricted_name_without_rem96.Tree);

            	PushFollow(Follow._ws_in_named_argument19728);
            	ws99 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws99.Tree);

            	// Tokens 418 and 421 must appear back to back with no ws rule between them.
            	// Whitespace is accepted only before the first and after the second.
            	string_literal97=(IToken)Match(input,418,Follow._418_in_named_argument19730); if (state.failed) return retval; 
            	if ( state.backtracking == 0 ) stream_418.Add(string_literal97);

            	char_literal98=(IToken)Match(input,421,Follow._421_in_named_argument19731); if (state.failed) return retval; 
            	// Token 421 is collected into its stream but not used by the rewrite, so it is
            	// matched and then discarded.
            	if ( state.backtracking == 0 ) stream_421.Add(char_literal98);

            	PushFollow(Follow._ws_in_named_argument19733);
            	ws100 = ws();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_ws.Add(ws100.Tree);

            	// The value goes through argument_expression, so a named argument's value may
            	// itself be an addressof form, a ByVal form or a plain expression.
            	PushFollow(Follow._argument_expression_in_named_argument19735);
            	argument_expression101 = argument_expression();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) stream_argument_expression.Add(argument_expression101.Tree);


            	// AST REWRITE
            	// elements:          unrestricted_name_without_rem, argument_expression
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	if ( state.backtracking == 0 ) {
            	// Before rebuilding, retval.Tree is set to the current root_0. At this point
            	// root_0 is still null because nothing was added directly. root_0 is then reset to
            	// a fresh nil root that the rewritten subtree will hang from.
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (CommonTree)adaptor.Nil();
            	// 833:7: -> ^( NAMEDARGUMENT[$string_literal] unrestricted_name_without_rem argument_expression )
            	{
            	    // VBA.g:834:9: ^( NAMEDARGUMENT[$string_literal] unrestricted_name_without_rem argument_expression )
            	    {
            	    CommonTree root_1 = (CommonTree)adaptor.Nil();
            	    // The NamedArgumentNode is created around the 418 token, so that token
            	    // supplies the node's text and position. BecomeRoot puts the node over the
            	    // empty nil list, making it the subtree's real root.
            	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.NamedArgumentNode(stream_418.NextToken()), root_1);

            	    // Child order is fixed: the name goes first and the argument value second. For
            	    // an input like "Count := 3" this gives NamedArgumentNode(Count, 3).
            	    adaptor.AddChild(root_1, stream_unrestricted_name_without_rem.NextTree());
            	    adaptor.AddChild(root_1, stream_argument_expression.NextTree());

            	    // The finished subtree is attached under the nil root_0. RulePostProcessing
            	    // then collapses root_0 to just the NamedArgumentNode, because it is the only
            	    // child.
            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;
            	}

            }

            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }
        }

        	catch (RecognitionException exception)
        	{
            ReportError(exception);
            Recover(input, exception);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), exception);
        }
        finally 
    	{
            // Memoizes only during backtracking and only when no failure was pending on entry, so
            // a caller's failure is never recorded against this position.
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
            	Memoize(input, STRING, named_argument_StartIndex); 
            }
        }

        return retval;
    }

    // $ANTLR start "argument_expression"
    // VBA.g:836:1: argument_expression : ( addressof_expression | 'ByVal' ws expression -> ^( BYVAL_ARGUMENT[$Byval_] expression ) | expression );
    [GrammarRule("argument_expression")]
    AstParserRuleReturnScope<CommonTree,IToken> argument_expression()
    {
        // Chooses among three argument forms from a single lookahead token. Token 11 leads to
        // addressof_expression, the ByVal keyword leads to a ByValArgumentNode wrapping an
        // expression, and a fixed set of tokens leads to a plain expression. Only the ByVal form
        // is rewritten. The other two pass their subtree through unchanged.
        bool failedOnEntry = (state.failed);
        AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
        retval.Start = input.LT(1);
        int argument_expression_StartIndex = input.Index;
        CommonTree root_0 = null;
        IToken string_literal103 = null;
        AstParserRuleReturnScope<CommonTree,IToken> addressof_expression102 = default(AstParserRuleReturnScope<CommonTree,IToken>);
        AstParserRuleReturnScope<CommonTree,IToken> ws104 = default(AstParserRuleReturnScope<CommonTree,IToken>);
        AstParserRuleReturnScope<CommonTree,IToken> expression105 = default(AstParserRuleReturnScope<CommonTree,IToken>);
        AstParserRuleReturnScope<CommonTree,IToken> expression106 = default(AstParserRuleReturnScope<CommonTree,IToken>);

        CommonTree string_literal103_tree=null;
        RewriteRuleTokenStream stream_Byval_ = new RewriteRuleTokenStream(adaptor, "token Byval_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
        RewriteRuleSubtreeStream stream_expression = new RewriteRuleSubtreeStream(adaptor, "rule expression");

        try 
    	{
    	    // Skips re-parsing during backtracking when this position was already tried, just as
    	    // in the other rules.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 318) ) 
    	    {
    	    	return retval; 
    	    }
            // VBA.g:837:5: ( addressof_expression | 'ByVal' ws expression -> ^( BYVAL_ARGUMENT[$Byval_] expression ) | expression )
            int alt96 = 3;
            // The choice depends on LA(1) alone, without backtracking. For example, an argument
            // beginning with the ByVal keyword always takes alternative 2, even if the tokens
            // after it fail to form an expression.
            switch (input.LA(1)) 
            {
            // Token 11 is the only first token that selects the addressof alternative.
            case 11:
            	{
                alt96 = 1;
                }
                break;
            case Byval_:
            	{
                alt96 = 2;
                }
                break;
            // Only these token types may start a plain expression argument. A first token missing
            // from this list reaches the default branch, even if the expression rule could
            // otherwise accept it.
            case 9:
            case 10:
            case 12:
            case 15:
            case 16:
            case 23:
            case 24:
            case 40:
            case 41:
            case 42:
            case 43:
            case 44:
            case 45:
            case 47:
            case 48:
            case 49:
            case 50:
            case 51:
            case 53:
            case 55:
            case 56:
            case 58:
            case 59:
            case 75:
            case 76:
            case Debug_:
            case 88:
            case 96:
            case 113:
            case Error_:
            case 123:
            case 131:
            case 132:
            case 133:
            case ForeignName:
            case 144:
            case 158:
            case 163:
            case 164:
            case 165:
            case Integer:
            case 185:
            case 186:
            case 187:
            case 189:
            case 193:
            case 197:
            case 213:
            case 214:
            case 215:
            case 216:
            case 217:
            case 219:
            case 226:
            case 227:
            case 229:
            case 230:
            case 231:
            case Object_:
            case 258:
            case 278:
            case 279:
            case Ptrsafe_:
            case 295:
            case Read_:
            case 300:
            case 321:
            case 322:
            case Sgn_:
            case 331:
            case 333:
            case 334:
            case Text_:
            case 344:
            case 346:
            case 352:
            case Width_:
            case T__406:
            case T__410:
            case 415:
            case T__416:
            	{
                alt96 = 3;
                }
                break;
            	default:
            	    {
            	        // An unmatched first token only sets failed while speculating. Otherwise
            	        // the NoViableAltException is thrown inside the try, and the catch below
            	        // reports it and replaces the tree with an error node.
            	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	        NoViableAltException nvae_d96s0 =
            	            new NoViableAltException("", 274, 0, input, 1);

            	        throw nvae_d96s0;
            	    }
            }

            switch (alt96) 
            {
                case 1 :
                    // VBA.g:837:7: addressof_expression
                    {
                    	// The addressof subtree is added under a nil root, and RulePostProcessing
                    	// unwraps it, so the result is that subtree itself.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	PushFollow(Follow._addressof_expression_in_argument_expression19767);
                    	addressof_expression102 = addressof_expression();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, addressof_expression102.Tree);

                    }
                    break;
                case 2 :
                    // VBA.g:838:7: 'ByVal' ws expression
                    {
                    	// The ByVal token is kept in its stream because it becomes the token of
                    	// the ByValArgumentNode built by the rewrite.
                    	string_literal103=(IToken)Match(input,Byval_,Follow._Byval__in_argument_expression19775); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_Byval_.Add(string_literal103);

                    	PushFollow(Follow._ws_in_argument_expression19777);
                    	ws104 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	// Whitespace after ByVal is required by the rule but gathered only into
                    	// stream_ws, which the rewrite ignores.
                    	if ( state.backtracking == 0 ) stream_ws.Add(ws104.Tree);

                    	PushFollow(Follow._expression_in_argument_expression19779);
                    	expression105 = expression();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_expression.Add(expression105.Tree);

                    	// AST REWRITE
                    	// elements:          expression
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	if ( state.backtracking == 0 ) {
                    	// As in named_argument, root_0 is still null here, and a new nil root is
                    	// prepared for the rewritten tree.
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 839:7: -> ^( BYVAL_ARGUMENT[$Byval_] expression )
                    	{
                    	    // VBA.g:840:9: ^( BYVAL_ARGUMENT[$Byval_] expression )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // The ByVal token becomes a ByValArgumentNode root with the expression
                    	    // as its single child, so the wrapped value is always child 0. For
                    	    // example, "ByVal x" yields ByValArgumentNode(x), and the whitespace
                    	    // does not appear in the tree.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ByValArgumentNode(stream_Byval_.NextToken()), root_1);

                    	    adaptor.AddChild(root_1, stream_expression.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;
                case 3 :
                    // VBA.g:841:7: expression
                    {
                    	// A plain expression argument gets no wrapper node. After post-processing,
                    	// the caller receives the expression's own tree.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	PushFollow(Follow._expression_in_argument_expression19800);
                    	expression106 = expression();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, expression106.Tree);

                    }
                    break;

            }
            // Closes the token range at the last token consumed by whichever alternative ran.
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }
        }

        	catch (RecognitionException exception)
        	{
            // Also handles the NoViableAltException thrown above, so an unrecognised first token
            // produces an error node rather than escaping to the caller.
            ReportError(exception);
            Recover(input, exception);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), exception);
        }
        finally 
    	{
            // Memoization in the finally block runs whether the rule succeeded or failed, but only
            // during backtracking and only without an inherited failure.
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
            	Memoize(input, STRING_CHARACTER, argument_expression_StartIndex); 
            }
        }

        return retval;
    }
    // $ANTLR end "argument_expression"

    [GrammarRule("with_expression")]
    AstParserRuleReturnScope<CommonTree,IToken> with_expression()
    {
        // Selects one of two forms of access inside a With block from the first token: T__416
        // leads to member access and T__406 leads to dictionary access. The chosen subtree is
        // passed through without a rewrite. Both tokens are also among those that send
        // argument_expression to its plain expression alternative.
        bool failedOnEntry = (state.failed);
        AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
        retval.Start = input.LT(1);
        int with_expression_StartIndex = input.Index;
        CommonTree root_0 = null;
        AstParserRuleReturnScope<CommonTree,IToken> with_member_access_expression107 = default(AstParserRuleReturnScope<CommonTree,IToken>);
        AstParserRuleReturnScope<CommonTree,IToken> with_dictionary_access_expression108 = default(AstParserRuleReturnScope<CommonTree,IToken>);

        try 
    	{
    	    // During backtracking, a position already tried for this rule returns at once with the
    	    // remembered outcome.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 319) ) 
    	    {
    	    	return retval; 
    	    }
            // VBA.g:859:5: ( with_member_access_expression | with_dictionary_access_expression )
            int alt98 = 2;
            int LA98_0 = input.LA(1);

            // The decision is a single-token test, with no prediction DFA, because the two
            // alternatives start with different tokens.
            if ( (LA98_0 == T__416) )
            {
                alt98 = 1;
            }
            else if ( (LA98_0 == T__406) )
            {
                alt98 = 2;
            }
            else 
            {
                // Any other first token is not a With expression. While speculating this only sets
                // failed; otherwise the exception is thrown and handled by the catch below.
                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                NoViableAltException nvae98 =
                    new NoViableAltException("", 275, 0, input, 1);

                throw nvae98;
            }
            switch (alt98) 
            {
                case 1 :
                    // VBA.g:859:7: with_member_access_expression
                    {
                    	// The member access subtree sits alone under the nil root, so
                    	// post-processing returns it directly.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	PushFollow(Follow._with_member_access_expression_in_with_expression19826);
                    	with_member_access_expression107 = with_member_access_expression();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, with_member_access_expression107.Tree);

                    }
                    break;
                case 2 :
                    // VBA.g:860:7: with_dictionary_access_expression
                    {
                    	// The dictionary access subtree is passed through the same way as member
                    	// access.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	PushFollow(Follow._with_dictionary_access_expression_in_with_expression19834);
                    	with_dictionary_access_expression108 = with_dictionary_access_expression();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, with_dictionary_access_expression108.Tree);

                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            if ( state.backtracking == 0 )
            {

            // Collapses the single-child nil root into the chosen access tree and records its
            // token span.
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }
        }

        	catch (RecognitionException exception)
        	{
            // An error inside either alternative that was not caught there is reported here and
            // turned into an error node spanning from the start token onward.
            ReportError(exception);
            Recover(input, exception);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), exception);
        }
        finally 
    	{
            // Records the outcome for later backtracking attempts at the same start index, unless
            // a failure was already pending on entry.
            if ( !failedOnEntry && state.backtracking > 0 ) 
            {
            	Memoize(input, SUBSEQUENT_JAPANESE_IDENTIFIER_CHARACTER, with_expression_StartIndex); 
            }
        }

        return retval;
    }

}
