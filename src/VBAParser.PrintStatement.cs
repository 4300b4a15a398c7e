/*
 * Parses two forms of Print statement and the output list after them, turning each into a tree.
 * print_statement picks a branch from the first token and matches the keyword, whitespace and
 * punctuation. It calls output_list for the items, then rewrites the matched pieces into a
 * PrintStatement node. That node's first child is the file number, or a DEFAULT node in the debug
 * form, and its second child is the OUTPUT_LIST node. Both methods share the parser state: while
 * backtracking they build no trees, signal failure through state.failed rather than exceptions,
 * and cache each outcome by start position so a repeated attempt is skipped.
 */
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable		= System.Collections.Hashtable;

using Antlr.Runtime.Tree;

public partial class VBAParser : Parser {
	// $ANTLR start "print_statement"
	// Print_.g:60:1: print_statement : (p= Print_ ws marked_file_number ws '#' output_list -> ^( PrintStatement[$p] marked_file_number ( output_list )? ) |d= Debug_ ( lc )? '.' ws Print_ ws output_list -> ^( PrintStatement[DEBUG_PRINT] DEFAULT ( output_list )? ) );
	[GrammarRule("print_statement")]
	private AstParserRuleReturnScope<CommonTree,IToken> print_statement()
	{
		// Remembers whether failure was already flagged on entry, so the finally block only caches
		// the outcome of an attempt that started cleanly.
		bool havefailed = state.failed;
		AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
		retval.Start = input.LT(1);
		// This start position is the key Memoize stores the result under, so it must be read
		// before any token is consumed.
		int print_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken p = null;
		IToken d = null;
		IToken char_literal30 = null;
		IToken char_literal32 = null;
		IToken Print_40 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws31 = null;
		AstParserRuleReturnScope<CommonTree,IToken> marked_file_number33 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws34 = null;
		AstParserRuleReturnScope<CommonTree,IToken> output_list35 = null;
		AstParserRuleReturnScope<CommonTree,IToken> lc36 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws37 = null;
		AstParserRuleReturnScope<CommonTree,IToken> ws38 = null;
		AstParserRuleReturnScope<CommonTree,IToken> output_list39 = null;

		CommonTree p_tree=null;
		CommonTree d_tree=null;
		CommonTree char_literal30_tree=null;
		CommonTree char_literal32_tree=null;
		// Matched tokens and sub-trees are collected into these streams, and the rewrite pulls
		// them out in order; they are filled only when not backtracking.
		RewriteRuleTokenStream stream_Print_ = new RewriteRuleTokenStream(adaptor,"token Print_");
		RewriteRuleTokenStream stream_414 = new RewriteRuleTokenStream(adaptor,"token 414");
		RewriteRuleTokenStream stream_Debug_ = new RewriteRuleTokenStream(adaptor,"token Debug_");
		RewriteRuleTokenStream stream_416 = new RewriteRuleTokenStream(adaptor,"token 416");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_marked_file_number = new RewriteRuleSubtreeStream(adaptor,"rule marked_file_number");
		RewriteRuleSubtreeStream stream_output_list = new RewriteRuleSubtreeStream(adaptor,"rule output_list");
		RewriteRuleSubtreeStream stream_lc = new RewriteRuleSubtreeStream(adaptor,"rule lc");
		try 
		{
		    // While speculating, a cached result for rule key 257 at this position lets the rule
		    // return at once: the runtime either skips past the earlier match or flags the earlier
		    // failure.
		    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 257) ) 
		    {
		    	return retval;
		    }
			// Print_.g:61:2: (p= Print_ ws marked_file_number ws '#' output_list -> ^( PrintStatement[$p] marked_file_number ( output_list )? ) |d= Debug_ ( lc )? '.' ws Print_ ws output_list -> ^( PrintStatement[DEBUG_PRINT] DEFAULT ( output_list )? ) )
			int alt47 = 2;
			try { DebugEnterDecision(47, false);
			// One token of lookahead decides the branch: Print_ selects the file form, Debug_
			// selects the debug form, and any other token cannot start this statement.
			int LA47_1 = input.LA(1);
			if ( (LA47_1 == Print_) ) 
			{
				alt47 = 1;
			}
			else if ( (LA47_1 == Debug_) ) 
			{
				alt47 = 2;
			}
			else 
			{
				// While speculating, failure is reported through the flag instead of an exception,
				// so the caller can try another path without unwinding the stack.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d47s0 =
					new NoViableAltException("", 218, 0, input, 1);

				DebugRecognitionException(nvae_d47s0);
				throw nvae_d47s0;
			}
			} finally { DebugExitDecision(47); }
			switch (alt47) 
			{
			case 1 :
				DebugEnterAlt(1);
				// Print_.g:61:4: p= Print_ ws marked_file_number ws '#' output_list
				{
				DebugLocation(61, 7);
				// Each Match consumes one expected token; if it fails while backtracking it sets
				// state.failed, and the immediate return stops the rule before anything is built.
				p=(IToken)Match(input,Print_,Follow._Print__in_print_statement15903); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Print_.Add(p);

				DebugLocation(61, 13);
				// The follow set pushed before a sub-rule call guides error recovery inside that
				// call, and PopFollow runs before the failure check so the stack stays balanced on
				// every path.
				PushFollow(Follow._ws_in_print_statement15905);
				ws31 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws31.Tree);
				DebugLocation(61, 16);
				PushFollow(Follow._marked_file_number_in_print_statement15907);
				marked_file_number33 = marked_file_number();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_marked_file_number.Add(marked_file_number33.Tree);
				DebugLocation(61, 35);
				PushFollow(Follow._ws_in_print_statement15909);
				ws34 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws34.Tree);
				DebugLocation(61, 38);
				// According to the rule comment, this token type is the '#' that comes before the
				// output list.
				char_literal30=(IToken)Match(input,414,Follow._414_in_print_statement15911); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_414.Add(char_literal30);

