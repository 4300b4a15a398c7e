/*
 * Turns VBA's comparison and logical operators (>, <=, >=, Like, Is, Not and And) into IL through
 * Jurassic's ILGenerator, and folds them to values when an expression is constant. Each binary
 * relational node's instance GenerateOperatorIL loads the left operand and hands its declared type
 * to a public static overload. Callers that have already pushed a left value can call that
 * overload directly, with their own text-compare flag and selectCase. The overload picks one of
 * three paths from the operands' common variant type code: a Variant runtime helper whose result
 * may stay a Variant, a native IL compare for numeric or Date types, or the same helper unwrapped
 * to a Boolean. Not and the logical nodes work out their result type once and cache it in
 * operatedDeclareType, and their code generation reads it back through GetDeclaredType. Every
 * GetConstValue evaluates the child constants and passes them to the matching object-level helper
 * in VBARuntime.Runtime.Operators.
 */
using VBARuntime.Model;
using Jurassic;
using Jurassic.Compiler;
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBARuntime.Runtime;

namespace VBAEngine.Compiler.Model.Node
{
    //'>' Greater than
    internal class GreaterThanOperatorNode : RelationalOperatorNode
    {
        public GreaterThanOperatorNode() : base()
        {
        }

        public GreaterThanOperatorNode(GreaterThanOperatorNode node) : base(node)
        {
        }

        public GreaterThanOperatorNode(IToken t) : base(t)
        {
        }
        /// <summary>
        /// Emits the left operand's load, keeps the declared type it returns, and delegates with
        /// text comparison on whenever the module's OptionCompareBinary is off; selectCase is false
        /// for an ordinary expression.
        /// </summary>
        protected override IDeclaredType GenerateOperatorIL(ILGenerator g, ExpressionNode leftNode, ExpressionNode rightNode)
        {
            return GenerateOperatorIL(g, leftNode, GenerateLoadILOfDeclaredType(g, leftNode), rightNode, !GetModule().OptionCompareBinary, false);
        }
        /// <summary>
        /// Expects the left value already on the stack, typed as leftNodeDType, while the right
        /// operand is loaded here. That is why the left-side helpers take leftNodeDType and the
        /// right-side ones only take the node. The returned datype is the same on every path.
        /// </summary>
        public static IDeclaredType GenerateOperatorIL(ILGenerator g, CommonNode leftNode, DeclaredType leftNodeDType, ExpressionNode rightNode, bool optionCompareText, bool selectCase)
        {
            // datype is worked out from both operand types before any IL is emitted and is the
            // value every exit returns.
            IDeclaredType datype = GetDeclaredTypeInner(leftNodeDType, rightNode);

            DeclaredType rightNodeDType = (DeclaredType)rightNode.GetDeclaredType();

            DeclaredTypeCode leftTypeCode = leftNodeDType.GetTypeCode();
            DeclaredTypeCode rightTypeCode = rightNodeDType.GetTypeCode();

            bool isLeftVariant = IsVariantType(leftTypeCode);
            bool isRightVariant = IsVariantType( rightTypeCode);

            // The common variant type code of the two operands decides which of the three emission
            // paths below is used.
            VBARuntime.Model.VariantTypeCode valueType = getVariantTypeCode(leftNode, leftNodeDType, rightNode, rightNodeDType);

            // Variant path: taken when the common type is Object or Variant, or, for a Select Case
            // comparison, when verifyConditionalCompareVariantEqualInSelectCase accepts this pair
            // of type codes even though they have a narrower common type.
            if (valueType == VariantTypeCode.Object || valueType == VariantTypeCode.Variant || (selectCase && verifyConditionalCompareVariantEqualInSelectCase(leftTypeCode, rightTypeCode)))
            {
                // The left value already on the stack is wrapped as a Variant using its known
                // type, then the right operand is loaded and wrapped, so the helper gets two
                // Variants in left-to-right order.
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, leftNode, leftNodeDType);
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, rightNode);
                // Only in Select Case mode, parameter coercion IL between the Variant forms of the
                // two declared types is emitted for the right operand before the helper call.
                if(selectCase)
                {
                    ((DeclaredType)leftNodeDType.ToVariantType()).GenerateParameterCoercionIL(g, rightNodeDType.ToVariantType(), rightNode);

                }

                // These two flags tell the runtime helper which operands were declared as Variant,
                // and the third flag asks for text rather than binary string comparison. Their
                // order must match the five-parameter signature looked up below.
                g.LoadBoolean(isLeftVariant);
                g.LoadBoolean(isRightVariant);

