/*
 * Describes the VBA Byte type in two forms: DeclaredByteType holds values as a runtime Variant,
 * and DeclaredByteValueType holds them as a bare CLR byte. ToValueType and ToVariantType link the
 * two forms. GenerateVariantIL wraps the bare form in a Variant and does nothing for the Variant
 * form. Let coercion converts the source with Variant_ToByte, and the Variant form then wraps the
 * result with Variant_CreateByte. Constant values are folded during compilation, and conversion
 * failures become TypeMismatch errors.
 */
using System;

using Jurassic;
using Jurassic.Compiler;
using VBAEngine.Compiler.Model.Node;
using VBARuntime.Model;
using VBARuntime.Runtime;

namespace VBAEngine.Compiler.Model
{
	class DeclaredByteType : DeclaredType
	{
        /// <summary>
        /// Private, so the static instance field is the only object of this class.
        /// </summary>
        private DeclaredByteType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.Byte;
        }

        public override Type GetRuntimeType()
        {
            return typeof(VBARuntime.Model.Variant);
        }

        public override IDeclaredType ToValueType()
        {
            return DeclaredType.GetByteValueType();
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            GenerateLetCoercionILSub(g, delegate(ILGenerator g_f, CommonNode node_f) {
                g.CallStatic(ReflectionHelpers.Variant_ToByte);
                // Wraps the narrowed byte again, so the Variant form stores a Byte-subtype
                // Variant.
                g.CallStatic(ReflectionHelpers.Variant_CreateByte);
            }, srcDeclType, node);
		}

        /// <summary>
        /// Emits nothing, because values of this type already sit on the stack as Variants.
        /// </summary>
        public override void GenerateVariantIL(ILGenerator g, CommonNode node)
        {
            // NOP
        }

		public override void GenerateDefaultValueIL(ILGenerator g, CommonNode node)
		{
			GenerateValueIL(g, 0);
		}

		public override void GenerateCoercedValueIL(ILGenerator g, Object constValue, CommonNode node)
        {
			try
			{
				Variant constVariant = Variant.FromObject(constValue);
				var value = constVariant.ToByte();
				GenerateValueIL(g, value);
			}
			catch (VBARuntimeException ex)
			{
				// Any VBARuntimeException from ToByte on the constant becomes a compile-time
				// TypeMismatch on the node.
				throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, node);
			}
		}

		/// <summary>
		/// Pushed with LoadInt32 because the CLI evaluation stack has no 8-bit slot. For example,
		/// byte 200 travels as int32 200 into Variant_CreateByte.
		/// </summary>
		internal static void GenerateValueIL(ILGenerator g, byte value)
        {
            g.LoadInt32(value);
            g.CallStatic(ReflectionHelpers.Variant_CreateByte);
        }

		public static DeclaredType instance = new DeclaredByteType();
    }

    class DeclaredByteValueType : DeclaredType
    {
        private DeclaredByteValueType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.ByteValue;
        }

        public override Type GetRuntimeType()
        {
            return typeof(byte);
        }

        public override Boolean IsValueType()
        {
            return true;
        }

        public override IDeclaredType ToVariantType()
        {
            return DeclaredType.GetByteType();
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            GenerateLetCoercionILSub(g, delegate(ILGenerator g_f, CommonNode node_f) {
                // Stops at ToByte, leaving a bare byte rather than a Variant.
                g.CallStatic(ReflectionHelpers.Variant_ToByte);
            }, srcDeclType, node);
        }

        public override void GenerateVariantIL(ILGenerator g, CommonNode node)
        {
            // Wraps the bare byte on the stack in a Byte Variant.
            g.CallStatic(ReflectionHelpers.Variant_CreateByte);
        }

		public override void GenerateDefaultValueIL(ILGenerator g, CommonNode node)
		{
			GenerateValueIL(g, 0);
		}

		public override void GenerateCoercedValueIL(ILGenerator g, Object constValue, CommonNode node)
        {
			try
			{
				Variant constVariant = Variant.FromObject(constValue);
				var value = constVariant.ToByte();
				GenerateValueIL(g, value);
			}
			catch (VBARuntimeException ex)
			{
				throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, node);
			}
		}

		private static void GenerateValueIL(ILGenerator g, byte value)
        {
            // No wrapping here. The value stays on the stack as an int32-widened byte.
            g.LoadInt32(value);
        }

		public static DeclaredType instance = new DeclaredByteValueType();
    }
}
