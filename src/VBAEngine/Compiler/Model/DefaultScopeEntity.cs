using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.Node;

namespace VBAEngine.Compiler.Model
{
    public abstract class DefaultScopeEntity : DefaultEntity, IScope
    {
        /// <summary>
        /// Holds every child of this scope, whatever its category; it is created once in the
        /// constructor, so it is never null for a constructed instance.
        /// </summary>
        private EntityCollection children = null;

        /// <summary>
        /// Virtual so that a subclass can supply another collection; the AddChild and RemoveChild
        /// methods below go through this property, not the field.
        /// </summary>
        protected virtual EntityCollection Children
        {
            get
            {
                return this.children;
            }
        }

        public DefaultScopeEntity(IEntity p, string n)
            : base(p, n)
        {
            this.children = new EntityCollection();
        }

        // These are processing helper methods

        public static IEntity ResolvePath(IScope currentScope, IScopeName[] path, BindingContext bindingContext, CommonNode sourceLocation)
        {
            // An empty path resolves to null, not to the current scope.
            if (path.Length == 0)
            {
                return null;
            }

            // Only the first segment is looked up through the scope with the source location; each
            // later segment is resolved as a member of the previous result.
            IEntity currentResult = currentScope.Resolve(path[0], bindingContext, sourceLocation);

            // For a path a.b.c, if a resolves to an entity that is not an IMemberAccessEntity, the
            // loop sets the result to null and stops, so the whole path gives null.
            for (int i = 1; i < path.Length && currentResult != null; i++)
            {
                IMemberAccessEntity maIntf = currentResult as IMemberAccessEntity;
                currentResult = (maIntf == null) ? null : maIntf.ResolveMember(path[i], bindingContext);
            }

            return currentResult;
        }

        public abstract IEntity Resolve(IScopeName name, BindingContext bindingContext,
                                        CommonNode sourceLocation);

        public abstract IScope GetEnclosingScope();

        /// <summary>
        /// Filters a candidate entity by the kind of binding being done: Default accepts anything,
        /// and a context not listed here rejects everything.
        /// </summary>
        internal static bool CheckEntityType(IEntity entity, BindingContext bindingContext)
        {
            switch (bindingContext)
            {
                case BindingContext.Default:
                    return true;

                case BindingContext.ConditionalCompile:
                    return (entity is IConstEntity);

                case BindingContext.ProcedurePointer:
                    return (entity is Procedure);

                case BindingContext.Type:
                    return (entity is ClassModule) || (entity is UDT) || (entity is Enum) || (entity is ComEntity);

                default:
                    return false;
            }
        }

        /// <summary>
        /// Maps a parser token type to an access level; any token other than PRIVATE or FRIEND
        /// yields Public.
        /// </summary>
        public static AccessLevel GetAccessLevel(int nodeType)
        {
            if (nodeType == VBAParser.PRIVATE)
            {
                return AccessLevel.Private;
            }
            else if (nodeType == VBAParser.FRIEND)
            {
                return AccessLevel.Friend;
            }
            else
            {
                return AccessLevel.Public;
            }
        }

        /// <summary>
        /// By default a scope is named after its own entity name; subclasses may override this.
        /// </summary>
        public virtual string GetScopeName()
        {
            return this.GetName();
        }

    }

    /// <summary>
    /// Keeps children in a separate collection for each integer category, alongside the shared
    /// Children collection inherited from the base class.
    /// </summary>
    public abstract class CategorizedScopeEntity : DefaultScopeEntity
    {
        private Dictionary<int, EntityCollection> categories;

        public CategorizedScopeEntity(IEntity p, string n, int[] categoryTypes)
            : base(p, n)
        {
            this.categories = new Dictionary<int, EntityCollection>();
            // Repeating a category type in the array makes Dictionary.Add throw, and GetChildren
            // throws for a category not given here.
            foreach (int categoryType in categoryTypes)
            {
                this.categories.Add(categoryType, new EntityCollection());
            }
        }

        public EntityCollection GetChildren(int categoryType)
        {
            return this.categories[categoryType];
        }

        public void AddChild(int categoryType, IEntity child, CommonNode node)
        {
            this.AddChild(categoryType, child, node, true);
        }

        public void AddChild(int categoryType, IEntity child, CommonNode node, bool addToAllKinds)
        {
            // Names must be unique within the category and, when addToAllKinds is true, across all
            // categories. For example, adding x to category A while x is already in category B
            // through Children throws DuplicatedName.
            if (this.categories[categoryType].Contains(child.GetName()) ||
                ((addToAllKinds) && this.Children.Contains(child.GetName())))
            {
                // The node marks the source location reported with the error.
                throw new StaticSemanticsException(StaticSemanticsError.DuplicatedName, (ITree)node);
            }

            this.categories[categoryType].Add(child);
            if (addToAllKinds)
            {
                this.Children.Add(child);
            }
        }

        public void RemoveChild(int categoryType, IEntity child)
        {
            this.RemoveChild(categoryType, child, true);
        }

        /// <summary>
        /// Pass the same flag that was used when adding, so that Children stays in step with the
        /// category collections.
        /// </summary>
        public void RemoveChild(int categoryType, IEntity child, bool removeFromAllKinds)
        {
            this.categories[categoryType].Remove(child);
            if (removeFromAllKinds)
            {
                this.Children.Remove(child);
            }
        }
    }
}
