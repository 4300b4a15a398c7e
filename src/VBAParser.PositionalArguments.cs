// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219
// Unreachable code detected.
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using IEnumerable 	= System.Collections.IEnumerable;

public partial class VBAParser : Parser {
#region Rules
	/// <summary>
	/// Parses an argument list as zero or more leading positional arguments, each followed by
	/// whitespace, a comma and whitespace, and then one mandatory final element: a required
	/// positional argument or a named argument list. All results are added as flat siblings under a
	/// nil root. For input a , , b the list holds an argument for a, an empty argument for the
	/// middle slot, and a required argument for b.
	/// </summary>
	[GrammarRule("positional_or_named_argument_list")]
	private AstParserRuleReturnScope<CommonTree, IToken> positional_or_named_argument_list()
	{
		// fragment_failed records whether failure was already set on entry, so the finally block
		// memoizes only calls that did not start in a failed state.
		bool fragment_failed = state.failed; AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// The start token lets both the finished tree and any error node span from the first token
		// this rule saw.
		retval.Start = input.LT(1);
		// The input index at entry is the key under which this rule's outcome is memoized while
		// backtracking.
		int positional_or_named_argument_list_StartIndex = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> positional_argument278 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws279 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> ws281 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> required_positional_argument282 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> named_argument_list283 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		try
		{
			// During speculative parsing, a rule already tried at this position reuses its
			// memoized outcome: success skips ahead, failure sets state.failed.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 313)) 
			{
				// The returned scope has no Tree, which is harmless because trees are built only
				// when backtracking is 0.
				return retval;
			}
			// VBA.g:1496:2: ( ( positional_argument ws ',' ws )* ( required_positional_argument | named_argument_list ) )
			// VBA.g:1496:4: ( positional_argument ws ',' ws )* ( required_positional_argument | named_argument_list )
			{
			// The nil root collects children as a flat list, and RulePostProcessing flattens it at
			// the end.
			root_0 = (CommonTree)adaptor.Nil();

			// VBA.g:1496:4: ( positional_argument ws ',' ws )*
			try
			{
				while (true)
				{
					// alt258 stays 2, which ends the loop, unless a lookahead case below selects
					// another leading argument.
					int alt258 = 2;
					try
					{
						int LA258_1 = input.LA(1);
						// Tokens that can start an expression are ambiguous here: they could begin
						// another leading argument or the final element, so these cases defer to a
						// syntactic predicate.
						switch (LA258_1)
						{
						case 9:
						case 10:
						case 11:
						case Alias_:
						case Append_:
						case Array_:
						case Base_:
						case Binary_:
						case Byval_:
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
						case Error_:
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
						case 186:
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
						case Object_:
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
							int LA258_2 = input.LA(2);
							// The predicate fragment runs in backtracking mode. Only if it
							// succeeds is another leading iteration taken; otherwise the loop
							// exits and this token starts the final element.
							if ((EvaluatePredicate(synpred433_VBA_fragment)))
							{
								alt258 = 1;
							}
							}
							break;
						// These tokens enter the loop without a predicate. T__414 is the separator
						// matched below, so a comma here means an empty positional argument, as in
						// the first slot of f(, x).
						case 191:
						case 400:
						case T__414:
							{
							alt258 = 1;
							}
							break;
						}

					}
					finally {
					}
					switch (alt258)
					{
					case 1 :
						// VBA.g:0:0:
						{
						// PushFollow records the follow set that nested error recovery uses, and
						// each call must be paired with PopFollow.
						PushFollow(Follow._positional_argument_in_positional_or_named_argument_list19601);
						positional_argument278 = positional_argument();
						PopFollow();
						// A failed flag makes this rule return at once, and any partial children
						// built so far are abandoned.
						if (state.failed) return retval;
						// Children are attached only when backtracking is 0, so speculative passes
						// build no nodes.
						if (state.backtracking == 0) adaptor.AddChild(root_0, positional_argument278.Tree);
						PushFollow(Follow._ws_in_positional_or_named_argument_list19603);
						ws279 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) adaptor.AddChild(root_0, ws279.Tree);
						// The comma is matched but never added to the tree, so the list holds only
						// argument and whitespace nodes.
						Match(input, T__414, Follow._414_in_positional_or_named_argument_list19605); if (state.failed) return retval;
						PushFollow(Follow._ws_in_positional_or_named_argument_list19608);
						ws281 = ws();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) adaptor.AddChild(root_0, ws281.Tree);
						}
						break;

					default:
						// This goto is the only exit from the while (true) loop.
						goto loop258;
					}
				}

				loop258:
					;

			}
			finally 	{
			}

			// VBA.g:1500:3: ( required_positional_argument | named_argument_list )
			int alt259 = 2;
			// dfa271 chooses the final alternative. A NoViableAltException is rethrown to the
			// outer catch for reporting and recovery.
			try { alt259 = dfa271.Predict(input); }
			catch (NoViableAltException) { throw; }
			finally {
			}

