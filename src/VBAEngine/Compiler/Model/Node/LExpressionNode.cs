/*
 * Base class for l-expression nodes. It holds the resolved-entity cache that subclasses fill and
 * read, and it wraps their load and call IL generation with argument handling. Each public
 * generator first lets a MemberAccessEntity emit its argument-loading IL, then calls the
 * subclass's GenerateLoadILInner or GenerateCallILInner, and finally disposes the argument list.
 * Anything the argument list sets up therefore lives for the whole inner call.
 */
using Antlr.Runtime;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    /// <summary>
    /// 式構文のLExpressionノード
    /// </summary>
    /// <remarks>24.2.1.1　左辺値</remarks>
    internal abstract class LExpressionNode : ExpressionNode
    {
        /// <summary>
        /// 解決済み対象エンティティ
        /// </summary>
        protected IEntity resolvedEntity = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LExpressionNode() : base() { }

        /// <summary>
        /// 指定ノードを指定するコンストラクタ
        /// </summary>
        public LExpressionNode(LExpressionNode node) : base(node) { }

        /// <summary>
        /// Tokenを指定するコンストラクタ
        /// </summary>
        public LExpressionNode(IToken t) : base(t) { }

        /// <summary>
        /// Token Typeを指定するコンストラクタ
        /// </summary>
        public LExpressionNode(int tokenType) : base(new CommonToken(tokenType, typeof(LExpressionNode).Name)) { }

        /// <summary>
        /// 解決済み実体のキャッシュをクリアする
        /// </summary>
        public void ClearResolvedEntityCache()
        {
            // Subclasses resolve only while this field is null, so clearing it makes the next
            // lookup run resolution again.
            this.resolvedEntity = null;
        }

        /// <summary>
        /// 取得のIL生成
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">左側項目の型（null可）</param>
        /// <param name="forByRefParameter">ByRef引数として渡す場合</param>
        /// <returns>取得する要素の名前と型の組み合わせ</returns>
        public IDeclaredType GenerateLExpressionLoadIL(ILGenerator g, IDeclaredType stackDType, LoadParameterType forByRefParameter)
        {
            // Arguments are pre-loaded only when this node has an argument list and resolves to a
            // MemberAccessEntity; for other entities the inner generator receives the list
            // untouched.
            if (null != this.ArgumentList)
            {
                var entity = GetResolvedEntity();
                if ((null != entity) && (entity is MemberAccessEntity))
                {
                    ((MemberAccessEntity)entity).GenerateLoadArgumentsIL(g, this.ArgumentList, forByRefParameter, this);
                }
            }
            // The inner generator receives the same list, so it can use whatever the pre-load step
            // prepared.
            IDeclaredType ret = GenerateLoadILInner(g, stackDType, this.ArgumentList, forByRefParameter);
            if (null != this.ArgumentList)
            {
                // Disposal comes after the inner IL is emitted, so anything the argument list set
                // up is still available while the inner generator runs.
                this.ArgumentList.DisposeArguments(g);
            }
            return ret;
        }

        /// <summary>
        /// プロシジャ呼出しのIL生成
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">左側項目の型（null可）</param>
        /// <returns>呼び出し結果の型</returns>
        public IDeclaredType GenerateLExpressionCallIL(ILGenerator g, IDeclaredType stackDType)
        {
            // Same sequence as the load path, except that arguments are always pre-loaded with
            // LoadParameterType.Default; the caller cannot request a ByRef mode here.
            if (null != this.ArgumentList)
            {
                var entity = GetResolvedEntity();
                if ((null != entity) && (entity is MemberAccessEntity))
                {
                    ((MemberAccessEntity)entity).GenerateLoadArgumentsIL(g, this.ArgumentList, LoadParameterType.Default, this);
                }
            }
            IDeclaredType ret = GenerateCallILInner(g, stackDType, this.ArgumentList);
            if (null != this.ArgumentList)
            {
                this.ArgumentList.DisposeArguments(g);
            }
            return ret;
        }

        /// <summary>
        /// 子のLExpressionを取得する
        /// </summary>
        /// <returns></returns>
        public LExpressionNode GetChildLExpressionNode()
        {
            // The left child must itself be an l-expression; any other node kind fails with
            // Unexpected.
            var childExpr = this.GetLeftExpressionNode() as LExpressionNode;
            this.EnsureNotNull(childExpr, StaticSemanticsError.Unexpected);
            return childExpr;
        }
    }
}
