/*
 * Base class for the With-relative member nodes. It finds and caches the expression of the With
 * statement that encloses the node, and it fetches the current With object variable from the
 * ILGenerator. It also reports the expression's type by reading the subclass's resolved entity.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    /// <summary>
    /// 式構文のWith部分式ノード
    /// </summary>
    /// <remarks>24.2.1.1　左辺値
    /// 24.2.1.3.3.2　With文
    /// 5.3.3.2　withブロックステートメント</remarks>
    internal abstract class WithMemberExpressionNode : LExpressionNode
    {
        /// <summary>
        /// WithExpressionの保持
        /// </summary>
        private ExpressionNode withExpressionNode = null;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WithMemberExpressionNode() : base() { }

        /// <summary>
        /// 指定ノードを指定するコンストラクタ
        /// </summary>
        public WithMemberExpressionNode(WithMemberExpressionNode node) : base(node) { }

        /// <summary>
        /// Tokenを指定するコンストラクタ
        /// </summary>
        public WithMemberExpressionNode(IToken t) : base(t) { }


        /// <summary>
        /// 式の型取得
        /// </summary>
        /// <returns>宣言型</returns>
        public override IDeclaredType GetDeclaredType()
        {
            // The type always follows the resolved entity, so an unresolved member raises whatever
            // error the subclass's resolution raises.
            return this.GetResolvedEntity().GetDeclaredType();
        }

        /// <summary>
        /// With文で参照されている変数エンティティの取得
        /// </summary>
        /// <returns>変数エンティティ</returns>
        protected Variable GetWithObject(ILGenerator g)
        {
            // The With object is state held by the ILGenerator rather than by the tree; when none
            // is set, emitting fails with SyntaxError.
            Variable entity = g.GetWithObject();
            this.EnsureNotNull(entity, StaticSemanticsError.SyntaxError);
            return entity;
        }

        /// <summary>
        /// Prefixの参照に使用する、WithExpressionNodeの取得
        /// </summary>
        protected ExpressionNode GetWithExpressionNode()
        {
            // The walk up the tree happens only once; later calls reuse the cached expression.
            if (null == this.withExpressionNode)
            {
                ITree parent = this;

                while (null != parent.Parent)
                {
                    ITree tmp = parent;
                    parent = parent.Parent;

                    WithStatementNode node = parent as WithStatementNode;
                    // A With statement counts only when the walk reached it from its body, not
                    // from its own With expression. For example, in With a then With .b then .c,
                    // the .b binds to a and the .c binds to .b.
                    if ((null != node) && (node.GetWithExpressionNode() != tmp))
                    {
                        break;
                    }
                }
                // If the walk reaches the root without breaking, the root is not a matching With
                // statement and InvalidReference is raised.
                WithStatementNode statement = parent as WithStatementNode;
                this.EnsureNotNull(statement, StaticSemanticsError.InvalidReference);

                this.withExpressionNode = statement.GetWithExpressionNode();
            }
            return this.withExpressionNode;
        }
    }
}
