/*
 * Compiles a counted For loop. The start, end and step expressions are each evaluated once before
 * the loop; end and step are stored in both Variant and double locals, while the start value is
 * assigned to the loop variable through a one-shot generator. Each pass reads the loop variable
 * back as a double and compares it with the end value, using greater-than for a non-negative step
 * and less-than for a negative one. It then runs the body and Let-assigns the variable plus the
 * step. A Variant loop variable also gets a type code that is fixed before the loop and re-applied
 * on every pass.
 */
using System;
using Antlr.Runtime;
using Jurassic;
using Jurassic.Compiler;
using VBARuntime.Model;
using VBARuntime.Runtime;

namespace VBAEngine.Compiler.Model.Node
{
    /// <summary>
    /// Emits the IL for a counted loop; SIMPLE_FOR_STATEMENT has a clause and a body, EXPLICIT_FOR_STATEMENT adds the
    /// Next variable and an optional trailing statement.
    /// </summary>
    class ForStatementNode : StatementNode
    {
        public ForStatementNode() : base() { }

        public ForStatementNode(ForStatementNode node) : base(node) { }

        public ForStatementNode(IToken t) : base(t) { }

        /// <summary>
        /// Creates the node from a bare token type, with the class name as the token text.
        /// </summary>
        public ForStatementNode(int tokenType) : base(new CommonToken(tokenType, typeof(ForStatementNode).Name)) { }

        /// <summary>
        /// Accepts numeric types, Date and Variant, judged on the value type's type code apart from
        /// the numeric check; for an array variable the caller passes the element type.
        /// </summary>
        protected bool IsValidForValueType(IDeclaredType dType)
        {
            return dType.IsNumericValueType() || DeclaredTypeCode.DateValue == dType.ToValueType().GetTypeCode() || dType.ToValueType().GetTypeCode() == DeclaredTypeCode.Variant;
        }