                g.LoadBoolean(optionCompareText);
                // GetMethod matches the exact parameter type array, so if the helper's signature
                // changes the lookup yields null instead of a method.
                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("ConditionalCompareVariantGreater", new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.Variant), typeof(bool), typeof(bool), typeof(bool) }));

                // An Object result is kept as the helper's Variant. Every other
                // result is unwrapped to a plain Boolean so the stack matches the declared type.
                if (valueType == VariantTypeCode.Object)
                {
                }
                else
                {
                    g.CallToBoolean(false);

                }

            }
            else
            {
                // innerType is the non-Variant declared type for the common variant type code; the
                // false argument asks for that form.
                DeclaredTypeCode innerType = getDeclaredTypeByVariantType(valueType, false).GetTypeCode();
                // When IsSingleAndDoubleType reports the pair, the native compare is skipped and
                // the Variant helper below is used even though the common type is numeric.
                bool isSingleDoubleType = IsSingleAndDoubleType(leftTypeCode, rightTypeCode);

                // Only numeric and Date common types can be compared with a single IL instruction;
                // strings and every other type fall through to the helper.
                if (isNumericDeclaredType(innerType) || innerType == DeclaredTypeCode.Date)
                {
                    if (!isSingleDoubleType)
                    {

                        // The left value is converted in place to innerType, then the right
                        // operand is loaded and converted too, so both stack slots hold the same
                        // type before the compare.
                        OperatorNode.GenerateValueIL(g, leftNode, leftNodeDType, innerType);

                        ExpressionNode.GenerateLoadILOfDeclaredType(g, rightNode);

                        OperatorNode.GenerateValueIL(g, rightNode, rightNodeDType, innerType);

                        // CompareGreaterThan leaves 1 or 0 on the stack, which is already the
                        // Boolean result, so the method returns before the fallback is emitted.
                        g.CompareGreaterThan();
                        return datype;
                    }
                }


                // Fallback for common types with no native compare, such as strings, or for a
                // Single and Double pair: same helper call as the Variant path, but the result is
                // always unwrapped to a Boolean.
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, leftNode, leftNodeDType);
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, rightNode);

                g.LoadBoolean(isLeftVariant);
                g.LoadBoolean(isRightVariant);

                g.LoadBoolean(optionCompareText);
                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("ConditionalCompareVariantGreater", new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.Variant), typeof(bool), typeof(bool), typeof(bool) }));
                g.CallToBoolean( false);

            }
            return datype;
        }

        /// <summary>
        /// Constant folding: both children must give constant values, and the object-level helper
        /// compares them under the module's Option Compare setting, so a text-mode module folds
        /// string comparisons the same way as runtime code.
        /// </summary>
        public override object GetConstValue(ConstValueContext context)
        {
            object l_val = GetLeftExpressionNode().GetConstValue(context);
            object r_val = GetRightExpressionNode().GetConstValue(context);
            return VBARuntime.Runtime.Operators.ConditionalCompareObjectGreater(l_val, r_val, !GetModule().OptionCompareBinary);
        }
    }
    //'<=' Less than or equal to
    internal class LessThanEqualOperatorNode : RelationalOperatorNode
    {
        public LessThanEqualOperatorNode() : base()
        { }
        public LessThanEqualOperatorNode(LessThanEqualOperatorNode node): base(node)
        { }
        public LessThanEqualOperatorNode(IToken t) : base(t)
        { }

        /// <summary>
        /// Same shape as the greater-than node: loads the left operand, then delegates to the
        /// static overload with text comparison taken from the module and selectCase false.
        /// </summary>
        protected override IDeclaredType GenerateOperatorIL(ILGenerator g, ExpressionNode leftNode, ExpressionNode rightNode)
        {
            return GenerateOperatorIL(g, leftNode, GenerateLoadILOfDeclaredType(g, leftNode), rightNode, !GetModule().OptionCompareBinary, false);
        }
        /// <summary>
        /// Follows the same three-path layout as GreaterThanOperatorNode.GenerateOperatorIL; only
        /// the helper name and the native-path sequence differ.
        /// </summary>
        public static IDeclaredType GenerateOperatorIL(ILGenerator g,CommonNode leftNode, DeclaredType leftNodeDType, ExpressionNode rightNode, bool optionCompareText, bool selectCase)
        {
            IDeclaredType datype = GetDeclaredTypeInner(leftNodeDType, rightNode);

            DeclaredType rightNodeDType = (DeclaredType)rightNode.GetDeclaredType();

            DeclaredTypeCode leftTypeCode = leftNodeDType.GetTypeCode();
            DeclaredTypeCode rightTypeCode = rightNodeDType.GetTypeCode();

            bool isLeftVariant = IsVariantType(leftTypeCode);
            bool isRightVariant = IsVariantType(rightTypeCode);

            VBARuntime.Model.VariantTypeCode valueType = getVariantTypeCode(leftNode, leftNodeDType, rightNode, rightNodeDType);

            // Variant path, chosen by the same conditions as the greater-than node, with the
            // Select Case exception checked through the same verify helper.
            if (valueType == VariantTypeCode.Object || valueType == VariantTypeCode.Variant || (selectCase && verifyConditionalCompareVariantEqualInSelectCase(leftTypeCode, rightTypeCode)))
            {
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, leftNode, leftNodeDType);
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, rightNode);
                if (selectCase)
                {
                    ((DeclaredType)leftNodeDType.ToVariantType()).GenerateParameterCoercionIL(g, rightNodeDType.ToVariantType(), rightNode);

                }

                g.LoadBoolean(isLeftVariant);
                g.LoadBoolean(isRightVariant);

                g.LoadBoolean(optionCompareText);
                // The exact five-parameter signature must exist on Operators or the lookup yields
                // null.
                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("ConditionalCompareVariantLessEqual", new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.Variant), typeof(bool), typeof(bool), typeof(bool) }));

                // An Object common type keeps the helper's Variant result; every other type is
                // unwrapped to a plain Boolean.
                if (valueType == VariantTypeCode.Object)
                {
                }else
                {
                    g.CallToBoolean(false);

                }
                
            }
            else
            {
                DeclaredTypeCode innerType = getDeclaredTypeByVariantType(valueType, false).GetTypeCode();
                bool isSingleDoubleType = IsSingleAndDoubleType(leftTypeCode, rightTypeCode);

                // The native path again covers only numeric and Date common types that are not the
                // Single/Double pair.
                if (isNumericDeclaredType(innerType) || innerType == DeclaredTypeCode.Date )
                {
                    if(!isSingleDoubleType)
                    {

                        OperatorNode.GenerateValueIL(g, leftNode, leftNodeDType, innerType);

                        ExpressionNode.GenerateLoadILOfDeclaredType(g, rightNode);

                        OperatorNode.GenerateValueIL(g, rightNode, rightNodeDType, innerType);

                        // Each operand is needed twice, once for the less-than test and once for
                        // the equality test, so both are saved to temporaries of innerType instead
                        // of being recomputed.
                        ILLocalVariable leftValue = OperatorNode.CreateTemporaryVariable(g, innerType);
                        ILLocalVariable rightValue = OperatorNode.CreateTemporaryVariable(g,innerType);

                        ILLabel labelTrue = g.CreateLabel();
                        ILLabel labelEnd = g.CreateLabel();

                        // The right value is on top of the stack, so rightValue is stored before
                        // leftValue.
                        g.StoreVariable(rightValue);
                        g.StoreVariable(leftValue);

                        g.LoadVariable(leftValue);

                        g.LoadVariable(rightValue);
                        g.CompareLessThan();
                        // Less-or-equal is built as "less than, or else equal". Left 2 and right
                        // 5: CompareLessThan gives true and jumps straight to labelTrue. Left 5
                        // and right 5: the first test fails and the equality test below branches.
                        g.BranchIfTrue(labelTrue);

                        g.LoadVariable(leftValue);
                        g.LoadVariable(rightValue);
                        // Second test, reached only when left is not less than right. Left 7 and
                        // right 5 fails both tests, so false is pushed.
                        g.CompareEqual();
                        g.BranchIfTrue(labelTrue);


                        // When neither test branched, false is pushed and control jumps past the
                        // true branch. Both paths join at labelEnd with exactly one Boolean on
                        // the stack.
                        g.LoadBoolean(false);
                        g.Branch(labelEnd);
                        g.DefineLabelPosition(labelTrue);
                        g.LoadBoolean(true);
                        g.DefineLabelPosition(labelEnd, false);

                        // Temporaries are released only after labelEnd, once both paths have
                        // finished reading them, so they can be reused for later expressions.
                        g.ReleaseTemporaryVariable(leftValue);
                        g.ReleaseTemporaryVariable(rightValue);

                        return datype;
                    }
                }


                // Non-native fallback: Variant helper with the result always unwrapped to Boolean,
                // as in the greater-than node.
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, leftNode, leftNodeDType);
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, rightNode);

                g.LoadBoolean(isLeftVariant);
                g.LoadBoolean(isRightVariant);

                g.LoadBoolean(optionCompareText);
                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("ConditionalCompareVariantLessEqual", new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.Variant), typeof(bool), typeof(bool), typeof(bool)}));
                g.CallToBoolean(false);

            }
            return datype;
        }

        /// <summary>
        /// Constant folding uses the object-level less-or-equal helper with the module's
        /// text-compare setting.
        /// </summary>
        public override object GetConstValue(ConstValueContext context)
        {
            object l_val = GetLeftExpressionNode().GetConstValue(context);
            object r_val = GetRightExpressionNode().GetConstValue(context);
            return VBARuntime.Runtime.Operators.ConditionalCompareObjectLessEqual(l_val, r_val, !GetModule().OptionCompareBinary);
        }
    }
    //'>= Greater than or equal to'
    internal class GreaterThanEqualOperatorNode : RelationalOperatorNode
    {
        public GreaterThanEqualOperatorNode() : base()
        {
        }

        public GreaterThanEqualOperatorNode(GreaterThanEqualOperatorNode node) : base(node)
        {
        }

        public GreaterThanEqualOperatorNode(IToken t) : base(t)
        {
        }
        protected override IDeclaredType GenerateOperatorIL(ILGenerator g, ExpressionNode leftNode, ExpressionNode rightNode)
        {
            // Loads the left operand and delegates to the static overload without Select Case
            // handling.
            return GenerateOperatorIL(g, leftNode, GenerateLoadILOfDeclaredType(g, leftNode), rightNode, !GetModule().OptionCompareBinary, false);
        }
        /// <summary>
        /// Mirrors LessThanEqualOperatorNode's overload, with greater-than in place of less-than in
        /// the native path and the GreaterEqual helper in the Variant paths.
        /// </summary>
        public static IDeclaredType GenerateOperatorIL(ILGenerator g, CommonNode leftNode, DeclaredType leftNodeDType, ExpressionNode rightNode, bool optionCompareText, bool selectCase)
        {
            IDeclaredType datype = GetDeclaredTypeInner(leftNodeDType, rightNode);

            DeclaredType rightNodeDType = (DeclaredType)rightNode.GetDeclaredType();

            DeclaredTypeCode leftTypeCode = leftNodeDType.GetTypeCode();
            DeclaredTypeCode rightTypeCode = rightNodeDType.GetTypeCode();

            bool isLeftVariant = IsVariantType(leftTypeCode);
            bool isRightVariant = IsVariantType(rightTypeCode);

            VBARuntime.Model.VariantTypeCode valueType = getVariantTypeCode(leftNode, leftNodeDType, rightNode, rightNodeDType);

            // Variant path: Object or Variant common type, or a Select Case pair accepted by the
            // verify helper.
            if (valueType == VariantTypeCode.Object || valueType == VariantTypeCode.Variant || (selectCase && verifyConditionalCompareVariantEqualInSelectCase(leftTypeCode, rightTypeCode)))
            {
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, leftNode, leftNodeDType);
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, rightNode);

                if (selectCase)
                {
                    ((DeclaredType)leftNodeDType.ToVariantType()).GenerateParameterCoercionIL(g, rightNodeDType.ToVariantType(), rightNode);

                }

                g.LoadBoolean(isLeftVariant);
                g.LoadBoolean(isRightVariant);

                g.LoadBoolean(optionCompareText);
                // Helper lookup by exact signature. An Object common type keeps the Variant
                // result, and every other type is unwrapped below.
                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("ConditionalCompareVariantGreaterEqual", new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.Variant), typeof(bool), typeof(bool), typeof(bool) }));

                if (valueType == VariantTypeCode.Object)
                {
                }
                else
                {
                    g.CallToBoolean(false);

                }

            }
            else
            {
                DeclaredTypeCode innerType = getDeclaredTypeByVariantType(valueType, false).GetTypeCode();
                bool isSingleDoubleType = IsSingleAndDoubleType(leftTypeCode, rightTypeCode);
                // Numeric or Date common type without the Single/Double pair gets the inline
                // compare; anything else uses the helper at the end.
                if (isNumericDeclaredType(innerType) || innerType == DeclaredTypeCode.Date  )
                {
                    if (!isSingleDoubleType)
                    {

                        OperatorNode.GenerateValueIL(g, leftNode, leftNodeDType, innerType);

                        ExpressionNode.GenerateLoadILOfDeclaredType(g, rightNode);

                        OperatorNode.GenerateValueIL(g, rightNode, rightNodeDType, innerType);

                        // Both values are stored because each is read twice, first by the
                        // greater-than test and then by the equality test.
                        ILLocalVariable leftValue = OperatorNode.CreateTemporaryVariable(g, innerType);
                        ILLocalVariable rightValue = OperatorNode.CreateTemporaryVariable(g,innerType);

                        ILLabel labelTrue = g.CreateLabel();
                        ILLabel labelEnd = g.CreateLabel();

                        // Storing rightValue first pops the right operand, which is on top of the
                        // stack.
                        g.StoreVariable(rightValue);
                        g.StoreVariable(leftValue);

                        g.LoadVariable(leftValue);

                        g.LoadVariable(rightValue);
                        // Left 9 and right 4: CompareGreaterThan is true and jumps to labelTrue.
                        // Left 4 and right 4 falls through to the equality test, which then
                        // branches.
                        g.CompareGreaterThan();
                        g.BranchIfTrue(labelTrue);

                        g.LoadVariable(leftValue);
                        g.LoadVariable(rightValue);
                        // Equality is tested only when left is not greater. Left 2 and right 7
                        // fails both tests and pushes false.
                        g.CompareEqual();
                        g.BranchIfTrue(labelTrue);


                        // Both branches meet at labelEnd with one Boolean on the stack.
                        g.LoadBoolean(false);
                        g.Branch(labelEnd);
                        g.DefineLabelPosition(labelTrue);
                        g.LoadBoolean(true);
                        g.DefineLabelPosition(labelEnd, false);

                        // Released after the join point, once both paths are done with them.
                        g.ReleaseTemporaryVariable(leftValue);
                        g.ReleaseTemporaryVariable(rightValue);

                        return datype;
                    }
                }


                // Fallback for types with no inline compare, with the helper result unwrapped to
                // Boolean.
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, leftNode, leftNodeDType);
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, rightNode);

                g.LoadBoolean(isLeftVariant);
                g.LoadBoolean(isRightVariant);

                g.LoadBoolean(optionCompareText);
                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("ConditionalCompareVariantGreaterEqual", new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.Variant), typeof(bool), typeof(bool), typeof(bool) }));
                g.CallToBoolean(false);

            }
            return datype;
        }

        /// <summary>
        /// Constant folding through the object-level greater-or-equal helper, honoring the module's
        /// Option Compare setting.
        /// </summary>
        public override object GetConstValue(ConstValueContext context)
        {
            object l_val = GetLeftExpressionNode().GetConstValue(context);
            object r_val = GetRightExpressionNode().GetConstValue(context);
            return VBARuntime.Runtime.Operators.ConditionalCompareObjectGreaterEqual(l_val, r_val, !GetModule().OptionCompareBinary);
        }
    }

    //'like'
    internal class LikeOperatorNode : RelationalOperatorNode
    {
        public LikeOperatorNode() : base()
        {
        }

        public LikeOperatorNode(LikeOperatorNode node) : base(node)
        {
        }

        public LikeOperatorNode(IToken t) : base(t)
        {
        }

        /// <summary>
        /// Unlike the other relational nodes, Like has no static overload and no pre-loaded left
        /// value. Both operands are loaded and wrapped as Variants here, and a single helper,
        /// LikeVariant, serves every operand type.
        /// </summary>
        protected override IDeclaredType GenerateOperatorIL(ILGenerator g, ExpressionNode leftNode, ExpressionNode rightNode)
        {
            DeclaredType leftDType = (DeclaredType)leftNode.GetDeclaredType();
            // The result type comes from the left declared type and the right node, and it alone
            // decides whether the helper's Variant result is kept.
            IDeclaredType datype = GetDeclaredTypeInner(leftDType, rightNode);

            DeclaredType rightNodeDType = (DeclaredType)rightNode.GetDeclaredType();

            DeclaredTypeCode leftTypeCode = leftDType.GetTypeCode();
            DeclaredTypeCode rightTypeCode = rightNodeDType.GetTypeCode();

            bool isLeftVariant = IsVariantType(leftTypeCode);
            bool isRightVariant = IsVariantType(rightTypeCode);
            // Text comparison is on exactly when the module's OptionCompareBinary is off, matching
            // the relational nodes.
            bool optionCompareText = !GetModule().OptionCompareBinary;

            DeclaredTypeCode valueType = datype.GetTypeCode();
            // A Variant-typed result is kept as the helper's Variant. The else branch below
            // pushes the same arguments and differs only in unwrapping the result to a Boolean.
            if (IsVariantType(valueType))
            {
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, leftNode);
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, rightNode);

                g.LoadBoolean(isLeftVariant);
                g.LoadBoolean(isRightVariant);
                g.LoadBoolean(optionCompareText);
                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("LikeVariant", new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.Variant), typeof(bool), typeof(bool), typeof(bool) }));
            }
            else
            {
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, leftNode);
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, rightNode);

                g.LoadBoolean(isLeftVariant);
                g.LoadBoolean(isRightVariant);
                g.LoadBoolean(optionCompareText);
                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("LikeVariant", new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.Variant), typeof(bool), typeof(bool), typeof(bool) }));
                g.CallToBoolean(false);
            }

            return datype;
        }
        /// <summary>
        /// Constant folding turns both constants into strings through
        /// Variant.FromObject(...).ToString() before pattern matching, so a numeric constant is
        /// matched by its string form.
        /// </summary>
        public override object GetConstValue(ConstValueContext context)
        {
            object l_val = GetLeftExpressionNode().GetConstValue(context);
            object r_val = GetRightExpressionNode().GetConstValue(context);
            string l_cval = Variant.FromObject(l_val).ToString();
            string r_cval = Variant.FromObject(r_val).ToString();
            bool optionCompareText = !GetModule().OptionCompareBinary;
            // LikeString takes the same text-compare flag as the runtime LikeVariant call.
            return VBARuntime.Runtime.Operators.LikeString(l_cval, r_cval, optionCompareText);
        }
    }

    // isOperator
    internal class IsOperatorNode : BinaryOperatorNode
    {
        public IsOperatorNode() : base()
        {
        }

        public IsOperatorNode(IsOperatorNode node) : base(node)
        {
        }

        public IsOperatorNode(IToken t) : base(t)
        {
        }
        /// <summary>
        /// Each operand is loaded, and its declared type then emits Variant conversion for that
        /// node, so ComUtil_IsOperator always receives two Variant values in left-to-right order.
        /// </summary>
        protected override IDeclaredType GenerateOperatorIL(ILGenerator g, ExpressionNode leftNode, ExpressionNode rightNode)
        {
            GenerateLoadILOfDeclaredType(g, leftNode).GenerateVariantIL(g,leftNode);
            GenerateLoadILOfDeclaredType(g, rightNode).GenerateVariantIL(g,rightNode);
            g.CallStatic(ReflectionHelpers.ComUtil_IsOperator);
            return GetDeclaredType();
        }
        /// <summary>
        /// The result type is always the Boolean value type, whatever the operand types are.
        /// </summary>
        public override IDeclaredType GetDeclaredType()
        {
            return DeclaredType.GetBooleanValueType();
        }

    }


    //'not'
    internal class NotOperatorNode : UnaryOperatorNode
    {
        public NotOperatorNode() : base()
        {
        }

        public NotOperatorNode(NotOperatorNode node) : base(node)
        {
        }

        public NotOperatorNode(IToken t) : base(t)
        {
        }
        /// <summary>
        /// Works on the operand value already on the stack. The case is chosen by the node's result
        /// type from GetDeclaredType, not by the operand's own type, which is read separately into
        /// leftTC for the LongValue case.
        /// </summary>
        protected override void GenerateOperatorIL(ILGenerator g)
        {
            DeclaredTypeCode leftTC = GetLeftExpressionNode().GetDeclaredType().GetTypeCode();
            DeclaredTypeCode typeCode = GetDeclaredType().GetTypeCode();
            switch (typeCode)
            {
                #region Variant
                // A Variant result first goes through ComUtil_CreateVBAComObject and then shares
                // the generic NotVariant call in the default case.
                case DeclaredTypeCode.Variant:
                    g.CallStatic(ReflectionHelpers.ComUtil_CreateVBAComObject);
                    goto default;
                #endregion
                #region Byte
                // The Variant-form Byte is unwrapped, bit-inverted and wrapped again as a Byte.
                case DeclaredTypeCode.Byte:
                    g.CallStatic(ReflectionHelpers.Variant_ToByte);
                    g.BitwiseNot();
                    g.CallStatic(ReflectionHelpers.Variant_CreateByte);
                    break;
                #endregion
                #region Boolean
                // Boolean Not is done by comparing with false: true gives 0, or false, and false
                // gives 1, or true. The result is then wrapped back into a Variant.
                case DeclaredTypeCode.Boolean:
                    g.CallStatic(ReflectionHelpers.Variant_ToBoolean1);
                    g.LoadBoolean(false);
                    g.CompareEqual();
                    g.CallStatic(ReflectionHelpers.Variant_CreateBoolean);
                    break;
                #endregion
                #region Integer
                // Integer Not is bitwise, as in VBA: 5 is inverted to -6, then rewrapped as an
                // Integer Variant.
                case DeclaredTypeCode.Integer:
                    g.CallStatic(ReflectionHelpers.Variant_ToInteger);
                    g.BitwiseNot();
                    g.CallStatic(ReflectionHelpers.Variant_CreateInteger);
                    break;
                #endregion
                #region Long
                case DeclaredTypeCode.Long:
                    g.CallStatic(ReflectionHelpers.Variant_ToLong);
                    g.BitwiseNot();
                    g.CallStatic(ReflectionHelpers.Variant_CreateLong);
                    break;
                #endregion
                #region ByteValue
                // ByteValue shares the IntegerValue code, including its constant shortcut.
                case DeclaredTypeCode.ByteValue:
                    goto case DeclaredTypeCode.IntegerValue;
                #endregion
                #region BooleanValue
                // Plain Boolean values need no unwrapping: comparing with false flips them
                // directly on the stack.
                case DeclaredTypeCode.BooleanValue:
                    g.LoadBoolean(false);
                    g.CompareEqual();
                    break;
                #endregion
                #region IntegerValue
                case DeclaredTypeCode.IntegerValue:
                    // For a constant expression the operand on the stack is popped and the folded
                    // result is loaded in its place, but only when the folded value is a short or
                    // int. Any other folded type falls through to BitwiseNot.
                    if (IsConstExpression())
                    {
                        object cv = GetConstValue(ConstValueContext.Default);
                        if (cv is short)
                        {
                            g.Pop();
                            g.LoadInt32((Int16)cv);
                            break;
                        }
                        else if (cv is int)
                        {
                            g.Pop();
                            g.LoadInt32((Int32)cv);
                            break;
                        }
                    }
                    // Non-constant integer values are inverted on the stack with a single bitwise
                    // not.
                    g.BitwiseNot();
                    break;
                #endregion
                #region LongValue
                // A LongValue result can come from many operand types, so leftTC chooses how the
                // operand is first turned into a Long before the bitwise not in the inner default.
                case DeclaredTypeCode.LongValue:
                    switch (leftTC)
                    {
                        #region LongLongValue
                        case DeclaredTypeCode.LongLongValue:
                            // LongLong has no direct Variant creator here, so the value is boxed
                            // and passed through Variant.FromObject before conversion to Long.
                            g.Box(typeof(long));
                            g.CallStatic(ReflectionHelpers.Variant_FromObject);
                            g.CallStatic(ReflectionHelpers.Variant_ToLong);
                            goto default;
                        #endregion
                        #region SingleValue
                        // Single, Double, String, Currency and Date operands are each wrapped with
                        // their own Variant creator, then converted with Variant_ToLong, so the
                        // runtime conversion rules apply.
                        case DeclaredTypeCode.SingleValue:
                            g.CallStatic(ReflectionHelpers.Variant_CreateSingle);
                            g.CallStatic(ReflectionHelpers.Variant_ToLong);
                            goto default;
                        #endregion
                        #region DoubleValue
                        case DeclaredTypeCode.DoubleValue:
                            g.CallStatic(ReflectionHelpers.Variant_CreateDouble);
                            g.CallStatic(ReflectionHelpers.Variant_ToLong);
                            goto default;
                        #endregion
                        #region StringValue
                        case DeclaredTypeCode.StringValue:
                            g.CallStatic(ReflectionHelpers.Variant_CreateString);
                            g.CallStatic(ReflectionHelpers.Variant_ToLong);
                            goto default;
                        #endregion
                        #region Currency
                        case DeclaredTypeCode.Currency:
                            g.CallStatic(ReflectionHelpers.Variant_CreateCurrency);
                            g.CallStatic(ReflectionHelpers.Variant_ToLong);
                            goto default;
                        #endregion
                        #region DateValue
                        case DeclaredTypeCode.DateValue:
                            g.CallStatic(ReflectionHelpers.Variant_CreateDate_DateTime);
                            g.CallStatic(ReflectionHelpers.Variant_ToLong);
                            goto default;
                        #endregion
                        #region FixedSizeArray
                        // For arrays the runtime helper computes the Not itself and its Variant
                        // result is only converted to Long; no BitwiseNot follows. Arrays whose
                        // elements are UDTs need the UDTArray overload.
                        case DeclaredTypeCode.FixedSizeArray:
                            if (((DeclaredArrayType)GetLeftExpressionNode().GetDeclaredType()).GetArrayElementDeclaredType().GetTypeCode() == DeclaredTypeCode.UDT)
                            {
                                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("NotUDTArray", new Type[] { typeof(UDTArray) }));
                                g.CallStatic(ReflectionHelpers.Variant_ToLong);
                                break;
                            }
                            else
                            {
                                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("NotArray", new Type[] { typeof(Variant) }));
                                g.CallStatic(ReflectionHelpers.Variant_ToLong);
                                break;
                            }
                        #endregion
                        #region ResizableArray
                        // Resizable arrays are handled exactly like fixed-size ones.
                        case DeclaredTypeCode.ResizableArray:
                            goto case DeclaredTypeCode.FixedSizeArray;
                        #endregion
                        default:
                            g.BitwiseNot();
                            break;
                    }
                    break;
                #endregion
                // Any other result type goes through the NotVariant helper, and a Currency result
                // is then unwrapped with Variant_ToCurrency.
                default:
                    g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("NotVariant", new Type[] { typeof(VBARuntime.Model.Variant) }));
                    if (typeCode == DeclaredTypeCode.Currency)
                    {
                        g.CallStatic(ReflectionHelpers.Variant_ToCurrency);
                    }
                    break;
            }
        }

        /// <summary>
        /// The result type is computed once and cached in operatedDeclareType. Any array operand
        /// gives LongValue at once, before the type check.
        /// </summary>
        public override IDeclaredType GetDeclaredType()
        {
            if (operatedDeclareType == null)
            {
                operatedDeclareType = GetLeftExpressionNode().GetDeclaredType();
                if (operatedDeclareType.IsArray())
                {
                    operatedDeclareType = DeclaredType.GetLongValueType();
                    return operatedDeclareType;
                }
                // ConvertValueTypeCode is called only to check that the operand type can take
                // part; its return value is ignored. A StaticSemanticsException from it is
                // reported again as a TypeMismatch on this Not node.
                try
                {
                    ((DeclaredType)operatedDeclareType).ConvertValueTypeCode(GetLeftExpressionNode());
                }
                catch (StaticSemanticsException)
                {
                    throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, this);
                }
                // Non-integer types are narrowed to Long because Not is bitwise in VBA.
                // Variant-form types map to Long and value-form types to LongValue, while Byte,
                // Integer, Long and Boolean keep the operand's type.
                switch (operatedDeclareType.GetTypeCode())
                {
                    #region Single, Double, Currency, String, Date
                    case DeclaredTypeCode.LongLong:
                    case DeclaredTypeCode.Single:
                    case DeclaredTypeCode.Double:
                    case DeclaredTypeCode.Currency:
                    case DeclaredTypeCode.String:
                    case DeclaredTypeCode.FixedLengthString:
                    case DeclaredTypeCode.Date:
                        operatedDeclareType = DeclaredType.GetLongType();
                        break;
                    #endregion
                    #region LongLongValue
                    case DeclaredTypeCode.LongLongValue:
                    case DeclaredTypeCode.SingleValue:
                    case DeclaredTypeCode.DoubleValue:
                    case DeclaredTypeCode.StringValue:
                    case DeclaredTypeCode.DateValue:
                        operatedDeclareType = DeclaredType.GetLongValueType();
                        break;
                    #endregion
                    default:
                        break;
                }
                // If the operand reported no declared type, the cached result falls back to
                // Variant.
                if (operatedDeclareType == null)
                {
                    operatedDeclareType = DeclaredType.GetVariantType();
                }
            }
            return operatedDeclareType;
        }

        /// <summary>
        /// Constant folding passes the left constant straight to NotObject.
        /// </summary>
        public override object GetConstValue(ConstValueContext context)
        {
            object l_val = GetLeftExpressionNode().GetConstValue(context);
            return VBARuntime.Runtime.Operators.NotObject(l_val);
        }
    }

    /// <summary>
    /// Supplies the shared result-type logic for binary logical nodes. Subclasses read the cached
    /// type through GetDeclaredType.
    /// </summary>
    internal abstract class LogicalOperatorNode : BinaryOperatorNode
    {
        public LogicalOperatorNode() : base()
        {
        }

        public LogicalOperatorNode(LogicalOperatorNode node) : base(node)
        {
        }

        public LogicalOperatorNode(IToken t) : base(t)
        {
        }
        public override IDeclaredType GetDeclaredType()
        {
            // Computed once and cached. Both branches below are identical except that value-form
            // result types are requested only when both operands are value types.
            if (operatedDeclareType == null)
            {
                try
                {
                    ExpressionNode leftEn = GetLeftExpressionNode();
                    ExpressionNode rightEn = GetRightExpressionNode();

                    DeclaredType leftType = (DeclaredType)leftEn.GetDeclaredType();
                    DeclaredType rightType = (DeclaredType)rightEn.GetDeclaredType();
                    bool isLeftValue = leftType.IsValueType();
                    bool isRightValue = rightType.IsValueType();

                    if (isLeftValue && isRightValue)
                    {
                        VariantTypeCode lvt = leftType.ConvertValueTypeCode(leftEn);
                        VariantTypeCode rvt = rightType.ConvertValueTypeCode(rightEn);
                        // getLogicalOperatorValueType merges the two operand variant codes into
                        // the result's variant code.
                        VariantTypeCode valueType = VBARuntime.Runtime.Operators.getLogicalOperatorValueType(lvt, rvt);
                        operatedDeclareType = getDeclaredTypeByVariantType(valueType, true);
                    }
                    else
                    {
                        VariantTypeCode lvt = leftType.ConvertValueTypeCode(leftEn);
                        VariantTypeCode rvt = rightType.ConvertValueTypeCode(rightEn);
                        VariantTypeCode valueType = VBARuntime.Runtime.Operators.getLogicalOperatorValueType(lvt, rvt);
                        operatedDeclareType = getDeclaredTypeByVariantType(valueType, false);
                    }
                }
                catch (StaticSemanticsException)
                {
                    throw new StaticSemanticsException(StaticSemanticsError.TypeMismatch, this);
                }
            }
            return operatedDeclareType;
        }
    }

    //'and' operator
    internal class AndOperatorNode : LogicalOperatorNode
    {
        public AndOperatorNode() : base()
        {
        }

        public AndOperatorNode(AndOperatorNode node) : base(node)
        {
        }

        public AndOperatorNode(IToken t) : base(t)
        {
        }

        /// <summary>
        /// Three paths, chosen by the cached result type: a Variant result calls AndVariant with
        /// its last flag true, a numeric result uses an inline bitwise and, and any other type
        /// calls AndVariant with that flag false.
        /// </summary>
        protected override IDeclaredType GenerateOperatorIL(ILGenerator g, ExpressionNode leftNode, ExpressionNode rightNode)
        {
            IDeclaredType datype = GetDeclaredType();
            DeclaredTypeCode typeCode = datype.GetTypeCode();

            DeclaredType leftNodeDType = (DeclaredType)leftNode.GetDeclaredType();
            DeclaredType rightNodeDType = (DeclaredType)rightNode.GetDeclaredType();

            bool isLeftVariant = IsVariantType(leftNodeDType.GetTypeCode());
            bool isRightVariant = IsVariantType(rightNodeDType.GetTypeCode());

            // and node's value type is Object or Variant.
            if (IsVariantType(datype.GetTypeCode()))
            {
                // Both operands are loaded and wrapped as Variants in left-to-right order. The
                // last Boolean argument is true on this path and false on the final path, and it
                // is the only difference between the two calls.
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, leftNode);
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, rightNode);

                g.LoadBoolean(isLeftVariant);
                g.LoadBoolean(isRightVariant);

                g.LoadBoolean(true);
                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("AndVariant", new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.Variant), typeof(bool), typeof(bool), typeof(bool) }));
                generatCallToValue(g, datype);

                // and node's value type is Value
            }
            else if (isNumericDeclaredType(typeCode))
            {
                // Each operand is loaded and converted to the result type before the bitwise and.
                // For example, 6 And 3 is binary 110 & 011, which gives 2.
                ExpressionNode.GenerateLoadILOfDeclaredType(g, leftNode);
                OperatorNode.GenerateValueIL(g, leftNode, leftNodeDType, typeCode);

                ExpressionNode.GenerateLoadILOfDeclaredType(g, rightNode);
                OperatorNode.GenerateValueIL(g, rightNode, rightNodeDType, typeCode);

                g.BitwiseAnd();
                // generatCallToVariant is then applied to the raw result according to datype,
                // whereas the helper paths apply generatCallToValue to the helper's result.
                generatCallToVariant(g, datype);
            }
            else
            {
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, leftNode);
                BinaryOperatorNode.GenerateOperatorIL_InnerVariant(g, rightNode);

                g.LoadBoolean(isLeftVariant);
                g.LoadBoolean(isRightVariant);

                g.LoadBoolean(false);
                g.CallStatic(typeof(VBARuntime.Runtime.Operators).GetMethod("AndVariant", new Type[] { typeof(VBARuntime.Model.Variant), typeof(VBARuntime.Model.Variant), typeof(bool), typeof(bool), typeof(bool) }));
                generatCallToValue(g, datype);
            }
            return datype;
        }
        /// <summary>
        /// Constant folding through AndObject. A StaticSemanticsException from either child makes
        /// the whole fold return false instead of propagating.
        /// </summary>
        public override object GetConstValue(ConstValueContext context)
        {
            try
            {
                object l_val = GetLeftExpressionNode().GetConstValue(context);
                object r_val = GetRightExpressionNode().GetConstValue(context);
                return VBARuntime.Runtime.Operators.AndObject(l_val, r_val);
            }
            catch (StaticSemanticsException)
            {
                return false;
            }
        }
    }
}
