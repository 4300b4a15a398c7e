/*
 * Compiles a VBA left expression followed by a parenthesised argument list, which can be an array
 * element, an indexed property or a procedure call with arguments. The left expression is child 0
 * and the ArgumentListNode is child 1. For stores, the node usually hands its argument list to the
 * left expression and lets that node emit the set or let. When the left side is itself indexed,
 * the node instead loads the inner result by reference and stores through a late-bound index.
 * Loads and calls push the argument list down to the child and emit it, then apply any further
 * argument list from the caller as an index on the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Antlr.Runtime;

using Jurassic.Compiler;
using VBARuntime.Model;
using VBAEngine.Compiler.Model.StandardLibrary;

namespace VBAEngine.Compiler.Model.Node
{
    // 左辺式 '(' 引数リスト ')'
    // 変数、配列、プロパティ、メソッド、イベント
    internal class IndexExpressionNode : LExpressionNode
    {
        public IndexExpressionNode() : base()
        {
        }

        public IndexExpressionNode(IndexExpressionNode node) : base((LExpressionNode)node)
        {
        }

        public IndexExpressionNode(IToken t) : base(t)
        {
        }

        public IndexExpressionNode(int tokenType) : base(new CommonToken(tokenType, typeof(IndexExpressionNode).Name))
        {
        }


        /// <summary>
        /// Emits a Set assignment. In a chained form such as a(1)(2) = x, the inner indexed result
        /// must be an object, class, Variant or object value so the outer arguments can be bound
        /// late. Any other type is a type mismatch, reported on the inner node.
        /// </summary>
        protected override void GenerateSetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            ExpressionNode expNode = GetExpressionNode();

            // ラベル/行番号様式評価
            if (expNode is IndexExpressionNode)
            {
                // The inner result is loaded with ForByRef, and the type it reports chooses the
                // store path below.
                IDeclaredType exDType = expNode.GenerateLoadIL(g, LoadParameterType.ForByRef);

                switch (exDType.GetTypeCode())
                {
                    case DeclaredTypeCode.Object:
                    case DeclaredTypeCode.Class:
                    case DeclaredTypeCode.Variant:
                    case DeclaredTypeCode.ObjectValue:
                        // The false flag selects Set semantics, while GenerateLetILInner passes
                        // true here for Let.
                        Variable.GenerateStoreValueLateIndexIL(g, exDType, GetArgumentListNode(), valueNode, this, false, true);
                        break;
                    default:
                        throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, expNode);
                }
            }
            else
            {
                // The arguments are handed to the left expression. For a(3) = x, the node for a
                // emits the indexed store itself.
                expNode.ArgumentList = GetArgumentListNode();

                expNode.GenerateSetIL(g, valueNode);
            }
        }

        /// <summary>
        /// Follows the same flow as GenerateSetILInner but emits a Let: it passes true to the
        /// late-bound store and otherwise calls GenerateLetIL.
        /// </summary>
        protected override void GenerateLetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            ExpressionNode expNode = GetExpressionNode();

            // ラベル/行番号様式評価
            if (expNode is IndexExpressionNode)
            {
                IDeclaredType exDType = expNode.GenerateLoadIL(g, LoadParameterType.ForByRef);

                switch (exDType.GetTypeCode())
                {
                    case DeclaredTypeCode.Object:
                    case DeclaredTypeCode.Class:
                    case DeclaredTypeCode.Variant:
                    case DeclaredTypeCode.ObjectValue:
                        Variable.GenerateStoreValueLateIndexIL(g, exDType, GetArgumentListNode(), valueNode, this, true/*let*/, true);
                        break;
                    default:
                        throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, expNode);
                }
            }
            else
            {
                expNode.ArgumentList = GetArgumentListNode();

                expNode.GenerateLetIL(g, valueNode);
            }
        }

        /// <summary>
        /// The node's own arguments always go to the child, and argList, when not null, is a
        /// further index applied to the child's result. In that case the child is loaded with
        /// Default because its result is indexed again, and only the final index load uses the
        /// caller's forByRefParameter.
        /// </summary>
        protected override IDeclaredType GenerateLoadILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter)
        {
            LExpressionNode childNode = GetChildLExpressionNode();
            childNode.ArgumentList = GetArgumentListNode();

            if (argList != null)
            {
                // Index loading is initialised before the child is emitted. The index itself is
                // emitted after the child, and argList is disposed only once that index load is
                // done.
                Variable.InitialiseGenerateLoadIndexIL(g, GetDeclaredType(), argList, this);
            }

            IDeclaredType exDType = childNode.GenerateLExpressionLoadIL(g, stackDType,
                (argList != null) ? LoadParameterType.Default : forByRefParameter);

            if (argList != null)
            {
                // インデックス部分をロードする
                exDType = Variable.GenerateLoadIndexIL(g, GetDeclaredType(), argList, this, forByRefParameter, false);

                argList.DisposeArguments(g);
            }

            return exDType;
        }

        /// <summary>
        /// Emits a call through the child node, with the same index handling as
        /// GenerateLoadILInner.
        /// </summary>
        protected override IDeclaredType GenerateCallILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList)
        {
            LExpressionNode childNode = GetChildLExpressionNode();
            childNode.ArgumentList = GetArgumentListNode();

            if (argList != null)
            {
                Variable.InitialiseGenerateLoadIndexIL(g, GetDeclaredType(), argList, this);
            }

            IDeclaredType exDType = childNode.GenerateLExpressionCallIL(g, stackDType);

            // Unlike loads, the trailing index here is always loaded with Default, since a call
            // takes no by-reference request.
            if (argList != null)
            {
                // インデックス部分をロードする
                exDType = Variable.GenerateLoadIndexIL(g, GetDeclaredType(), argList, this, LoadParameterType.Default, false); // インデックスはDefaultでロードする

                argList.DisposeArguments(g);
            }

            return exDType;
        }

        /// <summary>
        /// The type follows the left expression and is narrowed by whether the arguments index an
        /// array or go to the procedure that returns it.
        /// </summary>
        public override IDeclaredType GetDeclaredType()
        {
            // 参照式の宣言型を取得する
            ExpressionNode expNode = GetExpressionNode();
            IDeclaredType expType = expNode.GetDeclaredType();

            // インデックス付き参照の場合、配列の要素の型を返す
            switch (expType.GetTypeCode())
            {
                case DeclaredTypeCode.FixedSizeArray:
                case DeclaredTypeCode.ResizableArray:
                    // With arguments present, the result is an element when the left side is not a
                    // procedure or is a parameterless procedure returning an array. For example,
                    // Dim a(10) As Integer makes a(3) an Integer. For Function f(i) As Integer(),
                    // the arguments of f(1) belong to f, so the array type is kept.
                    if (0 < GetArgumentListNode().ChildCount)
                    {
                        var procedure = expNode.GetResolvedEntity() as Procedure;
                        if ((null == procedure) || (0 == procedure.Parameters.Count))
                        { // プロシージャ
                            return (expType as DeclaredArrayType).GetArrayElementDeclaredType();
                        }
                        else
                        { // プロパティ
                            return expType;
                        }
                    }
                    else
                    {
                        // Empty parentheses, as in a(), leave the array type unchanged.
                        return expType;
                    }
                case DeclaredTypeCode.Class:
                    // A class-typed expression with empty parentheses gives Variant, while with
                    // arguments the class type is kept.
                    if (0 == GetArgumentListNode().ChildCount)
                    {
                        return DeclaredType.GetVariantType();
                    }
                    else
                    {
                        return expType;
                    }
            }

            // 既定の宣言型を返す
            return expType;
        }

        /// <summary>
        /// Folds a call to a constant function at compile time, and is never allowed in a Const
        /// declaration. The resolved entity must be an IConstFunctionEntity given exactly one
        /// argument whose expression is itself constant. Each failed check reports
        /// RequireConstExpression.
        /// </summary>
        public override object GetConstValue(ConstValueContext context)
        {
            if (ConstValueContext.ConstDeclaration == context)
            {
                throw new StaticSemanticsException(StaticSemanticsError.RequireConstExpression, this);
            }

            IConstFunctionEntity  function = GetResolvedEntity() as IConstFunctionEntity ;

            EnsureNotNull(function, StaticSemanticsError.RequireConstExpression);

            var argList = GetArgumentListNode();

            Ensure(1 == argList.ChildCount, StaticSemanticsError.RequireConstExpression);

            ArgumentNode argument = argList.GetChild(0) as ArgumentNode;
            EnsureNotNull(argument, StaticSemanticsError.RequireConstExpression);

            ExpressionNode expression = argument.GetExpressionNode();
            EnsureNotNull(expression, StaticSemanticsError.RequireConstExpression);

            object paramValue = expression.GetConstValue(context);

            // The folded argument is wrapped as a Variant before the function evaluates it, so a
            // literal 65 reaches the function as a Variant holding 65.
            return function.GetConstValue(Variant.FromObject(paramValue), this);
        }

        internal ExpressionNode GetExpressionNode()
        {
            return GetLeftExpressionNode();
        }

        /// <summary>
        /// The argument list must be child 1 of exactly two children, and any other shape reports
        /// Unexpected.
        /// </summary>
        public override ArgumentListNode GetArgumentListNode()
        {
            ArgumentListNode argument = null;
            if (2 == ChildCount)
            {
                argument = GetChild(1) as ArgumentListNode;
            }
            EnsureNotNull(argument, StaticSemanticsError.Unexpected);

            return argument;
        }

        /// <summary>
        /// Resolution is delegated to the left expression, so the arguments do not change which
        /// entity is bound.
        /// </summary>
        public override IEntity GetResolvedEntity(BindingContext bindingContext)
        {
            return GetExpressionNode().GetResolvedEntity(bindingContext);
        }

        public override void GetResolvedEntityPath(List<IEntity> entityPath)
        {
            GetExpressionNode().GetResolvedEntityPath(entityPath);
        }

        /// <summary>
        /// Builds a readable member path from the left expression. For CreateObject and GetObject,
        /// the last segment gets the first argument appended, so a CreateObject segment becomes
        /// CreateObject("Scripting.Dictionary").
        /// </summary>
        public override MemberAccessPath GetMemberAccessPath()
        {
            var childMemberPath = GetChildLExpressionNode().GetMemberAccessPath();
            IEntity entity = null;

            // Resolution errors are swallowed because the path is only descriptive; an unresolved
            // child simply gets no class-name suffix.
            try
            {
                entity = GetChildLExpressionNode().GetResolvedEntity();
            }
            catch (StaticSemanticsException)
            {
            }

            if ((entity is CreateObjectFunction) || (entity is GetObjectFunction))
            {
                var argument = GetArgumentListNode().GetChild(0) as ArgumentNode;
                var expression = argument.GetExpressionNode();
                // Remains "???" when the class name is not a constant or folds to null.
                string className = "???";
                try
                {
                    var clName = expression.GetConstValue(ConstValueContext.Default);
                    if (clName != null)
                    {
                        className = clName.ToString();
                    }
                }
                catch (StaticSemanticsException)
                {
                }

                childMemberPath.Path[childMemberPath.Path.Count - 1] = childMemberPath.Path[childMemberPath.Path.Count - 1] + "(\"" + className + "\")";
            }

            return childMemberPath;
        }
    }
}
