/*
 * Parses a Type ... End Type block into a syntax tree in two forms: one led by an optional Global_
 * or Public_ token, the other led by a required Private_ token. Both rules match their tokens in a
 * fixed order and call ws, untyped_name, eos and udt_member_list for the parts in between.
 * udt_member_list in turn collects one or more udt_element trees. Matched parts go into rewrite
 * streams, from which each rule builds a UDTDeclarationNode over the name and the member list. All
 * three rules share the parser's state, and while state.backtracking is above zero they build no
 * tree and memoize their outcome under keys 64, 65 and 66.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;


public partial class VBAParser : Parser {
	public const int DBCS_WHITESPACE = 64;
	public const int DEBUG_PRINT = 65;
	public const int DECIMAL_DIGIT = 66;
	/// <summary>
	/// Global_, Public_ and Private_ are token types that the rules below match, while PUBLIC and
	/// PRIVATE are passed to UDTDeclarationNode when the declaration trees are built.
	/// </summary>
	public const int Global_= 143;
	public const int PRIVATE = 264;
	public const int PUBLIC = 273;
	public const int Private_= 277;
	public const int Public_= 281;

    /// <summary>
    /// Prediction automaton used at each pass of the loop in udt_member_list. A prediction of 1
    /// means another ws udt_element follows, and any other value ends the list.
    /// </summary>
    private DFA57 dfa57;

    [GrammarRule("public_type_declaration")]
    private AstParserRuleReturnScope<CommonTree,IToken> public_type_declaration() {
        // Records whether state.failed was already set on entry. The finally block memoizes only
        // when it was not, so a failure carried in from an earlier step is not stored as this
        // rule's result.
        bool backtracking17 = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // Start is the first token this rule will consume. Together with Stop it gives the token
        // range set on the finished tree and on any error node.
        retval.Start = input.LT(1);
        // Entry position, which the finally block passes to Memoize as the position this attempt
        // is stored under.
        int public_type_declaration_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken set256 = null;
        IToken Type_257 = null;
        IToken End_266 = null;
        IToken Type_268 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws255 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws258 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws259 = null;
        AstParserRuleReturnScope<CommonTree,IToken> untyped_name260 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws261 = null;
        AstParserRuleReturnScope<CommonTree,IToken> eos262 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws263 = null;
        AstParserRuleReturnScope<CommonTree,IToken> udt_member_list264 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws265 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws267 = null;

        CommonTree set256_tree = null;
        RewriteRuleTokenStream stream_Global_ = new RewriteRuleTokenStream(adaptor,"token Global_");
        RewriteRuleTokenStream stream_Public_ = new RewriteRuleTokenStream(adaptor,"token Public_");
        RewriteRuleTokenStream stream_Type_ = new RewriteRuleTokenStream(adaptor,"token Type_");
        RewriteRuleTokenStream stream_End_ = new RewriteRuleTokenStream(adaptor,"token End_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_untyped_name = new RewriteRuleSubtreeStream(adaptor,"rule untyped_name");
        RewriteRuleSubtreeStream stream_eos = new RewriteRuleSubtreeStream(adaptor,"rule eos");
        RewriteRuleSubtreeStream stream_udt_member_list = new RewriteRuleSubtreeStream(adaptor,"rule udt_member_list");
        try 
    	{
    	// During speculation, a memo entry under key 64 at this position lets the rule return at
    	// once. This key must match the one used by Memoize in the finally block.
    	if ( state.backtracking > 0 && AlreadyParsedRule(input, 64) ) 
    	{
    	    return retval; 
    	}
        	// string_10.g3:23:3: ( ( Global_ ws | Public_ ws )? Type_ ws untyped_name ws eos ws udt_member_list ws End_ ws Type_ -> ^( Public_ untyped_name udt_member_list ) )
        	// string_10.g3:23:5: ( Global_ ws | Public_ ws )? Type_ ws untyped_name ws eos ws udt_member_list ws End_ ws Type_
        	{
        	// string_10.g3:23:5: ( Global_ ws | Public_ ws )?
        	int alt56 = 3;
        	// One token of lookahead picks the optional modifier: Global_ gives 1 and Public_
        	// gives 2. Any other token leaves alt56 at 3, so no modifier is matched and the next
        	// step must find Type_. For example, input that starts with Type_ goes straight to
        	// that match.
        	switch ( input.LA(1) ) 
        	{
        	    case Global_:
        	        {
        	        alt56 = 1;
        	        }
        	        break;
        	    case Public_:
        	        {
        	        alt56 = 2;
        	        }
        	        break;
        	}

        	switch (alt56) 
        	{
        	    case 1 :
        	        // string_10.g3:23:6: Global_ ws
        	        {
        	        // Both modifier alternatives store their token in set256. In speculation a
        	        // mismatch sets state.failed instead of throwing, so every step checks it and
        	        // returns before consuming more input.
        	        set256=(IToken)Match(input,Global_,Follow._Global__in_public_type_declaration4236); if (state.failed) return retval; 
        	        // Streams are filled only in a real parse (backtracking 0), because only then
        	        // does the rewrite below read them.
        	        if ( (state.backtracking==0) ) stream_Global_.Add(set256);

        	        // The follow set pushed before each sub-rule call is used for error recovery
        	        // inside that call. The state._fsp decrement after the call pops it again, and
        	        // the two must stay paired.
        	        PushFollow(Follow._ws_in_public_type_declaration4238);
        	        ws255 = ws();
        	        		state._fsp--;
        	        		if (state.failed) return retval;
        	        if ( (state.backtracking==0) ) stream_ws.Add(ws255.Tree);

        	        }
        	        break;
        	    case 2 :
        	        // string_10.g3:23:19: Public_ ws
        	        {
        	        set256=(IToken)Match(input,Public_,Follow._Public__in_public_type_declaration4242); if (state.failed) return retval; 
        	        if ( (state.backtracking==0) ) stream_Public_.Add(set256);

        	        PushFollow(Follow._ws_in_public_type_declaration4244);
        	        ws258 = ws();
        	        		state._fsp--;
        	        		if (state.failed) return retval;
        	        if ( (state.backtracking==0) ) stream_ws.Add(ws258.Tree);

        	        }
        	        break;
        	}

        	// Type_ is required whether or not a modifier was matched.
        	Type_257=(IToken)Match(input,Type_,Follow._Type__in_public_type_declaration4248); if (state.failed) return retval; 
        	if ( (state.backtracking==0) ) stream_Type_.Add(Type_257);

        	PushFollow(Follow._ws_in_public_type_declaration4250);
        	ws259 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws259.Tree);

        	PushFollow(Follow._untyped_name_in_public_type_declaration4252);
        	untyped_name260 = untyped_name();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_untyped_name.Add(untyped_name260.Tree);

        	PushFollow(Follow._ws_in_public_type_declaration4254);
        	ws261 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws261.Tree);

        	// eos separates the header from the members. Its tree, like every ws tree, is
        	// collected but never read by the rewrite, so neither appears in the result.
        	PushFollow(Follow._eos_in_public_type_declaration4256);
        	eos262 = eos();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_eos.Add(eos262.Tree);

        	PushFollow(Follow._ws_in_public_type_declaration4258);
        	ws263 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws263.Tree);

        	// udt_member_list returns a single UDT_MEMBER_LIST subtree, which becomes the second
        	// child of the declaration node.
        	PushFollow(Follow._udt_member_list_in_public_type_declaration4260);
        	udt_member_list264 = udt_member_list();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_udt_member_list.Add(udt_member_list264.Tree);

        	PushFollow(Follow._ws_in_public_type_declaration4262);
        	ws265 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws265.Tree);

        	// The closing End_ and Type_ tokens are matched to finish the block but are left out
        	// of the output tree.
        	End_266=(IToken)Match(input,End_,Follow._End__in_public_type_declaration4264); if (state.failed) return retval; 
        	if ( (state.backtracking==0) ) stream_End_.Add(End_266);

        	PushFollow(Follow._ws_in_public_type_declaration4266);
        	ws267 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws267.Tree);

        	Type_268=(IToken)Match(input,Type_,Follow._Type__in_public_type_declaration4268); if (state.failed) return retval; 
        	if ( (state.backtracking==0) ) stream_Type_.Add(Type_268);



        	// AST REWRITE
        	// elements:          udt_member_list, untyped_name, Public_
        	// token labels:      
        	// rule labels:       retval
        	// token list labels: 
        	// rule list labels:  
        	// wildcard labels: 
        	if ( (state.backtracking==0) ) {
        	retval.Tree = root_0;
        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", ((retval != null) ? retval.Tree : default(CommonTree)));

        	// A nil root serves as a temporary list holder. RulePostProcessing later unwraps it
        	// when it holds one child.
        	root_0 = (CommonTree)adaptor.Nil();
        	// 24:4: -> ^( Public_ untyped_name udt_member_list )
        	{
        	    // string_10.g3:24:7: ^( Public_ untyped_name udt_member_list )
        	    {
        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
        	    // The root is made from the PUBLIC constant, not from a matched token. Global_,
        	    // Public_ and a missing modifier therefore all give the same node, because the
        	    // modifier streams are never read.
        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.UDTDeclarationNode(PUBLIC), root_1);

        	    // The order of these two AddChild calls fixes the child order: the name first,
        	    // then the member list.
        	    adaptor.AddChild(root_1, stream_untyped_name.NextTree());
        	    adaptor.AddChild(root_1, stream_udt_member_list.NextTree());

        	    adaptor.AddChild(root_0, root_1);
        	    }

        	}

        	retval.Tree = root_0;
        	}

        	}

        	// LT(-1) is the last token consumed, so Start..Stop spans from the modifier (or Type_)
        	// to the closing Type_.
        	retval.Stop = input.LT(-1);

        	if ( (state.backtracking==0) )
        	{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException e) {
            // A RecognitionException from a Match or from a sub-rule lands here. The error is
            // reported, Recover skips tokens to resynchronise, and the caller receives an error
            // node over the consumed tokens in place of a declaration tree.
            ReportError(e);
            Recover(input,e);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally {
        	// Stores the stop index, or a failure marker if state.failed is set, under key 64 and
        	// the entry position. Later speculative calls at that position can then skip the work.
        	if ( !backtracking17 && state.backtracking > 0 ) { Memoize(input, 64, public_type_declaration_StartIndex); }
        }
        return retval;
    }

    [GrammarRule("private_type_declaration")]
    private AstParserRuleReturnScope<CommonTree,IToken> private_type_declaration() {
        // Same entry bookkeeping as in public_type_declaration. Here the memo key is 65.
        bool backtracking18 = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int private_type_declaration_StartIndex = input.Index;
        CommonTree root_0 = null;

        IToken Private_269 = null;
        IToken Type_271 = null;
        IToken End_275 = null;
        IToken Type_277 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws270 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws272 = null;
        AstParserRuleReturnScope<CommonTree,IToken> untyped_name273 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws274 = null;
        AstParserRuleReturnScope<CommonTree,IToken> eos276 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws278 = null;
        AstParserRuleReturnScope<CommonTree,IToken> udt_member_list279 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws280 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws281 = null;

        CommonTree Private_269_tree=null;
        CommonTree Type_271_tree=null;
        CommonTree End_275_tree=null;
        CommonTree Type_277_tree=null;
        RewriteRuleTokenStream stream_Private_ = new RewriteRuleTokenStream(adaptor,"token Private_");
        RewriteRuleTokenStream stream_Type_ = new RewriteRuleTokenStream(adaptor,"token Type_");
        RewriteRuleTokenStream stream_End_ = new RewriteRuleTokenStream(adaptor,"token End_");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_untyped_name = new RewriteRuleSubtreeStream(adaptor,"rule untyped_name");
        RewriteRuleSubtreeStream stream_eos = new RewriteRuleSubtreeStream(adaptor,"rule eos");
        RewriteRuleSubtreeStream stream_udt_member_list = new RewriteRuleSubtreeStream(adaptor,"rule udt_member_list");
        try 
    	{
    	// A memo hit under key 65 at this position ends a speculative attempt early.
    	if ( state.backtracking > 0 && AlreadyParsedRule(input, 65) ) 
    	{
    	    return retval; 
    	}
        	// string_10.g3:26:3: ( Private_ ws Type_ ws untyped_name ws eos ws udt_member_list ws End_ ws Type_ -> ^( PRIVATE untyped_name udt_member_list ) )
        	// string_10.g3:26:5: Private_ ws Type_ ws untyped_name ws eos ws udt_member_list ws End_ ws Type_
        	{
        	// Private_ is required and this rule has no alternatives, so a different first token
        	// fails the match at once.
        	Private_269=(IToken)Match(input,Private_,Follow._Private__in_private_type_declaration4303); if (state.failed) return retval; 
        	if ( (state.backtracking==0) ) stream_Private_.Add(Private_269);

        	PushFollow(Follow._ws_in_private_type_declaration4305);
        	ws270 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws270.Tree);

        	Type_271=(IToken)Match(input,Type_,Follow._Type__in_private_type_declaration4307); if (state.failed) return retval; 
        	if ( (state.backtracking==0) ) stream_Type_.Add(Type_271);

        	PushFollow(Follow._ws_in_private_type_declaration4309);
        	ws272 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws272.Tree);

        	PushFollow(Follow._untyped_name_in_private_type_declaration4311);
        	untyped_name273 = untyped_name();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_untyped_name.Add(untyped_name273.Tree);

        	PushFollow(Follow._ws_in_private_type_declaration4313);
        	ws274 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws274.Tree);

        	// The eos and ws trees are collected here but are never read by the rewrite.
        	PushFollow(Follow._eos_in_private_type_declaration4315);
        	eos276 = eos();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_eos.Add(eos276.Tree);

        	PushFollow(Follow._ws_in_private_type_declaration4317);
        	ws278 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws278.Tree);

        	PushFollow(Follow._udt_member_list_in_private_type_declaration4319);
        	udt_member_list279 = udt_member_list();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_udt_member_list.Add(udt_member_list279.Tree);

        	PushFollow(Follow._ws_in_private_type_declaration4321);
        	ws280 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws280.Tree);

        	// End_ and the final Type_ close the block. They are matched but not placed in the
        	// tree.
        	End_275=(IToken)Match(input,End_,Follow._End__in_private_type_declaration4323); if (state.failed) return retval; 
        	if ( (state.backtracking==0) ) stream_End_.Add(End_275);

        	PushFollow(Follow._ws_in_private_type_declaration4325);
        	ws281 = ws();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_ws.Add(ws281.Tree);

        	Type_277=(IToken)Match(input,Type_,Follow._Type__in_private_type_declaration4327); if (state.failed) return retval; 
        	if ( (state.backtracking==0) ) stream_Type_.Add(Type_277);



        	// AST REWRITE
        	// elements:          Private_, untyped_name, udt_member_list
        	// token labels:      
        	// rule labels:       retval
        	// token list labels: 
        	// rule list labels:  
        	// wildcard labels: 
        	if ( (state.backtracking==0) ) {
        	retval.Tree = root_0;
        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", ((retval != null) ? retval.Tree : default(CommonTree)));

        	root_0 = (CommonTree)adaptor.Nil();
        	// 27:4: -> ^( PRIVATE untyped_name udt_member_list )
        	{
        	    // string_10.g3:27:7: ^( PRIVATE untyped_name udt_member_list )
        	    {
        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
        	    // The root is made from the PRIVATE constant. The matched Private_ token stays in
        	    // its stream and never reaches the tree.
        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.UDTDeclarationNode(PRIVATE), root_1);

        	    // As in the public form, the name becomes the first child and the member list the
        	    // second.
        	    adaptor.AddChild(root_1, stream_untyped_name.NextTree());
        	    adaptor.AddChild(root_1, stream_udt_member_list.NextTree());

        	    adaptor.AddChild(root_0, root_1);
        	    }

        	}

        	retval.Tree = root_0;
        	}

        	}

        	retval.Stop = input.LT(-1);

        	if ( (state.backtracking==0) )
        	{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException e) {
            // On a recognition error, the error is reported, the input is resynchronised, and an
            // error node covering Start to the last consumed token replaces the declaration tree.
            ReportError(e);
            Recover(input,e);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally {
        	// The outcome is memoized under key 65 only for attempts begun in speculation from a
        	// non-failed state.
        	if ( !backtracking18 && state.backtracking > 0 ) { Memoize(input, 65, private_type_declaration_StartIndex); }
        }
        return retval;
    }

    [GrammarRule("udt_member_list")]
    private AstParserRuleReturnScope<CommonTree,IToken> udt_member_list() {
        // Same entry bookkeeping as the declaration rules. Here the memo key is 66.
        bool backtracking26 = state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        int udt_member_list_StartIndex = input.Index;
        CommonTree root_0 = null;

        AstParserRuleReturnScope<CommonTree,IToken> udt_element293 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws294 = null;
        AstParserRuleReturnScope<CommonTree,IToken> udt_element295 = null;

        RewriteRuleSubtreeStream stream_udt_element = new RewriteRuleSubtreeStream(adaptor,"rule udt_element");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        try 
    	{
    	// During speculation, a memo hit under key 66 returns at once.
    	if ( state.backtracking > 0 && AlreadyParsedRule(input, 66) ) 
    	{
    	    return retval; 
    	}
        	// string_10.g3:29:3: ( udt_element ( ws udt_element )* -> ^( UDT_MEMBER_LIST ( udt_element )+ ) )
        	// string_10.g3:29:5: udt_element ( ws udt_element )*
        	{
        	// The first udt_element is matched before the loop, so a successful list always holds
        	// at least one element.
        	PushFollow(Follow._udt_element_in_udt_member_list4367);
        	udt_element293 = udt_element();
        	state._fsp--;
        	if (state.failed) return retval;
        	if ( (state.backtracking==0) ) stream_udt_element.Add(udt_element293.Tree);

        	// string_10.g3:29:17: ( ws udt_element )*
        	try 
        	{
        		// Each pass asks dfa57 whether another ws udt_element follows. For example, a list
        		// of three elements runs the loop twice and then stops on a prediction other than
        		// 1.
        		while ( true )
        		{
        		    int alt57 = 2;
        		    try 
        		    {
        		    alt57 = dfa57.Predict(input);
        		    }
        		    catch (NoViableAltException nvae) {
        			// The NoViableAltException is rethrown unchanged, so it reaches this rule's
        			// RecognitionException handler.
        			throw;
        		    }
        		    if ( alt57 != 1 )
        		        break;

        		    // string_10.g3:30:7: ws udt_element
        		    {
        		    // The ws between elements is matched and collected but left out of the result.
        		    PushFollow(Follow._ws_in_udt_member_list4370);
        		    ws294 = ws();
        		    state._fsp--;
        		    if (state.failed) return retval;
        		    if ( (state.backtracking==0) ) stream_ws.Add(ws294.Tree);

        		    // Each further element is added to the same stream as the first, keeping
        		    // source order.
        		    PushFollow(Follow._udt_element_in_udt_member_list4372);
        		    udt_element295 = udt_element();
        		    state._fsp--;
        		    if (state.failed) return retval;
        		    if ( (state.backtracking==0) ) stream_udt_element.Add(udt_element295.Tree);

        		    }
        		}

        	}
        	finally 
        	{
        	}



        	// AST REWRITE
        	// elements:          udt_element
        	// token labels:      
        	// rule labels:       retval
        	// token list labels: 
        	// rule list labels:  
        	// wildcard labels: 
        	if ( (state.backtracking==0) ) {
        	retval.Tree = root_0;
        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", ((retval != null) ? retval.Tree : default(CommonTree)));

        	root_0 = (CommonTree)adaptor.Nil();
        	// 31:6: -> ^( UDT_MEMBER_LIST ( udt_element )+ )
        	{
        	    // string_10.g3:31:9: ^( UDT_MEMBER_LIST ( udt_element )+ )
        	    {
        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
        	    // The list node is built from the UDT_MEMBER_LIST constant rather than from a
        	    // matched token.
        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.UDTMemberListNode(UDT_MEMBER_LIST), root_1);

        	    // In a real parse the first element is always added before this point. The
        	    // early-exit exception fires only if the element stream is empty.
        	    if ( !(stream_udt_element.HasNext) )
        	    {
        	        throw new RewriteEarlyExitException();
        	    }
        	    // string_10.g3:31:27: ( udt_element )+
        	    while ( stream_udt_element.HasNext )
        	    {
        	        // Every collected element becomes a child in source order. For example, three
        	        // elements give a UDT_MEMBER_LIST node with three children.
        	        adaptor.AddChild(root_1, stream_udt_element.NextTree());

        	    }
        	    // Reset rewinds the stream's cursor after all elements have been read out.
        	    stream_udt_element.Reset();

        	    adaptor.AddChild(root_0, root_1);
        	    }

        	}

        	retval.Tree = root_0;
        	}

        	}

        	// Stop marks the last token consumed, after the final element.
        	retval.Stop = input.LT(-1);

        	if ( (state.backtracking==0) )
        	{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }

        catch (RecognitionException e) {
            // Errors from the prediction, from a match or from udt_element all end here and
            // produce an error node spanning the consumed tokens.
            ReportError(e);
            Recover(input,e);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally {
        	// The result is memoized under key 66 and the entry position, so speculative retries
        	// at the same position return quickly.
        	if ( !backtracking26 && state.backtracking > 0 ) { Memoize(input, 66, udt_member_list_StartIndex); }
        }
        return retval;
    }
}
