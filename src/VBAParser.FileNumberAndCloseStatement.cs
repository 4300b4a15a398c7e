/*
 * Parses the record length clause, file numbers and the statements that close files into syntax
 * tree nodes, using a backtracking, memoizing recursive descent parser. len_clause matches a
 * length keyword, an operator token and a rec_length expression, and keeps only an OpenLenNode
 * with the expression under it. file_number looks at one token to choose between a '#'-marked and
 * an unmarked form, and both forms end in an expression. close_statement turns a reset keyword, or
 * a close keyword with an optional file number list, into a CloseStatementNode. Every rule builds
 * tree nodes only when state.backtracking is zero, so trial parses consume tokens without building
 * trees.
 */

#line 1 "Compiler/VBA.g3"
  using VBAEngine.Compiler.Model.Node;
  using CM = VBAEngine.Compiler.Model;
  using System;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;

#line default
#line hidden

using Antlr.Runtime;
using IList    		= System.Collections.IList;
using ArrayList   	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable   	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using System.Collections.Generic;
using System.Collections;
using System;

public partial class VBAParser : Parser
{
	#region ANTLR Generated Methods

	// $ANTLR start "len_clause"
	[GrammarRule("len_clause")]
	private AstParserRuleReturnScope<CommonTree, IToken> len_clause()
	{
	    // The start token is read before anything is consumed, so the error node and the token
	    // boundaries can span the whole rule even when it fails partway.
	    var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		// This records whether an enclosing parse had already failed on entry; the finally block
		// then skips memoizing a result this call did not produce.
		bool alreadyParsedRule = (state.failed);
		// The start position is the key under which the finally block stores this rule's outcome
		// while backtracking.
		int len_clause_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken Len_103 = null;
		IToken char_literal105 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws104 = null;

		AstParserRuleReturnScope<CommonTree, IToken> ws106 = null;

		AstParserRuleReturnScope<CommonTree, IToken> rec_length107 = null;


		// The rewrite streams gather the matched tokens and subtrees so the rewrite below can
		// choose which of them enter the tree; the whitespace and the literal token are gathered
		// but never read back.
		RewriteRuleTokenStream stream_Len_ = new RewriteRuleTokenStream(adaptor, "token Len_");
		RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor, "token 421");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_rec_length = new RewriteRuleSubtreeStream(adaptor, "rule rec_length");
		try 
		{
			// While backtracking, a memoized result at this position, stored under rule number
			// 239, lets the parser skip a second parse; AlreadyParsedRule also moves the input
			// past the earlier match.
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 239) )
			{
				return retval; 
			}
			{
			// Each step returns at once when state.failed is set, which happens only in
			// backtracking mode; outside it, Match throws and the catch block below handles the
			// mismatch.
			Len_103=(IToken)Match(input,Len_,Follow._Len__in_len_clause15191); if (state.failed) return retval; 
			if ( state.backtracking == 0 ) stream_Len_.Add(Len_103);

			PushFollow(Follow._ws_in_len_clause15193);
			ws104 = ws();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) stream_ws.Add(ws104.Tree);

			// Token 421 must sit between the two whitespace runs, so the clause is the length
			// keyword, whitespace, this token, whitespace and then the length expression, in that
			// order.
			char_literal105=(IToken)Match(input,421,Follow._421_in_len_clause15195); if (state.failed) return retval; 
			if ( state.backtracking == 0 ) stream_421.Add(char_literal105);

			PushFollow(Follow._ws_in_len_clause15197);
			ws106 = ws();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) stream_ws.Add(ws106.Tree);

			// The length itself can be any expression; rec_length adds no check of its own.
			PushFollow(Follow._rec_length_in_len_clause15199);
			rec_length107 = rec_length();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) stream_rec_length.Add(rec_length107.Tree);


			// AST REWRITE
			// elements:          rec_length
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if ( (state.backtracking==0) ) {
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			// The rewrite starts again from an empty list root, so only the nodes named below
			// reach the result and the whitespace and literal token are dropped.
			root_0 = (CommonTree)adaptor.Nil();
			{
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// The length keyword token becomes an OpenLenNode at the root, so the node carries
				// the keyword's position in the source.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.OpenLenNode(stream_Len_.NextToken()), root_1);

				// The rec_length subtree is the only child, giving a two-level tree of OpenLenNode
				// over the length expression.
				adaptor.AddChild(root_1, stream_rec_length.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;}
			}

			// The last consumed token closes the span that SetTokenBoundaries records for the
			// tree.
			retval.Stop = input.LT(-1);

			// Post-processing unwraps the list root, so a rule that built a single node returns
			// that node rather than a list holding it.
			if ( state.backtracking == 0 )
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}

		catch (RecognitionException e)
		{
			// On a recognition error the parser reports it, skips tokens to resynchronise, and
			// returns an error node covering the tokens from the rule start to the last one
			// consumed, so callers always get a tree.
			ReportError(e);
			Recover(input,e);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

		}
		finally 
		{
			// Only a call that had not already failed on entry, and only during backtracking,
			// stores its outcome, so a later trial at the same position can reuse it.
			if ( !alreadyParsedRule && (state.backtracking > 0) ) 
			{
				Memoize(input, 239, len_clause_StartIndex); 
			}
		}
		return retval;
	}
	// $ANTLR end "len_clause"

	// $ANTLR start "rec_length"
	[GrammarRule("rec_length")]
	private AstParserRuleReturnScope<CommonTree, IToken> rec_length()
	{
	    // rec_length only wraps expression; its own role is to memoize under number 240 and to
	    // mark the length operand as a separate rule.
	    var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		bool alreadyParsedRule = (state.failed);
		int rec_length_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> expression108 = null;


		try 
		{
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 240) )
			{
				return retval; 
			}
			{
			// No rewrite here, so the expression tree is added to the list root as it is and
			// post-processing returns it unwrapped.
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._expression_in_rec_length15229);
			expression108 = expression();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) adaptor.AddChild(root_0, expression108.Tree);

			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}

		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

		}
		finally 
		{
			if ( !alreadyParsedRule && (state.backtracking > 0) ) 
			{
				Memoize(input, 240, rec_length_StartIndex); 
			}
		}
		return retval;
	}
	// $ANTLR end "rec_length"

	// $ANTLR start "file_number"
	[GrammarRule("file_number")]
	private AstParserRuleReturnScope<CommonTree, IToken> file_number()
	{
	    // file_number picks its branch from one token of lookahead, so a file number beginning
	    // with '#' always takes the marked form and never reaches the unmarked branch.
	    var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		bool alreadyParsedRule = (state.failed);
		int file_number_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> marked_file_number109 = null;
		AstParserRuleReturnScope<CommonTree, IToken> unmarked_file_number110 = null;


		try 
		{
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 241) )
			{
				return retval; 
			}
			// Branch 2, the unmarked form, is preset, but the default case below fails before that
			// value could be used without a match.
			int alt71 = 2;
			switch (input.LA(1)) 
			{
			// A leading Sharp_ token marks the file number.
			case Sharp_:
				{
					alt71 = 1;
				}
				break;
			// These tokens are the ones that can begin an expression for an unmarked file number;
			// a token outside this list, or Sharp_, cannot take branch 2.
			case 9:
			case Access_:
			case Alias_:
			case Append_:
			case Array_:
			case Base_:
			case Binary_:
			case Cbool_:
			case 41:
			case 42:
			case 43:
			case 44:
			case Cdec_:
			case Cint_:
			case 48:
			case 49:
			case 50:
			case Clngptr_:
			case Compare_:
			case Csng_:
			case Cstr_:
			case Cvar_:
			case Cverr_:
			case Date:
			case 76:
			case Debug_:
			case 88:
			case 96:
			case 113:
			case 120:
			case 123:
			case False_:
			case 132:
			case Float:
			case 135:
			case 144:
			case 158:
			case Input_:
			case 164:
			case 165:
			case Integer:
			case Lbound_:
			case Len_:
			case Lenb_:
			case 189:
			case 193:
			case 197:
			case Me_:
			case 214:
			case 215:
			case 216:
			case Midb_dollar_:
			case Module_:
			case Name_:
			case New_:
			case Not_:
			case 230:
			case Null_:
			case 252:
			case 258:
			case Property_:
			case 279:
			case Ptrsafe_:
			case Random_:
			case Read_:
			case Reset_:
			case Scale_:
			case Seek_:
			case 325:
			case 331:
			case String:
			case String_:
			case 341:
			case 344:
			case 346:
			case 352:
			case 401:
			case 406:
			case 410:
			case T__415:
			case T__416:
				{
					alt71 = 2;
				}
				break;
			// An unlisted token sets state.failed while backtracking, so the calling trial is
			// abandoned; otherwise the NoViableAltException thrown here is handled by the catch
			// block below.
			default:
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae_d71s0 =
					new NoViableAltException("", MODULE_HEADER, 0, input, 1);

				throw nvae_d71s0;
			}

			// Both branches add their sub-rule's tree to a fresh list root, so file_number builds
			// no node of its own.
			switch (alt71) 
			{
			case 1:
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._marked_file_number_in_file_number15248);
				marked_file_number109 = marked_file_number();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, marked_file_number109.Tree);

				}
				break;
			case 2:
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._unmarked_file_number_in_file_number15256);
				unmarked_file_number110 = unmarked_file_number();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, unmarked_file_number110.Tree);

				}
				break;
			}
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}

		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

		}
		finally 
		{
			if ( !alreadyParsedRule && (state.backtracking > 0) ) 
			{
				Memoize(input, 241, file_number_StartIndex); 
			}
		}
		return retval;
	}
	// $ANTLR end "file_number"

	// $ANTLR start "marked_file_number"
	[GrammarRule("marked_file_number")]
	private AstParserRuleReturnScope<CommonTree, IToken> marked_file_number()
	{
	    var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		bool alreadyParsedRule = (state.failed);
		int marked_file_number_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken char_literal111 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws112 = null;

		AstParserRuleReturnScope<CommonTree, IToken> expression113 = null;


		try 
		{
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 242) )
			{
				return retval; 
			}
			{
			root_0 = (CommonTree)adaptor.Nil();

			// The Sharp_ token is matched but never added to the tree, so the result holds the
			// whitespace subtree and the expression, with no trace of the '#'.
			char_literal111=(IToken)Match(input,Sharp_,Follow._Sharp__in_marked_file_number15273); if (state.failed) return retval;
			PushFollow(Follow._ws_in_marked_file_number15276);
			ws112 = ws();
			PopFollow();
			if (state.failed) return retval;
			// The whitespace subtree is kept in the tree as a sibling placed before the
			// expression, unlike in len_clause where whitespace is dropped by the rewrite.
			if ( state.backtracking == 0 ) adaptor.AddChild(root_0, ws112.Tree);
			PushFollow(Follow._expression_in_marked_file_number15278);
			expression113 = expression();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) adaptor.AddChild(root_0, expression113.Tree);
			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}

		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

		}
		finally 
		{
			if ( !alreadyParsedRule && (state.backtracking > 0) ) 
			{
				Memoize(input, 242, marked_file_number_StartIndex); 
			}
		}
		return retval;
	}
	// $ANTLR end "marked_file_number"

	// $ANTLR start "unmarked_file_number"
	[GrammarRule("unmarked_file_number")]
	private AstParserRuleReturnScope<CommonTree, IToken> unmarked_file_number()
	{
	    var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		bool alreadyParsedRule = (state.failed);
		int unmarked_file_number_StartIndex = input.Index;
		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> expression114 = null;


		try 
		{
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 243) )
			{
				return retval; 
			}
			{
			root_0 = (CommonTree)adaptor.Nil();

			// The unmarked form is only an expression; any tokens that could begin one were
			// already checked in file_number.
			PushFollow(Follow._expression_in_unmarked_file_number15295);
			expression114 = expression();
			PopFollow();
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) adaptor.AddChild(root_0, expression114.Tree);

			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}

		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

		}
		finally 
		{
			if ( !alreadyParsedRule && (state.backtracking > 0) ) 
			{
				Memoize(input, 243, unmarked_file_number_StartIndex); 
			}
		}
		return retval;
	}
	// $ANTLR end "unmarked_file_number"

	// $ANTLR start "close_statement"
	[GrammarRule("close_statement")]
	private AstParserRuleReturnScope<CommonTree, IToken> close_statement()
	{
	    // close_statement accepts either the reset keyword alone or the close keyword with an
	    // optional list of file numbers, and both produce a CloseStatementNode.
	    var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		bool alreadyParsedRule = (state.failed);
		int close_statement_StartIndex = input.Index;
		CommonTree root_0 = null;

		IToken Reset_115 = null;
		IToken Close_116 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws117 = null;
		AstParserRuleReturnScope<CommonTree, IToken> file_number_list118 = null;


		RewriteRuleTokenStream stream_Reset_ = new RewriteRuleTokenStream(adaptor, "token Reset_");
		RewriteRuleTokenStream stream_Close_ = new RewriteRuleTokenStream(adaptor, "token Close_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
		RewriteRuleSubtreeStream stream_file_number_list = new RewriteRuleSubtreeStream(adaptor, "rule file_number_list");
		try 
		{
			if ( (state.backtracking > 0) && AlreadyParsedRule(input, 244) )
			{
				return retval; 
			}
			// One token of lookahead decides: Reset_ takes branch 1 and Close_ takes branch 2.
			int alt73 = 2;
			int LA73_0 = input.LA(1);

			if ( (LA73_0 == Reset_) )
			{
				alt73 = 1;
			}
			else if ( (LA73_0 == Close_) )
			{
				alt73 = 2;
			}
			else
			{
			    // Any other token fails the trial while backtracking, or throws outside it, and is
			    // then reported and recovered from in the catch block.
			    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				NoViableAltException nvae_d73s0 =
					new NoViableAltException("", MOST_UNICODE_CLASS_ZS, 0, input, 1);

				throw nvae_d73s0;
			}
			switch (alt73) 
			{
			case 1:
				{
				// The reset form takes no operands, so its CloseStatementNode is built from the
				// keyword token with no children.
				Reset_115=(IToken)Match(input,Reset_,Follow._Reset__in_close_statement15314); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Reset_.Add(Reset_115);



				// AST REWRITE
				// elements:          
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( (state.backtracking==0) ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				{
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.CloseStatementNode(stream_Reset_.NextToken()), root_1);

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;}
				}
				break;
			case 2:
				{
				// In the close form the keyword may stand alone or be followed by whitespace and a
				// file number list.
				Close_116=(IToken)Match(input,Close_,Follow._Close__in_close_statement15341); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Close_.Add(Close_116);

				int alt72 = 2;
				// Whether whitespace and a list follow is decided by dfa211's prediction over the
				// upcoming tokens; a prediction other than 1 leaves the list out.
				alt72 = dfa211.Predict(input);
				switch (alt72) 
				{
				case 1:
					{
					PushFollow(Follow._ws_in_close_statement15344);
					ws117 = ws();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_ws.Add(ws117.Tree);
					PushFollow(Follow._file_number_list_in_close_statement15346);
					file_number_list118 = file_number_list();
					PopFollow();
					if (state.failed) return retval;
					if ( state.backtracking == 0 ) stream_file_number_list.Add(file_number_list118.Tree);
					}
					break;

				}


				// AST REWRITE
				// elements:          file_number_list
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if ( (state.backtracking==0) ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				{
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.CloseStatementNode(stream_Close_.NextToken()), root_1);

					// A CloseStatementNode without children stands for a bare close; with a list,
					// the list subtree is its only child, and the whitespace is dropped.
					if ( stream_file_number_list.HasNext )
					{
						adaptor.AddChild(root_1, stream_file_number_list.NextTree());

					}
					// Resetting the stream rewinds its cursor after the optional element has been
					// read.
					stream_file_number_list.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;}
				}
				break;

			}
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
				retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
		}

		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

		}
		finally 
		{
			// Rule number 244 and the start index key this outcome for later trials at the same
			// position.
			if ( !alreadyParsedRule && (state.backtracking > 0) ) 
			{
				Memoize(input, 244, close_statement_StartIndex); 
			}
		}
		return retval;
	}
	// $ANTLR end "close_statement"

	#endregion
}
