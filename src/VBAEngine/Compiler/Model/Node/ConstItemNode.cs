/*
 * Turns one constant item into a Const entity: child 0 holds the name, child 1 the value
 * expression, and the token type (TYPED or UNTYPED) says how the name and any declared type are
 * read. GetConstEntity evaluates the expression at compile time and settles the type, either by
 * inferring it from the value or by converting the value to the declared type. It then registers
 * the Const with the enclosing procedure or module. The entity is cached, so later calls reuse it.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBARuntime.Model;
using VBARuntime.Runtime;

namespace VBAEngine.Compiler.Model.Node
{
    class ConstItemNode : CommonNode
    {
        /// <summary>
        /// Set only after the Const has been added to its scope; non-null means registration is
        /// done and must not repeat.
        /// </summary>
        private Const entity;

        public ConstItemNode() { }
        public ConstItemNode(ConstItemNode node) : base(node) { }
        public ConstItemNode(IToken t) : base(t) { }
        public ConstItemNode(int tokenType)
            : base(new CommonToken(tokenType, typeof(ConstItemNode).Name)) { }

        internal Const GetConstEntity()
        {
            if (entity == null)
            {
                string constName = GetConstName();
                object constVal = GetConstValue();
                IDeclaredType declaredType = GetSpecifiedType();
                // No declared type: the type follows the Variant type code of the evaluated value,
                // so a value whose Variant reports Double makes a Double constant, Empty becomes
                // Variant, and any code not listed is InvalidConstType.
                if (declaredType == null)
                {
                    Variant variant = Variant.FromObject(constVal);
                    switch (variant.GetTypeCode())
                    {
                        case VariantTypeCode.Boolean:
                            declaredType = Model.DeclaredType.GetBooleanValueType();
                            break;
                        case VariantTypeCode.Byte:
                            declaredType = Model.DeclaredType.GetByteValueType();
                            break;
                        case VariantTypeCode.Integer:
                            declaredType = Model.DeclaredType.GetIntegerValueType();
                            break;
                        case VariantTypeCode.Long:
                            declaredType = Model.DeclaredType.GetLongValueType();
                            break;
                        case VariantTypeCode.LongLong:
                            declaredType = Model.DeclaredType.GetLongLongValueType();
                            break;
                        case VariantTypeCode.Single:
                            declaredType = Model.DeclaredType.GetSingleValueType();
                            break;
                        case VariantTypeCode.Double:
                            declaredType = Model.DeclaredType.GetDoubleValueType();
                            break;
                        case VariantTypeCode.Currency:
                            declaredType = Model.DeclaredType.GetCurrencyType();
                            break;
                        case VariantTypeCode.String:
                            declaredType = Model.DeclaredType.GetStringValueType();
                            break;
                        case VariantTypeCode.Date:
                            declaredType = Model.DeclaredType.GetDateValueType();
                            break;
                        case VariantTypeCode.Empty:
                        case VariantTypeCode.Variant:
                            declaredType = Model.DeclaredType.GetVariantType();
                            break;
                        default:
                            throw new StaticSemanticsException(StaticSemanticsError.InvalidConstType, this);
                    }
                }
                else
                {
                    // Declared type: it is reduced to its value type and the value is converted to
                    // it, so the stored value matches the type; types outside the listed ones are
                    // InvalidConstType.
                    declaredType = declaredType.ToValueType();
                    Variant variant = Variant.FromObject(constVal);
                    switch (declaredType.ToValueType().GetTypeCode())
                    {
                        case DeclaredTypeCode.Variant:
                        case DeclaredTypeCode.BooleanValue:
                        case DeclaredTypeCode.ByteValue:
                        case DeclaredTypeCode.IntegerValue:
                        case DeclaredTypeCode.LongValue:
                        case DeclaredTypeCode.LongLongValue:
                        case DeclaredTypeCode.SingleValue:
                        case DeclaredTypeCode.DoubleValue:
                        case DeclaredTypeCode.Currency:
                        case DeclaredTypeCode.StringValue:
                        case DeclaredTypeCode.FixedLengthString:
                        case DeclaredTypeCode.DateValue:
                            try
                            {
                                DeclaredType declType = declaredType as DeclaredType;
                                declType.ChangeValue(ref variant, this);
                            }
                            catch (VBARuntimeException)
                            {
                                // Conversion failures raised as VBARuntimeException are reported
                                // as a compile-time TypeMismatch on this node instead of escaping
                                // as runtime errors.
                                throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, this);
                            }
                            // The converted value, not the original one, is what the Const keeps.
                            constVal = variant.ToObject(true);
                            break;
                        default:
                            throw new StaticSemanticsException(StaticSemanticsError.InvalidConstType, this);
                    }
                }
                // A scope that is not a Procedure is treated as a Module; each registers the
                // constant under its own const category with this node as the source.
                IEntity scope = (IEntity)GetCurrentScope();
                AccessLevel access = GetAccessLevel();
                Const constEntity = new Const(scope, constName, declaredType, access, constVal);
                if (scope is Procedure)
                    ((Procedure)scope).AddChild(Procedure.CATEGORY_CONST, constEntity, this);
                else
                    ((Module)scope).AddChild(Module.CATEGORY_CONST, constEntity, this);
                entity = constEntity;
            }
            return entity;
        }

        private AccessLevel GetAccessLevel()
        {
            // A LOCAL_CONST_DECLARATION parent always gets Private access; any other parent must be a
            // ConstDeclarationNode, otherwise the cast throws.
            if (Parent.Type == VBAParser.LOCAL_CONST_DECLARATION)
                return AccessLevel.Private;
            else
                return ((ConstDeclarationNode)Parent).GetAccessLevel();
        }

        /// <summary>
        /// Reads the identifier from child 0, which is a TypedNameNode for TYPED items and an
        /// IdentifierNode for UNTYPED ones; any other token type is reported as Unexpected.
        /// </summary>
        internal string GetConstName()
        {
            switch (Type)
            {
                case VBAParser.TYPED:
                    return (GetChild(0) as TypedNameNode).GetIdentifier();
                case VBAParser.UNTYPED:
                    return (GetChild(0) as IdentifierNode).GetIdentifier();
                default:
                    Ensure(false, StaticSemanticsError.Unexpected);
                    return "";
            }
        }

        /// <summary>
        /// Evaluates the second child at compile time with the default context; the resulting
        /// object is later wrapped in a Variant to find or check its type.
        /// </summary>
        private object GetConstValue()
        {
            return GetConstExpression().GetConstValue(ConstValueContext.Default);
        }

        private ExpressionNode GetConstExpression()
        {
            // The as-cast yields null when child 1 is not an ExpressionNode.
            return GetChild(1) as ExpressionNode;
        }

        /// <summary>
        /// Delegates to VariableDclNode's typed or untyped lookup according to the token type; a
        /// null result makes GetConstEntity infer the type from the value.
        /// </summary>
        private IDeclaredType GetSpecifiedType()
        {
            switch (Type)
            {
                case VBAParser.TYPED:
                    return VariableDclNode.GetTypedDeclaredType(this);
                case VBAParser.UNTYPED:
                    return VariableDclNode.GetUntypedDeclaredType(this, true, null);
                default:
                    Ensure(false, StaticSemanticsError.Unexpected);
                    return Model.DeclaredType.GetVariantType();
            }
        }
    }
}
