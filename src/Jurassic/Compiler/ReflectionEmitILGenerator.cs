using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Diagnostics.SymbolStore;
using VBAEngine.Compiler.Model;
using Module = VBAEngine.Compiler.Model.Module;

namespace Jurassic.Compiler
{

    /// <summary>
    /// Generates bytecode for methods and constructors represented by System.Reflection.Emit.ILGenerator.
    /// </summary>
    class ReflectionEmitILGenerator : ILGenerator
    {
        /// <summary>
        /// Highest user line number for which a sequence point has been marked. It stays 0 until
        /// the first one is marked, and that 0 is what triggers the optional first-line breakpoint.
        /// </summary>
        private int currentLine;
        /// <summary>
        /// When null, MarkSequencePointInner returns at once and DeclareVariable attaches no symbol
        /// names.
        /// </summary>
        private ISymbolDocumentWriter symbolDocument;

        /// <summary>
        /// The underlying IL generator.
        /// </summary>
        private System.Reflection.Emit.ILGenerator generator;

        /// <summary>
        /// List of local variables that were declared.
        /// </summary>
        private List<ReflectionEmitILLocalVariable> localVariables;

        /// <summary>
        /// Asks for a break instruction at the first marked line. It is emitted only if a debugger
        /// is attached while the IL is being generated.
        /// </summary>
        private bool needBreakPoint;

        /// <summary>
        /// Creates a new instance of ReflectionEmitILGenerator.
        /// </summary>
        /// <param name="module"> The main module. </param>
        /// <param name="generator"> The underlying IL generator.  Must not be <c>null</c>. </param>
        /// <param name="symbolDocument"> The symbol document used for debug information, or <c>null</c>. </param>
        /// <param name="needBreakPoint"> Whether a breakpoint is emitted at the first line. </param>
        public ReflectionEmitILGenerator(Module module, System.Reflection.Emit.ILGenerator generator, ISymbolDocumentWriter symbolDocument, bool needBreakPoint)
            : base(module)
        {
            this.needBreakPoint = needBreakPoint;
            this.symbolDocument = symbolDocument;

            if (generator == null)
                throw new ArgumentNullException("generator");
            this.generator = generator;
            // Starts empty. FindVariable sees only locals declared through this instance.
            this.localVariables = new List<ReflectionEmitILLocalVariable>();
        }

        /// <summary>
        /// Finishes emitting messages to the ILGenerator.
        /// </summary>
        protected override void Complete()
        {
            // Add an implicit return statement.
            Return();
        }

        // Basic stuff.

        /// <summary>
        /// Removes an item from the stack.
        /// </summary>
        public override void Pop()
        {
            generator.Emit(OpCodes.Pop);
        }

        /// <summary>
        /// Pushes a copy of the top item on the stack.
        /// </summary>
        public override void Duplicate()
        {
            generator.Emit(OpCodes.Dup);
        }

        /// <summary>
        /// Creates a new label marker.
        /// </summary>
        /// <returns> The new label marker. </returns>
        public override ILLabel CreateLabel()
        {
            return new ReflectionEmitILLabel(generator.DefineLabel());
        }

