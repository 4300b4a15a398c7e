/*
 * Holds a For loop's children in order: loop variable, start, end and an optional step.
 * ForStatementNode reads them.
 */
using Antlr.Runtime;
using Jurassic;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    class ForClauseNode : CommonNode
    {
        public ForClauseNode() : base() { }

        public ForClauseNode(ForClauseNode node) : base(node) { }

        public ForClauseNode(IToken t) : base(t) { }
    }
}
