/*
 * Parses one hidden attribute line of a procedure into a two-level tree. The root is a
 * ProcedureAttributeNode tagged VB_DESCRIPTION, VB_INVOKE_FUNC, VB_USERMEMID or VB_MEMBERFLAGS,
 * and its children are the procedure identifier and then the value, a StringNode or an
 * IntegerNode. The rule first predicts which of four alternatives applies. It then matches the
 * shared prefix and the value in order, pushing each piece into rewrite streams, and builds the
 * tree from those streams only when not backtracking. Speculative attempts are memoized under rule
 * index 128, and recognition errors are reported, recovered from and replaced by an error node.
 */
using System;
using Antlr.Runtime;
using IList		= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.Collections.Generic;
using Antlr.Runtime.Tree;
using VBAEngine;
using VBAEngine.Compiler.Model;
using VBAEngine.Compiler.Model.Node;


using System.Collections;

public partial class VBAParser : Parser {

    // $ANTLR start "procedure_attr"
	[GrammarRule("procedure_attr")]
	private AstParserRuleReturnScope<CommonTree, IToken> procedure_attr()
	{
		// Captures whether the parser was already in a failed state before this rule ran. The
		// finally block memoizes only when this was false, so a failure inherited from an earlier
		// speculative step is never recorded as this rule's own result.
		bool failedOnEntry = state.failed;
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// The first lookahead token is taken before anything is consumed. It becomes the tree's
		// start boundary and the first token of any error node.
		retval.Start = input.LT(1);
		// The input index at entry is the memoization key, so a later backtracking attempt at the
		// same position can skip re-parsing.
		int procedure_attr_StartIndex = input.Index;
		CommonTree root_0 = null;

		// These locals receive each matched token. The tree is built from the rewrite streams, not
		// from these variables.
		IToken Attribute_254 = null;
		IToken char_literal257 = null;
		IToken VB_description_258 = null;
		IToken char_literal260 = null;
		IToken String262 = null;
		IToken Attribute_264 = null;
		IToken char_literal267 = null;
		IToken VB_procdata_268 = null;
		IToken char_literal269 = null;
		IToken VB_invoke_func_270 = null;
		IToken char_literal272 = null;
		IToken String274 = null;
		IToken Attribute_276 = null;
		IToken char_literal279 = null;
		IToken VB_usermemid_280 = null;
		IToken char_literal282 = null;
		IToken char_literal284 = null;
		IToken Integer285 = null;
		IToken Attribute_287 = null;
		IToken char_literal290 = null;
		IToken VB_memberflags_291 = null;
		IToken char_literal293 = null;
		IToken String295 = null;
		// These hold the results of the ws and identifier subrules. Only their Tree property is
		// used, and only when not backtracking.
		AstParserRuleReturnScope<CommonTree, IToken> ws253 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws255 = null;
		AstParserRuleReturnScope<CommonTree, IToken> identifier256 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws259 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws261 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws263 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws265 = null;
		AstParserRuleReturnScope<CommonTree, IToken> identifier266 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws271 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws273 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws275 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws277 = null;
		AstParserRuleReturnScope<CommonTree, IToken> identifier278 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws281 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws283 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws286 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws288 = null;
		AstParserRuleReturnScope<CommonTree, IToken> identifier289 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws292 = null;
		AstParserRuleReturnScope<CommonTree, IToken> ws294 = null;

		// Every matched element is pushed into a stream, but the rewrites read only
		// stream_identifier, stream_String, stream_Integer and stream_415. Whitespace, the
		// Attribute_ keyword, tokens 416 and 421 and the VB_ keywords are therefore dropped from
		// the tree.
		RewriteRuleTokenStream stream_Attribute_ = new RewriteRuleTokenStream(adaptor,"token Attribute_");
		RewriteRuleTokenStream stream_416 = new RewriteRuleTokenStream(adaptor,"token 416");
		RewriteRuleTokenStream stream_VB_description_ = new RewriteRuleTokenStream(adaptor,"token VB_description_");
		RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor,"token 421");
		RewriteRuleTokenStream stream_String = new RewriteRuleTokenStream(adaptor,"token String");
		RewriteRuleTokenStream stream_VB_procdata_ = new RewriteRuleTokenStream(adaptor,"token VB_procdata_");
		RewriteRuleTokenStream stream_VB_invoke_func_ = new RewriteRuleTokenStream(adaptor,"token VB_invoke_func_");
		RewriteRuleTokenStream stream_VB_usermemid_ = new RewriteRuleTokenStream(adaptor,"token VB_usermemid_");
		RewriteRuleTokenStream stream_415 = new RewriteRuleTokenStream(adaptor,"token 415");
		RewriteRuleTokenStream stream_Integer = new RewriteRuleTokenStream(adaptor,"token Integer");
		RewriteRuleTokenStream stream_VB_memberflags_ = new RewriteRuleTokenStream(adaptor,"token VB_memberflags_");
		RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
		RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		try
		{
			DebugEnterRule(GrammarFileName, "procedure_attr");
			try
			{
			// During backtracking, a rule already tried at this index returns at once with no
			// tree. ANTLR's AlreadyParsedRule either marks the attempt failed or skips the input
			// past the remembered result.
			if ( state.backtracking > 0 && AlreadyParsedRule(input, 128) )
			{

				return retval;
			}
			// The starting value 4 is always overwritten by the prediction below. It only gives
			// the variable a definite value.
			int alt123 = 4;
			try { DebugEnterDecision(123, false);
			try
			{
				// All four alternatives share the prefix ws, Attribute_, ws, identifier, token
				// 416. The choice depends on the keyword that follows, so the DFA must look
				// several tokens ahead rather than one. If no alternative fits,
				// NoViableAltException is rethrown to the outer catch.
				alt123 = dfa123.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				DebugRecognitionException(nvae);
				throw;
			}
			} finally { DebugExitDecision(123); }
			switch (alt123)
			{
			case 1 :
				DebugEnterAlt(1);
				{
				DebugLocation(1424, 10);
				// PushFollow and PopFollow keep the follow-set stack that Recover uses after a
				// syntax error. The pop must run before the failure check so the stack stays
				// balanced on early return.
				PushFollow(Follow._ws_in_procedure_attr9024);
				ws253 = ws();
				PopFollow();
				// While backtracking, a mismatch sets state.failed instead of throwing. Every step
				// returns at once so the calling rule can try another path.
				if (state.failed) return retval;
				// Stream adds are guarded by backtracking == 0. Speculative passes therefore build
				// no tree and leave the streams empty.
				if ( state.backtracking == 0 ) stream_ws.Add(ws253.Tree);
				DebugLocation(1424, 13);
				Attribute_254=(IToken)Match(input,Attribute_,Follow._Attribute__in_procedure_attr9026); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute_254);

				DebugLocation(1424, 23);
				PushFollow(Follow._ws_in_procedure_attr9028);
				ws255 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws255.Tree);
				DebugLocation(1424, 26);
				PushFollow(Follow._identifier_in_procedure_attr9030);
				identifier256 = identifier();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_identifier.Add(identifier256.Tree);
				DebugLocation(1424, 39);
				char_literal257=(IToken)Match(input,416,Follow._416_in_procedure_attr9032); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_416.Add(char_literal257);

				DebugLocation(1424, 43);
				// This keyword is what distinguishes alternative 1. For the input Attribute, ws,
				// identifier, token 416, VB_description_, ws, token 421, ws, String, the result is
				// ^(ProcedureAttributeNode(VB_DESCRIPTION) identifier StringNode).
				VB_description_258=(IToken)Match(input,VB_description_,Follow._VB_description__in_procedure_attr9034); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_VB_description_.Add(VB_description_258);

				DebugLocation(1424, 64);
				PushFollow(Follow._ws_in_procedure_attr9036);
				ws259 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws259.Tree);
				DebugLocation(1424, 67);
				char_literal260=(IToken)Match(input,421,Follow._421_in_procedure_attr9038); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_421.Add(char_literal260);

				DebugLocation(1424, 71);
				PushFollow(Follow._ws_in_procedure_attr9040);
				ws261 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws261.Tree);
				DebugLocation(1424, 74);
				String262=(IToken)Match(input,String,Follow._String_in_procedure_attr9042); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_String.Add(String262);



