/*
 * Node for a constant declaration whose access level is read from its own token type through
 * DefaultScopeEntity; non-local ConstItemNode children ask it for that level.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace VBAEngine.Compiler.Model.Node
{
    class ConstDeclarationNode : CommonNode
    {
        public ConstDeclarationNode() { }
        public ConstDeclarationNode(ConstDeclarationNode node) : base(node) { }
        public ConstDeclarationNode(IToken t) : base(t) { }
        public ConstDeclarationNode(int tokenType)
            : base(new CommonToken(tokenType, typeof(ConstDeclarationNode).Name)) { }

        internal AccessLevel GetAccessLevel()
        {
            return DefaultScopeEntity.GetAccessLevel(Type);
        }
    }
}
