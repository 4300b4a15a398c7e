using System;
using VBAEngine.Compiler.Model;
using VBAEngine.Compiler.Model.Node;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.StandardLibrary
{
    /// <summary>
    /// Time関数
    /// </summary>
    internal class TimeFunction : SystemProperty
    {
        /// <summary>
        /// Function作成
        /// </summary>
        /// <param name="parent">親環境</param>
        internal TimeFunction(VBAEnvironment parent)
            : base(parent, "Time")
        { }

        /// <summary>
        /// 戻り値の型を返す
        /// </summary>
        /// <returns></returns>
        public override IDeclaredType GetDeclaredType()
        {
            // Time returns a Variant. Time$ overrides this to return String.
            return DeclaredType.GetVariantType();
        }

        /// <summary>
        /// プロパティの実行クラス
        /// </summary>
        /// <returns></returns>
        protected override Type GetPropertyOwner()
        {
            // The getter and setter are looked up on the runtime DateTime class under the name
            // "Time".
            return typeof(VBARuntime.Runtime.StandardFunction.DateTime);
        }
    }


    /// <summary>
    /// Time$関数
    /// </summary>
    internal class TimeDollarFunction : TimeFunction
    {
        /// <summary>
        /// Function作成
        /// </summary>
        /// <param name="parent">親環境</param>
        internal TimeDollarFunction(VBAEnvironment parent)
            : base(parent)
        { }

        /// <summary>
        /// 戻り値の型を返す
        /// </summary>
        /// <returns></returns>
        public override IDeclaredType GetDeclaredType()
        {
            // Time$ reads as String. Assigning to it still coerces through GetLetType below.
            return DeclaredType.GetStringValueType();
        }

        /// <summary>
        /// 代入値の型を返す
        /// </summary>
        /// <returns></returns>
        protected override DeclaredType GetLetType()
        {
            // This is TimeFunction's declared type, which is Variant. The setter is therefore
            // looked up as TimeDollar(Variant) even though the getter returns String.
            return (DeclaredType)base.GetDeclaredType();
        }

        /// <summary>
        /// プロパティ名
        /// </summary>
        /// <returns></returns>
        protected override string GetPropertyName()
        {
            // Runtime method names cannot contain "$", so the getter and setter are bound under
            // "TimeDollar".
            return "TimeDollar";
        }
    }
}
