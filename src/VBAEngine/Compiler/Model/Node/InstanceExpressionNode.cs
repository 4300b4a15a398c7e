/*
 * Compiles the Me keyword as an l-expression: it resolves Me to the enclosing class module and
 * emits IL that pushes the running module instance wrapped as an object Variant. When the node's
 * parent is an IndexExpressionNode, resolution instead yields the default member of the class
 * module's base COM entity and records the class module in classEntity. Load and Let then push the
 * base COM object as a Variant and hand the rest to that default member's own IL generator. Set
 * and procedure-call generation always raise InvalidMe, and Let raises it unless the
 * default-member branch was taken. GetResolvedEntity must run before classEntity is read, because
 * only it assigns that field.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;
using System;
using System.Linq.Expressions;
using System.Reflection;
using VBARuntime.Model;
using VBAEngine.Util;

namespace VBAEngine.Compiler.Model.Node
{
    /// <summary>
    /// 式構文のLExpressionノード
    /// </summary>
    /// <remarks>24.2.1.1　左辺値
    /// 24.2.1.3.1.2　Meの使用
    /// 5.6.10.2 
    /// </remarks>
    internal class InstanceExpressionNode : LExpressionNode
    {
        /// <summary>
        /// IndexExpressionノードで指定された既定メンバの親が指す親エンティティ
        /// </summary>
        IEntity classEntity = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InstanceExpressionNode() : base() { }

        /// <summary>
        /// 指定ノードを指定するコンストラクタ
        /// </summary>
        public InstanceExpressionNode(InstanceExpressionNode node) : base(node) { }

        /// <summary>
        /// Tokenを指定するコンストラクタ
        /// </summary>
        public InstanceExpressionNode(IToken t) : base(t) { }

        /// <summary>
        /// Resolves once and caches the result in resolvedEntity. The bindingContext argument is
        /// not consulted; the default member is always looked up with BindingContext.Default.
        /// </summary>
        public override IEntity GetResolvedEntity(BindingContext bindingContext)
        {
            // Only the first call does the work; later calls return the cached entity until
            // ClearResolvedEntityCache resets it. classEntity is not touched by that reset.
            if (this.resolvedEntity == null)
            {
                // The current scope must itself be an entity, because its module is needed next;
                // otherwise compilation stops with Unexpected.
                IEntity current = GetCurrentScope() as IEntity;
                CommonNode.EnsureNotNull(current, StaticSemanticsError.Unexpected, this);

                // Me is only accepted inside a class module. For any other kind of module the cast
                // gives null and InvalidMe is raised.
                ClassModule classModule = current.GetModule() as ClassModule;
                CommonNode.EnsureNotNull(classModule, StaticSemanticsError.InvalidMe, this);
                // Me(...) is an index applied to Me, so resolution switches from the class module
                // to the class's default member.
                if (this.Parent is IndexExpressionNode)
                {
                    //  default memberの参照を考慮する
                    classEntity = classModule;

                    // The default member comes from the class module's base COM entity; a class
                    // with no base entity fails here with Unexpected.
                    ComEntity comParent = classModule.GetBaseEntity();
                    CommonNode.EnsureNotNull(comParent, StaticSemanticsError.Unexpected, this);

                    // A base entity that has no default member also fails with Unexpected, so
                    // Me(x) compiles only when such a member exists.
                    IEntity classDefaultMember = comParent.ResolveDefaultMember(BindingContext.Default);
                    CommonNode.EnsureNotNull(classDefaultMember, StaticSemanticsError.Unexpected, this);

                    this.resolvedEntity = classDefaultMember;
                }
                else
                {
                    // Plain Me resolves to the class module and leaves classEntity null; the IL
                    // generators below use that null to choose the plain-instance path.
                    this.resolvedEntity = classModule;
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
            // Assigning to Me with Set is always rejected, whatever the resolution result.
            throw new StaticSemanticsException(StaticSemanticsError.InvalidMe, this);
        }

        /// <summary>
        /// クラス属性の呼び出しを生成するILクラス
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="entity">実体</param>
        /// <param name="funcGenerateIL">クラス属性の実体の呼び出し処理を行う関数</param>
        /// <returns>呼び出し結果の型</returns>
        private IDeclaredType GenerateILAfterLoadClass(ILGenerator g, IEntity entity, Func<IDeclaredType, IExpressionILGenerator, IDeclaredType> funcGenerateIL)
        {
            // Precondition: this helper is only reached after GetResolvedEntity took the
            // default-member branch and set classEntity.
            this.EnsureNotNull(this.classEntity, StaticSemanticsError.NotImplemented);

            //（埋め込む前）　スタック：[....]
            CommonNode.EnsureNotNull(entity, StaticSemanticsError.Unexpected, this);
            // The entity passed in is the resolved default member, and it must be able to emit its
            // own IL.
            var defaultEntityGenerator = entity as IExpressionILGenerator;
            CommonNode.EnsureNotNull(defaultEntityGenerator, StaticSemanticsError.Unexpected, this);

            //  VBAMeの参照に置き換える対象
            var classEntityType = this.classEntity.GetDeclaredType();

            // （VBAMeロード）　スタック：[...VBARuntime.Model.RuntimeModuleBase]
            Parameter.GenerateLoadThisIL(g);
            // （backdoor.GetBase）　スタック：[...ByRef<object>]
            g.CallVirtual(SymbolExtensions.GetMethodInfo<RuntimeModuleBase>(c => c.GetBaseComObject()));
            // (Variant.CreateObject)　スタック：[...Variant(Object)], the receiver the COM entity takes
            g.CallStatic(SymbolExtensions.GetMethodInfo(() => Variant.CreateObject(null)));

            // The callback gets the class module's declared type as its stackDType and the default
            // member's generator. The Variant receiver is already on the stack when it runs.
            return funcGenerateIL(classEntityType, defaultEntityGenerator);
        }
        /// <summary>
        /// 設定のIL生成（Letステートメント用）
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">設定先の型（null可）</param>
        /// <param name="argList">引数リスト</param>
        /// <param name="valueNode">設定値</param>
        protected override void GenerateLetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            // Resolution runs first so that classEntity is populated before the check below.
            var entity = this.GetResolvedEntity();
            // Without the default-member branch, a Let to Me has nothing to assign and is
            // rejected.
            if (null == this.classEntity)
            {
                throw new StaticSemanticsException(StaticSemanticsError.InvalidMe, this);
            }
            // Let produces no value, so the callback returns null and the helper's result is
            // discarded.
            this.GenerateILAfterLoadClass(g, entity, (dType, defaultEntityGenerator) =>
            {
                // 既定メンバ参照用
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
            // Resolution runs first so that classEntity reflects whether this is Me or Me(...).
            var entity = this.GetResolvedEntity();
            // Plain Me: the instance is loaded directly, with no COM base object and no default
            // member involved.
            if (null == this.classEntity)
            {
                // (VBAMeロード)　スタック：[...VBARuntime.Model.RuntimeModuleBase]
                Parameter.GenerateLoadThisIL(g);
                // (VBARuntime.Model.Variant.CreateObject)　スタック：[...Variant(Object)]
                g.CallStatic(SymbolExtensions.GetMethodInfo(() => Variant.CreateObject(null)));

                // The reported type is the class module's declared type, because resolvedEntity is
                // the class module in this branch.
                return this.GetDeclaredType();
            }
            // Me(...) load: the base COM object is pushed as the receiver, and the default member
            // then loads with the caller's argList and ByRef mode.
            return this.GenerateILAfterLoadClass(g, entity, (dType, defaultEntityGenerator) =>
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
            // Calling Me as a procedure is always rejected.
            throw new StaticSemanticsException(StaticSemanticsError.InvalidMe, this);
        }

        /// <summary>
        /// 式の型取得
        /// </summary>
        /// <returns>宣言型</returns>
        public override IDeclaredType GetDeclaredType()
        {
            // Follows the resolved entity: the class module's type for plain Me, or the default
            // member's type for Me(...).
            return this.GetResolvedEntity().GetDeclaredType();
        }

        /// <summary>
        /// メンバアクセスパスの取得
        /// </summary>
        /// <returns>メンバアクセスパス</returns>
        public override MemberAccessPath GetMemberAccessPath()
        {
            // The access path is rooted at the name of the module that holds the current scope,
            // which is taken to be a Procedure.
            return new MemberAccessPath((this.GetCurrentScope() as Procedure).GetModule().GetName(), this);
        }
    }
}
