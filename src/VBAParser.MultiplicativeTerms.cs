/*
 * Parses the multiplicative tier of VBA expressions into trees, using three levels that call each
 * other. modulo_term reads integer_division_term operands, which read multiplicative_term
 * operands, which read unary_minus_term operands. So * and / bind tightest, then integer division,
 * then Mod. Each rule reads a first operand, then loops while its DFA predicts another operator,
 * wrapping the tree built so far and the new operand under an operator node. Trees are built only
 * when state.backtracking is zero; while speculating, the rules only recognise input and memoize
 * their outcome by start index.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


using System.Collections.Generic;
using VBAEngine.Compiler.Model.Node;

using System;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;

public partial class VBAParser : Parser
{
	// $ANTLR start "multiplicative_term"
	[GrammarRule("multiplicative_term")]
	private AstParserRuleReturnScope<CommonTree, IToken> multiplicative_term()
	{
		// Holds whether state.failed was already set on entry; the finally block memoizes only
		// when it was false.
		bool alreadyParsed = this.state.failed;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// The rule's first token, used later for the tree's token boundaries and as the start of
		// the error node if parsing fails.
		retval.Start = this.input.LT(1);
		// Input position at entry; Memoize stores the outcome under this index so a later
		// speculative attempt at the same position can skip parsing.
		int multiplicative_term_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken char_literal32 = null;
		IToken char_literal33 = null;
		AstParserRuleReturnScope<CommonTree, IToken> u1 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> u2 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws30 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws31 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws34 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws35 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		// These streams collect operator tokens and operand and whitespace subtrees as they are
		// matched. Node building draws only on the operator and operand streams, so whitespace
		// never appears in the result tree.
		RewriteRuleITokenStream stream_417 = new RewriteRuleITokenStream(this.adaptor, "token 417");
		RewriteRuleITokenStream stream_412 = new RewriteRuleITokenStream(this.adaptor, "token 412");
		RewriteRuleSubtreeStream stream_unary_minus_term = new RewriteRuleSubtreeStream(this.adaptor, "rule unary_minus_term");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(this.adaptor, "rule ws");
		try
		{
			// While speculating, if the memo already holds an outcome for this rule at this
			// position, return at once with an empty result instead of parsing again.
			if (state.backtracking > 0 && AlreadyParsedRule(input, Raiseevent_)) { return retval; }
			{
			    PushFollow(Follow._unary_minus_term_in_multiplicative_term17938);
			    // The first operand is mandatory; if it fails, the rule returns with state.failed
			    // set and no tree.
			    u1 = unary_minus_term();
			    PopFollow();
			    if (state.failed) return retval;
			    // Subtrees are kept only outside backtracking, the only time a tree is built.
			    if (state.backtracking == 0) stream_unary_minus_term.Add(u1.Tree);

			    // AST REWRITE
			    if ( state.backtracking == 0 ) {
			    retval.Tree = root_0;
			    RewriteRuleSubtreeStream stream_a = new RewriteRuleSubtreeStream(this.adaptor, "rule a", u1!=null ? u1.Tree : null);
			    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    // Seeds root_0 with a nil list holding just the first operand. For input with no
			    // operator, such as a lone x, RulePostProcessing later collapses this list to x's
			    // subtree unchanged.
			    root_0 = (CommonTree)this.adaptor.Nil();
			    this.adaptor.AddChild(root_0, stream_a.NextTree());

			    retval.Tree = root_0;
			    }

			    {
			    // Each pass consumes one operator and its right operand; the loop ends when the
			    // DFA predicts neither operator.
			    bool loop249 = true;
			    while (loop249)
			    {
			    	// 3 is the exit alternative: any prediction other than 1 or 2 falls to default
			    	// and stops the loop.
			    	int alt249 = 3;
			    	try 
			    	{
			    	    // Whitespace may come before the operator, so one token of lookahead can't
			    	    // tell whether another operand follows; the DFA inspects further tokens to
			    	    // choose. A NoViableAltException is rethrown and, being a
			    	    // RecognitionException, lands in the handler at the end of the method.
			    	    alt249 = dfa249.Predict(input);
			    	}
			    	catch (NoViableAltException)
			    	{
			    		throw;
			    	}
			    	switch ( alt249 ) 
			    	{
			    	    case 1 :
			    	        {
			    	        PushFollow(Follow._ws_in_multiplicative_term17953);
			    	        ws30 = ws();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_ws.Add(ws30.Tree);
			    	        // Matches token type 412 for this alternative; while speculating, a
			    	        // mismatch sets state.failed and the rule returns at once.
			    	        char_literal32 = (IToken)Match(input,412,Follow._412_in_multiplicative_term17955); if (state.failed) return retval; 
			    	        if ( state.backtracking == 0 ) stream_412.Add(char_literal32);

			    	        PushFollow(Follow._ws_in_multiplicative_term17957);
			    	        ws31 = ws();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_ws.Add(ws31.Tree);
			    	        PushFollow(Follow._unary_minus_term_in_multiplicative_term17961);
			    	        u2 = unary_minus_term();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_unary_minus_term.Add(u2.Tree);


			    	        {
			    	        // AST REWRITE
			    	        if ( state.backtracking == 0 ) {
			    	        // Storing root_0 in retval.Tree before creating stream_retval makes
			    	        // that stream hold the tree built so far, which becomes the new node's
			    	        // left child.
			    	        retval.Tree = root_0;
			    	        RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(this.adaptor, "rule b", u2!=null ? u2.Tree : null);
			    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    	        root_0 = (CommonTree)this.adaptor.Nil();
			    	        {
			    	            {
			    	            CommonTree root_1 = (CommonTree)this.adaptor.Nil();
			    	            // Each pass adds one token to stream_412 and draws one, so every
			    	            // node carries the operator matched in its own pass.
			    	            root_1 = (CommonTree)this.adaptor.BecomeRoot(new MultiplicationOperatorNode(stream_412.NextToken()), root_1);

			    	            // The left child is the previous result and the right child is the
			    	            // new operand, so repeated operators nest to the left.
			    	            this.adaptor.AddChild(root_1, stream_retval.NextTree());
			    	            this.adaptor.AddChild(root_1, stream_b.NextTree());

			    	            // root_0 is now a fresh nil list holding only the new operator
			    	            // node; everything built before lives inside that node as its left
			    	            // child.
			    	            this.adaptor.AddChild(root_0, root_1);
			    	            }

			    	        }

			    	        retval.Tree = root_0;}
			    	        }
			    	        }
			    	        break;
			    	    // Same steps as alternative 1, but matching token type 417 and building a
			    	    // DivisionOperatorNode.
			    	    case 2 :
			    	        {
			    	        PushFollow(Follow._ws_in_multiplicative_term17989);
			    	        ws34 = ws();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_ws.Add(ws34.Tree);
			    	        char_literal33 = (IToken)Match(input,417,Follow._417_in_multiplicative_term17991); if (state.failed) return retval; 
			    	        if ( state.backtracking == 0 ) stream_417.Add(char_literal33);

			    	        PushFollow(Follow._ws_in_multiplicative_term17993);
			    	        ws35 = ws();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_ws.Add(ws35.Tree);
			    	        PushFollow(Follow._unary_minus_term_in_multiplicative_term17997);
			    	        u2 = unary_minus_term();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_unary_minus_term.Add(u2.Tree);


			    	        {
			    	        // AST REWRITE
			    	        if ( state.backtracking == 0 ) {
			    	        retval.Tree = root_0;
			    	        RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(this.adaptor, "rule b", u2!=null ? u2.Tree : null);
			    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    	        root_0 = (CommonTree)this.adaptor.Nil();
			    	        {
			    	            {
			    	            CommonTree root_1 = (CommonTree)this.adaptor.Nil();
			    	            // For a * b / c, the first pass leaves
			    	            // MultiplicationOperatorNode(a, b) in root_0. This pass makes that
			    	            // whole tree the left child of a DivisionOperatorNode with c on
			    	            // the right, which gives (a * b) / c.
			    	            root_1 = (CommonTree)this.adaptor.BecomeRoot(new DivisionOperatorNode(stream_417.NextToken()), root_1);

			    	            this.adaptor.AddChild(root_1, stream_retval.NextTree());
			    	            this.adaptor.AddChild(root_1, stream_b.NextTree());

			    	            this.adaptor.AddChild(root_0, root_1);
			    	            }

			    	        }

			    	        retval.Tree = root_0;}
			    	        }
			    	        }
			    	        break;

			    	    default:
			    	        loop249 = false;
			    	        break;
			    	}
			    }

			    }
			}

			// Stop is the last consumed token, so the span covers the whole chain, including
			// whitespace between operands.
			retval.Stop = this.input.LT(-1);


			if ( state.backtracking == 0 )
			{
				// RulePostProcessing collapses the nil root to its single child, so callers get
				// either the bare operand or the outermost operator node, never a list.
				retval.Tree = (CommonTree)this.adaptor.RulePostProcessing(root_0);
				// Records the start and stop tokens on the result tree so it maps back to its
				// source span.
				this.adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}
		catch (RecognitionException e)
		{
			// On a recognition error, report it, resynchronise the input, and return an error node
			// spanning from the rule's first token to the last consumed one in place of any
			// partial tree.
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)this.adaptor.ErrorNode(input, (IToken) retval.Start, this.input.LT(-1), e);
		}
		finally
		{
			// Runs on every exit path, including early failure returns, so a speculative attempt
			// is memoized whether it matched or not, under Raiseevent_ at the start index.
			if ( state.backtracking > 0 && !alreadyParsed ) { Memoize( input, Raiseevent_, multiplicative_term_StartIndex ); }
		}
		return retval;
	}
	// $ANTLR end "multiplicative_term"

	// $ANTLR start "integer_division_term"
	[GrammarRule("integer_division_term")]
	private AstParserRuleReturnScope<CommonTree, IToken> integer_division_term()
	{
		// Same entry flag as in multiplicative_term; it controls memoization in the finally block.
		bool alreadyParsed = this.state.failed;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = this.input.LT(1);
		int integer_division_term_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken char_literal37 = null;
		AstParserRuleReturnScope<CommonTree, IToken> m1 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> m2 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws36 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws38 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleITokenStream stream_425 = new RewriteRuleITokenStream(this.adaptor, "token 425");
		RewriteRuleSubtreeStream stream_multiplicative_term = new RewriteRuleSubtreeStream(this.adaptor, "rule multiplicative_term");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(this.adaptor, "rule ws");
		try
		{
			// The memo lookup uses Random_, the same key this rule passes to Memoize in its
			// finally block.
			if (state.backtracking > 0 && AlreadyParsedRule(input, Random_)) { return retval; }
			{
			    PushFollow(Follow._multiplicative_term_in_integer_division_term18060);
			    // Operands are whole multiplicative_term results, so a * b, then the
			    // integer-division operator, then c / d gives IntegerDivisionOperatorNode(a * b, c
			    // / d).
			    m1 = multiplicative_term();
			    PopFollow();
			    if (state.failed) return retval;
			    if (state.backtracking == 0) stream_multiplicative_term.Add(m1.Tree);

			    // AST REWRITE
			    if ( state.backtracking == 0 ) {
			    retval.Tree = root_0;
			    RewriteRuleSubtreeStream stream_a = new RewriteRuleSubtreeStream(this.adaptor, "rule a", m1!=null ? m1.Tree : null);
			    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    root_0 = (CommonTree)this.adaptor.Nil();
			    this.adaptor.AddChild(root_0, stream_a.NextTree());

			    retval.Tree = root_0;
			    }

			    {
			    // Loops once per integer-division operator; only one operator alternative exists
			    // at this level.
			    bool loop250 = true;
			    while (loop250)
			    {
			    	// 2 is the exit alternative; any other prediction reaches default and ends the
			    	// loop.
			    	int alt250 = 2;
			    	try 
			    	{
			    	    // The DFA looks past optional whitespace to decide whether another
			    	    // integer-division operator follows.
			    	    alt250 = dfa250.Predict(input);
			    	}
			    	catch (NoViableAltException)
			    	{
			    		throw;
			    	}
			    	switch ( alt250 ) 
			    	{
			    	    case 1 :
			    	        {
			    	        PushFollow(Follow._ws_in_integer_division_term18075);
			    	        ws36 = ws();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_ws.Add(ws36.Tree);
			    	        // Matches token type 425; while speculating, a mismatch sets
			    	        // state.failed and the rule returns.
			    	        char_literal37 = (IToken)Match(input,425,Follow._425_in_integer_division_term18077); if (state.failed) return retval; 
			    	        if ( state.backtracking == 0 ) stream_425.Add(char_literal37);

			    	        PushFollow(Follow._ws_in_integer_division_term18079);
			    	        ws38 = ws();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_ws.Add(ws38.Tree);
			    	        PushFollow(Follow._multiplicative_term_in_integer_division_term18083);
			    	        m2 = multiplicative_term();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_multiplicative_term.Add(m2.Tree);


			    	        {
			    	        // AST REWRITE
			    	        if ( state.backtracking == 0 ) {
			    	        // Placing the current tree in retval.Tree first lets stream_retval
			    	        // supply it as the left operand.
			    	        retval.Tree = root_0;
			    	        RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(this.adaptor, "rule b", m2!=null ? m2.Tree : null);
			    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    	        root_0 = (CommonTree)this.adaptor.Nil();
			    	        {
			    	            {
			    	            CommonTree root_1 = (CommonTree)this.adaptor.Nil();
			    	            // With operands x, y and z, the first pass builds Node(x, y) and
			    	            // the second wraps it as Node(Node(x, y), z).
			    	            root_1 = (CommonTree)this.adaptor.BecomeRoot(new IntegerDivisionOperatorNode(stream_425.NextToken()), root_1);

			    	            this.adaptor.AddChild(root_1, stream_retval.NextTree());
			    	            this.adaptor.AddChild(root_1, stream_b.NextTree());

			    	            this.adaptor.AddChild(root_0, root_1);
			    	            }

			    	        }

			    	        retval.Tree = root_0;}
			    	        }
			    	        }
			    	        break;

			    	    default:
			    	        loop250 = false;
			    	        break;
			    	}
			    }

			    }
			}

			// Last consumed token, marking the end of the chain for the tree's boundaries.
			retval.Stop = this.input.LT(-1);


			if ( state.backtracking == 0 )
			{
				// Collapses the single-child nil root so the caller receives a plain operand or
				// operator subtree.
				retval.Tree = (CommonTree)this.adaptor.RulePostProcessing(root_0);
				this.adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}
		catch (RecognitionException e)
		{
			// The error node covers the tokens from the rule's start to the last one consumed
			// before the error.
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)this.adaptor.ErrorNode(input, (IToken) retval.Start, this.input.LT(-1), e);
		}
		finally
		{
			// Memoizes under Random_ at the entry index on every exit while speculating, unless
			// state.failed was already set on entry.
			if ( state.backtracking > 0 && !alreadyParsed ) { Memoize( input, Random_, integer_division_term_StartIndex ); }
		}
		return retval;
	}
	// $ANTLR end "integer_division_term"

	// $ANTLR start "modulo_term"
	[GrammarRule("modulo_term")]
	private AstParserRuleReturnScope<CommonTree, IToken> modulo_term()
	{
		// Same entry flag as the other rules; it gates memoization in the finally block.
		bool alreadyParsed = this.state.failed;

		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = this.input.LT(1);
		int modulo_term_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken string_literal40 = null;
		AstParserRuleReturnScope<CommonTree, IToken> n1 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> n2 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws39 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws41 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		RewriteRuleITokenStream stream_Mod_ = new RewriteRuleITokenStream(this.adaptor, "token Mod_");
		RewriteRuleSubtreeStream stream_integer_division_term = new RewriteRuleSubtreeStream(this.adaptor, "rule integer_division_term");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(this.adaptor, "rule ws");
		try
		{
			// The memo lookup uses Read_, matching the key stored in this rule's finally block.
			if (state.backtracking > 0 && AlreadyParsedRule(input, Read_)) { return retval; }
			{
			    PushFollow(Follow._integer_division_term_in_modulo_term18123);
			    // Operands are integer_division_term results, so Mod binds loosest here: a Mod b *
			    // c becomes ModuloOperatorNode(a, b * c).
			    n1 = integer_division_term();
			    PopFollow();
			    if (state.failed) return retval;
			    if (state.backtracking == 0) stream_integer_division_term.Add(n1.Tree);

			    // AST REWRITE
			    if ( state.backtracking == 0 ) {
			    retval.Tree = root_0;
			    RewriteRuleSubtreeStream stream_a = new RewriteRuleSubtreeStream(this.adaptor, "rule a", n1!=null ? n1.Tree : null);
			    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    root_0 = (CommonTree)this.adaptor.Nil();
			    this.adaptor.AddChild(root_0, stream_a.NextTree());

			    retval.Tree = root_0;
			    }

			    {
			    bool loop251 = true;
			    while (loop251)
			    {
			    	// 2 is the exit alternative; the loop stops on any prediction other than 1.
			    	int alt251 = 2;
			    	try 
			    	{
			    	    // The DFA decides, looking past optional whitespace, whether a Mod_ token
			    	    // follows.
			    	    alt251 = dfa251.Predict(input);
			    	}
			    	catch (NoViableAltException)
			    	{
			    		throw;
			    	}
			    	switch ( alt251 ) 
			    	{
			    	    case 1 :
			    	        {
			    	        PushFollow(Follow._ws_in_modulo_term18138);
			    	        ws39 = ws();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_ws.Add(ws39.Tree);
			    	        // Matches the Mod_ token; while speculating, a mismatch sets
			    	        // state.failed and the rule returns.
			    	        string_literal40 = (IToken)Match(input,Mod_,Follow._Mod__in_modulo_term18140); if (state.failed) return retval; 
			    	        if ( state.backtracking == 0 ) stream_Mod_.Add(string_literal40);

			    	        PushFollow(Follow._ws_in_modulo_term18142);
			    	        ws41 = ws();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_ws.Add(ws41.Tree);
			    	        PushFollow(Follow._integer_division_term_in_modulo_term18146);
			    	        n2 = integer_division_term();
			    	        PopFollow();
			    	        if (state.failed) return retval;
			    	        if (state.backtracking == 0) stream_integer_division_term.Add(n2.Tree);


			    	        {
			    	        // AST REWRITE
			    	        if ( state.backtracking == 0 ) {
			    	        // retval.Tree is set first so stream_retval holds the tree built so
			    	        // far, which becomes the left operand.
			    	        retval.Tree = root_0;
			    	        RewriteRuleSubtreeStream stream_b = new RewriteRuleSubtreeStream(this.adaptor, "rule b", n2!=null ? n2.Tree : null);
			    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    	        root_0 = (CommonTree)this.adaptor.Nil();
			    	        {
			    	            {
			    	            CommonTree root_1 = (CommonTree)this.adaptor.Nil();
			    	            // The ModuloOperatorNode takes the Mod_ token matched in this
			    	            // pass, because tokens are added and drawn one per pass.
			    	            root_1 = (CommonTree)this.adaptor.BecomeRoot(new ModuloOperatorNode(stream_Mod_.NextToken()), root_1);

			    	            // Previous result on the left and new operand on the right keep
			    	            // Mod chains grouped from the left: a Mod b Mod c gives (a Mod b)
			    	            // Mod c.
			    	            this.adaptor.AddChild(root_1, stream_retval.NextTree());
			    	            this.adaptor.AddChild(root_1, stream_b.NextTree());

			    	            this.adaptor.AddChild(root_0, root_1);
			    	            }

			    	        }

			    	        // root_0 now holds only the new node, which is ready to become the
			    	        // left child on the next pass.
			    	        retval.Tree = root_0;}
			    	        }
			    	        }
			    	        break;

			    	    default:
			    	        loop251 = false;
			    	        break;
			    	}
			    }

			    }
			}

			// Last consumed token, used as the end boundary of the result tree.
			retval.Stop = this.input.LT(-1);


			if ( state.backtracking == 0 )
			{
				// Turns the nil list into its single child so the caller gets a real subtree.
				retval.Tree = (CommonTree)this.adaptor.RulePostProcessing(root_0);
				this.adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			// Returns an error node spanning the rule's consumed tokens instead of any partial
			// tree.
			retval.Tree = (CommonTree)this.adaptor.ErrorNode(input, (IToken) retval.Start, this.input.LT(-1), e);
		}
		finally
		{
			// Memoizes under Read_ at the entry index on every exit while speculating, unless
			// state.failed was already set on entry.
			if ( state.backtracking > 0 && !alreadyParsed ) { Memoize( input, Read_, modulo_term_StartIndex ); }
		}
		return retval;
	}
	// $ANTLR end "modulo_term"
}
