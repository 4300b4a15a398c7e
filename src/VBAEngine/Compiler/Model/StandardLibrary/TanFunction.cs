using System;
using VBAEngine.Compiler.Model;
using VBAEngine.Compiler.Model.Node;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.StandardLibrary
{
    /// <summary>
    /// Tan関数クラス
    /// </summary>
    internal class TanFunction : SystemFunction
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親環境</param>
        internal TanFunction(VBAEnvironment parent)
            : base(parent, "Tan")
        {
        }

        /// <summary>
        /// 戻り値の型を返す
        /// </summary>
        /// <returns></returns>
        public override IDeclaredType GetDeclaredType()
        {
            // The result is always Double.
            return DeclaredType.GetDoubleValueType();
        }

        /// <summary>
        /// 通常引数リストのEntityCollectionを生成する
        /// </summary>
        /// <param name="sourceLocation">ソースコード位置情報</param>
        /// <returns></returns>
        protected override EntityCollection CreateParameters(CommonNode sourceLocation)
        {
            var parameters = new EntityCollection();
            // Number is declared Double, so the argument is coerced to Double before the call.
            parameters.Add(new Parameter(this, "Number", DeclaredType.GetDoubleValueType()));
            return parameters;
        }

        /// <summary>
        /// IL生成
        /// </summary>
        /// <param name="g">ILジェネレータ</param>
        /// <param name="node">プロシージャ呼び出しノード</param>
        public override void GenerateIL(ILGenerator g, CommonNode node)
        {
            // The runtime overload is chosen from the argument types at this call site. Math.Tan
            // needs an overload for each combination they can produce.
            var types = GetArgumentRuntimeTypes(node);
            var method = typeof(VBARuntime.Runtime.StandardFunction.Math).GetMethod("Tan", types);
            g.CallStatic(method);
        }
    }
}
