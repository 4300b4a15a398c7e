/*
 * Named statement label: a single IdentifierNode child supplies the name, and both the definition
 * point and jump targets are looked up in the IL generator by that name, so a definition and the
 * jumps aimed at it meet through the same string.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    class IdentifierStatementLabelNode : CommonNode, IILGeneratorNode
    {
        public IdentifierStatementLabelNode() { }
        public IdentifierStatementLabelNode(IdentifierStatementLabelNode node) : base(node) { }
        public IdentifierStatementLabelNode(IToken t) : base(t) { }
        public IdentifierStatementLabelNode(int tokenType)
            : base(new CommonToken(tokenType, typeof(IdentifierStatementLabelNode).Name)) { }

        /// <summary>
        /// Any child count other than one, or a child that is not an IdentifierNode, is reported as
        /// Unexpected.
        /// </summary>
        public string GetLabelName()
        {
            Ensure(1 == ChildCount, StaticSemanticsError.Unexpected);
            IdentifierNode identNode = GetChild(0) as IdentifierNode;
            EnsureNotNull(identNode, StaticSemanticsError.Unexpected);
            return identNode.GetIdentifier();
        }

        public virtual void GenerateIL(ILGenerator g)
        {
            g.DefineGotoLabelPosition(GetLabelName(), this);
        }

        public ILLabel GetLabel(ILGenerator g)
        {
            return g.CreateGotoLabel(GetLabelName(), this);
        }
    }
}
