/*
 * Builds the compile-time Enum entity from an Enum declaration subtree whose child 0 is the name
 * and child 1 an EnumMemberListNode. InitEnumEntity creates the entity on its first call and
 * registers it with the enclosing module. It then walks the members in order, giving each either
 * its explicit constant or one more than the previous value, and rejects repeated member names.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;
using VBARuntime.Model;
using VBAEngine.Compiler.Model.StandardLibrary;

namespace VBAEngine.Compiler.Model.Node
{
    internal class EnumDeclarationNode : CommonNode
    {
        public EnumDeclarationNode() : base() { }
        public EnumDeclarationNode(EnumDeclarationNode node) : base(node) { }
        public EnumDeclarationNode(IToken t) : base(t) { }
        public EnumDeclarationNode(int tokenType) : base(new CommonToken(tokenType, typeof(EnumDeclarationNode).Name)) { }

        /// <summary>
        /// Cache filled by InitEnumEntity, so later calls return the same Enum object instead of
        /// registering a second one with the module.
        /// </summary>
        private Enum entity = null;

        internal IScopeName GetName()
        {
            ITree childName = this.GetChild(0);
            return NameUtil.GetUntypedNameValue(childName);
        }

        internal AccessLevel GetAccessLevel()
        {
            // The access level comes from this node's own token type, not from any child node.
            return DefaultScopeEntity.GetAccessLevel(this.Type);
        }

        internal int GetMemberCount()
        {
            return ((EnumMemberListNode)this.GetChild(1)).ChildCount;
        }

        internal EnumMemberNode GetMember(int i)
        {
            return (EnumMemberNode)((EnumMemberListNode)this.GetChild(1)).GetChild(i);
        }

        internal Enum InitEnumEntity()
        {
            if (null == this.entity)
            {
                IScopeName name = this.GetName();
                AccessLevel accessLevel = this.GetAccessLevel();

                // The cast requires the current scope to be a Module; any other scope throws
                // InvalidCastException here.
                Module module = (Module)this.GetCurrentScope();
                Enum entity = new Enum(module, name.Name, accessLevel);
                module.AddChild(Module.CATEGORY_ENUM, entity, this);

                int memberCount = this.GetMemberCount();
                // Starting at -1 gives an unvalued first member the value 0; for members A, B = 5,
                // C the loop yields A = 0, B = 5 and C = 6.
                int previousValue = -1;
                for (int i = 0; i < memberCount; i++)
                {
                    EnumMemberNode memberNode = this.GetMember(i);
                    int value = memberNode.GetValue(previousValue + 1);
                    IScopeName memberName = memberNode.GetName();

                    // Only members added earlier in this loop are checked, so the second
                    // occurrence of a name raises DuplicatedName at that member's node.
                    StaticSemanticsException.Ensure(entity.GetMember(memberName) == null,
                            StaticSemanticsError.DuplicatedName, memberNode);

                    EnumMember member = new EnumMember(entity, memberName.Name, value);
                    entity.AddMember(member);
                    previousValue = value;
                }
                // The cache is set only after every member has been added, so a later call returns
                // this fully populated entity.
                this.entity = entity;
            }
            return this.entity;
        }
    }
}
