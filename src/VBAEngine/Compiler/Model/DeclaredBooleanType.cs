/*
 * Describes the VBA Boolean type to the IL compiler in two forms: DeclaredBooleanType holds its
 * values as a runtime Variant, and DeclaredBooleanValueType holds them as a bare CLR bool.
 * ToValueType and ToVariantType map each form to the other. GenerateVariantIL is what turns a
 * value of either form into a Variant on the stack. Constants are converted during compilation
 * through Variant.FromObject and ToBoolean, so a conversion failure becomes a TypeMismatch on the
 * source node instead of a run-time error.
 */
using System;

using Jurassic;
using Jurassic.Compiler;
using VBAEngine.Compiler.Model.Node;
using VBARuntime.Model;
using VBARuntime.Runtime;

namespace VBAEngine.Compiler.Model
{
	class DeclaredBooleanType : DeclaredType
	{
        /// <summary>
        /// Private, so the static instance field holds the only object of this class.
        /// </summary>
        private DeclaredBooleanType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.Boolean;
        }

        public override Type GetRuntimeType()
        {
            return typeof(VBARuntime.Model.Variant);
        }

        public override IDeclaredType ToValueType()
        {
            return DeclaredType.GetBooleanValueType();
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            GenerateLetCoercionILSub(g, delegate (ILGenerator g_f, CommonNode node_f) {
                // Converts the source to bool and then wraps it again, so the Variant form ends up
                // holding a Boolean-subtype Variant.
                g.CallStatic(ReflectionHelpers.Variant_ToBoolean1); 
                g.CallStatic(ReflectionHelpers.Variant_CreateBoolean);
            }, srcDeclType, node);
		}

        /// <summary>
        /// Emits nothing, because values of this type are already Variants on the stack.
        /// </summary>
        public override void GenerateVariantIL(ILGenerator g, CommonNode node)
        {
            // NOP
        }

		public override void GenerateDefaultValueIL(ILGenerator g, CommonNode node)
		{
			GenerateValueIL(g, false);
		}

		public override void GenerateCoercedValueIL(ILGenerator g, Object constValue, CommonNode node)
        {
			try
			{
				Variant constVariant = Variant.FromObject(constValue);
				var value = constVariant.ToBoolean();
				GenerateValueIL(g, value);
			}
			catch (VBARuntimeException ex)
			{
				// Any VBARuntimeException raised while converting the constant is reported as a
				// compile-time TypeMismatch against the node.
				throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, node);
			}
		}

		/// <summary>
		/// Internal so that DeclaredVariantType can emit a Boolean constant that keeps its subtype.
		/// It pushes the bool and then wraps it in a Variant.
		/// </summary>
		internal static void GenerateValueIL(ILGenerator g, bool value)
        {
            g.LoadBoolean(value);
            g.CallStatic(ReflectionHelpers.Variant_CreateBoolean);
        }

		/// <summary>
		/// Shared singleton; the class has no other constructor, so this is the only object of this
		/// type.
		/// </summary>
		public static DeclaredType instance = new DeclaredBooleanType();
    }

    class DeclaredBooleanValueType : DeclaredType
    {
        private DeclaredBooleanValueType()
            : base()
        {
            // NOP
        }

        public override DeclaredTypeCode GetTypeCode()
        {
            return DeclaredTypeCode.BooleanValue;
        }

        public override Type GetRuntimeType()
        {
            return typeof(bool);
        }

        public override Boolean IsValueType()
        {
            return true;
        }

        public override IDeclaredType ToVariantType()
        {
            return DeclaredType.GetBooleanType();
        }

        protected override void GenerateLetCoercionILInner(ILGenerator g, IDeclaredType srcDeclType, CommonNode node)
        {
            GenerateLetCoercionILSub(g, delegate (ILGenerator g_f, CommonNode node_f) {
                // Stops after the conversion. The value form keeps the bare bool, while the
                // Variant form also calls Variant_CreateBoolean.
                g.CallStatic(ReflectionHelpers.Variant_ToBoolean1);
            }, srcDeclType, node);
        }

        public override void GenerateVariantIL(ILGenerator g, CommonNode node)
        {
            // Wraps the bare bool on the stack in a Boolean Variant wherever a Variant is
            // required.
            g.CallStatic(ReflectionHelpers.Variant_CreateBoolean);
        }

		public override void GenerateDefaultValueIL(ILGenerator g, CommonNode node)
		{
			GenerateValueIL(g, false);
		}

		public override void GenerateCoercedValueIL(ILGenerator g, Object constValue, CommonNode node)
        {
			try
			{
				Variant constVariant = Variant.FromObject(constValue);
				var value = constVariant.ToBoolean();
				GenerateValueIL(g, value);
			}
			catch (VBARuntimeException ex)
			{
				throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, node);
			}
		}

		private static void GenerateValueIL(ILGenerator g, bool value)
        {
            // Pushes only the bool, because this form works with raw CLR bools.
            g.LoadBoolean(value);
        }

		public static DeclaredType instance = new DeclaredBooleanValueType();
	}
}
