/*
 * Represents one VBA procedure while it is compiled and run. The constructor reads the parsed
 * declaration node. `CreateSkelton` (or `CollectStaticVariables`, for static procedures) builds
 * the scope of result variable and parameters. It emits an empty static method whose first
 * argument is the module's runtime object, either on a `TypeBuilder` or as a `DynamicMethod`.
 * `GenerateIL` then scans the node tree, emits the body inside reference-counting and
 * error-reporting blocks, and registers the method with the project runtime. If the body fails
 * with a `StaticSemanticsException`, a substitute body that throws at run time is emitted instead.
 * The `IExpressionILGenerator` members compile uses of the procedure name into calls to that
 * method, forwarding to a default member when a parameterless procedure is given arguments.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VBARuntime;
using VBARuntime.Model;
using VBAEngine.Compiler.Model.Node;
using VBAEngine.Util;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;
using Jurassic;
using VBARuntime.Util;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using VBAEngine.Compiler;
using ReflectionHelpers = Jurassic.ReflectionHelpers;
using ILGenerator = Jurassic.Compiler.ILGenerator;

namespace VBAEngine.Compiler.Model
{
    /// <summary>
    /// Children are kept in three categories (variables, constants, parameters), so the same name
    /// can be looked up per category.
    /// </summary>
    public class Procedure : CategorizedScopeEntity, IExpressionILGenerator, IProcedure, IEntity, IMemberAccessEntity, IDisposable
    {
        /// <summary>
        /// Taken from the declaration node; a Private level excludes the procedure from both
        /// `IsUserExecutable` and `IsPublicUserFunction`.
        /// </summary>
        internal AccessLevel AccessLevel { get; set; }

        /// <summary>
        /// Null until `IsUserExecutable` first runs, then holds the cached answer for every later
        /// call.
        /// </summary>
        private bool? isUserExecutable = null;

        /// <summary>
        /// The declaration node; the constructor also sets the node's `Procedure` back to this
        /// instance, so node and entity point at each other.
        /// </summary>
        private ProcedureDeclarationNode node = null;

        internal ProcedureDeclarationNode GetNode()
        {
            return node;
        }

        /// <summary>
        /// Set by `CreateSkelton` or `DebugInit`; wraps either a `MethodBuilder` or a
        /// `DynamicMethod`, and later code branches on which one it holds.
        /// </summary>
        public RuntimeMethodInfo Method { get; private set; }

        /// <summary>
        /// Category indexes used with `GetChildren` and `AddChild`. The function result variable
        /// goes into `CATEGORY_VARIABLE` under the procedure's own name.
        /// </summary>
        public const int CATEGORY_VARIABLE = 0;

        public const int CATEGORY_CONST = 1;

        public const int CATEGORY_PARAMETER = 2;

        /// <summary>
        /// Passed to the base constructor so the scope knows which categories exist.
        /// </summary>
        private static int[] CategoryTypes = new int[] { CATEGORY_VARIABLE, CATEGORY_CONST, CATEGORY_PARAMETER };

        /// <summary>
        /// Set only after a successful `GenerateIL`, so the body is emitted at most once.
        /// </summary>
        private bool isGeneratedIL = false;
        /// <summary>
        /// Emitted method name when it differs from the VBA name. It stays null for ordinary
        /// procedures; class initializer/terminator and property accessors get their own name here.
        /// </summary>
        private string ilMethodName;

        /// <summary>
        /// Falls back to the VBA name when no special emitted name was chosen.
        /// </summary>
        private string GetILMethodName()
        {
            if (ilMethodName != null)
                return ilMethodName;
            return GetName();
        }
        /// <summary>
        /// Cached emitted parameter types, with the this-object type at index 0; `DebugInit` clears
        /// it.
        /// </summary>
        private Type[] paramTypes = null;
        /// <summary>
        /// Raised only while `Execute` drives project IL generation, so only the procedure being
        /// run gets the breakpoint flag.
        /// </summary>
        private bool needBreakPoint = false;

        public string VB_Description { get; set; }
        public string VB_Invoke_Func { get; set; }
        /// <summary>
        /// True when a `VB_UserMemId` attribute marks this procedure as the module's default
        /// member; `GenerateIL` then registers it a second time under the default member name.
        /// </summary>
        private bool isDefaultMember;
        /// <summary>
        /// Once set, `GenerateIL` does nothing more and `Execute` throws this exception instead of
        /// running.
        /// </summary>
        public Exception CompileError { get; set; }

        internal Procedure(Module m, ProcedureDeclarationNode n) : base(m, n.GetName(), CategoryTypes)
        {
            // -1 marks the user line number as not yet computed; `GetProcBodyLine` fills it
            // lazily.
            this.ProcLineNumber = -1;
            this.node = n;
            this.node.Procedure = this;
            this.AccessLevel = n.GetAccessLevel();
            this.InitAttributes();

            // Only for modules without a default instance variable. A procedure named like the
            // class initializer or terminator (case-insensitive) is emitted under the inner name,
            // and must have no declared type and no parameters, else `EventParameterMismatch` is
            // raised.
            if (m != null && !m.HasDefaultInstanceVariable())
            {
                bool needCheck = false;
                if (GetName().Equals(RuntimeProject.CLASS_INITIALIZER_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    this.ilMethodName = RuntimeProject.CLASS_INITIALIZER_INNER_NAME;
                    needCheck = true;
                }
                else if (GetName().Equals(RuntimeProject.CLASS_TERMINATOR_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    this.ilMethodName = RuntimeProject.CLASS_TERMINATOR_INNER_NAME;
                    needCheck = true;
                }

                if (needCheck)
                {
                    StaticSemanticsException.Ensure(GetDeclaredType() == null && Parameters.Count == 0, StaticSemanticsError.EventParameterMismatch, n);
                }

            }
            // Property Get and Property Let/Set sharing one VBA name need distinct emitted names.
            // A Get gets the getter name; other property nodes are cast to
            // `PropertyLHSDeclarationNode`, and `IsLet` picks the letter or setter name.
            int type = this.GetNode().Type;
            if (type == VBAParser.Get_)
            {
                this.ilMethodName = RuntimeModuleBase.GetPropertyGetterName(GetName());
            }
            else if(type == VBAParser.Property_)
            {
                this.ilMethodName = RuntimeModuleBase.GetPropertyLetterSetterName(GetName(), ((PropertyLHSDeclarationNode)this.GetNode()).IsLet());
            }
        }
        public bool IsUserExecutable()
        {
            // The assignment inside the null-coalescing expression stores the computed value, so
            // `IsUserExecutableInner` runs once.
            return this.isUserExecutable ?? (this.isUserExecutable = IsUserExecutableInner()).Value;
        }
        private bool IsUserExecutableInner()
        {
            // Only procedures in Std or Doc modules can qualify; class modules and others are
            // rejected first.
            Module.ModuleType moduleType = this.GetModule().GetModuleType();
            if ((Module.ModuleType.Std != moduleType && Module.ModuleType.Doc != moduleType))
            {
                return false;
            }
            // A procedure with a return type (a Function or Property Get) is never
            // user-executable.
            if (this.node.GetReturnType() != null)
            {
                return false;
            }
            ParameterListNode plist = this.node.GetParameterListNode();
            // A missing parameter-list node rejects the procedure, as does a list whose first
            // entry is a ParamArray; an empty list passes this check.
            if (plist == null || plist.ChildCount > 0 && plist.GetChild(0).Type == VBAParser.Paramarray_)
            {
                return false;
            }
            if (this.AccessLevel == AccessLevel.Private)
            {
                return false;
            }
            // Each positional parameter must have no default and be declared As Object. For
            // example, `Sub Run(x As Object)` passes, while `Sub Run(x)` fails because it has no
            // declared type. Entries that are not positional parameters are not checked.
            for (int child = 0; child < plist.ChildCount; ++child)
            {
                ParamNode paramNode = plist.GetChild(child) as ParamNode;
                if (paramNode != null && (VBAParser.POSITIONAL_PARAM == paramNode.Type))
                {
                    if (paramNode.GetDefaultValue() != null)
                    {
                        return false;
                    }

                    DeclaredType objectType = paramNode.GetDeclaredType();
                    if (null == objectType)
                    {
                        return false;
                    }
                    if (DeclaredTypeCode.Object != objectType.GetTypeCode())
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        private void InitAttributes()
        {
            // Reads the procedure's attribute lines; with no attribute node, the three attribute
            // properties keep their defaults.
            ProcedureAttributesNode attributes = this.node.GetProcedureAttributesNode();
            if (attributes == null)
            {
                return;
            }
            for (int i = 0; i < attributes.ChildCount; i++)
            {
                ProcedureAttributeNode child = attributes.GetChild(i) as ProcedureAttributeNode;
                // Only three attribute kinds are recognised; any other is skipped. If one kind
                // appears twice, the later value overwrites the earlier.
                switch (child.Type)
                {
                    case VBAParser.VB_DESCRIPTION:
                        this.VB_Description = child.GetStringValue();
                        break;
                    case VBAParser.VB_INVOKE_FUNC:
                        this.VB_Invoke_Func = child.GetStringValue();
                        break;
                    case VBAParser.VB_USERMEMID:
                        // Default member only when the attribute has exactly two children and the
                        // second one's text is "0"; any other id leaves the flag false.
                        this.isDefaultMember = child.ChildCount == 2 && child.GetChild(1).Text == "0";
                        break;
                }
            }
        }        
        private void InitSignature()
        {
            // Must run before `InitParameters` and before `CreateSkelton` reads `GetDeclaredType`.
            // A null return type leaves the procedure without a result variable, which marks it as
            // a Sub-like procedure to later code.
            IDeclaredType type = this.node.GetReturnType();
            this.SetDeclaredType(type);
            if (this.GetDeclaredType() != null)
            {
                // The result variable carries the procedure's name, so assigning to the name
                // inside the body stores the return value. `GenerateIL` later finds it by
                // `GetName()`.
                Variable variableEntity = new ProcedureVariable(this, this.GetName(), this.GetDeclaredType());
                this.AddChild(Procedure.CATEGORY_VARIABLE, variableEntity, this.node);
            }
            this.InitParameters();
        }
        private void InitParameters()
        {
            // Parameters are added in list order. Their position becomes the index used by
            // `CreateSkelton` and `Execute`.
            ParameterListNode parameterListNode = this.node.GetParameterListNode();
            if (parameterListNode != null)
            {
                for (int i = 0; i < parameterListNode.ChildCount; i++)
                {
                    ITree child = parameterListNode.GetChild(i);
                    if (child.Type == VBAParser.Paramarray_)
                    {
                        // A ParamArray becomes a plain `Parameter` built from its identifier
                        // alone; no declared-type information is read here from the node.
                        ParamArrayNode pan = (ParamArrayNode)child;
                        string name = pan.GetIdentifierNode().GetIdentifier();

                        Parameter paramaterEntity = new Parameter(this, name);
                        AddChild(Procedure.CATEGORY_PARAMETER, paramaterEntity, pan);

                    }
                    else
                    {
                        ParamNode paramNode = (ParamNode)child;
                        Parameter paramaterEntity = paramNode.CreateParameter(this, false);
                        AddChild(Procedure.CATEGORY_PARAMETER, paramaterEntity, paramNode);
                    }
                }
            }
            // The value parameter of a Property Let/Set is appended after all listed parameters,
            // created with the flag set to true, so it is always last.
            ParamNode valueParam = node.GetValueParamNode();
            if (valueParam != null)
            {
                Parameter paramaterEntity = valueParam.CreateParameter(this, true);
                AddChild(Procedure.CATEGORY_PARAMETER, paramaterEntity, valueParam);
            }
        }
        public bool IsPublicUserFunction()
        {
            // True only for non-Private procedures in Std modules whose node has a function-type
            // node.
            if (this.GetModule().GetModuleType() != Module.ModuleType.Std)
            {
                return false;
            }
            if (this.AccessLevel == AccessLevel.Private)
            {
                return false;
            }
            return this.node.HasFunctionTypeNode();
        }
        /**
         *  プロシージャの外側のスコープを取得。
             Moduleクラスのインスタンスが返る。
        */
        public override IScope GetEnclosingScope()
        {
            return GetModule();
        }
        public EntityCollection Parameters
        {
            get
            {
                // Indexed by position (0 = first declared parameter); `GetParameterInfo` and
                // `CreateParametersRuntimeTypes` depend on that order.
                return this.GetChildren(Procedure.CATEGORY_PARAMETER);
            }
        }
        private Type[] GetParametersRuntimeTypes(Type thisObjectType)
        {
            // Computed on the first call only, so a later call with a different `thisObjectType`
            // still gets the first array until `DebugInit` resets the cache.
            if (this.paramTypes == null)
            {
                Type[] parameterTypes = Procedure.CreateParametersRuntimeTypes(this.Parameters);

                // One extra slot for the this-object argument. For example, two VBA parameters
                // give `{thisType, p0, p1}`, length 3.
                this.paramTypes = new Type[parameterTypes.Length + 1];
                this.paramTypes[0] = thisObjectType;

                Array.Copy(parameterTypes, 0, this.paramTypes, 1, parameterTypes.Length);
            }
            return this.paramTypes;
        }
        internal static Type[] CreateParametersRuntimeTypes(EntityCollection parameters)
        {
            Type[] paramType = new Type[parameters.Count];
            for (int i = 0; i < parameters.Count; i++)
            {
                Parameter paramEntity = (Parameter)parameters[i];
                // ByRef parameters use the declared type's by-ref runtime type; ByVal ones use the
                // plain runtime type.
                if (paramEntity.UsesByRefRuntimeType())
                {
                    paramType[i] = paramEntity.GetDeclaredType().GetByRefRuntimeType();
                }
                else
                {
                    paramType[i] = paramEntity.GetDeclaredType().GetRuntimeType();
                }
            }
            return paramType;
        }

        public void GetParameterInfo(out int minCount, out int maxCount, out bool paramArray)
        {
            // Module skeletons are created first, the step in which parameters are defined for the
            // emitted signature.
            GetProject().CreateModuleSkeltons();
            maxCount = this.Parameters.Count;
            minCount = 0;
            // ParamArray is reported only when it is the last parameter; an empty list yields
            // false.
            paramArray = (this.Parameters.Count > 0 &&
                (this.Parameters[this.Parameters.Count - 1] as Parameter).ParameterInfo.IsParamArray);
            // Scans backward to the last required parameter. `(a, Optional b, Optional c)` gives
            // `minCount = 1` and `maxCount = 3`; if every parameter is optional, `minCount` stays
            // 0.
            for (int i = this.Parameters.Count - 1; i >= 0; --i)
            {
                if (!((this.Parameters[i] as Parameter).ParameterInfo.IsOptional))
                {
                    minCount = i + 1;
                    break;
                }
            }
        }
        /// <summary>
        /// -1 until computed by `GetProcBodyLine`, `CreateSkelton` or `DebugInit`.
        /// </summary>
        int ProcLineNumber { get; set; }
        public int GetProcBodyLine()
        {
            // Maps the node's inner line to the user-visible line and caches it. It stays -1 when
            // the node or module is null.
            if (this.ProcLineNumber < 0 && GetNode() != null && this.GetModule() != null)
            {
                int innerLine = CompilerUtil.GetInnerLineNumber(this.GetNode());
                this.ProcLineNumber = this.GetModule().InnerLineToUserLine(innerLine);
            }
            return this.ProcLineNumber;
        }
        public override IEntity Resolve(IScopeName name, BindingContext bindingContext, CommonNode sourceLocation)
        {
            // Outside a Type binding context, a name found among this procedure's children shadows
            // the module. A child of the wrong entity kind yields null instead of falling back to
            // the module.
            if (bindingContext != BindingContext.Type && Children.Contains(name.Name))
            {
                IEntity child = Children[name.Name];
                if (DefaultScopeEntity.CheckEntityType(child, bindingContext))
                    return child;
                else
                    return null;
            }
            // Unresolved names fall through to the module.
            if (GetEnclosingScope() != null)
                return GetEnclosingScope().Resolve(name, bindingContext, sourceLocation);
            return null;
        }
        // エミットのためのスケルトンをメソッドビルダーで作成
        internal void CreateSkelton(Type type)
        {
            // Non-static procedures build their signature here; static ones did so earlier in
            // `CollectStaticVariables`, which must run before this for them.
            if (!this.GetNode().IsStaticProcedure())
            {
                this.InitSignature();
            }
            // A procedure without a declared type is emitted with a void return.
            Type returnType = this.GetDeclaredType() == null ? typeof(void) : this.GetDeclaredType().GetRuntimeType();
            Type[] parameterTypes = this.GetParametersRuntimeTypes(type);

            RuntimeParameter runtimeParam = null;
            // Both branches emit a static method. The attribute flags `FamANDAssem | Family`
            // combine to bit value 6, the same value as `MethodAttributes.Public`.
            if (type is TypeBuilder)
            {
                MethodBuilder methodBuilder = ((TypeBuilder)type).DefineMethod(GetILMethodName(), MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Static, returnType, parameterTypes);
                Method = new RuntimeMethodInfo(GetName(), methodBuilder);
                // Position 1 is the first argument (position 0 denotes the return value); it is
                // named as the this-object argument.
                methodBuilder.DefineParameter(1, ParameterAttributes.None, RuntimeModuleBase.VB_THIS_OBJECT);

                // Slot 0 stays null for the this object. VBA parameter index i is defined at
                // position i+2 and stored in slot i+1, so the first VBA parameter is position 2
                // and slot 1.
                RuntimeParameter[] methodParams = new RuntimeParameter[this.Parameters.Count + 1];
                Array.Clear(methodParams, 0, methodParams.Length);
                foreach (Parameter param in this.Parameters)
                {
                    int index = param.GetParameterIndex(); // ThisObjectの分の引数の位置を加えてない
                    methodBuilder.DefineParameter(index + 2, param.GetParameterAttributes(), param.GetName());
                    runtimeParam = param.ParameterInfo;
                    if (runtimeParam != null)
                    {
                        methodParams[index + 1] = runtimeParam;
                    }
                }
                Method.Parameters = methodParams;
            }
            else
            {
                // The dynamic method is associated with `type` and passes false for skipping
                // visibility checks. Otherwise it mirrors the `TypeBuilder` branch.
                DynamicMethod dynamicMethod = new DynamicMethod(GetILMethodName(), MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Static,
    CallingConventions.Standard, returnType, parameterTypes, type, false);
                Method = new RuntimeMethodInfo(GetName(), dynamicMethod);
                dynamicMethod.DefineParameter(1, ParameterAttributes.None, RuntimeModuleBase.VB_THIS_OBJECT);

                RuntimeParameter[] methodParams = new RuntimeParameter[this.Parameters.Count + 1];
                Array.Clear(methodParams, 0, methodParams.Length);
                foreach (Parameter param in this.Parameters)
                {
                    int index = param.GetParameterIndex(); // ThisObjectの分の引数の位置を加えてない
                    dynamicMethod.DefineParameter(index + 2, param.GetParameterAttributes(), param.GetName());
                    runtimeParam = param.ParameterInfo;
                    if (runtimeParam != null)
                    {
                        methodParams[index + 1] = runtimeParam;
                    }
                }
                Method.Parameters = methodParams;
            }
            // Computes the user line eagerly so that later `GetProcBodyLine` calls find it cached.
            if (this.GetNode() != null && this.GetModule() != null)
            {
                int innerLine = CompilerUtil.GetInnerLineNumber(this.GetNode());
                this.ProcLineNumber = this.GetModule().InnerLineToUserLine(innerLine);
            }
            IDeclaredType retType = this.GetDeclaredType();
            // Only a concrete `DeclaredType` can supply the value type code recorded as the
            // runtime return type.
            if ((null != retType) && (retType is DeclaredType))
            {
                Method.ReturnType = ((DeclaredType)retType).ConvertValueTypeCode(null);
            }
        }
        /// <summary>
        /// Builds the same static method shape for an arbitrary name. Callers must include the
        /// this-object type as the first entry of `parameterTypes`, since position 1 is named for
        /// it.
        /// </summary>
        internal static MethodInfo CreateMethodSkelton(Type ownerType, string methodName, Type[] parameterTypes, Type returnType)
        {
            if (ownerType is TypeBuilder)
            {
                var methodBuilder = (ownerType as TypeBuilder).DefineMethod(methodName, MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Static, returnType, parameterTypes);
                methodBuilder.DefineParameter(1, ParameterAttributes.None, RuntimeModuleBase.VB_THIS_OBJECT);
                return methodBuilder;
            }
            else
            {
                var dynamicMethod = new DynamicMethod(methodName, MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Static,
                    CallingConventions.Standard, returnType, parameterTypes, ownerType, false);
                dynamicMethod.DefineParameter(1, ParameterAttributes.None, RuntimeModuleBase.VB_THIS_OBJECT);
                return dynamicMethod;

            }
        }
        internal void GenerateIL()
        {
            // A recorded compile error makes later calls return at once, leaving the error body
            // already emitted.
            if (this.CompileError != null)
                return;

            if (!this.isGeneratedIL)
            {
                // A local copy lets debug mode force a breakpoint into a procedure whose method
                // name ends with "Workbook_Open" (case-insensitive) without changing the field.
                bool needBreakPoint = this.needBreakPoint;
                VBAEnvironment env = GetEnvironment();
                if (!needBreakPoint && env != null && env.IsVBADebugMode() && env.VBADebugBreakWorkbookOpen)
                {
                    if (this.Method.MethodName != null && this.Method.MethodName.EndsWith("Workbook_Open", StringComparison.OrdinalIgnoreCase))
                    {
                        needBreakPoint = true;
                    }
                }
                ILGenerator g = null;
                ReflectionEmitILGenerator.ReflectionEmitILGeneratorWrapper wrappedG = null;
                    
                // In debug mode with a `MethodBuilder`, the wrapping generator is kept in
                // `wrappedG` so the error path below can discard its recorded emits and start
                // over.
                if (env != null && env.IsVBADebugMode() && this.Method.Method is System.Reflection.Emit.MethodBuilder) {
                    System.Reflection.Emit.ILGenerator orgg = ((MethodBuilder)this.Method.Method).GetILGenerator();
                    wrappedG = new ReflectionEmitILGenerator.ReflectionEmitILGeneratorWrapper(this.GetModule(), orgg, this.GetModule().SymbolDocument, needBreakPoint);
                    g = wrappedG;
                }
                else
                {
                    g = GetMethodILGenerator(this.Method.Method, this, needBreakPoint);
                }
                try
                {
                    if (this.node != null && this.Method.Method != null && this.Method.Method is System.Reflection.Emit.MethodBuilder)
                    {
                        Module mod = this.GetModule();
                        if (mod != null)
                        {
                            if (env != null && env.IsVBADebugMode())
                            {
                                int innerLine = CompilerUtil.GetInnerLineNumber(node);
                                int userLine = mod.InnerLineToUserLine(innerLine);
                                
                                g.LoadString("===== Line " + userLine + " [" + innerLine + "] =====");
                                g.MarkSequencePoint(this.node, 0, 0, false);
                                g.Pop();
                            }
                        }
                    }

                    // The main body goes through the shared wrapper with `GenerateILInner` as its
                    // callback.
                    GenerateIL(g, GenerateILInner);
                }
                catch (StaticSemanticsException ex)
                {
                    // The error is recorded on the procedure, on the runtime for this module and
                    // procedure, and in the project's error list before a substitute body is
                    // emitted.
                    this.CompileError = ex;
                    GetProject().Runtime.SetModuleCompileError(this.GetModule().GetName(), GetName(), ex);
                    GetProject().AddStaticSemanticsException(ex);
                    // For a `DynamicMethod`, a fresh generator is taken. The result variable's
                    // local is cleared so it is declared again in the new body, which only throws
                    // the compile error at run time.
                    if (this.Method.Method is System.Reflection.Emit.DynamicMethod)
                    {
                        // エラーの場合、変数宣言部分も出力してエラーだったという処理をいれる。
                        if (this.GetDeclaredType() != null)
                        {
                            Variable resultVariable = (Variable)GetChildren(Procedure.CATEGORY_VARIABLE)[GetName()];
                            if (resultVariable != null)
                                resultVariable.ClearLocalVariable();
                        }
                        g = Procedure.GetMethodILGenerator(this.Method.Method, this, needBreakPoint);
                        GenerateIL(g, GenerateErrorIL);
                        return;
                    }
                    else if (this.Method.Method is System.Reflection.Emit.MethodBuilder)
                    {
                        System.Reflection.Emit.ILGenerator orgg;
                        // A `MethodBuilder` can be re-emitted only through the debug wrapper: its
                        // recorded emit list is cleared and a new wrapper is made over the
                        // builder's generator. Without a wrapper the exception propagates.
                        if (wrappedG != null)
                        {
                            System.Diagnostics.SymbolStore.ISymbolDocumentWriter ds = this.GetModule().SymbolDocument;

                            if (this.GetDeclaredType() != null)
                            {
                                Variable resultVariable = (Variable)GetChildren(Procedure.CATEGORY_VARIABLE)[GetName()];
                                if (resultVariable != null)
                                    resultVariable.ClearLocalVariable();
                            }
                            wrappedG.ClearReflectionEmitList();
                            orgg = ((MethodBuilder)this.Method.Method).GetILGenerator();
 
                            wrappedG = new ReflectionEmitILGenerator.ReflectionEmitILGeneratorWrapper(this.GetModule(), orgg, ds, needBreakPoint);
                            g = wrappedG;
                        }
                        else {
                            throw;
                        }

                        GenerateIL(g, GenerateErrorIL);
                        return;
                    }
                    else
                    {
                        // Any other method kind cannot be re-emitted.
                        throw new InvalidOperationException();
                    }
                }
                // Registered under the emitted name, so property accessors appear under their
                // getter/setter names. `isGeneratedIL` is set only on this success path.
                GetProject().Runtime.SetModuleMethod(this.GetModule().GetName(), GetILMethodName(), this.Method);
                if (isDefaultMember)
                    GetProject().Runtime.SetModuleMethod(this.GetModule().GetName(), RuntimeUtil.DefaultMemberName, this.Method);
                isGeneratedIL = true;
            }
        }

        /// <summary>
        /// `DynamicMethod` gets a `DynamicILGenerator` tied to the project's module builder, and
        /// `MethodBuilder` gets a `ReflectionEmitILGenerator` with the module's symbol document.
        /// `needBreakPoint` is used only in the second case.
        /// </summary>
        internal static ILGenerator GetMethodILGenerator(MethodInfo method, IEntity currentEntity, bool needBreakPoint)
        {
            if (method is DynamicMethod)
            {
                return new DynamicILGenerator(currentEntity.GetModule(), (DynamicMethod)method, currentEntity.GetProject().GetModuleBuilder());
            }
            else if (method is System.Reflection.Emit.MethodBuilder)
            {
                System.Reflection.Emit.ILGenerator orgg = ((MethodBuilder)method).GetILGenerator();
                return new ReflectionEmitILGenerator(currentEntity.GetModule(), orgg, currentEntity.GetModule().SymbolDocument, needBreakPoint);
            }
            else
            {
                throw new InvalidOperationException();
            }
            
        }

        /// <summary>
        /// Callback for the body inside `GenerateIL`'s wrapper: either `GenerateILInner` or
        /// `GenerateErrorIL`.
        /// </summary>
        delegate void GenerateILBody(ILGenerator g);
        // IL出力
        private void GenerateIL(ILGenerator g, GenerateILBody generateILBody)
        {
            Variable resultVariable = null;
            // Registered before the outer try block so both catch handlers can pass the executing
            // procedure to `EnsureException`; it is unregistered inside the finally block.
            g.RegistExecutingProcedure();

            g.BeginExceptionBlock(node);
            // Class-module procedures other than the initializer add a reference to their own
            // instance before the body and release it at the end of the finally block.
            bool isClassInstance = this.GetModule() is ClassModule && ilMethodName != RuntimeProject.CLASS_INITIALIZER_INNER_NAME;
            if(isClassInstance)
            {
                Parameter.GenerateLoadThisIL(g);
                g.CallVirtual(SymbolExtensions.GetMethodInfo<RuntimeModuleBase>(c => c.AddRef()));
            }
            // Adds references for ByVal object-like parameters; the matching release call is in
            // the finally block.
            GenerateByValParameterRefIL(g, true);
            
            if (this.GetDeclaredType() != null)
            {
                // The result variable is set aside so `CleanVariable` skips it and its value is
                // still available to load after the blocks end.
                resultVariable = (Variable)GetChildren(Procedure.CATEGORY_VARIABLE)[GetName()];
            }

            generateILBody(g);
            g.BeginFinallyBlock();
            // Cleanup runs in its own try block inside the finally, so an exception raised by
            // variable cleanup or parameter release goes through `EnsureException` instead of
            // leaving the finally unhandled.
            g.BeginExceptionBlock(node);
            g.CleanVariable(GetChildren(Procedure.CATEGORY_VARIABLE), resultVariable, node);
            GenerateByValParameterRefIL(g, false);
            g.BeginCatchBlock(typeof(System.Exception));
            // `EnsureException` receives, in order: the error-handling policy variable (or 0 when
            // there is none), this object, the address of the active error number, the line
            // variable and the executing procedure. Its return value is popped.
            if (g.HasErrorHandlingPolicyVariable())
            {
                g.LoadVariable(g.GetErrorHandlingPolicyVariable());
            }
            else
            {
                g.LoadInt32(0);
            }
            Parameter.GenerateLoadThisIL(g);
            g.LoadAddressOfVariable(g.GetActiveErrorNumberVariable());
            g.LoadLineVariable();
            g.LoadRegistExecutingProcedure();
            g.CallStatic(ReflectionHelpers.VBARuntimeException_EnsureException);
            g.Pop();
            g.EndExceptionBlock();
            g.UnregistExecutingProcedure();
            
            if (isClassInstance)
            {
                Parameter.GenerateLoadThisIL(g);
                g.CallVirtual(SymbolExtensions.GetMethodInfo<RuntimeModuleBase>(c => c.Release()));
            }
            g.EndExceptionBlock();

            // The result is loaded only after the outer protected region has ended, because it
            // cannot be left on the evaluation stack across an exception block.
            // (MemberAccess mode declares no locals: the body is only scanned.)
            if (resultVariable != null && GetEnvironment().OutputMode != VBAEnvironment.OutputType.MemberAccess)
            {
                // generate loading code of the result variable.
                resultVariable.GenerateLoadIL(g, null, null, LoadParameterType.Default, node);
            }
            // Called last, after the optional result load, so the generator sees the complete
            // method.
            g.AfterGenerate();
        }
        /// <summary>
        /// A ByVal parameter that can hold an object counts its own reference while the procedure
        /// runs, so Set x = ... inside lets go of the callee's reference, not the caller's.
        /// </summary>
        void GenerateByValParameterRefIL(ILGenerator g, bool addRef)
        {
            // Only ByVal parameters of Variant, Object or Class type are counted. Argument index
            // is the parameter index + 1 because argument 0 is the this object; the first VBA
            // parameter loads argument 1.
            foreach (Parameter p in Parameters)
            {
                DeclaredTypeCode code = p.GetDeclaredType().GetTypeCode();
                if (!p.UsesByRefRuntimeType() && (code == DeclaredTypeCode.Variant || code == DeclaredTypeCode.Object || code == DeclaredTypeCode.Class))
                {
                    g.LoadArgument(p.GetParameterIndex() + 1);
                    g.CallStatic(addRef ? ReflectionHelpers.VBAObjectManager_AddRef : ReflectionHelpers.VBAObjectManager_ReleaseRef);
                }
            }
        }
        /// <summary>
        /// Two phases: `ScanNodes` walks the whole tree first, then the body is emitted unless the
        /// output mode is MemberAccess. Finally an End-typed statement block is removed from the
        /// node's children.
        /// </summary>
        void GenerateILInner(ILGenerator g)
        {
            // level=1のOnErrorがあるか確認
            // ここではまだ判断できないので、後で。
            bool hasOnError = false;
            bool adjustedNodeTree = false;
            // The scan must finish before any emission: it creates declared and implicit
            // variables, assigns GoSub resumption labels and finds On Error, and the layout chosen
            // below depends on that.
            ScanNodes(g, node, true, ref hasOnError, ref adjustedNodeTree);
            // When the scan rewrote the tree and parse output is on, the corrected tree is dumped
            // between marker lines.
            if (adjustedNodeTree && (GetEnvironment().ParseOutputMode != CompilerUtil.ParseOutputType.None))
            {
                GetEnvironment().GetDebugOutput().WriteLine("★★★↓パーズ結果のツリーが補正されました。↓★★★");
                CompilerUtil.DumpTree(this.node, GetEnvironment().GetDebugOutput(), VBAParser.tokenNames, GetEnvironment().ParseOutputMode);
                GetEnvironment().GetDebugOutput().WriteLine("★★★↑パーズ結果のツリーが補正されました。↑★★★");
            }

            g.HasOnError = hasOnError;

            if (GetEnvironment().OutputMode == VBAEnvironment.OutputType.MemberAccess)
            {
                // アウトプットモードがMemberAccessのときは出力したILを実行しない。
                return;
            }

            g.BeforeGenerate();

            // Sets this runtime object as the owner module of the COM object manager before any
            // local is initialized.
            g.LoadVBAComObjectManager();
            Parameter.GenerateLoadThisIL(g);
            g.Call(ReflectionHelpers.VBAObjectManager_SetOwnerModule);

            // Every non-static local, including the result variable, is initialized before the
            // first statement runs.
            GenerateLocalVariableInitializationIL(g);

            // GoSub needs a `Stack<int>` of resumption indices held in a temporary variable; it is
            // released after the body.
            if (g.HasGoSub)
            {
                g.GoSubResumptionListVariable = g.CreateTemporaryVariable(PrimitiveType.Any);
                g.NewObject(typeof(Stack<int>).GetConstructor(Type.EmptyTypes));
                g.StoreVariable(g.GoSubResumptionListVariable);
            }
            // With On Error, the body is emitted without its own try block, and
            // `GenerateExceptionSwitch` follows it. Without On Error, the body is wrapped so any
            // exception reaches `EnsureException` with policy 0, and a finally block clears the
            // COM object manager.
            if (g.HasOnError)
            {
                node.GenerateIL(g);
                StatementNode.GenerateCheckCanceledIL(node, g, false);
                g.GenerateExceptionSwitch();
                g.DefineEndLabelPosition();
            }
            else
            {
                g.BeginExceptionBlock(this.node);
                node.GenerateIL(g);
                StatementNode.GenerateCheckCanceledIL(node, g, false);
                g.DefineEndLabelPosition();

                // catchの開始
                g.BeginCatchBlock(typeof(System.Exception));
                g.LoadInt32(0);
                Parameter.GenerateLoadThisIL(g);
                g.LoadAddressOfVariable(g.GetActiveErrorNumberVariable());
                g.LoadLineVariable();
                g.LoadRegistExecutingProcedure();
                g.CallStatic(ReflectionHelpers.VBARuntimeException_EnsureException);
                g.Pop();

                g.BeginFinallyBlock();
                g.ClearVBAComObjectManager();
                g.EndExceptionBlock();
            }

            if (g.GoSubResumptionListVariable != null)
            {
                g.ReleaseTemporaryVariable(g.GoSubResumptionListVariable);
                g.GoSubResumptionListVariable = null;
            }

            // IL出力内で追加したエンドセイフブロックを削除
            Antlr.Runtime.Tree.ITree n = null;
            // The search runs from the last child backward and stops at the first
            // `StatementBlockNode` whose token is End; only that one block is deleted, and nothing
            // changes if none is found.
            StatementBlockNode block = null;
            int endsafeID = -1;
            for (int i = this.node.ChildCount - 1; 0 <= i; i--)
            {
                n = this.node.GetChild(i);
                if(null != n)
                {
                    block = n as StatementBlockNode;
                    if (null != block)
                    {
                        if (int.Equals(block.Token.Type, VBAParser.End_))
                        {
                            endsafeID = i;
                            break;
                        }
                    }
                }
            }
            if(0 <= endsafeID)
            {
                this.node.DeleteChild(endsafeID);
            }
        }
        void GenerateErrorIL(ILGenerator g)
        {
            // ファンクションの変数宣言は呼び出し側で宣言されているので、戻り値の変数だけ初期化する。
            Parameter.GenerateLoadThisIL(g);
            // Only the first `ProcedureVariable` child is declared.
            foreach (IEntity ld in GetChildren(CATEGORY_VARIABLE))
            {
                if (ld is ProcedureVariable)
                {
                    ((Variable)ld).GenerateLocalVariableDclIL(g, node);
                    break;
                }
            }
            // The procedure name and this object are the arguments for `ThrowCompileError`, so
            // running a procedure that failed to compile raises that error.
            g.LoadString(GetName());
            g.CallVirtual(SymbolExtensions.GetMethodInfo<RuntimeModuleBase>(c => c.ThrowCompileError(default(string))));
        }
        void ScanNodes(ILGenerator g, Antlr.Runtime.Tree.ITree node, bool checkImplicitVariables, ref bool hasOnError, ref bool adjustedNodeTree)
        {
            // A parse error node anywhere in the body raises `SyntaxError` during the scan.
            StaticSemanticsException.Ensure(!(node is CommonErrorNode), StaticSemanticsError.SyntaxError, node);

            // The tree is adjusted before `ChildCount` is read, so rewritten children are the ones
            // scanned.
            if (AdjustNodeTree(node))
            {
                adjustedNodeTree = true;
            }
            // Names inside Dim, local Const and Static declarations are not treated as implicit
            // variables; the flag passes down to all descendants.
            if (node.Type == VBAParser.Dim_ || node.Type == VBAParser.LOCAL_CONST_DECLARATION || node.Type == VBAParser.Static_)
            {
                checkImplicitVariables = false;
            }

            int childCount = node.ChildCount;
            if (0 < childCount)
            {
                // Children are scanned before the node itself, so nested declarations and GoSubs
                // are handled first.
                for (int i = 0; i < childCount; ++i)
                {
                    ScanNodes(g, node.GetChild(i), checkImplicitVariables, ref hasOnError, ref adjustedNodeTree);
                }
            }

            // On Error found at any depth marks the whole procedure.
            if (!hasOnError 
                && node is OnErrorStatementNode)
            {
                hasOnError = true;
            }

            // Each declaration node creates its entity during the scan. Simple names outside
            // declarations may add implicit variables, and each GoSub gets the next resumption
            // label index from the generator.
            if (node is VariableDclNode)
            {
                ((VariableDclNode)node).GetVariableEntity();
            }
            else if (node is ConstItemNode)
            {
                ((ConstItemNode)node).GetConstEntity();
            }
            else if (node is ReDimVariableDclNode)
            {
                ((ReDimVariableDclNode)node).GetEntity();
            }
            else if (checkImplicitVariables && node is SimpleNameExpressionNode)
            {
                ((SimpleNameExpressionNode)node).AddImplicitVariable(g);
            }
            else if (node is GoSubStatementCommonNode)
            {
                ((GoSubStatementCommonNode)node).ResumptionLabelIndex = g.AddGoSubResumptionLabel();
            }
        }
        internal void CollectStaticVariables(List<StaticVariable> staticVariables)
        {
            // Static procedures build their signature here instead of in `CreateSkelton`, before
            // their variables are collected.
            if (this.GetNode().IsStaticProcedure())
            {
                this.InitSignature();
            }
            CollectStaticVariables(GetNode(), true, staticVariables);
        }
        /// <summary>
        /// Post-order walk with the same implicit-variable rule as `ScanNodes`, but it only gathers
        /// static variables into the caller's list.
        /// </summary>
        void CollectStaticVariables(Antlr.Runtime.Tree.ITree node, bool checkImplicitVariables, List<StaticVariable> staticVariables)
        {
            StaticSemanticsException.Ensure(!(node is CommonErrorNode), StaticSemanticsError.SyntaxError, node);

            if (node.Type == VBAParser.Dim_ || node.Type == VBAParser.LOCAL_CONST_DECLARATION || node.Type == VBAParser.Static_)
            {
                checkImplicitVariables = false;
            }
            int childCount = node.ChildCount;
            if (0 < childCount)
            {
                for (int i = 0; i < childCount; ++i)
                {
                    CollectStaticVariables(node.GetChild(i), checkImplicitVariables, staticVariables);
                }
            }

            // static コンパイルのオプションありかどうか見る
            if (this.GetNode().IsStaticProcedure())
            {
                // static function, static sub, staticコンパイルオプションありのときは、ここでやる。
                if (node is VariableDclNode)
                {
                    StaticVariable ve = ((VariableDclNode)node).GetVariableEntity(true) as StaticVariable;
                    staticVariables.Add(ve);
                }
                else if (checkImplicitVariables && node is SimpleNameExpressionNode)
                {
                    StaticVariable ve = ((SimpleNameExpressionNode)node).AddStaticImplicitVariable();
                    if(ve != null)
                    {
                        staticVariables.Add(ve);
                    }
                }
            }
            else
            {
                // staticの指定があるときはここでやる。
                if (node is StaticVariableDeclarationNode)
                {
                    for (int i = 0; i < node.ChildCount; i++)
                    {
                        StaticVariable ve = ((VariableDclNode)node.GetChild(i)).GetVariableEntity(true) as StaticVariable;
                        staticVariables.Add(ve);
                    }
                }
            }
        }
        bool AdjustNodeTree(Antlr.Runtime.Tree.ITree node)
        {
            bool adjustedNodeTree = false;
            // Only Let statements whose left side is an `IndexExpressionNode` of index or
            // member-access type are rewritten; everything else returns false.
            if (node.Type == VBAParser.LET_STATEMENT)
            {
                Antlr.Runtime.Tree.ITree lhs = node.GetChild(0);
                if ((lhs.Type == VBAParser.INDEX_EXPRESSION || lhs.Type == VBAParser.MEMBER_ACCESS_EXPRESSION) && lhs is IndexExpressionNode)
                {
                    IndexExpressionNode ie = lhs as IndexExpressionNode;
                    ExpressionNode expressionNode = ie.GetExpressionNode();
                    ArgumentListNode argList = ie.GetArgumentListNode();
                    // Member access over an index expression with a single positional argument.
                    // The inner target is lifted into the outer node, and the inner argument,
                    // wrapped in parentheses, is set into the outer argument list at position 0,
                    // so the inner index node leaves the tree.
                    if (lhs.Type == VBAParser.MEMBER_ACCESS_EXPRESSION
                        && expressionNode.Type == VBAParser.INDEX_EXPRESSION)
                    {
                        IndexExpressionNode ie2 = expressionNode as IndexExpressionNode;
                        expressionNode = ie2.GetExpressionNode();
                        ArgumentListNode argList2 = ie2.GetArgumentListNode();
                        if (argList2.ChildCount == 1 && argList2.GetChild(0).Type == VBAParser.POSITIONAL_ARGUMENT)
                        {
                            PositionalArgumentNode paramnode = argList2.GetChild(0) as PositionalArgumentNode;
                            Antlr.Runtime.Tree.ITree child = paramnode.GetChild(0);
                            // Parent links are updated by hand on both sides of every move, since
                            // adding or setting a child here is not relied on to do it.
                            ParenthesizedExpressionNode pe = new ParenthesizedExpressionNode(VBAParser.T__410);
                            pe.AddChild(child);
                            child.Parent = pe;
                            paramnode.SetChild(0, pe);
                            pe.Parent = paramnode;
                            ie2.DeleteChild(0);
                            ie.SetChild(0, expressionNode);
                            expressionNode.Parent = ie;
                            argList2.DeleteChild(0);
                            argList.SetChild(0, paramnode);
                            paramnode.Parent = argList;
                            adjustedNodeTree = true;
                        }
                    }
                    else if (lhs.Type == VBAParser.INDEX_EXPRESSION
                        && argList.ChildCount == 1 && argList.GetChild(0).Type == VBAParser.POSITIONAL_ARGUMENT)
                    {
                        PositionalArgumentNode paramnode = (PositionalArgumentNode)argList.GetChild(0);
                        Antlr.Runtime.Tree.ITree child = paramnode.GetChild(0);
                        ParenthesizedExpressionNode pe = new ParenthesizedExpressionNode(VBAParser.T__410);
                        pe.AddChild(child);
                        child.Parent = pe;
                        paramnode.SetChild(0, pe);
                        pe.Parent = paramnode;
                        adjustedNodeTree = true;
                    }
                }
            }
            
            return adjustedNodeTree;
        }
        // ローカル変数は全て先に初期化するようにする。
        void GenerateLocalVariableInitializationIL(ILGenerator g)
        {
            // Walks only `CATEGORY_VARIABLE`, which includes the result variable; constants and
            // parameters are not initialized here.
            foreach (IEntity variableEntity in GetChildren(CATEGORY_VARIABLE))
            {
                if (variableEntity is StaticVariable)
                {
                    // static変数はconstructorで初期化されるので、ここで初期化しない。
                }
                else
                {
                    ((Variable)variableEntity).GenerateLocalVariableDclIL(g, node);
                }
            }
        }
        internal void DebugInit(Type ilType)
        {
            // Binds to the method of that name on the compiled type, creating the wrapper on first
            // use and replacing its method info afterwards.
            if (this.Method == null)
            {
                this.Method = new RuntimeMethodInfo(GetName(), ilType.GetMethod(GetILMethodName()));
            }
            else
            {
                Method.ReplaceMethodInfo(ilType.GetMethod(GetILMethodName()));
            }


            if (this.GetNode() != null && this.GetModule() != null)
            {
                int innerLine = CompilerUtil.GetInnerLineNumber(this.GetNode());
                this.ProcLineNumber = this.GetModule().InnerLineToUserLine(innerLine);
            }

            // Re-registers under the emitted name and clears the cached parameter types so they
            // are rebuilt for the new type.
            GetProject().Runtime.SetModuleMethod(this.GetModule().GetName(), GetILMethodName(), this.Method);
            paramTypes = null;
        }

        public void Execute(object[] args)
        {
            // Clears key state before the run.
            RuntimeVBAEnvironment.ClearKeyState(true);
            // `ulong.MaxValue` means "start not logged", so the end entry is written only if the
            // start entry returned an id.
            ulong pid = ulong.MaxValue;
            MacroErrInfoUtil.TryLog(() =>
                {
                    StringBuilder procDesc = new StringBuilder();
                    int innerLine = CompilerUtil.GetInnerLineNumber(this.node);
                    int userLine = this.GetModule().InnerLineToUserLine(innerLine);
                    // Builds a description such as "Module1(12)[40]: Module1::Run(1,a)"; the flag
                    // adds a comma before every argument after the first.
                    procDesc.AppendFormat("{0}({1})[{2}]: {3}::{4}(", this.GetModule().GetName(), userLine, innerLine,
                        this.GetModule().GetName(), GetName());
                    bool first = false;
                    foreach (object arg in args)
                    {
                        if (first)
                        {
                            procDesc.Append(",");
                        }
                        procDesc.Append(arg.ToString());
                        first = true;
                    }
                    procDesc.Append(")");
                    pid = MacroErrInfoUtil.ProcStart(MacroErrInfoUtil.ProcType.Project, procDesc.ToString());
                });
            Execute(args, null);
            MacroErrInfoUtil.TryLog(() =>
                {
                    if (ulong.MaxValue != pid)
                    {
                        MacroErrInfoUtil.ProcEnd(MacroErrInfoUtil.ProcType.Project, pid, "");
                    }
                });            
        }
        public void Execute(object[] args, object fso)
        {
            // The flag is raised only while the project generates IL, so only this procedure's
            // body gets the breakpoint.
            this.needBreakPoint = true;
            GetProject().GenerateIL();
            if (this.CompileError != null)
            {
                // エラーの場合
                throw this.CompileError;
            }
            this.needBreakPoint = false;
            // Nothing is invoked unless the environment needs the executing procedure.
            if (GetEnvironment().NeedsExecutingProcedure())
            {
                GetProject().Runtime.GetErrObject().ShowRuntimeExceptionDialog =
                    GetEnvironment().ShowRuntimeExceptionDialog;
                object[] vbaArgs;
                // Special case: an emitted method with exactly two parameters (this object plus
                // one), called with no arguments and a non-null fso, receives fso as that one
                // argument.
                if(this.Method.Method.GetParameters().Length == 2 && args.Length == 0 && fso != null)
                {
                    vbaArgs = new object[2];
                    vbaArgs[0] = this.GetModule().Runtime;
                    vbaArgs[1] = fso;
                }
                else
                {
                    // Slot 0 holds the runtime object, then one slot per parameter. Omitted
                    // trailing Optional parameters get what a VBA caller passes: the default,
                    // Missing for a Variant without one, else the type's initial value.
                    ParameterInfo[] ps = this.Method.Method.GetParameters();
                    // A procedure with 3 VBA parameters (4 emitted) called with 1 argument gets
                    // length 4: [0] runtime, [1] the argument, [2] and [3] omitted-argument
                    // values. Extra arguments beyond the signature still get slots.
                    vbaArgs = new object[Math.Max(args.Length + 1, ps.Length)];
                    //first argument is runtime object
                    vbaArgs[0] = this.GetModule().Runtime;
                    //second argument is first argument of this procedure
                    args.CopyTo(vbaArgs, 1);
                    for (int i = args.Length + 1; i < ps.Length; i++)
                    {
                        vbaArgs[i] = VBAEngine.Interop.ComUtil.OmittedArgument(this.Method.GetRuntimeParameter(i), ps[i].ParameterType);
                    }
                }

                try
                {
                    // The method is static, so the target is null.
                    Method.Method.Invoke(null, vbaArgs);
                }
                catch (global::VBARuntime.Runtime.VBARuntimeEndException ve)
                {
                    // An End statement's exception is passed to the runtime's `CheckEndException`,
                    // whether thrown directly or wrapped in `TargetInvocationException`.
                    if (this.GetProject() != null && GetEnvironment().Runtime != null)
                    {
                        GetEnvironment().Runtime.CheckEndException(ve, this.GetProject().Runtime);
                    }
                }
                catch (System.Reflection.TargetInvocationException te)
                {
                    if (te.InnerException != null)
                    {
                        global::VBARuntime.Runtime.VBARuntimeEndException ve = te.InnerException as global::VBARuntime.Runtime.VBARuntimeEndException;
                        if (ve != null)
                        {
                            if (this.GetProject() != null && GetEnvironment().Runtime != null)
                            {
                                GetEnvironment().Runtime.CheckEndException(ve, this.GetProject().Runtime);
                            }
                        }
                        else
                        {
                            // Any other wrapped exception is rethrown unwrapped so callers see the
                            // VBA error itself.
                            if (te.InnerException != null)
                            {
                                throw te.InnerException;
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        public void SetEntryPoint()
        {
            // Makes the emitted method the assembly entry point.
            GetProject().GetAssemblyBuilder().SetEntryPoint(this.Method.Method);
        }

        /// <summary>
        /// The explicit interface members forward to virtual inner methods so subclasses can
        /// override them; Set and Let both end in `GenerateLetSetILInner`, differing only in
        /// `letStore`.
        /// </summary>
        void IExpressionILGenerator.GenerateSetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation)
        {
            GenerateSetILInner(g, stackDType, argList, valueNode, sourceLocation);
        }
        internal virtual void GenerateSetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation)
        {
            GenerateLetSetILInner(g, stackDType, argList, valueNode, sourceLocation, false);
        }

        void IExpressionILGenerator.GenerateLetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation)
        {
            GenerateLetILInner(g, stackDType, argList, valueNode, sourceLocation);
        }
        internal virtual void GenerateLetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation)
        {
            GenerateLetSetILInner(g, stackDType, argList, valueNode, sourceLocation, true);
        }

        private void GenerateLetSetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation, bool letStore)
        {
            // Assigning through a procedure name requires a declared type; a Sub raises
            // `RequireFunctionOrVariable`.
            if (GetDeclaredType() == null)
            {
                throw new StaticSemanticsException(StaticSemanticsError.RequireFunctionOrVariable, sourceLocation);
            }
            // プロシージャがインデックスまたはデフォルトプロパティーを指していないならスキップ
            if (valueNode != null && (Parameters == null || Parameters.Count == 0))
            {
                if (argList != null && 0 < argList.GetArgumentCount())
                {
                    // settable indexed defalut property.
                    IArgumentListILGenerator dummyArgumentList = new ArgumentListNode(VBAParser.ARGUMENT_LIST, sourceLocation.GetCurrentScope());
                    IDeclaredType objectValueHolder = DoGenerateCallILInner(g, stackDType, dummyArgumentList, null,
                        false, sourceLocation);

                    ComEntity ce = new ComEntity(this, ScopeNameImpl.GetDefaultMemberName(), null, null, GetProject().GetEnvironment().UsesVBACollection);
                    if (letStore)
                    {
                        ce.GenerateLetIL(g, objectValueHolder, argList, valueNode, sourceLocation);
                    }
                    else
                    {
                        ce.GenerateSetIL(g, objectValueHolder, argList, valueNode, sourceLocation);
                    }
                    return;
                }
            }
            GenerateLetSetILInner2(g, stackDType, argList, valueNode, sourceLocation, letStore);
        }
        private void GenerateLetSetILInner2(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation, bool letStore)
        {
            IDeclaredType dt = GetDeclaredType();
            // Only Variant, Object, ObjectValue or Class results can be assignment targets;
            // anything else raises `RequireVariantOrObjectForLExpression`.
            StaticSemanticsException.Ensure(dt.GetTypeCode() == DeclaredTypeCode.Variant 
                || dt.GetTypeCode() == DeclaredTypeCode.Object
                || dt.GetTypeCode() == DeclaredTypeCode.ObjectValue
                || dt.GetTypeCode() == DeclaredTypeCode.Class, StaticSemanticsError.RequireVariantOrObjectForLExpression, sourceLocation);

            ArgumentListNode dummyArgumentList = new ArgumentListNode(VBAParser.ARGUMENT_LIST, sourceLocation.GetCurrentScope());

            // set/letの実行
            Variable.GenerateStoreDataIL(g, dt, dummyArgumentList,
                valueNode, sourceLocation, 
                delegate(ILGenerator g_f, CommonNode node_f)
                {
                    (GenerateLoadILInner(g_f, stackDType, argList, LoadParameterType.Default, node_f) as DeclaredType).GenerateVariantIL(g, sourceLocation);
                },
                delegate (ILGenerator g_f, CommonNode node_f)
                {
                    (GenerateLoadILInner(g_f, stackDType, argList, LoadParameterType.Default, node_f) as DeclaredType).GenerateVariantIL(g, sourceLocation);
                },
                delegate (ILGenerator g_f, CommonNode node_f) { },
                delegate (ILGenerator g_f, CommonNode node_f) { },
                delegate (ILGenerator g_f, CommonNode node_f) { },
                letStore, true);
        }
        IDeclaredType IExpressionILGenerator.GenerateLoadIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
        {
            return GenerateLoadILInner(g, stackDType, argList, forByRefParameter, sourceLocation);
        }
        internal virtual IDeclaredType GenerateLoadILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
        {
            // Reading a procedure's value compiles to a call; a Sub raises
            // `RequireFunctionOrVariable`, and the by-ref load mode is not used.
            if (GetDeclaredType() == null)
            {
                throw new StaticSemanticsException(StaticSemanticsError.RequireFunctionOrVariable, sourceLocation);
            }
            return ((IExpressionILGenerator)this).GenerateCallIL(g, stackDType, argList, sourceLocation);
        }
        IDeclaredType IExpressionILGenerator.GenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
        {
            return GenerateCallILInner(g, stackDType, argList, sourceLocation);
        }
        internal virtual IDeclaredType GenerateCallILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
        {
            // A plain call passes no value and `letStore` false.
            return DoGenerateCallIL(g, stackDType, argList, null, false, sourceLocation);
        }
        internal IDeclaredType DoGenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, bool letStore, CommonNode sourceLocation)
        {
            // Default-member forwarding for reads and writes: a parameterless `Items` used as
            // `Items(2)` calls `Items()`, then reaches the default member with (2). It returns
            // null when storing, else the member's type.
            if (Parameters == null || Parameters.Count == 0)
            {
                if (argList != null && 0 < argList.GetArgumentCount())
                {
                    IArgumentListILGenerator dummyArgumentList = new ArgumentListNode(VBAParser.ARGUMENT_LIST, sourceLocation.GetCurrentScope());
                    IDeclaredType objectValueHolder = DoGenerateCallILInner(g, stackDType, dummyArgumentList, null,
                        false, sourceLocation);

                    ComEntity ce = new ComEntity(this, ScopeNameImpl.GetDefaultMemberName(), null, null, GetProject().GetEnvironment().UsesVBACollection);
                    if (valueNode != null)
                    {
                        if (letStore)
                        {
                            ce.GenerateLetIL(g, objectValueHolder, argList, valueNode, sourceLocation);
                        }
                        else
                        {
                            ce.GenerateSetIL(g, objectValueHolder, argList, valueNode, sourceLocation);
                        }
                        return null;
                    }
                    else
                    {
                        return ce.GenerateCallIL(g, objectValueHolder, argList, sourceLocation);
                    }
                }
            }
            return DoGenerateCallILInner(g, stackDType, argList, valueNode, letStore, sourceLocation);
        }

        IDeclaredType DoGenerateCallILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, bool letStore, CommonNode sourceLocation)
        {
            // プロシージャがファイル_クラスにあった場合
            if (this.GetModule() is ClassModule && stackDType != null)
            {
                // [Workaround] Created empty variant to load Runtime Module.
                g.CallStatic(SymbolExtensions.GetMethodInfo(() => Variant.GetRuntimeModuleBase(new Variant())));
                g.CastClass(this.GetModule().GetILGeneratingType());
            }
            else
            {
                // Otherwise the module pushes its own runtime object as the this argument.
                GetModule().GenerateLoadRuntimeModuleIL(g, sourceLocation);
            }

            if (argList == null)
            {
                argList = new ArgumentListNode(VBAParser.ARGUMENT_LIST, sourceLocation.GetCurrentScope());
            }
            // The argument list coerces and pushes every argument, then emits the call through
            // `IProcedure.GenerateDoCallIL`.
            argList.GenerateCoercedArgumentAndExecuteIL(g, this, valueNode, letStore, sourceLocation);

            IDeclaredType retType = this.GetDeclaredType();
            if (retType != null)
            {
                // Returned objects, Variants, UDTs and arrays are registered with the COM object
                // manager by type. A UDT result is duplicated first so one copy stays on the stack
                // as the expression value. Other types need no registration.
                switch (retType.GetTypeCode())
                {
                    case DeclaredTypeCode.ObjectValue:                        
                        g.LoadVBAComObjectManager();
                        g.CallStatic(ReflectionHelpers.VBAObjectManager_AddProcedureReturnOfObject);
                        break;
                    case DeclaredTypeCode.UDT:
                        {
                            DeclaredUDTType dut = (DeclaredUDTType)retType;

                            g.Duplicate();
                            g.CastClass(typeof(object));
                            g.LoadToken(dut.UDT.ReleaseRefMethodInfo);
                            g.LoadVBAComObjectManager();
                            g.CallStatic(ReflectionHelpers.VBAObjectManager_AddProcedureReturnOfUDT);
                        }
                        break;
                    case DeclaredTypeCode.Variant:
                    case DeclaredTypeCode.Object:
                    case DeclaredTypeCode.Class:
                        g.LoadVBAComObjectManager();
                        g.CallStatic(ReflectionHelpers.VBAObjectManager_AddProcedureReturn);
                        break;
                    case DeclaredTypeCode.FixedSizeArray:
                    case DeclaredTypeCode.ResizableArray:
                        IDeclaredType elementType = ((DeclaredArrayType)retType).GetArrayElementDeclaredType();
                        if (elementType.GetTypeCode() == DeclaredTypeCode.UDT)
                        {
                            g.LoadVBAComObjectManager();
                            g.CallStatic(ReflectionHelpers.VBAObjectManager_AddProcedureReturnOfObject);
                        }
                        else
                        {
                            g.LoadVBAComObjectManager();
                            g.CallStatic(ReflectionHelpers.VBAObjectManager_AddProcedureReturn);
                        }
                        break;
                    default:
                        break;
                }
            }
            return retType;
        }

        EntityCollection IProcedure.GetParameters(Antlr.Runtime.Tree.ITree node)
        {
            // The node argument is ignored; the same parameter collection is returned for every
            // call site.
            return this.Parameters;
        }

        void IProcedure.GenerateDoCallIL(ILGenerator g, CommonNode node)
        {
            // The arguments, this object first, must already be on the stack.
            g.CallStatic(this.Method.Method);
        }

        public void Dispose()
        {
        }

		public IEntity ResolveMember (IScopeName name, BindingContext bindingContext)
		{
            // Members are resolved against the declared return type, as for a variable of that
            // type; a Sub yields null.
            IDeclaredType retType = this.GetDeclaredType();
            if (retType != null)
            {
                return Variable.ResolveMember(name, bindingContext, retType, this);
            }
            return null;
		}

        public IEntity ResolveDefaultMember(BindingContext bindingContext)
        {
            // Always null: no default member is resolved through a procedure here.
            return null;
        }
    }
}
