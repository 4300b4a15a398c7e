/*
 * Describes the VBA Variant type to the IL compiler, whose runtime representation is a Variant.
 * Let and parameter coercion into a Variant are handed to the source type's own
 * GenerateLetVariantCoercionIL or GenerateParameterVariantCoercionIL, so each declared type
 * decides how its value becomes a Variant. Set goes through the object Set path. Constant folding
 * reads the constant's Variant subtype and emits it through the matching scalar type's
 * GenerateValueIL, so a constant keeps its subtype. Empty, Null and a null object get dedicated
 * helpers.
 */
using System;
using System.Runtime.CompilerServices;

using Jurassic;
using Jurassic.Compiler;
using VBAEngine.Compiler.Model.Node;
using VBARuntime.Model;

namespace VBAEngine.Compiler.Model
{
    class DeclaredVariantType : DeclaredType
    {
        /// <summary>
        /// Protected rather than private, which leaves derivation open while the static instance
        /// serves as the shared object.
        /// </summary>
        protected DeclaredVariantType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.Variant;
        }

        public override Type GetRuntimeType()
        {
            return typeof(VBARuntime.Model.Variant);
        }

        /// <summary>
        /// Dispatches on the source: DeclaredVariantType's own override below handles a Variant
        /// source, and a scalar type's override supplies its own conversion.
        /// </summary>
        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            (srcDeclType as DeclaredType).GenerateLetVariantCoercionIL(g, node);
		}

        /// <summary>
        /// Parameter passing dispatches to the source type in the same way as Let.
        /// </summary>
        protected override void GenerateParameterCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            (srcDeclType as DeclaredType).GenerateParameterVariantCoercionIL(g, node);
		}

        public override void GenerateLetVariantCoercionIL(ILGenerator g, CommonNode node)
        {
            // Applies Variant_GetDefaultMemberValue1 to a Variant source and then runs it through
            // GenerateCloneVariantIL before it is stored.
            g.CallStatic(ReflectionHelpers.Variant_GetDefaultMemberValue1);
            DeclaredType.GenerateCloneVariantIL(g, node);
        }

        /// <summary>
        /// Passing a Variant to a Variant parameter emits no conversion.
        /// </summary>
        public override void GenerateParameterVariantCoercionIL(ILGenerator g, CommonNode node)
        {
            // NOP
        }

        public override void GenerateSetCoercionIL(ILGenerator g, IDeclaredType srcDeclType, bool indexAccess, CommonNode node)
        {
            // Set into a Variant reuses the object Set coercion, forwarding indexAccess unchanged.
            GenerateSetObjectCoercionIL(g, srcDeclType, indexAccess, node);
        }

        public override void GenerateVariantIL(ILGenerator g, CommonNode node)
        {
            // Unlike the scalar types, which emit nothing here, the Variant form passes its value
            // through ComUtil_CreateVBAComObject.
            g.CallStatic(ReflectionHelpers.ComUtil_CreateVBAComObject);
        }

		public override void GenerateDefaultValueIL(ILGenerator g, CommonNode node)
		{
            // The default is built with Variant_CreateVariantEmpty, which is a different helper
            // from the Variant_CreateEmpty used for an Empty constant.
            g.CallStatic(ReflectionHelpers.Variant_CreateVariantEmpty);
        }

		public override void GenerateCoercedValueIL(ILGenerator g, Object constValue, CommonNode node)
        {
			var variant = Variant.FromObject(constValue);
			// The constant's subtype selects the helper. For example, an Integer constant 5 is
			// emitted by DeclaredIntegerType.GenerateValueIL as an Integer Variant and is not
			// widened to Long.
			switch (variant.GetTypeCode())
			{
				case VariantTypeCode.Boolean:
					DeclaredBooleanType.GenerateValueIL(g, variant.BooleanValue());
					break;
				case VariantTypeCode.Byte:
					DeclaredByteType.GenerateValueIL(g, variant.ByteValue());
					break;
				case VariantTypeCode.Integer:
					DeclaredIntegerType.GenerateValueIL(g, variant.IntegerValue());
					break;
				case VariantTypeCode.Long:
					DeclaredLongType.GenerateValueIL(g, variant.LongValue());
					break;
				case VariantTypeCode.LongLong:
					DeclaredLongLongType.GenerateValueIL(g, variant.LongLongValue());
					break;
				case VariantTypeCode.Single:
					DeclaredSingleType.GenerateValueIL(g, variant.SingleValue());
					break;
				case VariantTypeCode.Double:
					DeclaredDoubleType.GenerateValueIL(g, variant.DoubleValue());
					break;
				case VariantTypeCode.Currency:
					DeclaredCurrencyType.GenerateValueIL(g, variant.CurrencyValue());
					break;
				case VariantTypeCode.String:
					DeclaredStringType.GenerateValueIL(g, variant.StringValue());
					break;
				case VariantTypeCode.Date:
					// A Date constant is passed on as the Ticks of the DateTime returned by
					// Variant.ToDate.
					DeclaredDateType.GenerateValueIL(g, Variant.ToDate(variant.DateValue()).Ticks);
					break;
				case VariantTypeCode.Empty:
					GenerateEmptyValueIL(g);
					break;
				case VariantTypeCode.Null:
					GenerateNullValueIL(g);
					break;
				case VariantTypeCode.Object:
					// Only a null object (Nothing) can be emitted as a constant, using the Object
					// type's default value. Any other object raises Unexpected.
					if (variant.ObjectValue() == null)
					{
                        DeclaredType.GetObjectType().GenerateDefaultValueIL(g, node);
					}
					else
						throw new StaticSemanticsException(StaticSemanticsError.Unexpected, node);
					break;
				default:
					// Any subtype without a case here is rejected as Unexpected.
					throw new StaticSemanticsException(StaticSemanticsError.Unexpected, node);
			}
		}

		/// <summary>
		/// Used for a constant of Empty subtype.
		/// </summary>
		internal static void GenerateEmptyValueIL(ILGenerator g)
        {
            g.CallStatic(ReflectionHelpers.Variant_CreateEmpty);
        }

        internal static void GenerateNullValueIL(ILGenerator g)
        {
            g.CallStatic(ReflectionHelpers.Variant_CreateNull);
        }

        internal static void GenerateMissingValueIL(ILGenerator g)
        {
            g.CallStatic(ReflectionHelpers.Variant_CreateMissing);
        }

		public static DeclaredType instance = new DeclaredVariantType();
    }
}
