/*
 * Compiles a VBA member access of the form left.name, where child 0 is the left expression and
 * child 1 is the member name. Resolution binds the left expression, asks it for the named member
 * and caches the result. An indexed class variable is first treated as a late-bound call of its
 * default member. Code generation loads the left value unless it is member-scoping, then lets the
 * resolved member entity emit the set, let, load or call against that stack type.
 * GetMemberAccessPath joins the left path with the member's own path.
 */
using System.Collections.Generic;

using Antlr.Runtime;

using Jurassic.Compiler;
using VBARuntime.Model;

namespace VBAEngine.Compiler.Model.Node
{
    // 左辺式 '.' ユーザ用名前規則
    internal class MemberAccessExpressionNode : LExpressionNode
    {
        public MemberAccessExpressionNode() : base()
        {
        }

        public MemberAccessExpressionNode(MemberAccessExpressionNode node) : base((LExpressionNode)node)
        {
        }

        public MemberAccessExpressionNode(IToken t) : base(t)
        {
        }

        public MemberAccessExpressionNode(int tokenType): base(new CommonToken(tokenType, typeof(MemberAccessExpressionNode).Name))
        {
        }


        /// <summary>
        /// The member name is taken from child 1.
        /// </summary>
        private IScopeName GetRightName()
        {
            return NameUtil.GetUntypedUnrestrictedNameValue(GetChild(1));
        }



        public override IDeclaredType GetDeclaredType()
        {
            return GetResolvedEntity().GetDeclaredType();
        }



        /// <summary>
        /// Resolves once and caches the result in resolvedEntity. The bindingContext argument is
        /// not used, because members are looked up with BindingContext.Default.
        /// </summary>
        public override IEntity GetResolvedEntity(BindingContext bindingContext)
        {
            if (this.resolvedEntity == null)
            {
                // 引数チェック
                // 左辺式があることを期待する
                Ensure(2 <= ChildCount, StaticSemanticsError.Unexpected);

                // 招待する名前
                IScopeName rightName = GetRightName();

                // 左辺式を解決する
                var leftExpression = GetChildLExpressionNode().GetResolvedEntity() as IMemberAccessEntity;
                EnsureNotNull(leftExpression, StaticSemanticsError.Unexpected);
                // x(args).Member with x an object of a class: the arguments went to its default member, bound late
                if (GetChildLExpressionNode() is IndexExpressionNode && (leftExpression is Variable || leftExpression is Parameter)
                    && ((IEntity)leftExpression).GetDeclaredType().GetTypeCode() == DeclaredTypeCode.Class)
                {
                    // For example, with obj declared as a class, obj(1).Name looks up Name on a
                    // ComEntity wrapping obj's default member rather than on the class itself.
                    leftExpression = new ComEntity((IEntity)leftExpression, ScopeNameImpl.GetDefaultMemberName(), null, false);
                }

                // メンバを解決する
                IEntity resolvedEntity = leftExpression.ResolveMember(rightName, BindingContext.Default/*省略時の静的エントリを使用する*/);
                EnsureNotNull(resolvedEntity, StaticSemanticsError.NotFoundMethod);

                // メンバ解決戦分が文字列であった場合、文字列関連の標準関数のエンティティを取得できるなら変換する
                // この処理は、メンバコールまわりにあるべきと思うのでここで処理する。
                TypedExpressionNode parentTyped = null;
                // Only the nearest TypedExpressionNode ancestor counts, and the search stops at
                // the first parent that is not an ExpressionNode.
                for (ExpressionNode p = Parent as ExpressionNode; p != null; p = p.Parent as ExpressionNode)
                {
                    if (p is TypedExpressionNode)
                    {
                        parentTyped = (TypedExpressionNode)p;
                        break;
                    }
                }
                // When that ancestor's value type is String, the member is replaced by the string
                // standard-function entity the environment maps it to, if there is one. Otherwise
                // the resolved member stays as it is.
                if ((resolvedEntity != null)
                    && (parentTyped != null)
                    && (parentTyped.GetSignType().ToValueType().GetTypeCode() == DeclaredTypeCode.StringValue))
                {
                    // Reaching the environment requires the current scope to be an entity; if it
                    // is not, no replacement happens.
                    var executingEntity = GetCurrentScope() as IEntity;
                    if (executingEntity != null)
                    {
                        var stringFunctionEntity = executingEntity.GetEnvironment().GetStringFunctionEntity(resolvedEntity);
                        if (stringFunctionEntity != null)
                        {
                            resolvedEntity = stringFunctionEntity;
                        }
                    }
                }


                if (resolvedEntity != null)
                {
                    this.resolvedEntity = resolvedEntity;
                }
            }

            return this.resolvedEntity;
        }

        public override void GetResolvedEntityPath(List<IEntity> entityPath)
        {
            // 自分より左側の式を解決する
            GetChildLExpressionNode().GetResolvedEntityPath(entityPath);

            // プロパティをアクセスする
            IEntity resolvedEntity = GetResolvedEntity();

            // 自分自身のエンティティをエンティティ・パスに追加する
            entityPath.Add(resolvedEntity);
        }

        /// <summary>
        /// A member is constant only when its entity implements IConstEntity, which then evaluates
        /// it in the context of this node.
        /// </summary>
        public override object GetConstValue(ConstValueContext context)
        {
            IEntity entity = GetResolvedEntity();

            EnsureNotNull(entity, StaticSemanticsError.RequireConstExpression, this);

            IConstEntity constEntity = entity as IConstEntity;

            EnsureNotNull(constEntity, StaticSemanticsError.RequireConstExpression);

            return constEntity.GetConstValue(this);
        }

