/*
 * Compiles a While loop: the condition is tested at the top of each pass, the body runs through
 * the block's loop IL, and control then jumps back to the test.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    class WhileStatementNode : StatementNode
    {
        public WhileStatementNode() { }
        public WhileStatementNode(WhileStatementNode node) : base(node) { }
        public WhileStatementNode(IToken t) : base(t) { }

        protected override void GenerateStatementIL(ILGenerator g)
        {
            Ensure(2 == ChildCount, StaticSemanticsError.Unexpected);
            ExpressionNode conditionNode = GetChild(0) as ExpressionNode;
            StatementBlockNode stmtListNode = GetChild(1) as StatementBlockNode;
            EnsureNotNull(conditionNode, StaticSemanticsError.Unexpected);
            EnsureNotNull(stmtListNode, StaticSemanticsError.Unexpected);

            ILLabel startPos = g.CreateLabel();
            ILLabel endPos = g.CreateLabel();
            g.DefineLabelPosition(startPos);
            // The condition is emitted inside the generator's exception block and converted to
            // Boolean; true branches to runLabel within the block, false leaves to endPos, so a
            // condition false on its first test skips the body entirely.
            g.ExceptionBlock(conditionNode, delegate(ILGenerator g_f, CommonNode node_f)
            {
                IDeclaredType conditionType = conditionNode.GenerateLoadIL(g_f, LoadParameterType.Default);
                DeclaredType.GenerateBooleanValueIL(g_f, conditionType, node_f);
                ILLabel runLabel = g_f.CreateLabel();
                g_f.BranchIfTrue(runLabel);
                g_f.Leave(endPos);
                g_f.DefineLabelPosition(runLabel);
            });


            stmtListNode.GenerateLoopIL(g);
            g.Branch(startPos);
            g.DefineLabelPosition(endPos);
        }
    }
}
