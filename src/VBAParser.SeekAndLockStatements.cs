    /*
     * Parses a list of file numbers and the Seek and Lock statements into AST nodes, as
     * recursive-descent rule methods that build trees through the shared adaptor. seek_statement
     * reads a file number and a position, and position just delegates to expression.
     * lock_statement reads a file number and an optional record range, and file_number_list reads
     * one or more file numbers joined by separator token 414. The DFA predictors in dfa213 and
     * dfa214 decide the repetition and the optional clause. All four rules share the parser's
     * backtracking state: trees are built only when state.backtracking is zero, a speculative
     * failure returns early through state.failed, and each outcome is memoized by rule number and
     * start position.
     */
    using System;
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using IList 		= System.Collections.IList;
    using ArrayList 	= System.Collections.ArrayList;

    using IDictionary	= System.Collections.IDictionary;
    using Hashtable 	= System.Collections.Hashtable;

public partial class VBAParser : Parser
{
	/// <summary>
	/// Token-type constants that Match and the lookahead checks compare against the types of
	/// incoming tokens.
	/// </summary>
	public const int OPEN_MODE_BINARY = 245;
	public const int OPEN_MODE_INPUT = 246;
	public const int OPEN_MODE_OUTPUT = 247;
	public const int OPEN_MODE_RANDOM = 248;
	/// <summary>
	/// Seek_ has type 322, the first-token case in reserved_member_name that needs syntactic
	/// predicates, so a Seek word there can resolve as either a statement keyword or a reserved
	/// name.
	/// </summary>
	public const int Seek_ = 322;

	/// <summary>
	/// Type 195 falls in reserved_member_name's statement-keyword group, so a lone Lock word used
	/// as a member name is classified as a statement keyword there.
	/// </summary>
	public const int Lock_ = 195;
	/// <summary>
	/// Token type 414 is the separator that file_number_list, seek_statement and lock_statement
	/// match by number between their operands.
	/// </summary>
	public const int T__414 = 414;




