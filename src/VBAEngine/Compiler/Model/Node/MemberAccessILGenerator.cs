/*
 * Evaluates an expression once into a temporary local and replays it. The constructor emits the
 * expression's load IL and stores the result; later load or call requests only push that local
 * again. Set and Let emit nothing. Dispose hands the temporary back to the ILGenerator, so it must
 * run after the last replay, which makes a using block spanning all replays a natural fit.
 */
using Antlr.Runtime.Tree;
using Jurassic.Compiler;
using System;
namespace VBAEngine.Compiler.Model.Node
{
    /// <summary>
    /// メンバアクセス設定用IL生成
    /// </summary>
    internal class MemberAccessILGenerator : IExpressionILGenerator, IDisposable
    {
        /// <summary>
        /// メンバアクセス設定生成インスタンス
        /// </summary>
        private ILGenerator ilGen;
        /// <summary>
        /// メンバアクセスローカル変数
        /// </summary>
        private ILLocalVariable localVar;
        /// <summary>
        /// メンバアクセスローカル変数の型
        /// </summary>
        private IDeclaredType localVarDType;

        /// <summary>
        /// 引数指定のコンストラクタ
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="exprILGenerator">メンバアクセスIL生成インスタンス</param>
        /// <param name="forByRefParameter">ByRef引数の渡し方</param>
        /// <param name="sourceLocation">ソースコード位置情報</param>
        internal MemberAccessILGenerator(ILGenerator g, IExpressionILGenerator exprILGenerator, LoadParameterType forByRefParameter, CommonNode sourceLocation)
        {
            // With a null exprILGenerator every field stays null, and every later load or call
            // returns null without emitting IL.
            if (null != exprILGenerator)
            {
                this.ilGen = g;
                // The expression is loaded on its own, with no left-hand type and no arguments,
                // using the caller's ByRef mode.
                this.localVarDType = exprILGenerator.GenerateLoadIL(g, null, null, forByRefParameter, sourceLocation);
                // When the load reports no type, no temporary is created, and later loads and
                // calls return null.
                if (null != this.localVarDType)
                {
                    // The temporary takes the reported type. Storing into it pops the pushed
                    // value, so the stack is back to its earlier depth once construction ends.
                    this.localVar = this.ilGen.CreateTemporaryVariable(this.localVarDType);
                    this.ilGen.StoreVariable(localVar);
                }
            }
        }

        /// <summary>
        /// インスタンスの破棄
        /// </summary>
        public virtual void Dispose()
        {
            // A temporary is released only if the constructor actually created one.
            if (null != this.localVar)
            {
                this.ilGen.ReleaseTemporaryVariable(this.localVar);
            }
            // Clearing the fields makes any load or call after Dispose return null instead of
            // referring to a released local.
            this.ilGen = null;
            this.localVar = null;
            this.localVarDType = null;
        }


        /// <summary>
        /// 設定のIL生成
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">設定先の型（null可）</param>
        /// <param name="argList">引数リスト</param>
        /// <param name="valueNode">設定値</param>
        /// <param name="sourceLocation">ソースコード位置情報</param>
        public virtual void GenerateSetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) { }

        /// <summary>
        /// Letステートメント用のIL生成
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">設定先の型（null可）</param>
        /// <param name="argList">引数リスト</param>
        /// <param name="valueNode">設定値</param>
        /// <param name="sourceLocation">ソースコード位置情報</param>
        public virtual void GenerateLetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) { }

        /// <summary>
        /// 取得のIL生成
        /// </summary>
        /// <remarks>最上部のメンバアクセスから呼ばれる</remarks>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">左側項目の型（null可）</param>
        /// <param name="argList">引数リスト（null可）</param>
        /// <param name="forByRefParameter">ByRef引数の渡し方</param>
        /// <param name="sourceLocation">ソースコード位置情報</param>
        /// <returns>取得する要素の名前と型の組み合わせ</returns>
        public virtual IDeclaredType GenerateLoadIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
        {
            // Without a temporary, nothing is pushed and null signals that no value is available.
            if (null == localVar)
            {
                return null;
            }
            // stackDType, argList and forByRefParameter are ignored; every call pushes the same
            // stored value and reports the same type.
            g.LoadVariable(this.localVar);
            return this.localVarDType;
        }

        /// <summary>
        /// プロシジャ呼出しのIL生成
        /// </summary>
        /// <param name="g">IL生成インスタンス</param>
        /// <param name="stackDType">左側項目の型（null可）</param>
        /// <param name="argList">引数リスト（null可）</param>
        /// <param name="sourceLocation">ソースコード位置情報</param>
        /// <returns>呼び出し結果の型</returns>
        public virtual IDeclaredType GenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
        {
            // A procedure call behaves exactly like a load: it pushes the stored value, ignores
            // the arguments and reports the stored type.
            if (null == localVar)
            {
                return null;
            }
            g.LoadVariable(this.localVar);
            return this.localVarDType;
        }
    }
}
