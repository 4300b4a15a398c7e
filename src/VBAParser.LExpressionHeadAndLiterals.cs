/*
 * Recognises the head of an l-expression, literal values and parenthesised expressions in VBA
 * source, and turns each into a CommonTree built from the engine's node classes. Every rule method
 * follows the same steps: it looks at the next token to pick an alternative, calls sub-rules or
 * matches tokens, and builds a tree only when it is not speculating. While the parser is
 * backtracking (state.backtracking > 0), nothing is built and failures set state.failed instead of
 * throwing. Results are also memoised by rule index and start position, so repeated speculation
 * does not re-parse. Recognition errors are reported and recovered from, then returned as an error
 * node so the caller keeps parsing.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Antlr.Runtime;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using RewriteRuleITokenStream 	= Antlr.Runtime.Tree.RewriteRuleTokenStream;

using VBAEngine.Compiler.Model;
using VBANode	= VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser {
    /// <summary>
    /// Optional entry and exit hooks for the rule. They are partial methods, so when no other part
    /// of the class implements them the calls have no effect.
    /// </summary>
    partial void EnterRule_l_expression_head();

    partial void LeaveRule_l_expression_head();

    // $ANTLR start "l_expression_head"
    // VBA.g:262:1: l_expression_head : ( instance_expression | untyped_simple_name_expression | with_expression );
    [GrammarRule("l_expression_head")]
    private AstParserRuleReturnScope<CommonTree, IToken> l_expression_head()
    {
    	// Chooses one of three heads: an instance expression, an untyped simple name or a
    	// with-expression. The chosen sub-rule's tree is returned unchanged. Most starting tokens
    	// pick an alternative directly; one token type is ambiguous and is settled by trying the
    	// first two alternatives speculatively, in order.
    	EnterRule_l_expression_head();
    	// EnterRule and TraceIn mark entry with the rule's name and index 285. The same index is
    	// the key used for memoisation below.
    	EnterRule("l_expression_head", 285);
    	TraceIn("l_expression_head", 285);
    	// Remembers whether a failure was already pending on entry, so the finally block memoises
    	// only attempts that began in a good state.
    	bool l_expression_head_FailedOnEntry = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	// Start is the first token this rule will consume. Together with Stop it bounds the
    	// finished tree, and it is also the first token of the error node on failure.
    	retval.Start = input.LT(1);
    	// The input index at entry is the position under which this attempt is memoised.
    	int l_expression_head_StartIndex = input.Index;

    	CommonTree root_0 = null;


    	AstParserRuleReturnScope<CommonTree, IToken> instance_expression166 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> untyped_simple_name_expression167 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> with_expression168 = default(AstParserRuleReturnScope<CommonTree, IToken>);


    	try { DebugEnterRule(GrammarFileName, "l_expression_head");
    	DebugLocation(262, 3);
    	try
    	{
    	    // During speculation, if this rule was already tried at this input position,
    	    // AlreadyParsedRule reuses that outcome and the rule returns without re-parsing.
    	    // Outside speculation the rule always runs.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 285) )
    	    {
    	    	return retval;
    	    }
    	    // VBA.g:263:4: ( instance_expression | untyped_simple_name_expression | with_expression )
    	    int alt238 = 3;
    	    try { DebugEnterDecision(238, decisionCanBacktrack[238]);
    	    // The next token alone, LA(1), decides the alternative, except in the single ambiguous
    	    // case below.
    	    switch ( input.LA(1) ) 
    	    {
    	    case 213:
    	    	{
    	        int LA238_1 = input.LA(2);

    	        // Token type 213 may start either an instance expression or a simple name. The
    	        // syntactic predicates run the matching fragment speculatively and then rewind the
    	        // input. The instance-expression check comes first, so when both could match,
    	        // alternative 1 wins.
    	        if ( (EvaluatePredicate(synpred382_VBA_fragment)) )
    	        {
    	            alt238 = 1;
    	        }
    	        else if ( (EvaluatePredicate(synpred383_VBA_fragment)) )
    	        {
    	            alt238 = 2;
    	        }
    	        else
    	        {
    	            // Under speculation a dead end only flags failure, so an enclosing predicate
    	            // can try something else. In a real parse it throws, recording that two tokens
    	            // of lookahead were examined.
    	            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	            NoViableAltException nvae = new NoViableAltException("", 238, 1, input, 2);

    	            DebugRecognitionException(nvae);
    	            throw nvae;
    	        }
    	        }
    	        break;
    	    // Every token type listed here can only begin an untyped simple name expression, so
    	    // alternative 2 is picked with no further checks.
    	    case 9:
    	    case 10:
    	    case 12:
    	    case 15:
    	    case 16:
    	    case Base_:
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
    	    case Cverr_:
    	    case 76:
    	    case Debug_:
    	    case 88:
    	    case Doevents_:
    	    case 120:
    	    case 123:
    	    case 132:
    	    case ForeignName:
    	    case 144:
    	    case IdentifierToken:
    	    case 163:
    	    case 164:
    	    case 165:
    	    case 185:
    	    case 186:
    	    case 187:
    	    case 189:
    	    case Line_:
    	    case 197:
    	    case 214:
    	    case 215:
    	    case 216:
    	    case 217:
    	    case 219:
    	    case 226:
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
    	    case String_:
    	    case 341:
    	    case 352:
    	    case 401:
    	    	{
    	        alt238 = 2;
    	        }
    	        break;
    	    // These two token types lead only to a with-expression.
    	    case 406:
    	    case 416:
    	    	{
    	        alt238 = 3;
    	        }
    	        break;
    	    // No other token can start an l-expression head. The same fail-or-throw rule applies
    	    // as above, this time with one token of lookahead.
    	    default:
    	    	{
    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	        NoViableAltException nvae = new NoViableAltException("", 238, 0, input, 1);

    	        DebugRecognitionException(nvae);
    	        throw nvae;
    	    	}
    	    }

    	    } finally { DebugExitDecision(238); }
    	    // Each branch starts from an empty nil root and adds the sub-rule's tree as its only
    	    // child. Post-processing then returns that child directly, so no extra node wraps it.
    	    switch (alt238) 
    	    {
    	    case 1 :
    	        DebugEnterAlt(1);
    	        // VBA.g:264:4: instance_expression
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	DebugLocation(264, 4);
    	        	// PushFollow records what may follow the sub-rule, which error recovery inside
    	        	// it relies on. The PopFollow right after the call keeps the follow stack
    	        	// balanced.
    	        	PushFollow(VBAParser.Follow._instance_expression_in_l_expression_head17367);
    	        	instance_expression166 = instance_expression();
    	        	PopFollow();
    	        	// If the sub-rule failed while speculating, this rule fails too and returns at
    	        	// once without building anything.
    	        	if (state.failed) return retval;
    	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, instance_expression166.Tree);

    	        }
    	        break;
    	    case 2 :
    	        DebugEnterAlt(2);
    	        // VBA.g:265:4: untyped_simple_name_expression
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	DebugLocation(265, 4);
    	        	PushFollow(VBAParser.Follow._untyped_simple_name_expression_in_l_expression_head17375);
    	        	untyped_simple_name_expression167 = untyped_simple_name_expression();
    	        	PopFollow();
    	        	if (state.failed) return retval;
    	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, untyped_simple_name_expression167.Tree);

    	        }
    	        break;
    	    case 3 :
    	        DebugEnterAlt(3);
    	        // VBA.g:266:4: with_expression
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	DebugLocation(266, 4);
    	        	PushFollow(VBAParser.Follow._with_expression_in_l_expression_head17383);
    	        	with_expression168 = with_expression();
    	        	PopFollow();
    	        	if (state.failed) return retval;
    	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, with_expression168.Tree);

    	        }
    	        break;

    	    }
    	    // Stop is LT(-1), the last token actually consumed, so the range covers everything the
    	    // chosen alternative read.
    	    retval.Stop = input.LT(-1);

    		// Trees are only finalised in a real parse; speculative runs leave retval.Tree unset.
    		if ( (state.backtracking == 0) )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
    	}

    	catch (RecognitionException rex)
    	{
    	    // The error is reported, then Recover skips tokens to resynchronise. Instead of
    	    // propagating the exception, the rule returns an error node spanning from its first
    	    // token to the last one consumed.
    	    ReportError(rex);
    	    Recover(input,rex);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), rex);
    	}
    	finally
    	{
            TraceOut("l_expression_head", 285);
        
        	LeaveRule("l_expression_head", 285);
        	LeaveRule_l_expression_head();
            // Memoisation happens only under speculation, and only for attempts that did not start
            // already failed. It records this attempt's outcome under rule 285 and the start
            // index, for AlreadyParsedRule to reuse.
            if ( !l_expression_head_FailedOnEntry && state.backtracking > 0 )
            {
            	Memoize(input, 285, l_expression_head_StartIndex);

            }
        }
        DebugLocation(267, 3);
        } finally { DebugExitRule(GrammarFileName, "l_expression_head"); }
        return retval;

    }
    // $ANTLR end "l_expression_head"

    partial void EnterRule_literal_expression();

    partial void LeaveRule_literal_expression();

    // $ANTLR start "literal_expression"
    // VBA.g:272:1: literal_expression : literal_expression_inner -> ^( LITERAL_EXPRESSION<LiteralExpressionNode> literal_expression_inner ) ;
    [GrammarRule("literal_expression")]
    private AstParserRuleReturnScope<CommonTree, IToken> literal_expression()
    {
    	// Parses one literal and wraps whatever literal_expression_inner produced under a new
    	// LiteralExpressionNode with token type LITERAL_EXPRESSION. Every kind of literal
    	// therefore reaches later stages under the same root kind.
    	EnterRule_literal_expression();
    	EnterRule("literal_expression", 286);
    	TraceIn("literal_expression", 286);
    	bool literal_expression_FailedOnEntry = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int literal_expression_StartIndex = input.Index;

    	CommonTree root_0 = null;


    	AstParserRuleReturnScope<CommonTree, IToken> literal_expression_inner169 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	// Collects the inner rule's tree so the rewrite below can take it back out. NextTree is
    	// called once, matching the single Add.
    	RewriteRuleSubtreeStream stream_literal_expression_inner = new RewriteRuleSubtreeStream(adaptor,"rule literal_expression_inner");
    	try { DebugEnterRule(GrammarFileName, "literal_expression");
    	DebugLocation(272, 3);
    	try
    	{
    	    // The same speculative memo lookup as in the other rules, here under rule index 286.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 286) )
    	    {
    	    	return retval;
    	    }
    	    // VBA.g:273:4: literal_expression_inner
    	    {
    	    	DebugLocation(273, 4);
    	    	PushFollow(VBAParser.Follow._literal_expression_inner_in_literal_expression17399);
    	    	literal_expression_inner169 = literal_expression_inner();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	// The inner tree is queued only in a real parse; speculative runs skip tree
    	    	// building entirely.
    	    	if ( state.backtracking == 0 ) stream_literal_expression_inner.Add(literal_expression_inner169.Tree);

    	    	// AST REWRITE
    	    	// elements:          literal_expression_inner
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	if ( (state.backtracking == 0) )
    	    	{
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	// The rewrite starts a fresh nil root for the new shape rather than reusing the
    	    	// trees built so far.
    	    	root_0 = (CommonTree)adaptor.Nil();
    	    	// 273:30: -> ^( LITERAL_EXPRESSION<LiteralExpressionNode> literal_expression_inner )
    	    	{
    	    	    // VBA.g:273:33: ^( LITERAL_EXPRESSION<LiteralExpressionNode> literal_expression_inner )
    	    	    {
    	    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    	    DebugLocation(273, 35);
    	    	    // BecomeRoot makes the new LiteralExpressionNode the root of the empty nil
    	    	    // tree, giving a one-node subtree ready for its child.
    	    	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBANode.LiteralExpressionNode(LITERAL_EXPRESSION), root_1);

    	    	    DebugLocation(273, 55);
    	    	    // The literal's tree becomes the only child. For example, input 42 matched as
    	    	    // an Integer yields a LiteralExpressionNode with one IntegerNode child.
    	    	    adaptor.AddChild(root_1, stream_literal_expression_inner.NextTree());

    	    	    // root_0 ends up as nil holding this one subtree, which RulePostProcessing
    	    	    // below unwraps to the LiteralExpressionNode itself.
    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;}
    	    }

    	    retval.Stop = input.LT(-1);

    		if ( (state.backtracking == 0) )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
    	}

    	catch (RecognitionException rex)
    	{
    	    ReportError(rex);
    	    Recover(input,rex);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), rex);
    	}
    	finally
    	{
            TraceOut("literal_expression", 286);
        
        	LeaveRule("literal_expression", 286);
        	LeaveRule_literal_expression();
            if ( !literal_expression_FailedOnEntry && state.backtracking > 0 )
            {
            	Memoize(input, 286, literal_expression_StartIndex);

            }
        }
        DebugLocation(274, 3);
        } finally { DebugExitRule(GrammarFileName, "literal_expression"); }
        return retval;

    }
    // $ANTLR end "literal_expression"

    partial void EnterRule_literal_expression_inner();

    partial void LeaveRule_literal_expression_inner();

    // $ANTLR start "literal_expression_inner"
    // VBA.g:277:1: literal_expression_inner : ( Integer | Float | Date | String | literal_identifier ( type_suffix )? );
    [GrammarRule("literal_expression_inner")]
    private AstParserRuleReturnScope<CommonTree, IToken> literal_expression_inner()
    {
    	// Picks the literal kind from the next token alone. Integer, Float, Date and String tokens
    	// each become their own node class. The remaining five token types start a literal
    	// identifier, which may be followed by a type suffix.
    	EnterRule_literal_expression_inner();
    	EnterRule("literal_expression_inner", 287);
    	TraceIn("literal_expression_inner", 287);
    	bool literal_expression_inner_FailedOnEntry = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int literal_expression_inner_StartIndex = input.Index;

    	CommonTree root_0 = null;

    	IToken Integer170 = null;
    	IToken Float171 = null;
    	IToken Date172 = null;
    	IToken String173 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> literal_identifier174 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> type_suffix175 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	CommonTree Integer170_tree=null;
    	CommonTree Float171_tree=null;
    	CommonTree Date172_tree=null;
    	CommonTree String173_tree=null;

    	try { DebugEnterRule(GrammarFileName, "literal_expression_inner");
    	DebugLocation(277, 3);
    	try
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 287) )
    	    {
    	    	return retval;
    	    }
    	    // VBA.g:278:4: ( Integer | Float | Date | String | literal_identifier ( type_suffix )? )
    	    int alt240 = 5;
    	    try { DebugEnterDecision(240, decisionCanBacktrack[240]);
    	    switch ( input.LA(1) ) 
    	    {
    	    case Integer:
    	    	{
    	        alt240 = 1;
    	        }
    	        break;
    	    case Float:
    	    	{
    	        alt240 = 2;
    	        }
    	        break;
    	    case Date:
    	    	{
    	        alt240 = 3;
    	        }
    	        break;
    	    case String:
    	    	{
    	        alt240 = 4;
    	        }
    	        break;
    	    // Nothing_ and the four numbered token types here start a named constant, which
    	    // literal_identifier handles.
    	    case 113:
    	    case 131:
    	    case Nothing_:
    	    case 231:
    	    case 344:
    	    	{
    	        alt240 = 5;
    	        }
    	        break;
    	    default:
    	    	{
    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	        NoViableAltException nvae = new NoViableAltException("", 240, 0, input, 1);

    	        DebugRecognitionException(nvae);
    	        throw nvae;
    	    	}
    	    }

    	    } finally { DebugExitDecision(240); }
    	    switch (alt240) 
    	    {
    	    case 1 :
    	        DebugEnterAlt(1);
    	        // VBA.g:279:4: Integer
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	DebugLocation(279, 11);
    	        	// Match consumes the Integer token. Under speculation a mismatch sets
    	        	// state.failed instead, and the check on the same line returns early.
    	        	Integer170 = (IToken)Match(input,Integer,VBAParser.Follow._Integer_in_literal_expression_inner17427); if (state.failed) return retval;
    	        	// The IntegerNode is built from the matched token and becomes the branch's
    	        	// only child, so post-processing returns it directly.
    	        	if ( state.backtracking == 0 )
    	        	{Integer170_tree = new VBANode.IntegerNode(Integer170);
    	        		adaptor.AddChild(root_0, Integer170_tree);
    	        	}

    	        }
    	        break;
    	    case 2 :
    	        DebugEnterAlt(2);
    	        // VBA.g:280:4: Float
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	DebugLocation(280, 9);
    	        	// The Float, Date and String branches repeat the same match-then-wrap steps,
    	        	// each with its own node class.
    	        	Float171 = (IToken)Match(input,Float,VBAParser.Follow._Float_in_literal_expression_inner17441); if (state.failed) return retval;
    	        	if ( state.backtracking == 0 )
    	        	{Float171_tree = new VBANode.FloatNode(Float171);
    	        		adaptor.AddChild(root_0, Float171_tree);
    	        	}

    	        }
    	        break;
    	    case 3 :
    	        DebugEnterAlt(3);
    	        // VBA.g:281:4: Date
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	DebugLocation(281, 8);
    	        	Date172 = (IToken)Match(input,Date,VBAParser.Follow._Date_in_literal_expression_inner17456); if (state.failed) return retval;
    	        	if ( state.backtracking == 0 )
    	        	{Date172_tree = new VBANode.DateNode(Date172);
    	        		adaptor.AddChild(root_0, Date172_tree);
    	        	}

    	        }
    	        break;
    	    case 4 :
    	        DebugEnterAlt(4);
    	        // VBA.g:282:4: String
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	DebugLocation(282, 10);
    	        	String173 = (IToken)Match(input,String,VBAParser.Follow._String_in_literal_expression_inner17471); if (state.failed) return retval;
    	        	if ( state.backtracking == 0 )
    	        	{String173_tree = new VBANode.StringNode(String173);
    	        		adaptor.AddChild(root_0, String173_tree);
    	        	}

    	        }
    	        break;
    	    case 5 :
    	        DebugEnterAlt(5);
    	        // VBA.g:283:4: literal_identifier ( type_suffix )?
    	        {
    	        	root_0 = (CommonTree)adaptor.Nil();

    	        	DebugLocation(283, 4);
    	        	PushFollow(VBAParser.Follow._literal_identifier_in_literal_expression_inner17485);
    	        	literal_identifier174 = literal_identifier();
    	        	PopFollow();
    	        	if (state.failed) return retval;
    	        	// The identifier's tree is added as a plain child, with no extra root of its
    	        	// own.
    	        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, literal_identifier174.Tree);
    	        	DebugLocation(283, 23);
    	        	// VBA.g:283:23: ( type_suffix )?
    	        	int alt239 = 2;
    	        	try { DebugEnterSubRule(239);
    	        	try { DebugEnterDecision(239, decisionCanBacktrack[239]);
    	        	try
    	        	{
    	        	    // Whether a type suffix follows is decided by the prediction automaton
    	        	    // dfa239 rather than by one token check. A prediction of 2 means no
    	        	    // suffix, and the switch below then does nothing.
    	        	    alt239 = dfa239.Predict(input);
    	        	}
    	        	catch (NoViableAltException nvae)
    	        	{
    	        	    DebugRecognitionException(nvae);
    	        	    // A prediction failure is only passed to the debug hook and then rethrown
    	        	    // unchanged, so the catch below turns it into an error node.
    	        	    throw;
    	        	}
    	        	} finally { DebugExitDecision(239); }
    	        	switch (alt239) 
    	        	{
    	        	    case 1 :
    	        	        DebugEnterAlt(1);
    	        	        // VBA.g:0:0: type_suffix
    	        	        {
    	        	        	DebugLocation(283, 24);
    	        	        	PushFollow(VBAParser.Follow._type_suffix_in_literal_expression_inner17488);
    	        	        	// Consumes the suffix after the identifier, so Stop, and with it
    	        	        	// the literal's token range, includes the suffix.
    	        	        	type_suffix175 = type_suffix();
    	        	        	PopFollow();
    	        	        	if (state.failed) return retval;

    	        	        }
    	        	        break;

    	        	}
    	        	} finally { DebugExitSubRule(239); }


    	        }
    	        break;

    	    }
    	    retval.Stop = input.LT(-1);

    		if ( (state.backtracking == 0) )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
    	}

    	catch (RecognitionException rex)
    	{
    	    ReportError(rex);
    	    Recover(input,rex);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), rex);
    	}
    	finally
    	{
            TraceOut("literal_expression_inner", 287);
        
        	LeaveRule("literal_expression_inner", 287);
        	LeaveRule_literal_expression_inner();
            if ( !literal_expression_inner_FailedOnEntry && state.backtracking > 0 )
            {
            	Memoize(input, 287, literal_expression_inner_StartIndex);

            }
        }
        DebugLocation(284, 3);
        } finally { DebugExitRule(GrammarFileName, "literal_expression_inner"); }
        return retval;

    }
    // $ANTLR end "literal_expression_inner"

    partial void EnterRule_parenthesized_expression();

    partial void LeaveRule_parenthesized_expression();

    // $ANTLR start "parenthesized_expression"
    // VBA.g:286:1: parenthesized_expression : '(' ws expression ws ')' -> ^( '('<ParenthesizedExpressionNode> expression ) ;
    [GrammarRule("parenthesized_expression")]
    private AstParserRuleReturnScope<CommonTree, IToken> parenthesized_expression()
    {
    	// Parses '(' ws expression ws ')' and rewrites the match into a
    	// ParenthesizedExpressionNode built from the opening token, with the inner expression as
    	// its single child. Neither the whitespace nor the closing token appears in the result
    	// tree.
    	EnterRule_parenthesized_expression();
    	EnterRule("parenthesized_expression", 288);
    	TraceIn("parenthesized_expression", 288);
    	bool parenthesized_expression_FailedOnEntry = state.failed;
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	int parenthesized_expression_StartIndex = input.Index;

    	CommonTree root_0 = null;

    	IToken char_literal176 = null;
    	IToken char_literal179 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws177 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> expression178 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws180 = default(AstParserRuleReturnScope<CommonTree, IToken>);

    	// These streams hold the matched tokens and subtrees in order, and the rewrite reads the
    	// opening token and the expression back from them.
    	RewriteRuleTokenStream stream_410 = new RewriteRuleTokenStream(adaptor,"token 410");
    	RewriteRuleTokenStream stream_411 = new RewriteRuleTokenStream(adaptor,"token 411");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
    	RewriteRuleSubtreeStream stream_expression = new RewriteRuleSubtreeStream(adaptor,"rule expression");
    	try { DebugEnterRule(GrammarFileName, "parenthesized_expression");
    	DebugLocation(286, 3);
    	try
    	{
    	    // The same speculative memo lookup as the other rules, under rule index 288.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 288) )
    	    {
    	    	return retval;
    	    }
    	    // VBA.g:287:4: '(' ws expression ws ')'
    	    {
    	    	DebugLocation(287, 4);
    	    	// The opening token must come first; under speculation a mismatch only sets
    	    	// state.failed and the rule returns.
    	    	char_literal176=(IToken)Match(input,410,VBAParser.Follow._410_in_parenthesized_expression17511); if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) stream_410.Add(char_literal176);

    	    	DebugLocation(287, 8);
    	    	PushFollow(VBAParser.Follow._ws_in_parenthesized_expression17513);
    	    	// The ws rule allows whitespace after the opening token and again before the
    	    	// closing one.
    	    	ws177 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) stream_ws.Add(ws177.Tree);
    	    	DebugLocation(287, 13);
    	    	PushFollow(VBAParser.Follow._expression_in_parenthesized_expression17515);
    	    	// Whatever expression is parsed here becomes the new node's only child.
    	    	expression178 = expression();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) stream_expression.Add(expression178.Tree);
    	    	DebugLocation(287, 24);
    	    	PushFollow(VBAParser.Follow._ws_in_parenthesized_expression17517);
    	    	ws180 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) stream_ws.Add(ws180.Tree);
    	    	DebugLocation(287, 27);
    	    	// The closing token ends the rule, so Stop below is this token and the tree's
    	    	// range spans both delimiters.
    	    	char_literal179=(IToken)Match(input,411,VBAParser.Follow._411_in_parenthesized_expression17519); if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) stream_411.Add(char_literal179);



    	    	// AST REWRITE
    	    	// elements:          expression
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	if ( (state.backtracking == 0) )
    	    	{
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	// A fresh nil root holds the rewritten shape and replaces anything collected so
    	    	// far.
    	    	root_0 = (CommonTree)adaptor.Nil();
    	    	// 287:31: -> ^( '('<ParenthesizedExpressionNode> expression )
    	    	{
    	    	    // VBA.g:287:34: ^( '('<ParenthesizedExpressionNode> expression )
    	    	    {
    	    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    	    DebugLocation(287, 36);
    	    	    // The node is built from the opening token taken back from stream_410. For
    	    	    // example, ( x ) yields a ParenthesizedExpressionNode whose child is the tree
    	    	    // for x.
    	    	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBANode.ParenthesizedExpressionNode(stream_410.NextToken()), root_1);

    	    	    DebugLocation(287, 78);
    	    	    adaptor.AddChild(root_1, stream_expression.NextTree());

    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;}
    	    }

    	    retval.Stop = input.LT(-1);

    		if ( (state.backtracking == 0) )
    		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    			// SetTokenBoundaries gives the tree the token range from the opening to the
    			// closing token, even though neither delimiter is kept as a child.
    			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
    	}

    	catch (RecognitionException rex)
    	{
    	    ReportError(rex);
    	    Recover(input,rex);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), rex);
    	}
    	finally
    	{
            TraceOut("parenthesized_expression", 288);
        
        	LeaveRule("parenthesized_expression", 288);
        	LeaveRule_parenthesized_expression();
            if ( !parenthesized_expression_FailedOnEntry && state.backtracking > 0 )
            {
            	// Memoised under rule 288 at the start index, so speculative retries at the same
            	// position reuse this outcome.
            	Memoize(input, 288, parenthesized_expression_StartIndex);

            }
        }
        DebugLocation(288, 3);
        } finally { DebugExitRule(GrammarFileName, "parenthesized_expression"); }
        return retval;

    }
    // $ANTLR end "parenthesized_expression"
}
