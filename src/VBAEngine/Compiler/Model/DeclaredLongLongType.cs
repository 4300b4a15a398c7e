/*
 * Describes the VBA LongLong type (64-bit) in two forms: DeclaredLongLongType holds values as a
 * runtime Variant, and DeclaredLongLongValueType holds them as a bare CLR long. ToValueType and
 * ToVariantType link the pair. GenerateVariantIL wraps the bare long with Variant_CreateLongLong
 * and does nothing for the Variant form. Let coercion runs Variant_ToLongLong through
 * GenerateLetCoercionILSub, and only the Variant form wraps the result again. Constants are
 * converted during compilation, and conversion failures become TypeMismatch errors.
 */
using System;

using Jurassic;
using Jurassic.Compiler;
using VBAEngine.Compiler.Model.Node;
using VBARuntime.Model;
using VBARuntime.Runtime;

namespace VBAEngine.Compiler.Model
{
	class DeclaredLongLongType : DeclaredType
	{
        /// <summary>
        /// Private, so the static instance field is the only object of this class.
        /// </summary>
        private DeclaredLongLongType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.LongLong;
        }

        public override Type GetRuntimeType()
        {
            return typeof(VBARuntime.Model.Variant);
        }

        public override IDeclaredType ToValueType()
        {
            return DeclaredType.GetLongLongValueType();
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            GenerateLetCoercionILSub(g, delegate (ILGenerator g_f, CommonNode node_f) {
                g.CallStatic(ReflectionHelpers.Variant_ToLongLong);
                // Wraps the converted long again, so the Variant form stores a LongLong-subtype
                // Variant.
                g.CallStatic(ReflectionHelpers.Variant_CreateLongLong);
            }, srcDeclType, node);
		}

        /// <summary>
        /// Emits nothing, because the value is already a Variant on the stack.
        /// </summary>
        public override void GenerateVariantIL(ILGenerator g, CommonNode node)
        {
            // NOP
        }

		public override void GenerateDefaultValueIL(ILGenerator g, CommonNode node)
		{
			// The 0L literal selects the long overload of GenerateValueIL, so the default is a
			// 64-bit zero.
			GenerateValueIL(g, 0L);
		}

		public override void GenerateCoercedValueIL(ILGenerator g, Object constValue, CommonNode node)
        {
			try
			{
				Variant constVariant = Variant.FromObject(constValue);
                var value = constVariant.ToLongLong();
                GenerateValueIL(g, value);
			}
			catch (VBARuntimeException ex)
			{
				// Any VBARuntimeException from ToLongLong on the constant becomes a compile-time
				// TypeMismatch on the node.
				throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, node);
			}
		}

		/// <summary>
		/// Uses LoadInt64 because a 64-bit constant does not fit the int32 load used by the
		/// narrower types. DeclaredVariantType uses this for LongLong constants.
		/// </summary>
		internal static void GenerateValueIL(ILGenerator g, long value)
        {
            g.LoadInt64(value);
            g.CallStatic(ReflectionHelpers.Variant_CreateLongLong);
        }

		public static DeclaredType instance = new DeclaredLongLongType();
    }

    class DeclaredLongLongValueType : DeclaredType
    {
        private DeclaredLongLongValueType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.LongLongValue;
        }

        public override Type GetRuntimeType()
        {
            return typeof(long);
        }

        public override Boolean IsValueType()
        {
            return true;
        }

        public override IDeclaredType ToVariantType()
        {
            return DeclaredType.GetLongLongType();
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            GenerateLetCoercionILSub(g, delegate(ILGenerator g_f, CommonNode node_f) {
                // Stops after Variant_ToLongLong, keeping a bare long.
                g.CallStatic(ReflectionHelpers.Variant_ToLongLong);
            }, srcDeclType, node);
        }

        public override void GenerateVariantIL(ILGenerator g, CommonNode node)
        {
            // Wraps the bare long in a LongLong Variant.
            g.CallStatic(ReflectionHelpers.Variant_CreateLongLong);
        }

		public override void GenerateDefaultValueIL(ILGenerator g, CommonNode node)
		{
			GenerateValueIL(g, 0L);
		}

		public override void GenerateCoercedValueIL(ILGenerator g, Object constValue, CommonNode node)
        {
			try
			{
				Variant constVariant = Variant.FromObject(constValue);
                var value = constVariant.ToLongLong();
                GenerateValueIL(g, value);
			}
			catch (VBARuntimeException ex)
			{
				throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, node);
			}
		}

		private static void GenerateValueIL(ILGenerator g, long value)
        {
            // Pushes only the 64-bit constant, because this form stores raw longs.
            g.LoadInt64(value);
        }

		public static DeclaredType instance = new DeclaredLongLongValueType();
    }
}