        /// <summary>
        /// Loads the left value for the member to act on. If the left side reports IsMemberScoping,
        /// nothing is emitted and null is returned as the stack type, so the member is emitted
        /// without an object loaded for it.
        /// </summary>
        private IDeclaredType GenerateChildLExpressionLoadIL(ILGenerator g, IDeclaredType stackDType, LoadParameterType forByRefParameter)
        {
            var childLExpressionNode = GetChildLExpressionNode();

            var childEntity = childLExpressionNode.GetResolvedEntity() as IMemberScopingEntity;

            if ((childEntity != null) && childEntity.IsMemberScoping())
            {
                return null;
            }
            else
            {
                return childLExpressionNode.GenerateLExpressionLoadIL(g, stackDType, forByRefParameter);
            }
        }

        /// <summary>
        /// The value wrapper is created before the left expression is loaded and is disposed after
        /// the member has emitted the store. A null value skips the wrapper and is passed through
        /// as null.
        /// </summary>
        protected override void GenerateSetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            if (valueNode != null)
            {
                using (MemberAccessILGenerator valueGenerator = new MemberAccessILGenerator(g, valueNode, LoadParameterType.Default, this))
                {
                    IDeclaredType t = GenerateChildLExpressionLoadIL(g, null, LoadParameterType.Default);

                    var entityGenerator = GetResolvedEntity() as IExpressionILGenerator;
                    entityGenerator.GenerateSetIL(g, t, argList, valueGenerator, this);
                }
            }
            else
            {
                IDeclaredType t = GenerateChildLExpressionLoadIL(g, null, LoadParameterType.Default);

                var entityGenerator = GetResolvedEntity() as IExpressionILGenerator;
                entityGenerator.GenerateSetIL(g, t, argList, valueNode, this);
            }
        }
        /// <summary>
        /// Mirrors GenerateSetILInner but emits a Let through the resolved member.
        /// </summary>
        protected override void GenerateLetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            if (valueNode != null)
            {
                using (MemberAccessILGenerator valueGenerator = new MemberAccessILGenerator(g, valueNode, LoadParameterType.Default, this))
                {
                    IDeclaredType t = GenerateChildLExpressionLoadIL(g, null, LoadParameterType.Default);

                    var entityGenerator = GetResolvedEntity() as IExpressionILGenerator;
                    entityGenerator.GenerateLetIL(g, t, argList, valueGenerator, this);
                }
            }
            else
            {
                IDeclaredType t = GenerateChildLExpressionLoadIL(g, null, LoadParameterType.Default);

                var entityGenerator = GetResolvedEntity() as IExpressionILGenerator;
                entityGenerator.GenerateLetIL(g, t, argList, valueNode, this);
            }
        }
        /// <summary>
        /// The left type, or null for a member-scoping left side, tells the member what is on the
        /// stack. argList goes to the member, not to the left expression.
        /// </summary>
        protected override IDeclaredType GenerateLoadILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter)
        {
            IDeclaredType t = GenerateChildLExpressionLoadIL(g, stackDType, forByRefParameter);

            return (GetResolvedEntity() as IExpressionILGenerator)
                .GenerateLoadIL(g, t, argList, forByRefParameter, this);
        }

        /// <summary>
        /// Calls always load the left expression with Default, whatever the caller's context.
        /// </summary>
        protected override IDeclaredType GenerateCallILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList)
        {
            IDeclaredType t = GenerateChildLExpressionLoadIL(g, stackDType, LoadParameterType.Default);

            return (GetResolvedEntity() as IExpressionILGenerator)
                .GenerateCallIL(g, t, argList, this);
        }

        /// <summary>
        /// Builds the display path from left to right. If resolving the left entity fails, the left
        /// path is retried on its own and childEntity stays null. If resolving this member fails,
        /// an unknown path naming the right-hand name is returned. The result is null when either
        /// part is missing.
        /// </summary>
        public override MemberAccessPath GetMemberAccessPath()
        {
            var childPathEntity = GetChildLExpressionNode();

            IEntity childEntity = null;
            IMemberAccessPathEntity entity = null;
            MemberAccessPath childPath = null;
            MemberAccessPath path = null;

            try
            {
                childEntity = GetChildLExpressionNode().GetResolvedEntity();
                path = childPathEntity.GetMemberAccessPath();
            }
            catch (StaticSemanticsException)
            {
                path = GetChildLExpressionNode().GetMemberAccessPath();
            }

            try
            {
                entity = GetResolvedEntity() as IMemberAccessPathEntity;
                if (entity != null)
                {
                    childPath = entity.GetMemberAccessPath(this);
                }
            }
            catch (StaticSemanticsException e)
            {
                return MemberAccessPath.CreateUnknownPath(GetRightName(), e, this);
            }

            // A late-bound member on a class module takes its left path from the module's base
            // entity instead.
            if ((childEntity is ClassModule) && (entity is ComEntity))
            {
                path = ((ClassModule)childEntity).GetBaseEntity().GetMemberAccessPath(this);
            }

            if ((path != null) && (childPath != null))
            {
                return new MemberAccessPath(path, childPath);
            }
            else
            {
                return null;
            }
        }
    }
}