        /// <summary>
        /// Defines the position for the label marker at the current position.
        /// </summary>
        /// <param name="label"> The label marker to modify. </param>
        protected override void DefineLabelPositionReal(ILLabel label)
        {
            // Any ILLabel not created by this backend, including null, is rejected with
            // ArgumentNullException. Only a ReflectionEmitILLabel carries the underlying Label.
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            // MarkLabel binds the label to the current IL offset, that is, to the next instruction
            // emitted.
            this.generator.MarkLabel(((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        // Branch statements.

        /// <summary>
        /// Unconditionally transfers control to a label.
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void Branch(ILLabel label)
        {
            // Every label-taking method below uses this check, so a null label or one from another
            // backend throws ArgumentNullException.
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            // The long br form with a 4-byte offset is always used, so branch distance is never
            // limited by a short-form range.
            this.generator.Emit(OpCodes.Br, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the value is false, a null reference, or zero.
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfZero(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            // brfalse branches on 0, on a null reference, or on false.
            this.generator.Emit(OpCodes.Brfalse, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the value is true, not null, or non-zero.
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfNotZero(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            this.generator.Emit(OpCodes.Brtrue, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the first value equals the second.
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfEqual(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            // beq does not branch when either float operand is NaN, so NaN compared with NaN falls
            // through.
            this.generator.Emit(OpCodes.Beq, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the first value doesn't equal the second.
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfNotEqual(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            // bne.un also branches when the operands are unordered. NaN compared with anything,
            // including itself, takes the branch, which makes this the exact inverse of
            // BranchIfEqual.
            this.generator.Emit(OpCodes.Bne_Un, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the first value is greater than the second.
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfGreaterThan(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            // bgt falls through for unordered floats and compares integers as signed, so -1 is not
            // greater than 1.
            this.generator.Emit(OpCodes.Bgt, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the first value is greater than the second (using unsigned/unordered comparison).
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfGreaterThanUnsigned(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            // Integers are compared as unsigned: -1 reads as 4294967295, so -1 compared with 1
            // takes the branch. For floats, a NaN operand also takes the branch.
            this.generator.Emit(OpCodes.Bgt_Un, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the first value is greater than or equal to the second.
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfGreaterThanOrEqual(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            this.generator.Emit(OpCodes.Bge, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the first value is greater than or equal to the second (using unsigned/unordered comparison).
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfGreaterThanOrEqualUnsigned(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            this.generator.Emit(OpCodes.Bge_Un, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the first value is less than the second.
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfLessThan(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            // blt falls through when either float operand is NaN.
            this.generator.Emit(OpCodes.Blt, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the first value is less than the second (using unsigned/unordered comparison).
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfLessThanUnsigned(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            // Branches on a NaN operand. For integers it compares as unsigned, so 1 is less than
            // -1.
            this.generator.Emit(OpCodes.Blt_Un, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the first value is less than or equal to the second.
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfLessThanOrEqual(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            this.generator.Emit(OpCodes.Ble, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control to a label if the first value is less than or equal to the second (using unsigned/unordered comparison).
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
        public override void BranchIfLessThanOrEqualUnsigned(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            this.generator.Emit(OpCodes.Ble_Un, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Returns from the current method.
        /// </summary>
        public override void Return()
        {
            this.generator.Emit(OpCodes.Ret);
        }

        /// <summary>
        /// Implements a jump table indexed by a value (specify a list of labels to jump to).
        /// </summary>
        /// <param name="labels"> A list of labels to jump to - one for each index. </param>
        public override void Switch(ILLabel[] labels)
        {
            // A null array throws here. The elements are cast directly without the per-label
            // check, so a null element throws NullReferenceException and a label from another
            // backend throws InvalidCastException.
            if (labels == null)
                throw new ArgumentNullException("labels");

            // switch treats the index as unsigned and falls through when it is out of range. With
            // targets [A, B], index 0 jumps to A, 1 to B, and 2 or -1 falls through. With no
            // targets it always falls through.
            var temp = new Label[labels.Length];
            for (int i = 0; i < labels.Length; i++)
                temp[i] = ((ReflectionEmitILLabel)labels[i]).UnderlyingLabel;
            this.generator.Emit(OpCodes.Switch, temp);
        }

        // Variables management.

        /// <summary>
        /// Creates a new local variable.
        /// </summary>
        /// <param name="type"> The type of the local variable. </param>
        /// <param name="name"> The name of the new local variable.  This is for debugging purposes and
        /// doesn't have to be unique.  A system-generated name will be used if the value is <c>null</c>.  </param>
        /// <returns> The local variable that was created. </returns>
        public override ILLocalVariable DeclareVariable(Type type, string name)
        {
            // Ask the underlying generator to make a local variable.
            var localBuilder = this.generator.DeclareLocal(type);

            // Use a system-generated name if none was given.
            name = name ?? CreateVariableName();

            // Debug names are attached only when a symbol document exists. Without one, the local
            // still exists and keeps its name for FindVariable.
            if (this.symbolDocument != null )
            {

                // In debug mode, locals whose names start with "VBA$" get no symbol name unless
                // VBADebugWatchInnerVariable is set, which keeps them out of the debugger's
                // variable view. Outside debug mode, every local gets a symbol name.
                if (VBADebugMode)
                {
                    // 変数を VBAプロジェクトウィンドウで監視可能になる。
                    if (VBADebugWatchInnerVariable)
                    {
                        localBuilder.SetLocalSymInfo(name);

                    }
                    else
                    {
                        if (name == null || name.StartsWith("VBA$") ==false )
                        {
                            localBuilder.SetLocalSymInfo(name);

                        }

                    }

                }
                else
                {
                    // 変数を VBAプロジェクトウィンドウで監視可能になる。
                    localBuilder.SetLocalSymInfo(name);
                }
            }

            // The name is kept on this object even when no symbol info was set. FindVariable can
            // therefore still find the hidden "VBA$" locals.
            var localVariable = new ReflectionEmitILLocalVariable(localBuilder, name);

            // Add the new local variable to the list.
            this.localVariables.Add(localVariable);

            // Done.
            return localVariable;
        }

        /// <summary>
        /// Searches for the variable in this scope and declaration scopes.
        /// </summary>
        /// <param name="name"> The name of the variable to search for. </param>
        /// <returns> The variable if it was found; <c>null</c> otherwise. </returns>
		public override ILLocalVariable FindVariable(String name)
        {
            // Linear search in declaration order. Names need not be unique, so the first-declared
            // local with a given name wins, and later duplicates are never returned.
            foreach (ReflectionEmitILLocalVariable variable in this.localVariables)
                if (variable.Name == name)
                    return variable;
            return null;
        }

        /// <summary>
        /// Emits a "ld" instruction.
        /// </summary>
        /// <param name="variable"> The local variable to load to the stack. </param>
		public override void LoadVariable(ILLocalVariable variable)
        {
            if ((variable is ReflectionEmitILLocalVariable) == false)
                throw new ArgumentNullException("variable");
            this.generator.Emit(OpCodes.Ldloc, ((ReflectionEmitILLocalVariable)variable).UnderlyingLocal);
        }

        /// <summary>
        /// Loads the address of the given variable onto the stack.
        /// </summary>
        /// <param name="variable"> The local variable to load the address from. </param>
        public override void LoadAddressOfVariable(ILLocalVariable variable)
        {
            if ((variable is ReflectionEmitILLocalVariable) == false)
                throw new ArgumentNullException("variable");
            this.generator.Emit(OpCodes.Ldloca, ((ReflectionEmitILLocalVariable)variable).UnderlyingLocal);
        }

        /// <summary>
        /// Emits a "st" instruction.
        /// </summary>
        /// <param name="variable"> The variable to push onto the stack. </param>
        public override void StoreVariable(ILLocalVariable variable)
        {
            if ((variable is ReflectionEmitILLocalVariable) == false)
                throw new ArgumentNullException("variable");
            this.generator.Emit(OpCodes.Stloc, ((ReflectionEmitILLocalVariable)variable).UnderlyingLocal);
        }

        // Parameters.

        /// <summary>
        /// Loads the given argument onto the stack.
        /// </summary>
        /// <param name="argumentIndex"> The index of the argument to load. </param>
        public override void LoadArgument(int argumentIndex)
        {
            // Negative indices are rejected before any encoding is chosen. Encoding sizes: 0 to 3
            // use ldarg.0 to ldarg.3 (1 byte); 4 to 255 use ldarg.s with a byte operand (2 bytes);
            // 256 and above use ldarg with a 2-byte operand, passed as Int16. Math.Pow(2, 8) is
            // 256.0, and the int index is compared as a double.
            if (argumentIndex < 0)
                throw new ArgumentOutOfRangeException("argumentIndex");

            // ldarg.0 is shorter form of ldarg 0.
            // There is another form of ldarg that takes a single byte making the instruction be only 2 bytes, but that limits the range to 256.
            if (argumentIndex == 0)
                this.generator.Emit(OpCodes.Ldarg_0);
            else if (argumentIndex == 1)
                this.generator.Emit(OpCodes.Ldarg_1);
            else if (argumentIndex == 2)
                this.generator.Emit(OpCodes.Ldarg_2);
            else if (argumentIndex == 3)
                this.generator.Emit(OpCodes.Ldarg_3);
            else if (argumentIndex < Math.Pow(2, 8))
                this.generator.Emit(OpCodes.Ldarg_S, (byte)argumentIndex);
            else
                this.generator.Emit(OpCodes.Ldarg, (Int16)argumentIndex);
        }

        /// <summary>
        /// Loads the address of the given argument onto the stack.
        /// </summary>
        /// <param name="argumentIndex"> The index of the argument to load. </param>
        public override void LoadAddressOfArgument(int argumentIndex)
        {
            if (argumentIndex < 0)
                throw new ArgumentOutOfRangeException("argumentIndex");

            // ldarga has no single-byte form for indices 0 to 3. Index 0 still takes ldarga.s, and
            // 256 and above use ldarga with a 2-byte operand.
            if (argumentIndex < Math.Pow(2, 8))
                this.generator.Emit(OpCodes.Ldarga_S, (byte)argumentIndex);
            else
                this.generator.Emit(OpCodes.Ldarga, (Int16)argumentIndex);
        }

        /// <summary>
        /// Stores a value off of the stack into the given argument.
        /// </summary>
        /// <param name="argumentIndex"> The index of the argument to store. </param>
        public override void StoreArgument(int argumentIndex)
        {
            if (argumentIndex < 0)
                throw new ArgumentOutOfRangeException("argumentIndex");

            // Same split as LoadAddressOfArgument: starg.s below 256, starg from 256 up. In an
            // instance method, argument 0 is this.
            if (argumentIndex < Math.Pow(2, 8))
                this.generator.Emit(OpCodes.Starg_S, (byte)argumentIndex);
            else
                this.generator.Emit(OpCodes.Starg, (Int16)argumentIndex);
        }

        // Push simple values onto the stack.
        /// <summary>
        /// Stores an item off of the stack into the address specified beneath the item on the stack.
        /// </summary>
        /// <param name="type"> The type of item on the stack. </param>
        public override void StoreToAddress(Type type)
        {
            // Signed and unsigned types of one width share a store opcode, because a store only
            // truncates to the target width. Storing the int32 200 with stind.i1 writes the byte
            // 0xC8 whether the target is Byte or SByte.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                    this.generator.Emit(OpCodes.Stind_I1);
                    break;

                case TypeCode.Int16:
                case TypeCode.UInt16:
                    this.generator.Emit(OpCodes.Stind_I2);
                    break;

                case TypeCode.Int32:
                case TypeCode.UInt32:
                    this.generator.Emit(OpCodes.Stind_I4);
                    break;

                case TypeCode.Int64:
                case TypeCode.UInt64:
                    this.generator.Emit(OpCodes.Stind_I8);
                    break;

                case TypeCode.Single:
                    this.generator.Emit(OpCodes.Stind_R4);
                    break;

                case TypeCode.Double:
                    this.generator.Emit(OpCodes.Stind_R8);
                    break;

                // Everything else lands here. Reference types, String included, use stind.ref;
                // other value types such as Boolean, Char, Decimal, DateTime or user structs use
                // stobj with the type token. A null type also reaches this branch, because
                // GetTypeCode(null) is Empty, and then throws NullReferenceException on IsClass.
                default:
                    if (type.IsClass)
                        this.generator.Emit(OpCodes.Stind_Ref);
                    else
                        this.generator.Emit(OpCodes.Stobj, type);
                    break;
            }
        }

        /// <summary>
        /// Pushes a null reference onto the stack.
        /// </summary>
        public override void LoadNull()
        {
            this.generator.Emit(OpCodes.Ldnull);
        }

        /// <summary>
        /// Pushes an Int32 value onto the stack.
        /// </summary>
        /// <param name="value"> The value to push onto the stack. </param>
		public override void LoadInt32(int value)
        {
            // There are short forms (ldc.i4.0, etc) for storing small numbers onto the stack.
            // The medium form takes a single byte operand and supports any integer in range -128 to 127; larger values use the full form.

            if (value >= -1 && value <= 8)
            {
                // Encoding sizes: -1 to 8 take one byte (ldc.i4.m1, ldc.i4.0 to ldc.i4.8). The
                // rest of -128 to 127 takes two bytes (ldc.i4.s). Anything outside that range
                // takes five bytes (ldc.i4). Worked numbers: 8 takes 1 byte, 100 takes 2, and 200
                // or -129 takes 5.
                switch (value)
                {
                    case -1:
                        this.generator.Emit(OpCodes.Ldc_I4_M1);
                        break;
                    case 0:
                        this.generator.Emit(OpCodes.Ldc_I4_0);
                        break;
                    case 1:
                        this.generator.Emit(OpCodes.Ldc_I4_1);
                        break;
                    case 2:
                        this.generator.Emit(OpCodes.Ldc_I4_2);
                        break;
                    case 3:
                        this.generator.Emit(OpCodes.Ldc_I4_3);
                        break;
                    case 4:
                        this.generator.Emit(OpCodes.Ldc_I4_4);
                        break;
                    case 5:
                        this.generator.Emit(OpCodes.Ldc_I4_5);
                        break;
                    case 6:
                        this.generator.Emit(OpCodes.Ldc_I4_6);
                        break;
                    case 7:
                        this.generator.Emit(OpCodes.Ldc_I4_7);
                        break;
                    case 8:
                        this.generator.Emit(OpCodes.Ldc_I4_8);
                        break;
                }
            }
            else if (value >= -128 && value < 128)
                this.generator.Emit(OpCodes.Ldc_I4_S, (sbyte)value);
            else
                this.generator.Emit(OpCodes.Ldc_I4, value);
        }

        /// <summary>
        /// Pushes an Int64 value onto the stack.
        /// </summary>
        /// <param name="value"> The value to push onto the stack. </param>
        public override void LoadInt64(long value)
        {
            // There are 2 more-optimized forms for instructions that will fit in 4 or 1 bytes respectively.
            this.generator.Emit(OpCodes.Ldc_I8, value);
        }

        /// <summary>
        /// Pushes a Double value onto the stack.
        /// </summary>
        /// <param name="value"> The value to push onto the stack. </param>
		public override void LoadDouble(double value)
        {
            // There are 2 more-optimized forms for instructions that could be be used for float values if they fit in 4 bytes and losslessly convert to regular floats.
            this.generator.Emit(OpCodes.Ldc_R8, value);
        }

        /// <summary>
        /// Pushes a String value onto the stack.
        /// </summary>
        /// <param name="value"> The value to push onto the stack. </param>
		public override void LoadString(string value)
        {
            this.generator.Emit(OpCodes.Ldstr, value);
        }

        // Comparison and math.
        /// <summary>
        /// Pushes 1 onto the stack if the two items are equal, 0 otherwise.
        /// </summary>
        public override void CompareEqual()
        {
            this.generator.Emit(OpCodes.Ceq);
        }

        /// <summary>
        /// Pushes 1 onto the stack if the first item is greater than the second, 0 otherwise.
        /// </summary>
        public override void CompareGreaterThan()
        {
            this.generator.Emit(OpCodes.Cgt);
        }

        /// <summary>
        /// Pushes 1 onto the stack if the first item is greater than the second according to an unsigned/unordered
        /// comparison, 0 otherwise.
        /// </summary>
        public override void CompareGreaterThanUnsigned()
        {
            this.generator.Emit(OpCodes.Cgt_Un);
        }

        /// <summary>
        /// Pushes 1 onto the stack if the first item is less than the second, 0 otherwise.
        /// </summary>
        public override void CompareLessThan()
        {
            this.generator.Emit(OpCodes.Clt);
        }

        /// <summary>
        /// Pushes 1 onto the stack if the first item is less than the second according to an unsigned/unordered
        /// comparison, 0 otherwise.
        /// </summary>
        public override void CompareLessThanUnsigned()
        {
            this.generator.Emit(OpCodes.Clt_Un);
        }

        /// <summary>
        /// Pops the top two stack values, adds them, and pushes the result back onto the stack.
        /// </summary>
        public override void Add()
        {
            // add does not check overflow: int.MaxValue + 1 wraps to int.MinValue.
            this.generator.Emit(OpCodes.Add);
        }
        /// <summary>
        /// Pops the top two stack values, adds them, and pushes the result back onto the stack.
        /// If overflow lot occurs, it is processed as a runtime error.
        /// </summary>
        public override void AddOverflow()
        {
            // add.ovf treats both operands as signed, so int.MaxValue + 1 throws
            // OverflowException. There is no unsigned checked variant here.
            this.generator.Emit(OpCodes.Add_Ovf);
        }

        /// <summary>
        /// Pops the top two stack values, subtracts the second from the first, and pushes the result back onto the
        /// stack.
        /// </summary>
        public override void Subtract()
        {
            this.generator.Emit(OpCodes.Sub);
        }
        /// <summary>
        /// Pops the top two stack values, subtracts the second from the first, and pushes the result back onto the
        /// stack.
        /// If an overflow lot occurs, it is processed as a runtime error.
        /// </summary>
        public override void SubtractOverflow()
        {
            // sub.ovf is signed: int.MinValue - 1 throws OverflowException.
            this.generator.Emit(OpCodes.Sub_Ovf);
        }

        /// <summary>
        /// Pops the top two stack values, multiplies them, and pushes the result back onto the stack.
        /// </summary>
        public override void Multiply()
        {
            this.generator.Emit(OpCodes.Mul);
        }
        /// <summary>
        /// Pops the top two stack values, multiplies them, and pushes the result back onto the stack.
        /// If an overflow lot occurs, it is processed as a runtime error.
        /// </summary>
        public override void MultiplyOverflow()
        {
            // mul.ovf is signed: 65536 * 65536 as int32 throws OverflowException instead of
            // wrapping to 0.
            this.generator.Emit(OpCodes.Mul_Ovf);
        }

        /// <summary>
        /// Pops the top two stack values, divides the first by the second, and pushes the result back onto the stack.
        /// </summary>
        public override void Divide()
        {
            // Integer division truncates toward zero, so -7 / 2 is -3. An integer divisor of 0
            // throws DivideByZeroException, and int.MinValue / -1 throws ArithmeticException.
            // Float division by zero gives Infinity or NaN instead.
            this.generator.Emit(OpCodes.Div);
        }

        /// <summary>
        /// Pops the top two stack values, divides the first by the second, and pushes the remainder back onto the
        /// stack.
        /// </summary>
        public override void Remainder()
        {
            // The remainder takes the sign of the dividend: -7 rem 2 is -1 and 7 rem -2 is 1. An
            // integer divisor of 0 throws DivideByZeroException.
            this.generator.Emit(OpCodes.Rem);
        }

        /// <summary>
        /// Pops the top stack value, negates it, and pushes the result back onto the stack.
        /// </summary>
        public override void Negate()
        {
            // neg does not check overflow, so negating int.MinValue gives int.MinValue.
            this.generator.Emit(OpCodes.Neg);
        }

        /// <summary>
        /// Pops the top two stack values, performs a bit-wise AND, and pushes the result back onto the stack.
        /// </summary>
        public override void BitwiseAnd()
        {
            this.generator.Emit(OpCodes.And);
        }
        /// <summary>
        /// Pops the top two stack values, performs a bit-wise OR, and pushes the result back onto the stack.
        /// </summary>
        public override void BitwiseOr()
        {
            this.generator.Emit(OpCodes.Or);
        }
        /// <summary>
        /// Pops the top two stack values, performs a bit-wise XOR, and pushes the result back onto the stack.
        /// </summary>
        public override void BitwiseXor()
        {
            this.generator.Emit(OpCodes.Xor);
        }
        /// <summary>
        /// Pops the top one stack value, performs a bit-wise NOT, and pushes the result back onto the stack.
        /// </summary>
        public override void BitwiseNot()
        {
            this.generator.Emit(OpCodes.Not);
        }

        /// <summary>
        /// Pops two values off of the stack - first the number of bits to shift, then the value.  Shifts the
        /// value the specified number of places to the left, and pushes it back onto the stack.
        /// </summary>
        public override void ShiftLeft()
        {
            // The shift count must be less than the operand's bit width; IL leaves larger counts
            // unspecified.
            this.generator.Emit(OpCodes.Shl);
        }

        /// <summary>
        /// Pops two values off of the stack - first the number of bits to shift, then the value.  Shifts the
        /// value the specified number of places to the right, and pushes it back onto the stack.
        /// </summary>
        public override void ShiftRight()
        {
            // shr sign-extends: -8 shifted right by 1 gives -4, while ShiftRightUnsigned gives
            // 0x7FFFFFFC for the same input.
            this.generator.Emit(OpCodes.Shr);
        }

        /// <summary>
        /// Pops two values off of the stack - first the number of bits to shift, then the value.  Shifts the
        /// value the specified number of places to the right (unsigned shift), and pushes it back onto the stack.
        /// </summary>
        public override void ShiftRightUnsigned()
        {
            this.generator.Emit(OpCodes.Shr_Un);
        }

        // Conversion.
        /// <summary>
        /// Pops the top stack value - this is a value value - and wraps it in an object.  Pushes the object
        /// onto the stack.
        /// </summary>
        /// <param name="type"> The type of the item to unbox.  This must be a value type. </param>
        public override void Box(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            if (type.IsValueType == false)
                throw new ArgumentException("The type to box must be a value type.", "type");

            this.generator.Emit(OpCodes.Box, type);
        }
        /// <summary>
        /// Pops the top stack value, which refers to a boxed object, and pushes a pointer to the raw data contained
        /// within it onto the stack.
        /// </summary>
        /// <param name="type"> The type of the item to unbox.  This must be a value type. </param>
        public override void Unbox(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            if (type.IsValueType == false)
                throw new ArgumentException("The type of the boxed value must be a value type.", "type");

            // unbox pushes a managed pointer into the boxed object, not the value itself. Follow
            // it with LoadFromAddress, or use UnboxAny to get the value directly.
            this.generator.Emit(OpCodes.Unbox, type);
        }

        /// <summary>
        /// Pops the top stack value, which refers to a boxed object, and pushes the raw data contained within it
        /// onto the stack.
        /// </summary>
        /// <param name="type"> The type of the item to unbox. </param>
        public override void UnboxAny(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            // Reference types are rejected here as in Unbox; casts to reference types go through
            // CastClass.
            if (type.IsValueType == false)
                throw new ArgumentException("The type of the boxed value must be a value type.", "type");

            this.generator.Emit(OpCodes.Unbox_Any, type);
        }

        /// <summary>
        /// Pops the top stack item, converts it to an Int32, and pushes the result onto the stack.
        /// </summary>
        public override void ConvertToInteger()
        {
            // conv.i4 truncates without checking: the int64 0x100000001 becomes 1, and the double
            // 3.9 becomes 3.
            this.generator.Emit(OpCodes.Conv_I4);
        }

        /// <summary>
        /// Pops the top stack item, converts it to an Int32, and pushes the result onto the stack.
        /// If overflow lot occurs, it is processed as a runtime error.
        /// </summary>
		public override void ConvertToIntegerOverflow()
        {
            // conv.ovf.i4 throws OverflowException for values outside the Int32 range, such as
            // 2147483648L or a double NaN.
            this.generator.Emit(OpCodes.Conv_Ovf_I4);
        }

        /// <summary>
        /// Pops the top stack item, converts it to a UInt32, and pushes the result onto the stack.
        /// </summary>
		public override void ConvertToUnsignedInteger()
        {
            this.generator.Emit(OpCodes.Conv_U4);
        }

        /// <summary>
        /// Pops the top stack item, converts it to an Int64, and pushes the result onto the stack.
        /// </summary>
		public override void ConvertToInt64()
        {
            this.generator.Emit(OpCodes.Conv_I8);
        }

        /// <summary>
        /// Pops the top stack item, converts it to a UInt64, and pushes the result onto the stack.
        /// </summary>
		public override void ConvertToUnsignedInt64()
        {
            this.generator.Emit(OpCodes.Conv_U8);
        }

        /// <summary>
        /// Pops the top stack item, converts it to a Double, and pushes the result onto the stack.
        /// </summary>
		public override void ConvertToDouble()
        {
            this.generator.Emit(OpCodes.Conv_R8);
        }

        /// <summary>
        /// Pops the top stack item, assumes it is unsigned, converts it to a Double, and pushes the result onto the
        /// stack.
        /// </summary>
		public override void ConvertUnsignedToDouble()
        {
            // conv.r.un reads the integer as unsigned, so the int32 -1 becomes 4294967295.0.
            this.generator.Emit(OpCodes.Conv_R_Un);
        }


        // Object stuff.

        /// <summary>
        /// Creates a new object instance.
        /// </summary>
        /// <param name="constructor"> The constructor to use. </param>
		public override void NewObject(ConstructorInfo constructor)
        {
            this.generator.Emit(OpCodes.Newobj, constructor);
        }

        /// <summary>
        /// Calls a static method.
        /// </summary>
        /// <param name="method"> The method or constructor to call. </param>
        public override void CallStatic(MethodBase method)
        {
            // A ConstructorInfo is emitted with call, which runs the constructor on an instance
            // that already exists; NewObject is the path that allocates. A null method, or any
            // other MethodBase subtype, throws InvalidOperationException rather than
            // ArgumentNullException.
            if (method is ConstructorInfo)
                this.generator.Emit(OpCodes.Call, (ConstructorInfo)method);
            else if (method is MethodInfo)
                this.generator.Emit(OpCodes.Call, (MethodInfo)method);
            else
                throw new InvalidOperationException("Unsupported subtype of MethodBase.");
        }

        /// <summary>
        /// Calls a method on an object.
        /// </summary>
        /// <param name="method"> The method or constructor to call. </param>
        public override void CallVirtual(MethodBase method)
        {
            if (method == null)
                throw new ArgumentNullException("method");
            // callvirt needs an instance, so static methods are rejected before anything is
            // emitted. At run time callvirt throws NullReferenceException on a null receiver, even
            // for non-virtual methods.
            if (method.IsStatic == true)
                throw new ArgumentException("Static methods cannot be called this method.", "method");

            if (method is ConstructorInfo)
                this.generator.Emit(OpCodes.Callvirt, (ConstructorInfo)method);
            else if (method is MethodInfo)
                this.generator.Emit(OpCodes.Callvirt, (MethodInfo)method);
            else
                throw new InvalidOperationException("Unsupported subtype of MethodBase.");
        }

        /// <summary>
        /// Pops the top stack value and pushes the value of the given field.
        /// </summary>
        /// <param name="field"> The field to load the value from. </param>
        public override void LoadField(FieldInfo field)
        {
            if (field == null)
                throw new ArgumentNullException("field");

            // ldsfld pops nothing from the stack; only ldfld pops the object reference.
            if (field.IsStatic == true)
                this.generator.Emit(OpCodes.Ldsfld, field);
            else
                this.generator.Emit(OpCodes.Ldfld, field);
        }

        /// <summary>
        /// Pops the top stack value and pushes the address of the given field.
        /// </summary>
        /// <param name="field"> The field to load the address of. </param>
		public override void LoadAddressOfField(FieldInfo field)
        {
            if (field == null)
                throw new ArgumentNullException("field");

            // ldsflda pops nothing; only ldflda pops the object reference.
            if (field.IsStatic == true)
                this.generator.Emit(OpCodes.Ldsflda, field);
            else
                this.generator.Emit(OpCodes.Ldflda, field);
        }

        /// <summary>
        /// Pops the top two stack items and stores the value as the given field.
        /// </summary>
        /// <param name="field"> The field to set the value of. </param>
		public override void StoreField(FieldInfo field)
        {
            if (field == null)
                throw new ArgumentNullException("field");

            // stsfld pops only the value; stfld pops the value and then the object reference.
            if (field.IsStatic == true)
                this.generator.Emit(OpCodes.Stsfld, field);
            else
                this.generator.Emit(OpCodes.Stfld, field);
        }

        /// <summary>
        /// Converts the object on the top of the stack to the specified type.  If the
        /// object cannot be converted, an InvalidCastException is thrown.
        /// </summary>
        /// <param name="type"> The type to cast the top of the stack to. </param>
        public override void CastClass(Type type)
        {
            // castclass leaves a null reference as null; only a non-null object of the wrong type
            // throws.
            this.generator.Emit(OpCodes.Castclass, type);
        }

        /// <summary>
        /// Pops the top stack value, interprets it as an address, and pushes the value at that address onto the stack.
        /// </summary>
        /// <param name="type"> The type of item that will be at the address. </param>
		public override void LoadFromAddress(Type type)
        {
            // Unlike stores, loads below 8 bytes need the signed/unsigned split. ldind.u1
            // zero-extends and ldind.i1 sign-extends, so the byte 0xFF reads as 255 for Byte and
            // as -1 for SByte. Int64 and UInt64 share ldind.i8, since no widening happens at 8
            // bytes.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                    this.generator.Emit(OpCodes.Ldind_U1);
                    break;

                case TypeCode.SByte:
                    this.generator.Emit(OpCodes.Ldind_I1);
                    break;

                case TypeCode.UInt16:
                    this.generator.Emit(OpCodes.Ldind_U2);
                    break;

                case TypeCode.Int16:
                    this.generator.Emit(OpCodes.Ldind_I2);
                    break;

                case TypeCode.UInt32:
                    this.generator.Emit(OpCodes.Ldind_U4);
                    break;

                case TypeCode.Int32:
                    this.generator.Emit(OpCodes.Ldind_I4);
                    break;

                case TypeCode.Int64:
                case TypeCode.UInt64:
                    this.generator.Emit(OpCodes.Ldind_I8);
                    break;

                case TypeCode.Single:
                    this.generator.Emit(OpCodes.Ldind_R4);
                    break;

                case TypeCode.Double:
                    this.generator.Emit(OpCodes.Ldind_R8);
                    break;

                // Same default as StoreToAddress: ldind.ref for reference types, ldobj with the
                // type token for other value types. A null type throws NullReferenceException on
                // IsClass.
                default:
                    if (type.IsClass)
                        this.generator.Emit(OpCodes.Ldind_Ref);
                    else
                        this.generator.Emit(OpCodes.Ldobj, type);
                    break;
            }
        }

        /// <summary>
        /// Pops the top stack item, checks if it is an instance of the given type, and places either the object
        /// reference or nullptr back on the stack. An InvalidCastException is thrown on failure.
        /// </summary>
        /// <param name="type"> The type to cast the instance to. </param>
        public override void IsInstance(Type type)
        {
            this.generator.Emit(OpCodes.Isinst, type);
        }

        // Grab metadata.

        /// <summary>
        /// Pushes a type token onto the stack.
        /// </summary>
        /// <param name="type"> The type token to push onto the stack. </param>
        public override void LoadToken(Type type)
        {
            this.generator.Emit(OpCodes.Ldtoken, type);
        }

        /// <summary>
        /// Pushes a method token onto the stack.
        /// </summary>
        /// <param name="method"> The method token to push onto the stack. </param>
        public override void LoadToken(MethodBase method)
        {
            if (method is ConstructorInfo)
                this.generator.Emit(OpCodes.Ldtoken, (ConstructorInfo)method);
            else if (method is MethodInfo)
                this.generator.Emit(OpCodes.Ldtoken, (MethodInfo)method);
            else
                throw new InvalidOperationException("Unsupported subtype of MethodBase.");
        }

        /// <summary>
        /// Pushes a field token onto the stack.
        /// </summary>
        /// <param name="field"> The field token to push onto the stack. </param>
        public override void LoadToken(FieldInfo field)
        {
            this.generator.Emit(OpCodes.Ldtoken, field);
        }

        /// <summary>
        /// Pushes a method pointer onto the stack, which can be used in CallIndirect instructions.
        /// </summary>
        /// <param name="method"> The method to push onto the stack. </param>
		public override void LoadStaticMethodPointer(MethodBase method)
        {
            if (method is ConstructorInfo)
                this.generator.Emit(OpCodes.Ldftn, (ConstructorInfo)method);
            else if (method is MethodInfo)
                this.generator.Emit(OpCodes.Ldftn, (MethodInfo)method);
            else
                throw new InvalidOperationException("Unsupported subtype of MethodBase.");
        }

        /// <summary>
        /// Pushes a method pointer onto the stack, which can be used in CallIndirect instructions.
        /// </summary>
        /// <param name="method"> The method to push onto the stack. </param>
		public override void LoadVirtualMethodPointer(MethodBase method)
        {
            // A null method passes this check and is then rejected below with
            // InvalidOperationException.
            if (method != null && method.IsStatic == true)
                throw new ArgumentException("The given method cannot be static.", "method");

            if (method is ConstructorInfo)
                this.generator.Emit(OpCodes.Ldvirtftn, (ConstructorInfo)method);
            else if (method is MethodInfo)
                this.generator.Emit(OpCodes.Ldvirtftn, (MethodInfo)method);
            else
                throw new InvalidOperationException("Unsupported subtype of MethodBase.");
        }

        /// <summary>
        /// Pops the top stack item, which is an address, and sets all the bytes in the object to zero.
        /// </summary>
        /// <param name="type"> The type to initialize. </param>
        public override void InitObject(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            // initobj zeroes a value type at the given address. Given a reference type, it stores
            // null at the address.
            this.generator.Emit(OpCodes.Initobj, type);
        }

        /// <summary>
        /// Allocates memory to store an array of a particular type.
        /// </summary>
        /// <param name="type"> The type of the array elements. </param>
		public override void NewArray(Type type)
        {
            // newarr pops the element count; a negative count throws OverflowException at run
            // time.
            this.generator.Emit(OpCodes.Newarr, type);
        }

        /// <summary>
        /// Pops an index off of the top of the stack and loads the array element that is at that index in the given
        /// array.
        /// </summary>
        /// <param name="type"> The item that will be loaded from the array.  This makes a difference for some of the
        /// primitive types. </param>
		public override void LoadArrayElement(Type type)
        {
            // Element opcode is chosen by TypeCode. Anything not listed, including Boolean, Char,
            // Decimal and String, goes to the default branch.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                    this.generator.Emit(OpCodes.Ldelem_U1);
                    break;
                case TypeCode.SByte:
                    this.generator.Emit(OpCodes.Ldelem_I1);
                    break;
                case TypeCode.UInt16:
                    this.generator.Emit(OpCodes.Ldelem_U2);
                    break;
                case TypeCode.Int16:
                    this.generator.Emit(OpCodes.Ldelem_I2);
                    break;
                case TypeCode.UInt32:
                    this.generator.Emit(OpCodes.Ldelem_U4);
                    break;
                case TypeCode.Int32:
                    this.generator.Emit(OpCodes.Ldelem_I4);
                    break;
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    this.generator.Emit(OpCodes.Ldelem_I8);
                    break;
                case TypeCode.Single:
                    this.generator.Emit(OpCodes.Ldelem_R4);
                    break;
                case TypeCode.Double:
                    this.generator.Emit(OpCodes.Ldelem_R8);
                    break;
                // Reference types use ldelem.ref; other value types use ldelem with the type
                // token.
                default:
                    if (type.IsClass)
                        this.generator.Emit(OpCodes.Ldelem_Ref);
                    else
                        this.generator.Emit(OpCodes.Ldelem, type);
                    break;
            }
        }

        /// <summary>
        /// Pops a value off of the top of the stack, an index off of the top of the stack, then sets the array element
        /// at that index to the given value.
        /// </summary>
        /// <param name="type"> The item that will be stored into the array.  This makes a difference for some of the
        /// primitive types. </param>
		public override void StoreArrayElement(Type type)
        {
            // Stores only truncate to the element width, so signed and unsigned types of one width
            // share an opcode.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                    this.generator.Emit(OpCodes.Stelem_I1);
                    break;
                case TypeCode.Int16:
                case TypeCode.UInt16:
                    this.generator.Emit(OpCodes.Stelem_I2);
                    break;
                case TypeCode.Int32:
                case TypeCode.UInt32:
                    this.generator.Emit(OpCodes.Stelem_I4);
                    break;
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    this.generator.Emit(OpCodes.Stelem_I8);
                    break;
                case TypeCode.Single:
                    this.generator.Emit(OpCodes.Stelem_R4);
                    break;
                case TypeCode.Double:
                    this.generator.Emit(OpCodes.Stelem_R8);
                    break;
                // Reference types use stelem.ref, which checks the value's type against the
                // array's element type at run time; other value types use stelem with the type
                // token.
                default:
                    if (type.IsClass)
                        this.generator.Emit(OpCodes.Stelem_Ref);
                    else
                        this.generator.Emit(OpCodes.Stelem, type);
                    break;
            }
        }

        /// <summary>
        /// Pops an array off of the top of the stack and pushes the number of elements that are in the array onto
        /// the stack.
        /// </summary>
		public override void LoadArrayLength()
        {
            // ldlen pushes a native unsigned int. Convert it with ConvertToInteger before mixing
            // it with int32 values.
            this.generator.Emit(OpCodes.Ldlen);
        }


        // Exceptions.

        /// <summary>
        /// Emits a "throw" instruction.
        /// </summary>
        public override void Throw()
        {
            this.generator.Emit(OpCodes.Throw);
        }

        /// <summary>
        /// Marks the beginning of a "try" block in which exceptions are intercepted.
        /// </summary>
        /// <returns> A marker that is used to reference this block. </returns>
		protected override ILLabel BeginExceptionBlockInner()
        {
            // The direct path opens the exception block immediately. Only the recording wrapper
            // passes true.
            return BeginExceptionBlockInner2(false);
        }

        protected ReflectionEmitILLabel BeginExceptionBlockInner2(bool bDelay)
        {
            // With bDelay true, a label object tied to the generator is returned without opening
            // an exception block; the recording wrapper uses this path and opens the block later
            // through OpeReflectionEmitILLabel. With bDelay false, the block is opened immediately
            // and the end label returned by BeginExceptionBlock is wrapped.
            if (bDelay == true)
            {
                return new ReflectionEmitILLabel(this.generator);
            }

            return new ReflectionEmitILLabel(this.generator.BeginExceptionBlock());
        }

        /// <summary>
        /// Marks the end of a "try", "catch" or "finally" block.
        /// </summary>
        protected override void EndExceptionBlockInner()
        {
            // Closes the innermost open exception block. Each BeginExceptionBlockInner must be
            // matched by exactly one call here.
            this.generator.EndExceptionBlock();
        }

        /// <summary>
        /// Marks the beginning of a "catch" block.
        /// </summary>
        /// <param name="exceptionType"> The type of exception to catch. </param>
		public override void BeginCatchBlock(Type exceptionType)
        {
            // ILGenerator.BeginCatchBlock emits a leave to the block's end label before the
            // handler starts, so the try body needs no Leave of its own at its end.
            this.generator.BeginCatchBlock(exceptionType);
        }

        /// <summary>
        /// Marks the beginning of a "finally" block.
        /// </summary>
		public override void BeginFinallyBlock()
        {
            // ILGenerator.BeginFinallyBlock also emits the closing leave for the preceding region.
            this.generator.BeginFinallyBlock();
        }

        /// <summary>
        /// Marks the beginning of an "except filter" block. After the filter code has been executed, it must end with an EndFilter method call to finish the filter.
        /// </summary>
		public override void BeginFilterBlock()
        {
            this.generator.BeginExceptFilterBlock();
        }

        /// <summary>
        /// Marks the beginning of a "fault" block, which contains fault handler code. A fault block is executed only if an exception occurs.
        /// </summary>
		public override void BeginFaultBlock()
        {
            this.generator.BeginFaultBlock();
        }

        /// <summary>
        /// Emits a "leave" instruction.
        /// </summary>
        /// <param name="label"> The label to jump to. </param>
		public override void Leave(ILLabel label)
        {
            if ((label is ReflectionEmitILLabel) == false)
                throw new ArgumentNullException("label");
            // Code leaving a try or catch body must use leave rather than a plain branch; leave
            // also empties the evaluation stack.
            this.generator.Emit(OpCodes.Leave, ((ReflectionEmitILLabel)label).UnderlyingLabel);
        }

        /// <summary>
        /// Transfers control from the fault or finally clause of an exception block back to the common language runtime.
        /// </summary>
        public override void EndFinally()
        {
            this.generator.Emit(OpCodes.Endfinally);
        }

        /// <summary>
        /// Transfers control from the filter clause of an exception block back to the common language runtime.
        /// </summary>
        public override void EndFilter()
        {
            this.generator.Emit(OpCodes.Endfilter);
        }

        /// <summary>
        /// Generates a breakpoint instruction.
        /// </summary>
        public override void Breakpoint()
        {
            this.generator.Emit(OpCodes.Break);
        }

        /// <summary>
        /// Marks a sequence point.
        /// </summary>
        /// <param name="userLineNumber"> The line number in the user's source. </param>
        /// <param name="innerLineNumber"> The line number in the symbol document. </param>
        /// <param name="startColumn"> The start column. </param>
        /// <param name="endColumn"> The end column. </param>
        /// <param name="bNeedNoOperation"> Whether a "nop" may be inserted for tracing. </param>
        protected override void MarkSequencePointInner(int userLineNumber, int innerLineNumber, int startColumn, int endColumn, bool bNeedNoOperation)
        {
            // Without a symbol document nothing is marked; only the line is kept for error reports,
            // as in a dynamic method. No breakpoint or nop is emitted either.
            if (symbolDocument == null)
            {
                StoreLineVariable(userLineNumber, innerLineNumber);
                return;
            }

            // Line 0 stands for no user source line. It is ignored entirely, so it neither marks a
            // point nor counts as the first line for the breakpoint.
            if (userLineNumber == 0)
            {
                return;
            }

            // A point is marked when the user line moves forward, or whenever an explicit start
            // column is given. Worked example with currentLine at 10: line 12 with column 0 is
            // marked; line 10 or line 8 with column 0 is skipped; line 8 with column 4 is marked
            // and sets currentLine back to 8.
            if (currentLine < userLineNumber || startColumn > 0)
            {

                // Runs before any breakpoint or nop. Any IL that StoreLineVariable emits therefore
                // comes before the offset recorded by MarkSequencePoint below. Its result is also
                // one of the inputs to the nop decision.
                bool bResult = StoreLineVariable(userLineNumber, innerLineNumber);
                bool bBreakpoint = false;

                // currentLine is 0 only before this generator's first marked point, so the
                // breakpoint is considered once per method body.
                if (currentLine == 0)
                {
                    if (this.needBreakPoint == true || VBAEnvironment.OutputType.VBABreakDebug == this.OutputMode)
                    {
                        // Checked at IL generation time, not when the generated code runs. Code
                        // compiled without a debugger attached never contains the break
                        // instruction.
                        if (System.Diagnostics.Debugger.IsAttached == true)
                        {
                            Breakpoint();
                            bBreakpoint = true;
                        }
                    }
                }

                // A break and a tracing nop are never both emitted for the same point. The nop is
                // added only when no break was emitted, StoreLineVariable returned false, and
                // bNeedNoOperation is true.
                if (bBreakpoint == false)
                {
                    //Debugでのトレース用にNOP挿入
                    if (bResult == false)
                    {
                        if (bNeedNoOperation == true)
                        {
                            NoOperation();
                        }
                    }
                }

                // Updated before marking, so a later call for the same line with column 0 is
                // skipped.
                currentLine = userLineNumber;
                // Start and end both use innerLineNumber, so each point covers a single line of
                // the symbol document, from startColumn to endColumn. The offset recorded is the
                // generator's current position, after any IL emitted above.
                generator.MarkSequencePoint(symbolDocument, innerLineNumber, startColumn, innerLineNumber, endColumn);

            }

        }


        /// <summary>
        /// NoOperation
        /// </summary>
        // Miscelaneous.
        public override void NoOperation()
        {
            this.generator.Emit(OpCodes.Nop);
        }

        /// <summary>
        /// Recording variant of the generator. While bCompleting is false, every emitting override
        /// appends an operation to operationList instead of writing IL. Complete later replays that
        /// list into the same underlying ILGenerator with bCompleting set to true, so each replayed
        /// call falls through to the base class and emits. Labels and local variables are not
        /// recorded: CreateLabel, DeclareVariable and FindVariable act at once. Recorded operations
        /// therefore already hold the real label and local objects they will use at replay.
        /// </summary>
        [System.Serializable]
        internal class ReflectionEmitILGeneratorWrapper : ReflectionEmitILGenerator
        {
            /// <summary>
            /// Tags stored in each recorded operation. Each Ope class switches on its tag in
            /// Execute to pick the call. Member order carries no meaning, because tags are only
            /// compared inside those switch statements.
            /// </summary>
            private enum OperationType
            {
                Complete,
                Pop,
                Duplicate,
                DefineLabelPositionReal,
                Branch,
                BranchIfZero,
                BranchIfNotZero,
                BranchIfEqual,
                BranchIfNotEqual,
                BranchIfGreaterThan,
                BranchIfGreaterThanUnsigned,
                BranchIfGreaterThanOrEqual,
                BranchIfGreaterThanOrEqualUnsigned,
                BranchIfLessThan,
                BranchIfLessThanUnsigned,
                BranchIfLessThanOrEqual,
                BranchIfLessThanOrEqualUnsigned,
                Return,
                Switch,
                LoadVariable,
                LoadAddressOfVariable,
                StoreVariable,
                LoadArgument,
                LoadAddressOfArgument,
                StoreArgument,
                StoreToAddress,
                LoadNull,
                LoadInt32,
                LoadInt64,
                LoadDouble,
                LoadString,
                CompareEqual,
                CompareGreaterThan,
                CompareGreaterThanUnsigned,
                CompareLessThan,
                CompareLessThanUnsigned,
                Add,
                AddOverflow,
                Subtract,
                SubtractOverflow,
                Multiply,
                MultiplyOverflow,
                Divide,
                Remainder,
                Negate,
                BitwiseAnd,
                BitwiseOr,
                BitwiseXor,
                BitwiseNot,
                ShiftLeft,
                ShiftRight,
                ShiftRightUnsigned,
                Box,
                Unbox,
                UnboxAny,
                ConvertToInteger,
                ConvertToIntegerOverflow,
                ConvertToUnsignedInteger,
                ConvertToInt64,
                ConvertToUnsignedInt64,
                ConvertToDouble,
                ConvertUnsignedToDouble,
                NewObject,
                CallStatic,
                CallVirtual,
                LoadField,
                LoadAddressOfField,
                StoreField,
                CastClass,
                LoadFromAddress,
                IsInstance,
                LoadToken_Type,
                LoadToken_MethodBase,
                LoadToken_FieldInfo,
                LoadStaticMethodPointer,
                LoadVirtualMethodPointer,
                InitObject,
                NewArray,
                LoadArrayElement,
                StoreArrayElement,
                LoadArrayLength,
                Throw,
                BeginExceptionBlockInner,
                EndExceptionBlockInner,
                BeginCatchBlock,
                BeginFinallyBlock,
                BeginFilterBlock,
                BeginFaultBlock,
                Leave,
                EndFinally,
                EndFilter,
                Breakpoint,
                MarkSequencePointInner,
                NoOperation,

            }

            /// <summary>
            /// False while recording. It is true during the replay inside Complete, and permanently
            /// true after ClearReflectionEmitList. Every override reads it to choose between
            /// emitting now and recording for later.
            /// </summary>
            private bool bCompleting;

            /// <summary>
            /// Becomes null after ClearReflectionEmitList. The overrides never reach Add in that
            /// state, because bCompleting is then true.
            /// </summary>
            private List<IOperation> operationList = new List<IOperation>();

            public ReflectionEmitILGeneratorWrapper(Module module, System.Reflection.Emit.ILGenerator generator, ISymbolDocumentWriter symbolDocument, bool needBreakPoint)
            : base(module, generator, symbolDocument, needBreakPoint)
            {

            }

            public void ClearReflectionEmitList()
            {
                // Discards everything recorded so far without emitting any of it. Afterwards
                // bCompleting stays true and operationList is null, so every later call emits
                // immediately. Complete then does nothing, which also means no implicit return is
                // added.
                operationList.Clear();
                this.operationList = null;
                this.NeedCheckGotoLabel = false  ;
                this.bCompleting = true;
            }

            /// <summary>
            /// Finishes emitting messages to the ILGenerator.
            /// </summary>

            protected override void Complete()
            {
                // A null list means ClearReflectionEmitList has run. In that case nothing is
                // replayed and base.Complete is skipped too, so no implicit return is appended to
                // the method body.
                if (operationList != null)
                {
                    // This flag must be true before the loop starts. Each Execute calls the
                    // override on this same object, and with the flag false that override would
                    // append to operationList while the list is being enumerated. The List
                    // enumerator would then throw InvalidOperationException on its next step.
                    this.bCompleting = true;
                    try
                    {
                        // Operations are replayed in exactly the order they were recorded. Label
                        // positions, sequence points and exception-block boundaries therefore land
                        // at the same place relative to the surrounding instructions as when they
                        // were requested.
                        foreach (var operation in operationList)
                        {
                            operation.Execute(this);
                        }
                        // This runs after the replay, so the implicit Ret added by the base
                        // Complete is the last instruction. Return sees bCompleting set to true
                        // and emits directly instead of recording itself into the list being
                        // enumerated.
                        base.Complete();
                    }
                    finally
                    {
                        // The flag is reset even when a replayed operation throws. In that case
                        // operationList is left intact, so the wrapper is back in recording mode
                        // with all of its old entries still present.
                        this.bCompleting = false;
                    }
                }

            }

            // Basic stuff.

            /// <summary>
            /// Removes an item from the stack.
            /// </summary>
            public override void Pop()
            {
                // Every emitting override in this class follows the same pattern. During Complete,
                // or after ClearReflectionEmitList, it emits through the base class; otherwise it
                // only records. Argument checks such as a null label, a negative argument index or
                // a reference type passed to Box therefore run only at replay. Such errors surface
                // from Complete, not from the call that recorded them.
                if (this.bCompleting == true)
                {
                    base.Pop();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Pop));
            }

            /// <summary>
            /// Pushes a copy of the top item on the stack.
            /// </summary>
            public override void Duplicate()
            {
                if (this.bCompleting == true)
                {
                    base.Duplicate();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Duplicate));
            }

            /// <summary>
            /// Creates a new label marker.
            /// </summary>
            /// <returns> The new label marker. </returns>
            public override ILLabel CreateLabel()
            {

                // Not recorded: the label is defined on the underlying generator immediately.
                // DefineLabel emits no IL, so creating the label early does not shift any offsets.
                // Recorded branches and label positions then refer to the same Label value at
                // replay.
                return base.CreateLabel();

            }

            /// <summary>
            /// Defines the position for the label marker at the current position.
            /// </summary>
            /// <param name="label"> The label marker to modify. </param>
            protected override void DefineLabelPositionReal(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.DefineLabelPositionReal(label);
                    return;
                }

                // Label positions are recorded like instructions. MarkLabel at replay then binds
                // the label to the offset of the next replayed instruction. At record time nothing
                // has been emitted yet, so marking now would put the label at the wrong offset.
                operationList.Add(new OpeParamILLabel(OperationType.DefineLabelPositionReal, label));

            }

            // Branch statements.

            /// <summary>
            /// Unconditionally transfers control to a label.
            /// </summary>
            /// <param name="label"> The label to jump to. </param>
            public override void Branch(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.Branch(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.Branch, label));
            }

            /// <summary>
            /// Transfers control to a label if the value is false, a null reference, or zero.
            /// </summary>
            /// <param name="label"> The label to jump to. </param>
            public override void BranchIfZero(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfZero(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfZero, label));

            }

            /// <summary>
            /// Transfers control to a label if the value is true, not null, or non-zero.
            /// </summary>
            /// <param name="label"> The label to jump to. </param>

            public override void BranchIfNotZero(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfNotZero(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfNotZero, label));

            }

            /// <summary>
            /// Transfers control to a label if the first value equals the second.
            /// </summary>
            /// <param name="label"> The label to jump to. </param>
            public override void BranchIfEqual(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfEqual(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfEqual, label));

            }

            /// <summary>
            /// Transfers control to a label if the first value doesn't equal the second.
            /// </summary>
            /// <param name="label"> The label to jump to. </param>

            public override void BranchIfNotEqual(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfNotEqual(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfNotEqual, label));

            }

            /// <summary>
            /// Transfers control to a label if the first value is greater than the second.
            /// </summary>
            /// <param name="label"> The label to jump to. </param>

            public override void BranchIfGreaterThan(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfGreaterThan(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfGreaterThan, label));

            }

            /// <summary>
            /// Transfers control to a label if the first value is greater than the second (using unsigned/unordered comparison).
            /// </summary>
            /// <param name="label"> The label to jump to. </param>
            public override void BranchIfGreaterThanUnsigned(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfGreaterThanUnsigned(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfGreaterThanUnsigned, label));

            }
            
            /// <summary>
            /// Transfers control to a label if the first value is greater than or equal to the second.
            /// </summary>
            /// <param name="label"> The label to jump to. </param>
            public override void BranchIfGreaterThanOrEqual(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfGreaterThanOrEqual(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfGreaterThanOrEqual, label));

            }

            /// <summary>
            /// Transfers control to a label if the first value is greater than or equal to the second (using unsigned/unordered comparison).
            /// </summary>
            /// <param name="label"> The label to jump to. </param>
            public override void BranchIfGreaterThanOrEqualUnsigned(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfGreaterThanOrEqualUnsigned(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfGreaterThanOrEqualUnsigned, label));

            }

            /// <summary>
            /// Transfers control to a label if the first value is less than the second.
            /// </summary>
            /// <param name="label"> The label to jump to. </param>

            public override void BranchIfLessThan(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfLessThan(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfLessThan, label));

            }

            /// <summary>
            /// Transfers control to a label if the first value is less than the second (using unsigned/unordered comparison).
            /// </summary>
            /// <param name="label"> The label to jump to. </param>

            public override void BranchIfLessThanUnsigned(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfLessThanUnsigned(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfLessThanUnsigned, label));

            }

            /// <summary>
            /// Transfers control to a label if the first value is less than or equal to the second.
            /// </summary>
            /// <param name="label"> The label to jump to. </param>

            public override void BranchIfLessThanOrEqual(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfLessThanOrEqual(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfLessThanOrEqual, label));

            }

            /// <summary>
            /// Transfers control to a label if the first value is less than or equal to the second (using unsigned/unordered comparison).
            /// </summary>
            /// <param name="label"> The label to jump to. </param>
            public override void BranchIfLessThanOrEqualUnsigned(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.BranchIfLessThanOrEqualUnsigned(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.BranchIfLessThanOrEqualUnsigned, label));

            }

            /// <summary>
            /// Returns from the current method.
            /// </summary>
            public override void Return()
            {
                if (this.bCompleting == true)
                {
                    base.Return();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Return));

            }

            /// <summary>
            /// Implements a jump table indexed by a value (specify a list of labels to jump to).
            /// </summary>
            /// <param name="labels"> A list of labels to jump to - one for each index. </param>
            public override void Switch(ILLabel[] labels)
            {
                if (this.bCompleting == true)
                {
                    base.Switch(labels);
                    return;
                }

                // OpeParamILLabels copies the array, so the replayed switch uses the labels as
                // they were at this call.
                operationList.Add(new OpeParamILLabels(OperationType.Switch, labels));

            }

            // Variables management.

            /// <summary>
            /// Creates a new local variable.
            /// </summary>
            /// <param name="type"> The type of the new local variable. </param>
            /// <param name="name"> The name of the new local variable.  This is for debugging purposes and
            /// doesn't have to be unique.  A system-generated name will be used if the value is <c>null</c>.  </param>
            /// <returns> The local variable that was created. </returns>
            public override ILLocalVariable DeclareVariable(Type type, String name)
            {

                // Not recorded: DeclareLocal reserves a local slot without emitting IL. Declaring
                // at record time gives recorded loads and stores a real LocalBuilder to refer to.
                // Symbol names are also set at this point, not at replay.
                return base.DeclareVariable(type, name);

            }

            /// <summary>
            /// Searches for the variable in this scope and declaration scopes.
            /// </summary>
            /// <param name="name"> The name of the variable to search for. </param>
            /// <returns> The variable if it was found; <c>null</c> otherwise. </returns>
            public override ILLocalVariable FindVariable(String name)
            {

                // Searches the list that DeclareVariable fills immediately. Lookups during
                // recording therefore see every variable declared earlier for this method, even
                // though none of the IL using them exists yet.
                return base.FindVariable(name);

            }

            /// <summary>
            /// Emits a "ld" instruction.
            /// </summary>
            /// <param name="variable"> The local variable to load to the stack. </param>

            public override void LoadVariable(ILLocalVariable variable)
            {
                if (this.bCompleting == true)
                {
                    base.LoadVariable(variable);
                    return;
                }

                operationList.Add(new OpeParamILLocalVariable(OperationType.LoadVariable, variable));

            }

            /// <summary>
            /// Loads the address of the given variable onto the stack.
            /// </summary>
            /// <param name="variable"> The local variable to load the address from. </param>
            public override void LoadAddressOfVariable(ILLocalVariable variable)
            {
                if (this.bCompleting == true)
                {
                    base.LoadAddressOfVariable(variable);
                    return;
                }

                operationList.Add(new OpeParamILLocalVariable(OperationType.LoadAddressOfVariable, variable));

            }

            /// <summary>
            /// Emits a "st" instruction.
            /// </summary>
            /// <param name="variable"> The variable to push onto the stack. </param>

            public override void StoreVariable(ILLocalVariable variable)
            {
                if (this.bCompleting == true)
                {
                    base.StoreVariable(variable);
                    return;
                }

                operationList.Add(new OpeParamILLocalVariable(OperationType.StoreVariable, variable));

            }

            // Parameters.

            /// <summary>
            /// Loads the given argument onto the stack.
            /// </summary>
            /// <param name="argumentIndex"> The index of the argument to load. </param>
            public override void LoadArgument(int argumentIndex)
            {
                if (this.bCompleting == true)
                {
                    base.LoadArgument(argumentIndex);
                    return;
                }

                // The index is stored unchecked. A negative index throws
                // ArgumentOutOfRangeException only at replay, and the opcode form is chosen then
                // as well.
                operationList.Add(new OpeParamInt(OperationType.LoadArgument, argumentIndex));

            }

            /// <summary>
            /// Loads the address of the given argument onto the stack.
            /// </summary>
            /// <param name="argumentIndex"> The index of the argument to load. </param>
            public override void LoadAddressOfArgument(int argumentIndex)
            {
                if (this.bCompleting == true)
                {
                    base.LoadAddressOfArgument(argumentIndex);
                    return;
                }

                operationList.Add(new OpeParamInt(OperationType.LoadAddressOfArgument, argumentIndex));

            }

            /// <summary>
            /// Stores a value off of the stack into the given argument.
            /// </summary>
            /// <param name="argumentIndex"> The index of the argument to store. </param>
            public override void StoreArgument(int argumentIndex)
            {
                if (this.bCompleting == true)
                {
                    base.StoreArgument(argumentIndex);
                    return;
                }

                operationList.Add(new OpeParamInt(OperationType.StoreArgument, argumentIndex));

            }

            // Store simple values.
            /// <summary>
            /// Stores an item off of the stack into the address specified beneath the item on the stack.
            /// </summary>
            /// <param name="type"> The type of item on the stack. </param>
            public override void StoreToAddress(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.StoreToAddress(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.StoreToAddress, type));

            }

            /// <summary>
            /// Pushes a null reference onto the stack.
            /// </summary>
            public override void LoadNull()
            {
                if (this.bCompleting == true)
                {
                    base.LoadNull();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.LoadNull));

            }

            /// <summary>
            /// Pushes an Int32 value onto the stack.
            /// </summary>
            /// <param name="value"> The value to push onto the stack. </param>
            public override void LoadInt32(int value)
            {
                if (this.bCompleting == true)
                {
                    base.LoadInt32(value);
                    return;
                }

                // Stored as the raw value. The single-byte, ldc.i4.s or full ldc.i4 encoding is
                // chosen at replay by the base method.
                operationList.Add(new OpeParamInt(OperationType.LoadInt32, value));
            }

            /// <summary>
            /// Pushes an Int64 value onto the stack.
            /// </summary>
            /// <param name="value"> The value to push onto the stack. </param>
            public override void LoadInt64(long value)
            {
                if (this.bCompleting == true)
                {
                    base.LoadInt64(value);
                    return;
                }

                // Replay always emits ldc.i8 with its 8-byte operand, whatever the value.
                operationList.Add(new OpeParamLong(value));

            }

            /// <summary>
            /// Pushes a Double value onto the stack.
            /// </summary>
            /// <param name="value"> The value to push onto the stack. </param>
            public override void LoadDouble(double value)
            {
                if (this.bCompleting == true)
                {
                    base.LoadDouble(value);
                    return;
                }

                operationList.Add(new OpeParamDouble(value));

            }

            /// <summary>
            /// Pushes a String value onto the stack.
            /// </summary>
            /// <param name="value"> The value to push onto the stack. </param>
            public override void LoadString(string value)
            {
                if (this.bCompleting == true)
                {
                    base.LoadString(value);
                    return;
                }

                // The string reference is stored now, and ldstr for it is emitted at replay.
                operationList.Add(new OpeParamString(value));

            }

            // Comparison and math.
            /// <summary>
            /// Pushes 1 onto the stack if the two items are equal, 0 otherwise.
            /// </summary>
            public override void CompareEqual()
            {
                if (this.bCompleting == true)
                {
                    base.CompareEqual();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.CompareEqual));
            }

            /// <summary>
            /// Pushes 1 onto the stack if the first item is greater than the second, 0 otherwise.
            /// </summary>
            public override void CompareGreaterThan()
            {
                if (this.bCompleting == true)
                {
                    base.CompareGreaterThan();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.CompareGreaterThan));
            }

            /// <summary>
            /// Pushes 1 onto the stack if the first item is greater than the second according to an unsigned/unordered
            /// comparison, 0 otherwise.
            /// </summary>
            public override void CompareGreaterThanUnsigned()
            {
                if (this.bCompleting == true)
                {
                    base.CompareGreaterThanUnsigned();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.CompareGreaterThanUnsigned));
            }

            /// <summary>
            /// Pushes 1 onto the stack if the first item is less than the second, 0 otherwise.
            /// </summary>

            public override void CompareLessThan()
            {
                if (this.bCompleting == true)
                {
                    base.CompareLessThan();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.CompareLessThan));
            }

            /// <summary>
            /// Pushes 1 onto the stack if the first item is less than the second according to an unsigned/unordered
            /// comparison, 0 otherwise.
            /// </summary>
            public override void CompareLessThanUnsigned()
            {
                if (this.bCompleting == true)
                {
                    base.CompareLessThanUnsigned();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.CompareLessThanUnsigned));
            }

            /// <summary>
            /// Pops the top two stack values, adds them, and pushes the result back onto the stack.
            /// </summary>
            public override void Add()
            {
                if (this.bCompleting == true)
                {
                    base.Add();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Add));
            }
            /// <summary>
            /// Pops the top two stack values, adds them, and pushes the result back onto the stack.
            /// If overflow lot occurs, it is processed as a runtime error.
            /// </summary>
            public override void AddOverflow()
            {
                if (this.bCompleting == true)
                {
                    base.AddOverflow();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.AddOverflow));
            }

            /// <summary>
            /// Pops the top two stack values, subtracts the second from the first, and pushes the result back onto the
            /// stack.
            /// </summary>
            public override void Subtract()
            {
                if (this.bCompleting == true)
                {
                    base.Subtract();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Subtract));
            }
            /// <summary>
            /// Pops the top two stack values, subtracts the second from the first, and pushes the result back onto the
            /// stack.
            /// If an overflow lot occurs, it is processed as a runtime error.
            /// </summary>
            public override void SubtractOverflow()
            {
                if (this.bCompleting == true)
                {
                    base.SubtractOverflow();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.SubtractOverflow));
            }

