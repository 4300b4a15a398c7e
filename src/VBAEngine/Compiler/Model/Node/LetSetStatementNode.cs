/*
 * Shared base for Let and Set assignments: child 0 is the assignment target and child 1 the value
 * expression, both read through GetChildExpressionNode with true as its third argument.
 */
using Antlr.Runtime;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    internal class LetSetStatementNode : StatementNode
    {
        public LetSetStatementNode() : base() { }
        public LetSetStatementNode(LetSetStatementNode node) : base(node) { }
        public LetSetStatementNode(IToken t) : base(t) { }

        public ExpressionNode GetLeftExpressionNode()
        {
            return ExpressionNode.GetChildExpressionNode(this, 0, true);
        }

        public ExpressionNode GetRightExpressionNode()
        {
            return ExpressionNode.GetChildExpressionNode(this, 1, true);
        }
    }
}