				{
				// AST REWRITE
				// elements:          String, identifier
				// rule labels:       retval
				if ( (state.backtracking==0) ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				// The new tree starts as a nil root. root_1 is then given a fresh
				// ProcedureAttributeNode as its real parent through BecomeRoot, so the identifier
				// and the value become that node's children.
				root_0 = (CommonTree)adaptor.Nil();
				// -> ^( VB_DESCRIPTION identifier String )
				{
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					DebugLocation(1425, 18);
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ProcedureAttributeNode(VB_DESCRIPTION), root_1);

					DebugLocation(1425, 34);
					// Exactly one identifier tree was added in this alternative, so NextTree
					// returns that tree. The first child of every result is always the procedure
					// name.
					adaptor.AddChild(root_1, stream_identifier.NextTree());
					DebugLocation(1425, 45);
					// The value is wrapped as a StringNode around the raw String token.
					// Interpreting the token's text is left to StringNode.
					adaptor.AddChild(root_1, new VBAEngine.Compiler.Model.Node.StringNode(stream_String.NextToken()));

					// Hanging root_1 under the nil root_0 lets RulePostProcessing later strip the
					// nil wrapper and return root_1 itself.
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 2 :
				DebugEnterAlt(2);
				{
				DebugLocation(1426, 12);
				PushFollow(Follow._ws_in_procedure_attr9078);
				ws263 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws263.Tree);
				DebugLocation(1426, 15);
				Attribute_264=(IToken)Match(input,Attribute_,Follow._Attribute__in_procedure_attr9080); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute_264);

				DebugLocation(1426, 26);
				PushFollow(Follow._ws_in_procedure_attr9082);
				ws265 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws265.Tree);
				DebugLocation(1426, 29);
				PushFollow(Follow._identifier_in_procedure_attr9084);
				identifier266 = identifier();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_identifier.Add(identifier266.Tree);
				DebugLocation(1426, 42);
				char_literal267=(IToken)Match(input,416,Follow._416_in_procedure_attr9086); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_416.Add(char_literal267);