            /// <summary>
            /// Pops the top two stack values, multiplies them, and pushes the result back onto the stack.
            /// </summary>
            public override void Multiply()
            {
                if (this.bCompleting == true)
                {
                    base.Multiply();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Multiply));
            }
            /// <summary>
            /// Pops the top two stack values, multiplies them, and pushes the result back onto the stack.
            /// If an overflow lot occurs, it is processed as a runtime error.
            /// </summary>
            public override void MultiplyOverflow()
            {
                if (this.bCompleting == true)
                {
                    base.MultiplyOverflow();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.MultiplyOverflow));
            }

            /// <summary>
            /// Pops the top two stack values, divides the first by the second, and pushes the result back onto the stack.
            /// </summary>
            public override void Divide()
            {
                if (this.bCompleting == true)
                {
                    base.Divide();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Divide));
            }

            /// <summary>
            /// Pops the top two stack values, divides the first by the second, and pushes the remainder back onto the
            /// stack.
            /// </summary>
            public override void Remainder()
            {
                if (this.bCompleting == true)
                {
                    base.Remainder();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Remainder));
            }

            /// <summary>
            /// Pops the top stack value, negates it, and pushes the result back onto the stack.
            /// </summary>
            public override void Negate()
            {
                if (this.bCompleting == true)
                {
                    base.Negate();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Negate));
            }

            /// <summary>
            /// Pops the top two stack values, performs a bit-wise AND, and pushes the result back onto the stack.
            /// </summary>
            public override void BitwiseAnd()
            {
                if (this.bCompleting == true)
                {
                    base.BitwiseAnd();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.BitwiseAnd));
            }
            /// <summary>
            /// Pops the top two stack values, performs a bit-wise OR, and pushes the result back onto the stack.
            /// </summary>
            public override void BitwiseOr()
            {
                if (this.bCompleting == true)
                {
                    base.BitwiseOr();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.BitwiseOr));
            }
            /// <summary>
            /// Pops the top two stack values, performs a bit-wise XOR, and pushes the result back onto the stack.
            /// </summary>
            public override void BitwiseXor()
            {
                if (this.bCompleting == true)
                {
                    base.BitwiseXor();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.BitwiseXor));
            }
            /// <summary>
            /// Pops the top one stack value, performs a bit-wise NOT, and pushes the result back onto the stack.
            /// </summary>
            public override void BitwiseNot()
            {
                if (this.bCompleting == true)
                {
                    base.BitwiseNot();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.BitwiseNot));
            }

            /// <summary>
            /// Pops two values off of the stack - first the number of bits to shift, then the value.  Shifts the
            /// value the specified number of places to the left, and pushes it back onto the stack.
            /// </summary>
            public override void ShiftLeft()
            {
                if (this.bCompleting == true)
                {
                    base.ShiftLeft();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.ShiftLeft));
            }

            /// <summary>
            /// Pops two values off of the stack - first the number of bits to shift, then the value.  Shifts the
            /// value the specified number of places to the right, and pushes it back onto the stack.
            /// </summary>
            public override void ShiftRight()
            {
                if (this.bCompleting == true)
                {
                    base.ShiftRight();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.ShiftRight));
            }

            /// <summary>
            /// Pops two values off of the stack - first the number of bits to shift, then the value.  Shifts the
            /// value the specified number of places to the right (unsigned shift), and pushes it back onto the stack.
            /// </summary>
            public override void ShiftRightUnsigned()
            {
                if (this.bCompleting == true)
                {
                    base.ShiftRightUnsigned();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.ShiftRightUnsigned));
            }

            // Conversion.
            /// <summary>
            /// Pops the top stack value - this is a value value - and wraps it in an object.  Pushes the object
            /// onto the stack.
            /// </summary>
            /// <param name="type"> The type of the item to unbox.  This must be a value type. </param>
            public override void Box(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.Box(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.Box, type));
            }
            /// <summary>
            /// Pops the top stack value, which refers to a boxed object, and pushes a pointer to the raw data contained
            /// within it onto the stack.
            /// </summary>
            /// <param name="type"> The type of the item to unbox.  This must be a value type. </param>
            public override void Unbox(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.Unbox(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.Unbox, type));
            }

            /// <summary>
            /// Pops the top stack value, which refers to a boxed object, and pushes the raw data contained within it
            /// onto the stack.
            /// </summary>
            /// <param name="type"> The type of the item to unbox. </param>
            public override void UnboxAny(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.UnboxAny(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.UnboxAny, type));
            }

            /// <summary>
            /// Pops the top stack item, converts it to an Int32, and pushes the result onto the stack.
            /// </summary>
            public override void ConvertToInteger()
            {
                if (this.bCompleting == true)
                {
                    base.ConvertToInteger();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.ConvertToInteger));

            }

            /// <summary>
            /// Pops the top stack item, converts it to an Int32, and pushes the result onto the stack.
            /// If overflow lot occurs, it is processed as a runtime error.
            /// </summary>
            public override void ConvertToIntegerOverflow()
            {
                if (this.bCompleting == true)
                {
                    base.ConvertToIntegerOverflow();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.ConvertToIntegerOverflow));

            }

            /// <summary>
            /// Pops the top stack item, converts it to a UInt32, and pushes the result onto the stack.
            /// </summary>
            public override void ConvertToUnsignedInteger()
            {
                if (this.bCompleting == true)
                {
                    base.ConvertToUnsignedInteger();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.ConvertToUnsignedInteger));

            }

            /// <summary>
            /// Pops the top stack item, converts it to an Int64, and pushes the result onto the stack.
            /// </summary>

            public override void ConvertToInt64()
            {
                if (this.bCompleting == true)
                {
                    base.ConvertToInt64();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.ConvertToInt64));

            }

            /// <summary>
            /// Pops the top stack item, converts it to a UInt64, and pushes the result onto the stack.
            /// </summary>
            public override void ConvertToUnsignedInt64()
            {
                if (this.bCompleting == true)
                {
                    base.ConvertToUnsignedInt64();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.ConvertToUnsignedInt64));

            }

            /// <summary>
            /// Pops the top stack item, converts it to a Double, and pushes the result onto the stack.
            /// </summary>

            public override void ConvertToDouble()
            {
                if (this.bCompleting == true)
                {
                    base.ConvertToDouble();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.ConvertToDouble));

            }

            /// <summary>
            /// Pops the top stack item, assumes it is unsigned, converts it to a Double, and pushes the result onto the
            /// stack.
            /// </summary>
            public override void ConvertUnsignedToDouble()
            {
                if (this.bCompleting == true)
                {
                    base.ConvertUnsignedToDouble();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.ConvertUnsignedToDouble));

            }

            // Object stuff.
            /// <summary>
            /// Creates a new object instance.
            /// </summary>
            /// <param name="constructor"> The constructor to use. </param>
            public override void NewObject(ConstructorInfo constructor)
            {
                if (this.bCompleting == true)
                {
                    base.NewObject(constructor);
                    return;
                }

                operationList.Add(new OpeParamConstructorInfo(constructor));
            }

            /// <summary>
            /// Calls a static method.
            /// </summary>
            /// <param name="method"> The method or constructor to call. </param>
            public override void CallStatic(MethodBase method)
            {
                if (this.bCompleting == true)
                {
                    base.CallStatic(method);
                    return;
                }

                operationList.Add(new OpeParamMethodBase(OperationType.CallStatic, method));
            }

            /// <summary>
            /// Calls a method on an object.
            /// </summary>
            /// <param name="method"> The method or constructor to call. </param>
            public override void CallVirtual(MethodBase method)
            {
                if (this.bCompleting == true)
                {
                    base.CallVirtual(method);
                    return;
                }

                operationList.Add(new OpeParamMethodBase(OperationType.CallVirtual, method));
            }

            /// <summary>
            /// Pops the top stack value and pushes the value of the given field.
            /// </summary>
            /// <param name="field"> The field to load the value from. </param>
            public override void LoadField(FieldInfo field)
            {
                if (this.bCompleting == true)
                {
                    base.LoadField(field);
                    return;
                }

                operationList.Add(new OpeParamFieldInfo(OperationType.LoadField, field));
            }

            /// <summary>
            /// Pops the top stack value and pushes the address of the given field.
            /// </summary>
            /// <param name="field"> The field to load the address of. </param>

            public override void LoadAddressOfField(FieldInfo field)
            {
                if (this.bCompleting == true)
                {
                    base.LoadAddressOfField(field);
                    return;
                }

                operationList.Add(new OpeParamFieldInfo(OperationType.LoadAddressOfField, field));
            }

            /// <summary>
            /// Pops the top two stack items and stores the value as the given field.
            /// </summary>
            /// <param name="field"> The field to set the value of. </param>

            public override void StoreField(FieldInfo field)
            {
                if (this.bCompleting == true)
                {
                    base.StoreField(field);
                    return;
                }

                operationList.Add(new OpeParamFieldInfo(OperationType.StoreField, field));
            }

            /// <summary>
            /// Converts the object on the top of the stack to the specified type.  If the
            /// object cannot be converted, an InvalidCastException is thrown.
            /// </summary>
            /// <param name="type"> The type to cast the top of the stack to. </param>
            public override void CastClass(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.CastClass(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.CastClass, type));
            }

            /// <summary>
            /// Pops the top stack value, interprets it as an address, and pushes the value at that address onto the stack.
            /// </summary>
            /// <param name="type"> The type of item that will be at the address. </param>

            public override void LoadFromAddress(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.LoadFromAddress(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.LoadFromAddress, type));
            }

            /// <summary>
            /// Pops the top stack item, checks if it is an instance of the given type, and places either the object
            /// reference or nullptr back on the stack. An InvalidCastException is thrown on failure.
            /// </summary>
            /// <param name="type"> The type to cast the instance to. </param>
            public override void IsInstance(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.IsInstance(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.IsInstance, type));
            }

            // Grab metadata.
            /// <summary>
            /// Pushes a type token onto the stack.
            /// </summary>
            /// <param name="type"> The type token to push onto the stack. </param>
            public override void LoadToken(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.LoadToken(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.LoadToken_Type, type));
            }

            /// <summary>
            /// Pushes a method token onto the stack.
            /// </summary>
            /// <param name="method"> The method token to push onto the stack. </param>
            public override void LoadToken(MethodBase method)
            {
                if (this.bCompleting == true)
                {
                    base.LoadToken(method);
                    return;
                }

                // Replay picks the overload by the operation class, not by the tag.
                // OpeParamMethodBase maps the LoadToken_FieldInfo tag to LoadToken(MethodBase), so
                // this recording replays as a method or constructor token.
                operationList.Add(new OpeParamMethodBase(OperationType.LoadToken_FieldInfo, method));
            }

            /// <summary>
            /// Pushes a field token onto the stack.
            /// </summary>
            /// <param name="field"> The field token to push onto the stack. </param>
            public override void LoadToken(FieldInfo field)
            {
                if (this.bCompleting == true)
                {
                    base.LoadToken(field);
                    return;
                }

                operationList.Add(new OpeParamFieldInfo(OperationType.LoadToken_FieldInfo, field));
            }

            /// <summary>
            /// Pushes a method pointer onto the stack, which can be used in CallIndirect instructions.
            /// </summary>
            /// <param name="method"> The method to push onto the stack. </param>
            public override void LoadStaticMethodPointer(MethodBase method)
            {
                if (this.bCompleting == true)
                {
                    base.LoadStaticMethodPointer(method);
                    return;
                }

                operationList.Add(new OpeParamMethodBase(OperationType.LoadStaticMethodPointer, method));
            }

            /// <summary>
            /// Pushes a method pointer onto the stack, which can be used in CallIndirect instructions.
            /// </summary>
            /// <param name="method"> The method to push onto the stack. </param>

            public override void LoadVirtualMethodPointer(MethodBase method)
            {
                if (this.bCompleting == true)
                {
                    base.LoadVirtualMethodPointer(method);
                    return;
                }

                operationList.Add(new OpeParamMethodBase(OperationType.LoadVirtualMethodPointer, method));
            }

            /// <summary>
            /// Pops the top stack item, which is an address, and sets all the bytes in the object to zero.
            /// </summary>
            /// <param name="type"> The type to initialize. </param>
            public override void InitObject(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.InitObject(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.InitObject, type));
            }

            /// <summary>
            /// Allocates memory to store an array of a particular type.
            /// </summary>
            /// <param name="type"> The type of the array elements. </param>
            public override void NewArray(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.NewArray(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.NewArray, type));
            }

            /// <summary>
            /// Pops an index off of the top of the stack and loads the array element that is at that index in the given
            /// array.
            /// </summary>
            /// <param name="type"> The item that will be loaded from the array.  This makes a difference for some of the
            /// primitive types. </param>
            public override void LoadArrayElement(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.LoadArrayElement(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.LoadArrayElement, type));
            }

            /// <summary>
            /// Pops a value off of the top of the stack, an index off of the top of the stack, then sets the array element
            /// at that index to the given value.
            /// </summary>
            /// <param name="type"> The item that will be stored into the array.  This makes a difference for some of the
            /// primitive types. </param>
            public override void StoreArrayElement(Type type)
            {
                if (this.bCompleting == true)
                {
                    base.StoreArrayElement(type);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.StoreArrayElement, type));
            }

            /// <summary>
            /// Pops an array off of the top of the stack and pushes the number of elements that are in the array onto
            /// the stack.
            /// </summary>

            public override void LoadArrayLength()
            {
                if (this.bCompleting == true)
                {
                    base.LoadArrayLength();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.LoadArrayLength));
            }

            // Exceptions.

            /// <summary>
            /// Emits a "throw" instruction.
            /// </summary>
            public override void Throw()
            {
                if (this.bCompleting == true)
                {
                    base.Throw();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Throw));
            }


            /// <summary>
            /// Marks the beginning of a "try" block in which exceptions are intercepted.
            /// </summary>
            /// <returns> A marker that is used to reference this block. </returns>

            protected override ILLabel BeginExceptionBlockInner()
            {
                if (this.bCompleting == true)
                {
                    return base.BeginExceptionBlockInner();
                }

                // Calling the generator's BeginExceptionBlock now would open the try block ahead
                // of instructions recorded before this call, which are emitted only at replay. A
                // label object built on the generator is returned at once, so the caller can use
                // it for Leave and for EndExceptionBlock pairing. The recorded operation calls
                // BeginExceptionBlock on that same object during replay.
                var obj = BeginExceptionBlockInner2(true);
                operationList.Add(new OpeReflectionEmitILLabel(obj));

                return obj;
            }

            /// <summary>
            /// Marks the end of a "try", "catch" or "finally" block.
            /// </summary>
            protected override void EndExceptionBlockInner()
            {
                if (this.bCompleting == true)
                {
                    base.EndExceptionBlockInner();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.EndExceptionBlockInner));
            }

            /// <summary>
            /// Marks the beginning of a "catch" block.
            /// </summary>
            /// <param name="exceptionType"> The type of exception to catch. </param>
            public override void BeginCatchBlock(Type exceptionType)
            {
                if (this.bCompleting == true)
                {
                    base.BeginCatchBlock(exceptionType);
                    return;
                }

                operationList.Add(new OpeParamType(OperationType.BeginCatchBlock, exceptionType));
            }

            /// <summary>
            /// Marks the beginning of a "finally" block.
            /// </summary>

            public override void BeginFinallyBlock()
            {
                if (this.bCompleting == true)
                {
                    base.BeginFinallyBlock();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.BeginFinallyBlock));
            }

            /// <summary>
            /// Marks the beginning of an "except filter" block. After the filter code has been executed, it must end with an EndFilter method call to finish the filter.
            /// </summary>

            public override void BeginFilterBlock()
            {
                if (this.bCompleting == true)
                {
                    base.BeginFilterBlock();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.BeginFilterBlock));
            }

            /// <summary>
            /// Marks the beginning of a "fault" block, which contains fault handler code. A fault block is executed only if an exception occurs.
            /// </summary>

            public override void BeginFaultBlock()
            {
                if (this.bCompleting == true)
                {
                    base.BeginFaultBlock();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.BeginFaultBlock));
            }

            /// <summary>
            /// Emits a "leave" instruction.
            /// </summary>
            /// <param name="label"> The label to jump to. </param>
            public override void Leave(ILLabel label)
            {
                if (this.bCompleting == true)
                {
                    base.Leave(label);
                    return;
                }

                operationList.Add(new OpeParamILLabel(OperationType.Leave, label));
            }

            /// <summary>
            /// Transfers control from the fault or finally clause of an exception block back to the common language runtime.
            /// </summary>
            public override void EndFinally()
            {
                if (this.bCompleting == true)
                {
                    base.EndFinally();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.EndFinally));
            }

            /// <summary>
            /// Transfers control from the filter clause of an exception block back to the common language runtime.
            /// </summary>
            public override void EndFilter()
            {
                if (this.bCompleting == true)
                {
                    base.EndFilter();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.EndFilter));
            }

            /// <summary>
            /// Generates a breakpoint instruction.
            /// </summary>

            public override void Breakpoint()
            {
                if (this.bCompleting == true)
                {
                    base.Breakpoint();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.Breakpoint));
            }

            /// <summary>
            /// Marks a sequence point.
            /// </summary>
            /// <param name="userLineNumber"> The line number in the user's source. </param>
            /// <param name="innerLineNumber"> The line number in the symbol document. </param>
            /// <param name="startColumn"> The start column. </param>
            /// <param name="endColumn"> The end column. </param>
            /// <param name="bNeedNoOperation"> Whether a "nop" may be inserted for tracing. </param>

            protected override void MarkSequencePointInner(Int32 userLineNumber, Int32 innerLineNumber, Int32 startColumn, Int32 endColumn, Boolean bNeedNoOperation)
            {
                // Recorded instead of marked now, because the sequence point's IL offset must be
                // taken at replay, after the instructions before it have been emitted. The base
                // method's line tracking, first-line breakpoint and nop insertion all run at
                // replay time. The Breakpoint and NoOperation calls it makes emit directly,
                // because bCompleting is true by then.
                if (this.bCompleting == true)
                {
                    base.MarkSequencePointInner(userLineNumber, innerLineNumber, startColumn, endColumn, bNeedNoOperation);
                    return;
                }

                operationList.Add(new OpeMarkSequencePointInner(userLineNumber, innerLineNumber, startColumn, endColumn, bNeedNoOperation));
            }

            /// <summary>
            /// NoOperation
            /// </summary>
            /// 
            // Miscelaneous.
            public override void NoOperation()
            {
                if (this.bCompleting == true)
                {
                    base.NoOperation();
                    return;
                }

                operationList.Add(new OpeNoParameter(OperationType.NoOperation));
            }

