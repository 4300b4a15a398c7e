/*
 * Compiles the dictionary access form !name used inside a With block, where the only child is the
 * name. The entity is the With expression's default member, and the name is supplied to it as an
 * argument built from child 0. So !key inside With d goes to d's default member with key as its
 * argument. Each code path loads the With object first, then has the default member emit the set,
 * let, load or call with that argument.
 */
using System.Collections.Generic;

using Antlr.Runtime;

using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    internal class WithDictionaryAccessExpressionNode : WithMemberExpressionNode
    {
        /// <summary>
        /// Caches the With expression's default member, which GetDefaultEntity fills on first use.
        /// </summary>
        private IEntity defaultEntity;


        public WithDictionaryAccessExpressionNode() : base()
        {
        }

        public WithDictionaryAccessExpressionNode(WithDictionaryAccessExpressionNode node) : base((WithMemberExpressionNode)node)
        {
        }

        public WithDictionaryAccessExpressionNode(IToken t) : base(t)
        {
        }

        public WithDictionaryAccessExpressionNode(int tokenType) : base(new CommonToken(tokenType, typeof(WithDictionaryAccessExpressionNode).Name))
        {
        }




        private IScopeName GetRightName()
        {
            return NameUtil.GetUntypedUnrestrictedNameValue(GetChild(0));
        }


        /// <summary>
        /// The resolved entity is a late-bound ComEntity naming the property on the default member.
        /// It is built once and then cached.
        /// </summary>
        public override IEntity GetResolvedEntity(BindingContext bindingContext)
        {
            if (this.resolvedEntity == null)
            {
                // 現在の資料からWithディクショナリ・アクセス式のデフォルトエンティティを取得する
                IEntity defaultEntity = GetDefaultEntity();

                // 現在の資料からWithディクショナリ・アクセス式のプロパティ名を取得する
                IScopeName propertyName = GetRightName();

                // 現在のエンティティに格納する
                this.resolvedEntity = new ComEntity(defaultEntity, propertyName, null, false);
            }
            return this.resolvedEntity;
        }

        /// <summary>
        /// Requires exactly one child, reporting Unexpected otherwise. The With expression must
        /// resolve to a member-access entity that has a default member, and either failure reports
        /// SyntaxError.
        /// </summary>
        private IEntity GetDefaultEntity()
        {
            if (this.defaultEntity == null)
            {
                Ensure(1 == ChildCount, StaticSemanticsError.Unexpected);

                var withExpressionEntity = GetWithExpressionNode().GetResolvedEntity() as IMemberAccessEntity;
                EnsureNotNull(withExpressionEntity, StaticSemanticsError.SyntaxError);

                this.defaultEntity = withExpressionEntity.ResolveDefaultMember(BindingContext.Default);
                EnsureNotNull(this.defaultEntity, StaticSemanticsError.SyntaxError);
            }
            return this.defaultEntity;
        }

        public override void GetResolvedEntityPath(List<IEntity> entityPath)
        {
            // 自分より左側の式を解決する
            GetWithExpressionNode().GetResolvedEntityPath(entityPath);

            // プロパティをアクセスする
            IEntity resolvedEntity = GetResolvedEntity();

            // 自分自身のエンティティをエンティティ・パスに追加する
            entityPath.Add(resolvedEntity);
        }

        /// <summary>
        /// Pushes the current With object. The stack type and argument list are null because
        /// nothing precedes it.
        /// </summary>
        private IDeclaredType GenerateLoadWithIL(ILGenerator g)
        {
            var withObject = GetWithObject(g);

            return withObject.GenerateLoadIL(g, null, null, LoadParameterType.Default, this);
        }

        /// <summary>
        /// The caller's argList is ignored, and the only argument is the one built from the name.
        /// </summary>
        protected override void GenerateSetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            // With IL
            var withDType = GenerateLoadWithIL(g);

            var defaultEntity = GetDefaultEntity() as IExpressionILGenerator;
            EnsureNotNull(defaultEntity, StaticSemanticsError.SyntaxError);

            defaultEntity.GenerateSetIL(g, withDType, DictionaryAccessExpressionNode.CreateDictionaryArgument(this, 0), valueNode, this);
        }

        protected override void GenerateLetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            // With IL
            var withDType = GenerateLoadWithIL(g);

            var defaultEntity = GetDefaultEntity() as IExpressionILGenerator;
            EnsureNotNull(defaultEntity, StaticSemanticsError.SyntaxError);

            defaultEntity.GenerateLetIL(g, withDType, DictionaryAccessExpressionNode.CreateDictionaryArgument(this, 0), valueNode, this);
        }

        /// <summary>
        /// No stack type may be supplied, since the With object is the first thing loaded. The type
        /// returned is this node's declared type, not the one the default member reports.
        /// </summary>
        protected override IDeclaredType GenerateLoadILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter)
        {
            Ensure(null == stackDType, StaticSemanticsError.Unexpected);

            // With IL
            var withDType = GenerateLoadWithIL(g);

            var defaultEntity = GetDefaultEntity() as IExpressionILGenerator;
            EnsureNotNull(defaultEntity, StaticSemanticsError.SyntaxError);

            defaultEntity.GenerateLoadIL(g, withDType, DictionaryAccessExpressionNode.CreateDictionaryArgument(this, 0), forByRefParameter, this);

            return GetDeclaredType();
        }

        protected override IDeclaredType GenerateCallILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList)
        {
            Ensure(null == stackDType, StaticSemanticsError.Unexpected);

            // With IL
            var withDType = GenerateLoadWithIL(g);

            var defaultEntity = GetDefaultEntity() as IExpressionILGenerator;
            EnsureNotNull(defaultEntity, StaticSemanticsError.SyntaxError);

            defaultEntity.GenerateCallIL(g, withDType, DictionaryAccessExpressionNode.CreateDictionaryArgument(this, 0), this);

            return GetDeclaredType();
        }

        /// <summary>
        /// The path is the With expression's own path, and the name is not appended to it.
        /// </summary>
        public override MemberAccessPath GetMemberAccessPath()
        {
            return GetWithExpressionNode().GetMemberAccessPath();
        }
    }
}
