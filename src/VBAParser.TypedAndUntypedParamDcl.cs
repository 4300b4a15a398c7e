/*
 * Two grammar rules recognise a procedure parameter declaration and turn each match into a
 * PARAM_DCL subtree rooted at a ParamDclNode. untyped_name_param_dcl takes a bare identifier,
 * optionally followed by an array designator and/or an As clause naming Any or a type expression.
 * typed_name_param_dcl takes a typed_name, optionally followed by an array designator. Both follow
 * the same path: a memo check while backtracking, a DFA prediction of the alternative, and
 * sequential sub-rule calls that bail out as soon as state.failed is set. A tree rewrite then runs
 * only when not backtracking, and each rule memoizes its outcome on exit under its own rule index.
 * The shared parser state (backtracking depth, follow stack, failed flag) drives every step, so
 * these methods rely on callers keeping that state balanced.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

public partial  class VBAParser : Parser 
{
    
        /// <summary>
        /// Chooses one of six alternatives that all begin with an identifier and builds a
        /// ParamDclNode with two children: the identifier and either a type expression, a synthetic
        /// ANY node or a synthetic DEFAULT node. For example, "x() As Any" takes alternative 1, "x
        /// As Long" takes alternative 5, and "x" alone takes alternative 6. Whitespace, the As
        /// keyword and the array designator are matched but never placed in the output tree. The
        /// only trace of the array designator is the constructor argument: the literal 8 in
        /// alternatives 1 to 3 and NON_ARRAY_TYPE in 4 to 6.
        /// </summary>
        [GrammarRule("untyped_name_param_dcl")]
        private AstParserRuleReturnScope<CommonTree, IToken> untyped_name_param_dcl() {
            // Captured so that the finally block memoizes only attempts that started in a good
            // state. An attempt entered while a speculative failure was already pending would
            // otherwise record a misleading result.
            bool failedOnEntry = state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            // The first lookahead token is the start of the rule's token range; it is used for the
            // tree's token boundaries and for the error node on failure.
            retval.Start = input.LT(1);
            // The token index at entry is the memo key together with rule index 118, so a later
            // speculative attempt at the same position can reuse this outcome.
            int EnterRule_untyped_name_param_dcl_StartIndex = input.Index;
            CommonTree root_0 = null;

            // Each alternative has its own set of result holders, numbered per match site; only
            // the holders of the chosen case are ever assigned.
            AstParserRuleReturnScope<CommonTree, IToken> identifier168 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> ws169 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> array_designator170 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> ws171 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            IToken As_172 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws173 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            IToken Any_174 = null;
            AstParserRuleReturnScope<CommonTree, IToken> identifier175 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> ws176 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> array_designator177 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> ws178 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            IToken As_179 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws180 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> type_expression181 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> identifier182 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> ws183 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> array_designator184 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> identifier185 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> ws186 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            IToken As_187 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws188 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            IToken Any_189 = null;
            AstParserRuleReturnScope<CommonTree, IToken> identifier190 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> ws191 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            IToken As_192 = null;
            AstParserRuleReturnScope<CommonTree, IToken> ws193 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> type_expression194 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> identifier195 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            // These streams collect matched tokens and subtrees so the rewrite can pull them back
            // out. Only the identifier and type_expression streams are read by any rewrite; the
            // As_, Any_, ws and array_designator streams fill but are never consumed.
            RewriteRuleTokenStream stream_As_ = new RewriteRuleTokenStream(adaptor, "token As_");
            RewriteRuleTokenStream stream_Any_ = new RewriteRuleTokenStream(adaptor, "token Any_");
            RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor, "rule identifier");
            RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
            RewriteRuleSubtreeStream stream_array_designator = new RewriteRuleSubtreeStream(adaptor, "rule array_designator");
            RewriteRuleSubtreeStream stream_type_expression = new RewriteRuleSubtreeStream(adaptor, "rule type_expression");
            try 
            {
            	// While backtracking, a memo hit for rule 118 at this index ends the attempt at
            	// once. The runtime either skips input past the earlier successful match or flags
            	// failure, so retval is returned without a tree.
            	if (state.backtracking > 0 && AlreadyParsedRule(input, 118)) 
        	    {
                    return retval;
                }
                // VBAParser.g:495:5: ( identifier ws array_designator ws As_ ws Any_ -> ^( PARAM_DCL[8] identifier ANY ) | identifier ws array_designator ws As_ ws type_expression -> ^( PARAM_DCL[8] identifier type_expression ) | identifier ws array_designator -> ^( PARAM_DCL[8] identifier DEFAULT ) | identifier ws As_ ws Any_ -> ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] identifier ANY ) | identifier ws As_ ws type_expression -> ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] identifier type_expression ) | identifier -> ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] identifier DEFAULT ) )
                int alt112 = 6;
                try 
                {
                    // The DFA inspects lookahead without consuming tokens and picks alternative 1
                    // to 6. This lets the long array and As forms win over the bare identifier
                    // form even though all of them share the same leading identifier.
                    alt112 = dfa112.Predict(input);
                }
                catch (NoViableAltException) 
                {
                	// A failed prediction propagates to the RecognitionException handler further
                	// down, which reports the error and builds an error node.
                	throw;
                }
                switch (alt112) 
                {
                    // Identifier, whitespace, array designator, whitespace, As, whitespace, then
                    // the Any keyword.
                    case 1 :
                        // VBAParser.g:496:5: identifier ws array_designator ws As_ ws Any_
                        {
                        	// PushFollow records which tokens may follow this call so error
                        	// recovery inside identifier knows where to resynchronise. The
                        	// matching state._fsp-- below pops that entry, and the push and pop
                        	// must stay paired around every sub-rule call.
                        	PushFollow(Follow._identifier_in_untyped_name_param_dcl8372);
                        	identifier168 = identifier();
                        	state._fsp--;
                        	// state.failed is set only during speculation; returning here abandons
                        	// the alternative without touching the tree, leaving the caller to try
                        	// another path.
                        	if (state.failed) return retval;
                        	// Subtrees are kept only in a real parse. During speculation no tree
                        	// work is done, because that result will be thrown away.
                        	if (state.backtracking == 0) stream_identifier.Add(identifier168.Tree);
                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8374);
                        	ws169 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws169.Tree);
                        	PushFollow(Follow._array_designator_in_untyped_name_param_dcl8376);
                        	array_designator170 = array_designator();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_array_designator.Add(array_designator170.Tree);
                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8378);
                        	ws171 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws171.Tree);
                        	// Match consumes the As token or, in a real parse, raises a mismatch
                        	// through the runtime's recovery; during speculation it sets
                        	// state.failed instead, which the same-line check turns into an early
                        	// return.
                        	As_172 = (IToken)Match(input,As_,Follow._As__in_untyped_name_param_dcl8380); if (state.failed) return retval; 
                        	if (state.backtracking == 0) stream_As_.Add(As_172);

                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8382);
                        	ws173 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws173.Tree);
                        	// The Any keyword is recorded in the stream but the rewrite replaces
                        	// it with a freshly created ANY token, so the output tree never holds
                        	// the source token itself.
                        	Any_174 = (IToken)Match(input,Any_,Follow._Any__in_untyped_name_param_dcl8384); if (state.failed) return retval; 
                        	if (state.backtracking == 0) stream_Any_.Add(Any_174);

                        	// AST REWRITE
                        	// elements:          Any_, identifier
                        	// rule labels:       retval
                        	if ( state.backtracking == 0 ) {
                        	retval.Tree = root_0;
                        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                        	
                        	// A nil root acts as a list holder. Adding the single PARAM_DCL
                        	// subtree to it lets RulePostProcessing later collapse the holder and
                        	// return that subtree as the rule's tree.
                        	root_0 = (CommonTree)adaptor.Nil();
                        	// 497:9: -> ^( PARAM_DCL[8] identifier ANY )
                        	{
                        	    // VBAParser.g:497:12: ^( PARAM_DCL[8] identifier ANY )
                        	    {
                        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                        	    // BecomeRoot makes a new ParamDclNode the root of the still-empty
                        	    // root_1, giving a PARAM_DCL node with no children yet.
                        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParamDclNode(8), root_1);
                        	    
                        	    // Exactly one identifier was added to the stream in this
                        	    // alternative, so NextTree yields that subtree and the stream is
                        	    // exhausted.
                        	    adaptor.AddChild(root_1, stream_identifier.NextTree());
                        	    // The synthetic ANY node marks a parameter declared As Any, in
                        	    // place of a type-expression child.
                        	    adaptor.AddChild(root_1, (CommonTree)adaptor.Create(ANY, "ANY"));
                        	    // Attaches the finished PARAM_DCL subtree to the nil list root; it
                        	    // is the only child root_0 ever receives in this case.
                        	    adaptor.AddChild(root_0, root_1);
                        	    }
                        	    
                        	}
                        	
                        	retval.Tree = root_0;retval.Tree = root_0;}
                        }
                        break;
                    // Same prefix as alternative 1, but the As clause names a real type
                    // expression, which becomes the second child.
                    case 2 :
                        // VBAParser.g:498:5: identifier ws array_designator ws As_ ws type_expression
                        {
                        	PushFollow(Follow._identifier_in_untyped_name_param_dcl8419);
                        	identifier175 = identifier();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_identifier.Add(identifier175.Tree);
                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8421);
                        	ws176 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws176.Tree);
                        	PushFollow(Follow._array_designator_in_untyped_name_param_dcl8423);
                        	array_designator177 = array_designator();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_array_designator.Add(array_designator177.Tree);
                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8425);
                        	ws178 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws178.Tree);
                        	As_179 = (IToken)Match(input,As_,Follow._As__in_untyped_name_param_dcl8427); if (state.failed) return retval; 
                        	if (state.backtracking == 0) stream_As_.Add(As_179);

                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8429);
                        	ws180 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws180.Tree);
                        	// type_expression is tried only after As and whitespace have matched;
                        	// any failure inside it abandons the whole alternative.
                        	PushFollow(Follow._type_expression_in_untyped_name_param_dcl8431);
                        	type_expression181 = type_expression();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_type_expression.Add(type_expression181.Tree);
                        	// AST REWRITE
                        	// elements:          type_expression, identifier
                        	// rule labels:       retval
                        	if ( state.backtracking == 0 ) {
                        	retval.Tree = root_0;
                        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                        	
                        	root_0 = (CommonTree)adaptor.Nil();
                        	// 499:9: -> ^( PARAM_DCL[8] identifier type_expression )
                        	{
                        	    // VBAParser.g:499:12: ^( PARAM_DCL[8] identifier type_expression )
                        	    {
                        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                        	    // Like alternative 1, the node is built with the literal 8, since
                        	    // an array designator was matched.
                        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParamDclNode(8), root_1);
                        	    
                        	    adaptor.AddChild(root_1, stream_identifier.NextTree());
                        	    // The type expression subtree becomes the second child, in the
                        	    // same position where alternative 1 puts ANY.
                        	    adaptor.AddChild(root_1, stream_type_expression.NextTree());
                        	    adaptor.AddChild(root_0, root_1);
                        	    }
                        	    
                        	}
                        	
                        	retval.Tree = root_0;retval.Tree = root_0;}
                        }
                        break;
                    // Array designator with no As clause. The DFA chose this because no As token
                    // follows the designator.
                    case 3 :
                        // VBAParser.g:500:5: identifier ws array_designator
                        {
                        	PushFollow(Follow._identifier_in_untyped_name_param_dcl8466);
                        	identifier182 = identifier();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_identifier.Add(identifier182.Tree);
                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8468);
                        	ws183 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws183.Tree);
                        	// Matching stops right after the designator, so any following tokens
                        	// are left for the caller.
                        	PushFollow(Follow._array_designator_in_untyped_name_param_dcl8470);
                        	array_designator184 = array_designator();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_array_designator.Add(array_designator184.Tree);
                        	// AST REWRITE
                        	// elements:          identifier
                        	// rule labels:       retval
                        	if ( state.backtracking == 0 ) {
                        	retval.Tree = root_0;
                        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                        	
                        	root_0 = (CommonTree)adaptor.Nil();
                        	// 501:9: -> ^( PARAM_DCL[8] identifier DEFAULT )
                        	{
                        	    // VBAParser.g:501:12: ^( PARAM_DCL[8] identifier DEFAULT )
                        	    {
                        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                        	    // The array form again passes the literal 8 to the node
                        	    // constructor.
                        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParamDclNode(8), root_1);
                        	    
                        	    adaptor.AddChild(root_1, stream_identifier.NextTree());
                        	    // With no declared type, a synthetic DEFAULT node fills the type
                        	    // position, so every PARAM_DCL from this rule still has exactly
                        	    // two children.
                        	    adaptor.AddChild(root_1, (CommonTree)adaptor.Create(DEFAULT, "DEFAULT"));
                        	    adaptor.AddChild(root_0, root_1);
                        	    }
                        	    
                        	}
                        	
                        	retval.Tree = root_0;retval.Tree = root_0;}
                        }
                        break;
                    // No array designator: identifier, whitespace, As, whitespace, Any.
                    case 4 :
                        // VBAParser.g:502:5: identifier ws As_ ws Any_
                        {
                        	PushFollow(Follow._identifier_in_untyped_name_param_dcl8505);
                        	identifier185 = identifier();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_identifier.Add(identifier185.Tree);
                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8507);
                        	ws186 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws186.Tree);
                        	// The As keyword must come directly after the first whitespace here,
                        	// because no array designator sits in between.
                        	As_187 = (IToken)Match(input,As_,Follow._As__in_untyped_name_param_dcl8509); if (state.failed) return retval; 
                        	if (state.backtracking == 0) stream_As_.Add(As_187);

                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8511);
                        	ws188 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws188.Tree);
                        	// Any is matched as a keyword token, not a type expression, which
                        	// separates this case from alternative 5.
                        	Any_189 = (IToken)Match(input,Any_,Follow._Any__in_untyped_name_param_dcl8513); if (state.failed) return retval; 
                        	if (state.backtracking == 0) stream_Any_.Add(Any_189);

                        	// AST REWRITE
                        	// elements:          identifier, Any_
                        	// rule labels:       retval
                        	if ( state.backtracking == 0 ) {
                        	retval.Tree = root_0;
                        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                        	
                        	root_0 = (CommonTree)adaptor.Nil();
                        	// 503:9: -> ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] identifier ANY )
                        	{
                        	    // VBAParser.g:503:12: ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] identifier ANY )
                        	    {
                        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                        	    // Without an array designator the node is built with
                        	    // NON_ARRAY_TYPE instead of 8.
                        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParamDclNode(NON_ARRAY_TYPE), root_1);
                        	    
                        	    adaptor.AddChild(root_1, stream_identifier.NextTree());
                        	    // The same ANY marker as alternative 1; only the constructor
                        	    // argument differs between the array and non-array forms.
                        	    adaptor.AddChild(root_1, (CommonTree)adaptor.Create(ANY, "ANY"));
                        	    adaptor.AddChild(root_0, root_1);
                        	    }
                        	    
                        	}
                        	
                        	retval.Tree = root_0;retval.Tree = root_0;}
                        }
                        break;
                    // Non-array declaration with an explicit type expression after As.
                    case 5 :
                        // VBAParser.g:504:5: identifier ws As_ ws type_expression
                        {
                        	PushFollow(Follow._identifier_in_untyped_name_param_dcl8544);
                        	identifier190 = identifier();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_identifier.Add(identifier190.Tree);
                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8546);
                        	ws191 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws191.Tree);
                        	As_192 = (IToken)Match(input,As_,Follow._As__in_untyped_name_param_dcl8548); if (state.failed) return retval; 
                        	if (state.backtracking == 0) stream_As_.Add(As_192);

                        	PushFollow(Follow._ws_in_untyped_name_param_dcl8550);
                        	ws193 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws193.Tree);
                        	// The type expression subtree collected here becomes the second child
                        	// of the NON_ARRAY_TYPE node below.
                        	PushFollow(Follow._type_expression_in_untyped_name_param_dcl8552);
                        	type_expression194 = type_expression();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_type_expression.Add(type_expression194.Tree);
                        	// AST REWRITE
                        	// elements:          identifier, type_expression
                        	// rule labels:       retval
                        	if ( state.backtracking == 0 ) {
                        	retval.Tree = root_0;
                        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                        	
                        	root_0 = (CommonTree)adaptor.Nil();
                        	// 505:9: -> ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] identifier type_expression )
                        	{
                        	    // VBAParser.g:505:12: ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] identifier type_expression )
                        	    {
                        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                        	    // The non-array node holds the identifier followed by the type
                        	    // expression.
                        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParamDclNode(NON_ARRAY_TYPE), root_1);
                        	    
                        	    adaptor.AddChild(root_1, stream_identifier.NextTree());
                        	    adaptor.AddChild(root_1, stream_type_expression.NextTree());
                        	    adaptor.AddChild(root_0, root_1);
                        	    }
                        	    
                        	}
                        	
                        	retval.Tree = root_0;retval.Tree = root_0;}
                        }
                        break;
                    // Bare identifier, the shortest form; chosen when nothing after the name
                    // starts an array or As clause.
                    case 6 :
                        // VBAParser.g:506:5: identifier
                        {
                        	// Only the identifier is consumed, so anything after it is left to the
                        	// caller.
                        	PushFollow(Follow._identifier_in_untyped_name_param_dcl8583);
                        	identifier195 = identifier();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_identifier.Add(identifier195.Tree);
                        	// AST REWRITE
                        	// elements:          identifier
                        	// rule labels:       retval
                        	if ( state.backtracking == 0 ) {
                        	retval.Tree = root_0;
                        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                        	
                        	root_0 = (CommonTree)adaptor.Nil();
                        	// 507:9: -> ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] identifier DEFAULT )
                        	{
                        	    // VBAParser.g:507:12: ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] identifier DEFAULT )
                        	    {
                        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                        	    // A bare name yields a NON_ARRAY_TYPE node.
                        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParamDclNode(NON_ARRAY_TYPE), root_1);
                        	    
                        	    adaptor.AddChild(root_1, stream_identifier.NextTree());
                        	    // DEFAULT marks the missing type clause, mirroring alternative 3
                        	    // for the non-array case.
                        	    adaptor.AddChild(root_1, (CommonTree)adaptor.Create(DEFAULT, "DEFAULT"));
                        	    adaptor.AddChild(root_0, root_1);
                        	    }
                        	    
                        	}
                        	
                        	retval.Tree = root_0;retval.Tree = root_0;}
                        }
                        break;
                
                }
                // LT(-1) is the last token consumed by the chosen alternative, which closes the
                // rule's token range.
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                	// RulePostProcessing turns the nil list root holding one child into that
                	// child, so callers receive the PARAM_DCL node directly.
                	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                	// Token boundaries link the tree back to the source range from Start to Stop,
                	// so later stages can locate the original text.
                	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        
            }
            
            catch (RecognitionException re) 
            {
            	// Recognition errors reach here only outside speculation, since a speculative
            	// mismatch sets state.failed instead of throwing.
            	ReportError(re);
            	// Recover consumes tokens until one is in the current follow set, so parsing can
            	// resume in the enclosing rule.
            	Recover(input,re);
            	// An error node spanning from Start to the last consumed token replaces any
            	// partial tree, so callers always receive a non-null tree after an error.
            	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
                
            }
        	finally 
        	{
            	// Both successful and failed speculative attempts are memoized, keyed by rule 118
            	// and the entry index. Real parses record nothing, since they are never retried.
            	if (!failedOnEntry && state.backtracking > 0) 
            	{
               		// Memoize stores either the stop index or a failure marker for this start
               		// index, which the AlreadyParsedRule check at the top reads on the next
               		// attempt.
               		Memoize(input, 118, EnterRule_untyped_name_param_dcl_StartIndex); 
            	}
            }
            // On an early failure return retval has a Start but no tree; callers test state.failed
            // rather than the tree.
            return retval;
        }


        /// <summary>
        /// Matches a typed_name, optionally followed by whitespace and an array designator, and
        /// wraps it in a PARAM_DCL node. The node has one child, the typed_name subtree, with no
        /// ANY or DEFAULT child. For example, a suffixed name with a trailing array designator
        /// takes alternative 1 and gets the literal 8; the same name alone takes alternative 2 and
        /// gets NON_ARRAY_TYPE. Memoization uses rule index 119.
        /// </summary>
        [GrammarRule("typed_name_param_dcl")]
        private AstParserRuleReturnScope<CommonTree, IToken> typed_name_param_dcl() {
            // As in the untyped rule, this prevents memoizing an attempt that began with a failure
            // already pending.
            bool failedOnEntry = state.failed;
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
            retval.Start = input.LT(1);
            int EnterRule_typed_name_param_dcl_StartIndex = input.Index;
            CommonTree root_0 = null;

            AstParserRuleReturnScope<CommonTree, IToken> typed_name202 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> ws203 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> array_designator204 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            AstParserRuleReturnScope<CommonTree, IToken> typed_name205 = default(AstParserRuleReturnScope<CommonTree, IToken>);
            RewriteRuleSubtreeStream stream_typed_name = new RewriteRuleSubtreeStream(adaptor, "rule typed_name");
            RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor, "rule ws");
            RewriteRuleSubtreeStream stream_array_designator = new RewriteRuleSubtreeStream(adaptor, "rule array_designator");
            try 
            {
            	// A memo hit for rule 119 at this position ends the speculative attempt without
            	// reparsing.
            	if (state.backtracking > 0 && AlreadyParsedRule(input, 119)) 
        	    {
                    return retval;
                }
                // VBAParser.g:510:5: ( typed_name ws array_designator -> ^( PARAM_DCL[8] typed_name ) | typed_name -> ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] typed_name ) )
                int alt113 = 2;
                try 
                {
                    // The DFA decides between two alternatives that share the typed_name prefix,
                    // by looking past it for whitespace and an array designator.
                    alt113 = dfa113.Predict(input);
                }
                catch (NoViableAltException) 
                {
                	throw;
                }
                switch (alt113) 
                {
                    // typed_name, whitespace, then the array designator; the DFA must see the
                    // designator, otherwise alternative 2 applies.
                    case 1 :
                        // VBAParser.g:511:5: typed_name ws array_designator
                        {
                        	PushFollow(Follow._typed_name_in_typed_name_param_dcl8627);
                        	typed_name202 = typed_name();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_typed_name.Add(typed_name202.Tree);
                        	PushFollow(Follow._ws_in_typed_name_param_dcl8629);
                        	ws203 = ws();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_ws.Add(ws203.Tree);
                        	// The designator is matched and stored but never emitted, so only the
                        	// constructor argument records the array form.
                        	PushFollow(Follow._array_designator_in_typed_name_param_dcl8631);
                        	array_designator204 = array_designator();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_array_designator.Add(array_designator204.Tree);
                        	// AST REWRITE
                        	// elements:          typed_name
                        	// rule labels:       retval
                        	if ( state.backtracking == 0 ) {
                        	retval.Tree = root_0;
                        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                        	
                        	root_0 = (CommonTree)adaptor.Nil();
                        	// 512:9: -> ^( PARAM_DCL[8] typed_name )
                        	{
                        	    // VBAParser.g:512:12: ^( PARAM_DCL[8] typed_name )
                        	    {
                        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                        	    // The array form passes the literal 8, the same value used by the
                        	    // array alternatives of the untyped rule.
                        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParamDclNode(8), root_1);
                        	    
                        	    // The typed_name subtree is the node's only child; the rewrite
                        	    // streams pull nothing else.
                        	    adaptor.AddChild(root_1, stream_typed_name.NextTree());
                        	    adaptor.AddChild(root_0, root_1);
                        	    }
                        	    
                        	}
                        	
                        	retval.Tree = root_0;retval.Tree = root_0;}
                        }
                        break;
                    // A typed_name alone, with no designator after it.
                    case 2 :
                        // VBAParser.g:513:5: typed_name
                        {
                        	PushFollow(Follow._typed_name_in_typed_name_param_dcl8664);
                        	typed_name205 = typed_name();
                        	state._fsp--;
                        	if (state.failed) return retval;
                        	if (state.backtracking == 0) stream_typed_name.Add(typed_name205.Tree);
                        	// AST REWRITE
                        	// elements:          typed_name
                        	// rule labels:       retval
                        	if ( state.backtracking == 0 ) {
                        	retval.Tree = root_0;
                        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                        	
                        	root_0 = (CommonTree)adaptor.Nil();
                        	// 514:9: -> ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] typed_name )
                        	{
                        	    // VBAParser.g:514:12: ^( PARAM_DCL[ParamDclNode.NON_ARRAY_TYPE] typed_name )
                        	    {
                        	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                        	    // The non-array form uses NON_ARRAY_TYPE, matching the untyped
                        	    // rule's convention.
                        	    root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ParamDclNode(NON_ARRAY_TYPE), root_1);
                        	    
                        	    // The single typed_name added in this alternative is taken back
                        	    // out as the only child.
                        	    adaptor.AddChild(root_1, stream_typed_name.NextTree());
                        	    adaptor.AddChild(root_0, root_1);
                        	    }
                        	    
                        	}
                        	
                        	retval.Tree = root_0;retval.Tree = root_0;}
                        }
                        break;
                
                }
                // Stop marks the last token the chosen alternative consumed.
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                	// The nil list root is collapsed to its single PARAM_DCL child before the
                	// token range is attached.
                	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        
            }
            
            catch (RecognitionException re) 
            {
            	// Reached only in a real parse; the error is reported before recovery changes the
            	// input position.
            	ReportError(re);
            	Recover(input,re);
            	// The error node covers the tokens from Start up to the last token consumed,
            	// including any skipped by Recover.
            	retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
                
            }
        	finally 
        	{
            	// Only speculative attempts that began in a non-failed state are recorded under
            	// rule 119.
            	if (!failedOnEntry && state.backtracking > 0) 
            	{
               		Memoize(input, 119, EnterRule_typed_name_param_dcl_StartIndex); 
            	}
            }
            // During speculation retval carries no tree; in a real parse it carries the PARAM_DCL
            // node or an error node.
            return retval;
        }
}