#region OpeClass

            /// <summary>
            /// Base of all recorded operations. Execute must call the overrides on g, and those
            /// emit only because Complete sets bCompleting before the loop.
            /// </summary>
            abstract private class IOperation
            {

                public OperationType OperationType { get; set; } = OperationType.NoOperation;

                abstract public void Execute(ReflectionEmitILGeneratorWrapper g);

                public IOperation(OperationType opType)
                {
                    this.OperationType = opType;
                }


            }

            private class OpeNoParameter : IOperation
            {

                public OpeNoParameter(OperationType opType) : base(opType)
                {

                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    // Only the tags listed in this switch emit anything. An OpeNoParameter
                    // recorded with any other tag replays as nothing, with no error. A new
                    // parameterless operation needs a case here as well as a recording override.
                    switch (this.OperationType)
                        {
                            case OperationType.Pop:
                                g.Pop();
                                break;
                            case OperationType.Duplicate:
                                g.Duplicate();
                                break;
                            case OperationType.Return:
                                g.Return();
                                break;
                            case OperationType.LoadNull:
                                g.LoadNull();
                                break;
                            case OperationType.CompareEqual:
                                g.CompareEqual();
                                break;
                            case OperationType.CompareGreaterThan:
                                g.CompareGreaterThan();
                                break;
                            case OperationType.CompareGreaterThanUnsigned:
                                g.CompareGreaterThanUnsigned();
                                break;
                            case OperationType.CompareLessThan:
                                g.CompareLessThan();
                                break;
                            case OperationType.CompareLessThanUnsigned:
                                g.CompareLessThanUnsigned();
                                break;
                            case OperationType.Add:
                                g.Add();
                                break;
                            case OperationType.AddOverflow:
                                g.AddOverflow();
                                break;
                            case OperationType.Subtract:
                                g.Subtract();
                                break;
                            case OperationType.SubtractOverflow:
                                g.SubtractOverflow();
                                break;
                            case OperationType.Multiply:
                                g.Multiply();
                                break;
                            case OperationType.MultiplyOverflow:
                                g.MultiplyOverflow();
                                break;
                            case OperationType.Divide:
                                g.Divide();
                                break;
                            case OperationType.Remainder:
                                g.Remainder();
                                break;
                            case OperationType.Negate:
                                g.Negate();
                                break;
                            case OperationType.BitwiseAnd:
                                g.BitwiseAnd();
                                break;
                            case OperationType.BitwiseOr:
                                g.BitwiseOr();
                                break;
                            case OperationType.BitwiseXor:
                                g.BitwiseXor();
                                break;
                            case OperationType.BitwiseNot:
                                g.BitwiseNot();
                                break;
                            case OperationType.ShiftLeft:
                                g.ShiftLeft();
                                break;
                            case OperationType.ShiftRight:
                                g.ShiftRight();
                                break;
                            case OperationType.ShiftRightUnsigned:
                                g.ShiftRightUnsigned();
                                break;
                            case OperationType.ConvertToInteger:
                                g.ConvertToInteger();
                                break;
                            case OperationType.ConvertToIntegerOverflow:
                                g.ConvertToIntegerOverflow();
                                break;
                            case OperationType.ConvertToUnsignedInteger:
                                g.ConvertToUnsignedInteger();
                                break;
                            case OperationType.ConvertToInt64:
                                g.ConvertToInt64();
                                break;
                            case OperationType.ConvertToUnsignedInt64:
                                g.ConvertToUnsignedInt64();
                                break;
                            case OperationType.ConvertToDouble:
                                g.ConvertToDouble();
                                break;
                            case OperationType.ConvertUnsignedToDouble:
                                g.ConvertUnsignedToDouble();
                                break;
                            case OperationType.LoadArrayLength:
                                g.LoadArrayLength();
                                break;
                            case OperationType.Throw:
                                g.Throw();
                                break;
                            case OperationType.EndExceptionBlockInner:
                                g.EndExceptionBlockInner();
                                break;
                            case OperationType.BeginFinallyBlock:
                                g.BeginFinallyBlock();
                                break;
                            case OperationType.BeginFilterBlock:
                                g.BeginFilterBlock();
                                break;
                            case OperationType.BeginFaultBlock:
                                g.BeginFaultBlock();
                                break;
                            case OperationType.EndFinally:
                                g.EndFinally();
                                break;
                            case OperationType.EndFilter:
                                g.EndFilter();
                                break;
                            case OperationType.Breakpoint:
                                g.Breakpoint();
                                break;
                            case OperationType.NoOperation:
                                g.NoOperation();
                                break;
                        }
                }
            }

            private class OpeParamType : IOperation
            {
                private Type type;
                public OpeParamType(OperationType opType, Type type) : base(opType)
                {
                    this.type = type;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                        // As in OpeNoParameter, an unlisted tag replays silently without emitting.
                        // Every Type-taking recording needs its case here.
                        switch (this.OperationType)
                        {
                            case OperationType.StoreToAddress:
                                g.StoreToAddress(type);
                                break;
                            case OperationType.Box:
                                g.Box(type);
                                break;
                            case OperationType.Unbox:
                                g.Unbox(type);
                                break;
                            case OperationType.UnboxAny:
                                g.UnboxAny(type);
                                break;
                            case OperationType.CastClass:
                                g.CastClass(type);
                                break;
                            case OperationType.LoadFromAddress:
                                g.LoadFromAddress(type);
                                break;
                            case OperationType.IsInstance:
                                g.IsInstance(type);
                                break;
                            case OperationType.LoadToken_Type:
                                g.LoadToken(type);
                                break;
                            case OperationType.InitObject:
                                g.InitObject(type);
                                break;
                            case OperationType.NewArray:
                                g.NewArray(type);
                                break;
                            case OperationType.LoadArrayElement:
                                g.LoadArrayElement(type);
                                break;
                            case OperationType.StoreArrayElement:
                                g.StoreArrayElement(type);
                                break;
                            case OperationType.BeginCatchBlock:
                                g.BeginCatchBlock(type);
                                break;
                    }
                }
            }

            private class OpeParamILLabel : IOperation
            {
                private ILLabel label;

                public OpeParamILLabel(OperationType opType, ILLabel label) : base(opType)
                {
                    this.label = label;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                        // Each label-taking recording must have its tag listed here; an unlisted
                        // tag emits nothing at replay.
                        switch (this.OperationType)
                        {
                            case OperationType.DefineLabelPositionReal:
                                g.DefineLabelPositionReal(label);
                                break;
                            case OperationType.Branch:
                                g.Branch(label);
                                break;
                            case OperationType.BranchIfZero:
                                g.BranchIfZero(label);
                                break;
                            case OperationType.BranchIfNotZero:
                                g.BranchIfNotZero(label);
                                break;
                            case OperationType.BranchIfEqual:
                                g.BranchIfEqual(label);
                                break;
                            case OperationType.BranchIfNotEqual:
                                g.BranchIfNotEqual(label);
                                break;
                            case OperationType.BranchIfGreaterThan:
                                g.BranchIfGreaterThan(label);
                                break;
                            case OperationType.BranchIfGreaterThanUnsigned:
                                g.BranchIfGreaterThanUnsigned(label);
                                break;
                            case OperationType.BranchIfGreaterThanOrEqual:
                                g.BranchIfGreaterThanOrEqual(label);
                                break;
                            case OperationType.BranchIfGreaterThanOrEqualUnsigned:
                                g.BranchIfGreaterThanOrEqualUnsigned(label);
                                break;
                            case OperationType.BranchIfLessThan:
                                g.BranchIfLessThan(label);
                                break;
                            case OperationType.BranchIfLessThanUnsigned:
                                g.BranchIfLessThanUnsigned(label);
                                break;
                            case OperationType.BranchIfLessThanOrEqual:
                                g.BranchIfLessThanOrEqual(label);
                                break;
                            case OperationType.BranchIfLessThanOrEqualUnsigned:
                                g.BranchIfLessThanOrEqualUnsigned(label);
                                break;
                            case OperationType.Leave:
                                g.Leave(label);
                                break;

                        }
                    }
            }

            private class OpeParamILLabels : IOperation
            {
                private ILLabel[] labels;
                public OpeParamILLabels(OperationType opType, ILLabel[] labels) : base(opType)
                {
                    // Copies the array, so later changes by the caller to its elements do not
                    // alter the replayed switch. A null array stays null and fails only at replay,
                    // when Switch throws ArgumentNullException from inside Complete. An empty
                    // array is copied as an empty array.
                    if (labels != null)
                    {
                        this.labels = new ILLabel[labels.Length];
                        if (labels.Length != 0)
                        {
                            Array.Copy(labels, this.labels, labels.Length);

                        }

                    }

                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    switch (this.OperationType)
                    {
                        case OperationType.Switch:
                            g.Switch(labels);
                            break;
                    }
                }
            }

            private class OpeParamILLocalVariable : IOperation
            {
                private ILLocalVariable localVariable;

                public OpeParamILLocalVariable(OperationType opType, ILLocalVariable localVariable) : base(opType)
                {
                    this.localVariable = localVariable;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    switch (this.OperationType)
                    {
                        case OperationType.LoadVariable:
                            g.LoadVariable(localVariable);
                            break;
                        case OperationType.LoadAddressOfVariable:
                            g.LoadAddressOfVariable(localVariable);
                            break;
                        case OperationType.StoreVariable:
                            g.StoreVariable(localVariable);
                            break;

                    }
                }
            }

            private class OpeParamInt : IOperation
            {
                private int val;

                public OpeParamInt(OperationType opType, int val) : base(opType)
                {
                    this.val = val;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    switch (this.OperationType)
                    {
                        case OperationType.LoadArgument:
                            g.LoadArgument(val);
                            break;
                        case OperationType.LoadAddressOfArgument:
                            g.LoadAddressOfArgument(val);
                            break;
                        case OperationType.StoreArgument:
                            g.StoreArgument(val);
                            break;
                        case OperationType.LoadInt32:
                            g.LoadInt32(val);
                            break;
                    }
                }
            }

            private class OpeParamLong : IOperation
            {
                private long val;

                /// <summary>
                /// The tag is fixed by the constructor, and Execute does not read it; the class
                /// alone decides the call. The same holds for OpeParamDouble, OpeParamString,
                /// OpeParamConstructorInfo and OpeReflectionEmitILLabel.
                /// </summary>
                public OpeParamLong(long val) : base(OperationType.LoadInt64)
                {
                    this.val = val;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    g.LoadInt64(val);
                    }
            }

            private class OpeParamDouble : IOperation
            {
                private double val;

                public OpeParamDouble(double val) : base(OperationType.LoadDouble)
                {
                    this.val = val;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    g.LoadDouble(val);
                }
            }

            private class OpeParamString : IOperation
            {
                private string val;

                public OpeParamString(string val) : base(OperationType.LoadString)
                {
                    this.val = val;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    g.LoadString(val);
                }
            }

            private class OpeParamConstructorInfo : IOperation
            {
                private ConstructorInfo val;

                public OpeParamConstructorInfo(ConstructorInfo val) : base(OperationType.NewObject)
                {
                    this.val = val;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    g.NewObject(val);
                }

            }

            private class OpeReflectionEmitILLabel : IOperation
            {
                private ReflectionEmitILLabel val;

                public OpeReflectionEmitILLabel(ReflectionEmitILLabel val) : base(OperationType.BeginExceptionBlockInner)
                {
                    this.val = val;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    // Works on the label object created at record time, not on g. The instance the
                    // caller already holds is therefore the one involved when the block is begun
                    // during replay.
                    val.BeginExceptionBlock();
                }
            }

            private class OpeParamMethodBase : IOperation
            {
                private MethodBase val;

                public OpeParamMethodBase(OperationType opType, MethodBase val) : base(opType)
                {
                    this.val = val;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    switch (this.OperationType)
                    {
                        case OperationType.CallStatic:
                            g.CallStatic(val);
                            break;
                        case OperationType.CallVirtual:
                            g.CallVirtual(val);
                            break;
                        // Reached by LoadToken(MethodBase) recordings, which carry the
                        // LoadToken_FieldInfo tag. val is a MethodBase here, so the MethodBase
                        // overload is the one called.
                        case OperationType.LoadToken_FieldInfo:
                            g.LoadToken(val);
                            break;
                        case OperationType.LoadStaticMethodPointer:
                            g.LoadStaticMethodPointer(val);
                            break;
                        case OperationType.LoadVirtualMethodPointer:
                            g.LoadVirtualMethodPointer(val);
                            break;

                    }
                }
            }

            private class OpeParamFieldInfo : IOperation
            {
                private FieldInfo val;

                public OpeParamFieldInfo(OperationType opType, FieldInfo val) : base(opType)
                {
                    this.val = val;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    switch (this.OperationType)
                    {
                        case OperationType.LoadField:
                            g.LoadField(val);
                            break;
                        case OperationType.LoadAddressOfField:
                            g.LoadAddressOfField(val);
                            break;
                        case OperationType.StoreField:
                            g.StoreField(val);
                            break;
                        case OperationType.LoadToken_FieldInfo:
                            g.LoadToken(val);
                            break;
                    }
                }
            }

            /// <summary>
            /// Carries all five sequence-point arguments, so replay calls the base logic with the
            /// original values. currentLine is updated in replay order, which is the same as the
            /// recorded order.
            /// </summary>
            private class OpeMarkSequencePointInner : IOperation
            {
                private Int32 userLineNumber;
                private Int32 innerLineNumber;
                private Int32 startColumn;
                private Int32 endColumn;
                /// <summary>
                /// The default true is always overwritten by the constructor.
                /// </summary>
                private Boolean bNeedNoOperation = true;

                public OpeMarkSequencePointInner(Int32 userLineNumber, Int32 innerLineNumber, Int32 startColumn, Int32 endColumn, Boolean bNeedNoOperation) : base(OperationType.MarkSequencePointInner)
                {
                    this.userLineNumber = userLineNumber;
                    this.innerLineNumber = innerLineNumber;
                    this.startColumn = startColumn;
                    this.endColumn = endColumn;
                    this.bNeedNoOperation = bNeedNoOperation;
                }

                override public void Execute(ReflectionEmitILGeneratorWrapper g)
                {
                    g.MarkSequencePointInner(userLineNumber, innerLineNumber, startColumn, endColumn, bNeedNoOperation);
                }
            }
#endregion

        }

    }

}
