/*
 * Compiles the bang form, where child 0 is an object expression and child 1 a name, into a use of
 * the object's default member with that name passed as a string argument. GetDefaultEntity
 * resolves the left side's default member once and caches it. Each Set, Let, Load and Call
 * generator first emits the left side's load and then hands the default member a synthetic
 * argument list from CreateDictionaryArgument, ignoring the argList it was given. The node's own
 * entity is a ComEntity named by the right-hand name under the default member, which supplies the
 * declared type, entity path and constant value.
 */
using System.Collections.Generic;
using System.Text;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{

    [System.CLSCompliant(false)]
    class DictionaryAccessExpressionNode : LExpressionNode
    {
        // cache for GenerateLoadILInner()
        private IEntity defaultEntity = null;

        public DictionaryAccessExpressionNode() : base()
        {
        }
        public DictionaryAccessExpressionNode(DictionaryAccessExpressionNode node) : base(node)
        {
        }
        public DictionaryAccessExpressionNode(Antlr.Runtime.IToken t) : base(t)
        {
        }
        public DictionaryAccessExpressionNode(int tokenType)
            : this(new Antlr.Runtime.CommonToken(tokenType, typeof(DictionaryAccessExpressionNode).Name))
        {
        }

        private IScopeName GetRightName()
        {
            return NameUtil.GetUntypedUnrestrictedNameValue(GetChild(1));
        }

        /// <summary>
        /// Builds a one-element argument list holding the quoted name. For example, "a!Key" gives
        /// the literal "\"Key\"", so the default member receives the string Key.
        /// </summary>
        internal static IArgumentListILGenerator CreateDictionaryArgument(CommonNode node, int nameNodeIndex)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("\"");
            IScopeName scopeName = NameUtil.GetUntypedUnrestrictedNameValue(node.GetChild(nameNodeIndex));
            sb.Append(scopeName.Name);
            sb.Append("\"");
            // The name is read from child nameNodeIndex without a type suffix and wrapped as
            // string token, literal expression, positional argument, argument list.
            StringNode strNode = new StringNode(new Antlr.Runtime.CommonToken(VBAParser.String, sb.ToString()));
            LiteralExpressionNode lexprNode = new LiteralExpressionNode(VBAParser.LITERAL_EXPRESSION);
            lexprNode.AddChild(strNode);
            PositionalArgumentNode posArgNode = new PositionalArgumentNode(VBAParser.POSITIONAL_ARGUMENT);
            posArgNode.AddChild(lexprNode);
            // The list takes the node's current scope.
            ArgumentListNode argList = new ArgumentListNode(VBAParser.ARGUMENT_LIST, node.GetCurrentScope());
            argList.AddChild(posArgNode);

            return argList;
        }

        //override LExpressionNode
        public override IDeclaredType GetDeclaredType()
        {
            // The declared type comes from the ComEntity built in GetResolvedEntity.
            return GetResolvedEntity().GetDeclaredType();
        }

        //override LExpressionNode
        public override IEntity GetResolvedEntity(BindingContext bindingContext)
        {
            // bindingContext is not consulted; the ComEntity is built once with no type info and
            // cached in the inherited resolvedEntity field.
            if (resolvedEntity == null)
            {
                resolvedEntity = new ComEntity(GetDefaultEntity(), GetRightName(), null, false);
            }
            return resolvedEntity;
        }

        private IEntity GetDefaultEntity()
        {
            if (defaultEntity == null)
            {
                // Both the object child and the name child must be present.
                Ensure(2 <= ChildCount, StaticSemanticsError.Unexpected);

                // The left side must resolve to a member-access entity (else Unexpected), and it
                // must have a default member (else NotFoundMethod).
                IMemberAccessEntity lhsMemberAccessEntity = GetChildLExpressionNode().GetResolvedEntity() as IMemberAccessEntity;
                EnsureNotNull(lhsMemberAccessEntity, StaticSemanticsError.Unexpected);

                defaultEntity = lhsMemberAccessEntity.ResolveDefaultMember(BindingContext.Default);
                EnsureNotNull(defaultEntity, StaticSemanticsError.NotFoundMethod);
            }
            return defaultEntity;
        }

        //override ExpressionNode
        public override void GetResolvedEntityPath(List<IEntity> entityPath)
        {
            // The path is the left side's path followed by this node's ComEntity.
            GetChildLExpressionNode().GetResolvedEntityPath(entityPath);
            IEntity refEntity = GetResolvedEntity();
            entityPath.Add(refEntity);
        }

        //override ExpressionNode
        public override object GetConstValue(ConstValueContext context)
        {
            // A constant value exists only when the resolved entity implements IConstEntity;
            // otherwise RequireConstExpression is raised.
            IEntity entity = GetResolvedEntity();
            EnsureNotNull(entity, StaticSemanticsError.RequireConstExpression, this);
            IConstEntity constEntity = entity as IConstEntity;
            EnsureNotNull(constEntity, StaticSemanticsError.RequireConstExpression);
            return constEntity.GetConstValue(this);
        }

        private IDeclaredType GenerateChildLExpressionLoadIL(ILGenerator g, IDeclaredType stackDType, LoadParameterType forByRefParameter)
        {
            LExpressionNode lexpr = GetChildLExpressionNode();
            IMemberScopingEntity msentity = lexpr.GetResolvedEntity() as IMemberScopingEntity;
            // When the left side is a member-scoping entity, no IL is emitted and null is
            // returned, so the default member receives a null stack type.
            if (msentity != null && msentity.IsMemberScoping())
            {
                return null;
            }
            else
            {
                return lexpr.GenerateLExpressionLoadIL(g, stackDType, forByRefParameter);
            }
        }

        protected override void GenerateSetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            if (valueNode != null)
            {
                // The value is wrapped in a MemberAccessILGenerator created before the left side
                // is loaded and disposed after the default member's Set IL is emitted.
                using (MemberAccessILGenerator valueILGenerator = new MemberAccessILGenerator(g, valueNode, LoadParameterType.Default, this))
                {
                    IDeclaredType lType = GenerateChildLExpressionLoadIL(g, null, LoadParameterType.Default);

                    IExpressionILGenerator exprEntity = GetDefaultEntity() as IExpressionILGenerator;
                    EnsureNotNull(exprEntity, StaticSemanticsError.Unexpected);

                    exprEntity.GenerateSetIL(g, lType, CreateDictionaryArgument(this, 1), valueILGenerator, this);
                }
            }
            else
            {
                // Without a value the null valueNode is passed straight to the default member.
                IDeclaredType lType = GenerateChildLExpressionLoadIL(g, null, LoadParameterType.Default);

                IExpressionILGenerator exprEntity = GetDefaultEntity() as IExpressionILGenerator;
                EnsureNotNull(exprEntity, StaticSemanticsError.Unexpected);

                exprEntity.GenerateSetIL(g, lType, CreateDictionaryArgument(this, 1), valueNode, this);
            }
        }
        /// <summary>
        /// Mirrors the Set generator but calls GenerateLetIL on the default member.
        /// </summary>
        protected override void GenerateLetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            if (valueNode != null)
            {
                using (MemberAccessILGenerator valueILGenerator = new MemberAccessILGenerator(g, valueNode, LoadParameterType.Default, this))
                {
                    IDeclaredType lType = GenerateChildLExpressionLoadIL(g, null, LoadParameterType.Default);

                    IExpressionILGenerator exprEntity = GetDefaultEntity() as IExpressionILGenerator;
                    EnsureNotNull(exprEntity, StaticSemanticsError.Unexpected);

                    exprEntity.GenerateLetIL(g, lType, CreateDictionaryArgument(this, 1), valueILGenerator, this);
                }
            }
            else
            {
                IDeclaredType lType = GenerateChildLExpressionLoadIL(g, null, LoadParameterType.Default);

                IExpressionILGenerator exprEntity = GetDefaultEntity() as IExpressionILGenerator;
                EnsureNotNull(exprEntity, StaticSemanticsError.Unexpected);

                exprEntity.GenerateLetIL(g, lType, CreateDictionaryArgument(this, 1), valueNode, this);
            }
        }
        protected override IDeclaredType GenerateLoadILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter)
        {
            // Unlike Set and Let, which pass null, the incoming stackDType is forwarded to the
            // left side's load.
            IDeclaredType lType = GenerateChildLExpressionLoadIL(g, stackDType, forByRefParameter);

            IExpressionILGenerator exprEntity = GetDefaultEntity() as IExpressionILGenerator;
            EnsureNotNull(exprEntity, StaticSemanticsError.Unexpected);

            // The type returned by the default member's load is discarded; this node reports its
            // own declared type instead.
            exprEntity.GenerateLoadIL(g, lType, CreateDictionaryArgument(this, 1), forByRefParameter, this);

            return GetDeclaredType();
        }

        protected override IDeclaredType GenerateCallILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList)
        {
            IDeclaredType lType = GenerateChildLExpressionLoadIL(g, stackDType, LoadParameterType.Default);

            IExpressionILGenerator exprEntity = GetDefaultEntity() as IExpressionILGenerator;
            EnsureNotNull(exprEntity, StaticSemanticsError.Unexpected);

            exprEntity.GenerateCallIL(g, lType, CreateDictionaryArgument(this, 1), this);

            return GetDeclaredType();
        }

        //override ExpressionNode
        public override MemberAccessPath GetMemberAccessPath()
        {
            // The member access path is the left side's; the right-hand name is not added.
            return GetChildLExpressionNode().GetMemberAccessPath();
        }

    }
}
