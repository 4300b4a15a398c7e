/*
 * Compiles a bare name in an expression. It resolves the name through the current scope, checks
 * any type suffix against the entity found, and hands IL generation to that entity. Resolution
 * adjusts the result in three cases. A ProcedureVariable becomes its parent when it is called or
 * is the left part of an index. A name with a String suffix may become the environment's String
 * function entity. An indexed object variable whose class has a COM base becomes that base's
 * default member, with the variable kept in classEntity so load and Let push the object first. The
 * class also adds implicit variables when Option Explicit is off and evaluates constant and
 * conditional-compilation names.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;
using System;
using System.Collections.Generic;

namespace VBAEngine.Compiler.Model.Node
{
    /// <summary>
    /// 式構文の単一要素ノード
    /// </summary>
    /// <remarks>5.6.10　名前解決
    /// 24.2.1.3.2　単純名</remarks>
    internal class SimpleNameExpressionNode : LExpressionNode, ITypeExpressionNode
    {
        /// <summary>
        /// IndexExpressionノードで指定された既定メンバの親が指す親エンティティ
        /// </summary>
        IEntity classEntity = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SimpleNameExpressionNode() : base() { }

        /// <summary>
        /// 指定ノードを指定するコンストラクタ
        /// </summary>
        public SimpleNameExpressionNode(SimpleNameExpressionNode node) : base(node) { }

        /// <summary>
        /// Tokenを指定するコンストラクタ
        /// </summary>
        public SimpleNameExpressionNode(IToken t) : base(t) { }

        /// <summary>
        /// Token Typeを指定するコンストラクタ
        /// </summary>
        public SimpleNameExpressionNode(int tokenType) : base(new CommonToken(tokenType, typeof(SimpleNameExpressionNode).Name)) { }

        /// <summary>
        /// 暗黙の変数宣言の追加
        /// </summary>
        internal void AddImplicitVariable(ILGenerator g)
        {
            // Nothing is added when the name resolves, when Option Explicit is on, outside a
            // procedure, or in one of the parent positions that NeedsImplicitVariable excludes.
            if (this.NeedsImplicitVariable())
            {
                // NeedsImplicitVariable returned true only for a Procedure scope, so this cast is
                // expected to succeed.
                Procedure current = this.GetCurrentScope() as Procedure;
                IDeclaredType type;
                // A type suffix fixes the variable's type; for example, a name written with the
                // String suffix gets String.
                IScopeName name = this.GetSimpleName(out type);
                if (null == type)
                {
                    // Without a suffix, the module chooses the type from the variable's name.
                    type = this.GetModule().ResolveImplicitDeclaredType(name.Name);
                }
                Variable variable = new Variable(current, name.Name, type, AccessLevel.Private, false);
                // Registering the variable under the variable category lets later resolution of
                // the same name find it. Resolution failures are not cached, so nothing stale
                // blocks that lookup.
                current.AddChild(Procedure.CATEGORY_VARIABLE, variable, this);
            }
        }

        /// <summary>
        /// 暗黙の変数宣言（Static変数）の追加
        /// </summary>
        internal StaticVariable AddStaticImplicitVariable()
        {
            // Same rules as AddImplicitVariable, but it creates a StaticVariable and returns it to
            // the caller; it returns null when no variable was needed.
            if (this.NeedsImplicitVariable())
            {
                Procedure current = this.GetCurrentScope() as Procedure;
                IDeclaredType type;
                IScopeName name = this.GetSimpleName(out type);
                if (null == type)
                {
                    type = this.GetModule().ResolveImplicitDeclaredType(name.Name);
                }
                StaticVariable variable = new StaticVariable(current, name.Name, type, AccessLevel.Private, false);
                current.AddChild(Procedure.CATEGORY_VARIABLE, variable, this);
                return variable;
            }
            return null;
        }


        /// <summary>
        /// 暗黙の変数フラグ
        /// </summary>
        private bool NeedsImplicitVariable()
        {
            // Names used as the target of an index, an omitted index, a ReDim variable or a With
            // access never get an implicit variable, whether or not they resolve.
            switch (this.Parent.Type)
            {
                case VBAParser.INDEX_EXPRESSION:
                    return false;
                case VBAParser.OMITTED_INDEX_EXPRESSION:
                    return false;
                case VBAParser.REDIM_VARIABLE:
                    return false;
                case VBAParser.WITH_DICTIONARY_ACCESS_EXPRESSION:
                    return false;
                case VBAParser.WITH_MEMBER_ACCESS_EXPRESSION:
                    return false;
                case VBAParser.TYPED:
                    // A TYPED parent counts as excluded only when its own parent is an
                    // INDEX_EXPRESSION or a REDIM_VARIABLE.
                    if ((this.Parent.Parent.Type == VBAParser.INDEX_EXPRESSION) || (this.Parent.Parent.Type == VBAParser.REDIM_VARIABLE))
                    {
                        return false;
                    }
                    // Any other TYPED parent falls through to the resolution check below.
                    break;
            }
            string str = this.GetSimpleName(out IDeclaredType type).Name;
            // All three must hold: the name does not resolve, Option Explicit is off, and the
            // scope is a procedure. For example, an undeclared x assigned inside a Sub of a module
            // without Option Explicit gives true. A successful lookup here is cached in
            // resolvedEntity.
            if ((null == this.GetResolvedEntityInner(BindingContext.Default)) && !this.GetModule().OptionExplicit && (this.GetCurrentScope() is Procedure))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike GetResolvedEntityInner, an unresolved name here is a compile error,
        /// UndefinedVariable. The bindingContext is passed through to the scope lookup.
        /// </summary>
        public override IEntity GetResolvedEntity(BindingContext bindingContext)
        {
            this.GetResolvedEntityInner(bindingContext);
            this.EnsureNotNull(resolvedEntity, StaticSemanticsError.UndefinedVariable);
            return this.resolvedEntity;
        }

        /// <summary>
        /// 解決済みメンバアクセスパスを取得する
        /// </summary>
        /// <param name="entityPath">メンバアクセス列</param>
        public override void GetResolvedEntityPath(List<IEntity> entityPath)
        {
            // A simple name contributes exactly one entity to the path, appended after whatever
            // the caller has already collected.
            IEntity entity = GetResolvedEntity();
            entityPath.Add(entity);
        }

        /// <summary>
        /// "内部"解決エンティティの取得
        /// </summary>
        internal IEntity GetResolvedEntityInner(BindingContext bindingContext)
        {
            // Only successful results are cached. An unresolved name is looked up again on every
            // call, which lets an implicit variable added later be found.
            if (this.resolvedEntity == null)
            {
                IDeclaredType type;
                IScopeName name = this.GetSimpleName(out type);
                // The lookup uses the name without its type suffix, so a name with a suffix and
                // the same name without one resolve to the same entity.
                IEntity child = this.GetCurrentScope().Resolve(name, bindingContext, this);
                if (child is ProcedureVariable)
                {
                    // ProcedureVariableは取得時に親エンティティに変換する
                    if (this.Parent is CallStatementNode)
                    {
                        // CallステートメントのProcedureVariable
                        child = child.GetParent();
                    }
                    else if (this.Parent is IndexExpressionNode)
                    {
                        // IndexExpressionのProcedureVariable
                        if (((IndexExpressionNode)this.Parent).GetLeftExpressionNode() == this)
                        {
                            // LeftPartがProcedureVariableならExpressionAccessが不要なので親エンティティに変換する
                            child = child.GetParent();
                        }
                    }
                }

                TypedExpressionNode parent = this.Parent as TypedExpressionNode;
                // Applies only when the suffix is the String one, whether the suffix came from a
                // parent TypedExpressionNode or from the token itself.
                if ((null != child) && (null != parent) && (parent.GetSignType().ToValueType().GetTypeCode() == DeclaredTypeCode.StringValue))
                {
                    // 文字列型サフィクスを付けた関数呼出しエンティティ→Stringエンティティを返す
                    IEntity currentEntity = this.GetCurrentScope() as IEntity;
                    if (null != currentEntity)
                    {
                        // The environment maps the resolved function to its String-returning
                        // counterpart. If it has none, child keeps the original entity.
                        IEntity entityOfMethodExpr = currentEntity.GetEnvironment().GetStringFunctionEntity(child);
                        if (null != entityOfMethodExpr)
                        {
                            child = entityOfMethodExpr;
                        }
                    }
                }
                else if ((null != child) && (null != type))
                {
                    // 型サフィクス指定かつ解決したエンティティが変数の場合
                    IDeclaredType declaredTypeOfChild = child.GetDeclaredType();
                    // For arrays the suffix is compared with the element type; for example, an
                    // array declared As Long and referenced with the Long suffix compares Long
                    // with Long.
                    if (declaredTypeOfChild.IsArray())
                    {
                        declaredTypeOfChild = (declaredTypeOfChild as DeclaredArrayType).GetArrayElementDeclaredType();
                    }
                    // Both sides are reduced with ToValueType before comparing; any other mismatch
                    // raises TypeSuffixMismatch.
                    CommonNode.Ensure(type.ToValueType().EqualsType(declaredTypeOfChild.ToValueType()), StaticSemanticsError.TypeSuffixMismatch, this);
                }

                // Indexing an object variable means calling its class's default member, so the
                // entity is replaced only when the parent is an IndexExpressionNode.
                if ((null != child) && (child.GetDeclaredType() is DeclaredClassType) && (this.Parent is IndexExpressionNode))
                {
                    //  default memberの参照を考慮する
                    ComEntity comParent = ((DeclaredClassType)child.GetDeclaredType()).ClassModule.GetBaseEntity();
                    // A class without a COM base keeps the variable itself as the result, and
                    // classEntity stays null.
                    if (null != comParent)
                    {
                        // The object variable is kept so the IL generators can load it as the
                        // receiver before the default member.
                        this.classEntity = child;
                        CommonNode.EnsureNotNull(comParent, StaticSemanticsError.Unexpected, this);

                        // The default member is always looked up with BindingContext.Default; a
                        // base without one fails with Unexpected after classEntity has already
                        // been set.
                        IEntity classDefaultMember = comParent.ResolveDefaultMember(BindingContext.Default);
                        CommonNode.EnsureNotNull(classDefaultMember, StaticSemanticsError.Unexpected, this);

                        child = classDefaultMember;
                    }
                }
                // A null result leaves the cache empty, so the next call resolves again.
                if (null != child)
                {
                    this.resolvedEntity = child;
                }
            }
            return resolvedEntity;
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
            // Set does not consult classEntity; it hands the resolved entity a null stackDType and
            // the caller's argument list directly.
            var entity = this.GetResolvedEntity() as IExpressionILGenerator;
            this.EnsureNotNull(entity, StaticSemanticsError.NotImplemented);
            entity.GenerateSetIL(g, null, argList, valueNode, this);
        }

        /// <summary>
        /// クラス属性の呼び出しを生成するILクラス
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">左側項目の型（null可）</param>
        /// <param name="entity">実体</param>
        /// <param name="forByRefParameter">ByRef引数として渡す場合</param>
        /// <param name="funcGenerateIL">クラス属性の実体の呼び出し処理を行う関数</param>
        /// <returns>呼び出し結果の型</returns>
        private IDeclaredType GenerateILAfterLoadClass(ILGenerator g, IDeclaredType stackDType, IEntity entity, LoadParameterType forByRefParameter, Func<IDeclaredType, IExpressionILGenerator, IDeclaredType> funcGenerateIL)
        {
            // Precondition: classEntity was set during resolution, and the object variable must be
            // able to emit its own load IL.
            this.EnsureNotNull(this.classEntity, StaticSemanticsError.NotImplemented);
            var classEntity = this.classEntity as IExpressionILGenerator;
            this.EnsureNotNull(classEntity, StaticSemanticsError.NotImplemented);

            // An empty argument list makes the object variable load as itself; the node's real
            // arguments go only to the default member.
            var classArgList = new ArgumentListNode(VBAParser.ARGUMENT_LIST, this.GetCurrentScope());

            //（埋め込む前）　スタック：[....]
            CommonNode.EnsureNotNull(entity, StaticSemanticsError.Unexpected, this);
            var defaultEntityGenerator = entity as IExpressionILGenerator;
            CommonNode.EnsureNotNull(defaultEntityGenerator, StaticSemanticsError.Unexpected, this);

            // The object variable's declared type is passed to the callback as the stackDType for
            // the default member.
            var classEntityType = this.classEntity.GetDeclaredType();

            // （Classロード）　スタック：[...ByRef<ByRef<backdoor.RefClass>>]
            classEntity.GenerateLoadIL(g, stackDType, classArgList, forByRefParameter, this);
            // The default member emits its IL with the object already on the stack.
            return funcGenerateIL(classEntityType, defaultEntityGenerator);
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
            var entity = this.GetResolvedEntity();
            // A plain name: the entity assigns itself, and the incoming stackDType is not
            // forwarded.
            if (null == this.classEntity)
            {
                // 指定の実体を設定するILを返す
                var entityGenerator = entity as IExpressionILGenerator;
                this.EnsureNotNull(entityGenerator, StaticSemanticsError.NotImplemented);
                entityGenerator.GenerateLetIL(g, null, argList, valueNode, this);
                return;
            }
            // The object variable is loaded with LoadParameterType.Default before the default
            // member assigns the value.
            this.GenerateILAfterLoadClass(g, stackDType, entity, LoadParameterType.Default, (dType, defaultEntityGenerator) =>
            {
                // 指定の実体を設定するILを返す(クラスの既定メンバ参照用）
                defaultEntityGenerator.GenerateLetIL(g, dType, argList, valueNode, this);
                return null;
            });
        }

        /// <summary>
        /// 取得のIL生成
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">左側項目の型（null可）</param>
        /// <param name="argList">引数リスト（null可）</param>
        /// <param name="forByRefParameter">ByRef引数として渡す場合</param>
        /// <returns>取得する要素の名前と型の組み合わせ</returns>
        protected override IDeclaredType GenerateLoadILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter)
        {
            var entity = this.GetResolvedEntity();
            // A plain name: the entity loads itself with the caller's stackDType, argList and
            // ByRef mode.
            if (null == this.classEntity)
            {
                var entityGenerator = entity as IExpressionILGenerator;
                this.EnsureNotNull(entityGenerator, StaticSemanticsError.NotImplemented);
                return entityGenerator.GenerateLoadIL(g, stackDType, argList, forByRefParameter, this);
            }
            // The caller's ByRef mode is used both to load the object variable and to load the
            // default member.
            return this.GenerateILAfterLoadClass(g, stackDType, entity, forByRefParameter, (dType, defaultEntityGenerator) =>
            {
                // 既定メンバ参照用
                return defaultEntityGenerator.GenerateLoadIL(g, dType, argList, forByRefParameter, this);
            });
        }

        /// <summary>
        /// プロシジャ呼出しのIL生成
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">左側項目の型（null可）</param>
        /// <param name="argList">引数リスト（null可）</param>
        /// <returns>呼び出し結果の型</returns>
        protected override IDeclaredType GenerateCallILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList)
        {
            // Calls have no default-member branch; the resolved entity always emits the call with
            // the caller's stackDType.
            var entity = this.GetResolvedEntity() as IExpressionILGenerator;
            this.EnsureNotNull(entity, StaticSemanticsError.NotImplemented);
            return entity.GenerateCallIL(g, stackDType, argList, this);
        }

        /// <summary>
        /// 式の型取得
        /// </summary>
        /// <returns>宣言型</returns>
        public override IDeclaredType GetDeclaredType()
        {
            IEntity entity = this.GetResolvedEntity();
            if (null != entity)
            {
                return entity.GetDeclaredType();
            }
            return base.GetDeclaredType();
        }

        /// <summary>
        /// 個々の名前部分のスコープに存在する部分の取得
        /// VB6は属性参照などで_を含むものがあるため、スコープリゾルブ用関数である
        /// </summary>
        internal IScopeName GetSimpleName()
        {
            // Used where only the name matters; the suffix type is discarded.
            IDeclaredType type = null;
            return this.GetSimpleName(out type);
        }

        /// <summary>
        /// 個々の名前部分のスコープに存在する部分の取得
        /// VB6は属性参照などで_を含むものがあるため、スコープリゾルブ用関数である
        /// </summary>
        /// <param name="type">個々の名前部分の型サフィクス</param>
        internal IScopeName GetSimpleName(out IDeclaredType type)
        {
            // When the suffix was parsed as a separate parent TypedExpressionNode, its type comes
            // from that node and the child text is read without a suffix. Otherwise the suffix, if
            // any, is read from the token itself, and type is null when there is none.
            if (this.Parent is TypedExpressionNode)
            {
                type = ((TypedExpressionNode)this.Parent).GetSignType();
                return NameUtil.GetUntypedUnrestrictedNameValue(this.GetChild(0));
            }
            return NameUtil.GetUnrestrictedNameValue(this.GetChild(0), out type);
        }

        /// <summary>
        /// 定数値の取得
        /// </summary>
        /// <remarks>5.6.13　定数式</remarks>
        /// <param name="context">定数値取得コンテキスト</param>
        /// <returns>定数値（EmptyはVariant.EmptyValueで表現する）</returns>
        public override object GetConstValue(ConstValueContext context)
        {
            IConstEntity constEntity;
            // In conditional compilation an unknown name is not an error: it evaluates to False.
            // For example, #If UNDEFINED Then takes the False branch.
            if (ConstValueContext.ConditionalCompiling == context)
            {
                // 条件付きコンパイル用
                constEntity = this.GetCurrentScope().Resolve(this.GetSimpleName(), BindingContext.ConditionalCompile, this) as IConstEntity;
                if (constEntity == null)
                {
                    //  解決できないものはFalse
                    return false;
                }
            }
            else
            {
                // 通常定数
                constEntity = this.GetCurrentScope().Resolve(this.GetSimpleName(), BindingContext.Default, this) as IConstEntity;
                // Outside conditional compilation the name must resolve to a constant; anything
                // else raises RequireConstExpression.
                this.EnsureNotNull(constEntity, StaticSemanticsError.RequireConstExpression);
            }
            return constEntity.GetConstValue(this);
        }

        /// <summary>
        /// 指定型の取得
        /// </summary>
        /// <remarks>5.6.11.4　型指定</remarks>
        /// <returns>型宣言</returns>
        public IDeclaredType GetSpecifiedType()
        {
            // An unresolved name fails inside GetResolvedEntity with UndefinedVariable. A name
            // that resolves to something other than a type definition raises UndefinedUDT below.
            IEntity entity = this.GetResolvedEntity();
            if ((null != entity) && entity.IsTypeDefinition())
            {
                // Userdefined Type
                return entity.GetDeclaredType();
            }
            throw new StaticSemanticsException(StaticSemanticsError.UndefinedUDT, this);
        }

        /// <summary>
        /// メンバアクセスパスの取得
        /// </summary>
        /// <returns>メンバアクセスパス</returns>
        public override MemberAccessPath GetMemberAccessPath()
        {
            // Resolution errors are turned into an unknown path that carries the exception instead
            // of propagating. An entity without path support yields null.
            try
            {
                var entity = this.GetResolvedEntity() as IMemberAccessPathEntity;
                if (entity != null)
                {
                    return entity.GetMemberAccessPath(this);
                }
                return null;
            }
            catch (StaticSemanticsException sse)
            {
                return MemberAccessPath.CreateUnknownPath(this.GetSimpleName(), sse, this);
            }
        }
    }
}
