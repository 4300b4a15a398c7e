/*
 * Parses the start of a module's token stream into a tree. procedural_module and class_module each
 * choose, by lookahead, between a name header and an optional line break with blank lines, then
 * parse the module body and rewrite the result under one typed root node holding the header (if
 * present) and the body. The header rule wraps common_attr, which requires Attribute, the name
 * keyword, an equals sign, a string and a line end, and keeps only the string. All four methods
 * share the parser's state: a failure flag checked after every sub-call, a backtracking depth that
 * turns off tree building while speculating, and a memo table keyed by rule index and start
 * position.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IDictionary = System.Collections.IDictionary;

using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;
using VBAEngine.Compiler.Model;
public partial class VBAParser : Parser {

// $ANTLR start "procedural_module"
// VBAParser.g:45:1: procedural_module : ( procedural_module_header | ( LineEnd empty_lines )? ) procedural_module_body -> ^( PROCEDURAL_MODULE ( procedural_module_header )? procedural_module_body ) ;
[GrammarRule("procedural_module")]
private AstParserRuleReturnScope<CommonTree, IToken> procedural_module() {
	bool has_fatal_error = state.failed; // keep track of whether we are already in an error recovery state
	// retval carries the start and stop tokens and the tree, and it is returned even after a
	// failure, so callers must check state.failed rather than rely on retval.Tree.
	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
	retval.Start = input.LT(1);
	// The start index is taken before any token is consumed, so the memo entry written in the
	// finally block is keyed on where this rule began.
	int memoize_procedural_module_StartIndex = input.Index;
	CommonTree root_0 = null;

	IToken LineEnd1 = null;
	AstParserRuleReturnScope<CommonTree, IToken> procedural_module_header2 = null;
	AstParserRuleReturnScope<CommonTree, IToken> empty_lines3 = null;
	AstParserRuleReturnScope<CommonTree, IToken> procedural_module_body4 = null;

	// These streams buffer matched tokens and subtrees so that the rewrite below can choose which
	// ones to keep. The rewrite never emits LineEnd or empty_lines, so leading blank lines leave
	// no trace in the tree.
	RewriteRuleTokenStream stream_LineEnd = new RewriteRuleTokenStream(adaptor,"token LineEnd");
	RewriteRuleSubtreeStream stream_procedural_module_header = new RewriteRuleSubtreeStream(adaptor,"rule procedural_module_header");
	RewriteRuleSubtreeStream stream_empty_lines = new RewriteRuleSubtreeStream(adaptor,"rule empty_lines");
	RewriteRuleSubtreeStream stream_procedural_module_body = new RewriteRuleSubtreeStream(adaptor,"rule procedural_module_body");
	try {
		// Only while speculating: if the memo already holds a result for rule 1 at this position,
		// AlreadyParsedRule either skips the input past the earlier success or sets the failure
		// flag, and the rule returns at once.
		if (state.backtracking > 0 && AlreadyParsedRule(input, 1)) 	{
			return retval;
		}
		// VBAParser.g:46:5: ( ( procedural_module_header | ( LineEnd empty_lines )? ) procedural_module_body -> ^( PROCEDURAL_MODULE ( procedural_module_header )? procedural_module_body ) )
		// VBAParser.g:46:9: ( procedural_module_header | ( LineEnd empty_lines )? ) procedural_module_body
		{
		// VBAParser.g:46:9: ( procedural_module_header | ( LineEnd empty_lines )? )
		int alt1=2;
		// dfa2 decides between the alternatives: 1 parses a header, and 2 takes the path with an
		// optional line break.
		alt1 = dfa2.Predict(input);
		switch (alt1) 
		{
		case 1:
			// VBAParser.g:46:13: procedural_module_header
			{
			PushFollow(Follow._procedural_module_header_in_procedural_module880);
			procedural_module_header2 = procedural_module_header();
			PopFollow();
			// On failure the partial retval is returned unchanged, and the caller's own
			// state.failed check carries the failure upward.
			if (state.failed) return retval;
			// Subtrees are kept only when not backtracking, because a speculative parse is thrown
			// away and must not leave nodes in the rewrite streams.
			if (state.backtracking == 0) stream_procedural_module_header.Add(procedural_module_header2.Tree);
			}
			break;
		case 2:
			// VBAParser.g:46:40: ( LineEnd empty_lines )?
			{
			// VBAParser.g:46:40: ( LineEnd empty_lines )?
			int alt2=2;
			// A single token of lookahead decides. If the module opens with a LineEnd, that token
			// and the blank lines after it are consumed; otherwise nothing is consumed and the
			// body starts at the current token.
			int LA2_0 = input.LA(1);

			if ((LA2_0==LineEnd))
			{
				alt2 = 1;
			}
			switch (alt2) 
			{
			case 1:
				// VBAParser.g:46:41: LineEnd empty_lines
				{
				LineEnd1=(IToken)Match(input,LineEnd,Follow._LineEnd_in_procedural_module885); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_LineEnd.Add(LineEnd1);

				PushFollow(Follow._empty_lines_in_procedural_module887);
				empty_lines3 = empty_lines();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_empty_lines.Add(empty_lines3.Tree);
				}
				break;

			}

			}
			break;

		}

		// The body is required after either branch, so a module with a header but no body fails
		// here.
		PushFollow(Follow._procedural_module_body_in_procedural_module892);
		procedural_module_body4 = procedural_module_body();
		PopFollow();
		if (state.failed) return retval;
		if (state.backtracking == 0) stream_procedural_module_body.Add(procedural_module_body4.Tree);

		// AST REWRITE
		// elements:          procedural_module_header, procedural_module_body
		// token labels:      
		// rule labels:       retval
		// token list labels: 
		// rule list labels:  
		// wildcard labels: 
		if (state.backtracking == 0) {
		retval.Tree = root_0;
		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		// root_0 starts as a nil list node and root_1 becomes the real root, so the rewrite can
		// attach a varying number of children.
		root_0 = (CommonTree)adaptor.Nil();
		// 47:9: -> ^( PROCEDURAL_MODULE ( procedural_module_header )? procedural_module_body )
		{
			// VBAParser.g:48:9: ^( PROCEDURAL_MODULE ( procedural_module_header )? procedural_module_body )
			{
			CommonTree root_1 = (CommonTree)adaptor.Nil();
			// A ProceduralModuleNode is the root, so later stages receive a typed node rather than
			// a plain CommonTree.
			root_1 = (CommonTree)adaptor.BecomeRoot(new ProceduralModuleNode(PROCEDURAL_MODULE), root_1);

			// The header is optional. If the header branch stored one, the root's children are
			// [header, body]; after the line-break branch they are only [body].
			if (stream_procedural_module_header.HasNext)
			{
				adaptor.AddChild(root_1, stream_procedural_module_header.NextTree());
			}
			stream_procedural_module_header.Reset();

			adaptor.AddChild(root_1, stream_procedural_module_body.NextTree());

			adaptor.AddChild(root_0, root_1);
			}

		}

		// The tree is reassigned only inside the non-backtracking block, so speculative calls
		// return with no tree.
		retval.Tree = root_0;
		}

		// LT(-1) is the last token consumed, so Start and Stop bracket every token this rule
		// matched, including the skipped blank lines.
		retval.Stop = input.LT(-1);

		if (state.backtracking == 0)
		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			// Token boundaries record the range of source tokens the node covers, which lets later
			// stages map the node back to its text.
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
	}

	catch (RecognitionException re) {
		// A recognition error is reported, the parser resynchronizes past bad tokens, and an error
		// node covering Start through the last consumed token takes the tree's place, so parsing
		// continues instead of throwing.
		ReportError(re);
		Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

	}
	finally {
		// The result is memoized only during backtracking, and only if the parser was not already
		// failing on entry, so a stale failure is never recorded against rule 1.
		if (!has_fatal_error && state.backtracking > 0) {
			Memoize(input, 1, memoize_procedural_module_StartIndex); 
		}

	}
	return retval;
}
// $ANTLR end "procedural_module"

// $ANTLR start "class_module"
// VBAParser.g:53:1: class_module : ( class_module_header | ( LineEnd empty_lines )? ) class_module_body -> ^( CLASS_MODULE ( class_module_header )? class_module_body ) ;
[GrammarRule("class_module")]
private AstParserRuleReturnScope<CommonTree, IToken> class_module() {
	bool has_fatal_error = state.failed; // keep track of whether we are already in an error recovery state
	// class_module works the same way as procedural_module, but it uses class header and body
	// rules, memo index 2 and a ClassModuleNode root.
	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
	retval.Start = input.LT(1);
	int memoize_class_module_StartIndex = input.Index;
	CommonTree root_0 = null;

	IToken LineEnd6 = null;
	AstParserRuleReturnScope<CommonTree, IToken> class_module_header7 = null;
	AstParserRuleReturnScope<CommonTree, IToken> empty_lines8 = null;
	AstParserRuleReturnScope<CommonTree, IToken> class_module_body9 = null;

	RewriteRuleTokenStream stream_LineEnd = new RewriteRuleTokenStream(adaptor,"token LineEnd");
	RewriteRuleSubtreeStream stream_class_module_header = new RewriteRuleSubtreeStream(adaptor,"rule class_module_header");
	RewriteRuleSubtreeStream stream_empty_lines = new RewriteRuleSubtreeStream(adaptor,"rule empty_lines");
	RewriteRuleSubtreeStream stream_class_module_body = new RewriteRuleSubtreeStream(adaptor,"rule class_module_body");
	try {
		// Memo index 2 is separate from rule 1's, so a procedural parse and a class parse at the
		// same position do not share cached results.
		if (state.backtracking > 0 && AlreadyParsedRule(input, 2)) 	{
			return retval;
		}
		// VBAParser.g:54:5: ( ( class_module_header | ( LineEnd empty_lines )? ) class_module_body -> ^( CLASS_MODULE ( class_module_header )? class_module_body ) )
		// VBAParser.g:54:9: ( class_module_header | ( LineEnd empty_lines )? ) class_module_body
		{
		// VBAParser.g:54:9: ( class_module_header | ( LineEnd empty_lines )? )
		int alt3=2;
		// dfa4 makes the header-or-line-break choice for class modules in the same way as dfa2
		// does above.
		alt3 = dfa4.Predict(input);
		switch (alt3) 
		{
		case 1:
			// VBAParser.g:54:13: class_module_header
			{
			PushFollow(Follow._class_module_header_in_class_module935);
			class_module_header7 = class_module_header();
			PopFollow();
			if (state.failed) return retval;
			if (state.backtracking == 0) stream_class_module_header.Add(class_module_header7.Tree);
			}
			break;
		case 2:
			// VBAParser.g:54:39: ( LineEnd empty_lines )?
			{
			// VBAParser.g:54:39: ( LineEnd empty_lines )?
			int alt4=2;
			// As with procedural modules, the optional LineEnd and blank lines are taken only when
			// the next token is LineEnd.
			int LA4_0 = input.LA(1);

			if ((LA4_0==LineEnd))
			{
				alt4 = 1;
			}
			switch (alt4) 
			{
			case 1:
				// VBAParser.g:54:40: LineEnd empty_lines
				{
				LineEnd6=(IToken)Match(input,LineEnd,Follow._LineEnd_in_class_module940); if (state.failed) return retval; 
				if (state.backtracking == 0) stream_LineEnd.Add(LineEnd6);

				PushFollow(Follow._empty_lines_in_class_module942);
				empty_lines8 = empty_lines();
				PopFollow();
				if (state.failed) return retval;
				if (state.backtracking == 0) stream_empty_lines.Add(empty_lines8.Tree);
				}
				break;

			}

			}
			break;

		}

		// The class body is mandatory after either branch.
		PushFollow(Follow._class_module_body_in_class_module947);
		class_module_body9 = class_module_body();
		PopFollow();
		if (state.failed) return retval;
		if (state.backtracking == 0) stream_class_module_body.Add(class_module_body9.Tree);

		// AST REWRITE
		// elements:          class_module_body, class_module_header
		// token labels:      
		// rule labels:       retval
		// token list labels: 
		// rule list labels:  
		// wildcard labels: 
		if (state.backtracking == 0) {
		retval.Tree = root_0;
		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		root_0 = (CommonTree)adaptor.Nil();
		// 55:9: -> ^( CLASS_MODULE ( class_module_header )? class_module_body )
		{
			// VBAParser.g:56:9: ^( CLASS_MODULE ( class_module_header )? class_module_body )
			{
			CommonTree root_1 = (CommonTree)adaptor.Nil();
			// ClassModuleNode is the root, so consumers can tell class modules from procedural
			// modules by node type.
			root_1 = (CommonTree)adaptor.BecomeRoot(new ClassModuleNode(CLASS_MODULE), root_1);

			// The children end up as [header, body] when a header was parsed, else only [body].
			if (stream_class_module_header.HasNext)
			{
				adaptor.AddChild(root_1, stream_class_module_header.NextTree());
			}
			stream_class_module_header.Reset();

			adaptor.AddChild(root_1, stream_class_module_body.NextTree());

			adaptor.AddChild(root_0, root_1);
			}

		}

		retval.Tree = root_0;
		}

		retval.Stop = input.LT(-1);

		if (state.backtracking == 0)
		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
	}

	catch (RecognitionException re) {
		ReportError(re);
		Recover(input,re);
		// On error the parser recovers and an error node spanning the consumed tokens stands in
		// for the class module tree.
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

	}
	finally {
		if (!has_fatal_error && state.backtracking > 0) {
			// The outcome is stored under rule index 2 at this rule's start position.
			Memoize(input, 2, memoize_class_module_StartIndex); 
		}

	}
	return retval;
}
// $ANTLR end "class_module"

// $ANTLR start "procedural_module_header"
// VBAParser.g:61:1: procedural_module_header : common_attr -> ^( MODULE_HEADER common_attr ) ;
[GrammarRule("procedural_module_header")]
private AstParserRuleReturnScope<CommonTree, IToken> procedural_module_header() {
	bool has_fatal_error = state.failed; // keep track of whether we are already in an error recovery state
	// The header consists of common_attr alone, wrapped in a MODULE_HEADER node. It is used only
	// by procedural_module in this code.
	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
	retval.Start = input.LT(1);
	int memoize_procedural_module_header_StartIndex = input.Index;
	CommonTree root_0 = null;

	AstParserRuleReturnScope<CommonTree, IToken> common_attr10 = null;

	RewriteRuleSubtreeStream stream_common_attr = new RewriteRuleSubtreeStream(adaptor,"rule common_attr");
	try {
		// The memo check uses rule index 3.
		if (state.backtracking > 0 && AlreadyParsedRule(input, 3)) 	{
			return retval;
		}
		// VBAParser.g:62:5: ( common_attr -> ^( MODULE_HEADER common_attr ) )
		// VBAParser.g:62:9: common_attr
		{
		PushFollow(Follow._common_attr_in_procedural_module_header988);
		// Every token the header needs is matched by common_attr, so a header failure here always
		// comes from that rule.
		common_attr10 = common_attr();
		PopFollow();
		if (state.failed) return retval;
		if (state.backtracking == 0) stream_common_attr.Add(common_attr10.Tree);

		// AST REWRITE
		// elements:          common_attr
		// token labels:      
		// rule labels:       retval
		// token list labels: 
		// rule list labels:  
		// wildcard labels: 
		if (state.backtracking == 0) {
		retval.Tree = root_0;
		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		root_0 = (CommonTree)adaptor.Nil();
		// 63:9: -> ^( MODULE_HEADER common_attr )
		{
			// VBAParser.g:64:9: ^( MODULE_HEADER common_attr )
			{
			CommonTree root_1 = (CommonTree)adaptor.Nil();
			// Unlike the other roots, MODULE_HEADER is a plain node created by the adaptor with
			// its token name as text, not a typed node class.
			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(MODULE_HEADER, "MODULE_HEADER"), root_1);

			adaptor.AddChild(root_1, stream_common_attr.NextTree());

			adaptor.AddChild(root_0, root_1);
			}

		}

		retval.Tree = root_0;
		}

		retval.Stop = input.LT(-1);

		if (state.backtracking == 0)
		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
	}

	catch (RecognitionException re) {
		ReportError(re);
		Recover(input,re);
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

	}
	finally {
		if (!has_fatal_error && state.backtracking > 0) {
			// Memoized under rule index 3 while backtracking.
			Memoize(input, 3, memoize_procedural_module_header_StartIndex); 
		}

	}
	return retval;
}
// $ANTLR end "procedural_module_header"

// $ANTLR start "common_attr"
// VBAParser.g:65:1: common_attr : ws Attribute_ ws VB_name_ ws '=' ws String ws LineEnd empty_lines -> ^( VB_NAME String ) ;
[GrammarRule("common_attr")]
private AstParserRuleReturnScope<CommonTree, IToken> common_attr() {
	bool has_fatal_error = state.failed; // keep track of whether we are already in an error recovery state
	// The rule must match the whole line in order: whitespace, Attribute, whitespace, the name
	// keyword, whitespace, equals sign, whitespace, a string, whitespace, LineEnd and the blank
	// lines after it. Any token out of place fails the rule.
	AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
	retval.Start = input.LT(1);
	int memoize_common_attr_StartIndex = input.Index;
	CommonTree root_0 = null;

	IToken Attribute_12 = null;
	IToken VB_name_14 = null;
	IToken char_literal17 = null;
	IToken String20 = null;
	IToken LineEnd22 = null;
	AstParserRuleReturnScope<CommonTree, IToken> ws11 = null;
	AstParserRuleReturnScope<CommonTree, IToken> ws13 = null;
	AstParserRuleReturnScope<CommonTree, IToken> ws15 = null;
	AstParserRuleReturnScope<CommonTree, IToken> ws16 = null;
	AstParserRuleReturnScope<CommonTree, IToken> ws18 = null;
	AstParserRuleReturnScope<CommonTree, IToken> empty_lines23 = null;

	RewriteRuleTokenStream stream_Attribute_ = new RewriteRuleTokenStream(adaptor,"token Attribute_");
	RewriteRuleTokenStream stream_VB_name_ = new RewriteRuleTokenStream(adaptor,"token VB_name_");
	RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor,"token 421");
	RewriteRuleTokenStream stream_String = new RewriteRuleTokenStream(adaptor,"token String");
	RewriteRuleTokenStream stream_LineEnd = new RewriteRuleTokenStream(adaptor,"token LineEnd");
	RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
	RewriteRuleSubtreeStream stream_empty_lines = new RewriteRuleSubtreeStream(adaptor,"rule empty_lines");
	try {
		// The memo check uses rule index 4.
		if (state.backtracking > 0 && AlreadyParsedRule(input, 4)) 	{
			return retval;
		}
		// VBAParser.g:66:5: ( ws Attribute_ ws VB_name_ ws '=' ws String ws LineEnd empty_lines -> ^( VB_NAME String ) )
		// VBAParser.g:66:9: ws Attribute_ ws VB_name_ ws '=' ws String ws LineEnd empty_lines
		{
		// A ws call sits before each token, so spacing around each part of the line is absorbed
		// without appearing in the tree.
		PushFollow(Follow._ws_in_common_attr1021);
		ws11 = ws();
		PopFollow();
		if (state.failed) return retval;
		if (state.backtracking == 0) stream_ws.Add(ws11.Tree);

		Attribute_12=(IToken)Match(input,Attribute_,Follow._Attribute__in_common_attr1023); if (state.failed) return retval; 
		if (state.backtracking == 0) stream_Attribute_.Add(Attribute_12);


		PushFollow(Follow._ws_in_common_attr1025);
		ws13 = ws();
		PopFollow();
		if (state.failed) return retval;
		if (state.backtracking == 0) stream_ws.Add(ws13.Tree);

		VB_name_14=(IToken)Match(input,VB_name_,Follow._VB_name__in_common_attr1027); if (state.failed) return retval; 
		if (state.backtracking == 0) stream_VB_name_.Add(VB_name_14);


		PushFollow(Follow._ws_in_common_attr1029);
		ws15 = ws();
		PopFollow();
		if (state.failed) return retval;
		if (state.backtracking == 0) stream_ws.Add(ws15.Tree);

		// This is the equals sign between the name keyword and the string.
		char_literal17=(IToken)Match(input,T__421,Follow._421_in_common_attr1031); if (state.failed) return retval; 
		if (state.backtracking == 0) stream_421.Add(char_literal17);


		PushFollow(Follow._ws_in_common_attr1033);
		ws16 = ws();
		PopFollow();
		if (state.failed) return retval;
		if (state.backtracking == 0) stream_ws.Add(ws16.Tree);

		// The string is the only matched element that survives into the tree, and it becomes the
		// module name.
		String20=(IToken)Match(input,String,Follow._String_in_common_attr1035); if (state.failed) return retval; 
		if (state.backtracking == 0) stream_String.Add(String20);


		PushFollow(Follow._ws_in_common_attr1037);
		ws18 = ws();
		PopFollow();
		if (state.failed) return retval;
		if (state.backtracking == 0) stream_ws.Add(ws18.Tree);

		// The attribute must end its line, and any blank lines after it are consumed here, so the
		// body starts at the next real content.
		LineEnd22=(IToken)Match(input,LineEnd,Follow._LineEnd_in_common_attr1039); if (state.failed) return retval; 
		if (state.backtracking == 0) stream_LineEnd.Add(LineEnd22);


		PushFollow(Follow._empty_lines_in_common_attr1041);
		empty_lines23 = empty_lines();
		PopFollow();
		if (state.failed) return retval;
		if (state.backtracking == 0) stream_empty_lines.Add(empty_lines23.Tree);

		// AST REWRITE
		// elements:          String
		// token labels:      
		// rule labels:       retval
		// token list labels: 
		// rule list labels:  
		// wildcard labels: 
		if (state.backtracking == 0) {
		retval.Tree = root_0;
		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		root_0 = (CommonTree)adaptor.Nil();
		// 67:9: -> ^( VB_NAME String )
		{
			// VBAParser.g:68:9: ^( VB_NAME String )
			{
			CommonTree root_1 = (CommonTree)adaptor.Nil();
			// The result is ^(VB_NAME String), with a ModuleAttributeNode root and one StringNode
			// child. For example, the line Attribute VB_Name = "Module1" gives a VB_NAME node
			// whose only child holds the "Module1" token.
			root_1 = (CommonTree)adaptor.BecomeRoot(new ModuleAttributeNode(VB_NAME), root_1);

			// NextToken takes the single String token buffered above, and StringNode wraps that
			// token directly.
			adaptor.AddChild(root_1, new StringNode(stream_String.NextToken()));

			adaptor.AddChild(root_0, root_1);
			}

		}

		retval.Tree = root_0;
		}

		retval.Stop = input.LT(-1);

		if (state.backtracking == 0)
		{	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
		}
	}

	catch (RecognitionException re) {
		ReportError(re);
		Recover(input,re);
		// On error the caller receives an error node in place of the VB_NAME tree, spanning from
		// the first token through the last one consumed.
		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

	}
	finally {
		if (!has_fatal_error && state.backtracking > 0) {
			// Memoized under rule index 4 while backtracking, so repeated attempts at the same
			// header position during prediction do not rescan the line.
			Memoize(input, 4, memoize_common_attr_StartIndex); 
		}

	}
	return retval;
}
// $ANTLR end "common_attr"

}
