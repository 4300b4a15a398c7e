/*
 * Parses the optional PtrSafe marker, the Lib and Alias clauses of a library declaration, an
 * Implements directive and an Event declaration, turning each into a small node of the compiler's
 * tree model. Every method follows one pattern: record the start token and input index, return
 * early when a memoized result exists during backtracking, match tokens and sub-rules, and build
 * tree nodes only when not backtracking. lib_info calls lib_clause and alias_clause, while the
 * other methods call shared sub-rules such as ws, identifier, class_type_name and
 * event_parameter_list. On a recognition error each method reports it, resynchronizes the input
 * and returns an error node, and its finally block memoizes the outcome under its own index, 81
 * through 86.
 */
using System;
using System.Collections;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using VBAEngine.Compiler.Model.Node;
using Antlr.Runtime.Tree;

public partial class VBAParser : Parser
{
	// $ANTLR start "ptrsafe"
	// VBAParser.g:1698:1: ptrsafe returns [VBAEngine.Compiler.Model.Node.PtrSafeNode ret] : ( ws Ptrsafe_ -> ^( PTRSAFE ) | -> ^( NO_PTRSAFE ) );
	[GrammarRule("ptrsafe")]
	private AstParserRuleReturnScope<CommonTree, IToken> ptrsafe()
	{
		// Captures whether the parser was already failing on entry; the finally block memoizes
		// only when it was not, so a failure inherited from the caller is never recorded as this
		// rule's result.
		bool ruleMemo = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		// The entry index is the memo key, so a later attempt at this same position during
		// backtracking is answered from the memo instead of being parsed again.
		int ruleFirstRecoveryPosition = input.Index;

		CommonTree root_0 = null;

		IToken Ptrsafe_89 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws88 = null;

		// Rewrite streams collect the matched tokens and subtrees so the rewrite step below can
		// choose which of them enter the output tree.
		RewriteRuleTokenStream stream_Ptrsafe_ = new RewriteRuleTokenStream(adaptor, "token Ptrsafe_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");

		try
		{
			// While backtracking, a rule already tried at this position returns at once; the
			// runtime skips past a memoized success or sets the failed flag for a memoized
			// failure.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 81))
			{
				return retval;
			}
			// VBAParser.g:1699:3: ( ws Ptrsafe_ -> ^( PTRSAFE ) | -> ^( NO_PTRSAFE ) )
			int alt73 = 2;
			try
			{
				// The DFA looks ahead to choose between whitespace followed by the PtrSafe keyword
				// (1) and the empty alternative (2), which consumes nothing.
				alt73 = dfa73.Predict( input );
			}
			catch ( NoViableAltException )
			{
				// NoViableAltException is a RecognitionException, so the rethrow lands in the
				// outer handler, which reports, recovers and returns an error node.
				throw;
			}
			switch ( alt73 )
			{
				case 1:
				{
					// VBAParser.g:1700:3: ws Ptrsafe_
					PushFollow(Follow._ws_in_ptrsafe5669);
					ws88 = ws();
					PopFollow();
					// A failed sub-rule leaves state.failed set; returning at once passes that
					// flag up so a backtracking caller sees this alternative fail.
					if ( state.failed ) return retval;
					// Trees are gathered only when not backtracking, because speculative parses
					// are discarded and need no nodes.
					if ( state.backtracking == 0 )
					{ stream_ws.Add(ws88.Tree); }

					Ptrsafe_89 = (IToken)Match( input, Ptrsafe_, Follow._Ptrsafe__in_ptrsafe5671 ); if ( state.failed ) return retval;
					if ( state.backtracking == 0 )
					{ stream_Ptrsafe_.Add(Ptrsafe_89); }



					// AST REWRITE
					// elements:         
					// token labels:     
					// rule labels:      retval
					// token list labels:
					// rule list labels: 
					// wildcard labels: 
					if ( state.backtracking == 0 )
					{
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					// The rewrite starts from a fresh nil root; the whitespace tree gathered above
					// is not referenced, so whitespace does not appear in this rule's output.
					root_0 = (CommonTree)adaptor.Nil();
					// 1708:4: -> ^( PTRSAFE )
					{
						// VBAParser.g:1708:7: ^( PTRSAFE )
						{
						CommonTree root_1 = (CommonTree)adaptor.Nil();
						// The node carries the imaginary PTRSAFE type rather than the keyword
						// token, so callers tell the two cases apart by node type alone.
						root_1 = (CommonTree)adaptor.BecomeRoot(new PtrSafeNode(PTRSAFE), root_1);

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;
					}
					break;
				}
				case 2:
				{
					// VBAParser.g:1711:5: 
					{
					// AST REWRITE
					// elements:         
					// token labels:     
					// rule labels:      retval
					// token list labels:
					// rule list labels: 
					// wildcard labels: 
					if ( state.backtracking == 0 )
					{
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = (CommonTree)adaptor.Nil();
					// 1711:7: -> ^( NO_PTRSAFE )
					{
						// VBAParser.g:1711:10: ^( NO_PTRSAFE )
						{
						CommonTree root_1 = (CommonTree)adaptor.Nil();
						// The empty alternative still yields a node, typed NO_PTRSAFE, so the
						// caller always receives a marker whether or not PtrSafe was written.
						root_1 = (CommonTree)adaptor.BecomeRoot(new PtrSafeNode(NO_PTRSAFE), root_1);

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;
					}
					}
					break;
				}
			}
			// LT(-1) is the last consumed token; in the empty alternative nothing is consumed, so
			// Stop ends up as the token just before Start.
			retval.Stop = input.LT(-1);
			if ( state.backtracking == 0 )
			{
			// RulePostProcessing replaces a nil root holding a single child with that child, so
			// the caller gets the PtrSafeNode itself rather than a list.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			// Recover skips tokens until one in the follow sets pushed by the callers, and the
			// error node spans from this rule's start token to the last token consumed.
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			// Records success or failure for this start index while backtracking, which is what
			// lets the early AlreadyParsedRule check short-circuit a repeat attempt.
			if ( !ruleMemo && state.backtracking > 0 ) {  Memoize(input, 81, ruleFirstRecoveryPosition);  }
		}
		return retval;
	}
	// $ANTLR end "ptrsafe"



	// $ANTLR start "lib_info"
	// VBAParser.g:1717:1: lib_info returns [VBAEngine.Compiler.Model.Node.LibInfoNode ret] : ( lib_clause ws alias_clause -> ^( LIBINFO lib_clause alias_clause ) | lib_clause -> ^( LIBINFO lib_clause DEFAULT ) );
	[GrammarRule("lib_info")]
	private AstParserRuleReturnScope<CommonTree, IToken> lib_info()
	{
		bool ruleMemo = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int ruleFirstRecoveryPosition = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> lib_clause90 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws91 = null;
		AstParserRuleReturnScope<CommonTree, IToken> alias_clause92 = null;
		AstParserRuleReturnScope<CommonTree, IToken> lib_clause93 = null;

		RewriteRuleSubtreeStream stream_lib_clause = new RewriteRuleSubtreeStream(adaptor, "rule lib_clause");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_alias_clause = new RewriteRuleSubtreeStream(adaptor, "rule alias_clause");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 82))
			{
				return retval;
			}
			// VBAParser.g:1718:3: ( lib_clause ws alias_clause -> ^( LIBINFO lib_clause alias_clause ) | lib_clause -> ^( LIBINFO lib_clause DEFAULT ) )
			int alt74 = 2;
			try
			{
				// Both alternatives begin with lib_clause, so the DFA must look past it to see
				// whether whitespace and an Alias clause follow before choosing alternative 1.
				alt74 = dfa74.Predict( input );
			}
			catch ( NoViableAltException )
			{
				throw;
			}
			switch ( alt74 )
			{
				case 1:
				{
					// VBAParser.g:1719:3: lib_clause ws alias_clause
					PushFollow(Follow._lib_clause_in_lib_info5727);
					// Alternative 1 collects the library clause, the whitespace and the alias
					// clause in source order; only the two clause trees are used by the rewrite.
					lib_clause90 = lib_clause();
					PopFollow();
					if ( state.failed ) return retval;
					if ( state.backtracking == 0 )
					{ stream_lib_clause.Add(lib_clause90.Tree); }

					PushFollow(Follow._ws_in_lib_info5729);
					ws91 = ws();
					PopFollow();
					if ( state.failed ) return retval;
					if ( state.backtracking == 0 )
					{ stream_ws.Add(ws91.Tree); }

					PushFollow(Follow._alias_clause_in_lib_info5731);
					alias_clause92 = alias_clause();
					PopFollow();
					if ( state.failed ) return retval;
					if ( state.backtracking == 0 )
					{ stream_alias_clause.Add(alias_clause92.Tree); }


					// AST REWRITE
					// elements:         alias_clause, lib_clause
					// token labels:     
					// rule labels:      retval
					// token list labels:
					// rule list labels: 
					// wildcard labels: 
					if ( state.backtracking == 0 )
					{
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = (CommonTree)adaptor.Nil();
					// 1725:4: -> ^( LIBINFO lib_clause alias_clause )
					{
						// VBAParser.g:1725:7: ^( LIBINFO lib_clause alias_clause )
						{
						CommonTree root_1 = (CommonTree)adaptor.Nil();
						// The LIBINFO node takes the library clause tree as its first child and
						// the alias clause tree as its second.
						root_1 = (CommonTree)adaptor.BecomeRoot(new LibInfoNode(LIBINFO), root_1);

						adaptor.AddChild(root_1, stream_lib_clause.NextTree());
						adaptor.AddChild(root_1, stream_alias_clause.NextTree());

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;
					}
					break;
				}
				case 2:
				{
					// VBAParser.g:1726:5: lib_clause
					PushFollow(Follow._lib_clause_in_lib_info5754);
					// Alternative 2 is the same library clause with nothing after it, so only one
					// subtree is collected.
					lib_clause93 = lib_clause();
					PopFollow();
					if ( state.failed ) return retval;
					if ( state.backtracking == 0 )
					{ stream_lib_clause.Add(lib_clause93.Tree); }


					// AST REWRITE
					// elements:         lib_clause
					// token labels:     
					// rule labels:      retval
					// token list labels:
					// rule list labels: 
					// wildcard labels: 
					if ( state.backtracking == 0 )
					{
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = (CommonTree)adaptor.Nil();
					// 1726:17: -> ^( LIBINFO lib_clause DEFAULT )
					{
						// VBAParser.g:1726:20: ^( LIBINFO lib_clause DEFAULT )
						{
						CommonTree root_1 = (CommonTree)adaptor.Nil();
						root_1 = (CommonTree)adaptor.BecomeRoot(new LibInfoNode(LIBINFO), root_1);

						adaptor.AddChild(root_1, stream_lib_clause.NextTree());
						// Without an Alias clause an imaginary DEFAULT token fills the second
						// slot, so LIBINFO always has two children; for example Lib "mylib" alone
						// yields LIBINFO(library tree, DEFAULT).
						adaptor.AddChild(root_1, (CommonTree)adaptor.Create(DEFAULT, "DEFAULT"));

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;
					}
					break;
				}
			}
			retval.Stop = input.LT(-1);
			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			if ( !ruleMemo && state.backtracking > 0 ) {  Memoize(input, 82, ruleFirstRecoveryPosition);  }
		}
		return retval;
	}
	// $ANTLR end "lib_info"



	// $ANTLR start "lib_clause"
	// VBAParser.g:1732:1: lib_clause returns [VBAEngine.Compiler.Model.Node.StringNode ret] : Lib_ ws String ;
	[GrammarRule("lib_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> lib_clause()
	{
		bool ruleMemo = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int ruleFirstRecoveryPosition = input.Index;

		CommonTree root_0 = null;

		IToken String95 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws94 = null;

		CommonTree String95_tree = null;

		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 83))
			{
				return retval;
			}
			// VBAParser.g:1733:3: ( Lib_ ws String )
			// VBAParser.g:1734:3: Lib_ ws String
			{
			// No rewrite here: children are appended directly to the nil root in the order they
			// are matched.
			root_0 = (CommonTree)adaptor.Nil();

			// The Lib keyword is matched and discarded into the C# discard, so it never reaches
			// the tree.
			_ = (IToken)Match( input, Lib_, Follow._Lib__in_lib_clause5802 ); if ( state.failed ) return retval;
			PushFollow(Follow._ws_in_lib_clause5805);
			ws94 = ws();
			PopFollow();
			if ( state.failed ) return retval;
			// Unlike the rewriting rules in this class, the whitespace tree is added to this
			// rule's result as a child.
			if ( state.backtracking == 0 )
			{ adaptor.AddChild(root_0, ws94.Tree); }
			String95 = (IToken)Match( input, String, Follow._String_in_lib_clause5808 ); if ( state.failed ) return retval;
			if ( state.backtracking == 0 )
			{
			// The quoted library name is wrapped in a StringNode built from the matched String
			// token.
			String95_tree = new StringNode(String95);
			adaptor.AddChild(root_0, String95_tree);
			}

			}

			retval.Stop = input.LT(-1);
			if ( state.backtracking == 0 )
			{
			// With one child the nil root collapses to that child; with more it stays a flat list,
			// and adding such a list to another node adds its children individually.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			if ( !ruleMemo && state.backtracking > 0 ) {  Memoize(input, 83, ruleFirstRecoveryPosition);  }
		}
		return retval;
	}
	// $ANTLR end "lib_clause"



	// $ANTLR start "alias_clause"
	// VBAParser.g:1737:1: alias_clause returns [VBAEngine.Compiler.Model.Node.StringNode ret] : Alias_ ws String ;
	[GrammarRule("alias_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> alias_clause()
	{
		bool ruleMemo = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int ruleFirstRecoveryPosition = input.Index;

		CommonTree root_0 = null;

		IToken String97 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws96 = null;

		CommonTree String97_tree = null;

		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 84))
			{
				return retval;
			}
			// VBAParser.g:1738:3: ( Alias_ ws String )
			// VBAParser.g:1739:3: Alias_ ws String
			{
			root_0 = (CommonTree)adaptor.Nil();

			// Mirrors lib_clause: the Alias keyword is matched and dropped, and the whitespace
			// tree and a StringNode for the quoted name become the children.
			_ = (IToken)Match( input, Alias_, Follow._Alias__in_alias_clause5832 ); if ( state.failed ) return retval;
			PushFollow(Follow._ws_in_alias_clause5835);
			ws96 = ws();
			PopFollow();
			if ( state.failed ) return retval;
			if ( state.backtracking == 0 )
			{ adaptor.AddChild(root_0, ws96.Tree); }
			String97 = (IToken)Match( input, String, Follow._String_in_alias_clause5838 ); if ( state.failed ) return retval;
			if ( state.backtracking == 0 )
			{
			// The alias text is wrapped in a StringNode built from the matched String token, in
			// the same way as the library name.
			String97_tree = new StringNode(String97);
			adaptor.AddChild(root_0, String97_tree);
			}

			}

			retval.Stop = input.LT(-1);
			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			if ( !ruleMemo && state.backtracking > 0 ) {  Memoize(input, 84, ruleFirstRecoveryPosition);  }
		}
		return retval;
	}
	// $ANTLR end "alias_clause"



	// $ANTLR start "implements_directive"
	// VBAParser.g:1747:1: implements_directive returns [VBAEngine.Compiler.Model.Node.ImplementsDirectiveNode ret] : Implements_ ws class_type_name -> ^( Implements_ class_type_name ) ;
	[GrammarRule("implements_directive")]
	private AstParserRuleReturnScope<CommonTree, IToken> implements_directive()
	{
		bool ruleMemo = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int ruleFirstRecoveryPosition = input.Index;

		CommonTree root_0 = null;

		IToken Implements_99 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws100 = null;
		AstParserRuleReturnScope<CommonTree, IToken> class_type_name101 = null;

		RewriteRuleTokenStream stream_Implements_ = new RewriteRuleTokenStream(adaptor, "token Implements_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_class_type_name = new RewriteRuleSubtreeStream(adaptor, "rule class_type_name");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 85))
			{
				return retval;
			}
			// VBAParser.g:1748:3: ( Implements_ ws class_type_name -> ^( Implements_ class_type_name ) )
			// VBAParser.g:1749:3: Implements_ ws class_type_name
			{
			// The keyword token is kept here because the rewrite turns it into the root node.
			Implements_99 = (IToken)Match( input, Implements_, Follow._Implements__in_implements_directive5864 ); if ( state.failed ) return retval;
			if ( state.backtracking == 0 )
			{ stream_Implements_.Add(Implements_99); }

			PushFollow(Follow._ws_in_implements_directive5866);
			ws100 = ws();
			PopFollow();
			if ( state.failed ) return retval;
			if ( state.backtracking == 0 )
			{ stream_ws.Add(ws100.Tree); }

			PushFollow(Follow._class_type_name_in_implements_directive5868);
			// The implemented class name is parsed by its own rule; a failure there while
			// backtracking returns before any tree is built.
			class_type_name101 = class_type_name();
			PopFollow();
			if ( state.failed ) return retval;
			if ( state.backtracking == 0 )
			{ stream_class_type_name.Add(class_type_name101.Tree); }


			// AST REWRITE
			// elements:         class_type_name, Implements_
			// token labels:     
			// rule labels:      retval
			// token list labels:
			// rule list labels: 
			// wildcard labels: 
			if ( state.backtracking == 0 )
			{
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1757:4: -> ^( Implements_ class_type_name )
			{
				// VBAParser.g:1757:7: ^( Implements_ class_type_name )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// ImplementsDirectiveNode wraps the matched Implements_ token itself, with the
				// class name tree as its only child; for example Implements IShape yields
				// ImplementsDirectiveNode over the tree for IShape.
				root_1 = (CommonTree)adaptor.BecomeRoot(new ImplementsDirectiveNode(stream_Implements_.NextToken()), root_1);

				adaptor.AddChild(root_1, stream_class_type_name.NextTree());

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
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			if ( !ruleMemo && state.backtracking > 0 ) {  Memoize(input, 85, ruleFirstRecoveryPosition);  }
		}
		return retval;
	}
	// $ANTLR end "implements_directive"



	// $ANTLR start "event_declaration"
	// VBAParser.g:1760:1: event_declaration returns [VBAEngine.Compiler.Model.Node.EventDeclarationNode ret] : ( Public_ ws )? Event_ ws identifier event_parameter_list -> ^( Event_ identifier event_parameter_list ) ;
	[GrammarRule("event_declaration")]
	private AstParserRuleReturnScope<CommonTree, IToken> event_declaration()
	{
		bool ruleMemo = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int ruleFirstRecoveryPosition = input.Index;

		CommonTree root_0 = null;

		IToken Public_102 = null;
		IToken Event_104 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws103 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws105 = null;
		AstParserRuleReturnScope<CommonTree, IToken> identifier106 = null;
		AstParserRuleReturnScope<CommonTree, IToken> event_parameter_list107 = null;

		RewriteRuleTokenStream stream_Public_ = new RewriteRuleTokenStream(adaptor, "token Public_");
		RewriteRuleTokenStream stream_Event_ = new RewriteRuleTokenStream(adaptor, "token Event_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor, "rule identifier");
		RewriteRuleSubtreeStream stream_event_parameter_list = new RewriteRuleSubtreeStream(adaptor, "rule event_parameter_list");
		try
		{
			if (state.backtracking > 0 && AlreadyParsedRule(input, 86))
			{
				return retval;
			}
			// VBAParser.g:1761:3: ( ( Public_ ws )? Event_ ws identifier event_parameter_list -> ^( Event_ identifier event_parameter_list ) )
			// VBAParser.g:1762:3: ( Public_ ws )? Event_ ws identifier event_parameter_list
			{
			// VBAParser.g:1762:3: ( Public_ ws )?
			int alt75 = 2;
			// One token of lookahead decides the optional prefix: if the next token is Public_,
			// the Public_ and whitespace pair is consumed, otherwise parsing goes straight to
			// Event_.
			int LA75_0 = input.LA(1);

			if ( (LA75_0 == Public_) )
			{
				alt75 = 1;
			}
			switch ( alt75 )
			{
				case 1:
				{
					// VBAParser.g:1762:4: Public_ ws
					{
					// The Public_ token is collected, but the rewrite never reads it, so the
					// resulting node has the same shape with or without the prefix.
					Public_102 = (IToken)Match( input, Public_, Follow._Public__in_event_declaration5909 ); if ( state.failed ) return retval;
					if ( state.backtracking == 0 )
					{ stream_Public_.Add(Public_102); }

					PushFollow(Follow._ws_in_event_declaration5911);
					ws103 = ws();
					PopFollow();
					if ( state.failed ) return retval;
					if ( state.backtracking == 0 )
					{ stream_ws.Add(ws103.Tree); }

					}
					break;
				}
			}

			// The Event keyword is required in every case and is kept, because the rewrite makes
			// it the root node.
			Event_104 = (IToken)Match( input, Event_, Follow._Event__in_event_declaration5915 ); if ( state.failed ) return retval;
			if ( state.backtracking == 0 )
			{ stream_Event_.Add(Event_104); }

			PushFollow(Follow._ws_in_event_declaration5917);
			ws105 = ws();
			PopFollow();
			if ( state.failed ) return retval;
			if ( state.backtracking == 0 )
			{ stream_ws.Add(ws105.Tree); }

			PushFollow(Follow._identifier_in_event_declaration5919);
			identifier106 = identifier();
			PopFollow();
			if ( state.failed ) return retval;
			if ( state.backtracking == 0 )
			{ stream_identifier.Add(identifier106.Tree); }

			PushFollow(Follow._event_parameter_list_in_event_declaration5921);
			// The parameter list follows the identifier directly, with no whitespace rule between
			// them at this level.
			event_parameter_list107 = event_parameter_list();
			PopFollow();
			if ( state.failed ) return retval;
			if ( state.backtracking == 0 )
			{ stream_event_parameter_list.Add(event_parameter_list107.Tree); }


			// AST REWRITE
			// elements:         event_parameter_list, Event_, identifier
			// token labels:     
			// rule labels:      retval
			// token list labels:
			// rule list labels: 
			// wildcard labels: 
			if ( state.backtracking == 0 )
			{
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = (CommonTree)adaptor.Nil();
			// 1768:4: -> ^( Event_ identifier event_parameter_list )
			{
				// VBAParser.g:1768:7: ^( Event_ identifier event_parameter_list )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// The Event_ token becomes the EventDeclarationNode root, with two children in
				// fixed order, identifier then parameter list; for example Public Event Changed
				// with its parameters yields EventDeclarationNode(Changed, parameter list).
				root_1 = (CommonTree)adaptor.BecomeRoot(new EventDeclarationNode(stream_Event_.NextToken()), root_1);

				adaptor.AddChild(root_1, stream_identifier.NextTree());
				adaptor.AddChild(root_1, stream_event_parameter_list.NextTree());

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
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}
		catch ( RecognitionException re )
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		finally
		{
			if ( !ruleMemo && state.backtracking > 0 ) {  Memoize(input, 86, ruleFirstRecoveryPosition);  }
		}
		return retval;
	}
	// $ANTLR end "event_declaration"

}
