/*
 * Emits IL for a Let assignment inside an exception block, leaving the store to the target
 * expression's GenerateLetIL.
 */
using Antlr.Runtime;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    internal class LetStatementNode : LetSetStatementNode
    {
        public LetStatementNode() : base() { }
        public LetStatementNode(LetStatementNode node) : base(node) { }
        public LetStatementNode(IToken t) : base(t) { }
        public LetStatementNode(int tokenType) : base(new CommonToken(tokenType, typeof(LetStatementNode).Name)) { }

        protected override void GenerateStatementIL(ILGenerator g)
        {
            g.ExceptionBlock(this, delegate(ILGenerator g_f, CommonNode node_f)
            {
                // The right-hand expression is wrapped rather than emitted here; the wrapper is
                // handed to the left node, which emits both the value and the store.
                ExpressionNode.ExpressionILGeneratorWrapper eilg =
                        new ExpressionNode.ExpressionILGeneratorWrapper(
                        ExpressionNode.GetChildExpressionNode(node_f, 1, true));
                ExpressionNode.GetChildExpressionNode(node_f, 0, true).GenerateLetIL(g_f, eilg);
            });
        }
    }
}
