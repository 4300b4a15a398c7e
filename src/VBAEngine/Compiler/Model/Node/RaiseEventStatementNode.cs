/*
 * Emits IL for RaiseEvent. Child 0 names the event, which must be declared in the current module's
 * event table when that module is a ClassModule; otherwise the statement fails with NotFoundEvent.
 * With an argument list, the code builds a Variant array of argument values and a parallel bool
 * array marking ByRef parameters. It then pushes the running module, the COM object manager, the
 * event name and both arrays, or two nulls, and calls the runtime RaiseEvent helper, all inside
 * one exception block.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBARuntime.Model;
using Jurassic;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    internal class RaiseEventStatementNode : StatementNode
    {
        public RaiseEventStatementNode() : base() { }
        public RaiseEventStatementNode(RaiseEventStatementNode node) : base(node) { }
        public RaiseEventStatementNode(IToken t) : base(t) { }

        /// <summary>
        /// Returns null when the module is not a ClassModule, has no event table, or has no entry
        /// for eventName, because TryGetValue leaves edi null on a miss.
        /// </summary>
        private EventDeclarationInfo findEventDeclarationInfo(string eventName, ClassModule clsMdl) {
            if (null == clsMdl) { return null; }
            EventDeclarationInfo edi = null;
            var evts = clsMdl.Events;
            if (null != evts) { evts.TryGetValue(eventName, out edi); return edi; }
            else { return edi; }
        }

        protected override void GenerateStatementIL(ILGenerator g)
        {
            this.Ensure(0 < this.ChildCount, StaticSemanticsError.Unexpected);
            IdentifierNode evtName = this.GetChild(0) as IdentifierNode;
            this.EnsureNotNull(evtName, StaticSemanticsError.Unexpected);
            string name = evtName.GetIdentifier();
            EventDeclarationInfo edi = null;
            Module module = this.GetModule();
            // For a non-class module the 'as' cast gives null, the lookup returns null, and the
            // check below raises NotFoundEvent.
            if (null != module) {
                ClassModule cmdl = module as ClassModule;
                edi = this.findEventDeclarationInfo(name, cmdl);
            }
            this.EnsureNotNull(edi, StaticSemanticsError.NotFoundEvent);

            // Child 1 is optional; when it is absent or of another node type, no arrays are built
            // and two nulls are passed to the runtime.
            EventArgumentListNode argListNode = this.GetChild(1) as EventArgumentListNode;

            g.ExceptionBlock(this, delegate(ILGenerator g_f, CommonNode node_f)
            {
                ILLocalVariable l_args = null;
                ILLocalVariable l_byRef = null;

                if (null != argListNode)
                {
                    int n_args = argListNode.ChildCount;
                    // The argument count must equal the declared parameter count exactly; an event
                    // with 2 parameters raised with 3 arguments fails with RequiredArgument.
                    this.Ensure(n_args == edi.Parameters.Count, StaticSemanticsError.RequiredArgument);
                    DeclaredType varType = DeclaredType.GetVariantType();
                    System.Type varRuntimeType = varType.GetRuntimeType();

                    //  配列
                    l_args = g_f.CreateTemporaryVariable(varType.GetRuntimeType().MakeArrayType());
                    g_f.NewArray(varRuntimeType, n_args);
                    g_f.StoreVariable(l_args);

                    ExpressionNode.ExpressionILGeneratorWrapper eilg = new ExpressionNode.ExpressionILGeneratorWrapper(null);
                    for (int i_arg = 0; i_arg < n_args; i_arg++)
                    {
                        Parameter pm = edi.Parameters[i_arg];
                        ITree argExpr = argListNode.GetChild(i_arg);
                        node_f.EnsureNotNull(argExpr, StaticSemanticsError.SyntaxError);

                        // When no expression is found for an argument, the else branch below
                        // stores the Variant default value in that slot instead.
                        eilg.ExprNode = ArgumentNode.GetExpressionNode(argExpr, argListNode);
                        if (null != eilg.ExprNode)
                        {
                            // Arguments load ByRef by default; a ByVal parameter switches to the
                            // default load, and the parameter's own DeclaredType replaces Variant
                            // when one is available.
                            LoadParameterType lpt = LoadParameterType.ForByRef;
                            DeclaredType typeRef = varType;

                            if (pm != null && pm.ParameterInfo != null)
                            {
                                if (VBARuntime.Model.RuntimeParameter.MechanismType.ByVal
                                    == pm.ParameterInfo.Mechanism)
                                {
                                    lpt = LoadParameterType.Default;
                                }
                                if (pm.GetDeclaredType() != null)
                                {
                                    typeRef = pm.GetDeclaredType() as DeclaredType;
                                    if (null == typeRef)
                                    {
                                        typeRef = varType;
                                    }
                                }
                            }

                            // StoreArrayElement emits the argument into l_args[i_arg] as a Variant
                            // and returns the argument's declared type, which the ByRef check
                            // below compares with the parameter type.
                            DeclaredType refT =
                                g_f.StoreArrayElement(l_args, varType, i_arg, eilg, argListNode, typeRef, lpt);
                            // For ByRef, non-UDT parameters, both types are mapped to Variant
                            // types; if either mapping is missing or the two differ, compilation
                            // fails with ByRefParameterTypeMismatch.
                            if (null != refT
                                && LoadParameterType.ForByRef == lpt
                                && DeclaredTypeCode.UDT != typeRef.GetTypeCode()) {
                                IDeclaredType refTVar = typeRef.ToVariantType();
                                IDeclaredType valTVar = refT.ToVariantType();
                                argListNode.EnsureNotNull(refTVar, StaticSemanticsError.ByRefParameterTypeMismatch);
                                argListNode.EnsureNotNull(valTVar, StaticSemanticsError.ByRefParameterTypeMismatch);
                                argListNode.Ensure(refTVar.EqualsType(valTVar), StaticSemanticsError.ByRefParameterTypeMismatch);
                            }
                        }
                        else
                        {
                            // Equivalent to l_args[i_arg] = default Variant, so the runtime array
                            // always has one entry per parameter.
                            g_f.LoadVariable(l_args);
                            g_f.LoadInt32(i_arg);
                            varType.GenerateDefaultValueIL(g_f, argListNode);
                            g_f.StoreArrayElement(varRuntimeType);
                        }
                    }

                    {
                        System.Type boolType = typeof(bool);
                        // The flag array lines up with l_args by index; true means the runtime
                        // should treat that argument as ByRef.
                        l_byRef = g_f.CreateTemporaryVariable(boolType.MakeArrayType());
                        g_f.NewArray(boolType, n_args);
                        g_f.StoreVariable(l_byRef);

                        for (int i_arg = 0; i_arg < n_args; i_arg++)
                        {
                            Parameter pm = edi.Parameters[i_arg];
                            g_f.LoadVariable(l_byRef);
                            g_f.LoadInt32(i_arg);
                            if (pm != null && pm.ParameterInfo != null)
                            {
                                // A ByRef mechanism stores true and ByVal stores false.
                                g_f.LoadBoolean(VBARuntime.Model.RuntimeParameter.MechanismType.ByRef
                                    == pm.ParameterInfo.Mechanism);
                            }
                            else
                            {
                                //  デフォルトは ByRef
                                g_f.LoadBoolean(true);
                            }
                            g_f.StoreArrayElement(boolType);
                        }
                    }
                }

                // Argument 0 of the generated method is cast to RuntimeModuleBase and becomes the
                // first argument of the RaiseEvent call.
                g_f.LoadArgument(0);
                g_f.CastClass(typeof(VBARuntime.Model.RuntimeModuleBase));
                g.LoadVBAComObjectManager();

                g_f.LoadString(name);

                // l_args and l_byRef are created together, so either both arrays or two nulls are
                // pushed.
                if (null != l_args)
                {
                    g_f.LoadVariable(l_args);
                    g_f.LoadVariable(l_byRef);
                }
                else
                {
                    g_f.LoadNull();
                    g_f.LoadNull();
                }

                // The call consumes the module, the COM object manager, the event name, the values
                // array and the ByRef flags, in that stack order.
                g.Call(Jurassic.ReflectionHelpers.RuntimeModuleBase_RaiseEvent);
            });
        }
    }
}
