/*
 * Recognises a private external procedure declaration in four shapes: a Sub or a Function, each
 * either followed by an end of line plus procedure attributes or ending right after its parameter
 * list (or, for a Function, its return type). The method first picks a shape by trying syntactic
 * predicates in a fixed order. It then matches that shape's tokens and sub-rules, collecting each
 * sub-rule's tree into a rewrite stream. Finally it assembles one declaration node whose children
 * are the name, a private scope node, the pointer-safe flag, the library details, the parameters
 * and, for functions, the return type. While the parser is backtracking, a speculative attempt
 * builds no tree and caches its result per input position; a recognition error outside
 * backtracking is reported, recovered from and replaced by an error node.
 */
using System;

using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using DictionaryEntry = System.Collections.DictionaryEntry;


using System.Collections.Generic;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

using Antlr.Runtime.Tree;
using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;









using System.Numerics;
using VBAEngine.Compiler.Model.Node;
using VBAEngine.Compiler.Model;

public partial class VBAParser : Parser {
    // $ANTLR start "private_external_procedure_declaration"
    // VBA.g:237:1: private_external_procedure_declaration : ( PRIVATE ws DECLARE ptrsafe ws SUB ws subroutine_name ws lib_info procedure_parameters ws eol procedure_attr -> ^( DECLARE subroutine_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters ) | PRIVATE ws DECLARE ptrsafe ws SUB ws subroutine_name ws lib_info procedure_parameters -> ^( DECLARE subroutine_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters ) | PRIVATE ws DECLARE ptrsafe ws FUNCTION ws function_name ws lib_info procedure_parameters function_type ws eol procedure_attr -> ^( DECLARE function_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters function_type ) | PRIVATE ws DECLARE ptrsafe ws FUNCTION ws function_name ws lib_info procedure_parameters function_type -> ^( DECLARE function_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters function_type ) );
    [GrammarRule("private_external_procedure_declaration")]
    private AstParserRuleReturnScope<CommonTree,IToken> private_external_procedure_declaration() // throws RecognitionException [1]
    {   
        // Captures whether the parser was already in a failed state on entry; the finally block
        // memoizes only when it was not, so a failure inherited from an earlier step is not
        // recorded against this rule's start position.
        bool fail_flag = state.failed;
        // The return scope carries the start and stop tokens and the built tree back to the
        // caller; it is returned even on early failure, with a null tree.
        AstParserRuleReturnScope<CommonTree,IToken> retval = new AstParserRuleReturnScope<CommonTree,IToken>();
        // The first lookahead token is recorded as the start before anything is consumed, so the
        // error node and the token boundaries both cover the whole declaration.
        retval.Start = input.LT(1);
        // Input position at entry, used as the memoization key in the finally block so that a
        // later backtracking pass at the same spot can skip this rule.
        int private_external_procedure_declaration_StartIndex = input.Index;
        // Root of this rule's result tree; it stays null until a rewrite runs, which happens only
        // when not backtracking.
        CommonTree root_0 = null;

        // Matched keyword tokens, one set per alternative; each is only pushed into its token
        // stream and is not placed in the output tree itself.
        IToken PRIVATE257 = null;
        IToken DECLARE259 = null;
        IToken SUB262 = null;
        IToken PRIVATE271 = null;
        IToken DECLARE273 = null;
        IToken SUB276 = null;
        IToken PRIVATE282 = null;
        IToken DECLARE284 = null;
        IToken FUNCTION287 = null;
        IToken PRIVATE297 = null;
        IToken DECLARE299 = null;
        IToken FUNCTION302 = null;
        // Return scopes of the sub-rule calls, numbered per occurrence; only their Tree property
        // is used, and only outside backtracking.
        AstParserRuleReturnScope<CommonTree,IToken> ws258 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ptrsafe260 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws261 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws263 = null;
        AstParserRuleReturnScope<CommonTree,IToken> subroutine_name264 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws265 = null;
        AstParserRuleReturnScope<CommonTree,IToken> lib_info266 = null;
        AstParserRuleReturnScope<CommonTree,IToken> procedure_parameters267 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws268 = null;
        AstParserRuleReturnScope<CommonTree,IToken> eol269 = null;
        AstParserRuleReturnScope<CommonTree,IToken> procedure_attr270 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws272 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ptrsafe274 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws275 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws277 = null;
        AstParserRuleReturnScope<CommonTree,IToken> subroutine_name278 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws279 = null;
        AstParserRuleReturnScope<CommonTree,IToken> lib_info280 = null;
        AstParserRuleReturnScope<CommonTree,IToken> procedure_parameters281 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws283 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ptrsafe285 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws286 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws288 = null;
        AstParserRuleReturnScope<CommonTree,IToken> function_name289 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws290 = null;
        AstParserRuleReturnScope<CommonTree,IToken> lib_info291 = null;
        AstParserRuleReturnScope<CommonTree,IToken> procedure_parameters292 = null;
        AstParserRuleReturnScope<CommonTree,IToken> function_type293 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws294 = null;
        AstParserRuleReturnScope<CommonTree,IToken> eol295 = null;
        AstParserRuleReturnScope<CommonTree,IToken> procedure_attr296 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws298 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ptrsafe300 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws301 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws303 = null;
        AstParserRuleReturnScope<CommonTree,IToken> function_name304 = null;
        AstParserRuleReturnScope<CommonTree,IToken> ws305 = null;
        AstParserRuleReturnScope<CommonTree,IToken> lib_info306 = null;
        AstParserRuleReturnScope<CommonTree,IToken> procedure_parameters307 = null;
        AstParserRuleReturnScope<CommonTree,IToken> function_type308 = null;

        // Token streams buffer matched keywords for the rewrite; of these, only the Declare_
        // stream is read, to become the root node of the output tree.
        RewriteRuleITokenStream stream_Private_ = new RewriteRuleITokenStream(adaptor,"token Private_");
        RewriteRuleITokenStream stream_Declare_ = new RewriteRuleITokenStream(adaptor,"token Declare_");
        RewriteRuleITokenStream stream_Sub_ = new RewriteRuleITokenStream(adaptor,"token Sub_");
        RewriteRuleITokenStream stream_Function_ = new RewriteRuleITokenStream(adaptor,"token Function_");
        // Subtree streams buffer sub-rule trees in match order; NextTree later hands them out in
        // that same order, so each stream must have received exactly one entry per use in the
        // rewrite, or the stream throws when it is empty.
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
    	    // During backtracking, a rule already tried at this input position is not parsed
    	    // again; the memo either reports the earlier failure or skips the input forward to
    	    // where the earlier success ended.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, Defbool_) ) 
    	    {
    	    	return retval; 
    	    }
            // VBA.g:238:5: ( PRIVATE ws DECLARE ptrsafe ws SUB ws subroutine_name ws lib_info procedure_parameters ws eol procedure_attr -> ^( DECLARE subroutine_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters ) | PRIVATE ws DECLARE ptrsafe ws SUB ws subroutine_name ws lib_info procedure_parameters -> ^( DECLARE subroutine_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters ) | PRIVATE ws DECLARE ptrsafe ws FUNCTION ws function_name ws lib_info procedure_parameters function_type ws eol procedure_attr -> ^( DECLARE function_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters function_type ) | PRIVATE ws DECLARE ptrsafe ws FUNCTION ws function_name ws lib_info procedure_parameters function_type -> ^( DECLARE function_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters function_type ) )
            int alt114 = 4;
            // Every alternative begins with the Private_ keyword, so a different first token means
            // the rule cannot apply at all.
            if ( (input.LA(1) == Private_) )
            {
                // The second lookahead is read here, but the choice itself rests on the predicates
                // below.
                input.LA(2);
                // The predicates are tried in order, each speculatively matching a full
                // alternative. The longer Sub shape with end of line and attributes is tried
                // before the shorter Sub shape; otherwise the shorter one would match a prefix and
                // leave the end of line and attributes unconsumed.
                if ( (EvaluatePredicate(synpred114_VBA_fragment)) )
                {
                    // Example: a Sub declaration with its parameter list, followed by a line end
                    // and attribute lines, satisfies the first predicate and takes alternative 1.
                    alt114 = 1;
                }
                else if ( (EvaluatePredicate(synpred115_VBA_fragment)) )
                {
                    // A Sub declaration that ends right after its parameter list fails the first
                    // predicate and matches this one.
                    alt114 = 2;
                }
                else if ( (EvaluatePredicate(synpred116_VBA_fragment)) )
                {
                    // A Function declaration with return type, end of line and attributes lands
                    // here; the two Sub predicates fail on the Function keyword.
                    alt114 = 3;
                }
                else
                {
                    // The last alternative is chosen without its own predicate; if the input does
                    // not fit it either, the matching in case 4 raises the error.
                    alt114 = 4;
                }
            }
            else
            {
                // While speculating, failure is signalled through state.failed instead of an
                // exception, so the enclosing predicate can try the next alternative cheaply.
                if ( state.backtracking > 0 ) { state.failed = true; return retval; }
                // Outside backtracking a missing Private_ keyword becomes a recognition error,
                // which the catch block below reports and turns into an error node.
                NoViableAltException nvae = new NoViableAltException("", DIM_SPEC, 0, input, 1);
                throw nvae;
            }
            // Each case matches its alternative token by token; after every step a failure
            // (possible only while backtracking) returns immediately with the partial scope.
            switch (alt114) 
            {
                case 1 :
                    // VBA.g:238:9: PRIVATE ws DECLARE ptrsafe ws SUB ws subroutine_name ws lib_info procedure_parameters ws eol procedure_attr
                    {
                    	// Match consumes the expected token; on a mismatch it either recovers in
                    	// place using the follow set pushed for this position, or raises a
                    	// recognition error that is caught below.
                    	PRIVATE257=(IToken)Match(input,Private_,Follow._Private__in_private_external_procedure_declaration5327); if (state.failed) return retval; 
                    	// Tokens and trees are buffered only when not backtracking, because
                    	// speculative passes build no tree and their buffers would be discarded.
                    	if ( (state.backtracking==0) ) stream_Private_.Add(PRIVATE257);

                    	// The follow set pushed around each sub-rule call tells error recovery
                    	// inside that call which tokens may legally come next here; PopFollow must
                    	// run after every call to keep the stack balanced.
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5329);
                    	ws258 = ws();
                    	PopFollow();
                    	// Reached only while backtracking, since outside it sub-rules throw
                    	// instead of setting the flag.
                    	if (state.failed) return retval;
                    	// Whitespace trees are collected like every other sub-rule, but the
                    	// rewrite never reads the ws stream, so whitespace does not appear in the
                    	// declaration node.
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws258.Tree);
                    	DECLARE259=(IToken)Match(input,Declare_,Follow._Declare__in_private_external_procedure_declaration5331); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Declare_.Add(DECLARE259);

                    	// The pointer-safe part is matched as a sub-rule and its tree is kept as a
                    	// child of the declaration, so later stages can read whether the flag was
                    	// present.
                    	PushFollow(Follow._ptrsafe_in_private_external_procedure_declaration5333);
                    	ptrsafe260 = ptrsafe();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ptrsafe.Add(ptrsafe260.Tree);
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5335);
                    	ws261 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws261.Tree);
                    	// The Sub keyword is what tells this alternative apart from the Function
                    	// ones; like Private_, it is buffered but not copied into the output tree.
                    	SUB262=(IToken)Match(input,Sub_,Follow._Sub__in_private_external_procedure_declaration5337); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Sub_.Add(SUB262);

                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5339);
                    	ws263 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws263.Tree);
                    	// The subroutine name becomes the first child of the declaration node.
                    	PushFollow(Follow._subroutine_name_in_private_external_procedure_declaration5341);
                    	subroutine_name264 = subroutine_name();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_subroutine_name.Add(subroutine_name264.Tree);
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5343);
                    	ws265 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws265.Tree);
                    	// Library details come directly after the whitespace following the name;
                    	// no whitespace is matched between them and the parameter list.
                    	PushFollow(Follow._lib_info_in_private_external_procedure_declaration5345);
                    	lib_info266 = lib_info();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_lib_info.Add(lib_info266.Tree);
                    	// The parameter list tree is the last child for a Sub declaration.
                    	PushFollow(Follow._procedure_parameters_in_private_external_procedure_declaration5347);
                    	procedure_parameters267 = procedure_parameters();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_procedure_parameters.Add(procedure_parameters267.Tree);
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5349);
                    	ws268 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws268.Tree);
                    	// The end of line and the procedure attributes that follow are consumed so
                    	// the input advances past them, but neither stream is read by the rewrite,
                    	// so they are dropped from the tree.
                    	PushFollow(Follow._eol_in_private_external_procedure_declaration5351);
                    	eol269 = eol();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_eol.Add(eol269.Tree);
                    	PushFollow(Follow._procedure_attr_in_private_external_procedure_declaration5353);
                    	procedure_attr270 = procedure_attr();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_procedure_attr.Add(procedure_attr270.Tree);


                    	// AST REWRITE
                    	// elements:          procedure_parameters, subroutine_name, ptrsafe, DECLARE, lib_info
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	if ( (state.backtracking==0) ) {
                    	// The rewrite replaces whatever root_0 held with a freshly built tree;
                    	// stream_retval wraps that earlier value and is not read afterwards.
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// A nil node acts as a list holder so the rewrite can add its result as a
                    	// child; RulePostProcessing later lifts the single child out.
                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 239:5: -> ^( DECLARE subroutine_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters )
                    	{
                    	    // VBA.g:240:4: ^( DECLARE subroutine_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters )
                    	    {
                    	    // BecomeRoot on an empty nil list simply makes the new node the root
                    	    // of root_1.
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // The Declare keyword token becomes the subroutine declaration node,
                    	    // so the node's text and position come from that keyword.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ExternalSubroutineDeclarationNode(stream_Declare_.NextToken()), root_1);

                    	    // Children are added in a fixed order: name, scope, pointer-safe flag,
                    	    // library details, parameters.
                    	    adaptor.AddChild(root_1, stream_subroutine_name.NextTree());
                    	    // The scope child is built afresh rather than taken from a stream, so
                    	    // it is always private regardless of which token matched.
                    	    adaptor.AddChild(root_1, new ProcedureScopeNode(PRIVATE));
                    	    adaptor.AddChild(root_1, stream_ptrsafe.NextTree());
                    	    adaptor.AddChild(root_1, stream_lib_info.NextTree());
                    	    adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());

                    	    // Attaching the finished declaration under the nil list leaves root_0
                    	    // with exactly one child.
                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	// The result is stored before the post-processing step after the switch,
                    	// which normalises it.
                    	retval.Tree = root_0;}
                    }
                    break;
                // Same as case 1 but without the trailing end of line and attributes; the
                // declaration tree it builds is identical.
                case 2 :
                    // VBA.g:243:9: PRIVATE ws DECLARE ptrsafe ws SUB ws subroutine_name ws lib_info procedure_parameters
                    {
                    	// Since this alternative stops after the parameters, the following line
                    	// end is left in the input for the caller to consume.
                    	PRIVATE271=(IToken)Match(input,Private_,Follow._Private__in_private_external_procedure_declaration5408); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Private_.Add(PRIVATE271);

                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5410);
                    	ws272 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws272.Tree);
                    	DECLARE273=(IToken)Match(input,Declare_,Follow._Declare__in_private_external_procedure_declaration5412); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Declare_.Add(DECLARE273);

                    	PushFollow(Follow._ptrsafe_in_private_external_procedure_declaration5414);
                    	ptrsafe274 = ptrsafe();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ptrsafe.Add(ptrsafe274.Tree);
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5416);
                    	ws275 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws275.Tree);
                    	SUB276=(IToken)Match(input,Sub_,Follow._Sub__in_private_external_procedure_declaration5418); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Sub_.Add(SUB276);

                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5420);
                    	ws277 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws277.Tree);
                    	PushFollow(Follow._subroutine_name_in_private_external_procedure_declaration5422);
                    	subroutine_name278 = subroutine_name();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_subroutine_name.Add(subroutine_name278.Tree);
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5424);
                    	ws279 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws279.Tree);
                    	PushFollow(Follow._lib_info_in_private_external_procedure_declaration5426);
                    	lib_info280 = lib_info();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_lib_info.Add(lib_info280.Tree);
                    	// With no end of line matched here, the parameter list is the last thing
                    	// this alternative consumes.
                    	PushFollow(Follow._procedure_parameters_in_private_external_procedure_declaration5428);
                    	procedure_parameters281 = procedure_parameters();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_procedure_parameters.Add(procedure_parameters281.Tree);

                    	// AST REWRITE
                    	// elements:          subroutine_name, procedure_parameters, ptrsafe, DECLARE, lib_info
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	if ( (state.backtracking==0) ) {
                    	// Discards any earlier tree in favour of the rewrite result, as in case 1.
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 244:5: -> ^( DECLARE subroutine_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters )
                    	{
                    	    // VBA.g:245:4: ^( DECLARE subroutine_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // Builds the same subroutine declaration root as case 1, so callers
                    	    // cannot tell the two Sub shapes apart from the tree.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ExternalSubroutineDeclarationNode(stream_Declare_.NextToken()), root_1);

                    	    adaptor.AddChild(root_1, stream_subroutine_name.NextTree());
                    	    adaptor.AddChild(root_1, new ProcedureScopeNode(PRIVATE));
                    	    adaptor.AddChild(root_1, stream_ptrsafe.NextTree());
                    	    adaptor.AddChild(root_1, stream_lib_info.NextTree());
                    	    adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                // Function counterpart of case 1: it additionally matches a return type after the
                // parameters, then the end of line and attributes.
                case 3 :
                    // VBA.g:248:9: PRIVATE ws DECLARE ptrsafe ws FUNCTION ws function_name ws lib_info procedure_parameters function_type ws eol procedure_attr
                    {
                    	PRIVATE282=(IToken)Match(input,Private_,Follow._Private__in_private_external_procedure_declaration5483); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Private_.Add(PRIVATE282);

                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5485);
                    	ws283 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws283.Tree);
                    	DECLARE284=(IToken)Match(input,Declare_,Follow._Declare__in_private_external_procedure_declaration5487); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Declare_.Add(DECLARE284);

                    	PushFollow(Follow._ptrsafe_in_private_external_procedure_declaration5489);
                    	ptrsafe285 = ptrsafe();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ptrsafe.Add(ptrsafe285.Tree);
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5491);
                    	ws286 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws286.Tree);
                    	// The Function keyword separates this alternative from the Sub shapes;
                    	// from here on the name is matched by the function-name sub-rule.
                    	FUNCTION287=(IToken)Match(input,Function_,Follow._Function__in_private_external_procedure_declaration5493); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Function_.Add(FUNCTION287);

                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5495);
                    	ws288 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws288.Tree);
                    	// The function name becomes the first child of the function declaration
                    	// node.
                    	PushFollow(Follow._function_name_in_private_external_procedure_declaration5497);
                    	function_name289 = function_name();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_function_name.Add(function_name289.Tree);
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5499);
                    	ws290 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws290.Tree);
                    	PushFollow(Follow._lib_info_in_private_external_procedure_declaration5501);
                    	lib_info291 = lib_info();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_lib_info.Add(lib_info291.Tree);
                    	PushFollow(Follow._procedure_parameters_in_private_external_procedure_declaration5503);
                    	procedure_parameters292 = procedure_parameters();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_procedure_parameters.Add(procedure_parameters292.Tree);
                    	// The return type follows the parameter list with no whitespace between
                    	// them; its tree becomes the last child of the declaration.
                    	PushFollow(Follow._function_type_in_private_external_procedure_declaration5505);
                    	function_type293 = function_type();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_function_type.Add(function_type293.Tree);
                    	// The whitespace, end of line and attributes after the return type are
                    	// consumed but left out of the output tree.
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5507);
                    	ws294 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws294.Tree);
                    	PushFollow(Follow._eol_in_private_external_procedure_declaration5509);
                    	eol295 = eol();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_eol.Add(eol295.Tree);
                    	PushFollow(Follow._procedure_attr_in_private_external_procedure_declaration5511);
                    	procedure_attr296 = procedure_attr();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_procedure_attr.Add(procedure_attr296.Tree);


                    	// AST REWRITE
                    	// elements:          ptrsafe, function_type, procedure_parameters, DECLARE, lib_info, function_name
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 249:5: -> ^( DECLARE function_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters function_type )
                    	{
                    	    // VBA.g:250:4: ^( DECLARE function_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters function_type )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // The Declare token becomes a function declaration node, which
                    	    // separates function declarations from subroutine ones in the tree.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ExternalFunctionDeclarationNode(stream_Declare_.NextToken()), root_1);

                    	    // Child order is name, scope, pointer-safe flag, library details,
                    	    // parameters, return type; it differs from the Sub layout only by the
                    	    // trailing return type.
                    	    adaptor.AddChild(root_1, stream_function_name.NextTree());
                    	    adaptor.AddChild(root_1, new ProcedureScopeNode(PRIVATE));
                    	    adaptor.AddChild(root_1, stream_ptrsafe.NextTree());
                    	    adaptor.AddChild(root_1, stream_lib_info.NextTree());
                    	    adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());
                    	    // The return type is the sixth child, present only for Function
                    	    // declarations.
                    	    adaptor.AddChild(root_1, stream_function_type.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                // Function counterpart of case 2: the declaration ends at the return type, and any
                // line end is left to the caller.
                case 4 :
                    // VBA.g:253:9: PRIVATE ws DECLARE ptrsafe ws FUNCTION ws function_name ws lib_info procedure_parameters function_type
                    {
                    	// Reached both when the third predicate failed and when input fits none of
                    	// the earlier shapes; in the second case one of the matches below raises
                    	// the error.
                    	PRIVATE297=(IToken)Match(input,Private_,Follow._Private__in_private_external_procedure_declaration5568); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Private_.Add(PRIVATE297);

                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5570);
                    	ws298 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws298.Tree);
                    	DECLARE299=(IToken)Match(input,Declare_,Follow._Declare__in_private_external_procedure_declaration5572); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Declare_.Add(DECLARE299);

                    	PushFollow(Follow._ptrsafe_in_private_external_procedure_declaration5574);
                    	ptrsafe300 = ptrsafe();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ptrsafe.Add(ptrsafe300.Tree);
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5576);
                    	ws301 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws301.Tree);
                    	FUNCTION302=(IToken)Match(input,Function_,Follow._Function__in_private_external_procedure_declaration5578); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_Function_.Add(FUNCTION302);

                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5580);
                    	ws303 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws303.Tree);
                    	PushFollow(Follow._function_name_in_private_external_procedure_declaration5582);
                    	function_name304 = function_name();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_function_name.Add(function_name304.Tree);
                    	PushFollow(Follow._ws_in_private_external_procedure_declaration5584);
                    	ws305 = ws();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_ws.Add(ws305.Tree);
                    	PushFollow(Follow._lib_info_in_private_external_procedure_declaration5586);
                    	lib_info306 = lib_info();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_lib_info.Add(lib_info306.Tree);
                    	PushFollow(Follow._procedure_parameters_in_private_external_procedure_declaration5588);
                    	procedure_parameters307 = procedure_parameters();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_procedure_parameters.Add(procedure_parameters307.Tree);
                    	// The return type is the last element consumed by this alternative.
                    	PushFollow(Follow._function_type_in_private_external_procedure_declaration5590);
                    	function_type308 = function_type();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) stream_function_type.Add(function_type308.Tree);

                    	// AST REWRITE
                    	// elements:          function_name, procedure_parameters, DECLARE, lib_info, function_type, ptrsafe
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// As in the other cases, the rewrite result replaces the earlier tree.
                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 254:5: -> ^( DECLARE function_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters function_type )
                    	{
                    	    // VBA.g:255:4: ^( DECLARE function_name ^( PROCEDURE_SCOPE PRIVATE ) ptrsafe lib_info procedure_parameters function_type )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // Builds the same function declaration root as case 3, so both
                    	    // Function shapes produce identical trees.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ExternalFunctionDeclarationNode(stream_Declare_.NextToken()), root_1);

                    	    adaptor.AddChild(root_1, stream_function_name.NextTree());
                    	    adaptor.AddChild(root_1, new ProcedureScopeNode(PRIVATE));
                    	    adaptor.AddChild(root_1, stream_ptrsafe.NextTree());
                    	    adaptor.AddChild(root_1, stream_lib_info.NextTree());
                    	    adaptor.AddChild(root_1, stream_procedure_parameters.NextTree());
                    	    // Every stream read here received exactly one entry in this case, so
                    	    // each NextTree call yields that entry.
                    	    adaptor.AddChild(root_1, stream_function_type.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;

            }
            // The stop token is the last consumed token, which marks the declaration's end in the
            // tree's token boundaries.
            retval.Stop = input.LT(-1);

            // Post-processing runs only outside backtracking, since speculative passes leave
            // root_0 null.
            if ( state.backtracking == 0 )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	// Token boundaries let later stages map the declaration node back to the exact
            	// span of source tokens it came from.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }
        
        catch (RecognitionException re) 
    	{
            // Error handling: the error is reported first, so it reaches the parser's error output
            // before recovery moves the input.
            ReportError(re);
            // Recovery consumes tokens until one that may follow this rule, so parsing can
            // continue with the next statement.
            Recover(input,re);
    	// An error node spanning from the start token to the last consumed token stands in for the
    	// declaration, so the caller still receives a tree.
    	retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        
        }
        finally 
    	{
            // Memoization happens only while speculating and only when the parser was not already
            // failed on entry; it runs in finally so that early returns are recorded too.
            if ( !fail_flag && (state.backtracking > 0) ) 
            {
            	// Records success or failure at the start index, so the check at the top of the
            	// method can skip this rule the next time backtracking reaches the same position.
            	Memoize(input, Defbool_, private_external_procedure_declaration_StartIndex); 
            }
        }
        // On success the scope holds the normalised declaration tree; after a speculative failure
        // it holds no tree and state.failed is set.
        return retval;
    }
}
