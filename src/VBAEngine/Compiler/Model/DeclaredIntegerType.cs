/*
 * Describes the VBA Integer type (a 16-bit short) in two forms: DeclaredIntegerType holds values
 * as a runtime Variant, and DeclaredIntegerValueType holds them as a bare CLR short. Let into the
 * Variant form has a shortcut for a bare short source: it fills a temporary Variant directly
 * through Variant_InitInteger. Every other source goes through GenerateLetCoercionILSub with
 * Variant_ToInteger. Constants are converted during compilation, and conversion failures are
 * reported as TypeMismatch against the node.
 */
using System;

using Jurassic;
using Jurassic.Compiler;
using VBAEngine.Compiler.Model.Node;
using VBARuntime.Model;
using VBARuntime.Runtime;

namespace VBAEngine.Compiler.Model
{
	class DeclaredIntegerType : DeclaredType
	{
        /// <summary>
        /// Private, so the shared instance field is the only object of this class.
        /// </summary>
        private DeclaredIntegerType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.Integer;
        }

        public override Type GetRuntimeType()
        {
            return typeof(VBARuntime.Model.Variant);
        }

        public override IDeclaredType ToValueType()
        {
            return DeclaredType.GetIntegerValueType();
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            // This is a reference comparison, because IDeclaredType is an interface with no ==
            // overload. It matches only the shared IntegerValue instance, that is, a bare short
            // already on the stack.
            if (srcDeclType == DeclaredType.GetIntegerValueType()) // optimization
            {
                // The short stays on the stack. The temporary's address is pushed after it, and
                // Variant_InitInteger receives both. The filled temporary is then loaded as the
                // result.
                var instance = g.CreateTemporaryVariable(typeof(VBARuntime.Model.Variant));
                g.LoadAddressOfVariable(instance);
                g.CallStatic(ReflectionHelpers.Variant_InitInteger);
                g.LoadVariable(instance);
                // Released only after LoadVariable has pushed the temporary's value, so the
                // generator can reuse the slot without losing the result.
                g.ReleaseTemporaryVariable(instance);
            }
            else
            {
                // Any other source is converted with Variant_ToInteger and wrapped again as an
                // Integer Variant.
                GenerateLetCoercionILSub(g, delegate (ILGenerator g_f, CommonNode node_f) {
                    g.CallStatic(ReflectionHelpers.Variant_ToInteger);
                    g.CallStatic(ReflectionHelpers.Variant_CreateInteger);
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
				var value = constVariant.ToInteger();
				GenerateValueIL(g, value);
			}
			catch (VBARuntimeException ex)
			{
				// Any VBARuntimeException from ToInteger on the constant becomes a compile-time
				// TypeMismatch.
				throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, node);
			}
		}

		/// <summary>
		/// The short is widened to int32 on the stack, so for example -1 is pushed as int32 -1 and
		/// then wrapped by Variant_CreateInteger. DeclaredVariantType calls this for Integer
		/// constants.
		/// </summary>
		internal static void GenerateValueIL(ILGenerator g, short value)
        {
            g.LoadInt32(value);
            g.CallStatic(ReflectionHelpers.Variant_CreateInteger);
        }

		public static DeclaredType instance = new DeclaredIntegerType();
    }

    class DeclaredIntegerValueType : DeclaredType
    {
        private DeclaredIntegerValueType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.IntegerValue;
        }

        public override Type GetRuntimeType()
        {
            return typeof(short);
        }

        public override Boolean IsValueType()
        {
            return true;
        }

        public override IDeclaredType ToVariantType()
        {
            return DeclaredType.GetIntegerType();
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            GenerateLetCoercionILSub(g, delegate(ILGenerator g_f, CommonNode node_f) {
                // The value form stops after Variant_ToInteger and keeps the bare short.
                g.CallStatic(ReflectionHelpers.Variant_ToInteger);
            }, srcDeclType, node);
        }

        public override void GenerateVariantIL(ILGenerator g, CommonNode node)
        {
            // Wraps the bare short in an Integer Variant.
            g.CallStatic(ReflectionHelpers.Variant_CreateInteger);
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
				var value = constVariant.ToInteger();
				GenerateValueIL(g, value);
			}
			catch (VBARuntimeException ex)
			{
				throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, node);
			}
        }

		private static void GenerateValueIL(ILGenerator g, short value)
        {
            // Pushes only the widened short and no Variant, matching this form's runtime type.
            g.LoadInt32(value);
        }

		public static DeclaredType instance = new DeclaredIntegerValueType();
    }
}
