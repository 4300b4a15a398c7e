/*
 * Represents a user-defined Type declared in a module. Its declared type is a DeclaredUDTType for
 * itself, members are added through AddMember and looked up by name in the children collection,
 * and only the Default binding context resolves them. Plain-name resolution inside the type and
 * its enclosing scope both return null. The reflection properties hold the runtime type, type
 * builder and method handles, which are set elsewhere.
 */
using System;
using System.Collections.Generic;

using VBAEngine.Compiler.Model.Node;

namespace VBAEngine.Compiler.Model
{
    internal class UDT : DefaultScopeEntity, IMemberAccessEntity
    {
        private List<UDTMember> udtMembers;

        internal AccessLevel AccessLevel { get; private set; }

        internal UDT(Module module, string name, AccessLevel accessLevel)
            : base(module, name)
        {
            SetDeclaredType(new DeclaredUDTType(this));
            AccessLevel = accessLevel;
        }

        public override IScope GetEnclosingScope()
        {
            return null;
        }

        /// <summary>
        /// Each member goes into both the typed list, which HasReleaseRefObject scans, and
        /// Children, which name lookups use. The list is created on the first add.
        /// </summary>
        internal void AddMember(UDTMember udtMember)
        {
            udtMembers = udtMembers ?? new List<UDTMember>();
            udtMembers.Add(udtMember);
            Children.Add(udtMember);
        }

        /// <summary>
        /// True as soon as any member reports a releasable reference; a type with no members gives
        /// false.
        /// </summary>
        internal bool HasReleaseRefObject()
        {
            if (null == udtMembers)
                return false;

            foreach (var udtMember in udtMembers)
            {
                if (udtMember.HasReleaseRefObject())
                    return true;
            }
            return false;
        }

        internal UDTMember GetMember(IScopeName memberName)
        {
            // Returns null when the name is not a member; otherwise the entity is cast to
            // UDTMember.
            return (UDTMember)((IMemberAccessEntity)this).ResolveMember(memberName, BindingContext.Default);
        }

        internal EntityCollection Members
        {
            get { return Children; }
        }

        internal Type RuntimeType { get; set; }
        internal System.Reflection.Emit.TypeBuilder TypeBuilder { get; set; }
        internal System.Reflection.ConstructorInfo DefaultConstructorInfo { get; set; }
        internal System.Reflection.MethodInfo SetValueMethodInfo { get; set; }
        internal System.Reflection.MethodInfo AddRefMethodInfo { get; set; }
        internal System.Reflection.MethodInfo ReleaseRefMethodInfo { get; set; }

        public override bool IsTypeDefinition()
        {
            return true;
        }

        public override IEntity Resolve(IScopeName name, BindingContext bindingContext, CommonNode sourceLocation)
        {
            return null;
        }

        IEntity IMemberAccessEntity.ResolveMember(IScopeName name, BindingContext bindingContext)
        {
            // Binding contexts other than Default never find a member.
            if (BindingContext.Default == bindingContext
                && Children.Contains(name.Name))
            {
                return Children[name.Name];
            }
            return null;
        }

        IEntity IMemberAccessEntity.ResolveDefaultMember(BindingContext bindingContext)
        {
            return null;
        }
    }
}
