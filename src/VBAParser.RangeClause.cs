/*
 * Recognizes one Case-clause range and returns it as a single RangeClauseNode tree whose node type
 * records the comparison. EQ, NE, LT, GT, LE and GE each get one expression child, and SPAN gets a
 * start child and an end child. A first decision looks at one or two tokens and evaluates
 * syntactic predicates to pick one of eight alternatives. The chosen branch then matches tokens
 * and calls the ws, expression, start_value and end_value rules in sequence. While backtracking,
 * the method builds no tree, reports failure through state.failed instead of throwing, and
 * memoizes its outcome by start index so repeated speculative attempts are cheap.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

#pragma warning disable 168, 219
#pragma warning disable 162

public partial class VBAParser : Parser {
	////////////////////////////
	/// <summary>
	/// $ANTLR start "range_clause"
	/// range_clause : ( ( Is_ ws )? '=' ws expression -> ^( EQ expression ) | ( Is_ ws )? ( '<' '>' | '>' '<' ) ws expression -> ^( NE expression ) | ( Is_ ws )? '<' ws expression -> ^( LT expression ) | ( Is_ ws )? '>' ws expression -> ^( GT expression ) | ( Is_ ws )? ( '<' '=' | '=' '<' ) ws expression -> ^( LE expression ) | ( Is_ ws )? ( '>' '=' | '=' '>' ) ws expression -> ^( GE expression ) | start_value ws To_ ws end_value -> ^( SPAN start_value end_value ) | expression -> ^( EQ expression ) );
	/// </summary>
	[GrammarRule("range_clause")]
	private AstParserRuleReturnScope<CommonTree,IToken> range_clause()
	{
		// Captured before any work so the finally block can tell whether this call began in an
		// already failed speculative state; a failure left over from an earlier attempt must not
		// be memoized as this rule's result at this position.
		bool failedOnEntry = state.failed;
				      // Return scope handed back to the caller: Start and Stop bracket the
				      // consumed tokens, and Tree holds the built node, which stays unset when the
				      // call is only speculating.
				      AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
		// LT(1) is the first unconsumed token, where this clause begins; it becomes the start
		// boundary of the finished tree and of any error node.
		retval.Start = input.LT(1);
		// Token index at entry, used as the memo position in the finally block.
		int range_clause_StartIndex = input.Index;
		// Nil root under which each rewrite places its single RangeClauseNode; post-processing
		// later lifts that node out.
		CommonTree root_0 = null;

		// Each label is filled only on the branch that matches it; matched pieces reach the tree
		// through the rewrite streams below, not through these variables.
		IToken Is_214=null;
		IToken char_literal216=null;
		IToken Is_219=null;
		IToken char_literal221=null;
		IToken char_literal222=null;
		IToken char_literal223=null;
		IToken char_literal224=null;
		IToken Is_227=null;
		IToken char_literal229=null;
		IToken Is_232=null;
		IToken char_literal234=null;
		IToken Is_237=null;
		IToken char_literal239=null;
		IToken char_literal240=null;
		IToken char_literal241=null;
		IToken char_literal242=null;
		IToken Is_245=null;
		IToken char_literal247=null;
		IToken char_literal248=null;
		IToken char_literal249=null;
		IToken char_literal250=null;
		IToken To_255=null;
		AstParserRuleReturnScope<CommonTree,IToken> ws215 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws217 = null;
		AstParserRuleReturnScope<CommonTree,IToken> expression218 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws220 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws225 = null;
		AstParserRuleReturnScope<CommonTree,IToken> expression226 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws228 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws230 = null;
		AstParserRuleReturnScope<CommonTree,IToken> expression231 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws233 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws235 = null;
		AstParserRuleReturnScope<CommonTree,IToken> expression236 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws238 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws243 = null;
		AstParserRuleReturnScope<CommonTree,IToken> expression244 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws246 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws251 = null;
		AstParserRuleReturnScope<CommonTree,IToken> expression252 = null;
		AstParserRuleReturnScope<CommonTree,IToken> start_value253 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws254 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws256 = null;
		AstParserRuleReturnScope<CommonTree,IToken> end_value257 = null;
		AstParserRuleReturnScope<CommonTree,IToken> expression258 = null;

		// Rewrite streams collect matched tokens and subtrees in order, but only when not
		// backtracking. Each rewrite pulls only from stream_expression, stream_start_value and
		// stream_end_value, so Is_, To_, whitespace and operator tokens are recognized but left
		// out of the tree; the operator survives only as the node type.
		RewriteRuleTokenStream stream_To_=new RewriteRuleTokenStream(adaptor,"token To_");
		RewriteRuleTokenStream stream_Is_=new RewriteRuleTokenStream(adaptor,"token Is_");
		// Token types 421, 420 and 422 are the '=', '<' and '>' characters, as the Match calls
		// against T__421, T__420 and T__422 in each alternative show.
		RewriteRuleTokenStream stream_421=new RewriteRuleTokenStream(adaptor,"token 421");
		RewriteRuleTokenStream stream_420=new RewriteRuleTokenStream(adaptor,"token 420");
		RewriteRuleTokenStream stream_422=new RewriteRuleTokenStream(adaptor,"token 422");
		RewriteRuleSubtreeStream stream_ws=new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_expression=new RewriteRuleSubtreeStream(adaptor,"rule expression");
		RewriteRuleSubtreeStream stream_start_value=new RewriteRuleSubtreeStream(adaptor,"rule start_value");
		RewriteRuleSubtreeStream stream_end_value=new RewriteRuleSubtreeStream(adaptor,"rule end_value");

		// Everything up to tree post-processing runs inside one try, so a RecognitionException
		// thrown at top level is turned into an error node by the catch below.
		try
		{
		    // While speculating, a memoized result for this rule at the current index lets the
		    // call return at once; AlreadyParsedRule also moves the input past the earlier match,
		    // or sets state.failed when the earlier attempt failed.
		    if ( state.backtracking > 0 && AlreadyParsedRule(input, LONGLONG) ) 
		    {
		    	return retval; 
		    }

		    // Every path through the switch below either assigns alt36 or leaves the method, so
		    // this initial value never decides a branch by itself.
		    int alt36 = 8;
		    try 
		    {
		        // The first token narrows the candidates. Where several alternatives remain,
		        // predicates are evaluated in order and the first that succeeds wins, so the order
		        // of the else-if checks sets precedence among overlapping forms.
		        switch (input.LA(1))
		        {
		        // Token type 168 can start any of the six comparison alternatives, so all six
		        // predicates are tried, EQ first and GE last.
		        case 168:
		            {
		            int LA36_1 = input.LA(2);
		            // EvaluatePredicate runs a speculative match with backtracking raised and then
		            // rewinds the input, so trying several predicates in a row consumes no tokens.
		            if ((EvaluatePredicate(synpred269_VBA_fragment)))
		            {
		                alt36 = 1;
		            }
		            else if ((EvaluatePredicate(synpred272_VBA_fragment)))
		            {
		                alt36 = 2;
		            }
		            else if ((EvaluatePredicate(synpred274_VBA_fragment)))
		            {
		                alt36 = 3;
		            }
		            else if ((EvaluatePredicate(synpred276_VBA_fragment)))
		            {
		                alt36 = 4;
		            }
		            else if ((EvaluatePredicate(synpred279_VBA_fragment)))
		            {
		                alt36 = 5;
		            }
		            else if ((EvaluatePredicate(synpred282_VBA_fragment)))
		            {
		                alt36 = 6;
		            }
		            else
		            {
		                // No predicate matched. Inside an outer speculation this only marks
		                // failure and returns, so the outer predicate can try something else; at
		                // top level the exception below is thrown and handled by the catch.
		                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		                NoViableAltException nvae_d36s1 =
		                    new NoViableAltException("", LOCAL_CONST_DECLARATION, 1, input, 2);

		                throw nvae_d36s1;
		            }
		            }
		            break;
		        // A leading '=' can begin EQ ('='), LE ('=<') or GE ('=>'), so only those three
		        // predicates are tried.
		        case 421:
		            {
		            int LA36_2 = input.LA(2);
		            if ((EvaluatePredicate(synpred269_VBA_fragment)))
		            {
		                alt36 = 1;
		            }
		            else if ((EvaluatePredicate(synpred279_VBA_fragment)))
		            {
		                alt36 = 5;
		            }
		            else if ((EvaluatePredicate(synpred282_VBA_fragment)))
		            {
		                alt36 = 6;
		            }
		            else
		            {
		                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		                NoViableAltException nvae_d36s2 =
		                    new NoViableAltException("", LOCAL_CONST_DECLARATION, 2, input, 2);

		                throw nvae_d36s2;
		            }
		            }
		            break;
		        // A leading '<' can begin NE ('<>'), LT ('<') or LE ('<='). NE is tested before
		        // LT, so when both could match, the two-character form wins.
		        case 420:
		            {
		            int LA36_3 = input.LA(2);
		            if ((EvaluatePredicate(synpred272_VBA_fragment)))
		            {
		                alt36 = 2;
		            }
		            else if ((EvaluatePredicate(synpred274_VBA_fragment)))
		            {
		                alt36 = 3;
		            }
		            else if ((EvaluatePredicate(synpred279_VBA_fragment)))
		            {
		                alt36 = 5;
		            }
		            else
		            {
		                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		                NoViableAltException nvae_d36s3 =
		                    new NoViableAltException("", LOCAL_CONST_DECLARATION, 3, input, 2);

		                throw nvae_d36s3;
		            }
		            }
		            break;
		        // A leading '>' can begin NE ('><'), GT ('>') or GE ('>='), again with the
		        // two-character NE checked before the single-character GT.
		        case 422:
		            {
		            int LA36_4 = input.LA(2);
		            if ((EvaluatePredicate(synpred272_VBA_fragment)))
		            {
		                alt36 = 2;
		            }
		            else if ((EvaluatePredicate(synpred276_VBA_fragment)))
		            {
		                alt36 = 4;
		            }
		            else if ((EvaluatePredicate(synpred282_VBA_fragment)))
		            {
		                alt36 = 6;
		            }
		            else
		            {
		                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		                NoViableAltException nvae_d36s4 =
		                    new NoViableAltException("", LOCAL_CONST_DECLARATION, 4, input, 2);

		                throw nvae_d36s4;
		            }
		            }
		            break;
		        // Tokens that can begin a value. The span predicate decides between a 'start To
		        // end' span and a bare expression.
		        case 9: case 10: case 12: case 15: case 16: case 23: case 24:
		        case 40: case 41: case 42: case 43: case 44: case 45: case 47: case 48: case 49:
		        case 50: case 51: case 53: case 55: case 56: case 58: case 59:
		        case 75: case 76: case 77: case 88: case 96: case 113:
		        case 120: case 123: case 131: case 132: case 133: case 135: case 144: case 158:
		        case 163: case 164: case 165: case 166: case 185: case 186: case 187: case 189:
		        case 193: case 197: case 213: case 214: case 215: case 216: case 217: case 219:
		        case 226: case 227: case 229: case 230: case 231:
		        case 252: case 258: case 278: case 279: case 280: case 295: case 296: case 300:
		        case 321: case 322: case 325: case 331: case 333: case 334:
		        case 341: case 344: case 346: case 352: case 401: case 406: case 410: case 415: case 416:
		            {
		            int LA36_5 = input.LA(2);
		            // If the span predicate fails, falling back to alternative 8 needs no further
		            // check: '1 To 10' becomes SPAN, while a lone '5' becomes EQ.
		            if ((EvaluatePredicate(synpred283_VBA_fragment)))
		            {
		                alt36 = 7;
		            }
		            else
		            {
		                alt36 = 8;
		            }
		            }
		            break;
		        default:
		            {
		                // Same split as the other failures: a speculative caller sees
		                // state.failed, and a top-level caller gets an exception.
		                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		                NoViableAltException nvae_d36s0 =
		                    new NoViableAltException("", LOCAL_CONST_DECLARATION, 0, input, 1);

		                throw nvae_d36s0;
		            }
		        }
		    }
		    finally 
		    {
		    }
		    // Each branch matches its pieces left to right. After every Match or sub-rule call, a
		    // set state.failed means a speculative mismatch, so the branch returns at once without
		    // a tree.
		    switch (alt36) 
		    {
		 	
		 	    // Example: 'Is = 5' and '= 5' both produce EQ with the expression for 5 as its
		 	    // only child.
		 	    case 1 :
		 	        // ( Is_ ws )? '=' ws expression
		 	        {
		 	        	// ( Is_ ws )?
		 	        	int alt24 = 2;
		 	        	// One token of lookahead settles the optional prefix: if Is_ is next the
		 	        	// prefix is present, otherwise it is skipped and the operator must come
		 	        	// next.
		 	        	try 
		 	        	{
		 	        	    int LA24_0 = input.LA(1);

		 	        	    if ((LA24_0==Is_))
		 	        	    {
		 	        	        alt24 = 1;
		 	        	    }
		 	        	}
		 	        	finally 
		 	        	{
		 	        	}
		 	        	switch (alt24) 
		 	        	{
		 	        	    case 1 :
		 	        	        // Is_ ws
		 	        	        {
		 	        	        	// Match consumes the expected token; when speculating it sets
		 	        	        	// state.failed instead of throwing.
		 	        	        	Is_214=(IToken)Match(input,Is_,Follow._Is__in_range_clause11983); if (state.failed) return retval; 
		 	        	        	// Tokens and trees are recorded only at top level, because
		 	        	        	// speculative passes are rewound and must leave nothing in the
		 	        	        	// streams.
		 	        	        	if ( (state.backtracking==0) ) stream_Is_.Add(Is_214);

		 	        	        	// PushFollow saves the set of tokens that may follow this
		 	        	        	// call, which the runtime uses to resynchronize after an error
		 	        	        	// inside ws; PopFollow drops it once ws returns.
		 	        	        	PushFollow(Follow._ws_in_range_clause11985);
		 	        	        	ws215 = ws();
		 	        	        	PopFollow();
		 	        	        	if (state.failed) return retval;
		 	        	        	if ( (state.backtracking==0) ) stream_ws.Add(ws215.Tree);

		 	        	        }
		 	        	        break;

		 	        	}

		 	        	char_literal216=(IToken)Match(input,T__421,Follow._421_in_range_clause11989); if (state.failed) return retval; 
		 	        	if ( (state.backtracking==0) ) stream_421.Add(char_literal216);

		 	        	PushFollow(Follow._ws_in_range_clause12007);
		 	        	ws217 = ws();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_ws.Add(ws217.Tree);
		 	        	// expression is the only piece the rewrite keeps; its tree becomes the
		 	        	// child of the EQ node.
		 	        	PushFollow(Follow._expression_in_range_clause12009);
		 	        	expression218 = expression();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_expression.Add(expression218.Tree);


		 	        	// AST REWRITE
		 	        	// elements:          expression
		 	        	// token labels:      
		 	        	// rule labels:       retval
		 	        	// token list labels: 
		 	        	// rule list labels:  
		 	        	// wildcard labels: 
		 	        	if ( (state.backtracking==0) ) {
		 	        	// The rewrite runs only at top level, since a speculative pass filled none
		 	        	// of the streams it reads from.
		 	        	retval.Tree = root_0;
		 	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		 	        	// A fresh nil root collects the rewritten output, replacing whatever
		 	        	// root_0 held.
		 	        	root_0 = (CommonTree)adaptor.Nil();
		 	        	// -> ^( EQ expression )
		 	        	{
		 	        	    {
		 	        	    // BecomeRoot makes a new RangeClauseNode carrying EQ the root, so the
		 	        	    // comparison kind lives in the node type rather than in a child token.
		 	        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
		 	        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RangeClauseNode(EQ), root_1);

		 	        	    // NextTree takes the single expression gathered above; the stream
		 	        	    // holds exactly one tree here, because only one expression call ran on
		 	        	    // this branch.
		 	        	    adaptor.AddChild(root_1, stream_expression.NextTree());

		 	        	    // Attaching to the nil root_0 lets RulePostProcessing unwrap it later,
		 	        	    // leaving the RangeClauseNode itself as the returned tree.
		 	        	    adaptor.AddChild(root_0, root_1);
		 	        	    }

		 	        	}

		 	        	retval.Tree = root_0;}
		 	        }
		 	        break;
		 	    // Both '<>' and '><' are accepted as not-equal; for example, 'Is <> 0' gives NE
		 	    // over the expression for 0.
		 	    case 2 :
		 	        // ( Is_ ws )? ( '<' '>' | '>' '<' ) ws expression
		 	        {
		 	        	// ( Is_ ws )?
		 	        	int alt25 = 2;
		 	        	try 
		 	        	{
		 	        	    int LA25_0 = input.LA(1);

		 	        	    if ((LA25_0==Is_))
		 	        	    {
		 	        	        alt25 = 1;
		 	        	    }
		 	        	}
		 	        	finally 
		 	        	{
		 	        	}
		 	        	switch (alt25) 
		 	        	{
		 	        	    case 1 :
		 	        	        // Is_ ws
		 	        	        {
		 	        	        	Is_219=(IToken)Match(input,Is_,Follow._Is__in_range_clause12031); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_Is_.Add(Is_219);

		 	        	        	PushFollow(Follow._ws_in_range_clause12033);
		 	        	        	ws220 = ws();
		 	        	        	PopFollow();
		 	        	        	if (state.failed) return retval;
		 	        	        	if ( (state.backtracking==0) ) stream_ws.Add(ws220.Tree);

		 	        	        }
		 	        	        break;

		 	        	}

		 	        	// ( '<' '>' | '>' '<' )
		 	        	int alt26 = 2;
		 	        	// The two-token operator is split on its first character: '<' selects the
		 	        	// '<' '>' order, and '>' selects the reverse.
		 	        	try 
		 	        	{
		 	        	    int LA26_0 = input.LA(1);

		 	        	    if ((LA26_0==T__420))
		 	        	    {
		 	        	        alt26 = 1;
		 	        	    }
		 	        	    else if ((LA26_0==T__422))
		 	        	    {
		 	        	        alt26 = 2;
		 	        	    }
		 	        	    else 
		 	        	    {
		 	        	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		 	        	        NoViableAltException nvae_d26s0 =
		 	        	            new NoViableAltException("", LET_STATEMENT, 0, input, 1);

		 	        	        throw nvae_d26s0;
		 	        	    }
		 	        	} 
		 	        	finally 
		 	        	{
		 	        	}
		 	        	switch (alt26) 
		 	        	{
		 	        	 
		 	        	    case 1 :
		 	        	        // '<' '>'
		 	        	        {
		 	        	        	// The two characters are separate tokens matched back to back
		 	        	        	// with no ws call between them, so nothing may separate them
		 	        	        	// in the token stream.
		 	        	        	char_literal221=(IToken)Match(input,T__420,Follow._420_in_range_clause12038); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_420.Add(char_literal221);

		 	        	        	char_literal222=(IToken)Match(input,T__422,Follow._422_in_range_clause12040); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_422.Add(char_literal222);

		 	        	        }
		 	        	        break;
		 	        	    case 2 :
		 	        	        // '>' '<'
		 	        	        {
		 	        	        	char_literal223=(IToken)Match(input,T__422,Follow._422_in_range_clause12044); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_422.Add(char_literal223);

		 	        	        	char_literal224=(IToken)Match(input,T__420,Follow._420_in_range_clause12046); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_420.Add(char_literal224);

		 	        	        }
		 	        	        break;

		 	        	}

		 	        	// ws is called after the operator in every comparison form before the
		 	        	// compared expression is parsed.
		 	        	PushFollow(Follow._ws_in_range_clause12049);
		 	        	ws225 = ws();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_ws.Add(ws225.Tree);
		 	        	PushFollow(Follow._expression_in_range_clause12051);
		 	        	expression226 = expression();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_expression.Add(expression226.Tree);


		 	        	// AST REWRITE
		 	        	// elements:          expression
		 	        	// token labels:      
		 	        	// rule labels:       retval
		 	        	// token list labels: 
		 	        	// rule list labels:  
		 	        	// wildcard labels: 
		 	        	if ( (state.backtracking==0) ) {
		 	        	retval.Tree = root_0;
		 	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		 	        	root_0 = (CommonTree)adaptor.Nil();
		 	        	// -> ^( NE expression )
		 	        	{
		 	        	    {
		 	        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
		 	        	    // NE node with the compared expression as its only child; which
		 	        	    // spelling was used is not kept.
		 	        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RangeClauseNode(NE), root_1);

		 	        	    adaptor.AddChild(root_1, stream_expression.NextTree());

		 	        	    adaptor.AddChild(root_0, root_1);
		 	        	    }

		 	        	}

		 	        	retval.Tree = root_0;}
		 	        }
		 	        break;
		 	    // Example: '< 10' and 'Is < 10' both give LT with one child, the expression for
		 	    // 10.
		 	    case 3 :
		 	        // ( Is_ ws )? '<' ws expression
		 	        {
		 	        	// ( Is_ ws )?
		 	        	int alt27 = 2;
		 	        	try 
		 	        	{
		 	        	    int LA27_0 = input.LA(1);

		 	        	    if ((LA27_0==Is_))
		 	        	    {
		 	        	        alt27 = 1;
		 	        	    }
		 	        	}
		 	        	finally 
		 	        	{
		 	        	}
		 	        	switch (alt27) 
		 	        	{
		 	        	    case 1 :
		 	        	        // Is_ ws
		 	        	        {
		 	        	        	Is_227=(IToken)Match(input,Is_,Follow._Is__in_range_clause12073); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_Is_.Add(Is_227);

		 	        	        	PushFollow(Follow._ws_in_range_clause12075);
		 	        	        	ws228 = ws();
		 	        	        	PopFollow();
		 	        	        	if (state.failed) return retval;
		 	        	        	if ( (state.backtracking==0) ) stream_ws.Add(ws228.Tree);

		 	        	        }
		 	        	        break;

		 	        	}

		 	        	// '<' is T__420, the same token type that starts NE and LE; the decision
		 	        	// above has already ruled those forms out before this branch runs.
		 	        	char_literal229=(IToken)Match(input,T__420,Follow._420_in_range_clause12079); if (state.failed) return retval; 
		 	        	if ( (state.backtracking==0) ) stream_420.Add(char_literal229);

		 	        	PushFollow(Follow._ws_in_range_clause12097);
		 	        	ws230 = ws();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_ws.Add(ws230.Tree);
		 	        	PushFollow(Follow._expression_in_range_clause12099);
		 	        	expression231 = expression();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_expression.Add(expression231.Tree);


		 	        	// AST REWRITE
		 	        	// elements:          expression
		 	        	// token labels:      
		 	        	// rule labels:       retval
		 	        	// token list labels: 
		 	        	// rule list labels:  
		 	        	// wildcard labels: 
		 	        	if ( (state.backtracking==0) ) {
		 	        	retval.Tree = root_0;
		 	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		 	        	root_0 = (CommonTree)adaptor.Nil();
		 	        	// -> ^( LT expression )
		 	        	{
		 	        	    {
		 	        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
		 	        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RangeClauseNode(LT), root_1);

		 	        	    adaptor.AddChild(root_1, stream_expression.NextTree());

		 	        	    adaptor.AddChild(root_0, root_1);
		 	        	    }

		 	        	}

		 	        	retval.Tree = root_0;}
		 	        }
		 	        break;
		 	    // Example: 'Is > 0' gives GT with the expression for 0 as its child.
		 	    case 4 :
		 	        // ( Is_ ws )? '>' ws expression
		 	        {
		 	        	// ( Is_ ws )?
		 	        	int alt28 = 2;
		 	        	try 
		 	        	{
		 	        	    int LA28_0 = input.LA(1);

		 	        	    if ((LA28_0==Is_))
		 	        	    {
		 	        	        alt28 = 1;
		 	        	    }
		 	        	}
		 	        	finally 
		 	        	{
		 	        	}
		 	        	switch (alt28) 
		 	        	{
		 	        	    case 1 :
		 	        	        // Is_ ws
		 	        	        {
		 	        	        	Is_232=(IToken)Match(input,Is_,Follow._Is__in_range_clause12121); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_Is_.Add(Is_232);

		 	        	        	PushFollow(Follow._ws_in_range_clause12123);
		 	        	        	ws233 = ws();
		 	        	        	PopFollow();
		 	        	        	if (state.failed) return retval;
		 	        	        	if ( (state.backtracking==0) ) stream_ws.Add(ws233.Tree);

		 	        	        }
		 	        	        break;

		 	        	}

		 	        	char_literal234=(IToken)Match(input,T__422,Follow._422_in_range_clause12127); if (state.failed) return retval; 
		 	        	if ( (state.backtracking==0) ) stream_422.Add(char_literal234);

		 	        	PushFollow(Follow._ws_in_range_clause12145);
		 	        	ws235 = ws();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_ws.Add(ws235.Tree);
		 	        	PushFollow(Follow._expression_in_range_clause12147);
		 	        	expression236 = expression();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_expression.Add(expression236.Tree);


		 	        	// AST REWRITE
		 	        	// elements:          expression
		 	        	// token labels:      
		 	        	// rule labels:       retval
		 	        	// token list labels: 
		 	        	// rule list labels:  
		 	        	// wildcard labels: 
		 	        	if ( (state.backtracking==0) ) {
		 	        	retval.Tree = root_0;
		 	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		 	        	root_0 = (CommonTree)adaptor.Nil();
		 	        	// -> ^( GT expression )
		 	        	{
		 	        	    {
		 	        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
		 	        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RangeClauseNode(GT), root_1);

		 	        	    adaptor.AddChild(root_1, stream_expression.NextTree());

		 	        	    adaptor.AddChild(root_0, root_1);
		 	        	    }

		 	        	}

		 	        	retval.Tree = root_0;}
		 	        }
		 	        break;
		 	    // Both '<=' and '=<' give LE; the first token decides which order is matched.
		 	    case 5 :
		 	        // ( Is_ ws )? ( '<' '=' | '=' '<' ) ws expression
		 	        {
		 	        	// ( Is_ ws )?
		 	        	int alt29 = 2;
		 	        	try 
		 	        	{
		 	        	    int LA29_0 = input.LA(1);

		 	        	    if ((LA29_0==Is_))
		 	        	    {
		 	        	        alt29 = 1;
		 	        	    }
		 	        	}
		 	        	finally 
		 	        	{
		 	        	}
		 	        	switch (alt29) 
		 	        	{
		 	        	    case 1 :
		 	        	        // Is_ ws
		 	        	        {
		 	        	        	Is_237=(IToken)Match(input,Is_,Follow._Is__in_range_clause12169); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_Is_.Add(Is_237);

		 	        	        	PushFollow(Follow._ws_in_range_clause12171);
		 	        	        	ws238 = ws();
		 	        	        	PopFollow();
		 	        	        	if (state.failed) return retval;
		 	        	        	if ( (state.backtracking==0) ) stream_ws.Add(ws238.Tree);

		 	        	        }
		 	        	        break;

		 	        	}

		 	        	// ( '<' '=' | '=' '<' )
		 	        	int alt30 = 2;
		 	        	try 
		 	        	{
		 	        	    int LA30_0 = input.LA(1);

		 	        	    // If '<' comes first, the branch matches '<' then '='; if '=' comes
		 	        	    // first, it matches '=' then '<'.
		 	        	    if ((LA30_0==T__420))
		 	        	    {
		 	        	        alt30 = 1;
		 	        	    }
		 	        	    else if ((LA30_0==T__421))
		 	        	    {
		 	        	        alt30 = 2;
		 	        	    }
		 	        	    else 
		 	        	    {
		 	        	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		 	        	        NoViableAltException nvae_d30s0 =
		 	        	            new NoViableAltException("", LINE_TERMINATION_CHARACTER, 0, input, 1);

		 	        	        throw nvae_d30s0;
		 	        	    }
		 	        	} 
		 	        	finally 
		 	        	{
		 	        	}
		 	        	switch (alt30) 
		 	        	{
		 	        	 
		 	        	    case 1 :
		 	        	        // '<' '='
		 	        	        {
		 	        	        	char_literal239=(IToken)Match(input,T__420,Follow._420_in_range_clause12176); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_420.Add(char_literal239);

		 	        	        	char_literal240=(IToken)Match(input,T__421,Follow._421_in_range_clause12178); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_421.Add(char_literal240);

		 	        	        }
		 	        	        break;
		 	        	    case 2 :
		 	        	        // '=' '<'
		 	        	        {
		 	        	        	char_literal241=(IToken)Match(input,T__421,Follow._421_in_range_clause12182); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_421.Add(char_literal241);

		 	        	        	char_literal242=(IToken)Match(input,T__420,Follow._420_in_range_clause12184); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_420.Add(char_literal242);

		 	        	        }
		 	        	        break;

		 	        	}

		 	        	PushFollow(Follow._ws_in_range_clause12187);
		 	        	ws243 = ws();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_ws.Add(ws243.Tree);
		 	        	PushFollow(Follow._expression_in_range_clause12189);
		 	        	expression244 = expression();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_expression.Add(expression244.Tree);


		 	        	// AST REWRITE
		 	        	// elements:          expression
		 	        	// token labels:      
		 	        	// rule labels:       retval
		 	        	// token list labels: 
		 	        	// rule list labels:  
		 	        	// wildcard labels: 
		 	        	if ( (state.backtracking==0) ) {
		 	        	retval.Tree = root_0;
		 	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		 	        	root_0 = (CommonTree)adaptor.Nil();
		 	        	// -> ^( LE expression )
		 	        	{
		 	        	    {
		 	        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
		 	        	    // LE node; as with NE, the operator's spelling is dropped and only the
		 	        	    // expression child remains.
		 	        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RangeClauseNode(LE), root_1);

		 	        	    adaptor.AddChild(root_1, stream_expression.NextTree());

		 	        	    adaptor.AddChild(root_0, root_1);
		 	        	    }

		 	        	}

		 	        	retval.Tree = root_0;}
		 	        }
		 	        break;
		 	    // Both '>=' and '=>' give GE; for example, 'Is >= 18' yields GE over the
		 	    // expression for 18.
		 	    case 6 :
		 	        // ( Is_ ws )? ( '>' '=' | '=' '>' ) ws expression
		 	        {
		 	        	// ( Is_ ws )?
		 	        	int alt31 = 2;
		 	        	try 
		 	        	{
		 	        	    int LA31_0 = input.LA(1);

		 	        	    if ((LA31_0==Is_))
		 	        	    {
		 	        	        alt31 = 1;
		 	        	    }
		 	        	}
		 	        	finally 
		 	        	{
		 	        	}
		 	        	switch (alt31) 
		 	        	{
		 	        	    case 1 :
		 	        	        // Is_ ws
		 	        	        {
		 	        	        	Is_245=(IToken)Match(input,Is_,Follow._Is__in_range_clause12211); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_Is_.Add(Is_245);

		 	        	        	PushFollow(Follow._ws_in_range_clause12213);
		 	        	        	ws246 = ws();
		 	        	        	PopFollow();
		 	        	        	if (state.failed) return retval;
		 	        	        	if ( (state.backtracking==0) ) stream_ws.Add(ws246.Tree);

		 	        	        }
		 	        	        break;

		 	        	}

		 	        	// ( '>' '=' | '=' '>' )
		 	        	int alt32 = 2;
		 	        	try 
		 	        	{
		 	        	    int LA32_0 = input.LA(1);

		 	        	    // If '>' comes first, the branch matches '>' then '='; if '=' comes
		 	        	    // first, it matches '=' then '>'.
		 	        	    if ((LA32_0==T__422))
		 	        	    {
		 	        	        alt32 = 1;
		 	        	    }
		 	        	    else if ((LA32_0==T__421))
		 	        	    {
		 	        	        alt32 = 2;
		 	        	    }
		 	        	    else 
		 	        	    {
		 	        	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
		 	        	        NoViableAltException nvae_d32s0 =
		 	        	            new NoViableAltException("", LITERAL_EXPRESSION, 0, input, 1);

		 	        	        throw nvae_d32s0;
		 	        	    }
		 	        	} 
		 	        	finally 
		 	        	{
		 	        	}
		 	        	switch (alt32) 
		 	        	{
		 	        	 
		 	        	    case 1 :
		 	        	        // '>' '='
		 	        	        {
		 	        	        	char_literal247=(IToken)Match(input,T__422,Follow._422_in_range_clause12218); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_422.Add(char_literal247);

		 	        	        	char_literal248=(IToken)Match(input,T__421,Follow._421_in_range_clause12220); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_421.Add(char_literal248);

		 	        	        }
		 	        	        break;
		 	        	    case 2 :
		 	        	        // '=' '>'
		 	        	        {
		 	        	        	char_literal249=(IToken)Match(input,T__421,Follow._421_in_range_clause12224); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_421.Add(char_literal249);

		 	        	        	char_literal250=(IToken)Match(input,T__422,Follow._422_in_range_clause12226); if (state.failed) return retval; 
		 	        	        	if ( (state.backtracking==0) ) stream_422.Add(char_literal250);

		 	        	        }
		 	        	        break;

		 	        	}

		 	        	PushFollow(Follow._ws_in_range_clause12229);
		 	        	ws251 = ws();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_ws.Add(ws251.Tree);
		 	        	PushFollow(Follow._expression_in_range_clause12231);
		 	        	expression252 = expression();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_expression.Add(expression252.Tree);


		 	        	// AST REWRITE
		 	        	// elements:          expression
		 	        	// token labels:      
		 	        	// rule labels:       retval
		 	        	// token list labels: 
		 	        	// rule list labels:  
		 	        	// wildcard labels: 
		 	        	if ( (state.backtracking==0) ) {
		 	        	retval.Tree = root_0;
		 	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		 	        	root_0 = (CommonTree)adaptor.Nil();
		 	        	// -> ^( GE expression )
		 	        	{
		 	        	    {
		 	        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
		 	        	    // GE node with the compared expression as its only child.
		 	        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RangeClauseNode(GE), root_1);

		 	        	    adaptor.AddChild(root_1, stream_expression.NextTree());

		 	        	    adaptor.AddChild(root_0, root_1);
		 	        	    }

		 	        	}

		 	        	retval.Tree = root_0;}
		 	        }
		 	        break;
		 	    // Example: '1 To 10' yields SPAN with start_value for 1 as its first child and
		 	    // end_value for 10 as its second. The To_ keyword and the whitespace around it are
		 	    // required but not kept.
		 	    case 7 :
		 	        // start_value ws To_ ws end_value
		 	        {
		 	        	PushFollow(Follow._start_value_in_range_clause12252);
		 	        	start_value253 = start_value();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_start_value.Add(start_value253.Tree);
		 	        	PushFollow(Follow._ws_in_range_clause12254);
		 	        	ws254 = ws();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_ws.Add(ws254.Tree);
		 	        	// At top level the span predicate has already chosen this branch, so To_
		 	        	// is expected here after the whitespace.
		 	        	To_255=(IToken)Match(input,To_,Follow._To__in_range_clause12256); if (state.failed) return retval; 
		 	        	if ( (state.backtracking==0) ) stream_To_.Add(To_255);

		 	        	PushFollow(Follow._ws_in_range_clause12258);
		 	        	ws256 = ws();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_ws.Add(ws256.Tree);
		 	        	// The end bound goes to its own stream, so the rewrite can place it after
		 	        	// start_value no matter how the pieces were collected.
		 	        	PushFollow(Follow._end_value_in_range_clause12260);
		 	        	end_value257 = end_value();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_end_value.Add(end_value257.Tree);


		 	        	// AST REWRITE
		 	        	// elements:          end_value, start_value
		 	        	// token labels:      
		 	        	// rule labels:       retval
		 	        	// token list labels: 
		 	        	// rule list labels:  
		 	        	// wildcard labels: 
		 	        	if ( (state.backtracking==0) ) {
		 	        	retval.Tree = root_0;
		 	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		 	        	root_0 = (CommonTree)adaptor.Nil();
		 	        	// -> ^( SPAN start_value end_value )
		 	        	{
		 	        	    {
		 	        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
		 	        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RangeClauseNode(SPAN), root_1);

		 	        	    // Child order follows the rewrite: the start bound is at index 0 and
		 	        	    // the end bound at index 1.
		 	        	    adaptor.AddChild(root_1, stream_start_value.NextTree());
		 	        	    adaptor.AddChild(root_1, stream_end_value.NextTree());

		 	        	    adaptor.AddChild(root_0, root_1);
		 	        	    }

		 	        	}

		 	        	retval.Tree = root_0;}
		 	        }
		 	        break;
		 	    // A value with no operator and no To_ is treated as equality, so '5' yields the
		 	    // same EQ shape as '= 5'.
		 	    case 8 :
		 	        // expression
		 	        {
		 	        	PushFollow(Follow._expression_in_range_clause12295);
		 	        	expression258 = expression();
		 	        	PopFollow();
		 	        	if (state.failed) return retval;
		 	        	if ( (state.backtracking==0) ) stream_expression.Add(expression258.Tree);


		 	        	// AST REWRITE
		 	        	// elements:          expression
		 	        	// token labels:      
		 	        	// rule labels:       retval
		 	        	// token list labels: 
		 	        	// rule list labels:  
		 	        	// wildcard labels: 
		 	        	if ( (state.backtracking==0) ) {
		 	        	retval.Tree = root_0;
		 	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		 	        	root_0 = (CommonTree)adaptor.Nil();
		 	        	// -> ^( EQ expression )
		 	        	{
		 	        	    {
		 	        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
		 	        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.RangeClauseNode(EQ), root_1);

		 	        	    adaptor.AddChild(root_1, stream_expression.NextTree());

		 	        	    adaptor.AddChild(root_0, root_1);
		 	        	    }

		 	        	}

		 	        	retval.Tree = root_0;}
		 	        }
		 	        break;

		    }
		    // LT(-1) is the last token consumed, which closes the token range of this clause.
		    retval.Stop = input.LT(-1);

		    // RulePostProcessing unwraps the nil root so the caller receives the RangeClauseNode
		    // directly; SetTokenBoundaries stores the start and stop tokens on it.
		    if ( (state.backtracking==0) )
		    {retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
		    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
		}

		catch (RecognitionException re)
		{
			// ReportError records the message; Recover then skips tokens until one that may follow
			// this rule, using the follow sets pushed by enclosing callers.
			ReportError(re);
			Recover(input, re);
		// An error node spanning from the clause's first token to the last consumed one replaces
		// the tree, so the caller still receives a Tree and parsing can continue.
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally 
		{
		    // Only speculative calls are memoized, and only when the call did not begin already
		    // failed. Memoize records the outcome at the start index, which AlreadyParsedRule
		    // reads on the next attempt here.
		    if (!failedOnEntry && state.backtracking > 0) 
		    {
		    	Memoize(input, LONGLONG, range_clause_StartIndex); 
		    }
		}
		// Speculating callers check state.failed; at top level retval carries either the rewritten
		// tree or an error node.
		return retval;
	}
}
