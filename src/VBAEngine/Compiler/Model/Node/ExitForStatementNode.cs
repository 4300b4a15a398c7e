/*
 * Compiles an Exit For statement into an unconditional branch to the end label that the enclosing
 * For or For Each node registered with AddForEndLabel.
 */
using Antlr.Runtime;
using Jurassic;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    class ExitForStatementNode : StatementNode
    {
        public ExitForStatementNode() : base() { }

        public ExitForStatementNode(ExitForStatementNode node) : base(node) { }

        public ExitForStatementNode(IToken t) : base(t) { }
        /// <summary>
        /// Call statement
        /// </summary>
        /// <param name="g">IL generator instance</param>
        protected override void GenerateStatementIL(ILGenerator g)
        {
            Ensure(0 == ChildCount, StaticSemanticsError.Unexpected);
            ILLabel endForLabel = g.GetForEndLabel();
            // A null label means no loop end label is registered, which is reported as NotForNext.
            EnsureNotNull(endForLabel, StaticSemanticsError.NotForNext);
            g.Branch(endForLabel);
        }
    }
}
