/*
 * Parses a Declare statement for an externally linked Sub or Function, with an optional leading
 * Public, and rewrites it into a tree rooted at an external declaration node. A decision first
 * runs three syntactic predicates in a fixed order to choose among four alternatives: a subroutine
 * with a trailing line end and procedure attributes, a bare subroutine, a function with a trailing
 * line end and attributes, or a bare function. The chosen branch matches tokens and subrules and
 * collects their trees into rewrite streams only when not backtracking. It then builds the node
 * with a fixed child order. While speculating, the rule signals failure through state.failed and
 * memoizes its outcome by start index.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Debug;
using IToken = Antlr.Runtime.IToken;
using Stack = System.Collections.Generic.Stack<object>;
using Antlr.Runtime.Tree;
using ITreeAdaptor = Antlr.Runtime.Tree.ITreeAdaptor;
using CommonTreeAdaptor = Antlr.Runtime.Tree.CommonTreeAdaptor;
using CommonTree = Antlr.Runtime.Tree.CommonTree;
using VBAEngine.Compiler.Model.Node;

using System;

public partial class VBAParser : Parser 
{
	#region Rules

	// $ANTLR start "public_external_procedure_declaration"
	// public_external_procedure_declaration : (Public_ ws )? Declare_ ptrsafe ws Sub_ ws subroutine_name ws lib_info procedure_parameters ws eol procedure_attr -> ^( Declare_ subroutine_name PUBLIC ptrsafe lib_info procedure_parameters ) | (Public_ ws )? Declare_ ptrsafe ws Sub_ ws subroutine_name ws lib_info procedure_parameters -> ^( Declare_ subroutine_name PUBLIC ptrsafe lib_info procedure_parameters ) | (Public_ ws )? Declare_ ptrsafe ws Function_ ws function_name ws lib_info procedure_parameters function_type ws eol procedure_attr -> ^( Declare_ function_name PUBLIC ptrsafe lib_info procedure_parameters function_type ) | (Public_ ws )? Declare_ ptrsafe ws Function_ ws function_name ws lib_info procedure_parameters function_type -> ^( Declare_ function_name PUBLIC ptrsafe lib_info procedure_parameters function_type );
	[GrammarRule("public_external_procedure_declaration")]
	private AstParserRuleReturnScope<CommonTree, IToken> public_external_procedure_declaration()
	{
		// Records whether the parser was already failed on entry; the finally block memoizes only
		// when this is false, so a failure carried in from an earlier speculative attempt is not
		// stored as this rule's own outcome at this position.
		bool wasFailed = state.failed;
    	// The return scope carries the start token, stop token and result tree; Start is the first
    	// unconsumed token and later bounds both the finished tree and any error node.
    	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);
    	// Token index on entry, taken before anything is consumed; Memoize in the finally block
    	// stores the result under this position.
    	int public_external_procedure_declaration_StartIndex = input.Index;
    	// Stays null until a rewrite runs; no rewrite runs while backtracking, so speculative
    	// passes return without a built tree.
    	CommonTree root_0 = null;
    	// Labels for the optional Public keyword and for the Sub or Function keyword; they are
    	// filled as tokens match, but no rewrite below reads them.
    	IToken p = null;
    	IToken s = null;
    	IToken f = null;
    	// Each alternative has its own Declare token variable and subrule result variables, so the
    	// four branches never share these slots; only the trees reach the output, through the
    	// rewrite streams.
    	IToken Declare_12 = null;
    	IToken Declare_26 = null;
    	IToken Declare_36 = null;
    	IToken Declare_50 = null;
    	AstParserRuleReturnScope<CommonTree, IToken> ws11 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ptrsafe13 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws15 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws17 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> subroutine_name18 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws19 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> lib_info20 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> procedure_parameters21 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws22 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> eol23 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> procedure_attr24 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws25 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ptrsafe27 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws28 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws30 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> subroutine_name31 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws32 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> lib_info33 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> procedure_parameters34 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws35 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ptrsafe37 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws38 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws40 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> function_name41 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws42 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> lib_info43 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> procedure_parameters44 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> function_type45 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws46 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> eol47 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> procedure_attr48 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws49 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ptrsafe51 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws52 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws54 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> function_name55 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> ws56 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> lib_info57 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> procedure_parameters58 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	AstParserRuleReturnScope<CommonTree, IToken> function_type59 = default(AstParserRuleReturnScope<CommonTree, IToken>);
    	// Rewrite streams gather the tokens and subtrees matched in the chosen branch, and the
    	// rewrite pulls them out with NextToken and NextTree. The Public, Sub, Function, ws, eol
    	// and procedure_attr streams receive elements, but no rewrite here reads them, so those
    	// parts do not appear in the output tree.
    	RewriteRuleTokenStream stream_Public_ = new RewriteRuleTokenStream(adaptor,"token Public_");
    	RewriteRuleTokenStream stream_Declare_ = new RewriteRuleTokenStream(adaptor,"token Declare_");
    	RewriteRuleTokenStream stream_Sub_ = new RewriteRuleTokenStream(adaptor,"token Sub_");
    	RewriteRuleTokenStream stream_Function_ = new RewriteRuleTokenStream(adaptor,"token Function_");
    	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
    	RewriteRuleSubtreeStream stream_ptrsafe = new RewriteRuleSubtreeStream(adaptor,"rule ptrsafe");
    	RewriteRuleSubtreeStream stream_subroutine_name = new RewriteRuleSubtreeStream(adaptor,"rule subroutine_name");
    	RewriteRuleSubtreeStream stream_lib_info = new RewriteRuleSubtreeStream(adaptor,"rule lib_info");
    	RewriteRuleSubtreeStream stream_procedure_parameters = new RewriteRuleSubtreeStream(adaptor,"rule procedure_parameters");
    	RewriteRuleSubtreeStream stream_eol = new RewriteRuleSubtreeStream(adaptor,"rule eol");
    	RewriteRuleSubtreeStream stream_procedure_attr = new RewriteRuleSubtreeStream(adaptor,"rule procedure_attr");
    	RewriteRuleSubtreeStream stream_function_name = new RewriteRuleSubtreeStream(adaptor,"rule function_name");
    	RewriteRuleSubtreeStream stream_function_type = new RewriteRuleSubtreeStream(adaptor,"rule function_type");
    	try 
    	{
    	// While speculating, a memoized result at this start index lets the rule return at once;
    	// after an earlier success the runtime seeks the input past it, and after an earlier
    	// failure it sets state.failed. The key Declare_ is also the key given to Memoize below,
    	// which is what lets stored entries be found.
    	if ( (state.backtracking > 0) && AlreadyParsedRule(input, Declare_) ) 
    	{
    	  return retval; 
    	}
    	// Defaults to the fourth alternative, the bare function form. It stays selected whenever
    	// none of the three predicates succeeds.
    	int alt56 = 4;
    	// Only a leading Public or Declare token can start this rule; any other first token leads
    	// to a no-viable-alternative error.
    	switch ( input.LA(1) ) 
    	{
    	case Public_:
    		{
    			input.LA(2);
    			// The predicates are tried in order and the first that succeeds decides. If both
    			// predicate 108 and predicate 110 would succeed, alternative 1 is taken, which is
    			// the form that also consumes the line end and attributes.
    			if (EvaluatePredicate(synpred108_VBA_fragment)) {
    				alt56 = 1;
    			}
    			else if (EvaluatePredicate(synpred110_VBA_fragment)) {
    				alt56 = 2;
    			}
    			else if (EvaluatePredicate(synpred112_VBA_fragment)) {
    				alt56 = 3;
    			} else {
    				alt56 = 4;
    			}
    		}
    		break;
    	// Same predicate chain as for Public. The Public prefix is optional in all four
    	// alternatives, so the choice among them does not depend on which of the two tokens comes
    	// first.
    	case Declare_:
    		{
    			input.LA(2);
    			if (EvaluatePredicate(synpred108_VBA_fragment)) {
    				alt56 = 1;
    			}
    			else if (EvaluatePredicate(synpred110_VBA_fragment)) {
    				alt56 = 2;
    			}
    			else if (EvaluatePredicate(synpred112_VBA_fragment)) {
    				alt56 = 3;
    			} else {
    				alt56 = 4;
    			}
    		}
    		break;
    	default:
    		{
    			// While speculating, failure is signalled through state.failed and an early return
    			// instead of an exception, so the enclosing predicate can fail cheaply and let
    			// other options be tried.
    			if (state.backtracking > 0) {state.failed = true; return retval;}
    			// Outside backtracking, an unusable first token raises a no-viable-alternative
    			// error for decision 56; the catch below reports it, recovers and returns an error
    			// node.
    			NoViableAltException nvae_d56s0 =
    				new NoViableAltException("", DIGIT, 0, input, 1);

    			throw nvae_d56s0;
    		}
    	}

    	switch (alt56) 
    	{
    	// Subroutine form that also consumes trailing whitespace, the line end and procedure
    	// attributes after the parameter list.
    	case 1 :
    	    // (p= Public_ ws )? Declare_ ptrsafe ws s= Sub_ ws subroutine_name ws lib_info procedure_parameters ws eol procedure_attr
    	    {
    	    	// (p= Public_ ws )?
    	    	int alt40 = 2;
    	    	// One token of lookahead decides the optional prefix: a Public token means the
    	    	// prefix is matched, and any other token skips it, so Declare must come next.
    	    	int LA40_0 = input.LA(1);
    	    	if ( (LA40_0 == Public_) )
    	    	{
    	    	    alt40 = 1;
    	    	}
    	    	switch (alt40) 
    	    	{
    	    	    case 1 :
    	    	        // p= Public_ ws
    	    	        {
    	    	        	// Every Match and subrule call is followed by a state.failed check,
    	    	        	// because during backtracking a mismatch sets the flag instead of
    	    	        	// throwing and the rule must stop there.
    	    	        	p=(IToken)Match(input,Public_,Follow._Public__in_public_external_procedure_declaration4987); if (state.failed) return retval; 
    	    	        	// Elements go into the rewrite streams only when not backtracking;
    	    	        	// speculative passes build no trees, so nothing is collected.
    	    	        	if (state.backtracking == 0) stream_Public_.Add(p);

    	    	        	// PushFollow and PopFollow bracket every subrule call, so that error
    	    	        	// recovery inside the call knows which tokens may follow at this
    	    	        	// point.
    	    	        	PushFollow(Follow._ws_in_public_external_procedure_declaration4989);
    	    	        	ws11 = ws();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if (state.backtracking == 0) stream_ws.Add(ws11.Tree);

    	    	        }
    	    	        break;

    	    	}

    	    	// Declare is required in every alternative. Its token later becomes the root of
    	    	// the rewritten tree, so it must reach stream_Declare_.
    	    	Declare_12=(IToken)Match(input,Declare_,Follow._Declare__in_public_external_procedure_declaration4993); if (state.failed) return retval; 
    	    	if (state.backtracking == 0) stream_Declare_.Add(Declare_12);

    	    	PushFollow(Follow._ptrsafe_in_public_external_procedure_declaration4995);
    	    	ptrsafe13 = ptrsafe();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ptrsafe.Add(ptrsafe13.Tree);
    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration4997);
    	    	ws15 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws15.Tree);
    	    	// The Sub keyword separates this alternative from the function forms. Its stream
    	    	// is not read by the rewrite, so only the node type marks the result as a
    	    	// subroutine.
    	    	s=(IToken)Match(input,Sub_,Follow._Sub__in_public_external_procedure_declaration4999); if (state.failed) return retval; 
    	    	if (state.backtracking == 0) stream_Sub_.Add(s);

    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5001);
    	    	ws17 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws17.Tree);
    	    	PushFollow(Follow._subroutine_name_in_public_external_procedure_declaration5003);
    	    	subroutine_name18 = subroutine_name();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_subroutine_name.Add(subroutine_name18.Tree);
    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5005);
    	    	ws19 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws19.Tree);
    	    	PushFollow(Follow._lib_info_in_public_external_procedure_declaration5007);
    	    	lib_info20 = lib_info();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_lib_info.Add(lib_info20.Tree);
    	    	PushFollow(Follow._procedure_parameters_in_public_external_procedure_declaration5009);
    	    	procedure_parameters21 = procedure_parameters();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_procedure_parameters.Add(procedure_parameters21.Tree);
    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5011);
    	    	ws22 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws22.Tree);
    	    	// The eol and procedure_attr subrules are what make this alternative longer than
    	    	// alternative 2; their trees are collected but left out of the rewrite.
    	    	PushFollow(Follow._eol_in_public_external_procedure_declaration5013);
    	    	eol23 = eol();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_eol.Add(eol23.Tree);
    	    	PushFollow(Follow._procedure_attr_in_public_external_procedure_declaration5015);
    	    	procedure_attr24 = procedure_attr();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_procedure_attr.Add(procedure_attr24.Tree);



    	    	{
    	    	// AST REWRITE
    	    	// elements:          Declare_, subroutine_name, ptrsafe, lib_info, procedure_parameters
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	if ( state.backtracking == 0 ) {
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	// A nil root collects the rewritten subtree. After the switch, RulePostProcessing
    	    	// replaces a nil root that holds a single child with that child.
    	    	root_0 = (CommonTree)adaptor.Nil();
    	    	// -> ^( Declare_ subroutine_name PUBLIC ptrsafe lib_info procedure_parameters )
    	    	{
    	    	    {
    	    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    	    // The Declare token becomes the root, wrapped in an
    	    	    // ExternalSubroutineDeclarationNode, so the node's token is the Declare
    	    	    // keyword rather than Sub.
    	    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ExternalSubroutineDeclarationNode(stream_Declare_.NextToken()), root_1);

    	    	    // Children are attached in a fixed order: name, scope, ptrsafe, library info,
    	    	    // parameters. Each of these streams holds exactly one tree, because each
    	    	    // subrule was matched once in this branch; NextTree on an empty stream would
    	    	    // throw.
    	    	    adaptor.AddChild(root_1, stream_subroutine_name.NextTree());
    	    	    // The scope child is always built from the PUBLIC constant, whether or not a
    	    	    // Public token was matched, so a Declare without Public also gets public scope
    	    	    // in the tree.
    	    	    adaptor.AddChild(root_1, new ProcedureScopeNode(PUBLIC));
    	    	    adaptor.AddChild(root_1, stream_ptrsafe.NextTree());
    	    	    adaptor.AddChild(root_1, stream_lib_info.NextTree());
    	    	    adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());

    	    	    // Attaches the finished declaration subtree as the only child of the nil root.
    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	// The rewritten tree replaces retval.Tree; the shared code after the switch
    	    	// post-processes it and sets its token boundaries.
    	    	retval.Tree = root_0;}
    	    	}


    	    }
    	    break;
    	// Same subroutine form without the trailing line end and attributes; matching stops after
    	// the parameter list.
    	case 2 :
    	    // (p= Public_ ws )? Declare_ ptrsafe ws s= Sub_ ws subroutine_name ws lib_info procedure_parameters
    	    {
    	    	// (p= Public_ ws )?
    	    	int alt41 = 2;
    	    	int LA41_0 = input.LA(1);
    	    	if ( (LA41_0 == Public_) )
    	    	{
    	    	    alt41 = 1;
    	    	}
    	    	switch (alt41) 
    	    	{
    	    	    case 1 :
    	    	        // p= Public_ ws
    	    	        {
    	    	        	p=(IToken)Match(input,Public_,Follow._Public__in_public_external_procedure_declaration5071); if (state.failed) return retval; 
    	    	        	if (state.backtracking == 0) stream_Public_.Add(p);

    	    	        	PushFollow(Follow._ws_in_public_external_procedure_declaration5073);
    	    	        	ws25 = ws();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if (state.backtracking == 0) stream_ws.Add(ws25.Tree);

    	    	        }
    	    	        break;

    	    	}

    	    	// Same token sequence as alternative 1 up to the parameters. The separate Follow
    	    	// constants only affect error recovery.
    	    	Declare_26=(IToken)Match(input,Declare_,Follow._Declare__in_public_external_procedure_declaration5077); if (state.failed) return retval; 
    	    	if (state.backtracking == 0) stream_Declare_.Add(Declare_26);

    	    	PushFollow(Follow._ptrsafe_in_public_external_procedure_declaration5079);
    	    	ptrsafe27 = ptrsafe();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ptrsafe.Add(ptrsafe27.Tree);
    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5081);
    	    	ws28 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws28.Tree);
    	    	s=(IToken)Match(input,Sub_,Follow._Sub__in_public_external_procedure_declaration5083); if (state.failed) return retval; 
    	    	if (state.backtracking == 0) stream_Sub_.Add(s);

    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5085);
    	    	ws30 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws30.Tree);
    	    	PushFollow(Follow._subroutine_name_in_public_external_procedure_declaration5087);
    	    	subroutine_name31 = subroutine_name();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_subroutine_name.Add(subroutine_name31.Tree);
    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5089);
    	    	ws32 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws32.Tree);
    	    	PushFollow(Follow._lib_info_in_public_external_procedure_declaration5091);
    	    	lib_info33 = lib_info();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_lib_info.Add(lib_info33.Tree);
    	    	PushFollow(Follow._procedure_parameters_in_public_external_procedure_declaration5093);
    	    	procedure_parameters34 = procedure_parameters();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_procedure_parameters.Add(procedure_parameters34.Tree);


    	    	{
    	    	// AST REWRITE
    	    	// elements:          Declare_, subroutine_name, ptrsafe, lib_info, procedure_parameters
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	if ( state.backtracking == 0 ) {
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	root_0 = (CommonTree)adaptor.Nil();
    	    	// -> ^( Declare_ subroutine_name PUBLIC ptrsafe lib_info procedure_parameters )
    	    	{
    	    	    {
    	    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    	    // Builds the same tree shape as alternative 1, so the tree does not show
    	    	    // whether a line end and attributes followed.
    	    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ExternalSubroutineDeclarationNode(stream_Declare_.NextToken()), root_1);

    	    	    adaptor.AddChild(root_1, stream_subroutine_name.NextTree());
    	    	    adaptor.AddChild(root_1, new ProcedureScopeNode(PUBLIC));
    	    	    adaptor.AddChild(root_1, stream_ptrsafe.NextTree());
    	    	    adaptor.AddChild(root_1, stream_lib_info.NextTree());
    	    	    adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());

    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;}
    	    	}


    	    }
    	    break;
    	// Function form with trailing whitespace, line end and procedure attributes. Unlike the
    	// subroutine form, it matches a function name and then a function_type after the
    	// parameters.
    	case 3 :
    	    // (p= Public_ ws )? Declare_ ptrsafe ws f= Function_ ws function_name ws lib_info procedure_parameters function_type ws eol procedure_attr
    	    {
    	    	// (p= Public_ ws )?
    	    	int alt42 = 2;
    	    	int LA42_0 = input.LA(1);
    	    	if ( (LA42_0 == Public_) )
    	    	{
    	    	    alt42 = 1;
    	    	}
    	    	switch (alt42) 
    	    	{
    	    	    case 1 :
    	    	        // p= Public_ ws
    	    	        {
    	    	        	p=(IToken)Match(input,Public_,Follow._Public__in_public_external_procedure_declaration5149); if (state.failed) return retval; 
    	    	        	if (state.backtracking == 0) stream_Public_.Add(p);

    	    	        	PushFollow(Follow._ws_in_public_external_procedure_declaration5151);
    	    	        	ws35 = ws();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if (state.backtracking == 0) stream_ws.Add(ws35.Tree);

    	    	        }
    	    	        break;

    	    	}

    	    	Declare_36=(IToken)Match(input,Declare_,Follow._Declare__in_public_external_procedure_declaration5155); if (state.failed) return retval; 
    	    	if (state.backtracking == 0) stream_Declare_.Add(Declare_36);

    	    	PushFollow(Follow._ptrsafe_in_public_external_procedure_declaration5157);
    	    	ptrsafe37 = ptrsafe();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ptrsafe.Add(ptrsafe37.Tree);
    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5159);
    	    	ws38 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws38.Tree);
    	    	// The Function keyword is what separates alternatives 3 and 4 from the subroutine
    	    	// forms.
    	    	f=(IToken)Match(input,Function_,Follow._Function__in_public_external_procedure_declaration5161); if (state.failed) return retval; 
    	    	if (state.backtracking == 0) stream_Function_.Add(f);

    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5163);
    	    	ws40 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws40.Tree);
    	    	PushFollow(Follow._function_name_in_public_external_procedure_declaration5165);
    	    	function_name41 = function_name();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_function_name.Add(function_name41.Tree);
    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5167);
    	    	ws42 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws42.Tree);
    	    	PushFollow(Follow._lib_info_in_public_external_procedure_declaration5169);
    	    	lib_info43 = lib_info();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_lib_info.Add(lib_info43.Tree);
    	    	PushFollow(Follow._procedure_parameters_in_public_external_procedure_declaration5171);
    	    	procedure_parameters44 = procedure_parameters();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_procedure_parameters.Add(procedure_parameters44.Tree);
    	    	// The return type follows the parameter list directly, with no ws rule between
    	    	// them in this sequence.
    	    	PushFollow(Follow._function_type_in_public_external_procedure_declaration5173);
    	    	function_type45 = function_type();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_function_type.Add(function_type45.Tree);
    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5175);
    	    	ws46 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws46.Tree);
    	    	PushFollow(Follow._eol_in_public_external_procedure_declaration5177);
    	    	eol47 = eol();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_eol.Add(eol47.Tree);
    	    	PushFollow(Follow._procedure_attr_in_public_external_procedure_declaration5179);
    	    	procedure_attr48 = procedure_attr();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_procedure_attr.Add(procedure_attr48.Tree);



    	    	{
    	    	// AST REWRITE
    	    	// elements:          Declare_, function_name, ptrsafe, lib_info, procedure_parameters, function_type
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	if ( state.backtracking == 0 ) {
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	root_0 = (CommonTree)adaptor.Nil();
    	    	// -> ^( Declare_ function_name PUBLIC ptrsafe lib_info procedure_parameters function_type )
    	    	{
    	    	    {
    	    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    	    // The Declare token becomes the root through ExternalFunctionDeclarationNode,
    	    	    // the function counterpart of the subroutine node.
    	    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ExternalFunctionDeclarationNode(stream_Declare_.NextToken()), root_1);

    	    	    // Function children follow the subroutine order with the return type appended,
    	    	    // six in all: name, scope, ptrsafe, library info, parameters, function_type.
    	    	    adaptor.AddChild(root_1, stream_function_name.NextTree());
    	    	    // Scope is again taken from the PUBLIC constant, independent of any matched
    	    	    // Public token.
    	    	    adaptor.AddChild(root_1, new ProcedureScopeNode(PUBLIC));
    	    	    adaptor.AddChild(root_1, stream_ptrsafe.NextTree());
    	    	    adaptor.AddChild(root_1, stream_lib_info.NextTree());
    	    	    adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());
    	    	    adaptor.AddChild(root_1, stream_function_type.NextTree());

    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;}
    	    	}


    	    }
    	    break;
    	// Bare function form ending at function_type. It is also the fallback when no predicate
    	// succeeds, so a malformed declaration is first reported by a failing Match or subrule
    	// inside this branch.
    	case 4 :
    	    // (p= Public_ ws )? Declare_ ptrsafe ws f= Function_ ws function_name ws lib_info procedure_parameters function_type
    	    {
    	    	// (p= Public_ ws )?
    	    	int alt43 = 2;
    	    	int LA43_0 = input.LA(1);
    	    	if ( (LA43_0 == Public_) )
    	    	{
    	    	    alt43 = 1;
    	    	}
    	    	switch (alt43) 
    	    	{
    	    	    case 1 :
    	    	        // p= Public_ ws
    	    	        {
    	    	        	p=(IToken)Match(input,Public_,Follow._Public__in_public_external_procedure_declaration5237); if (state.failed) return retval; 
    	    	        	if (state.backtracking == 0) stream_Public_.Add(p);

    	    	        	PushFollow(Follow._ws_in_public_external_procedure_declaration5239);
    	    	        	ws49 = ws();
    	    	        	PopFollow();
    	    	        	if (state.failed) return retval;
    	    	        	if (state.backtracking == 0) stream_ws.Add(ws49.Tree);

    	    	        }
    	    	        break;

    	    	}

    	    	Declare_50=(IToken)Match(input,Declare_,Follow._Declare__in_public_external_procedure_declaration5243); if (state.failed) return retval; 
    	    	if (state.backtracking == 0) stream_Declare_.Add(Declare_50);

    	    	PushFollow(Follow._ptrsafe_in_public_external_procedure_declaration5245);
    	    	ptrsafe51 = ptrsafe();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ptrsafe.Add(ptrsafe51.Tree);
    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5247);
    	    	ws52 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws52.Tree);
    	    	f=(IToken)Match(input,Function_,Follow._Function__in_public_external_procedure_declaration5249); if (state.failed) return retval; 
    	    	if (state.backtracking == 0) stream_Function_.Add(f);

    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5251);
    	    	ws54 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws54.Tree);
    	    	PushFollow(Follow._function_name_in_public_external_procedure_declaration5253);
    	    	function_name55 = function_name();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_function_name.Add(function_name55.Tree);
    	    	PushFollow(Follow._ws_in_public_external_procedure_declaration5255);
    	    	ws56 = ws();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_ws.Add(ws56.Tree);
    	    	PushFollow(Follow._lib_info_in_public_external_procedure_declaration5257);
    	    	lib_info57 = lib_info();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_lib_info.Add(lib_info57.Tree);
    	    	PushFollow(Follow._procedure_parameters_in_public_external_procedure_declaration5259);
    	    	procedure_parameters58 = procedure_parameters();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_procedure_parameters.Add(procedure_parameters58.Tree);
    	    	PushFollow(Follow._function_type_in_public_external_procedure_declaration5261);
    	    	function_type59 = function_type();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if (state.backtracking == 0) stream_function_type.Add(function_type59.Tree);


    	    	{
    	    	// AST REWRITE
    	    	// elements:          Declare_, function_name, ptrsafe, lib_info, procedure_parameters, function_type
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	if ( state.backtracking == 0 ) {
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	root_0 = (CommonTree)adaptor.Nil();
    	    	// -> ^( Declare_ function_name PUBLIC ptrsafe lib_info procedure_parameters function_type )
    	    	{
    	    	    {
    	    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    	    // Same function tree shape as alternative 3, so the line end and attributes of
    	    	    // that form leave no trace in the tree.
    	    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ExternalFunctionDeclarationNode(stream_Declare_.NextToken()), root_1);

    	    	    adaptor.AddChild(root_1, stream_function_name.NextTree());
    	    	    adaptor.AddChild(root_1, new ProcedureScopeNode(PUBLIC));
    	    	    adaptor.AddChild(root_1, stream_ptrsafe.NextTree());
    	    	    adaptor.AddChild(root_1, stream_lib_info.NextTree());
    	    	    adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());
    	    	    adaptor.AddChild(root_1, stream_function_type.NextTree());

    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;}
    	    	}


    	    }
    	    break;

    	}
    	// Stop is the last token consumed by whichever alternative ran; LT(-1) is the token just
    	// before the current position.
    	retval.Stop = input.LT(-1);

    	// The tree is finalized only outside backtracking, because speculative passes never built
    	// one.
    	if ( state.backtracking == 0 )
    	{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    		// Token boundaries tie the tree to the source span from Start to Stop, and this span
    		// includes the optional Public prefix even though no tree child comes from it.
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        catch (RecognitionException re) 
    	{
            // On a recognition error the rule reports it, resynchronizes the input and returns an
            // error node spanning from the start token to the last consumed token, so the caller
            // still receives a tree.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        finally 
    	{
            // Results are memoized only while backtracking, and only when the parser was not
            // already failed on entry. The entry records success or failure for this rule at the
            // start index, so a later speculative attempt at the same position returns at once.
            if ( !wasFailed && state.backtracking > 0 ) 
    	    {
            	Memoize(input, Declare_, public_external_procedure_declaration_StartIndex); 
            }
        }
        // Returned on success and after recovery alike; while backtracking, callers judge the
        // result by state.failed, since no tree was built.
        return retval;
    }

	#endregion Rules
}
