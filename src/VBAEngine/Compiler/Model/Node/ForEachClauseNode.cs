/*
 * Holds a For Each loop's two children, the loop variable and then the collection expression,
 * which ForEachStatementNode reads.
 */
using Antlr.Runtime;
using Jurassic;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    class ForEachClauseNode : CommonNode
    {
        public ForEachClauseNode() : base() { }

        public ForEachClauseNode(ForEachClauseNode node) : base(node) { }

        public ForEachClauseNode(IToken t) : base(t) { }
    }
}
