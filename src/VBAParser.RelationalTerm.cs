/*
 * Parses a comparison chain: a first concatenation_term followed by any number of comparison
 * operators, each with its own right-hand concatenation_term, and returns them as one left-nested
 * tree. On each loop pass a DFA picks the operator alternative, and Match and ws consume the
 * operator tokens and the whitespace around them. An AST rewrite then wraps the tree built so far
 * as the first child of a new operator node, with the new operand as the second child. Trees are
 * only built when state.backtracking is 0, so speculative passes just consume input and signal
 * failure through state.failed. During backtracking the outcome is memoized by start index, and a
 * RecognitionException is reported, recovered from and replaced by an error node.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial class VBAParser : Parser {

    [GrammarRule("relational_term")]
    private AstParserRuleReturnScope<CommonTree, IToken> relational_term()
    {
        // This is true only when no failure is pending on entry. Together with backtracking > 0,
        // it decides in the finally block whether this attempt is memoized, so a call made while a
        // failure is already flagged records nothing.
        bool isTopLevelRule = !state.failed;
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // Start is the first lookahead token. It is used at the end for the tree's token
        // boundaries and for the span of an error node.
        retval.Start = input.LT(1);
        // This is the stream index on entry. The memo entry written in the finally block is keyed
        // by it, so a later backtracking attempt at the same position can return at once.
        int relational_term_StartIndex = input.Index;
        // root_0 holds the tree built so far. Each rewrite replaces it with a fresh nil root that
        // carries the new tree as its only child.
        CommonTree root_0 = null;

        // These locals hold the operator tokens as matched. The rewrites read operator tokens back
        // through the token streams below, not through these locals.
        IToken string_literal424 = null;
        IToken string_literal425 = null;
        IToken string_literal426 = null;
        IToken string_literal427 = null;
        IToken string_literal428 = null;
        IToken string_literal429 = null;
        IToken string_literal430 = null;
        IToken string_literal431 = null;
        IToken string_literal432 = null;
        IToken string_literal433 = null;
        IToken string_literal434 = null;
        IToken string_literal435 = null;
        IToken string_literal436 = null;
        IToken string_literal437 = null;
        IToken string_literal438 = null;
        IToken string_literal439 = null;
        IToken string_literal440 = null;
        // left is the first operand. right is overwritten on every loop pass, so it only ever
        // holds the newest operand.
        AstParserRuleReturnScope<CommonTree, IToken> left = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> right = default(AstParserRuleReturnScope<CommonTree, IToken>);

        // Whitespace results. Several alternatives reuse the same locals, and each is read only
        // right after its own ws call.
        AstParserRuleReturnScope<CommonTree, IToken> ws423 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws2 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws1 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws4 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws5 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws6 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws7 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws8 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws9 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws10 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws11 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws12 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws13 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        AstParserRuleReturnScope<CommonTree, IToken> ws14 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        // These streams collect tokens and subtrees for the rewrites and live for the whole call,
        // so tokens added in one loop pass stay in them for later passes. stream_ws and
        // stream_concatenation_term are filled but never read by any rewrite. As a result,
        // whitespace never reaches the output tree, and operands arrive through stream_left and
        // stream_right instead.
        RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor,"token 421");
        RewriteRuleTokenStream stream_420 = new RewriteRuleTokenStream(adaptor,"token 420");
        RewriteRuleTokenStream stream_422 = new RewriteRuleTokenStream(adaptor,"token 422");
        RewriteRuleTokenStream stream_Like_ = new RewriteRuleTokenStream(adaptor,"token Like_");
        RewriteRuleTokenStream stream_Is_ = new RewriteRuleTokenStream(adaptor,"token Is_");
        RewriteRuleSubtreeStream stream_concatenation_term = new RewriteRuleSubtreeStream(adaptor,"rule concatenation_term");
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        // The outer try only pairs DebugEnterRule with DebugExitRule, so the exit hook runs even
        // on the early returns below.
        try { DebugEnterRule(GrammarFileName, "relational_term");
    	DebugLocation(696, 13);
    	try 
    	{
    	    // While backtracking, a memo hit (keyed by Rem_) for this start index means the rule
    	    // was already tried here, and the method returns without parsing. AlreadyParsedRule
    	    // either sets state.failed or moves the input past the stored stop point, according to
    	    // the stored result.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, Rem_) ) 
    	    {
    	    	return retval; 
    	    }
    	    {
    	    	// PushFollow records what may follow the operand so that error recovery inside
    	    	// concatenation_term can resynchronise. PopFollow must pair with it before the
    	    	// next rule call.
    	    	PushFollow(Follow._concatenation_term_in_relational_term18319);
    	    	left = concatenation_term();
    	    	PopFollow();
    	    	// While backtracking, a failed operand is signalled through state.failed instead
    	    	// of an exception, and it ends the whole rule at once with a treeless retval.
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) stream_concatenation_term.Add(left.Tree);

    	    	// AST REWRITE
    	    	if ( state.backtracking == 0 ) {
    	    	// This first rewrite turns the tree into a nil root whose only child is the left
    	    	// operand, which gives the loop a single tree to wrap. The assignment to
    	    	// retval.Tree here only feeds stream_retval, which this rewrite does not read.
    	    	retval.Tree = root_0;
    	    	// stream_left wraps the left operand tree. NextTree hands it out as the nil root's
    	    	// child.
    	    	RewriteRuleSubtreeStream stream_left = new RewriteRuleSubtreeStream(adaptor, "rule a", left!=null ? left.Tree : null);
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	root_0 = (CommonTree)adaptor.Nil();
    	    	{
    	    	    adaptor.AddChild(root_0, stream_left.NextTree());

    	    	}

    	    	// After this line, retval.Tree is the nil-rooted left operand. If no operator
    	    	// follows, it becomes the result after post-processing.
    	    	retval.Tree = root_0;
    	    	}

    	    	DebugLocation(698, 17);
    	    	try 
    	    	{
    	    	    DebugEnterSubRule(18);
    	    	    // The loop runs once per comparison operator. It ends only when the prediction
    	    	    // returns a value outside the eleven cases.
    	    	    bool more18 = true;
    	    	    while (more18)
    	    	    {
    	    	        // This start value is always overwritten by Predict before the switch
    	    	        // reads it.
    	    	        int alt18 = 12;
    	    	        try 
    	    	        {
    	    	            DebugEnterDecision(18, false);
    	    	            // dfa254 looks ahead without consuming anything and chooses which
    	    	            // operator alternative, if any, comes next. When it predicts exit,
    	    	            // nothing is consumed, so whitespace after the last operand is left
    	    	            // for the caller.
    	    	            alt18 = dfa254.Predict(input);
    	    	        }
    	    	        catch (NoViableAltException nvae18) 
    	    	        {
    	    	        	DebugRecognitionException(nvae18);
    	    	        	throw;
    	    	        }
    	    	        finally 
    	    	        {
    	    	        	DebugExitDecision(18);
    	    	        }
    	    	    	// Every alternative has the same shape: whitespace, one or two operator
    	    	    	// tokens, whitespace, the right operand, then a rewrite. The alternatives
    	    	    	// differ only in the node class built and the token stream the node takes
    	    	    	// its token from.
    	    	    	switch (alt18) 
    	    			{
    	    			    // A lone token of type 421 builds an EqualityOperatorNode.
    	    			    case 1 :
    	    			        DebugEnterAlt(1);
    	    			        {
    	    			        	DebugLocation(699, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18334);
    	    			        	ws423 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws423.Tree);
    	    			        	DebugLocation(699, 9);
    	    			        	// Match consumes a token of the expected type. While
    	    			        	// backtracking, it sets state.failed instead, and the
    	    			        	// following check returns at once.
    	    			        	string_literal424=(IToken)Match(input,421,Follow._421_in_relational_term18336); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_421.Add(string_literal424);


    	    			        	DebugLocation(699, 15);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18341);
    	    			        	ws2 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws2.Tree);

    	    			        	}

    	    			        	DebugLocation(699, 18);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18345);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	// Here retval.Tree already holds the tree left by the previous
    	    			        	// rewrite. stream_retval, built next, takes it as the left
    	    			        	// operand.
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	// A fresh nil root replaces root_0. The old tree now survives
    	    			        	// only as the child that stream_retval hands out.
    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    // BecomeRoot on the empty nil root_1 makes the new
    	    			        	    // operator node the root. The node is built around the
    	    			        	    // next token from stream_421.
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new EqualityOperatorNode(stream_421.NextToken()), root_1);

    	    			        	    // The previous tree is a nil root, and adding a nil node
    	    			        	    // adds its children instead. So the earlier operator node
    	    			        	    // or the left operand goes directly under the new node,
    	    			        	    // not inside a list node.
    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    // root_0 ends as a nil root holding the single operator
    	    			        	    // node, the same shape the first rewrite left. That lets
    	    			        	    // the next pass wrap it the same way.
    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	// Publishes the new tree so that the next pass's stream_retval
    	    			        	// and the final post-processing both see it.
    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        // break leaves only the switch. The while loop goes on to predict
    	    			        // the next operator.
    	    			        break;
    	    			    // A 420 token directly followed by a 422 token builds an
    	    			    // InequalityOperatorNode from stream_420.
    	    			    case 2 :
    	    			        DebugEnterAlt(2);
    	    			        {
    	    			        	DebugLocation(701, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18381);
    	    			        	ws1 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws1.Tree);
    	    			        	DebugLocation(701, 9);
    	    			        	string_literal425=(IToken)Match(input,420,Follow._420_in_relational_term18383); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_420.Add(string_literal425);

    	    			        	DebugLocation(701, 14);
    	    			        	// No ws call sits between the two operator tokens, so this
    	    			        	// alternative needs them back to back in the token stream.
    	    			        	string_literal426=(IToken)Match(input,422,Follow._422_in_relational_term18384); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_422.Add(string_literal426);


    	    			        	DebugLocation(701, 20);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18386);
    	    			        	ws4 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws4.Tree);

    	    			        	}

    	    			        	DebugLocation(701, 23);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18390);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new InequalityOperatorNode(stream_420.NextToken()), root_1);

    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        break;
    	    			    // The same pair in the opposite order, 422 then 420, also builds an
    	    			    // InequalityOperatorNode, but its token comes from stream_422.
    	    			    case 3 :
    	    			        DebugEnterAlt(3);
    	    			        {
    	    			        	DebugLocation(703, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18424);
    	    			        	ws2 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws2.Tree);
    	    			        	DebugLocation(703, 9);
    	    			        	string_literal427=(IToken)Match(input,422,Follow._422_in_relational_term18426); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_422.Add(string_literal427);

    	    			        	DebugLocation(703, 14);
    	    			        	string_literal428=(IToken)Match(input,420,Follow._420_in_relational_term18427); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_420.Add(string_literal428);


    	    			        	DebugLocation(703, 18);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18429);
    	    			        	ws5 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws5.Tree);

    	    			        	}

    	    			        	DebugLocation(703, 21);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18433);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new InequalityOperatorNode(stream_422.NextToken()), root_1);

    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        break;
    	    			    // A lone 420 token builds a LessThanOperatorNode.
    	    			    case 4 :
    	    			        DebugEnterAlt(4);
    	    			        {
    	    			        	DebugLocation(705, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18467);
    	    			        	ws6 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws6.Tree);
    	    			        	DebugLocation(705, 9);
    	    			        	string_literal429=(IToken)Match(input,420,Follow._420_in_relational_term18469); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_420.Add(string_literal429);


    	    			        	DebugLocation(705, 13);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18474);
    	    			        	ws7 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws7.Tree);

    	    			        	}

    	    			        	DebugLocation(705, 16);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18478);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new LessThanOperatorNode(stream_420.NextToken()), root_1);

    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        break;
    	    			    // A lone 422 token builds a GreaterThanOperatorNode.
    	    			    case 5 :
    	    			        DebugEnterAlt(5);
    	    			        {
    	    			        	DebugLocation(707, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18514);
    	    			        	ws8 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws8.Tree);
    	    			        	DebugLocation(707, 9);
    	    			        	string_literal430=(IToken)Match(input,422,Follow._422_in_relational_term18516); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_422.Add(string_literal430);


    	    			        	DebugLocation(707, 13);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18521);
    	    			        	ws9 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws9.Tree);

    	    			        	}

    	    			        	DebugLocation(707, 16);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18525);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new GreaterThanOperatorNode(stream_422.NextToken()), root_1);

    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        break;
    	    			    // A 420 token followed directly by a 421 token builds a
    	    			    // LessThanEqualOperatorNode, taking its token from stream_420.
    	    			    case 6 :
    	    			        DebugEnterAlt(6);
    	    			        {
    	    			        	DebugLocation(709, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18558);
    	    			        	ws10 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws10.Tree);
    	    			        	DebugLocation(709, 9);
    	    			        	string_literal431=(IToken)Match(input,420,Follow._420_in_relational_term18560); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_420.Add(string_literal431);

    	    			        	DebugLocation(709, 14);
    	    			        	string_literal432=(IToken)Match(input,421,Follow._421_in_relational_term18561); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_421.Add(string_literal432);


    	    			        	DebugLocation(709, 20);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18563);
    	    			        	ws11 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws11.Tree);

    	    			        	}

    	    			        	DebugLocation(709, 23);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18567);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new LessThanEqualOperatorNode(stream_420.NextToken()), root_1);

    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        break;
    	    			    // The reversed pair, 421 then 420, also builds a
    	    			    // LessThanEqualOperatorNode, but its token comes from stream_421.
    	    			    case 7 :
    	    			        DebugEnterAlt(7);
    	    			        {
    	    			        	DebugLocation(711, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18598);
    	    			        	ws12 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws12.Tree);
    	    			        	DebugLocation(711, 9);
    	    			        	string_literal433=(IToken)Match(input,421,Follow._421_in_relational_term18600); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_421.Add(string_literal433);

    	    			        	DebugLocation(711, 14);
    	    			        	string_literal434=(IToken)Match(input,420,Follow._420_in_relational_term18601); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_420.Add(string_literal434);


    	    			        	DebugLocation(711, 19);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18603);
    	    			        	ws13 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws13.Tree);

    	    			        	}

    	    			        	DebugLocation(711, 22);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18607);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new LessThanEqualOperatorNode(stream_421.NextToken()), root_1);

    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        break;
    	    			    // A 422 token followed directly by a 421 token builds a
    	    			    // GreaterThanEqualOperatorNode, taking its token from stream_422.
    	    			    case 8 :
    	    			        DebugEnterAlt(8);
    	    			        {
    	    			        	DebugLocation(713, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18638);
    	    			        	ws14 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws14.Tree);
    	    			        	DebugLocation(713, 9);
    	    			        	string_literal435=(IToken)Match(input,422,Follow._422_in_relational_term18640); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_422.Add(string_literal435);

    	    			        	DebugLocation(713, 14);
    	    			        	string_literal436=(IToken)Match(input,421,Follow._421_in_relational_term18641); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_421.Add(string_literal436);


    	    			        	DebugLocation(713, 20);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18643);
    	    			        	ws2 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws2.Tree);

    	    			        	}

    	    			        	DebugLocation(713, 23);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18647);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new GreaterThanEqualOperatorNode(stream_422.NextToken()), root_1);

    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        break;
    	    			    // The reversed pair, 421 then 422, also builds a
    	    			    // GreaterThanEqualOperatorNode, but its token comes from stream_421.
    	    			    case 9 :
    	    			        DebugEnterAlt(9);
    	    			        {
    	    			        	DebugLocation(715, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18675);
    	    			        	ws7 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws7.Tree);
    	    			        	DebugLocation(715, 9);
    	    			        	string_literal437=(IToken)Match(input,421,Follow._421_in_relational_term18677); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_421.Add(string_literal437);

    	    			        	DebugLocation(715, 14);
    	    			        	string_literal438=(IToken)Match(input,422,Follow._422_in_relational_term18678); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_422.Add(string_literal438);


    	    			        	DebugLocation(715, 20);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18680);
    	    			        	ws8 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws8.Tree);

    	    			        	}

    	    			        	DebugLocation(715, 23);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18684);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new GreaterThanEqualOperatorNode(stream_421.NextToken()), root_1);

    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        break;
    	    			    // A Like_ token builds a LikeOperatorNode. Whitespace on both sides is
    	    			    // consumed by ws, as in the other alternatives.
    	    			    case 10 :
    	    			        DebugEnterAlt(10);
    	    			        {
    	    			        	DebugLocation(717, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18712);
    	    			        	ws1 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws1.Tree);
    	    			        	DebugLocation(717, 9);
    	    			        	string_literal439=(IToken)Match(input,Like_,Follow._Like__in_relational_term18714); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_Like_.Add(string_literal439);


    	    			        	DebugLocation(717, 15);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18717);
    	    			        	ws2 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws2.Tree);

    	    			        	}

    	    			        	DebugLocation(717, 18);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18721);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new LikeOperatorNode(stream_Like_.NextToken()), root_1);

    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        break;
    	    			    // An Is_ token builds an IsOperatorNode, with the same whitespace
    	    			    // handling as the other alternatives.
    	    			    case 11 :
    	    			        DebugEnterAlt(11);
    	    			        {
    	    			        	DebugLocation(719, 6);
    	    			        	PushFollow(Follow._ws_in_relational_term18750);
    	    			        	ws9 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws9.Tree);
    	    			        	DebugLocation(719, 9);
    	    			        	string_literal440=(IToken)Match(input,Is_,Follow._Is__in_relational_term18752); if (state.failed) return retval; 
    	    			        	if ( state.backtracking == 0 ) stream_Is_.Add(string_literal440);


    	    			        	DebugLocation(719, 14);
    	    			        	{
    	    			        	PushFollow(Follow._ws_in_relational_term18757);
    	    			        	ws10 = ws();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_ws.Add(ws10.Tree);

    	    			        	}

    	    			        	DebugLocation(719, 17);
    	    			        	PushFollow(Follow._concatenation_term_in_relational_term18761);
    	    			        	right = concatenation_term();
    	    			        	PopFollow();
    	    			        	if (state.failed) return retval;
    	    			        	if ( state.backtracking == 0 ) stream_concatenation_term.Add(right.Tree);

    	    			        	// AST REWRITE
    	    			        	if ( state.backtracking == 0 ) {
    	    			        	retval.Tree = root_0;
    	    			        	RewriteRuleSubtreeStream stream_right = new RewriteRuleSubtreeStream(adaptor, "rule b", right!=null ? right.Tree : null);
    	    			        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    			        	root_0 = (CommonTree)adaptor.Nil();
    	    			        	{
    	    			        	    {
    	    			        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			        	    root_1 = (CommonTree)adaptor.BecomeRoot(new IsOperatorNode(stream_Is_.NextToken()), root_1);

    	    			        	    adaptor.AddChild(root_1, stream_retval.NextTree());
    	    			        	    adaptor.AddChild(root_1, stream_right.NextTree());

    	    			        	    adaptor.AddChild(root_0, root_1);
    	    			        	    }

    	    			        	}

    	    			        	retval.Tree = root_0;
    	    			        	}

    	    			        }
    	    			        break;

    	    			    // Any other prediction ends the loop, and the tree built so far
    	    			    // becomes the result.
    	    			    default:
    	    			    	more18 = false;
    	    			    	break;
    	    	    	}
    	    	    }

    	    	}
    	    	finally
    	    	{
    	    		// Closes the debug sub-rule on every way out of the loop, including early
    	    		// returns on failure and the rethrown prediction error.
    	    		DebugExitSubRule(18);
    	    	}

    	    }

    	    // Stop is the last token consumed. With no operator, it is the last token of the left
    	    // operand.
    	    retval.Stop = input.LT(-1);

    	    // RulePostProcessing unwraps a nil root that has one child, so the caller gets the top
    	    // operator node, or the bare left operand when no comparison followed.
    	    if ( state.backtracking == 0 )
    	    {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    	    	// Records the token span from Start to Stop on the result tree.
    	    	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}

    	}
    	catch (RecognitionException re)
    	{
    		// The error is reported first. Recover then skips input using the follow sets pushed
    		// by this and enclosing rules.
    		ReportError(re);
    		Recover(input,re);
    	// The error node spans from Start to the last consumed token and replaces any partial tree
    	// built before the failure.
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

    	}
    	finally
    	{
            // The attempt is memoized only during backtracking and only if no failure was pending
            // on entry. The entry records whether this attempt failed and where it stopped, and
            // AlreadyParsedRule reads it on the next attempt at the same index.
            if ( isTopLevelRule && state.backtracking > 0 ) 
            {
            	Memoize(input, Rem_, relational_term_StartIndex); 
            }
    	}
        DebugLocation(721, 5);
        } finally { DebugExitRule(GrammarFileName, "relational_term"); }
        // If the rule failed while backtracking, the caller gets retval without a tree, and
        // state.failed is the signal it has to check.
        return retval;

    }

}
