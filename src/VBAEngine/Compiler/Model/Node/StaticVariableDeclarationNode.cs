/*
 * Node type for a variable declaration in the syntax tree, adding only constructors from a token
 * or an existing node.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace VBAEngine.Compiler.Model.Node
{
    internal class StaticVariableDeclarationNode : CommonNode
    {
        public StaticVariableDeclarationNode() : base() { }
        public StaticVariableDeclarationNode(StaticVariableDeclarationNode node) : base(node) { }
        public StaticVariableDeclarationNode(IToken t) : base(t) { }
    }
}