			// The final element is mandatory, so the grammar has no path that ends straight after
			// a separator comma.
			switch (alt259)
			{
			case 1 :
				// VBA.g:1501:5: required_positional_argument
				{
				PushFollow(Follow._required_positional_argument_in_positional_or_named_argument_list19613);
				required_positional_argument282 = required_positional_argument();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, required_positional_argument282.Tree);
				}
				break;
			case 2 :
				// VBA.g:1502:5: named_argument_list
				{
				PushFollow(Follow._named_argument_list_in_positional_or_named_argument_list19617);
				named_argument_list283 = named_argument_list();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, named_argument_list283.Tree);
				}
				break;

			}
			}

			// LT(-1) is the last token consumed, which gives the end of the span covered by the
			// result.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// RulePostProcessing turns a nil root with one child into that child, and leaves
			// several children as a flat list.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree,(IToken) retval.Start, (IToken) retval.Stop);}
		}

		catch (RecognitionException re) 
		{
			// The error is reported and the input resynchronised. An error node spanning from
			// Start to the last consumed token replaces the tree, so callers still receive a
			// result.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally 
		{
			// do for sure before leaving
			if (!fragment_failed && state.backtracking > 0)
			{
				// This stores the outcome under rule index 313 at the start index, so a later
				// speculative attempt at the same position short-circuits at the AlreadyParsedRule
				// check.
				Memoize(input, 313, positional_or_named_argument_list_StartIndex); 
			}
		}
		return retval;
	}
	/// <summary>
	/// Parses one positional argument whose expression is optional, and always wraps it in a
	/// PositionalArgumentNode of type POSITIONAL_ARGUMENT. An empty argument still yields a
	/// childless node, which keeps the slot count intact, as for the middle slot of f(a, , c).
	/// </summary>
	[GrammarRule("positional_argument")]
	private AstParserRuleReturnScope<CommonTree, IToken> positional_argument()
	{
		bool fragment_failed = state.failed; AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int positional_argument_StartIndex = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> argument_expression284 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		// The stream holds the parsed expression subtree until the rewrite step places it under
		// the new node.
		RewriteRuleSubtreeStream stream_argument_expression = new RewriteRuleSubtreeStream(adaptor, "rule argument_expression");
		try
		{
			// This rule's memo entries are kept under index 314.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 314)) 
			{
				return retval;
			}
			// VBA.g:1509:2: ( ( argument_expression )? -> ^( POSITIONAL_ARGUMENT ( argument_expression )? ) )
			// VBA.g:1510:2: ( argument_expression )?
			{
			// VBA.g:1510:2: ( argument_expression )?
			int alt260 = 2;
			try
			{
				int LA260_0 = input.LA(1);
				// A single token of lookahead decides whether an expression is attempted. Any
				// token outside this set, such as the separator comma, leaves the argument empty
				// and consumes nothing.
				if (((LA260_0 >= Abs_ && LA260_0 <= Alias_) || (LA260_0 >= Append_ && LA260_0 <= Array_) || (LA260_0 >= Base_ && LA260_0 <= Binary_) || LA260_0 == Byval_ || (LA260_0 >= Cbool_ && LA260_0 <= Cdec_) || (LA260_0 >= Cint_ && LA260_0 <= Clngptr_) || LA260_0 == Compare_ || (LA260_0 >= Csng_ && LA260_0 <= Cstr_) || (LA260_0 >= Cvar_ && LA260_0 <= Cverr_) || (LA260_0 >= Date && LA260_0 <= Debug_) || LA260_0 == Deflnglng_ || LA260_0 == Doevents_ || LA260_0 == Empty_ || LA260_0 == Error_ || LA260_0 == Explicit_ || (LA260_0 >= False_ && LA260_0 <= Float) || LA260_0 == ForeignName || LA260_0 == Go_ || LA260_0 == IdentifierToken || (LA260_0 >= Input_ && LA260_0 <= Integer) || (LA260_0 >= Lbound_ && LA260_0 <= Lenb_) || LA260_0 == Lib_ || LA260_0 == Line_ || LA260_0 == Longlong_ || (LA260_0 >= Me_ && LA260_0 <= Midb_dollar_) || LA260_0 == Module_ || (LA260_0 >= Name_ && LA260_0 <= New_) || (LA260_0 >= Not_ && LA260_0 <= Null_) || LA260_0 == Object_ || LA260_0 == Output_ || (LA260_0 >= Property_ && LA260_0 <= Ptrsafe_) || (LA260_0 >= Random_ && LA260_0 <= Read_) || LA260_0 == Reset_ || (LA260_0 >= Scale_ && LA260_0 <= Seek_) || LA260_0 == Sgn_ || LA260_0 == Step_ || (LA260_0 >= String && LA260_0 <= String_) || LA260_0 == Text_ || LA260_0 == True_ || LA260_0 == Typeof_ || LA260_0 == Ubound_ || LA260_0 == Width_ || LA260_0 == T__406 || LA260_0 == T__410 || (LA260_0 >= T__415 && LA260_0 <= T__416)))
				{
					alt260 = 1;
				}
			}
			finally 	{
			}

			switch (alt260)
			{
			case 1 :
				// VBA.g:0:0: argument_expression
				{
				PushFollow(Follow._argument_expression_in_positional_argument19635);
				argument_expression284 = argument_expression();
				PopFollow();
				if (state.failed) return retval;
				// The expression subtree is queued only outside backtracking, so a speculative
				// pass never reaches the rewrite with content.
				if (state.backtracking == 0) stream_argument_expression.Add(argument_expression284.Tree);
				}
				break;

			}

			// AST REWRITE
			// elements:          argument_expression
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if ( state.backtracking == 0 )
			{
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? (CommonTree)retval.Tree : null));

			// A fresh nil root replaces the default tree to receive the rewritten node.
			root_0 = (CommonTree)adaptor.Nil();
			// 1513:3: -> ^( POSITIONAL_ARGUMENT ( argument_expression )? )
			{
				// VBA.g:1514:3: ^( POSITIONAL_ARGUMENT ( argument_expression )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// BecomeRoot makes the new PositionalArgumentNode the parent of everything under
				// root_1.
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.PositionalArgumentNode(POSITIONAL_ARGUMENT), root_1);
				// VBA.g:1515:3: ( argument_expression )?
				if ( stream_argument_expression.HasNext )
				{
					// HasNext is false when the argument was empty, and the node then keeps no
					// children.
					adaptor.AddChild(root_1, stream_argument_expression.NextTree());
				}
				stream_argument_expression.Reset();

				// The finished argument node becomes the only child of root_0, so post-processing
				// returns that node itself.
				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			// For an empty argument nothing is consumed, so Stop is the token before Start.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree,(IToken) retval.Start, (IToken) retval.Stop);}
			}
		}

		catch (RecognitionException re) 
		{
			// Recovery matches the list rule above: report the error, resynchronise, and return an
			// error node in place of the argument.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally 
		{
			// do for sure before leaving
			if (!fragment_failed && state.backtracking > 0)
			{
				// The outcome is memoized under index 314 for reuse by later speculative attempts
				// at this position.
				Memoize(input, 314, positional_argument_StartIndex); 
			}
		}
		return retval;
	}
	/// <summary>
	/// Builds the same POSITIONAL_ARGUMENT node shape as positional_argument, but the expression is
	/// mandatory, so the final positional argument of a list is never an empty slot.
	/// </summary>
	[GrammarRule("required_positional_argument")]
	private AstParserRuleReturnScope<CommonTree, IToken> required_positional_argument()
	{
		bool fragment_failed = state.failed; AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);
		int required_positional_argument_StartIndex = input.Index;

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> argument_expression285 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		RewriteRuleSubtreeStream stream_argument_expression = new RewriteRuleSubtreeStream(adaptor, "rule argument_expression");
		try
		{
			// This rule's memo entries are kept under index 315.
			if (state.backtracking > 0 && AlreadyParsedRule(input, 315)) 
			{
				return retval;
			}
			// VBA.g:1520:2: ( argument_expression -> ^( POSITIONAL_ARGUMENT argument_expression ) )
			// VBA.g:1521:2: argument_expression
			{
			PushFollow(Follow._argument_expression_in_required_positional_argument19667);
			// No lookahead guard is used here. A failed expression shows up as state.failed while
			// backtracking, or otherwise as a RecognitionException caught below.
			argument_expression285 = argument_expression();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_argument_expression.Add(argument_expression285.Tree);
			// AST REWRITE
			// elements:          argument_expression
			// token labels:      
			// rule labels:       retval
			// token list labels: 
			// rule list labels:  
			// wildcard labels: 
			if ( state.backtracking == 0 )
			{
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval!=null ? (CommonTree)retval.Tree : null));

			root_0 = (CommonTree)adaptor.Nil();
			// 1523:3: -> ^( POSITIONAL_ARGUMENT argument_expression )
			{
				// VBA.g:1524:3: ^( POSITIONAL_ARGUMENT argument_expression )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.PositionalArgumentNode(POSITIONAL_ARGUMENT), root_1);
				// NextTree is taken without a HasNext check because a successful parse outside
				// backtracking always queued exactly one expression.
				adaptor.AddChild(root_1, stream_argument_expression.NextTree());
				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree,(IToken) retval.Start, (IToken) retval.Stop);}
			}
		}

		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			// The error node stands in for the argument, so the enclosing list still gets a child
			// in this slot.
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
		}
		finally 
		{
			// do for sure before leaving
			if (!fragment_failed && state.backtracking > 0)
			{
				// The outcome is memoized under index 315, keyed by the input index at entry.
				Memoize(input, 315, required_positional_argument_StartIndex); 
			}
		}
		return retval;
	}
#endregion
}
