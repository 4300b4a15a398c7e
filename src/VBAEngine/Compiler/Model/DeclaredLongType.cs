/*
 * Describes the VBA Long type (32-bit int) in two forms: DeclaredLongType holds values as a
 * runtime Variant, and DeclaredLongValueType holds them as a bare CLR int. Let into the Variant
 * form has shortcuts for bare byte, short, int and double sources. Each shortcut brings the value
 * to an int on the stack and fills a temporary Variant through Variant_InitLong, avoiding the
 * general Variant round trip. Any other source uses Variant_ToLong then Variant_CreateLong.
 * Constants are converted during compilation, and failures surface as TypeMismatch on the node.
 */
using System;

using Jurassic;
using Jurassic.Compiler;
using VBAEngine.Compiler.Model.Node;
using VBARuntime.Model;
using VBARuntime.Runtime;

namespace VBAEngine.Compiler.Model
{
	class DeclaredLongType : DeclaredType
	{
        public DeclaredLongType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.Long;
        }

        public override Type GetRuntimeType()
        {
            return typeof(VBARuntime.Model.Variant);
        }

        public override IDeclaredType ToValueType()
        {
            return DeclaredType.GetLongValueType();
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            // These are reference comparisons against the shared value-type instances, so each
            // branch applies only when the source is exactly that bare CLR type.
            if (srcDeclType == DeclaredType.GetByteValueType()) // optimization
            {
                // Widens the bare byte to int32 so it matches what Variant_InitLong takes in the
                // LongValue branch. For example, byte 7 becomes int32 7.
                g.ConvertToInteger();
                var instance = g.CreateTemporaryVariable(typeof(VBARuntime.Model.Variant));
                g.LoadAddressOfVariable(instance);
                // The int is under the temporary's address on the stack. Variant_InitLong consumes
                // both and fills the temporary, which is then loaded as the result.
                g.CallStatic(ReflectionHelpers.Variant_InitLong);
                g.LoadVariable(instance);
                g.ReleaseTemporaryVariable(instance);
            }
            else if (srcDeclType == DeclaredType.GetIntegerValueType())
            {
                // Same shortcut for a bare short. For example, -3 is converted to int32 -3 before
                // Variant_InitLong.
                g.ConvertToInteger();
                var instance = g.CreateTemporaryVariable(typeof(VBARuntime.Model.Variant));
                g.LoadAddressOfVariable(instance);
                g.CallStatic(ReflectionHelpers.Variant_InitLong);
                g.LoadVariable(instance);
                g.ReleaseTemporaryVariable(instance);
            }
            else if (srcDeclType == DeclaredType.GetLongValueType()) // optimization
            {
                // The source is already a bare int, so no conversion step is emitted before
                // Variant_InitLong.
                var instance = g.CreateTemporaryVariable(typeof(VBARuntime.Model.Variant));
                g.LoadAddressOfVariable(instance);
                g.CallStatic(ReflectionHelpers.Variant_InitLong);
                g.LoadVariable(instance);
                g.ReleaseTemporaryVariable(instance);
            }
            else if (srcDeclType == DeclaredType.GetDoubleValueType()) // optimization
            {
                // Turns a bare double into an int with Variant_ToLongFromNumericType_double before
                // it is stored. The temporary is then filled the same way as in the other
                // branches.
                g.CallStatic(ReflectionHelpers.Variant_ToLongFromNumericType_double);
                var instance = g.CreateTemporaryVariable(typeof(VBARuntime.Model.Variant));
                g.LoadAddressOfVariable(instance);
                g.CallStatic(ReflectionHelpers.Variant_InitLong);
                g.LoadVariable(instance);
                // The temporary is released only after its value has been loaded onto the stack.
                g.ReleaseTemporaryVariable(instance);
            }
            else
            {
                // General path: convert with Variant_ToLong, then wrap again as a Long Variant.
                GenerateLetCoercionILSub(g, delegate (ILGenerator g_f, CommonNode node_f) {
                    g.CallStatic(ReflectionHelpers.Variant_ToLong);
                    g.CallStatic(ReflectionHelpers.Variant_CreateLong);
                }, srcDeclType, node);
            }
		}

        /// <summary>
        /// Emits nothing, because the value is already a Variant.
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
				var value = constVariant.ToLong();
				GenerateValueIL(g, value);
			}
			catch (VBARuntimeException ex)
			{
				// Any VBARuntimeException from ToLong on the constant becomes a compile-time
				// TypeMismatch.
				throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, node);
			}
		}

		/// <summary>
		/// Pushes the int and wraps it with Variant_CreateLong. DeclaredVariantType calls this for
		/// Long constants.
		/// </summary>
		internal static void GenerateValueIL(ILGenerator g, int value)
        {
            g.LoadInt32(value);
            g.CallStatic(ReflectionHelpers.Variant_CreateLong);
        }

		public static DeclaredType instance = new DeclaredLongType();
    }

    class DeclaredLongValueType : DeclaredType
    {
        public DeclaredLongValueType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.LongValue;
        }

        public override Type GetRuntimeType()
        {
            return typeof(int);
        }

        public override Boolean IsValueType()
        {
            return true;
        }

        public override IDeclaredType ToVariantType()
        {
            return DeclaredType.GetLongType();
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            GenerateLetCoercionILSub(g, delegate(ILGenerator g_f, CommonNode node_f) {
                // The value form stops at Variant_ToLong and keeps the bare int.
                g.CallStatic(ReflectionHelpers.Variant_ToLong);
            }, srcDeclType, node);
        }

        public override void GenerateVariantIL(ILGenerator g, CommonNode node)
        {
            // Wraps the bare int in a Long Variant.
            g.CallStatic(ReflectionHelpers.Variant_CreateLong);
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
				var value = constVariant.ToLong();
				GenerateValueIL(g, value);
			}
			catch (VBARuntimeException ex)
			{
				throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, node);
			}
		}

		private static void GenerateValueIL(ILGenerator g, int value)
        {
            // Pushes only the int, matching this form's runtime type.
            g.LoadInt32(value);
        }

		public static DeclaredType instance = new DeclaredLongValueType();
    }
}
