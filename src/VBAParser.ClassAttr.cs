/*
 * Recognizes one class-module attribute line and reduces it to a single attribute tree node. The
 * rule method first lets a lookahead predictor choose one of nine alternatives: a hand-off to
 * common_attr, six Attribute_ lines whose value comes from boolean_literal_identifier, and two
 * whose value is a String token. The chosen alternative matches its tokens and subrules in order
 * and parks what it matched in rewrite streams. It then keeps only a ModuleAttributeNode of the
 * matching type, with the value as its one child, and drops the keyword, '=', whitespace and
 * line-ending pieces. Trees are built only when not backtracking, and while backtracking the
 * result at each start position is memoized so repeated speculative attempts are answered from the
 * memo.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Remoting.Messaging;
using System.Text.RegularExpressions;

using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Antlr.Runtime.Debug;

using VBAEngine.Compiler.Model.Node;
using StringNode =  VBAEngine.Compiler.Model.Node.StringNode;


 public partial  class VBAParser : Parser
{
    // $ANTLR start "class_attr"
    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:202:1: class_attr : ( common_attr -> common_attr | ws Attribute_ ws VB_globalnamespace_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_GLOBALNAMESPACE<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_creatable_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_CREATABLE<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_predeclaredid_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_PREDECLAREDID<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_exposed_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_EXPOSED<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_customizable_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_CUSTOMIZABLE<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_templatederived_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_TEMPLATEDERIVED<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_base_ ws '=' ws String ws LineEnd empty_lines -> ^( VB_BASE<ModuleAttributeNode> String ) | ws Attribute_ ws VB_control_ ws '=' ws String ws LineEnd empty_lines -> ^( VB_CONTROL<ModuleAttributeNode> String ) );
    [GrammarRule("class_attr")]
    private AstParserRuleReturnScope<CommonTree, IToken> class_attr()
    {
    	// Captures whether the parser was already in a failed state on entry. The finally block
    	// memoizes only when this is true, so a call made while a failure is still pending never
    	// records a misleading memo entry for this start position.
    	bool evalPredicates = !state.failed;
        // The return scope carries the start and stop tokens and the built tree back to the
        // caller. It is returned on every path, including early failure returns, so callers must
        // check state.failed rather than rely on the tree.
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // The first lookahead token is the first token of this rule's span; it is later paired
        // with Stop to set the tree's token boundaries and to bound an error node.
        retval.Start = input.LT(1);
        // The token index at entry is the key under which the outcome of this rule is memoized
        // while backtracking.
        int class_attr_StartIndex = input.Index;
        // Root of the tree under construction. Every alternative replaces this null with a nil
        // node before adding children, so it is never null once a case has run.
        CommonTree root_0 = null;

        // Token labels, one set per alternative. Each alternative writes only its own labels; the
        // tree is built from the rewrite streams, not from these variables.
        IToken Attribute__991 = null;
        IToken VB_globalnamespace__993 = null;
        IToken char_literal_47_995 = null;
        IToken LineEnd_998 = null;
        IToken Attribute__1002 = null;
        IToken VB_creatable__1004 = null;
        IToken char_literal_47_1006 = null;
        IToken LineEnd_1009 = null;
        IToken Attribute__1013 = null;
        IToken VB_predeclaredid__1015 = null;
        IToken char_literal_47_1017 = null;
        IToken LineEnd_1020 = null;
        IToken Attribute__1024 = null;
        IToken VB_exposed__1026 = null;
        IToken char_literal_47_1028 = null;
        IToken LineEnd_1032 = null;
        IToken Attribute__1035 = null;
        IToken VB_customizable__1037 = null;
        IToken char_literal_47_1039 = null;
        IToken LineEnd_1042 = null;
        IToken Attribute__1046 = null;
        IToken VB_templatederived__1048 = null;
        IToken char_literal_47_1050 = null;
        IToken LineEnd_1053 = null;
        IToken Attribute__1058 = null;
        IToken VB_base__1060 = null;
        IToken char_literal_47_1062 = null;
        IToken String_1064 = null;
        IToken LineEnd_1066 = null;
        IToken Attribute__1069 = null;
        IToken VB_control__1071 = null;
        IToken char_literal_47_1073 = null;
        IToken String_1075 = null;
        IToken LineEnd_1077 = null;
        // Labels for subrule results (common_attr, ws, boolean_literal_identifier, empty_lines),
        // again one per position in each alternative, so any alternative's subrule trees can be
        // fed into the streams below.
        AstParserRuleReturnScope<CommonTree, IToken> common_attr983 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws984 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws985 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws986 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws987 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws988 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws989 = null;
        AstParserRuleReturnScope<CommonTree, IToken> boolean_literal_identifier990 = null;
        AstParserRuleReturnScope<CommonTree, IToken> empty_lines1000 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1003 = null;
        AstParserRuleReturnScope<CommonTree, IToken> boolean_literal_identifier1004 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1005 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1007 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1008 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1010 = null;
        AstParserRuleReturnScope<CommonTree, IToken> empty_lines1011 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1014 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1016 = null;
        AstParserRuleReturnScope<CommonTree, IToken> boolean_literal_identifier1017 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1018 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1019 = null;
        AstParserRuleReturnScope<CommonTree, IToken> empty_lines1022 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1023 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1025 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1027 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1029 = null;
        AstParserRuleReturnScope<CommonTree, IToken> boolean_literal_identifier1030 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1031 = null;
        AstParserRuleReturnScope<CommonTree, IToken> empty_lines1033 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1034 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1036 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1038 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1040 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1041 = null;
        AstParserRuleReturnScope<CommonTree, IToken> boolean_literal_identifier1043 = null;
        AstParserRuleReturnScope<CommonTree, IToken> empty_lines1044 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1045 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1047 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1049 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1051 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1052 = null;
        AstParserRuleReturnScope<CommonTree, IToken> empty_lines1055 = null;
        AstParserRuleReturnScope<CommonTree, IToken> boolean_literal_identifier1056 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1057 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1059 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1061 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1063 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1065 = null;
        AstParserRuleReturnScope<CommonTree, IToken> empty_lines1067 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1068 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1070 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1072 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1074 = null;
        AstParserRuleReturnScope<CommonTree, IToken> ws1076 = null;
        AstParserRuleReturnScope<CommonTree, IToken> empty_lines1078 = null;

        // Each rewrite stream collects the tokens or subtrees of one kind matched by the running
        // alternative, in match order. The rewrite step then pulls the elements it keeps from
        // these streams; elements never pulled simply do not appear in the output tree.
        RewriteRuleTokenStream stream_Attribute_ = new RewriteRuleTokenStream(adaptor,"token Attribute_");
        RewriteRuleTokenStream stream_VB_globalnamespace_ = new RewriteRuleTokenStream(adaptor,"token VB_globalnamespace_");
        // Collects the token matched where the rule expects '='. It is filled in every Attribute_
        // alternative but no rewrite pulls from it, so '=' never reaches the tree.
        RewriteRuleTokenStream stream_421 = new RewriteRuleTokenStream(adaptor,"token 421");
        RewriteRuleTokenStream stream_LineEnd = new RewriteRuleTokenStream(adaptor,"token LineEnd");
        RewriteRuleTokenStream stream_VB_creatable_ = new RewriteRuleTokenStream(adaptor,"token VB_creatable_");
        RewriteRuleTokenStream stream_VB_predeclaredid_ = new RewriteRuleTokenStream(adaptor,"token VB_predeclaredid_");
        RewriteRuleTokenStream stream_VB_exposed_ = new RewriteRuleTokenStream(adaptor,"token VB_exposed_");
        RewriteRuleTokenStream stream_VB_customizable_ = new RewriteRuleTokenStream(adaptor,"token VB_customizable_");
        RewriteRuleTokenStream stream_VB_templatederived_ = new RewriteRuleTokenStream(adaptor,"token VB_templatederived_");
        RewriteRuleTokenStream stream_VB_base_ = new RewriteRuleTokenStream(adaptor,"token VB_base_");
        RewriteRuleTokenStream stream_String = new RewriteRuleTokenStream(adaptor,"token String");
        RewriteRuleTokenStream stream_VB_control_ = new RewriteRuleTokenStream(adaptor,"token VB_control_");
        // Subtree streams for subrule results. Only stream_boolean_literal_identifier is read
        // during rewriting; the ws and empty_lines trees are collected and then left behind.
        RewriteRuleSubtreeStream stream_ws = new RewriteRuleSubtreeStream(adaptor,"rule ws");
        RewriteRuleSubtreeStream stream_boolean_literal_identifier = new RewriteRuleSubtreeStream(adaptor,"rule boolean_literal_identifier");
        RewriteRuleSubtreeStream stream_empty_lines = new RewriteRuleSubtreeStream(adaptor,"rule empty_lines");
        // Recognition errors raised anywhere below, including a failed prediction, land in the
        // catch at the end, and the finally block always runs, even after the early returns on
        // state.failed.
        try 
    	{
    	    // While backtracking, a memo hit for this rule at this position skips the work: the
    	    // runtime either moves the input past the earlier successful match or sets
    	    // state.failed, and the retval returned here carries no tree. The number passed here
    	    // must match the one given to Memoize below.
    	    if ( (state.backtracking > 0) && AlreadyParsedRule(input, 6) ) 
    	    {
    	    	return retval;
    	    }
            // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:203:6: ( common_attr -> common_attr | ws Attribute_ ws VB_globalnamespace_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_GLOBALNAMESPACE<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_creatable_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_CREATABLE<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_predeclaredid_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_PREDECLAREDID<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_exposed_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_EXPOSED<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_customizable_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_CUSTOMIZABLE<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_templatederived_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines -> ^( VB_TEMPLATEDERIVED<ModuleAttributeNode> boolean_literal_identifier ) | ws Attribute_ ws VB_base_ ws '=' ws String ws LineEnd empty_lines -> ^( VB_BASE<ModuleAttributeNode> String ) | ws Attribute_ ws VB_control_ ws '=' ws String ws LineEnd empty_lines -> ^( VB_CONTROL<ModuleAttributeNode> String ) )
            int alt6 = 9;
            try 
            {
                // The predictor looks ahead past the shared leading ws and Attribute_ tokens to
                // the attribute-name token, which is what separates alternatives 2 to 9. For
                // example, a line whose name token is VB_base_ yields 8. The initial value of alt6
                // is always overwritten or the call throws.
                alt6 = dfa6.Predict(input);
            }
            catch (NoViableAltException) 
            {
            	// A NoViableAltException is a RecognitionException, so rethrowing sends it to the
            	// outer catch, where it is reported and the parser resynchronizes; no alternative
            	// runs in that case.
            	throw;
            }
            // Each case matches its sequence left to right and returns immediately if any element
            // fails during backtracking. Only when backtracking is zero does it build the output
            // tree.
            switch (alt6) 
            {
                // Alternative 1 passes the line through to common_attr unchanged; its tree becomes
                // this rule's result with no wrapping node.
                case 1 :
                    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:204:3: common_attr
                    {
                    	// A nil root is a placeholder list; adding common_attr's tree under it and
                    	// then applying RulePostProcessing at the end collapses it to that single
                    	// child.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	// The follow set pushed before each subrule call lets error recovery
                    	// inside the subrule know which tokens may legally come next here. It must
                    	// be popped right after the call so the stack stays balanced.
                    	PushFollow(Follow._common_attr_in_class_attr1120);
                    	common_attr983 = common_attr();
                    	PopFollow();
                    	// During backtracking, a mismatch sets state.failed instead of throwing;
                    	// returning at once passes that failure up to the caller, which drives the
                    	// speculative parse.
                    	if (state.failed) return retval;
                    	// Speculative passes build no trees, so the child is attached only on the
                    	// real parse.
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, common_attr983.Tree);


                    }
                    break;
                // Alternative 2: a global-namespace attribute with a boolean value. Of everything
                // matched, only the boolean_literal_identifier subtree survives into the output.
                case 2 :
                    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:205:5: ws Attribute_ ws VB_globalnamespace_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines
                    {
                    	// Leading whitespace before Attribute_ goes through the ws subrule, so an
                    	// indented attribute line is accepted as well.
                    	PushFollow(Follow._ws_in_class_attr1138);
                    	ws984 = ws();
                    	PopFollow();
                    	// Each element is followed by this failure check. Without it, a failed
                    	// speculative match would continue consuming input as if it had succeeded.
                    	if (state.failed) return retval; 
                    	// Results are queued in the rewrite stream only on the real parse, which
                    	// matches the rewrite block below that also runs only when backtracking is
                    	// zero.
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws984.Tree);

                    	// Match consumes the token when it has the expected type. Outside
                    	// backtracking, a mismatch goes to the runtime's mismatch recovery, which
                    	// can throw into the catch below; during backtracking it only sets
                    	// state.failed.
                    	Attribute__991=(IToken)Match(input,Attribute_,Follow._Attribute__in_class_attr1140); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute__991);


                    	PushFollow(Follow._ws_in_class_attr1142);
                    	ws985 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws985.Tree);

                    	// The attribute-name token is what the predictor keyed on. It is matched
                    	// here for consumption and checking only, because the node type in the
                    	// rewrite already encodes which attribute this is.
                    	VB_globalnamespace__993=(IToken)Match(input,VB_globalnamespace_,Follow._VB_globalnamespace__in_class_attr1144); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_VB_globalnamespace_.Add(VB_globalnamespace__993);


                    	PushFollow(Follow._ws_in_class_attr1146);
                    	ws986 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws986.Tree);

                    	// The token type matched here is the one the rule uses for '=', and the
                    	// same type appears in every Attribute_ alternative.
                    	char_literal_47_995=(IToken)Match(input,T__421,Follow._421_in_class_attr1148); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_421.Add(char_literal_47_995);


                    	PushFollow(Follow._ws_in_class_attr1150);
                    	ws987 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws987.Tree);

                    	// The value subrule's tree is the one element the rewrite below keeps; the
                    	// pushed follow set lets its error recovery resynchronize on the following
                    	// ws.
                    	PushFollow(Follow._boolean_literal_identifier_in_class_attr1152);
                    	boolean_literal_identifier990 = boolean_literal_identifier();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_boolean_literal_identifier.Add(boolean_literal_identifier990.Tree);

                    	PushFollow(Follow._ws_in_class_attr1154);
                    	ws988 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws988.Tree);

                    	// The LineEnd token requires the attribute to end its line. Anything left
                    	// over after the value and trailing ws makes this match fail.
                    	LineEnd_998=(IToken)Match(input,LineEnd,Follow._LineEnd_in_class_attr1156); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_LineEnd.Add(LineEnd_998);


                    	// empty_lines consumes any blank lines after the attribute line, so the
                    	// next rule starts on real content; its tree is discarded by the rewrite.
                    	PushFollow(Follow._empty_lines_in_class_attr1158);
                    	empty_lines1000 = empty_lines();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_empty_lines.Add(empty_lines1000.Tree);

                    	// AST REWRITE
                    	// elements:          boolean_literal_identifier
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	// root_0 is still null at this point in this alternative; it is stored
                    	// only so the retval-based stream can be built from it.
                    	retval.Tree = root_0;
                    	// This stream over retval's current tree is not pulled from by the rewrite
                    	// below.
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// A fresh nil root receives the rewritten tree, so the output contains
                    	// nothing collected before the rewrite.
                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 208:3: -> ^( VB_GLOBALNAMESPACE<ModuleAttributeNode> boolean_literal_identifier )
                    	{
                    	    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:208:6: ^( VB_GLOBALNAMESPACE<ModuleAttributeNode> boolean_literal_identifier )
                    	    {
                    	    // root_1 starts as a nil placeholder and is replaced by BecomeRoot on
                    	    // the next line.
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // BecomeRoot makes the new ModuleAttributeNode the root. Because
                    	    // root_1 is an empty nil, the result is just the new node, typed
                    	    // VB_GLOBALNAMESPACE.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ModuleAttributeNode(VB_GLOBALNAMESPACE), root_1);

                    	    // NextTree returns the single boolean subtree queued above. It is safe
                    	    // here because this block runs only when backtracking is zero, the
                    	    // same condition under which the subtree was added.
                    	    adaptor.AddChild(root_1, stream_boolean_literal_identifier.NextTree());

                    	    // The attribute node hangs under the nil root_0. RulePostProcessing
                    	    // later lifts it out as the rule's whole result.
                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	// retval.Tree now holds nil → ^(VB_GLOBALNAMESPACE value). The final
                    	// post-processing step reduces that to the attribute node itself.
                    	retval.Tree = root_0;}
                    }
                    // Leaving the switch skips the other alternatives and goes to the shared
                    // stop-token and boundary step.
                    break;
                // Alternative 3: a creatable attribute with a boolean value. The match steps and
                // rewrite mirror alternative 2; only the name token and the node type differ.
                case 3 :
                    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:212:5: ws Attribute_ ws VB_creatable_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines
                    {
                    	PushFollow(Follow._ws_in_class_attr1187);
                    	ws989 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws989.Tree);

                    	Attribute__1002=(IToken)Match(input,Attribute_,Follow._Attribute__in_class_attr1189); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute__1002);


                    	PushFollow(Follow._ws_in_class_attr1191);
                    	ws1003 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1003.Tree);

                    	// The VB_creatable_ token must follow Attribute_ and ws here; it is the
                    	// token that led the predictor to choose this alternative.
                    	VB_creatable__1004=(IToken)Match(input,VB_creatable_,Follow._VB_creatable__in_class_attr1193); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_VB_creatable_.Add(VB_creatable__1004);


                    	PushFollow(Follow._ws_in_class_attr1195);
                    	ws1005 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1005.Tree);

                    	char_literal_47_1006=(IToken)Match(input,T__421,Follow._421_in_class_attr1197); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_421.Add(char_literal_47_1006);


                    	PushFollow(Follow._ws_in_class_attr1199);
                    	ws1007 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1007.Tree);

                    	// The boolean value subtree is the only piece carried into the
                    	// VB_CREATABLE node.
                    	PushFollow(Follow._boolean_literal_identifier_in_class_attr1201);
                    	boolean_literal_identifier1004 = boolean_literal_identifier();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_boolean_literal_identifier.Add(boolean_literal_identifier1004.Tree);

                    	PushFollow(Follow._ws_in_class_attr1203);
                    	ws1008 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1008.Tree);

                    	LineEnd_1009=(IToken)Match(input,LineEnd,Follow._LineEnd_in_class_attr1205); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_LineEnd.Add(LineEnd_1009);


                    	PushFollow(Follow._empty_lines_in_class_attr1207);
                    	empty_lines1011 = empty_lines();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_empty_lines.Add(empty_lines1011.Tree);

                    	// AST REWRITE
                    	// elements:          boolean_literal_identifier
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 213:3: -> ^( VB_CREATABLE<ModuleAttributeNode> boolean_literal_identifier )
                    	{
                    	    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:213:6: ^( VB_CREATABLE<ModuleAttributeNode> boolean_literal_identifier )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // The root is a ModuleAttributeNode typed VB_CREATABLE, so later
                    	    // stages tell attributes apart by node type rather than by a kept name
                    	    // token.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ModuleAttributeNode(VB_CREATABLE), root_1);

                    	    // This is the sole child of the VB_CREATABLE node, taken from the
                    	    // value stream filled during matching.
                    	    adaptor.AddChild(root_1, stream_boolean_literal_identifier.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                // Alternative 4: a predeclared-id attribute with a boolean value, following the
                // same token sequence as alternatives 2 and 3.
                case 4 :
                    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:217:5: ws Attribute_ ws VB_predeclaredid_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines
                    {
                    	PushFollow(Follow._ws_in_class_attr1242);
                    	ws1010 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1010.Tree);

                    	Attribute__1013=(IToken)Match(input,Attribute_,Follow._Attribute__in_class_attr1244); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute__1013);


                    	PushFollow(Follow._ws_in_class_attr1246);
                    	ws1014 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1014.Tree);

                    	// The VB_predeclaredid_ token sits in the name position, which is the
                    	// point where this alternative differs from the others.
                    	VB_predeclaredid__1015=(IToken)Match(input,VB_predeclaredid_,Follow._VB_predeclaredid__in_class_attr1248); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_VB_predeclaredid_.Add(VB_predeclaredid__1015);


                    	PushFollow(Follow._ws_in_class_attr1250);
                    	ws1016 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1016.Tree);

                    	char_literal_47_1017=(IToken)Match(input,T__421,Follow._421_in_class_attr1252); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_421.Add(char_literal_47_1017);


                    	PushFollow(Follow._ws_in_class_attr1254);
                    	ws1018 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1018.Tree);

                    	PushFollow(Follow._boolean_literal_identifier_in_class_attr1256);
                    	boolean_literal_identifier1017 = boolean_literal_identifier();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_boolean_literal_identifier.Add(boolean_literal_identifier1017.Tree);

                    	PushFollow(Follow._ws_in_class_attr1258);
                    	ws1019 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1019.Tree);

                    	LineEnd_1020=(IToken)Match(input,LineEnd,Follow._LineEnd_in_class_attr1260); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_LineEnd.Add(LineEnd_1020);


                    	PushFollow(Follow._empty_lines_in_class_attr1262);
                    	empty_lines1022 = empty_lines();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_empty_lines.Add(empty_lines1022.Tree);

                    	// AST REWRITE
                    	// elements:          boolean_literal_identifier
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 218:3: -> ^( VB_PREDECLAREDID<ModuleAttributeNode> boolean_literal_identifier )
                    	{
                    	    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:218:6: ^( VB_PREDECLAREDID<ModuleAttributeNode> boolean_literal_identifier )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // For input of the form ws Attribute_ ws VB_predeclaredid_ ws '=' ws
                    	    // boolean ws LineEnd, the result after post-processing is a
                    	    // VB_PREDECLAREDID node with the boolean subtree as its only child.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ModuleAttributeNode(VB_PREDECLAREDID), root_1);

                    	    adaptor.AddChild(root_1, stream_boolean_literal_identifier.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                // Alternative 5: an exposed attribute with a boolean value, following the same
                // sequence as the other boolean alternatives.
                case 5 :
                    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:222:5: ws Attribute_ ws VB_exposed_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines
                    {
                    	PushFollow(Follow._ws_in_class_attr1293);
                    	ws1023 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1023.Tree);

                    	Attribute__1024=(IToken)Match(input,Attribute_,Follow._Attribute__in_class_attr1295); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute__1024);


                    	PushFollow(Follow._ws_in_class_attr1297);
                    	ws1025 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1025.Tree);

                    	// The VB_exposed_ token is consumed in the name position; like the other
                    	// name tokens, it is not copied into the output tree.
                    	VB_exposed__1026=(IToken)Match(input,VB_exposed_,Follow._VB_exposed__in_class_attr1299); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_VB_exposed_.Add(VB_exposed__1026);


                    	PushFollow(Follow._ws_in_class_attr1301);
                    	ws1027 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1027.Tree);

                    	char_literal_47_1028=(IToken)Match(input,T__421,Follow._421_in_class_attr1303); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_421.Add(char_literal_47_1028);


                    	PushFollow(Follow._ws_in_class_attr1305);
                    	ws1029 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1029.Tree);

                    	PushFollow(Follow._boolean_literal_identifier_in_class_attr1307);
                    	boolean_literal_identifier1030 = boolean_literal_identifier();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_boolean_literal_identifier.Add(boolean_literal_identifier1030.Tree);

                    	PushFollow(Follow._ws_in_class_attr1309);
                    	ws1031 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1031.Tree);

                    	LineEnd_1032=(IToken)Match(input,LineEnd,Follow._LineEnd_in_class_attr1311); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_LineEnd.Add(LineEnd_1032);


                    	PushFollow(Follow._empty_lines_in_class_attr1313);
                    	empty_lines1033 = empty_lines();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_empty_lines.Add(empty_lines1033.Tree);

                    	// AST REWRITE
                    	// elements:          boolean_literal_identifier
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 223:3: -> ^( VB_EXPOSED<ModuleAttributeNode> boolean_literal_identifier )
                    	{
                    	    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:223:6: ^( VB_EXPOSED<ModuleAttributeNode> boolean_literal_identifier )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // Example: for ws Attribute_ ws VB_exposed_ ws '=' ws boolean ws
                    	    // LineEnd empty_lines, the predictor returns 5, eleven elements are
                    	    // matched, and the result is a VB_EXPOSED node whose one child is the
                    	    // boolean subtree.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ModuleAttributeNode(VB_EXPOSED), root_1);

                    	    adaptor.AddChild(root_1, stream_boolean_literal_identifier.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                // Alternative 6: a customizable attribute with a boolean value, following the same
                // sequence as the other boolean alternatives.
                case 6 :
                    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:227:5: ws Attribute_ ws VB_customizable_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines
                    {
                    	PushFollow(Follow._ws_in_class_attr1350);
                    	ws1034 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1034.Tree);

                    	Attribute__1035=(IToken)Match(input,Attribute_,Follow._Attribute__in_class_attr1352); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute__1035);


                    	PushFollow(Follow._ws_in_class_attr1354);
                    	ws1036 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1036.Tree);

                    	// The VB_customizable_ token is consumed in the name position; a different
                    	// name token here would have sent the predictor to another case.
                    	VB_customizable__1037=(IToken)Match(input,VB_customizable_,Follow._VB_customizable__in_class_attr1356); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_VB_customizable_.Add(VB_customizable__1037);


                    	PushFollow(Follow._ws_in_class_attr1358);
                    	ws1038 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1038.Tree);

                    	char_literal_47_1039=(IToken)Match(input,T__421,Follow._421_in_class_attr1360); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_421.Add(char_literal_47_1039);


                    	PushFollow(Follow._ws_in_class_attr1362);
                    	ws1040 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1040.Tree);

                    	PushFollow(Follow._boolean_literal_identifier_in_class_attr1364);
                    	boolean_literal_identifier1043 = boolean_literal_identifier();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_boolean_literal_identifier.Add(boolean_literal_identifier1043.Tree);

                    	PushFollow(Follow._ws_in_class_attr1366);
                    	ws1041 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1041.Tree);

                    	LineEnd_1042=(IToken)Match(input,LineEnd,Follow._LineEnd_in_class_attr1368); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_LineEnd.Add(LineEnd_1042);


                    	PushFollow(Follow._empty_lines_in_class_attr1370);
                    	empty_lines1044 = empty_lines();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_empty_lines.Add(empty_lines1044.Tree);

                    	// AST REWRITE
                    	// elements:          boolean_literal_identifier
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 228:3: -> ^( VB_CUSTOMIZABLE<ModuleAttributeNode> boolean_literal_identifier )
                    	{
                    	    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:228:6: ^( VB_CUSTOMIZABLE<ModuleAttributeNode> boolean_literal_identifier )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // The node type VB_CUSTOMIZABLE, rather than the matched name token,
                    	    // is what identifies this attribute in the output.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ModuleAttributeNode(VB_CUSTOMIZABLE), root_1);

                    	    adaptor.AddChild(root_1, stream_boolean_literal_identifier.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                // Alternative 7: a template-derived attribute, the last of the boolean-valued
                // forms.
                case 7 :
                    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:232:5: ws Attribute_ ws VB_templatederived_ ws '=' ws boolean_literal_identifier ws LineEnd empty_lines
                    {
                    	PushFollow(Follow._ws_in_class_attr1402);
                    	ws1045 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1045.Tree);

                    	Attribute__1046=(IToken)Match(input,Attribute_,Follow._Attribute__in_class_attr1404); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute__1046);


                    	PushFollow(Follow._ws_in_class_attr1406);
                    	ws1047 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1047.Tree);

                    	// The VB_templatederived_ token is consumed in the name position of the
                    	// shared sequence.
                    	VB_templatederived__1048=(IToken)Match(input,VB_templatederived_,Follow._VB_templatederived__in_class_attr1408); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_VB_templatederived_.Add(VB_templatederived__1048);


                    	PushFollow(Follow._ws_in_class_attr1410);
                    	ws1049 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1049.Tree);

                    	char_literal_47_1050=(IToken)Match(input,T__421,Follow._421_in_class_attr1412); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_421.Add(char_literal_47_1050);


                    	PushFollow(Follow._ws_in_class_attr1414);
                    	ws1051 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1051.Tree);

                    	PushFollow(Follow._boolean_literal_identifier_in_class_attr1416);
                    	boolean_literal_identifier1056 = boolean_literal_identifier();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_boolean_literal_identifier.Add(boolean_literal_identifier1056.Tree);

                    	PushFollow(Follow._ws_in_class_attr1418);
                    	ws1052 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1052.Tree);

                    	LineEnd_1053=(IToken)Match(input,LineEnd,Follow._LineEnd_in_class_attr1420); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_LineEnd.Add(LineEnd_1053);


                    	PushFollow(Follow._empty_lines_in_class_attr1422);
                    	empty_lines1055 = empty_lines();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_empty_lines.Add(empty_lines1055.Tree);

                    	// AST REWRITE
                    	// elements:          boolean_literal_identifier
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 233:3: -> ^( VB_TEMPLATEDERIVED<ModuleAttributeNode> boolean_literal_identifier )
                    	{
                    	    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:233:6: ^( VB_TEMPLATEDERIVED<ModuleAttributeNode> boolean_literal_identifier )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // The result is a VB_TEMPLATEDERIVED node with the boolean subtree as
                    	    // its child, built the same way as the other boolean alternatives.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ModuleAttributeNode(VB_TEMPLATEDERIVED), root_1);

                    	    adaptor.AddChild(root_1, stream_boolean_literal_identifier.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                // Alternative 8: a base attribute whose value is a String token instead of a
                // boolean subrule, so the value goes through stream_String.
                case 8 :
                    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:237:5: ws Attribute_ ws VB_base_ ws '=' ws String ws LineEnd empty_lines
                    {
                    	PushFollow(Follow._ws_in_class_attr1451);
                    	ws1057 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1057.Tree);

                    	Attribute__1058=(IToken)Match(input,Attribute_,Follow._Attribute__in_class_attr1453); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute__1058);


                    	PushFollow(Follow._ws_in_class_attr1455);
                    	ws1059 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1059.Tree);

                    	// The VB_base_ token in the name position is what distinguishes this
                    	// alternative from the VB_control_ one, which has the same String-valued
                    	// shape.
                    	VB_base__1060=(IToken)Match(input,VB_base_,Follow._VB_base__in_class_attr1457); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_VB_base_.Add(VB_base__1060);


                    	PushFollow(Follow._ws_in_class_attr1459);
                    	ws1061 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1061.Tree);

                    	char_literal_47_1062=(IToken)Match(input,T__421,Follow._421_in_class_attr1461); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_421.Add(char_literal_47_1062);


                    	PushFollow(Follow._ws_in_class_attr1463);
                    	ws1063 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1063.Tree);

                    	// The value must be a single String token. A non-string value fails the
                    	// match, or leads the predictor away from this case.
                    	String_1064=(IToken)Match(input,String,Follow._String_in_class_attr1465); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_String.Add(String_1064);


                    	PushFollow(Follow._ws_in_class_attr1467);
                    	ws1065 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1065.Tree);

                    	LineEnd_1066=(IToken)Match(input,LineEnd,Follow._LineEnd_in_class_attr1469); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_LineEnd.Add(LineEnd_1066);


                    	PushFollow(Follow._empty_lines_in_class_attr1471);
                    	empty_lines1067 = empty_lines();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_empty_lines.Add(empty_lines1067.Tree);

                    	// AST REWRITE
                    	// elements:          String
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 238:3: -> ^( VB_BASE<ModuleAttributeNode> String )
                    	{
                    	    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:238:6: ^( VB_BASE<ModuleAttributeNode> String )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // The root is a ModuleAttributeNode typed VB_BASE.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ModuleAttributeNode(VB_BASE), root_1);

                    	    // The String token is wrapped in a StringNode, not added as a plain
                    	    // token node, so the child has that node class. NextToken returns the
                    	    // one String token queued above.
                    	    adaptor.AddChild( root_1, new  StringNode(stream_String.NextToken())  );

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;
                // Alternative 9: a control attribute, shaped like alternative 8 with VB_control_
                // in the name position and a String value.
                case 9 :
                    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:242:5: ws Attribute_ ws VB_control_ ws '=' ws String ws LineEnd empty_lines
                    {
                    	PushFollow(Follow._ws_in_class_attr1516);
                    	ws1068 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1068.Tree);

                    	Attribute__1069=(IToken)Match(input,Attribute_,Follow._Attribute__in_class_attr1518); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_Attribute_.Add(Attribute__1069);


                    	PushFollow(Follow._ws_in_class_attr1520);
                    	ws1070 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1070.Tree);

                    	// The VB_control_ token is consumed in the name position; it is the last
                    	// way a line can match this rule.
                    	VB_control__1071=(IToken)Match(input,VB_control_,Follow._VB_control__in_class_attr1522); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_VB_control_.Add(VB_control__1071);


                    	PushFollow(Follow._ws_in_class_attr1524);
                    	ws1072 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1072.Tree);

                    	char_literal_47_1073=(IToken)Match(input,T__421,Follow._421_in_class_attr1526); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_421.Add(char_literal_47_1073);


                    	PushFollow(Follow._ws_in_class_attr1528);
                    	ws1074 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1074.Tree);

                    	// The String value token is queued for the rewrite, which wraps it in a
                    	// StringNode.
                    	String_1075=(IToken)Match(input,String,Follow._String_in_class_attr1530); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_String.Add(String_1075);


                    	PushFollow(Follow._ws_in_class_attr1532);
                    	ws1076 = ws();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_ws.Add(ws1076.Tree);

                    	LineEnd_1077=(IToken)Match(input,LineEnd,Follow._LineEnd_in_class_attr1534); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_LineEnd.Add(LineEnd_1077);


                    	PushFollow(Follow._empty_lines_in_class_attr1536);
                    	empty_lines1078 = empty_lines();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking == 0) ) stream_empty_lines.Add(empty_lines1078.Tree);

                    	// AST REWRITE
                    	// elements:          String
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (CommonTree)adaptor.Nil();
                    	// 243:3: -> ^( VB_CONTROL<ModuleAttributeNode> String )
                    	{
                    	    // D:\\GitHub\\VBAInterpreter\\VBAParser\\Compiler\\VBA.g:243:6: ^( VB_CONTROL<ModuleAttributeNode> String )
                    	    {
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    // The root is a ModuleAttributeNode typed VB_CONTROL.
                    	    root_1 = (CommonTree)adaptor.BecomeRoot(new ModuleAttributeNode(VB_CONTROL), root_1);

                    	    // Just as for VB_BASE, the String token is wrapped in a StringNode and
                    	    // becomes the node's only child.
                    	    adaptor.AddChild( root_1, new  StringNode(stream_String.NextToken())  );

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;}
                    }
                    break;

            }
            // LT(-1) is the last token consumed, which ends this rule's span. For the Attribute_
            // alternatives this is the final token taken by empty_lines, or the LineEnd if
            // empty_lines consumed nothing.
            retval.Stop = input.LT(-1);

            // Post-processing and token boundaries apply only on the real parse, because
            // speculative passes built no tree.
            if ( state.backtracking == 0 )
            {
            	// RulePostProcessing turns a nil root with one child into that child, so the
            	// caller gets the attribute node, or common_attr's tree, directly rather than a
            	// nil wrapper.
            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	// The start and stop tokens are stamped onto the tree so later stages can map the
            	// node back to its span in the input.
            	adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        	catch (RecognitionException re) 
    	{
    	        // The runtime reports the error unless it is already in error-recovery mode, which
    	        // keeps a cascade of errors from one bad line from being reported repeatedly.
    	        ReportError(re);
    	        // Recover skips tokens until it reaches one in the follow set built from the
    	        // pushed follow stack, so parsing resumes after the bad attribute line.
    	        Recover(input,re);
    	    // The result becomes an error node covering the tokens from the rule's start up to the
    	    // last consumed token, so callers still get a tree and can spot the bad span.
    	    retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
    	    }
        	finally 
    	{
            // Memoization applies only inside a speculative parse, and only if the rule was not
            // entered already failed. Because finally runs after the early returns too, both
            // successes and failures are recorded.
            if ( evalPredicates && (state.backtracking > 0) ) 
            {
                // Records for this rule and start index either where the match stopped or that it
                // failed. The check at the top of the method reads this entry on the next
                // speculative visit.
                Memoize(input, 6, class_attr_StartIndex);            	
            }
        }
        // The same scope is returned whether the rule succeeded, failed during backtracking, or
        // recovered from an error; state.failed and the tree type tell these cases apart.
        return retval;
    }

}
