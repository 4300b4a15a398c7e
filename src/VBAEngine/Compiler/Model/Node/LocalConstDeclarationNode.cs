/*
 * Adds only the standard node constructors, so a local constant declaration node behaves as a
 * plain CommonNode, with scope lookup and error checks inherited unchanged.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace VBAEngine.Compiler.Model.Node
{
    class LocalConstDeclarationNode : CommonNode
    {
        public LocalConstDeclarationNode() { }
        public LocalConstDeclarationNode(LocalConstDeclarationNode node) : base(node) { }
        public LocalConstDeclarationNode(IToken t) : base(t) { }
        public LocalConstDeclarationNode(int tokenType)
            : base(new CommonToken(tokenType, typeof(LocalConstDeclarationNode).Name)) { }
    }
}