				DebugLocation(1426, 46);
				VB_procdata_268=(IToken)Match(input,VB_procdata_,Follow._VB_procdata__in_procedure_attr9088); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_VB_procdata_.Add(VB_procdata_268);

				DebugLocation(1426, 64);
				// Alternative 2 matches a second token 416 between VB_procdata_ and
				// VB_invoke_func_. Both 416 tokens go into stream_416, which this alternative
				// never reads.
				char_literal269=(IToken)Match(input,416,Follow._416_in_procedure_attr9090); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_416.Add(char_literal269);

				DebugLocation(1426, 68);
				VB_invoke_func_270=(IToken)Match(input,VB_invoke_func_,Follow._VB_invoke_func__in_procedure_attr9092); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_VB_invoke_func_.Add(VB_invoke_func_270);

				DebugLocation(1426, 85);
				PushFollow(Follow._ws_in_procedure_attr9094);
				ws271 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws271.Tree);
				DebugLocation(1426, 88);
				char_literal272=(IToken)Match(input,421,Follow._421_in_procedure_attr9096); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_421.Add(char_literal272);

				DebugLocation(1426, 92);
				PushFollow(Follow._ws_in_procedure_attr9098);
				ws273 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws273.Tree);
				DebugLocation(1426, 95);
				String274=(IToken)Match(input,String,Follow._String_in_procedure_attr9100); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_String.Add(String274);



				{
				// AST REWRITE
				// elements:          String, identifier
				// rule labels:       retval
				if ( (state.backtracking==0) ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// -> ^( VB_INVOKE_FUNC identifier String )
				{
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					DebugLocation(1427, 18);
					// Only VB_INVOKE_FUNC is kept as the tag, and the VB_procdata_ keyword is
					// discarded. Consumers therefore see the same identifier-plus-StringNode shape
					// as a description.
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ProcedureAttributeNode(VB_INVOKE_FUNC), root_1);

					DebugLocation(1427, 34);
					adaptor.AddChild(root_1, stream_identifier.NextTree());
					DebugLocation(1427, 45);
					adaptor.AddChild(root_1, new VBAEngine.Compiler.Model.Node.StringNode(stream_String.NextToken()));

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 3 :
				DebugEnterAlt(3);
				{
				DebugLocation(1428, 12);
				PushFollow(Follow._ws_in_procedure_attr9136);
				ws275 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws275.Tree);
				DebugLocation(1428, 15);
				Attribute_276=(IToken)Match(input,Attribute_,Follow._Attribute__in_procedure_attr9138); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute_276);

				DebugLocation(1428, 26);
				PushFollow(Follow._ws_in_procedure_attr9140);
				ws277 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws277.Tree);
				DebugLocation(1428, 29);
				PushFollow(Follow._identifier_in_procedure_attr9142);
				identifier278 = identifier();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_identifier.Add(identifier278.Tree);
				DebugLocation(1428, 42);
				char_literal279=(IToken)Match(input,416,Follow._416_in_procedure_attr9144); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_416.Add(char_literal279);

				DebugLocation(1428, 46);
				VB_usermemid_280=(IToken)Match(input,VB_usermemid_,Follow._VB_usermemid__in_procedure_attr9146); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_VB_usermemid_.Add(VB_usermemid_280);

				DebugLocation(1428, 64);
				PushFollow(Follow._ws_in_procedure_attr9149);
				ws281 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws281.Tree);
				DebugLocation(1428, 67);
				char_literal282=(IToken)Match(input,421,Follow._421_in_procedure_attr9151); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_421.Add(char_literal282);

				DebugLocation(1428, 71);
				PushFollow(Follow._ws_in_procedure_attr9153);
				ws283 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws283.Tree);
				DebugLocation(1428, 74);
				// ( '-' )?
				int alt124 = 2;
				try { DebugEnterSubRule(124);
				try { DebugEnterDecision(124, false);
				int LA124_0 = input.LA(1);

				if ((LA124_0==T__415))
				{
					alt124 = 1;
				}
				} finally { DebugExitDecision(124); }
				switch (alt124)
				{
				case 1 :
					DebugEnterAlt(1);
					// '-'
					{
					DebugLocation(1428, 74);
					// When present, the matched minus goes into stream_415. The rewrite uses this
					// stream later to decide whether a sign node is emitted.
					char_literal284=(IToken)Match(input,415,Follow._415_in_procedure_attr9156); if (state.failed) return retval; 
					if ( state.backtracking == 0 ) stream_415.Add(char_literal284);


					}
					break;

				} } finally { DebugExitSubRule(124); }

				DebugLocation(1428, 79);
				// The Integer token is mandatory whether or not a minus came before it. A minus
				// followed by anything else fails this match.
				Integer285=(IToken)Match(input,Integer,Follow._Integer_in_procedure_attr9160); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Integer.Add(Integer285);



				{
				// AST REWRITE
				// elements:          identifier, 415, Integer
				// rule labels:       retval
				if ( (state.backtracking==0) ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// -> ^( VB_USERMEMID identifier ( '-' )? Integer )
				{
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					DebugLocation(1429, 18);
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ProcedureAttributeNode(VB_USERMEMID), root_1);

					DebugLocation(1429, 34);
					adaptor.AddChild(root_1, stream_identifier.NextTree());
					// ( '-' )?
					if (stream_415.HasNext)
					{
						DebugLocation(1429, 45);
						adaptor.AddChild(root_1, stream_415.NextNode());

					}
					// Resetting rewinds the optional stream after its single possible use. This
					// matches how ANTLR handles optional rewrite elements.
					stream_415.Reset();
					DebugLocation(1429, 50);
					// The IntegerNode holds only the digits. The sign, if any, is the separate
					// sibling added just above.
					adaptor.AddChild(root_1, new VBAEngine.Compiler.Model.Node.IntegerNode(stream_Integer.NextToken()));

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;
			case 4 :
				DebugEnterAlt(4);
				{
				DebugLocation(1430, 10);
				PushFollow(Follow._ws_in_procedure_attr9201);
				ws286 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws286.Tree);
				DebugLocation(1430, 13);
				Attribute_287=(IToken)Match(input,Attribute_,Follow._Attribute__in_procedure_attr9203); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute_287);

				DebugLocation(1430, 23);
				PushFollow(Follow._ws_in_procedure_attr9205);
				ws288 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws288.Tree);
				DebugLocation(1430, 26);
				PushFollow(Follow._identifier_in_procedure_attr9207);
				identifier289 = identifier();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_identifier.Add(identifier289.Tree);
				DebugLocation(1430, 39);
				char_literal290=(IToken)Match(input,416,Follow._416_in_procedure_attr9209); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_416.Add(char_literal290);

				DebugLocation(1430, 43);
				// This keyword selects alternative 4. Unlike the member id, the member-flags value
				// is matched as a String token and kept as a StringNode.
				VB_memberflags_291=(IToken)Match(input,VB_memberflags_,Follow._VB_memberflags__in_procedure_attr9211); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_VB_memberflags_.Add(VB_memberflags_291);

				DebugLocation(1430, 64);
				PushFollow(Follow._ws_in_procedure_attr9213);
				ws292 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws292.Tree);
				DebugLocation(1430, 67);
				char_literal293=(IToken)Match(input,421,Follow._421_in_procedure_attr9215); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_421.Add(char_literal293);

				DebugLocation(1430, 71);
				PushFollow(Follow._ws_in_procedure_attr9217);
				ws294 = ws();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_ws.Add(ws294.Tree);
				DebugLocation(1430, 74);
				String295=(IToken)Match(input,String,Follow._String_in_procedure_attr9219); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_String.Add(String295);



				{
				// AST REWRITE
				// elements:          String, identifier
				// rule labels:       retval
				if ( (state.backtracking==0) ) {
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

				root_0 = (CommonTree)adaptor.Nil();
				// -> ^( VB_MEMBERFLAGS identifier String )
				{
					{
					CommonTree root_1 = (CommonTree)adaptor.Nil();
					DebugLocation(1431, 18);
					root_1 = (CommonTree)adaptor.BecomeRoot(new VBAEngine.Compiler.Model.Node.ProcedureAttributeNode(VB_MEMBERFLAGS), root_1);

					DebugLocation(1431, 34);
					adaptor.AddChild(root_1, stream_identifier.NextTree());
					DebugLocation(1431, 45);
					adaptor.AddChild(root_1, new VBAEngine.Compiler.Model.Node.StringNode(stream_String.NextToken()));

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}
				}

				}
				break;

			}
			// The last consumed token becomes the stop boundary.
			retval.Stop = input.LT(-1);

			if ( (state.backtracking==0) )
			{
			// Post-processing collapses the nil root into the single ProcedureAttributeNode.
			// SetTokenBoundaries records the start and stop token range so the tree can be mapped
			// back to its source span.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
			}
			catch (RecognitionException e)
			{
				// Only thrown recognition errors reach here. These come from a failed prediction
				// or from a mismatch when not backtracking. Recover skips tokens using the follow
				// stack, and the caller still receives an error node in place of a normal tree.
				ReportError(e);
				Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);

			}
			finally
			{
				// Memoization runs only during backtracking and only if the rule did not start in
				// a failed state. It records either failure or the stop index for this start
				// position, so a repeated attempt is answered without re-parsing.
				if ( !failedOnEntry && state.backtracking > 0 ) { Memoize(input, 128, procedure_attr_StartIndex); }
			}
		DebugLocation(1432, 8);
		} finally { DebugExitRule(GrammarFileName, "procedure_attr"); }
		// An early return on failure hands back a scope with Start set but no tree. This is
		// expected only during backtracking, where no tree is built anyway.
		return retval;

	}

}
