/*
 * Compiles a For Each loop. The collection is evaluated once and turned into an enumerator stored
 * in a local. On each pass MoveNext is called, and while it returns true, Current is Set-assigned
 * to the loop variable before the body runs. The bInit flag records that the enumerator was
 * obtained, and the loop only jumps back while it is set. Normal exhaustion resets the loop
 * variable to Empty or Nothing, whereas Exit For branches past that reset to the end label. The
 * nested generator classes supply the values assigned to the loop variable.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Jurassic;
using Jurassic.Compiler;
using VBARuntime.Model;
using VBARuntime.Runtime;

namespace VBAEngine.Compiler.Model.Node
{
    class ForEachStatementNode : StatementNode
    {
        public ForEachStatementNode() : base() { }

        public ForEachStatementNode(ForEachStatementNode node) : base(node) { }

        public ForEachStatementNode(IToken t) : base(t) { }

        /// <summary>
        /// Builds a synthetic token whose text is the class name, for nodes created from a bare
        /// token type.
        /// </summary>
        public ForEachStatementNode(int tokenType) : base(new CommonToken(tokenType, typeof(ForEachStatementNode).Name)) { }
        /// <summary>
        /// generate IL
        /// </summary>
        protected override void GenerateStatementIL(ILGenerator g)
        {
            // SIMPLE_FOR_EACH_STATEMENT has two children; EXPLICIT_FOR_EACH_STATEMENT has three, or four with a
            // trailing statement.
            Ensure((VBAParser.SIMPLE_FOR_EACH_STATEMENT == Type && 2 == ChildCount) || (VBAParser.EXPLICIT_FOR_EACH_STATEMENT == Type && (3 == ChildCount || 4 == ChildCount)), StaticSemanticsError.Unexpected);

            // ForEachClauseNode
            ForEachClauseNode forEachClause = GetChild(0) as ForEachClauseNode;
            StatementBlockNode bodyNode = null;
            LExpressionNode nextVar = null;
            StatementNode nextStatement = null;
            // In the explicit form, child 1 is the variable written after Next, child 2 is the
            // body and child 3 is an optional statement following Next.
            if (VBAParser.SIMPLE_FOR_EACH_STATEMENT == Type)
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

            // The clause must hold exactly the loop variable and the collection expression.
            Ensure(null != forEachClause && null != bodyNode && 2 == forEachClause.ChildCount, StaticSemanticsError.Unexpected);
            // list holds the enumerator, which is null until obtained; bCont holds the last
            // MoveNext result; bInit records whether enumerator setup finished.
            ILLocalVariable list = g.DeclareVariable(PrimitiveType.Any);
            ILLocalVariable bCont = g.DeclareVariable(PrimitiveType.Bool);
            ILLocalVariable bInit = g.DeclareVariable(PrimitiveType.Bool);
            IDeclaredType itrType = null;
            bool storeExceptionToVar = false;
            try
            {
                // LExpressionNode
                LExpressionNode expNode = forEachClause.GetChild(0) as LExpressionNode;
                EnsureNotNull(expNode, StaticSemanticsError.Unexpected);
                IEntity forEachVarEntity = expNode.GetResolvedEntity();
                EnsureNotNull(forEachVarEntity, StaticSemanticsError.Unexpected);
                // Only a variable or parameter may be the loop variable; any other resolved entity
                // is rejected as CandidateVariable.
                Ensure(((forEachVarEntity is Variable) || (forEachVarEntity is Parameter)), StaticSemanticsError.CandidateVariable);
                if (null != nextVar)
                {
                    IEntity nextVarEntity = nextVar.GetResolvedEntity();
                    // The Next variable must name the same entity as the loop header, compared by
                    // name.
                    Ensure(null != nextVarEntity && nextVarEntity.GetName().Equals(forEachVarEntity.GetName()), StaticSemanticsError.InvalidNextVariable);
                }

                // The loop variable's declared type decides the array rule below and which empty
                // value the variable gets when the loop finishes.
                itrType = forEachVarEntity.GetDeclaredType();
                IExpressionILGenerator forEachVarExpIL = (forEachVarEntity as IExpressionILGenerator);
                EnsureNotNull(forEachVarExpIL, StaticSemanticsError.Unexpected);

                // initialized for enumerable types
                ExpressionNode listNode = forEachClause.GetChild(1) as ExpressionNode;
                EnsureNotNull(listNode, StaticSemanticsError.Unexpected);

                // bInit and list are cleared first, so if collection evaluation or enumerator
                // creation does not complete, bInit stays false and the loop head raises error 92.
                g.ExceptionBlock(listNode, delegate (ILGenerator g_f, CommonNode node_f) {
                    g_f.LoadBoolean(false);
                    g_f.StoreVariable(bInit);
                    g_f.LoadNull();
                    g_f.StoreVariable(list);

                    // Enumerating an array requires a Variant loop variable; for Dim x As Long,
                    // For Each x In arr fails with InvalidForEachVariable.
                    if (listNode.GenerateLoadIL(g_f, LoadParameterType.Default).IsArray())
                    {
                        Ensure(DeclaredType.GetVariantType().Equals(itrType), StaticSemanticsError.InvalidForEachVariable);
                    }
                    // The collection value stays on the stack while DisposeEnumerator receives
                    // list, which is still null here. GetEnumerator then takes the collection and
                    // the COM object manager, and its result becomes list.
                    g_f.LoadVariable(list);
                    g_f.CallStatic(typeof(ControlStatement).GetMethod("DisposeEnumerator"));
                    g_f.LoadVBAComObjectManager();
                    g_f.CallStatic(typeof(ControlStatement).GetMethod("GetEnumerator"));
                    g_f.StoreVariable(list);
                    // bInit is set only after the enumerator is stored, which marks setup as
                    // complete.
                    g_f.LoadBoolean(true);
                    g_f.StoreVariable(bInit);
                });

                ILLabel labelStart = g.CreateLabel();
                ILLabel labelEnd = g.CreateLabel();
                ILLabel labelFocEnd = g.CreateLabel();

                // Registers labelEnd so that an Exit For in the body branches past the
                // loop-variable reset straight to enumerator cleanup.
                g.AddForEndLabel(labelEnd);

                // bCont starts true, and each pass overwrites it with the result of MoveNext.
                g.LoadBoolean(true);
                g.StoreVariable(bCont);
                g.DefineLabelPosition(labelStart);

                g.ExceptionBlock(this, delegate (ILGenerator g_f, CommonNode node_f) {
                    // Each pass first checks bInit and raises runtime error 92 if enumerator setup
                    // never completed, then advances the enumerator.
                    ILLabel labelInitTestEnd = g_f.CreateLabel();
                    // ensure initialized
                    g_f.LoadVariable(bInit);
                    g_f.BranchIfTrue(labelInitTestEnd);
                    g_f.Throw(92);
                    g_f.DefineLabelPosition(labelInitTestEnd);

                    g_f.LoadVariable(list);
                    System.Type enumeratorType = typeof(System.Collections.IEnumerator);
                    g_f.CastClass(enumeratorType);
                    g_f.Call(enumeratorType.GetMethod("MoveNext"));
                    g_f.StoreVariable(bCont);
                });

                // When MoveNext returns false, the loop ends through the loop-variable reset at
                // labelFocEnd.
                g.LoadVariable(bCont);
                g.BranchIfFalse(labelFocEnd);

                g.ExceptionBlock(this, delegate (ILGenerator g_f, CommonNode node_f) {
                    // The loop variable is Set-assigned the enumerator's Current. A NeedObject
                    // error raised while generating that assignment is reported as
                    // InvalidForEachVariable; other static errors propagate unchanged.
                    IExpressionILGenerator expGen = new NextItemGenerator(list);
                    try
                    {
                        forEachVarExpIL.GenerateSetIL(g_f, null, null, expGen, expNode);
                    }
                    catch (StaticSemanticsException exp)
                    {
                        if (StaticSemanticsError.NeedObject == exp.CauseError)
                        {
                            Ensure(false, StaticSemanticsError.InvalidForEachVariable);
                        }
                        else
                        {
                            throw;
                        }
                    }
                });

                // The body is emitted through GenerateLoopIL, followed by any statement written
                // after Next, so both run inside each pass.
                bodyNode.GenerateLoopIL(g);

                // statement for next check
                if (null != nextStatement)
                {
                    nextStatement.GenerateIL(g);
                }

                // if we can break out then we branch to the set else we're done
                g.LoadVariable(bInit);
                g.BranchIfTrue(labelStart);

                // no next event
                g.DefineLabelPosition(labelFocEnd);

                // After normal exhaustion the loop variable is reset: a non-Variant variable
                // receives a Variant wrapping a null object, and a Variant variable receives
                // Empty.
                g.ExceptionBlock(this, delegate (ILGenerator g_f, CommonNode node_f) {
                    IExpressionILGenerator expGen = new EmptyItemGenerator(!DeclaredType.GetVariantType().Equals(itrType));
                    forEachVarExpIL.GenerateSetIL(g_f, null, null, expGen, expNode);
                });

                // done
                g.DefineLabelPosition(labelEnd);

                // This point is reached both after exhaustion and from Exit For; a non-null
                // enumerator is passed to DisposeEnumerator.
                g.ExceptionBlock(this, delegate (ILGenerator g_f, CommonNode node_f) {
                    ILLabel labelCleanupDone = g.CreateLabel();
                    // dispose the enumerator if still set
                    g_f.LoadVariable(list);
                    g_f.BranchIfNull(labelCleanupDone);
                    g_f.LoadVariable(list);
                    g_f.CallStatic(typeof(ControlStatement).GetMethod("DisposeEnumerator"));
                    g_f.DefineLabelPosition(labelCleanupDone);
                });

                // Releases the end label registered before the loop, once the loop's IL is
                // complete.
                g.ReleaseForEndLabel();
            }
            catch (StaticSemanticsException exp)
            {
                // Setting the flag skips enumerator registration in the finally block when a
                // static semantics error aborts generation.
                storeExceptionToVar = true;
                throw;
            }
            finally
            {
                if (!storeExceptionToVar)
                {
                    // On success, or when any exception other than StaticSemanticsException
                    // escapes, the enumerator local is registered with the generator through
                    // AddForEachEnumerator.
                    g.AddForEachEnumerator(list);
                }
            }
        }

        /// <summary>
        /// Load-only expression generator that yields the enumerator's Current wrapped as a
        /// Variant; its Let and Set emit nothing.
        /// </summary>
        private class NextItemGenerator : IExpressionILGenerator
        {
            ILLocalVariable list = null;

            public NextItemGenerator(ILLocalVariable list)
            {
                this.list = list;
            }

            public virtual void GenerateLetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) {; }

            public virtual void GenerateSetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) {; }

            public virtual IDeclaredType GenerateLoadIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
            {
                // Raises runtime error 92 when list is null. Otherwise it casts list to
                // IEnumerator, reads Current, converts it with Variant_FromObject and reports
                // Object as the declared type.
                ILLabel labelInitTestEnd = g.CreateLabel();
                // ensure initialized
                g.LoadVariable(this.list);
                g.BranchIfNotNull(labelInitTestEnd);
                g.Throw(92);
                g.DefineLabelPosition(labelInitTestEnd);

                g.LoadVariable(this.list);
                System.Type enumeratorType = typeof(System.Collections.IEnumerator);
                g.CastClass(enumeratorType);
                g.Call(enumeratorType.GetMethod("get_Current"));

                g.CallStatic(Jurassic.ReflectionHelpers.Variant_FromObject);
                return DeclaredType.GetObjectType();
            }
            /// <summary>
            /// A call is treated as a plain load.
            /// </summary>
            public virtual IDeclaredType GenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
            {
                return this.GenerateLoadIL(g, stackDType, argList, LoadParameterType.Default, sourceLocation);
            }
        }

        /// <summary>
        /// Load-only generator for the loop variable's value after the loop. With bObj true it
        /// produces a Variant holding a null object, otherwise an Empty Variant, and either way it
        /// reports Object as the type.
        /// </summary>
        internal class EmptyItemGenerator : IExpressionILGenerator
        {
            private bool bObject = false;

            public EmptyItemGenerator(bool bObj) { this.bObject = bObj; }

            public virtual void GenerateLetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) {; }

            public virtual void GenerateSetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation) {; }

            public virtual IDeclaredType GenerateLoadIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
            {
                if (this.bObject)
                {
                    g.LoadNull();
                    g.CallStatic(ReflectionHelpers.Variant_CreateObject_Object);
                    return DeclaredType.GetObjectType();
                }
                else
                {
                    g.CallStatic(Jurassic.ReflectionHelpers.Variant_CreateEmpty);
                    return DeclaredType.GetObjectType();
                }
            }

            public virtual IDeclaredType GenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
            {
                return this.GenerateLoadIL(g, stackDType, argList, LoadParameterType.Default, sourceLocation);
            }
        }
    }
}
