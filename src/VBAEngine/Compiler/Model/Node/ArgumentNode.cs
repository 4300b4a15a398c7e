/*
 * Represents call arguments in the VBA syntax tree and emits IL to load their values. A named
 * argument keeps its name in child 0 and its value in child 1; a positional one keeps its value in
 * child 0, or has no child when omitted; either value may be wrapped in a ByVal node whose first
 * child is the real expression. GenerateStoreVariableIL evaluates the expression once into a
 * temporary, and later GenerateLoadIL calls reload that temporary until ClearStoreVariable
 * releases it and resets the state. The IExpressionILGenerator members let an argument stand where
 * an expression generator is expected.
 */
using System;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    [CLSCompliant(false)]
    abstract class ArgumentNode : CommonNode, IExpressionILGenerator
    {
        /// <summary>
        /// True from GenerateStoreVariableIL until ClearStoreVariable; while set, loads read
        /// exprResult instead of regenerating the expression, and exprResult stays null when there
        /// was no expression or no result type.
        /// </summary>
        bool exprGenerated = false;
        ILLocalVariable exprResult;
        IDeclaredType exprResultDType = null;

        public abstract bool IsOmitted();
        public abstract bool HasArgumentName();
        public abstract ITree GetArgumentNode();

        public ArgumentNode() : base()
        {
        }

        public ArgumentNode(ArgumentNode node) : base(node)
        {
        }

        public ArgumentNode(Antlr.Runtime.IToken t) : base(t)
        {
        }

        /// <summary>
        /// An omitted positional argument yields a null node here, so it counts as not ByVal.
        /// </summary>
        internal bool IsByVal()
        {
            ITree node = GetArgumentNode();
            return node is ByValArgumentNode;
        }

        public void ClearStoreVariable(ILGenerator g)
        {
            // Calling this before any store is a no-op.
            if (exprGenerated == false)
            {
                return;
            }

            if (exprResult != null && exprResultDType != null)
            {
                // The temporary is handed back to the generator only when ClearTemporaryVariable
                // returns true.
                if (g.ClearTemporaryVariable(exprResult, exprResultDType, this))
                {
                    g.ReleaseTemporaryVariable(exprResult);
                }
            }

            // Resetting all three fields makes the next store evaluate the expression again.
            exprGenerated = false;
            exprResult = null;
            exprResultDType = null;
        }

        public void GenerateStoreVariableIL(ILGenerator g, LoadParameterType forByRefParameter)
        {
            // A second store before ClearStoreVariable emits nothing, so the expression is
            // evaluated only once.
            if (exprGenerated)
            {
                return;
            }

            // The flag is set before the expression check, so an omitted argument is also marked
            // generated and later loads emit nothing and return null.
            exprGenerated = true;
            ExpressionNode exprNode = GetExpressionNode();
            if (exprNode != null)
            {
                exprResultDType = exprNode.GenerateLoadIL(g, forByRefParameter);
                if (exprResultDType != null)
                {
                    // The value the load left on the stack is popped into a new temporary of its
                    // declared type.
                    exprResult = g.CreateTemporaryVariable(exprResultDType);
                    g.StoreVariable(exprResult);
                }
            }
        }

        public IDeclaredType GenerateLoadIL(ILGenerator g, LoadParameterType forByRefParameter)
        {
            if (exprGenerated)
            {
                if (exprResult != null)
                {
                    g.LoadVariable(exprResult);
                }
                return exprResultDType;
            }

            ExpressionNode exprNode = GetExpressionNode();
            if (exprNode == null)
            {
                return null;
            }
            return exprNode.GenerateLoadIL(g, forByRefParameter);
        }

        public ExpressionNode GetExpressionNode()
        {
            return GetExpressionNode(GetArgumentNode(), this);
        }

        /// <summary>
        /// Static so callers holding only a tree node can unwrap it; a null node (omitted argument)
        /// gives null, and any non-expression left after unwrapping raises Unexpected at
        /// sourceLocation.
        /// </summary>
        public static ExpressionNode GetExpressionNode(ITree node, CommonNode sourceLocation)
        {
            if (node == null)
            {
                return null;
            }

            if (node is ByValArgumentNode)
            {
                node = node.GetChild(0);
            }

            EnsureNotNull(node as ExpressionNode, StaticSemanticsError.Unexpected, sourceLocation);
            return node as ExpressionNode;
        }

        /// <summary>
        /// Set and Let emit nothing for an argument.
        /// </summary>
        public virtual void GenerateSetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation)
        {
        }

        public virtual void GenerateLetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation)
        {
        }

        /// <summary>
        /// stackDType and argList are ignored; this is the same as the plain load above.
        /// </summary>
        public virtual IDeclaredType GenerateLoadIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
        {
            return GenerateLoadIL(g, forByRefParameter);
        }

        public virtual IDeclaredType GenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
        {
            // A call on an argument is a load in Default mode.
            return GenerateLoadIL(g, LoadParameterType.Default);
        }
    }

    [CLSCompliant(false)]
    class NamedArgumentNode : ArgumentNode
    {
        public NamedArgumentNode() : base()
        {
        }

        public NamedArgumentNode(NamedArgumentNode node) : base(node)
        {
        }

        public NamedArgumentNode(Antlr.Runtime.IToken t) : base(t)
        {
        }

        public string GetArgumentName()
        {
            IDeclaredType dtype;
            // Child 0 holds the name; the type reported through dtype is discarded.
            IScopeName scopeName = Model.Node.NameUtil.GetUnrestrictedNameValue(GetChild(0), out dtype);
            return scopeName.Name;
        }

        public override bool IsOmitted()
        {
            return false;
        }

        public override bool HasArgumentName()
        {
            return true;
        }

        public override ITree GetArgumentNode()
        {
            return GetChild(1);
        }
    }

    [CLSCompliant(false)]
    class PositionalArgumentNode : ArgumentNode
    {
        public PositionalArgumentNode() : base()
        {
        }

        public PositionalArgumentNode(PositionalArgumentNode node) : base(node)
        {
        }

        public PositionalArgumentNode(Antlr.Runtime.IToken t) : base(t)
        {
        }

        public PositionalArgumentNode(int tokenType) : this(new Antlr.Runtime.CommonToken(tokenType, typeof(PositionalArgumentNode).Name))
        {
        }

        public override bool IsOmitted()
        {
            // A positional argument with no child is treated as omitted.
            return ChildCount == 0;
        }

        public override bool HasArgumentName()
        {
            return false;
        }

        public override ITree GetArgumentNode()
        {
            if (IsOmitted())
            {
                return null;
            }
            return GetChild(0);
        }
    }

    [CLSCompliant(false)]
    class ByValArgumentNode : CommonNode
    {
        public ByValArgumentNode() : base()
        {
        }

        public ByValArgumentNode(ByValArgumentNode node) : base(node)
        {
        }

        public ByValArgumentNode(Antlr.Runtime.IToken t) : base(t)
        {
        }
    }
}
