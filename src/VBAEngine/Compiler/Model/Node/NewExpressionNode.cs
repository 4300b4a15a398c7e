/*
 * Compiles a New expression, whose child 0 names the type, into IL that creates an object and
 * converts it to a Variant. Entity resolution is delegated to that child and cached. A class
 * module is constructed with its default constructor and initialised with its name, runtime
 * project, form id and COM object manager; a COM entity is created through the runtime module's
 * NewObject using its type library key and class GUID. Set, Let and Call forms raise SyntaxError,
 * and any other entity, including the null result for a COM alias type, raises InvalidNew.
 */
using System;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    [System.CLSCompliant(false)]
    class NewExpressionNode : ExpressionNode
    {
        /// <summary>
        /// Only a non-null result is cached; a null one is looked up again on each call.
        /// </summary>
        IEntity typeEntity = null;
        public NewExpressionNode() : base()
        {
        }

        public NewExpressionNode(NewExpressionNode node) : base(node)
        {
        }

        public NewExpressionNode(Antlr.Runtime.IToken t) : base(t)
        {
        }

        /// <summary>
        /// Returns null when child 0 is not a DefinedTypeExpressionNode.
        /// </summary>
        private DefinedTypeExpressionNode GetDefinedTypeExpressionNode()
        {
            return GetChild(0) as DefinedTypeExpressionNode;
        }

        //override ExpressionNode
        public override IEntity GetResolvedEntity(BindingContext bindingContext)
        {
            if (typeEntity == null)
            {
                // Resolution is delegated to child 0 and cached. A COM alias type resolves to
                // null.
                typeEntity = GetDefinedTypeExpressionNode().GetResolvedEntity();
            }
            return typeEntity;
        }

        //override ExpressionNode
        public override void GetResolvedEntityPath(System.Collections.Generic.List<IEntity> entityPath)
        {
            // The path holds only this single entity; the type name's segments are not added.
            IEntity refEntity = GetResolvedEntity();
            entityPath.Add(refEntity);
        }

        //override ExpressionNode
        public override IDeclaredType GetDeclaredType()
        {
            IEntity entity = GetResolvedEntity();
            if (entity == null)
            {
                // A null entity, such as the result for a COM alias type, is reported as
                // InvalidNew.
                throw new StaticSemanticsException(StaticSemanticsError.InvalidNew, this);
            }
            return entity.GetDeclaredType();
        }

        //override ExpressionNode
        protected override void GenerateSetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            throw new StaticSemanticsException(StaticSemanticsError.SyntaxError, this);
        }

        //override ExpressionNode
        protected override void GenerateLetILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, IExpressionILGenerator valueNode)
        {
            throw new StaticSemanticsException(StaticSemanticsError.SyntaxError, this);
        }

        //override ExpressionNode
        protected override IDeclaredType GenerateLoadILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter)
        {
            ((DeclaredType)GetDeclaredType()).EnsureCreatable(this);

            // Creatability is checked before any IL is emitted, and GetDeclaredType has already
            // raised InvalidNew for a null entity.
            IEntity entity = GetResolvedEntity();
            if (entity is ClassModule)
            {
                var cm = entity as ClassModule;
                // After the new instance, the arguments of InitialiseForClassModule follow in
                // order: class name, runtime project, form id, object manager.
                g.NewObject(cm.DefaultConstructor);

                g.LoadString(cm.GetName());
                cm.GetProject().GenerateLoadRuntimeProjectIL(g, this);
                string formID = cm.GetFormID();
                // A class without a form id passes null.
                if (formID == null)
                {
                    g.LoadNull();
                }
                else
                {
                    g.LoadString(formID);
                }
                g.LoadVBAComObjectManager();

                g.CallVirtual(VBAEngine.Util.SymbolExtensions.GetMethodInfo<VBARuntime.Model.RuntimeModuleBase>(c => c.InitialiseForClassModule(null, null, null, null)));

                // The top of the stack is converted to a Variant through Variant.CreateObject.
                g.CallStatic(VBAEngine.Util.SymbolExtensions.GetMethodInfo(() => VBARuntime.Model.Variant.CreateObject(null)));
            }
            else if (entity is ComEntity)
            {
                // 'this' is loaded as the receiver for NewObject, followed by the type library
                // key, the class GUID and the object manager.
                Model.Parameter.GenerateLoadThisIL(g);
                var typeComp = entity.GetDeclaredType().TypeComp;
                EnsureNotNull(typeComp, StaticSemanticsError.UndefinedUDT, this);

                g.LoadString(typeComp.GetTypeLibKey());

                Guid typeClsID;
                typeComp.GetReturnGuid(out typeClsID, false);
                // The GUID is pushed in Guid.ToString's default hyphenated form.
                g.LoadString(typeClsID.ToString());
                g.LoadVBAComObjectManager();
                g.CallVirtual(VBAEngine.Util.SymbolExtensions.GetMethodInfo<VBARuntime.Model.RuntimeModuleBase>(c => c.NewObject(null, null, null)));

                g.CallStatic(VBAEngine.Util.SymbolExtensions.GetMethodInfo(() => VBARuntime.Model.Variant.CreateObject(null)));
            }
            else
            {
                throw new StaticSemanticsException(StaticSemanticsError.InvalidNew, this);
            }

            return GetDeclaredType();
        }

        //override ExpressionNode
        protected override IDeclaredType GenerateCallILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList)
        {
            throw new StaticSemanticsException(StaticSemanticsError.SyntaxError, this);
        }

        //override ExpressionNode
        public override MemberAccessPath GetMemberAccessPath()
        {
            // The path text is "New " plus the dotted type, e.g. "New Lib.Shape"; it is null when
            // child 0 is not a DefinedTypeExpressionNode.
            string typeStr = "";
            DefinedTypeExpressionNode appNode = GetDefinedTypeExpressionNode();
            if (appNode != null)
            {
                typeStr = appNode.GetTypePathString();
                return new MemberAccessPath("New " + typeStr, this);
            }
            return null;
        }

    }
}
