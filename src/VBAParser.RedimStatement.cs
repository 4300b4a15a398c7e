using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using VBAEngine.Compiler;
using VBAEngine.Compiler.Model.Node;
using Int8 = System.SByte;
using UInt8 = System.Byte;
using Int16 = System.Int16;
using UInt16 = System.UInt16;
using Int32 = System.Int32;
using UInt32 = System.UInt32;
using Int64 = System.Int64;
using UInt64 = System.UInt64;

	using System.CodeDom.Compiler;

	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.5.0.2")]
	[System.CLSCompliant(false)]
	public partial class VBAParser : Parser
	{
		[GrammarRule("local_const_declaration")]
		private AstParserRuleReturnScope<CommonTree, IToken> local_const_declaration()
		{
		    bool gParser_failed = state.failed;
			AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
			retval.Start = input.LT(1);
		    int local_const_declaration_StartIndex = input.Index;

			CommonTree root_0 = default(CommonTree);

			AstParserRuleReturnScope<CommonTree, IToken> const_declaration225 = default(AstParserRuleReturnScope<CommonTree, IToken>);

			RewriteRuleSubtreeStream stream_const_declaration = new RewriteRuleSubtreeStream(adaptor, "rule const_declaration");
			try
			{
				if (state.backtracking > 0 && AlreadyParsedRule(input, 205)) return retval;
				// VBA.g:967:2: ( const_declaration -> ^( LOCAL_CONST_DECLARATION const_declaration ) )
				// VBA.g:967:3: const_declaration
				{
				PushFollow(Follow._const_declaration_in_local_const_declaration13308);
				const_declaration225 = const_declaration();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_const_declaration.Add(const_declaration225.Tree);



				{
				// AST REWRITE
				// elements:          const_declaration
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 968:2: -> ^( LOCAL_CONST_DECLARATION const_declaration )
				{
					// VBA.g:968:5: ^( LOCAL_CONST_DECLARATION const_declaration )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new LocalConstDeclarationNode(LOCAL_CONST_DECLARATION), root_1);

					adaptor.AddChild(root_1, stream_const_declaration.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}


				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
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
		        if (!gParser_failed && state.backtracking > 0) Memoize(input, 205, local_const_declaration_StartIndex);

			}
			return retval;
		}

		[GrammarRule("redim_statement")]
		private AstParserRuleReturnScope<CommonTree, IToken> redim_statement()
		{
		    bool gParser_failed = state.failed;
			AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
			retval.Start = input.LT(1);
		    int redim_statement_StartIndex = input.Index;

			CommonTree root_0 = default(CommonTree);

			IToken Redim_226 = null;
			IToken Preserve_228 = null;
			IToken Redim_230 = null;
			AstParserRuleReturnScope<CommonTree, IToken> ws227 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws229 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> redim_declaration_list231 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws232 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> redim_declaration_list233 = default(AstParserRuleReturnScope<CommonTree, IToken>);

			RewriteRuleTokenStream stream_Redim_ = new RewriteRuleTokenStream(adaptor, "token Redim_");
			RewriteRuleTokenStream stream_Preserve_ = new RewriteRuleTokenStream(adaptor, "token Preserve_");
			RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
			RewriteRuleSubtreeStream stream_redim_declaration_list = new RewriteRuleSubtreeStream(adaptor, "rule redim_declaration_list");
			try
			{
				if (state.backtracking > 0 && AlreadyParsedRule(input, 206)) return retval;
				// VBA.g:982:2: ( Redim_ ws Preserve_ ws redim_declaration_list -> ^( PRESERVE redim_declaration_list ) | Redim_ ws redim_declaration_list -> ^( NO_PRESERVE redim_declaration_list ) )
				int alt189 = 2;
				alt189 = dfa189.Predict(input);
				switch (alt189) 
				{
				case 1 :
					// VBA.g:982:5: Redim_ ws Preserve_ ws redim_declaration_list
					{
					Redim_226=(IToken)Match(input,Redim_,Follow._Redim__in_redim_statement13348); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_Redim_.Add(Redim_226);

					PushFollow(Follow._ws_in_redim_statement13350);
					ws227 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws227.Tree);

					Preserve_228=(IToken)Match(input,Preserve_,Follow._Preserve__in_redim_statement13352); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_Preserve_.Add(Preserve_228);

					PushFollow(Follow._ws_in_redim_statement13354);
					ws229 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws229.Tree);

					PushFollow(Follow._redim_declaration_list_in_redim_statement13356);
					redim_declaration_list231 = redim_declaration_list();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_redim_declaration_list.Add(redim_declaration_list231.Tree);


					{
					// AST REWRITE
					// elements:          redim_declaration_list
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					if (state.backtracking == 0) {
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = (CommonTree)adaptor.Nil();
					// 983:2: -> ^( PRESERVE redim_declaration_list )
					{
						// VBA.g:983:5: ^( PRESERVE redim_declaration_list )
						{
						CommonTree root_1 = (CommonTree)adaptor.Nil();
						root_1 = (CommonTree)adaptor.BecomeRoot(new ReDimStatementNode(PRESERVE), root_1);

						adaptor.AddChild(root_1, stream_redim_declaration_list.NextTree());

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;
					}
					}

					}
					break;
				case 2 :
					// VBA.g:985:5: Redim_ ws redim_declaration_list
					{
					Redim_230=(IToken)Match(input,Redim_,Follow._Redim__in_redim_statement13385); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_Redim_.Add(Redim_230);

					PushFollow(Follow._ws_in_redim_statement13387);
					ws232 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws232.Tree);

					PushFollow(Follow._redim_declaration_list_in_redim_statement13389);
					redim_declaration_list233 = redim_declaration_list();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_redim_declaration_list.Add(redim_declaration_list233.Tree);


					{
					// AST REWRITE
					// elements:          redim_declaration_list
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					if (state.backtracking == 0) {
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = (CommonTree)adaptor.Nil();
					// 986:2: -> ^( NO_PRESERVE redim_declaration_list )
					{
						// VBA.g:986:5: ^( NO_PRESERVE redim_declaration_list )
						{
						CommonTree root_1 = (CommonTree)adaptor.Nil();
						root_1 = (CommonTree)adaptor.BecomeRoot(new ReDimStatementNode(NO_PRESERVE), root_1);

						adaptor.AddChild(root_1, stream_redim_declaration_list.NextTree());

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;
					}
					}

					}
					break;

				}
				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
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
		        if (!gParser_failed && state.backtracking > 0) Memoize(input, 206, redim_statement_StartIndex);

			}
			return retval;
		}

		[GrammarRule("redim_declaration_list")]
		private AstParserRuleReturnScope<CommonTree, IToken> redim_declaration_list()
		{
		    bool gParser_failed = state.failed;
			AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
			retval.Start = input.LT(1);
		    int redim_declaration_list_StartIndex = input.Index;

			CommonTree root_0 = default(CommonTree);

			AstParserRuleReturnScope<CommonTree, IToken> redim_variable_dcl234 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws235 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws237 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> redim_variable_dcl238 = default(AstParserRuleReturnScope<CommonTree, IToken>);

			try
			{
				if (state.backtracking > 0 && AlreadyParsedRule(input, 207)) return retval;
				// VBA.g:990:2: ( redim_variable_dcl ( ws T__414 ws redim_variable_dcl )* )
				// VBA.g:990:5: redim_variable_dcl ( ws T__414 ws redim_variable_dcl )*
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._redim_variable_dcl_in_redim_declaration_list13427);
				redim_variable_dcl234 = redim_variable_dcl();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) adaptor.AddChild(root_0, redim_variable_dcl234.Tree);

				// VBA.g:991:3: ( ws T__414 ws redim_variable_dcl )*
				while (true)
				{
					int alt191 = 2;
					try 
					{
						alt191 = dfa190.Predict(input);
					}
					catch (NoViableAltException) 
					{
						throw;
					}
					finally
					{
					}
					if (alt191 != 1) break;

					PushFollow(Follow._ws_in_redim_declaration_list13430);
					ws235 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, ws235.Tree);

					_ = (IToken)Match(input,T__414,Follow._414_in_redim_declaration_list13432); if (state.failed) return retval;

					PushFollow(Follow._ws_in_redim_declaration_list13435);
					ws237 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, ws237.Tree);

					PushFollow(Follow._redim_variable_dcl_in_redim_declaration_list13437);
					redim_variable_dcl238 = redim_variable_dcl();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_0, redim_variable_dcl238.Tree);
				}

				}

				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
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
		        if (!gParser_failed && state.backtracking > 0) Memoize(input, 207, redim_declaration_list_StartIndex);

			}
			return retval;
		}

		[GrammarRule("redim_variable_dcl")]
		private AstParserRuleReturnScope<CommonTree, IToken> redim_variable_dcl()
		{
		    bool gParser_failed = state.failed;
			AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
			retval.Start = input.LT(1);
		    int redim_variable_dcl_StartIndex = input.Index;

			CommonTree root_0 = default(CommonTree);

			AstParserRuleReturnScope<CommonTree, IToken> l_expression239 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws240 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> dynamic_array_dim241 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws242 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> as_clause243 = default(AstParserRuleReturnScope<CommonTree, IToken>);

			RewriteRuleSubtreeStream stream_l_expression = new RewriteRuleSubtreeStream(adaptor, "rule l_expression");
			RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
			RewriteRuleSubtreeStream stream_dynamic_array_dim = new RewriteRuleSubtreeStream(adaptor, "rule dynamic_array_dim");
			RewriteRuleSubtreeStream stream_as_clause = new RewriteRuleSubtreeStream(adaptor, "rule as_clause");
			try
			{
				if (state.backtracking > 0 && AlreadyParsedRule(input, 208)) return retval;
				// VBA.g:995:2: ( l_expression ws ( dynamic_array_dim )? ( ws as_clause )? -> ^( REDIM_VARIABLE l_expression ( dynamic_array_dim )? ( as_clause )? ) )
				// VBA.g:995:5: l_expression ws ( dynamic_array_dim )? ( ws as_clause )?
				{
				PushFollow(Follow._l_expression_in_redim_variable_dcl13457);
				l_expression239 = l_expression();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_l_expression.Add(l_expression239.Tree);

				PushFollow(Follow._ws_in_redim_variable_dcl13459);
				ws240 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws240.Tree);

				// VBA.g:995:22: ( dynamic_array_dim )?
				int alt194 = 2;
				try 
				{
					int LA194_0 = input.LA(1);

					if ((LA194_0==T__410))
					{
						alt194 = 1;
					}
				}
				finally
				{
				}
				switch (alt194) 
				{
				case 1 :
					// VBA.g:0:0: dynamic_array_dim
					{
					PushFollow(Follow._dynamic_array_dim_in_redim_variable_dcl13461);
					dynamic_array_dim241 = dynamic_array_dim();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_dynamic_array_dim.Add(dynamic_array_dim241.Tree);

					}
					break;

				}

				// VBA.g:995:41: ( ws as_clause )?
				int alt195 = 2;
				try 
				{
					alt195 = dfa192.Predict(input);
				}
				catch (NoViableAltException) 
				{
					throw;
				}
				finally
				{
				}
				switch (alt195) 
				{
				case 1 :
					// VBA.g:995:42: ws as_clause
					{
					PushFollow(Follow._ws_in_redim_variable_dcl13465);
					ws242 = ws();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_ws.Add(ws242.Tree);

					PushFollow(Follow._as_clause_in_redim_variable_dcl13467);
					as_clause243 = as_clause();
					PopFollow();

					if (state.failed) return retval;
					if (state.backtracking == 0) stream_as_clause.Add(as_clause243.Tree);

					}
					break;

				}



				{
				// AST REWRITE
				// elements:          as_clause, l_expression, dynamic_array_dim
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 998:2: -> ^( REDIM_VARIABLE l_expression ( dynamic_array_dim )? ( as_clause )? )
				{
					// VBA.g:998:5: ^( REDIM_VARIABLE l_expression ( dynamic_array_dim )? ( as_clause )? )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new ReDimVariableDclNode(REDIM_VARIABLE), root_1);

					adaptor.AddChild(root_1, stream_l_expression.NextTree());
					// VBA.g:998:36: ( dynamic_array_dim )?
					if (stream_dynamic_array_dim.HasNext)
					{
						adaptor.AddChild(root_1, stream_dynamic_array_dim.NextTree());

					}
					stream_dynamic_array_dim.Reset();
					// VBA.g:998:55: ( as_clause )?
					if (stream_as_clause.HasNext)
					{
						adaptor.AddChild(root_1, stream_as_clause.NextTree());

					}
					stream_as_clause.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}


				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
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
		        if (!gParser_failed && state.backtracking > 0) Memoize(input, 208, redim_variable_dcl_StartIndex);

			}
			return retval;
		}

		[GrammarRule("dynamic_array_dim")]
		private AstParserRuleReturnScope<CommonTree, IToken> dynamic_array_dim()
		{
		    bool gParser_failed = state.failed;
			AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
			retval.Start = input.LT(1);
		    int dynamic_array_dim_StartIndex = input.Index;

			CommonTree root_0 = default(CommonTree);

			IToken T__410244 = null;
			IToken T__411246 = null;
			AstParserRuleReturnScope<CommonTree, IToken> ws245 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> dynamic_bounds_list247 = default(AstParserRuleReturnScope<CommonTree, IToken>);
			AstParserRuleReturnScope<CommonTree, IToken> ws248 = default(AstParserRuleReturnScope<CommonTree, IToken>);

			RewriteRuleTokenStream stream_410 = new RewriteRuleTokenStream(adaptor, "token 410");
			RewriteRuleTokenStream stream_411 = new RewriteRuleTokenStream(adaptor, "token 411");
			RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
			RewriteRuleSubtreeStream stream_dynamic_bounds_list = new RewriteRuleSubtreeStream(adaptor, "rule dynamic_bounds_list");
			try
			{
				if (state.backtracking > 0 && AlreadyParsedRule(input, 209)) return retval;
				// VBA.g:1001:2: ( T__410 ws dynamic_bounds_list ws T__411 -> ^( REDIM_ARRAY_DIM dynamic_bounds_list ) )
				// VBA.g:1001:5: T__410 ws dynamic_bounds_list ws T__411
				{
				T__410244=(IToken)Match(input,T__410,Follow._410_in_dynamic_array_dim13520); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_410.Add(T__410244);

				PushFollow(Follow._ws_in_dynamic_array_dim13522);
				ws245 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws245.Tree);

				PushFollow(Follow._dynamic_bounds_list_in_dynamic_array_dim13524);
				dynamic_bounds_list247 = dynamic_bounds_list();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_dynamic_bounds_list.Add(dynamic_bounds_list247.Tree);

				PushFollow(Follow._ws_in_dynamic_array_dim13526);
				ws248 = ws();
				PopFollow();

				if (state.failed) return retval;
				if (state.backtracking == 0) stream_ws.Add(ws248.Tree);

				T__411246=(IToken)Match(input,T__411,Follow._411_in_dynamic_array_dim13528); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_411.Add(T__411246);



				{
				// AST REWRITE
				// elements:          dynamic_bounds_list
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				if (state.backtracking == 0) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// 1003:2: -> ^( REDIM_ARRAY_DIM dynamic_bounds_list )
				{
					// VBA.g:1003:5: ^( REDIM_ARRAY_DIM dynamic_bounds_list )
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					root_1 = (CommonTree)adaptor.BecomeRoot(new ArrayDimNode(REDIM_ARRAY_DIM), root_1);

					adaptor.AddChild(root_1, stream_dynamic_bounds_list.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}


				retval.Stop = input.LT(-1);

				if ( state.backtracking == 0 )
				{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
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
		        if (!gParser_failed && state.backtracking > 0) Memoize(input, 209, dynamic_array_dim_StartIndex);

			}
			return retval;
		}

	}
