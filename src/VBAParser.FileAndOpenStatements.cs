/*
 * Recognizes one file input/output statement and builds its syntax tree, using the ANTLR 3 parser
 * runtime. file_statement looks at the next token only and hands control to one statement rule.
 * open_statement matches the open keyword, a path, optional mode, access and lock clauses, the As_
 * keyword, a file number and an optional length clause. It then rebuilds these pieces into a
 * single OpenStatementNode. path_name and mode_clause are helpers that open_statement calls. All
 * four rules share the parser's input stream, the backtracking state and the memo table, and they
 * follow the same pattern: skip tree building while backtracking, record results for reuse, and
 * turn recognition errors into error nodes.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;


public partial class VBAParser : Antlr.Runtime.Parser {
	// $ANTLR start "file_statement"
	// Antlr.g:4846:1: file_statement : ( open_statement | close_statement | seek_statement | lock_statement | unlock_statement | line_input_statement | print_statement | width_statement | write_statement | input_statement | put_statement | get_statement | name_statement );
	[GrammarRule("file_statement")]
	private AstParserRuleReturnScope<CommonTree,IToken> file_statement() {
		// Saved so that the finally block memoizes only results this rule produced; if the parser
		// had already failed before entry, that failure must not be recorded against this rule's
		// start index.
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
		// The first lookahead token marks where the rule's tree begins; it is used for token
		// boundaries and for the error node if parsing fails.
		retval.Start = input.LT(1);
		// The token index at entry is the key under which the memo table stores this rule's
		// outcome.
		int file_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree,IToken> open_statement125 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> close_statement126 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> seek_statement127 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> lock_statement128 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> unlock_statement129 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> line_input_statement130 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> print_statement131 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> width_statement132 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> write_statement133 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> input_statement134 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> put_statement135 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> get_statement136 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> name_statement137 =default(AstParserRuleReturnScope<CommonTree,IToken>);


		try 
    	{
    	    // During speculative parsing, a rule already tried at this index is not parsed again.
    	    // The runtime either marks the attempt failed or skips the input past the remembered
    	    // stop token, and returns at once.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 231) ) 
    	    {
    	    	return retval; 
    	    }
			// ANTLR.g:4851:5: ( open_statement | close_statement | seek_statement | lock_statement | unlock_statement | line_input_statement | print_statement | width_statement | write_statement | input_statement | put_statement | get_statement | name_statement )
			int alt15 = 13;
			try
			{
			// One token of lookahead is enough to choose among the thirteen statement kinds,
			// because each begins with its own keyword token. The close and print alternatives
			// each accept two different token types.
			switch ( input.LA(1) )
			{
			case 254:
				alt15 = 1;
				break;
			case 52:
			case 300:
				alt15 = 2;
				break;
			case 322:
				alt15 = 3;
				break;
			case 195:
				alt15 = 4;
				break;
			case 353:
				alt15 = 5;
				break;
			case 193:
				alt15 = 6;
				break;
			case 77:
			case 276:
				alt15 = 7;
				break;
			case 401:
				alt15 = 8;
				break;
			case 404:
				alt15 = 9;
				break;
			case 163:
				alt15 = 10;
				break;
			case 282:
				alt15 = 11;
				break;
			case 142:
				alt15 = 12;
				break;
			case 226:
				alt15 = 13;
				break;
			default:
			    // While backtracking, no error is raised: the failed flag tells the enclosing
			    // speculative attempt to try another path.
			    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				NoViableAltException nvae_d15s0 =
					new NoViableAltException("", 202, 0, input, 1);

				// The exception is caught by this rule's own catch clause below, so the caller
				// gets an error node instead of an exception.
				throw nvae_d15s0;
			}
			}
			finally 
			{
			}
			switch (alt15) 
			{
			    case 1 :
			        // ANTLR.g:4852:5: open_statement
			        {
			        	// Each alternative starts from an empty (nil) root and adds the chosen
			        	// sub-rule's tree. RulePostProcessing later collapses a nil root with a
			        	// single child into that child, so the result is the sub-statement's tree
			        	// itself.
			        	root_0 = (CommonTree)adaptor.Nil();

			        	// The follow set pushed here tells error recovery inside the sub-rule
			        	// which tokens may legally come after it.
			        	PushFollow(Follow._open_statement_in_file_statement14592);
			        	open_statement125 = open_statement();
			        	PopFollow();
			        	// Match and the sub-rules set the failed flag only while backtracking;
			        	// outside backtracking they throw instead, so this early return serves
			        	// speculative runs.
			        	if (state.failed) return retval;
			        	// Trees are built only in real parsing. During backtracking the result is
			        	// discarded, so building it would be wasted work.
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, open_statement125.Tree);

			        }
			        break;
			    case 2 :
			        // ANTLR.g:4853:7: close_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._close_statement_in_file_statement14600);
			        	close_statement126 = close_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, close_statement126.Tree);

			        }
			        break;
			    case 3 :
			        // ANTLR.g:4854:7: seek_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._seek_statement_in_file_statement14608);
			        	seek_statement127 = seek_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, seek_statement127.Tree);

			        }
			        break;
			    case 4 :
			        // ANTLR.g:4855:7: lock_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._lock_statement_in_file_statement14616);
			        	lock_statement128 = lock_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, lock_statement128.Tree);

			        }
			        break;
			    case 5 :
			        // ANTLR.g:4856:7: unlock_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._unlock_statement_in_file_statement14624);
			        	unlock_statement129 = unlock_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, unlock_statement129.Tree);

			        }
			        break;
			    case 6 :
			        // ANTLR.g:4857:7: line_input_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._line_input_statement_in_file_statement14632);
			        	line_input_statement130 = line_input_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, line_input_statement130.Tree);

			        }
			        break;
			    case 7 :
			        // ANTLR.g:4858:7: print_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._print_statement_in_file_statement14640);
			        	print_statement131 = print_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, print_statement131.Tree);

			        }
			        break;
			    case 8 :
			        // ANTLR.g:4859:7: width_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._width_statement_in_file_statement14648);
			        	width_statement132 = width_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, width_statement132.Tree);

			        }
			        break;
			    case 9 :
			        // ANTLR.g:4860:7: write_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._write_statement_in_file_statement14656);
			        	write_statement133 = write_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, write_statement133.Tree);

			        }
			        break;
			    case 10 :
			        // ANTLR.g:4861:7: input_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._input_statement_in_file_statement14664);
			        	input_statement134 = input_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, input_statement134.Tree);

			        }
			        break;
			    case 11 :
			        // ANTLR.g:4862:7: put_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._put_statement_in_file_statement14672);
			        	put_statement135 = put_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, put_statement135.Tree);

			        }
			        break;
			    case 12 :
			        // ANTLR.g:4863:7: get_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._get_statement_in_file_statement14680);
			        	get_statement136 = get_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, get_statement136.Tree);

			        }
			        break;
			    case 13 :
			        // ANTLR.g:4864:7: name_statement
			        {
			        	root_0 = (CommonTree)adaptor.Nil();

			        	PushFollow(Follow._name_statement_in_file_statement14685);
			        	name_statement137 = name_statement();
			        	PopFollow();
			        	if (state.failed) return retval;
			        	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, name_statement137.Tree);

			        }
			        break;

			}
			// LT(-1) is the last token consumed, which closes the token range covered by this
			// rule.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// The nil root wrapping one alternative's tree is unwrapped here. The token start and
			// stop indexes are then stamped on the result so later stages can map nodes back to
			// source text.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
        }
        catch (RecognitionException re) 
    	{
            // The error is reported and tokens are consumed until one fits the current follow set.
            // An error node spanning from the start token to the last consumed token stands in for
            // the statement, so parsing can go on.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            // Results are memoized only during speculation, under this rule's own index. A later
            // speculative or real pass at the same start index can then reuse the outcome.
            if ( !failedOnEntry && state.backtracking > 0 )
            {
            	Memoize(input, 231, file_statement_StartIndex); 
            }
        }
        return retval;
    }
	// $ANTLR end "file_statement"

	// $ANTLR start "open_statement"
	// Antlr.g:4869:1: open_statement : Open_ ws path_name ( ws mode_clause )? ( ws access_clause )? ( ws lock )? ws As_ ws file_number ( ws len_clause )? -> ^( OpenStatementNode[$Open_] path_name file_number ( mode_clause )? ( access_clause )? ( lock )? ( len_clause )? ) ;
	[GrammarRule("open_statement")]
	private AstParserRuleReturnScope<CommonTree,IToken> open_statement() {
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
		retval.Start = input.LT(1);
		int open_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken Open_138 =default(IToken);
		IToken As_142 =default(IToken);
		AstParserRuleReturnScope<CommonTree,IToken> ws139 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> path_name140 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws141 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> mode_clause143 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws144 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> access_clause145 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws146 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> @lock147 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws148 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws149 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> file_number150 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> ws151 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> len_clause152 =default(AstParserRuleReturnScope<CommonTree,IToken>);

		// The rewrite streams collect each matched token and subtree so they can be placed into
		// the final tree in a different order from the source. The ws and As_ streams are filled
		// but never emitted, so whitespace and the As_ keyword do not appear in the resulting
		// node.
		RewriteRuleTokenStream stream_Open_ = new RewriteRuleTokenStream(adaptor,"token Open_");
		RewriteRuleTokenStream stream_As_ = new RewriteRuleTokenStream(adaptor,"token As_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_path_name = new RewriteRuleSubtreeStream(adaptor,"rule path_name");
		RewriteRuleSubtreeStream stream_mode_clause = new RewriteRuleSubtreeStream(adaptor,"rule mode_clause");
		RewriteRuleSubtreeStream stream_access_clause = new RewriteRuleSubtreeStream(adaptor,"rule access_clause");
		RewriteRuleSubtreeStream stream_lock = new RewriteRuleSubtreeStream(adaptor,"rule lock");
		RewriteRuleSubtreeStream stream_file_number = new RewriteRuleSubtreeStream(adaptor,"rule file_number");
		RewriteRuleSubtreeStream stream_len_clause = new RewriteRuleSubtreeStream(adaptor,"rule len_clause");
		try 
    	{
    	    // Memo index 232 belongs to this rule only; each rule uses its own index so entries
    	    // never collide.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 232) ) 
    	    {
    	    	return retval; 
    	    }
			// ANTLR.g:4870:5: ( Open_ ws path_name ( ws mode_clause )? ( ws access_clause )? ( ws lock )? ws As_ ws file_number ( ws len_clause )? -> ^( OpenStatementNode[$Open_] path_name file_number ( mode_clause )? ( access_clause )? ( lock )? ( len_clause )? ) )
			// ANTLR.g:4870:7: Open_ ws path_name ( ws mode_clause )? ( ws access_clause )? ( ws lock )? ws As_ ws file_number ( ws len_clause )?
			{
				// Match consumes the expected token. When the token differs, it throws a
				// recognition error outside backtracking, or sets the failed flag and returns
				// while backtracking.
				Open_138=(IToken)Match(input,Open_,Follow._Open__in_open_statement14705); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Open_.Add(Open_138);

				PushFollow(Follow._ws_in_open_statement14707);
				ws139 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws139.Tree);
				// Any expression is accepted as the path, because path_name simply wraps
				// expression.
				PushFollow(Follow._path_name_in_open_statement14709);
				path_name140 = path_name();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_path_name.Add(path_name140.Tree);
				// ANTLR.g:4870:26: ( ws mode_clause )?
				int alt16 = 2;
				try
				{
				// Each optional clause begins with whitespace, and so does the required whitespace
				// before As_. A single token therefore cannot show whether a clause follows, and a
				// prediction automaton looks further ahead to decide.
				alt16 = dfa203.Predict(input);
				}
				finally 
				{
				}
				switch (alt16) 
				{
				    case 1 :
				        // ANTLR.g:4870:27: ws mode_clause
				        {
				        	PushFollow(Follow._ws_in_open_statement14712);
				        	ws141 = ws();
				        	PopFollow();
				        	if (state.failed) return retval;
				        	if ( state.backtracking == 0 ) stream_ws.Add(ws141.Tree);
				        	PushFollow(Follow._mode_clause_in_open_statement14714);
				        	mode_clause143 = mode_clause();
				        	PopFollow();
				        	if (state.failed) return retval;
				        	if ( state.backtracking == 0 ) stream_mode_clause.Add(mode_clause143.Tree);
				        }
				        break;

				}

				// ANTLR.g:4870:44: ( ws access_clause )?
				int alt17 = 2;
				try
				{
				// The access clause is tried only after the mode clause decision, so the source
				// must give these clauses in the order mode, access, lock, each at most once.
				alt17 = dfa204.Predict(input);
				}
				finally 
				{
				}
				switch (alt17) 
				{
				    case 1 :
				        // ANTLR.g:4870:45: ws access_clause
				        {
				        	PushFollow(Follow._ws_in_open_statement14719);
				        	ws144 = ws();
				        	PopFollow();
				        	if (state.failed) return retval;
				        	if ( state.backtracking == 0 ) stream_ws.Add(ws144.Tree);
				        	PushFollow(Follow._access_clause_in_open_statement14721);
				        	access_clause145 = access_clause();
				        	PopFollow();
				        	if (state.failed) return retval;
				        	if ( state.backtracking == 0 ) stream_access_clause.Add(access_clause145.Tree);
				        }
				        break;

				}

				// ANTLR.g:4870:64: ( ws lock )?
				int alt18 = 2;
				try
				{
				// This decision works like the two before it: alternative 1 means whitespace
				// followed by a lock clause, and alternative 2 skips straight to the required
				// whitespace before As_.
				alt18 = dfa205.Predict(input);
				}
				finally 
				{
				}
				switch (alt18) 
				{
				    case 1 :
				        // ANTLR.g:4870:65: ws lock
				        {
				        	PushFollow(Follow._ws_in_open_statement14726);
				        	ws146 = ws();
				        	PopFollow();
				        	if (state.failed) return retval;
				        	if ( state.backtracking == 0 ) stream_ws.Add(ws146.Tree);
				        	PushFollow(Follow._lock_in_open_statement14728);
				        	@lock147 = @lock();
				        	PopFollow();
				        	if (state.failed) return retval;
				        	if ( state.backtracking == 0 ) stream_lock.Add(@lock147.Tree);
				        }
				        break;

				}

				// This whitespace is required, even when every optional clause before it was
				// present, because each optional clause consumes only its own leading whitespace.
				PushFollow(Follow._ws_in_open_statement14732);
				ws148 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws148.Tree);

				As_142=(IToken)Match(input,As_,Follow._As__in_open_statement14734); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_As_.Add(As_142);

				PushFollow(Follow._ws_in_open_statement14736);
				ws149 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws149.Tree);

				// The file number comes after As_ in the source, but the rewrite places it as the
				// second child.
				PushFollow(Follow._file_number_in_open_statement14738);
				file_number150 = file_number();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_file_number.Add(file_number150.Tree);
				// ANTLR.g:4871:64: ( ws len_clause )?
				int alt21 = 2;
				try
				{
				// The length clause is the only clause allowed after the file number, and its
				// decision uses its own automaton, since the statement may end right after the
				// file number.
				alt21 = dfa206.Predict(input);
				}
				finally 
				{
				}
				switch (alt21) 
				{
				    case 1 :
				        // ANTLR.g:4871:65: ws len_clause
				        {
				        	PushFollow(Follow._ws_in_open_statement14741);
				        	ws151 = ws();
				        	PopFollow();
				        	if (state.failed) return retval;
				        	if ( state.backtracking == 0 ) stream_ws.Add(ws151.Tree);
				        	PushFollow(Follow._len_clause_in_open_statement14743);
				        	len_clause152 = len_clause();
				        	PopFollow();
				        	if (state.failed) return retval;
				        	if ( state.backtracking == 0 ) stream_len_clause.Add(len_clause152.Tree);
				        }
				        break;

				}



				// AST REWRITE
				// elements:          Open_, As_, file_number, mode_clause, access_clause, lock, len_clause, path_name
				// token labels:      Open_, As_
				// rule labels:       retval
				if ( state.backtracking == 0 ) {
				// The rewrite runs only in real parsing. It discards the flat list gathered so far
				// and builds a new tree from the streams.
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 4872:6: -> ^( OpenStatementNode[$Open_] path_name file_number ( mode_clause )? ( access_clause )? ( lock )? ( len_clause )? )
				{
					// ANTLR.g:4873:7: ^( OpenStatementNode[$Open_] path_name file_number ( mode_clause )? ( access_clause )? ( lock )? ( len_clause )? )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					// BecomeRoot makes an OpenStatementNode, created from the Open_ token, the
					// root of the new subtree. The node therefore carries that token's position.
					root_1 = (CommonTree)adaptor.BecomeRoot(new OpenStatementNode(stream_Open_.NextToken()), root_1);

					// The required children always come first: the path at index 0 and the file
					// number at index 1. Optional clauses follow in fixed order. Example: for
					// Open_ ws path ws mode_clause ws As_ ws file_number ws len_clause, the
					// children are path, file number, the mode clause tree and the length clause
					// tree, with no access or lock entries.
					adaptor.AddChild(root_1, stream_path_name.NextTree());
					adaptor.AddChild(root_1, stream_file_number.NextTree());
					// ANTLR.g:4874:8: ( mode_clause )?
					if ( stream_mode_clause.HasNext )
					{
						// Because an absent clause adds no child, consumers cannot find a clause
						// by a fixed index beyond the first two; they must inspect the node kinds.
						adaptor.AddChild(root_1, stream_mode_clause.NextTree());

					}
					// Reset rewinds the stream cursor after the optional element is read, so a
					// later read of the same stream starts from its first element again.
					stream_mode_clause.Reset();
					// ANTLR.g:4874:21: ( access_clause )?
					if ( stream_access_clause.HasNext )
					{
						adaptor.AddChild(root_1, stream_access_clause.NextTree());

					}
					stream_access_clause.Reset();
					// ANTLR.g:4874:36: ( lock )?
					if ( stream_lock.HasNext )
					{
						adaptor.AddChild(root_1, stream_lock.NextTree());

					}
					stream_lock.Reset();
					// ANTLR.g:4874:42: ( len_clause )?
					if ( stream_len_clause.HasNext )
					{
						adaptor.AddChild(root_1, stream_len_clause.NextTree());

					}
					stream_len_clause.Reset();

					// The OpenStatementNode subtree becomes the only child of the nil root, and
					// post-processing below unwraps it so the rule returns the node itself.
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;}
			}

			// The stop token is taken after the rewrite, so the node's token range still spans the
			// whole statement, including any trailing length clause.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}
        }
        catch (RecognitionException re) 
    	{
            // The same recovery path as file_statement applies: the rewrite is skipped, and an
            // error node covering the partial statement is returned.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally 
    	{
            // Memoizing under index 232 lets a speculative pass reuse this statement's outcome
            // instead of running the clause predictions again.
            if ( !failedOnEntry && state.backtracking > 0 )
            {
            	Memoize(input, 232, open_statement_StartIndex); 
            }
        }
        return retval;
    }
	// $ANTLR end "open_statement"

	// $ANTLR start "path_name"
	// Antlr.g:4878:1: path_name : expression ;
	[GrammarRule("path_name")]
	private AstParserRuleReturnScope<CommonTree,IToken> path_name() {
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
		retval.Start = input.LT(1);
		int path_name_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree,IToken> expression153 =default(AstParserRuleReturnScope<CommonTree,IToken>);


		try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 233) ) 
    	    {
    	    	return retval; 
    	    }
			// ANTLR.g:4879:5: ( expression )
			// ANTLR.g:4879:7: expression
			{
				// The nil root holds the single expression tree, and post-processing unwraps it.
				// path_name thus returns the expression's tree unchanged, with no extra node
				// marking it as a path.
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._expression_in_path_name14797);
				expression153 = expression();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, expression153.Tree);

			}
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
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
            // A failure inside expression during speculation is memoized here too, so a retry at
            // the same index fails at once without reparsing the expression.
            if ( !failedOnEntry && state.backtracking > 0 )
            {
            	Memoize(input, 233, path_name_StartIndex); 
            }
        }
        return retval;
    }
	// $ANTLR end "path_name"

	// $ANTLR start "mode_clause"
	// Antlr.g:4881:1: mode_clause : For_ ws mode ;
	[GrammarRule("mode_clause")]
	private AstParserRuleReturnScope<CommonTree,IToken> mode_clause() {
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
		retval.Start = input.LT(1);
		int mode_clause_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken For_154 =default(IToken);
		AstParserRuleReturnScope<CommonTree,IToken> ws155 =default(AstParserRuleReturnScope<CommonTree,IToken>);
		AstParserRuleReturnScope<CommonTree,IToken> mode156 =default(AstParserRuleReturnScope<CommonTree,IToken>);

		try 
    	{
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 234) ) 
    	    {
    	    	return retval; 
    	    }
			// ANTLR.g:4882:5: ( For_ ws mode )
			// ANTLR.g:4882:7: For_ ws mode
			{
				root_0 = (CommonTree)adaptor.Nil();

				// The For_ token is matched but never added to the tree. The clause's tree
				// therefore holds only the whitespace and mode results, and once added under the
				// open node these become separate children rather than one clause node.
				For_154=(IToken)Match(input,For_,Follow._For__in_mode_clause14814); if (state.failed) return retval;
				PushFollow(Follow._ws_in_mode_clause14817);
				ws155 = ws();
				PopFollow();
				if (state.failed) return retval;
				// The whitespace subtree is kept here, unlike in open_statement, where the
				// whitespace is dropped by the rewrite.
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws155.Tree);
				PushFollow(Follow._mode_in_mode_clause14819);
				mode156 = mode();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, mode156.Tree);

			}
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// With two children under a nil root, post-processing does not collapse the root. The
			// result stays a flat list, and the parent's AddChild adds its children one by one.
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
            // Index 234 records this clause's outcome at its start token. The lookahead that
            // decides whether a mode clause follows can then reuse it.
            if ( !failedOnEntry && state.backtracking > 0 )
            {
            	Memoize(input, 234, mode_clause_StartIndex); 
            }
        }
        return retval;
    }
	// $ANTLR end "mode_clause"

}

