#pragma warning disable 168, 219, 414

using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class VBAParser : Parser
{
#region Grammar :: Rules

	[GrammarRule("def_type")]
	private AstParserRuleReturnScope<CommonTree, IToken> def_type()
	{
	    var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
	    retval.Start = (IToken)input.LT(1);
	    bool failedOnEntry = state.failed;
	    int def_type_StartIndex = input.Index;
	    CommonTree root_0 = null;

	    IToken Defbool_56 = default(IToken);
	    IToken Defbyte_57 = default(IToken);
	    IToken Defcur_58 = default(IToken);
	    IToken Defdate_59 = default(IToken);
	    IToken Defdbl_60 = default(IToken);
	    IToken Defint_61 = default(IToken);
	    IToken Deflng_62 = default(IToken);
	    IToken Deflnglng_63 = default(IToken);
	    IToken Deflngptr_64 = default(IToken);
	    IToken Defobj_65 = default(IToken);
	    IToken Defsng_66 = default(IToken);
	    IToken Defstr_67 = default(IToken);
	    IToken Defvar_68 = default(IToken);

	    var stream_Defbool_ = new RewriteRuleTokenStream(adaptor,"token Defbool_");
	    var stream_Defbyte_ = new RewriteRuleTokenStream(adaptor,"token Defbyte_");
	    var stream_Defcur_ = new RewriteRuleTokenStream(adaptor,"token Defcur_");
	    var stream_Defdate_ = new RewriteRuleTokenStream(adaptor,"token Defdate_");
	    var stream_Defdbl_ = new RewriteRuleTokenStream(adaptor,"token Defdbl_");
	    var stream_Defint_ = new RewriteRuleTokenStream(adaptor,"token Defint_");
	    var stream_Deflng_ = new RewriteRuleTokenStream(adaptor,"token Deflng_");
	    var stream_Deflnglng_ = new RewriteRuleTokenStream(adaptor,"token Deflnglng_");
	    var stream_Deflngptr_ = new RewriteRuleTokenStream(adaptor,"token Deflngptr_");
	    var stream_Defobj_ = new RewriteRuleTokenStream(adaptor,"token Defobj_");
	    var stream_Defsng_ = new RewriteRuleTokenStream(adaptor,"token Defsng_");
	    var stream_Defstr_ = new RewriteRuleTokenStream(adaptor,"token Defstr_");
	    var stream_Defvar_ = new RewriteRuleTokenStream(adaptor,"token Defvar_");

	    try
	    {
	        if (state.backtracking > 0 && AlreadyParsedRule(input, 28))
	        {
	            return retval;
	        }
	        // ( Defbool -> BOOLEAN | Defbyte -> BYTE | Defcur -> CURRENCY | Defdate -> DATE | Defdbl -> DOUBLE | Defint -> INTEGER | Deflng -> LONG | Deflnglng -> LONGLONG | Deflngptr -> LONGPTR | Defobj -> OBJECT | Defsng -> SINGLE | Defstr -> STRING | Defvar -> VARIANT )
	        int alt56 = 13;
	        switch ( input.LA(1) )
	        {
	        case Defbool_:
	        	{
	            alt56 = 1;
	            }
	            break;
	        case Defbyte_:
	        	{
	            alt56 = 2;
	            }
	            break;
	        case Defcur_:
	        	{
	            alt56 = 3;
	            }
	            break;
	        case Defdate_:
	        	{
	            alt56 = 4;
	            }
	            break;
	        case Defdbl_:
	        	{
	            alt56 = 5;
	            }
	            break;
	        case Defint_:
	        	{
	            alt56 = 6;
	            }
	            break;
	        case Deflng_:
	        	{
	            alt56 = 7;
	            }
	            break;
	        case Deflnglng_:
	        	{
	            alt56 = 8;
	            }
	            break;
	        case Deflngptr_:
	        	{
	            alt56 = 9;
	            }
	            break;
	        case Defobj_:
	        	{
	            alt56 = 10;
	            }
	            break;
	        case Defsng_:
	        	{
	            alt56 = 11;
	            }
	            break;
	        case Defstr_:
	        	{
	            alt56 = 12;
	            }
	            break;
	        case Defvar_:
	        	{
	            alt56 = 13;
	            }
	            break;
	        	default:
	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
	        	    NoViableAltException nvae_d29s0 = new NoViableAltException("", 29, 0, input, 1);

	        	    throw nvae_d29s0;
	        }

	        switch (alt56)
	        {
	        	case 1 :
	        	    // Defbool
	        	    {
	        	    	Defbool_56 = (IToken)Match(input,Defbool_,Follow._Defbool__in_def_type2628); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Defbool_.Add(Defbool_56);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> BOOLEAN
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(BOOLEAN, "BOOLEAN"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 2 :
	        	    // Defbyte
	        	    {
	        	    	Defbyte_57 = (IToken)Match(input,Defbyte_,Follow._Defbyte__in_def_type2642); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Defbyte_.Add(Defbyte_57);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> BYTE
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(BYTE, "BYTE"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 3 :
	        	    // Defcur
	        	    {
	        	    	Defcur_58 = (IToken)Match(input,Defcur_,Follow._Defcur__in_def_type2656); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Defcur_.Add(Defcur_58);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> CURRENCY
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(CURRENCY, "CURRENCY"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 4 :
	        	    // Defdate
	        	    {
	        	    	Defdate_59 = (IToken)Match(input,Defdate_,Follow._Defdate__in_def_type2671); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Defdate_.Add(Defdate_59);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> DATE
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(DATE, "DATE"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 5 :
	        	    // Defdbl
	        	    {
	        	    	Defdbl_60 = (IToken)Match(input,Defdbl_,Follow._Defdbl__in_def_type2685); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Defdbl_.Add(Defdbl_60);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> DOUBLE
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(DOUBLE, "DOUBLE"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 6 :
	        	    // Defint
	        	    {
	        	    	Defint_61 = (IToken)Match(input,Defint_,Follow._Defint__in_def_type2700); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Defint_.Add(Defint_61);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> INTEGER
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(INTEGER, "INTEGER"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 7 :
	        	    // Deflng
	        	    {
	        	    	Deflng_62 = (IToken)Match(input,Deflng_,Follow._Deflng__in_def_type2715); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Deflng_.Add(Deflng_62);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> LONG
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(LONG, "LONG"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 8 :
	        	    // Deflnglng
	        	    {
	        	    	Deflnglng_63 = (IToken)Match(input,Deflnglng_,Follow._Deflnglng__in_def_type2730); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Deflnglng_.Add(Deflnglng_63);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> LONGLONG
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(LONGLONG, "LONGLONG"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 9 :
	        	    // Deflngptr
	        	    {
	        	    	Deflngptr_64 = (IToken)Match(input,Deflngptr_,Follow._Deflngptr__in_def_type2742); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Deflngptr_.Add(Deflngptr_64);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> LONGPTR
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(LONGPTR, "LONGPTR"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 10 :
	        	    // Defobj
	        	    {
	        	    	Defobj_65 = (IToken)Match(input,Defobj_,Follow._Defobj__in_def_type2754); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Defobj_.Add(Defobj_65);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> OBJECT
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(OBJECT, "OBJECT"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 11 :
	        	    // Defsng
	        	    {
	        	    	Defsng_66 = (IToken)Match(input,Defsng_,Follow._Defsng__in_def_type2769); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Defsng_.Add(Defsng_66);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> SINGLE
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(SINGLE, "SINGLE"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 12 :
	        	    // Defstr
	        	    {
	        	    	Defstr_67 = (IToken)Match(input,Defstr_,Follow._Defstr__in_def_type2784); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Defstr_.Add(Defstr_67);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> STRING
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(STRING, "STRING"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;
	        	case 13 :
	        	    // Defvar
	        	    {
	        	    	Defvar_68 = (IToken)Match(input,Defvar_,Follow._Defvar__in_def_type2799); if (state.failed) return retval; 
	        	    	if ( state.backtracking == 0 ) stream_Defvar_.Add(Defvar_68);



	        	    	// AST REWRITE
	        	    	if ( (state.backtracking == 0) )
	        	    	{
	        	    	retval.Tree = root_0;
	        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	    	root_0 = (CommonTree)adaptor.Nil();
	        	    	// -> VARIANT
	        	    	{
	        	    	    adaptor.AddChild(root_0, (CommonTree)adaptor.Create(VARIANT, "VARIANT"));
	        	    	}


	        	    	retval.Tree = root_0;
	        	    	}
	        	    }
	        	    break;

	        }
	        retval.Stop = input.LT(-1);
	        if ( (state.backtracking == 0) )
	        {
	        	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
	        	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
	        }
	    }
	    catch (RecognitionException e)
	    {
	    	ReportError(e);
	    	Recover(input, e);
	    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
	    }
		finally
		{
		    if ( !failedOnEntry && state.backtracking > 0 ) { Memoize(input, 28, def_type_StartIndex); }
		}
		return retval;

	}

	[GrammarRule("common_module_declaration_element")]
	private AstParserRuleReturnScope<CommonTree, IToken> common_module_declaration_element()
	{
	    var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
	    retval.Start = (IToken)input.LT(1);
	    bool failedOnEntry = state.failed;
	    int common_module_declaration_element_StartIndex = input.Index;
	    CommonTree root_0 = null;

	    AstParserRuleReturnScope<CommonTree, IToken> module_variable_declaration69 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> private_const_declaration70 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> private_type_declaration71 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> enum_declaration72 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> private_external_procedure_declaration73 = default(AstParserRuleReturnScope<CommonTree, IToken>);


	    try
	    {
	        if (state.backtracking > 0 && AlreadyParsedRule(input, 29))
	        {
	            return retval;
	        }
	        // ( module_variable_declaration | private_const_declaration | private_type_declaration | enum_declaration | private_external_procedure_declaration )
	        int alt55 = 5;
	        try
	        {
	            alt55 = dfa30.Predict(input);
	        }
	        catch (NoViableAltException nvae)
	        {
	            throw;
	        }
	        switch (alt55)
	        {
	        	case 1 :
	        	    // module_variable_declaration
	        	    {
	        	    	root_0 = (CommonTree)adaptor.Nil();

	        	    	PushFollow(Follow._module_variable_declaration_in_common_module_declaration_element2825);
	        	    	module_variable_declaration69 = module_variable_declaration();
	        	    	state._fsp--;
	        	    	if (state.failed) return retval;
	        	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, module_variable_declaration69.Tree);

	        	    }
	        	    break;
	        	case 2 :
	        	    // private_const_declaration
	        	    {
	        	    	root_0 = (CommonTree)adaptor.Nil();

	        	    	PushFollow(Follow._private_const_declaration_in_common_module_declaration_element2833);
	        	    	private_const_declaration70 = private_const_declaration();
	        	    	state._fsp--;
	        	    	if (state.failed) return retval;
	        	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, private_const_declaration70.Tree);

	        	    }
	        	    break;
	        	case 3 :
	        	    // private_type_declaration
	        	    {
	        	    	root_0 = (CommonTree)adaptor.Nil();

	        	    	PushFollow(Follow._private_type_declaration_in_common_module_declaration_element2841);
	        	    	private_type_declaration71 = private_type_declaration();
	        	    	state._fsp--;
	        	    	if (state.failed) return retval;
	        	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, private_type_declaration71.Tree);

	        	    }
	        	    break;
	        	case 4 :
	        	    // enum_declaration
	        	    {
	        	    	root_0 = (CommonTree)adaptor.Nil();

	        	    	PushFollow(Follow._enum_declaration_in_common_module_declaration_element2849);
	        	    	enum_declaration72 = enum_declaration();
	        	    	state._fsp--;
	        	    	if (state.failed) return retval;
	        	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, enum_declaration72.Tree);

	        	    }
	        	    break;
	        	case 5 :
	        	    // private_external_procedure_declaration
	        	    {
	        	    	root_0 = (CommonTree)adaptor.Nil();

	        	    	PushFollow(Follow._private_external_procedure_declaration_in_common_module_declaration_element2857);
	        	    	private_external_procedure_declaration73 = private_external_procedure_declaration();
	        	    	state._fsp--;
	        	    	if (state.failed) return retval;
	        	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, private_external_procedure_declaration73.Tree);

	        	    }
	        	    break;

	        }
	        retval.Stop = input.LT(-1);
	        if ( (state.backtracking == 0) )
	        {
	        	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
	        	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
	        }
	    }
	    catch (RecognitionException e)
	    {
	    	ReportError(e);
	    	Recover(input, e);
	    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
	    }
		finally
		{
		    if ( !failedOnEntry && state.backtracking > 0 ) { Memoize(input, 29, common_module_declaration_element_StartIndex); }
		}
		return retval;

	}

	[GrammarRule("module_variable_declaration")]
	private AstParserRuleReturnScope<CommonTree, IToken> module_variable_declaration()
	{
	    var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
	    retval.Start = (IToken)input.LT(1);
	    bool failedOnEntry = state.failed;
	    int module_variable_declaration_StartIndex = input.Index;
	    CommonTree root_0 = null;

	    AstParserRuleReturnScope<CommonTree, IToken> public_variable_declaration74 = default(AstParserRuleReturnScope<CommonTree, IToken>);
	    AstParserRuleReturnScope<CommonTree, IToken> private_variable_declaration75 = default(AstParserRuleReturnScope<CommonTree, IToken>);


	    try
	    {
	        if (state.backtracking > 0 && AlreadyParsedRule(input, 30))
	        {
	            return retval;
	        }
	        // ( public_variable_declaration | private_variable_declaration )
	        int alt57 = 2;
	        switch ( input.LA(1) )
	        {
	        case Public_:
	        	{
	            alt57 = 1;
	            }
	            break;
	        case Dim_:
	        case Private_:
	        	{
	            alt57 = 2;
	            }
	            break;
	        	default:
	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
	        	    NoViableAltException nvae_d31s0 = new NoViableAltException("", 31, 0, input, 1);

	        	    throw nvae_d31s0;
	        }

	        switch (alt57)
	        {
	        	case 1 :
	        	    // public_variable_declaration
	        	    {
	        	    	root_0 = (CommonTree)adaptor.Nil();

	        	    	PushFollow(Follow._public_variable_declaration_in_module_variable_declaration2878);
	        	    	public_variable_declaration74 = public_variable_declaration();
	        	    	state._fsp--;
	        	    	if (state.failed) return retval;
	        	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, public_variable_declaration74.Tree);

	        	    }
	        	    break;
	        	case 2 :
	        	    // private_variable_declaration
	        	    {
	        	    	root_0 = (CommonTree)adaptor.Nil();

	        	    	PushFollow(Follow._private_variable_declaration_in_module_variable_declaration2886);
	        	    	private_variable_declaration75 = private_variable_declaration();
	        	    	state._fsp--;
	        	    	if (state.failed) return retval;
	        	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, private_variable_declaration75.Tree);

	        	    }
	        	    break;

	        }
	        retval.Stop = input.LT(-1);
	        if ( (state.backtracking == 0) )
	        {
	        	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
	        	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
	        }
	    }
	    catch (RecognitionException e)
	    {
	    	ReportError(e);
	    	Recover(input, e);
	    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
	    }
		finally
		{
		    if ( !failedOnEntry && state.backtracking > 0 ) { Memoize(input, 30, module_variable_declaration_StartIndex); }
		}
		return retval;

	}
#endregion
}
