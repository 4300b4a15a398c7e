/*
 * Base class for the VBA syntax tree nodes, extending the ANTLR CommonTree with lookup of the
 * enclosing scope, the module, project and environment derived from that scope, and shorthand for
 * raising static semantics errors that name a node.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;
using VBARuntime.Runtime;

namespace VBAEngine.Compiler.Model.Node
{
    public class CommonNode : CommonTree
    {
        public CommonNode() { }
        public CommonNode(CommonNode node) : base(node) { }
        public CommonNode(IToken t) : base(t) { }
        public CommonNode(int tokenType)
            : base(new CommonToken(tokenType, typeof(CommonNode).Name)) { }

        /// <summary>
        /// Skips ancestors that are not CommonNode and asks the nearest one that is; unless that
        /// node overrides this method, the search continues upward from there, and reaching the
        /// root with no answer gives null.
        /// </summary>
        public virtual IScope GetCurrentScope()
        {
            for (ITree parent = Parent; parent != null; parent = parent.Parent)
            {
                if (parent is CommonNode)
                    return ((CommonNode)parent).GetCurrentScope();
            }
            return null;
        }

        public Module GetModule()
        {
            // Module, project and environment are read from the scope only when it is an IEntity;
            // a null scope or one of another kind gives null.
            object scope = GetCurrentScope();
            IEntity entity = scope as IEntity;
            if (entity != null)
                return entity.GetModule();
            return null;
        }

        public Project GetProject()
        {
            object scope = GetCurrentScope();
            IEntity entity = scope as IEntity;
            if (entity != null)
                return entity.GetProject();
            return null;
        }

        public VBAEnvironment GetVBAEnvironment()
        {
            IScope scope = GetCurrentScope();
            if (scope != null && scope is IEntity)
                return ((IEntity)scope).GetEnvironment();
            return null;
        }

        /// <summary>
        /// Forwards to StaticSemanticsException with this node as the cause; the static overloads
        /// below let a caller name another node.
        /// </summary>
        internal void Ensure(bool condition, StaticSemanticsError errorCode)
        {
            StaticSemanticsException.Ensure(condition, errorCode, this);
        }

        internal static void Ensure(bool condition, StaticSemanticsError errorCode, CommonNode causeNode)
        {
            StaticSemanticsException.Ensure(condition, errorCode, causeNode);
        }

        internal void EnsureNotNull(object obj, StaticSemanticsError errorCode)
        {
            StaticSemanticsException.EnsureNotNull(obj, errorCode, this);
        }

        internal static void EnsureNotNull(object obj, StaticSemanticsError errorCode, CommonNode causeNode)
        {
            StaticSemanticsException.EnsureNotNull(obj, errorCode, causeNode);
        }
    }
}
