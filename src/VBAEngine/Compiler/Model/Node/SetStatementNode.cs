/*
 * Emits IL for a Set assignment inside an exception block, wrapping the right-hand expression and
 * letting the target's GenerateSetIL emit the value and the store.
 */
using Antlr.Runtime;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    internal class SetStatementNode : LetSetStatementNode
    {
        public SetStatementNode() : base() { }
        public SetStatementNode(SetStatementNode node) : base(node) { }
        public SetStatementNode(IToken t) : base(t) { }

        protected override void GenerateStatementIL(ILGenerator g)
        {
            g.ExceptionBlock(this, delegate(ILGenerator g_f, CommonNode node_f)
            {
                ExpressionNode.ExpressionILGeneratorWrapper eilg =
                        new ExpressionNode.ExpressionILGeneratorWrapper(
                        ExpressionNode.GetChildExpressionNode(node_f, 1, true));
                ExpressionNode.GetChildExpressionNode(node_f, 0, true).GenerateSetIL(g_f, eilg);
            });
        }
    }
}
