/*
 * Compiles a TypeOf test, where child 0 is the object expression and child 1 a type expression,
 * into IL giving a Boolean. The object is loaded and normalised to an object reference, then a key
 * chosen by the kind of the specified type is pushed and one of the ComUtil IsTypeOf helpers is
 * called. Set and Let forms raise SyntaxError, and a call is compiled as a plain load.
 */
using System;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    [System.CLSCompliant(false)]
    class TypeOfExpressionNode : ExpressionNode
    {
        public TypeOfExpressionNode() : base()
        {
        }

        public TypeOfExpressionNode(TypeOfExpressionNode node) : base(node)
        {
        }

        public TypeOfExpressionNode(Antlr.Runtime.IToken t) : base(t)
        {
        }

        //override ExpressionNode
        public override IDeclaredType GetDeclaredType()
        {
            return DeclaredType.GetBooleanValueType();
        }

        //override ExpressionNode
        protected override IDeclaredType GenerateCallILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList)
        {
            return GenerateLoadILInner(g, stackDType, argList, LoadParameterType.Default);
        }

        //override ExpressionNode
        protected override IDeclaredType GenerateLoadILInner(ILGenerator g, IDeclaredType stackDType, IArgumentListILGenerator argList, LoadParameterType forByRefParameter)
        {
            // Valid only with nothing already on the stack and exactly two children.
            CommonNode.Ensure(stackDType == null, StaticSemanticsError.Unexpected, this);
            CommonNode.Ensure(2 == ChildCount, StaticSemanticsError.Unexpected, this);

            var typeExpressionNode = GetChild(1);
            EnsureNotNull(typeExpressionNode, StaticSemanticsError.Unexpected);

            var typeExpr = typeExpressionNode as ITypeExpressionNode;
            EnsureNotNull(typeExpr, StaticSemanticsError.Unexpected);

            var declaredType = typeExpr.GetSpecifiedType();
            EnsureNotNull(declaredType, StaticSemanticsError.Unexpected);

            // The object is loaded first so that its value lies beneath the type key pushed later.
            IDeclaredType exprDType = ExpressionNode.GetChildExpressionNode(this, 0, true).GenerateLoadIL(g, LoadParameterType.Default);
            EnsureNotNull(exprDType, StaticSemanticsError.TypeMismatch);
            // Only object-like kinds are accepted; an Integer or String expression, for example,
            // raises TypeMismatch.
            switch (exprDType.GetTypeCode())
            {
                case DeclaredTypeCode.Variant:
                case DeclaredTypeCode.Object:
                case DeclaredTypeCode.ObjectValue:
                case DeclaredTypeCode.UDT:
                case DeclaredTypeCode.Class:
                    break;
                default:
                    Ensure(false, StaticSemanticsError.TypeMismatch);
                    break;
            }

            Type variantType = typeof(VBARuntime.Model.Variant);
            // A UDT value is cast to object and a Variant is boxed; any other kind is left on the
            // stack as it is.
            if (exprDType is DeclaredUDTType)
            {
                g.CastClass(typeof(object));
            }
            else if (variantType.Equals(exprDType.GetRuntimeType()))
            {
                g.Box(variantType);
            }

            // The type kind selects the key: a class module name, a registered COM GUID index, a
            // UDT runtime type token, or nothing for plain Object; anything else raises
            // CandidateObjectOrDataType.
            if (declaredType is DeclaredClassType)
            {
                ClassModule classModule = ((DeclaredClassType)declaredType).ClassModule;
                EnsureNotNull(classModule, StaticSemanticsError.Unexpected);
                g.LoadString(classModule.GetName());
                g.CallStatic(Jurassic.ReflectionHelpers.ComUtil_IsTypeOfRuntimeModuleBase);
            }
            else if (declaredType is DeclaredComClassType)
            {
                DeclaredComClassType comClassType = (DeclaredComClassType)declaredType;
                EnsureNotNull(comClassType.TypeComp, StaticSemanticsError.Unexpected);
                string typeString = comClassType.GetObjectTypeString(true);
                // The type string is registered for an integer index, and the type name is also
                // registered for indexes above 1 when TypeComp reports one.
                int guidIndex = VBAEngine.Interop.ComUtil.RegistGUID(typeString);
                string typeName;
                if (guidIndex > 1 && comClassType.TypeComp != null && comClassType.TypeComp.GetReturnName(out typeName))
                {
                    VBAEngine.Interop.ComUtil.RegistComObjectName(guidIndex, typeName, typeString);
                }
                g.LoadInt32(guidIndex);
                g.CallStatic(Jurassic.ReflectionHelpers.ComUtil_IsTypeOfIUnknown);
            }
            else if (declaredType is DeclaredUDTType)
            {
                DeclaredUDTType udtType = (DeclaredUDTType)declaredType;
                // The UDT is identified by a token for its runtime type.
                g.LoadToken(udtType.GetRuntimeType());
                g.CallStatic(Jurassic.ReflectionHelpers.ComUtil_IsTypeOf);
            }
            else if (DeclaredTypeCode.Object == declaredType.GetTypeCode())
            {
                // A plain Object type pushes no key before the helper call.
                g.CallStatic(Jurassic.ReflectionHelpers.ComUtil_IsObjectTypeOf);
            }
            else
            {
                Ensure(false, StaticSemanticsError.CandidateObjectOrDataType);
            }

            // The result is always reported as Boolean, whichever helper was called.
            return GetDeclaredType();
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
    }
}
