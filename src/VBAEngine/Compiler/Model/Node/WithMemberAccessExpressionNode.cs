/*
 * Compiles .Member inside a With block. It resolves the member against the entity of the nearest
 * enclosing With expression, then emits IL that first loads the With object and lets the member
 * entity act on it. Resolution reads the With expression from the tree. IL, however, loads the
 * Variable that the ILGenerator reports as the current With object, so that object must be set
 * while this node is emitted. Set, Let, load and call all follow the same two steps, and load and
 * call reject a stackDType supplied by the caller.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;
using System.Collections.Generic;

namespace VBAEngine.Compiler.Model.Node
{
    /// <summary>
    /// 式構文のWithメンバアクセス用ノード
    /// </summary>
    /// <remarks>24.2.1.1　左辺値
    /// 24.2.1.3.3.2　With文
    /// 5.3.3.2　withブロックステートメント</remarks>
    internal class WithMemberAccessExpressionNode : WithMemberExpressionNode
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WithMemberAccessExpressionNode() : base() { }

        /// <summary>
        /// 指定ノードを指定するコンストラクタ
        /// </summary>
        public WithMemberAccessExpressionNode(WithMemberAccessExpressionNode node) : base(node) { }

        /// <summary>
        /// Tokenを指定するコンストラクタ
        /// </summary>
        public WithMemberAccessExpressionNode(IToken t) : base(t) { }

        /// <summary>
        /// Token Typeを指定するコンストラクタ
        /// </summary>
        public WithMemberAccessExpressionNode(int tokenType) : base(new CommonToken(tokenType, typeof(WithMemberAccessExpressionNode).Name)) { }


        /// <summary>
        /// メンバアクセスのメンバ名ノードの取得
        /// </summary>
        /// <returns>メンバ名ノード</returns>
        private IScopeName GetMemberName()
        {
            // The suffix type is discarded; only the member name is returned.
            return this.GetMemberName(out IDeclaredType specifiedType);
        }

        /// <summary>
        /// メンバアクセスのメンバ名ノードの取得
        /// </summary>
        /// <param name="specifiedType">指定型</param>
        /// <returns>メンバ名ノード</returns>
        private IScopeName GetMemberName(out IDeclaredType specifiedType)
        {
            // The first child carries the member name and any type suffix; specifiedType is null
            // when no suffix is present.
            return NameUtil.GetUnrestrictedNameValue(this.GetChild(0), out specifiedType);
        }


        public override IEntity GetResolvedEntity(BindingContext bindingContext)
        {
            // Resolved once and cached in resolvedEntity, like the other l-expression nodes.
            if (this.resolvedEntity == null)
            {
                IDeclaredType type;
                IScopeName name = this.GetMemberName(out type);

                // A member access must have exactly one child, the member name; any other shape
                // fails with Unexpected.
                this.Ensure(1 == this.ChildCount, StaticSemanticsError.Unexpected);

                // The With expression's entity must support member lookup; otherwise compilation
                // fails with SyntaxError.
                IMemberAccessEntity parentEntity = this.GetWithExpressionNode().GetResolvedEntity() as IMemberAccessEntity;
                this.EnsureNotNull(parentEntity, StaticSemanticsError.SyntaxError);

                // Members are always looked up with BindingContext.Default, whatever context the
                // caller passed.
                this.resolvedEntity = parentEntity.ResolveMember(name, BindingContext.Default);
                // A member the With target does not have raises NotFoundMethod.
                this.EnsureNotNull(this.resolvedEntity, StaticSemanticsError.NotFoundMethod);

                if (null != type)
                {
                    // Unlike a simple name, the suffix is compared with the member's declared type
                    // directly, with no ToValueType reduction and no array-element step.
                    CommonNode.Ensure(type.EqualsType(this.resolvedEntity.GetDeclaredType()), StaticSemanticsError.TypeSuffixMismatch, this);
                }
            }
            return this.resolvedEntity;
        }

        /// <summary>
        /// 解決済みメンバアクセスパスを取得する
        /// </summary>
        /// <param name="entityPath">メンバアクセス列</param>
        public override void GetResolvedEntityPath(List<IEntity> entityPath)
        {
            // The With expression's entities come first, then this member. For example, for .Name
            // inside With obj, the list receives obj's entity followed by Name's.
            this.GetWithExpressionNode().GetResolvedEntityPath(entityPath);

            IEntity entity = GetResolvedEntity();
            entityPath.Add(entity);
        }

        /// <summary>
        /// Withプレフィックスのロード
        /// </summary>
        private IDeclaredType GenerateLoadWithIL(ILGenerator g)
        {
            // The With object loads with no left-hand type, no arguments and the Default ByRef
            // mode; its reported type becomes the member's stackDType.
            return this.GetWithObject(g).GenerateLoadIL(g, null, null, LoadParameterType.Default, this);
        }

        /// <summary>
        /// 設定のIL生成
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">設定先の型（null可）</param>
        /// <param name="argList">引数リスト（null可）</param>
        /// <param name="valueNode">設定値</param>
        protected override void GenerateSetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            // The With object is pushed first so the member can use it as its receiver; the
            // incoming stackDType is ignored.
            IDeclaredType type = this.GenerateLoadWithIL(g);
            var entity = this.GetResolvedEntity() as IExpressionILGenerator;
            this.EnsureNotNull(entity, StaticSemanticsError.SyntaxError);
            entity.GenerateSetIL(g, type, argList, valueNode, this);
        }

        /// <summary>
        /// 設定のIL生成（Letステートメント用）
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">設定先の型（null可）</param>
        /// <param name="argList">引数リスト（null可）</param>
        /// <param name="valueNode">設定値</param>
        protected override void GenerateLetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            // Same order as Set: the With object is pushed first, then the member performs the Let
            // against it.
            IDeclaredType type = this.GenerateLoadWithIL(g);
            var entity = this.GetResolvedEntity() as IExpressionILGenerator;
            this.EnsureNotNull(entity, StaticSemanticsError.SyntaxError);
            entity.GenerateLetIL(g, type, argList, valueNode, this);
        }

        /// <summary>
        /// 取得のIL生成
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">左側項目の型 無視するため処理系で生成したものを設定すること(内部メソッド使用専用)</param>
        /// <param name="argList">引数リスト（null可）</param>
        /// <param name="forByRefParameter">ByRef引数として渡す場合</param>
        /// <returns>取得する要素の名前と型の組み合わせ</returns>
        protected override IDeclaredType GenerateLoadILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter)
        {
            // The left-hand type always comes from the With object, so a caller-supplied type is
            // treated as an internal error.
            this.Ensure(stackDType == null, StaticSemanticsError.Unexpected);
            IDeclaredType type = this.GenerateLoadWithIL(g);
            var entity = this.GetResolvedEntity() as IExpressionILGenerator;
            this.EnsureNotNull(entity, StaticSemanticsError.SyntaxError);
            return entity.GenerateLoadIL(g, type, argList, forByRefParameter, this);
        }

        /// <summary>
        /// プロシジャ呼出しのIL生成
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">使用しない</param>
        /// <param name="argList">引数リスト（null可）</param>
        /// <returns>呼び出し結果の型</returns>
        protected override IDeclaredType GenerateCallILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList)
        {
            // As in the load path, a caller-supplied stackDType is rejected; the With object's
            // type is used instead.
            this.Ensure(stackDType == null, StaticSemanticsError.Unexpected);
            IDeclaredType type = this.GenerateLoadWithIL(g);
            var entity = this.GetResolvedEntity() as IExpressionILGenerator;
            this.EnsureNotNull(entity, StaticSemanticsError.SyntaxError);
            return entity.GenerateCallIL(g, type, argList, this);
        }

        /// <summary>
        /// メンバアクセスパスの取得
        /// </summary>
        /// <returns>メンバアクセスパス</returns>
        public override MemberAccessPath GetMemberAccessPath()
        {
            // The With prefix path is computed first, so a failure there propagates even when the
            // member itself would resolve.
            var self = this.GetWithExpressionNode().GetMemberAccessPath();
            IMemberAccessPathEntity entity = null;
            try
            {
                entity = this.GetResolvedEntity() as IMemberAccessPathEntity;
            }
            catch (StaticSemanticsException sse)
            {
                // If the member cannot be resolved, the result is an unknown path for the member
                // name alone; the With prefix is dropped.
                return MemberAccessPath.CreateUnknownPath(this.GetMemberName(), sse, this);
            }
            if (entity != null)
            {
                var child = entity.GetMemberAccessPath(this);
                if (child != null)
                {
                    // The With prefix path and the member's path are joined; a missing member path
                    // gives null.
                    return new MemberAccessPath(self, child);
                }
            }
            return null;
        }
    }
}