	/// <summary>
	/// dfa213 decides on each pass whether file_number_list takes another separator and file
	/// number, and dfa214 decides whether lock_statement has its record-range clause. Both are
	/// called without a null check, so they must be constructed before those rules run.
	/// </summary>
	private DFA213 dfa213;
	private DFA214 dfa214;
	[GrammarRule("file_number_list")]
	private AstParserRuleReturnScope<CommonTree, IToken> file_number_list()
	{
		// Holds state.failed on entry, not the backtracking depth. The finally block memoizes only
		// when the parser was not already failed, so a failure carried in from before is never
		// cached as this rule's outcome.
		bool gBacktracking = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>(  );
		retval.Start = input.LT(1);
		int file_number_list_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> file_number143 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> ws144 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> ws1145 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> file_number146 = default(AstParserRuleReturnScope<CommonTree, IToken> );

		try
		{
			// Memo number 245 must match the one passed to Memoize below. A hit while backtracking
			// returns at once with the earlier outcome for this start index.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 245) )
			{
				return retval;
			}
			// VBA.g:1067:5: ( file_number ( ws ',' ws file_number )* )
			// VBA.g:1067:9: file_number ( ws ',' ws file_number )*
			{
				// This rule keeps no rewrite streams: every file number and ws result is added
				// directly under this nil root, in input order.
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._file_number_in_file_number_list15387);
				file_number143 = file_number();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{adaptor.AddChild(root_0, file_number143.Tree);
				}
				// VBA.g:1067:21: ( ws ',' ws file_number )*
				try
				{
					// The loop runs zero or more times. Each time the predictor returns 1 it
					// consumes one more separator and file number, and any other prediction ends
					// the loop. For three file numbers joined by two separators, the first is
					// parsed above and the body runs twice.
					bool eb = true;
					while ( eb )
					{
						int alt213 = 2;
						try
						{
							alt213 = dfa213.Predict(input);
						}
						catch (NoViableAltException nvae)
						{
							// The predictor's NoViableAltException is rethrown unchanged and,
							// being a RecognitionException, reaches the method's catch for
							// reporting and recovery.
							throw;
						}
						finally
						{
						}
						switch ( alt213 )
						{
							case 1:
								// VBA.g:1067:22: ws ',' ws file_number
								{
									PushFollow(Follow._ws_in_file_number_list15390);
									ws144 = ws();
									PopFollow();
									if (state.failed) return retval;
									if ( state.backtracking == 0 )
									{adaptor.AddChild(root_0, ws144.Tree);
									}
									// The separator is matched but its result is discarded, so no
									// node for it enters the tree. Only the surrounding ws results
									// and the file number are added.
									Match(input,414,Follow._414_in_file_number_list15392); if (state.failed) return retval;
									PushFollow(Follow._ws_in_file_number_list15395);
									ws1145 = ws();
									PopFollow();
									if (state.failed) return retval;
									if ( state.backtracking == 0 )
									{adaptor.AddChild(root_0, ws1145.Tree);
									}
									PushFollow(Follow._file_number_in_file_number_list15397);
									file_number146 = file_number();
									PopFollow();
									if (state.failed) return retval;
									if ( state.backtracking == 0 )
									{adaptor.AddChild(root_0, file_number146.Tree);
									}
								}
								break;

							default:
								eb = false;
								break;
						}
					}
				}
				finally
				{
				}



				// Every loop pass ends with file_number, so on success Stop lands on the last
				// token of the final file number.
				retval.Stop = input.LT(-1);


				// With a single file number and no ws children, RulePostProcessing returns that
				// file number's tree itself. With several items the caller gets a flat nil-rooted
				// list.
				if ( state.backtracking == 0 )
				{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
			}
		}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
		// The error node spans from the rule's first token to the last token consumed, which
		// includes any tokens Recover skipped.
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			}
		finally
		{
			// Memoizes under 245 only while backtracking, which is the same condition under which
			// AlreadyParsedRule reads the entry.
			if ( !gBacktracking && state.backtracking > 0 ) { Memoize(input, 245, file_number_list_StartIndex); }
		}
		return retval;
	}
	[GrammarRule("seek_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> seek_statement()
	{
		bool gBacktracking = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>(  );
		retval.Start = input.LT(1);
		int seek_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken Seek_147 = null;
		IToken char_literal149 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws148 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> file_number150 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> ws151 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> ws152 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> position153 = default(AstParserRuleReturnScope<CommonTree, IToken> );

		// The streams gather matched elements in order for the rewrite. Only stream_Seek_,
		// stream_file_number and stream_position are read back, so whitespace and the separator
		// drop out of the final tree.
		var stream_Seek_ = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token Seek_");
		var stream_414 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token 414");
		var stream_ws = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule ws");
		var stream_file_number = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule file_number");
		var stream_position = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule position");
		try
		{
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 246) )
			{
				return retval;
			}
			// VBA.g:1158:5: ( Seek_ ws file_number ws ',' ws position -> ^( SeekStatementNode Seek_ file_number position ) )
			// VBA.g:1158:9: Seek_ ws file_number ws ',' ws position
			{
				// During backtracking, a mismatch sets state.failed and the check returns early.
				// Outside backtracking it goes through the runtime's error recovery instead.
				Seek_147=(IToken)Match(input,Seek_,Follow._Seek__in_seek_statement15418); if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					stream_Seek_.Add(Seek_147);

				}
				PushFollow(Follow._ws_in_seek_statement15420);
				ws148 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					stream_ws.Add(ws148.Tree);
				}
				PushFollow(Follow._file_number_in_seek_statement15422);
				file_number150 = file_number();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					stream_file_number.Add(file_number150.Tree);
				}
				PushFollow(Follow._ws_in_seek_statement15424);
				ws151 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					stream_ws.Add(ws151.Tree);
				}
				// The separator is required here. A Seek without a second operand fails the whole
				// rule, unlike the optional clause in lock_statement.
				char_literal149=(IToken)Match(input,414,Follow._414_in_seek_statement15426); if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					stream_414.Add(char_literal149);

				}
				PushFollow(Follow._ws_in_seek_statement15428);
				ws152 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					stream_ws.Add(ws152.Tree);
				}
				// position parses a full expression, so the offset can be any expression and not
				// only a literal.
				PushFollow(Follow._position_in_seek_statement15430);
				position153 = position();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					stream_position.Add(position153.Tree);
				}





				// AST REWRITE
				// elements:          file_number, Seek_, position
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				// The rewrite runs only in the real pass and replaces the flat sequence of matched
				// elements with one statement node.
				retval.Tree = root_0;
				var stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1158:50: -> ^( SeekStatementNode Seek_ file_number position )
				{
					// VBA.g:1158:53: ^( SeekStatementNode Seek_ file_number position )
					{
						CommonTree _root = (CommonTree)adaptor.Nil();
						// The node is constructed from the matched Seek_ token itself, taken from
						// its stream, rather than from a bare token type.
						_root = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.SeekStatementNode(stream_Seek_.NextToken()), _root);

						// Child order is fixed, with the file number at index 0 and the position
						// at index 1, so code reading a SeekStatementNode can rely on it.
						adaptor.AddChild(_root, stream_file_number.NextTree());
						adaptor.AddChild(_root, stream_position.NextTree());

						adaptor.AddChild(root_0, _root);

					}

				}

				retval.Tree = root_0;
				}
				// Stop is read from the input after the rewrite, so the node's boundaries run from
				// Seek_ through the last token of the position expression.
				retval.Stop = input.LT(-1);


				if ( state.backtracking == 0 )
				{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
			}
		}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			}
		finally
		{
			if ( !gBacktracking && state.backtracking > 0 ) { Memoize(input, 246, seek_statement_StartIndex); }
		}
		return retval;
	}
	[GrammarRule("position")]
	private AstParserRuleReturnScope<CommonTree, IToken> position()
	{
		bool gBacktracking = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>(  );
		retval.Start = input.LT(1);
		int position_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> expression154 = default(AstParserRuleReturnScope<CommonTree, IToken> );

		try
		{
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 247) )
			{
				return retval;
			}
			// VBA.g:1168:2: ( expression )
			// VBA.g:1168:4: expression
			{
				// The nil root holds only the expression's tree, and RulePostProcessing below
				// unwraps it, so the caller receives the expression node directly with no position
				// wrapper.
				root_0 = (CommonTree)adaptor.Nil();


				PushFollow(Follow._expression_in_position15470);
				expression154 = expression();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{adaptor.AddChild(root_0, expression154.Tree);
				}


				retval.Stop = input.LT(-1);


				if ( state.backtracking == 0 )
				{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
			}
		}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			}
		finally
		{
			if ( !gBacktracking && state.backtracking > 0 ) { Memoize(input, 247, position_StartIndex); }
		}
		return retval;
	}
	[GrammarRule("lock_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> lock_statement()
	{
		bool gBacktracking = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>(  );
		retval.Start = input.LT(1);
		int lock_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken Lock_155 = null;
		IToken char_literal160 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws156 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> file_number157 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> ws158 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> ws159 = default(AstParserRuleReturnScope<CommonTree, IToken> );
		AstParserRuleReturnScope<CommonTree, IToken> record_range161 = default(AstParserRuleReturnScope<CommonTree, IToken> );

		var stream_Lock_ = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token Lock_");
		var stream_414 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token 414");
		var stream_ws = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule ws");
		var stream_file_number = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule file_number");
		var stream_record_range = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule record_range");
		try
		{
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 248) )
			{
				return retval;
			}
			// VBA.g:1196:5: ( Lock_ ws file_number ( ws ',' ws record_range )? -> ^( LockStatementNode Lock_ file_number ( record_range )? ) )
			// VBA.g:1196:9: Lock_ ws file_number ( ws ',' ws record_range )?
			{
				// The matched Lock_ token later becomes the statement node's own token, not one of
				// its children.
				Lock_155=(IToken)Match(input,Lock_,Follow._Lock__in_lock_statement15489); if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					stream_Lock_.Add(Lock_155);

				}
				PushFollow(Follow._ws_in_lock_statement15491);
				ws156 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					stream_ws.Add(ws156.Tree);
				}
				PushFollow(Follow._file_number_in_lock_statement15493);
				file_number157 = file_number();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{
					stream_file_number.Add(file_number157.Tree);
				}
				// VBA.g:1196:30: ( ws ',' ws record_range )?
				int alt214 = 2;
				try
				{
					// dfa214 predicts whether a ws, separator, ws, record_range group follows the
					// file number. A prediction of 1 enters the group, and any other value skips
					// the clause, since the switch has no other case.
					alt214 = dfa214.Predict(input);
				}
				catch (NoViableAltException nvae)
				{
					throw;
				}
				finally
				{
				}
				switch ( alt214 )
				{
					case 1:
						// VBA.g:1196:31: ws ',' ws record_range
						{
							PushFollow(Follow._ws_in_lock_statement15496);
							ws158 = ws();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
								stream_ws.Add(ws158.Tree);
							}
							// Once the clause is entered, both the separator and a record range
							// are required. A missing one fails the rule instead of falling back
							// to the shorter form.
							char_literal160=(IToken)Match(input,414,Follow._414_in_lock_statement15498); if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
								stream_414.Add(char_literal160);

							}
							PushFollow(Follow._ws_in_lock_statement15500);
							ws159 = ws();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
								stream_ws.Add(ws159.Tree);
							}
							PushFollow(Follow._record_range_in_lock_statement15502);
							record_range161 = record_range();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
								stream_record_range.Add(record_range161.Tree);
							}
						}
						break;

				}



				// AST REWRITE
				// elements:          record_range, Lock_, file_number
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;
				var stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1197:13: -> ^( LockStatementNode Lock_ file_number ( record_range )? )
				{
					// VBA.g:1197:16: ^( LockStatementNode Lock_ file_number ( record_range )? )
					{
						CommonTree _root = (CommonTree)adaptor.Nil();
						// The statement node is rooted on the matched Lock_ token, as in
						// seek_statement.
						_root = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.LockStatementNode(stream_Lock_.NextToken()), _root);

						// The file number is always child 0, and a record range, when present, is
						// child 1, so the node has one or two children.
						adaptor.AddChild(_root, stream_file_number.NextTree());
						// VBA.g:1197:55: ( record_range )?
						if ( stream_record_range.HasNext )
						{
							// Reached only when the clause was parsed and record_range added a
							// tree to its stream, so the short form gets no placeholder child.
							adaptor.AddChild(_root, stream_record_range.NextTree());

						}
						stream_record_range.Reset();

						adaptor.AddChild(root_0, _root);

					}

				}

				retval.Tree = root_0;
				}
				retval.Stop = input.LT(-1);


				if ( state.backtracking == 0 )
				{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
			}
		}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
			}
		finally
		{
			// Memo number 248 is this rule's own key. The four rules here use distinct numbers,
			// 245 through 248, so their memo entries never collide.
			if ( !gBacktracking && state.backtracking > 0 ) { Memoize(input, 248, lock_statement_StartIndex); }
		}
		return retval;
	}
}