				DebugLocation(61, 42);
				PushFollow(Follow._output_list_in_print_statement15913);
				output_list35 = output_list();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_output_list.Add(output_list35.Tree);


				// AST REWRITE
				// elements:          marked_file_number, output_list
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 62:3: -> ^( PrintStatement[$p] marked_file_number ( output_list )? )
				{
					// Print_.g:62:6: ^( PrintStatement[$p] marked_file_number ( output_list )? )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					DebugLocation(62, 9);
					// The matched Print_ token becomes a PrintStatementNode root, with the
					// file-number tree as its first child; the nil wrapper around it is removed
					// later by RulePostProcessing.
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.PrintStatementNode(stream_Print_.NextToken()), root_1);

					DebugLocation(62, 32);
					adaptor.AddChild(root_1, stream_marked_file_number.NextTree());
					// output_list builds an OUTPUT_LIST node even when it has no items, so
					// whenever the list parsed, this optional branch finds a tree and adds it as
					// the second child.
					DebugLocation(62, 52);
					// Print_.g:62:52: ( output_list )?
					if ( stream_output_list.HasNext )
					{
						DebugLocation(62, 52);
						adaptor.AddChild(root_1, stream_output_list.NextTree());
					}
					stream_output_list.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;}
				}
				break;
			case 2 :
				DebugEnterAlt(2);
				// Print_.g:64:4: d= Debug_ ( lc )? '.' ws Print_ ws output_list
				{
				DebugLocation(64, 7);
				d=(IToken)Match(input,Debug_,Follow._Debug__in_print_statement15945); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Debug_.Add(d);

				DebugLocation(64, 16);
				// Print_.g:64:16: ( lc )?
				int alt46 = 2;
				try { DebugEnterSubRule(46);
				try { DebugEnterDecision(46, false);
				int LA46_1 = input.LA(1);

				// The line continuation between Debug_ and '.' is optional and is consumed only
				// when the next token is a LineContinuation; otherwise parsing goes straight to
				// the '.'.
				if ( (LA46_1 == LineContinuation) )
				{
					alt46 = 1;
				}
				} finally { DebugExitDecision(46); }
				switch (alt46) 
				{
				    case 1 :
				        DebugEnterAlt(1);
				        // Print_.g:64:16: lc
				        {
				        DebugLocation(64, 16);
				        PushFollow(Follow._lc_in_print_statement15947);
				        lc36 = lc();
				        PopFollow();
				        if (state.failed) return retval;
				        if ( state.backtracking == 0 ) stream_lc.Add(lc36.Tree);

				        }
				        break;

				}
				} finally { DebugExitSubRule(46); }

				DebugLocation(64, 20);
				// According to the rule comment, this token type is the '.' between Debug_ and
				// Print_.
				char_literal32=(IToken)Match(input,416,Follow._416_in_print_statement15950); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_416.Add(char_literal32);

				DebugLocation(64, 24);
				PushFollow(Follow._ws_in_print_statement15952);
				ws37 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws37.Tree);
				DebugLocation(64, 27);
				Print_40=(IToken)Match(input,Print_,Follow._Print__in_print_statement15954); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Print_.Add(Print_40);

				DebugLocation(64, 33);
				PushFollow(Follow._ws_in_print_statement15956);
				ws38 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws38.Tree);
				DebugLocation(64, 36);
				PushFollow(Follow._output_list_in_print_statement15958);
				output_list39 = output_list();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_output_list.Add(output_list39.Tree);


				// AST REWRITE
				// elements:          output_list
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 65:3: -> ^( PrintStatement[DEBUG_PRINT] DEFAULT ( output_list )? )
				{
					// Print_.g:65:6: ^( PrintStatement[DEBUG_PRINT] DEFAULT ( output_list )? )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					DebugLocation(65, 9);
					// The root is built from the DEBUG_PRINT token type at the Debug token's
					// position, and a DEFAULT node fills the slot the file number holds in the other
					// form, so both forms have one shape: root, target, optional list.
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.PrintStatementNode(DEBUG_PRINT) { Token = { Line = d.Line, CharPositionInLine = d.CharPositionInLine } }, root_1);

					DebugLocation(65, 36);
					adaptor.AddChild(root_1, (CommonTree)adaptor.Create(DEFAULT, "DEFAULT"));
					DebugLocation(65, 51);
					// Print_.g:65:51: ( output_list )?
					if ( stream_output_list.HasNext )
					{
						DebugLocation(65, 51);
						adaptor.AddChild(root_1, stream_output_list.NextTree());
					}
					stream_output_list.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;}
				}
				break;

			}
			// LT(-1) is the last consumed token, so Start..Stop spans the whole statement, and
			// SetTokenBoundaries records that span on the tree.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
				// RulePostProcessing unwraps a nil root that holds a single child, so callers
				// receive the PrintStatement node itself.
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken)retval.Stop);
			}
		}
		catch (RecognitionException re)
		{
			// Outside speculation a mismatch lands here: the error is reported, Recover skips
			// tokens to resynchronise, and an error node over the consumed tokens replaces the
			// tree so later statements can still be parsed.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			// Caches success or failure at the start index under key 257, but only while
			// backtracking and only when the rule was entered without an earlier failure.
			if (!havefailed && state.backtracking > 0) { Memoize(input, 257, print_statement_StartIndex); }
		}
		return retval;
	}
	// $ANTLR end "print_statement"

	// $ANTLR start "output_list"
	// Print_.g:111:1: output_list : ( output_item )* -> ^( OUTPUT_LIST[] ( output_item )* ) ;
	[GrammarRule("output_list")]
	private AstParserRuleReturnScope<CommonTree,IToken> output_list()
	{
		// This entry snapshot plays the same role as in print_statement, guarding the caching in
		// the finally block.
		bool havefailed = state.failed;
		AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
		retval.Start = input.LT(1);
		int output_list_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree,IToken> output_item40 = null;

		RewriteRuleSubtreeStream stream_output_item = new RewriteRuleSubtreeStream(adaptor,"rule output_item");
		try 
		{
		    // Key 258 is this rule's own cache slot, kept apart from print_statement's 257.
		    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 258) ) 
		    {
		    	return retval;
		    }
			// Print_.g:112:2: ( ( output_item )* -> ^( OUTPUT_LIST[] ( output_item )* ) )
			DebugEnterAlt(1);
			// Print_.g:112:4: ( output_item )*
			{
			DebugLocation(112, 4);
			// Print_.g:112:4: ( output_item )*
			try { DebugEnterSubRule(48);
			// Takes zero or more items: dfa219 predicts from lookahead whether another output_item
			// begins, and any answer other than 1 ends the list, so a statement with no items
			// still succeeds.
			while (true)
			{
				int alt48 = 2;
				try { DebugEnterDecision(48, false);
				try 
				{
					// A failed prediction is rethrown unchanged and handled by the catch at the
					// end of the method.
					alt48 = dfa219.Predict(input);
				}
				catch (NoViableAltException nvae_)
				{
					DebugRecognitionException(nvae_);
					throw;
				}
				} finally { DebugExitDecision(48); }
				if ( alt48 == 1 ) 
				{
					DebugEnterAlt(1);
					// Print_.g:0:0: output_item
					{
					DebugLocation(112, 4);
					PushFollow(Follow._output_item_in_output_list16004);
					output_item40 = output_item();
					PopFollow();
					// If an item fails while backtracking, the whole list is abandoned instead of
					// keeping the items already read.
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_output_item.Add(output_item40.Tree);

					}
				}
				else
				{
					break;
				}
			}

			} finally { DebugExitSubRule(48); }



			// AST REWRITE
			// elements:          output_item
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if ( state.backtracking == 0 ) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 113:3: -> ^( OUTPUT_LIST[] ( output_item )* )
			{
				// Print_.g:113:6: ^( OUTPUT_LIST[] ( output_item )* )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				DebugLocation(113, 9);
				// Every collected item becomes a child of one OUTPUT_LIST node, in input order;
				// for example, two items give a root with two children and none gives an empty
				// OUTPUT_LIST.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.OutputListNode(OUTPUT_LIST), root_1);

				DebugLocation(113, 28);
				// Print_.g:113:28: ( output_item )*
				while ( stream_output_item.HasNext )
				{
					DebugLocation(113, 28);
					adaptor.AddChild(root_1, stream_output_item.NextTree());

				}
				stream_output_item.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;}
			// Stop is recorded even while backtracking; only the tree work below it is skipped.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking == 0) )
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken)retval.Stop);
			}
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// As in print_statement, the caller gets an error node in place of the list, and
			// parsing resumes after Recover.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			// Caches this rule's outcome under key 258 at its start index, with the same
			// conditions as print_statement.
			if (!havefailed && state.backtracking > 0) { Memoize(input, 258, output_list_StartIndex); }
		}
		return retval;
	}
	// $ANTLR end "output_list"
}
