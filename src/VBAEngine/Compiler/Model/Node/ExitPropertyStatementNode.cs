/*
 * Emits the jump for an Exit Property statement. It walks up the parent chain, stopping at a null
 * or nil node, looking for a PropertyLHSDeclarationNode or PropertyGetDeclarationNode ancestor. It
 * fails with InvalidExitProperty when none is found, and otherwise branches to the method's end
 * label.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    internal class ExitPropertyStatementNode : StatementNode
    {
        public ExitPropertyStatementNode() { }
        public ExitPropertyStatementNode(ExitPropertyStatementNode node) : base(node) { }
        public ExitPropertyStatementNode(IToken t) : base(t) { }

        protected override void GenerateStatementIL(ILGenerator g)
        {
            ITree parent = this.Parent;
            bool bFound = false;
            while(null != parent && !parent.IsNil) {
                if (   (parent is PropertyLHSDeclarationNode)
                    || (parent is PropertyGetDeclarationNode)) { bFound = true; break; }
                else { parent = parent.Parent; }
            }
            this.Ensure(bFound, StaticSemanticsError.InvalidExitProperty);
            // Branching to the end label skips every remaining statement in the property body.
            g.Branch(g.GetEndLabel());
        }
    }
}