        /// <summary>
        /// generate IL
        /// </summary>
        protected override void GenerateStatementIL(ILGenerator g)
        {
            // SIMPLE_FOR_STATEMENT carries two children; EXPLICIT_FOR_STATEMENT carries three, or four when a statement
            // follows Next.
            Ensure((VBAParser.SIMPLE_FOR_STATEMENT == Type && 2 == ChildCount) || (VBAParser.EXPLICIT_FOR_STATEMENT == Type && (3 == ChildCount || 4 == ChildCount)), StaticSemanticsError.Unexpected);

            // ForClauseNode
            ForClauseNode forNode = GetChild(0) as ForClauseNode;
            // In the explicit form, child 1 is the Next variable, child 2 is the body and child 3
            // is the optional trailing statement.
            StatementBlockNode bodyNode = null;
            LExpressionNode nextVar = null;
            StatementNode nextStatement = null;
            if (VBAParser.SIMPLE_FOR_STATEMENT == Type)
            {
                bodyNode = GetChild(1) as StatementBlockNode;
            }
            else
            {
                nextVar = GetChild(1) as LExpressionNode;
                bodyNode = GetChild(2) as StatementBlockNode;
                if (4 == ChildCount)
                {
                    nextStatement = GetChild(3) as StatementNode;
                }
            }

            // The clause holds the variable, start and end, plus the step when it has four
            // children.
            Ensure(null != forNode && null != bodyNode && (3 == forNode.ChildCount || 4 == forNode.ChildCount), StaticSemanticsError.Unexpected);
            // The Variant copies of start, end, step and the loop variable after its first
            // assignment feed the type-code calculation; the double copies drive the exit test.
            ILLocalVariable initVariable = g.DeclareVariable(typeof(Variant));
            ILLocalVariable toVariant = g.DeclareVariable(typeof(Variant));
            ILLocalVariable stepVariant = g.DeclareVariable(typeof(Variant));
            ILLocalVariable condVariant = g.DeclareVariable(typeof(Variant));
            ILLocalVariable toVal = g.DeclareVariable(PrimitiveType.Number);
            ILLocalVariable stepVal = g.DeclareVariable(PrimitiveType.Number);
            ILLocalVariable conditionVal = g.DeclareVariable(PrimitiveType.Number);
            // bCont gates the jump back to the loop head, and bStepLessThanZero picks the
            // comparison direction once for the whole loop.
            ILLocalVariable bCont = g.DeclareVariable(PrimitiveType.Bool);
            ILLocalVariable bStepLessThanZero = g.DeclareVariable(PrimitiveType.Bool);
            bool storeExceptionToVar = false;
            try
            {
                // LExpressionNode
                LExpressionNode expNode = forNode.GetChild(0) as LExpressionNode;
                EnsureNotNull(expNode, StaticSemanticsError.Unexpected);
                IEntity forVarEntity = expNode.GetResolvedEntity();
                EnsureNotNull(forVarEntity, StaticSemanticsError.Unexpected);
                // The loop variable must resolve to a variable or parameter; any other entity
                // fails with CandidateVariable.
                Ensure(((forVarEntity is Variable) || (forVarEntity is Parameter)), StaticSemanticsError.CandidateVariable);
                if (null != nextVar)
                {
                    IEntity nextVarEntity = nextVar.GetResolvedEntity();
                    // A Next variable must match the header variable by name, otherwise
                    // InvalidNextVariable is raised.
                    Ensure(null != nextVarEntity && nextVarEntity.GetName().Equals(forVarEntity.GetName()), StaticSemanticsError.InvalidNextVariable);
                }

                // get and check 
                IEntity forVarScopeEntity = GetCurrentScope().Resolve(forVarEntity.GetNameByScopeName(), BindingContext.Default, this);
                IDeclaredType forVarDeclType = forVarScopeEntity.GetDeclaredType();
                IDeclaredType forVarElementDeclType = null;
                // When the variable's declared type is an array, its element type is the one
                // validated, so a String array fails with TypeMismatch while a Long array passes.
                if (forVarDeclType.IsArray())
                {
                    forVarElementDeclType = (forVarDeclType as DeclaredArrayType).GetArrayElementDeclaredType();
                    Ensure(IsValidForValueType(forVarElementDeclType), StaticSemanticsError.TypeMismatch);
                }
                else
                {
                    Ensure(IsValidForValueType(forVarDeclType), StaticSemanticsError.TypeMismatch);
                }

                IExpressionILGenerator forVarExpIL = (forVarScopeEntity as IExpressionILGenerator);
                EnsureNotNull(forVarExpIL, StaticSemanticsError.SyntaxError);
                // Whether the variable is a Variant is judged on the same type that was validated:
                // the element type for arrays, otherwise the declared type.
                bool bForVarVariantType = false;
                if (null != forVarElementDeclType)
                {
                    bForVarVariantType = DeclaredType.GetVariantType().Equals(forVarElementDeclType);
                }
                else
                {
                    bForVarVariantType = DeclaredType.GetVariantType().Equals(forVarDeclType);
                }

                ILLocalVariable forVarVariantTypeCode = null;
                if (bForVarVariantType)
                {
                    // Only a Variant loop variable needs this int local, which holds the type code
                    // computed before the loop.
                    forVarVariantTypeCode = g.DeclareVariable(typeof(int));
                }

                // initialized 
                ForILGenerator initVal = null;
                ExpressionNode initNode = forNode.GetChild(1) as ExpressionNode;
                EnsureNotNull(initNode, StaticSemanticsError.Unexpected);

                // ForILGenerator emits the start expression's evaluation here, once, and stores it
                // as a Variant in initVariable; later loads read that local instead of evaluating
                // the expression again.
                g.ExceptionBlock(initNode, delegate (ILGenerator g_f, CommonNode node_f)
                {
                    ExpressionNode.ExpressionILGeneratorWrapper wrapper = new ExpressionNode.ExpressionILGeneratorWrapper(initNode);
                    initVal = new ForILGenerator(g, wrapper, initVariable, initNode);
                });

                // t - to 
                ExpressionNode toNode = forNode.GetChild(2) as ExpressionNode;
                EnsureNotNull(toNode, StaticSemanticsError.Unexpected);

                g.ExceptionBlock(toNode, delegate (ILGenerator g_f, CommonNode node_f)
                {
                    IDeclaredType toNodeILType = toNode.GenerateLoadIL(g_f, LoadParameterType.Default);
                    // The end value is duplicated so that one copy is stored as a Variant and the
                    // other is coerced to double; for To 3 both hold 3, evaluated a single time.
                    g_f.Duplicate();
                    DeclaredType.GetVariantType().GenerateLetCoercionIL(g_f, toNodeILType, toNode);
                    g_f.StoreVariable(toVariant);
                    DeclaredType.GetDoubleValueType().GenerateLetCoercionIL(g_f, toNodeILType, toNode);
                    g_f.StoreVariable(toVal);
                });

                // s - step 
                if (4 == forNode.ChildCount)
                {
                    ExpressionNode stepNode = forNode.GetChild(3) as ExpressionNode;
                    EnsureNotNull(stepNode, StaticSemanticsError.Unexpected);
                    g.ExceptionBlock(stepNode, delegate (ILGenerator g_f, CommonNode node_f)
                    {
                        IDeclaredType stepNodeILType = stepNode.GenerateLoadIL(g_f, LoadParameterType.Default);
                        g_f.Duplicate();
                        DeclaredType.GetVariantType().GenerateLetCoercionIL(g_f, stepNodeILType, stepNode);
                        g_f.StoreVariable(stepVariant);
                        DeclaredType.GetDoubleValueType().GenerateLetCoercionIL(g_f, stepNodeILType, stepNode);
                        g_f.StoreVariable(stepVal);
                    });
                }
                else
                {
                    // Without a Step clause the step is 1: the double local gets 1.0 and the
                    // Variant local gets a Byte-typed 1.
                    g.LoadDouble(1);
                    g.StoreVariable(stepVal);

                    g.LoadInt32(1);
                    DeclaredType.GetVariantType().GenerateLetCoercionIL(g, DeclaredType.GetByteValueType(), forNode);
                    g.StoreVariable(stepVariant);
                }

                IArgumentListILGenerator forNodeArgList = null;
                // When the loop variable expression has more than one child, its second child is
                // the argument list. That list is reused for every load and assignment of the
                // variable, so each one targets the same element.
                if (1 < expNode.ChildCount)
                {
                    forNodeArgList = expNode.GetChild(1) as IArgumentListILGenerator;
                }

                // initVal is assigned inside the delegate above, so this block runs only if that
                // delegate produced it.
                if (null != initVal)
                {
                    g.ExceptionBlock(initNode, delegate (ILGenerator g_f, CommonNode node_f)
                    {
                        // variant impl.
                        forVarExpIL.GenerateLetIL(g_f, null, forNodeArgList, initVal, expNode);

                        // After the start value is Let-assigned, the variable is read back and
                        // kept as a Variant in condVariant, so the type code sees the value after
                        // the assignment's coercion.
                        IDeclaredType forVarILType = forVarExpIL.GenerateLoadIL(g_f, null, forNodeArgList, LoadParameterType.Default, expNode);
                        DeclaredType.GetVariantType().GenerateLetCoercionIL(g_f, forVarILType, expNode);
                        g_f.StoreVariable(condVariant);

                        // Disposing clears the generator's fields, after which any load through it
                        // returns null without emitting IL.
                        initVal.Dispose();
                    });
                }

                if (bForVarVariantType)
                {
                    // The Variant type code is computed once, by GetForVariantTypeCode, from the
                    // assigned start, the end and the step.
                    g.LoadVariable(condVariant);
                    g.LoadVariable(toVariant);
                    g.LoadVariable(stepVariant);
                    g.CallStatic(typeof(ControlStatement).GetMethod("GetForVariantTypeCode"));
                    g.StoreVariable(forVarVariantTypeCode);
                }

                g.LoadBoolean(true);
                g.StoreVariable(bCont);

                // The sign of the step is fixed here; with Step 0 it counts as non-negative, so
                // the upward test is used.
                g.LoadVariable(stepVal);
                g.LoadDouble(0);
                g.CompareLessThan();
                g.StoreVariable(bStepLessThanZero);

                ILLabel labelStart = g.CreateLabel();
                ILLabel labelEnd = g.CreateLabel();
                ILLabel labeBIsStepLessThanZeroTest = g.CreateLabel();
                ILLabel labelCompareTestEnd = g.CreateLabel();

                g.AddForEndLabel(labelEnd);
                // Each pass starts here. The loop variable is re-read every time, so assignments
                // to it inside the body change when the loop stops.
                g.DefineLabelPosition(labelStart);

                g.ExceptionBlock(this, delegate (ILGenerator g_f, CommonNode node_f)
                {
                    IDeclaredType forVarILType = forVarExpIL.GenerateLoadIL(g_f, null, forNodeArgList, LoadParameterType.Default, expNode);
                    DeclaredType.GetDoubleValueType().GenerateLetCoercionIL(g_f, forVarILType, this);
                    g_f.StoreVariable(conditionVal);
                });

                // The loop exits when the variable passes the end. For For i = 1 To 3 the body
                // runs for 1, 2 and 3, and the test fails at 4 > 3. For For i = 5 To 1 Step -2 it
                // runs for 5, 3 and 1, and stops at -1 < 1.
                g.LoadVariable(bStepLessThanZero);
                g.BranchIfTrue(labeBIsStepLessThanZeroTest);
                g.LoadVariable(conditionVal);
                g.LoadVariable(toVal);
                g.BranchIfGreaterThan(labelEnd);
                g.Branch(labelCompareTestEnd);
                g.DefineLabelPosition(labeBIsStepLessThanZeroTest);
                g.LoadVariable(conditionVal);
                g.LoadVariable(toVal);
                g.BranchIfLessThan(labelEnd);
                g.DefineLabelPosition(labelCompareTestEnd);


                // for variant support
                // This code must be done on the interation because for each call the 
                // For var could get reused by inner scopes
                if (bForVarVariantType)
                {

                    // The loop variable is Let-assigned the result of EnsureForVariantTypeCode
                    // applied to its current value and the stored type code.
                    IExpressionILGenerator ensureGen = new EnsureForVariantTypeCodeGenerator(forVarExpIL, forNodeArgList, forVarVariantTypeCode);
                    forVarExpIL.GenerateLetIL(g, null, forNodeArgList, ensureGen, expNode);
                }

                // statement block
                bodyNode.GenerateLoopIL(g);

                // statement for next check
                if (null != nextStatement)
                {
                    // Any statement written after Next runs after the body on every pass, before
                    // the increment.
                    nextStatement.GenerateIL(g);
                }

                // step increment 
                g.ExceptionBlock(forNode, delegate (ILGenerator g_f, CommonNode node_f)
                {
                    // The increment computes the loop variable converted to double plus stepVal
                    // and assigns it by Let, so the variable's own type governs the stored value.
                    // With i As Integer and Step 0.5, the value 1 + 0.5 = 1.5 is handed to the
                    // Integer variable's Let coercion.
                    StepGenerator stepIncrementILGen = new StepGenerator(forVarExpIL, forNodeArgList, stepVal);
                    forVarExpIL.GenerateLetIL(g_f, null, forNodeArgList, stepIncrementILGen, expNode);
                });

                // bCont is set true before the loop, so control returns to the loop head, where
                // the exit test decides termination.
                g.LoadVariable(bCont);
                g.BranchIfTrue(labelStart);

                g.Throw(92);
                // labelEnd is the target of both the exit test and any Exit For in the body.
                g.DefineLabelPosition(labelEnd);
                // Releases the end label once this loop's IL is complete.
                g.ReleaseForEndLabel();
            }
            catch (StaticSemanticsException exp)
            {
                storeExceptionToVar = true;
                throw;
            }
            finally { }
        }

