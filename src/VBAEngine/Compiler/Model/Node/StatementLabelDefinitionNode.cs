/*
 * Emits the definition point of a statement label by checking its single child and handing off to
 * the matching label node, which names the position in the IL generator.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    class StatementLabelDefinitionNode : CommonNode, IILGeneratorNode
    {
        public StatementLabelDefinitionNode() { }
        public StatementLabelDefinitionNode(StatementLabelDefinitionNode node) : base(node) { }
        public StatementLabelDefinitionNode(IToken t) : base(t) { }
        public StatementLabelDefinitionNode(int tokenType)
            : base(new CommonToken(tokenType, typeof(StatementLabelDefinitionNode).Name)) { }

        public virtual void GenerateIL(ILGenerator g)
        {
            Ensure(1 == ChildCount, StaticSemanticsError.Unexpected);
            ITree child0 = GetChild(0);
            // Token type and node class must agree: an IDENTIFIER_STATEMENT_LABEL child must be an
            // IdentifierStatementLabelNode and an Integer child a LineNumberLabelNode; any
            // mismatch or other type falls through to the Unexpected error.
            switch (child0.Type)
            {
                case VBAParser.IDENTIFIER_STATEMENT_LABEL:
                    IdentifierStatementLabelNode identLabelNode = child0 as IdentifierStatementLabelNode;
                    if (identLabelNode != null)
                    {
                        // The sequence point is marked for this node only once the child is known
                        // to be valid, just before the label position is defined.
                        g.MarkSequencePoint(this);
                        identLabelNode.GenerateIL(g);
                        return;
                    }
                    break;
                case VBAParser.Integer:
                    LineNumberLabelNode lineLabelNode = child0 as LineNumberLabelNode;
                    if (lineLabelNode != null)
                    {
                        g.MarkSequencePoint(this);
                        lineLabelNode.GenerateIL(g);
                        return;
                    }
                    break;
            }
            Ensure(false, StaticSemanticsError.Unexpected);
        }
    }
}
