/*
 * Marks the member list of an Enum declaration; EnumDeclarationNode reads its child count and
 * casts each child to EnumMemberNode.
 */
using Antlr.Runtime;

namespace VBAEngine.Compiler.Model.Node
{
    internal class EnumMemberListNode : CommonNode
    {
        public EnumMemberListNode() : base() { }
        public EnumMemberListNode(EnumMemberNode node) : base(node) { }
        public EnumMemberListNode(IToken t) : base(t) { }
        public EnumMemberListNode(int tokenType) : base(new CommonToken(tokenType, typeof(EnumMemberListNode).Name)) { }
    }
}