        /// <summary>
        /// Load-only generator that yields the loop variable converted to double plus stepVal,
        /// typed Double; its Let and Set emit nothing.
        /// </summary>
        private class StepGenerator : IExpressionILGenerator
        {
            private IExpressionILGenerator forVal = null;
            private IArgumentListILGenerator forValArgList = null;
            private ILLocalVariable stepVal = null;

            public StepGenerator(IExpressionILGenerator forVal, IArgumentListILGenerator forValArgList, ILLocalVariable stepVal)
            {
                this.forVal = forVal;
                this.forValArgList = forValArgList;
                this.stepVal = stepVal;
            }

            public virtual void GenerateLetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) { }

            public virtual void GenerateSetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) { }

            public virtual IDeclaredType GenerateLoadIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
            {
                IDeclaredType forValILDType = this.forVal.GenerateLoadIL(g, stackDType, this.forValArgList, LoadParameterType.Default, sourceLocation);
                DeclaredType.GetDoubleValueType().GenerateLetCoercionIL(g, forValILDType, sourceLocation);

                // step val
                g.LoadVariable(this.stepVal);
                // += step
                g.Add();

                return DeclaredType.GetDoubleValueType();
            }

            public virtual IDeclaredType GenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
            {
                return this.GenerateLoadIL(g, stackDType, argList, LoadParameterType.Default, sourceLocation);
            }
        }

        /// <summary>
        /// Load-only generator that loads the loop variable, pushes the stored type code and calls
        /// EnsureForVariantTypeCode, reporting the loop variable's own type as the result type.
        /// </summary>
        private class EnsureForVariantTypeCodeGenerator : IExpressionILGenerator
        {
            private IExpressionILGenerator forVal = null;
            private IArgumentListILGenerator forValArgList = null;
            private ILLocalVariable forTypeCode = null;

            public EnsureForVariantTypeCodeGenerator(IExpressionILGenerator forVal, IArgumentListILGenerator forValArgList, ILLocalVariable forTypeCode)
            {
                this.forVal = forVal;
                this.forValArgList = forValArgList;
                this.forTypeCode = forTypeCode;
            }

            public virtual void GenerateLetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) { }

            public virtual void GenerateSetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) { }

            public virtual IDeclaredType GenerateLoadIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
            {
                IDeclaredType forValILDType = this.forVal.GenerateLoadIL(g, stackDType, this.forValArgList, LoadParameterType.Default, sourceLocation);
                g.LoadVariable(this.forTypeCode);
                System.Reflection.MethodInfo miEnsureForVariantTypeCode = typeof(ControlStatement).GetMethod("EnsureForVariantTypeCode");
                g.CallStatic(miEnsureForVariantTypeCode);
                return forValILDType;
            }

            public virtual IDeclaredType GenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
            {
                return this.GenerateLoadIL(g, stackDType, argList, LoadParameterType.Default, sourceLocation);
            }
        }

        /// <summary>
        /// Utility class to allow for a single for loop evauation
        /// </summary>
        internal class ForILGenerator : IExpressionILGenerator, IDisposable
        {
            /// <summary>
            /// localVar is non-null only if the constructor stored a value, and localVarDType
            /// records the start expression's declared type for converting it back.
            /// </summary>
            ILGenerator ilGen = null;
            ILLocalVariable localVar = null;
            DeclaredType localVarDType = null;

            /// <summary>
            /// The constructor emits IL on the spot: it evaluates the expression, coerces it to
            /// Variant and stores it in localVar. If exprILGenerator is null or its type is not a
            /// DeclaredType, nothing is stored and localVar stays null.
            /// </summary>
            internal ForILGenerator(ILGenerator g, IExpressionILGenerator exprILGenerator, ILLocalVariable localVar, CommonNode sourceLocation)
            {
                if (null != exprILGenerator)
                {
                    this.ilGen = g;
                    IDeclaredType outVarDType = exprILGenerator.GenerateLoadIL(g, null, null, LoadParameterType.Default, sourceLocation);
                    if (null != outVarDType)
                    {
                        this.localVarDType = outVarDType as DeclaredType;
                    }

                    if (null != this.localVarDType)
                    {
                        DeclaredType.GetVariantType().GenerateLetCoercionIL(this.ilGen, this.localVarDType, sourceLocation);
                        this.ilGen.StoreVariable(localVar);
                        this.localVar = localVar;
                    }
                }
            }

            /// <summary>
            /// Clears all fields, so later loads return null and emit nothing.
            /// </summary>
            public virtual void Dispose()
            {
                this.ilGen = null;
                this.localVar = null;
                this.localVarDType = null;
            }

            public virtual void GenerateSetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) { }

            public virtual void GenerateLetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) { }

            public virtual IDeclaredType GenerateLoadIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
            {
                if (null == this.localVar)
                {
                    return null;
                }

                // we don't want to make a copy, otherwise the argList can't really be set
                g.LoadVariable(this.localVar);
                // The stored Variant is converted back to the start expression's own type, so the
                // loop variable's Let sees the original type; an Integer start stays Integer.
                this.localVarDType.GenerateLetCoercionIL(g, DeclaredType.GetVariantType(), sourceLocation);
                return this.localVarDType;
            }

            public virtual IDeclaredType GenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
            {
                return this.GenerateLoadIL(g, stackDType, argList, LoadParameterType.Default, sourceLocation);
            }
        }
    }
}
