/*
 * Holds the standard node constructors and nothing else; all behaviour, including scope lookup and
 * error checks, comes from CommonNode.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace VBAEngine.Compiler.Model.Node
{
    class StatementLabelListNode : CommonNode
    {
        public StatementLabelListNode() { }
        public StatementLabelListNode(StatementLabelListNode node) : base(node) { }
        public StatementLabelListNode(IToken t) : base(t) { }
        public StatementLabelListNode(int tokenType)
            : base(new CommonToken(tokenType, typeof(StatementLabelListNode).Name)) { }
    }
}
