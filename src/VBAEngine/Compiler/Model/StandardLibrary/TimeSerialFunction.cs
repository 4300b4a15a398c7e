using System;
using VBAEngine.Compiler.Model;
using VBAEngine.Compiler.Model.Node;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.StandardLibrary
{
    /// <summary>
    /// TimeSerial関数クラス
    /// </summary>
    internal class TimeSerialFunction : SystemFunction
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親環境</param>
        internal TimeSerialFunction(VBAEnvironment parent)
            : base(parent, "TimeSerial")
        {
        }

        /// <summary>
        /// 戻り値の型を返す
        /// </summary>
        /// <returns></returns>
        public override IDeclaredType GetDeclaredType()
        {
            // The result is a Variant, not a Date, matching the runtime TimeSerial signature this
            // resolves to.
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
            // All three parts are declared Integer, so each argument is coerced to Integer first.
            // Values outside the Integer range fail during that coercion, before TimeSerial runs.
            parameters.Add(new Parameter(this, "Hour", DeclaredType.GetIntegerValueType()));
            parameters.Add(new Parameter(this, "Minute", DeclaredType.GetIntegerValueType()));
            parameters.Add(new Parameter(this, "Second", DeclaredType.GetIntegerValueType()));
            return parameters;
        }

        /// <summary>
        /// IL生成
        /// </summary>
        /// <param name="g">ILジェネレータ</param>
        /// <param name="node">プロシージャ呼び出しノード</param>
        public override void GenerateIL(ILGenerator g, CommonNode node)
        {
            // The overload is picked by the runtime types of the three coerced arguments, in the
            // order Hour, Minute, Second.
            var types = GetArgumentRuntimeTypes(node);
            var method = typeof(VBARuntime.Runtime.StandardFunction.DateTime).GetMethod("TimeSerial", types);
            g.CallStatic(method);
        }
    }
}
