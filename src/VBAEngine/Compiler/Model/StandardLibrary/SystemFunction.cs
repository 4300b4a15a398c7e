using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;
using VBAEngine.Compiler.Model.Node;

namespace VBAEngine.Compiler.Model.StandardLibrary
{
    abstract class SystemFunction : MemberAccessEntity, IProcedure, IMemberAccessPathEntity
    {
        private EntityCollection parameters;
        private Type[] paramRuntimeTypes;

        public abstract void GenerateIL(ILGenerator g, CommonNode node);

        internal SystemFunction(VBAEnvironment parent, string name)
            : base(parent, name)
        {
            // Nothing to do.
        }

        public override void GenerateSetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation)
        {
            // Assigning to a built-in function is rejected at compile time as a syntax error;
            // GenerateLetIL does the same.
            throw new StaticSemanticsException(StaticSemanticsError.SyntaxError, sourceLocation);
        }

        public override void GenerateLetIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode, CommonNode sourceLocation)
        {
            throw new StaticSemanticsException(StaticSemanticsError.SyntaxError, sourceLocation);
        }

        public sealed override void GenerateLoadArgumentsIL(ILGenerator g, IArgumentListILGenerator argList,
            LoadParameterType forByRefParameter, CommonNode sourceLocation)
        {
            // Unlike GenerateLoadIL, a missing argument list emits nothing here rather than being
            // replaced by an empty one.
            if (argList == null)
                return;
            argList.InitialiseGenerateCoercedArgumentAndExecuteIL(g, this, null, false,
                sourceLocation);
        }
        /// <summary>
        /// Generates IL to load the value of this entity (or, for procedures, call this procedure).
        /// </summary>
        /// <param name="g">The current IL generator.</param>
        /// <param name="stackDType">The declared type of the object on the evaluation stack.</param>
        /// <param name="argList">The argument list, or null if there is no argument list.</param>
        /// <param name="sourceLocation">The AST node the IL is for.</param>
        /// <returns>The declared type of the value of this entity.</returns>
        public sealed override IDeclaredType GenerateLoadIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter, CommonNode sourceLocation)
        {
            // A call with no argument list is given an empty list, so a bare function name is
            // still coerced and executed like a call with arguments.
            if (argList == null)
                argList = new ArgumentListNode(VBAParser.ARGUMENT_LIST, sourceLocation.GetCurrentScope());
            argList.GenerateCoercedArgumentAndExecuteIL(g, this, null, false, sourceLocation);
            return GetDeclaredType();
        }

        public override IDeclaredType GenerateCallIL(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, CommonNode sourceLocation)
        {
            return GenerateLoadIL(g, stackDType, argList, LoadParameterType.Default, sourceLocation);
        }

        protected virtual EntityCollection CreateParameters(CommonNode sourceLocation)
        {
            // Subclasses that take parameters must override this; otherwise GetParameters fails
            // the first time it is called.
            throw new StaticSemanticsException(StaticSemanticsError.NotImplemented, sourceLocation);
        }

        // Called by subclasses to get the runtime types of arguments for Invoke calls.
        protected Type[] GetArgumentRuntimeTypes(CommonNode node)
        {
            // Cached after the first call, so later calls ignore their node and always get the
            // same array, built from the same cached parameters.
            if (this.paramRuntimeTypes == null)
                this.paramRuntimeTypes = Procedure.CreateParametersRuntimeTypes(((IProcedure)this).GetParameters(node));
            return this.paramRuntimeTypes;
        }

        protected Type[] GetArgumentAndModuleRuntimeTypes(CommonNode node)
        {
            Type[] args = this.GetArgumentRuntimeTypes(node);
            Type[] result = new Type[args.Length + 1];
            Array.Copy(args, result, args.Length);
            // The module type is appended after the argument types, so it is always the last
            // entry; with no arguments the array holds only this type.
            result[args.Length] = typeof(VBARuntime.Model.RuntimeModuleBase);
            return result;
        }

        EntityCollection IProcedure.GetParameters(ITree node)
        {
            // Built per call, so a default (Compare) follows the calling module's Option Compare;
            // a node that is not a CommonNode is passed on as null.
            this.parameters = CreateParameters(node as CommonNode);
            return this.parameters;
        }

        void IProcedure.GenerateDoCallIL(ILGenerator g, CommonNode node)
        {
            GenerateIL(g, node);
        }

        public virtual MemberAccessPath GetMemberAccessPath(ITree node)
        {
            // Built-in functions are always reached under the VBA path, whatever environment they
            // belong to.
            return new MemberAccessPath("VBA", GetName(), node);
        }
    }
}
