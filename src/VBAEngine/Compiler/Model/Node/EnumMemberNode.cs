/*
 * Holds one Enum member, with its name in child 0 and an optional value expression in child 1, and
 * supplies that member's name and numeric value.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    internal class EnumMemberNode : CommonNode
    {
        public EnumMemberNode() : base() { }
        public EnumMemberNode(EnumMemberNode node) : base(node) { }
        public EnumMemberNode(IToken t) : base(t) { }
        public EnumMemberNode(int tokenType) : base(new CommonToken(tokenType, typeof(EnumMemberNode).Name)) { }

        internal IScopeName GetName()
        {
            ITree childName = this.GetChild(0);
            return NameUtil.GetUntypedNameValue(childName);
        }

        /// <summary>
        /// With a second child, the expression is evaluated as a compile-time constant; a null
        /// result raises RequireConstExpression, otherwise the value is converted with
        /// Variant.FromObject and ToLong. Without one, defaultValue is returned, which
        /// EnumDeclarationNode passes as the previous value plus one.
        /// </summary>
        internal int GetValue(int defaultValue)
        {
            if (this.ChildCount >= 2)
            {
                ExpressionNode valueExpression = (ExpressionNode)this.GetChild(1);
                object value = valueExpression.GetConstValue(ConstValueContext.Default);
                EnsureNotNull(value, StaticSemanticsError.RequireConstExpression);
                return VBARuntime.Model.Variant.FromObject(value).ToLong();
            }
            return defaultValue;
        }
    }
}
