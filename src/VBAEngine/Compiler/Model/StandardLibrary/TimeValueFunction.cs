using System;
using VBAEngine.Compiler.Model;
using VBAEngine.Compiler.Model.Node;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.StandardLibrary
{
    /// <summary>
    /// TimeValue関数クラス
    /// </summary>
    internal class TimeValueFunction : SystemFunction
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親環境</param>
        internal TimeValueFunction(VBAEnvironment parent)
            : base(parent, "TimeValue")
        {
        }

        /// <summary>
        /// 戻り値の型を返す
        /// </summary>
        /// <returns></returns>
        public override IDeclaredType GetDeclaredType()
        {
            // The result is a Variant, so invalid or Null input can be passed through by the
            // runtime instead of failing a typed conversion.
            return DeclaredType.GetVariantType();
        }

        /// <summary>
        /// 通常引数リストのEntityCollectionを生成する
        /// </summary>
        /// <param name="sourceLocation">ソースコード位置情報</param>
        /// <returns></returns>
        protected override EntityCollection CreateParameters(CommonNode sourceLocation)
        {
            var parameters = new EntityCollection();
            // The parameter is named "time" in lowercase, unlike the other built-ins here.
            // Named-argument matching sees it as written.
            parameters.Add(new Parameter(this, "time", DeclaredType.GetVariantType()));
            return parameters;
        }

        /// <summary>
        /// IL生成
        /// </summary>
        /// <param name="g">ILジェネレータ</param>
        /// <param name="node">プロシージャ呼び出しノード</param>
        public override void GenerateIL(ILGenerator g, CommonNode node)
        {
            // The lookup uses the argument's runtime type, which is Variant because of the
            // declared parameter.
            var types = GetArgumentRuntimeTypes(node);
            var method = typeof(VBARuntime.Runtime.StandardFunction.DateTime).GetMethod("TimeValue", types);
            g.CallStatic(method);
        }
    }
}
