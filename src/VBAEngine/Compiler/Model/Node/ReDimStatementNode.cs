/*
 * Compiles ReDim and ReDim Preserve. ReDimStatementNode passes the Preserve flag to each child
 * ReDimVariableDclNode. Each declaration resolves its target, declaring a new private resizable
 * array in the current procedure when a simple name is unresolved or names a system function, and
 * checks any As type against the existing element type. It then loads the target, pushes
 * base-bound and new-bound arrays, and calls ReDim or ReDimPreserve on UDTArray for
 * user-defined-type elements, or on Variant with a VariantTypeCode otherwise.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    internal class ReDimStatementNode : StatementNode
    {
        public ReDimStatementNode() : base() { }
        public ReDimStatementNode(ReDimStatementNode node) : base(node) { }
        public ReDimStatementNode(IToken t) : base(t) { }
        public ReDimStatementNode(int tokenType) : base(new CommonToken(tokenType, typeof(ReDimStatementNode).Name)) { }

        protected override void GenerateStatementIL(ILGenerator g)
        {
            //  ReDjmStatementNode と Preserve を判定
            foreach (ITree tree in this.Children) {
                ReDimVariableDclNode rvd = tree as ReDimVariableDclNode;
                // Every child must be a ReDimVariableDclNode; any other child raises Unexpected.
                this.EnsureNotNull(rvd, StaticSemanticsError.Unexpected);
                // A PRESERVE node is the Preserve form; any other token type does a plain ReDim.
                rvd.GenerateStatementIL(g, VBAParser.PRESERVE == this.Type);
            }
        }
    }

    internal class ReDimVariableDclNode : StatementNode
    {
        public ReDimVariableDclNode() : base() { }
        public ReDimVariableDclNode(ReDimVariableDclNode node) : base(node) { }
        public ReDimVariableDclNode(IToken t) : base(t) { }
        public ReDimVariableDclNode(int tokenType) : base(new CommonToken(tokenType, typeof(ReDimVariableDclNode).Name)) { }

        /// <summary>
        /// Cache filled by GetEntity, so the implicit variable declaration in GetEntity happens at
        /// most once per node.
        /// </summary>
        private IEntity entity = null;

        private ExpressionNode GetExpressionNode()
        {
            //  式 (例： Dim hoge(1,2,3) の hoge)
            return (ExpressionNode)this.GetChild(0);
        }
        /// <summary>
        /// Child 1 carries the dimensions only when the target is not an IndexExpressionNode;
        /// otherwise it is an AsTypeNode and this returns null.
        /// </summary>
        private ArrayDimNode GetArrayDimNode()
        {
            return this.GetChild(1) as ArrayDimNode;
        }

        /// <summary>
        /// Resolves the ReDim target in three stages: bind the leftmost simple name, declare a new
        /// local array when nothing usable is bound, or else search the resolved entity path for a
        /// Variable or Parameter.
        /// </summary>
        internal IEntity GetEntity()
        {
            if (null == this.entity)
            {
                ExpressionNode exprNode = this.GetExpressionNode();
                SimpleNameExpressionNode simpleNameExpr =
                        FindSimpleNameExpressionNode(exprNode);

                IEntity entity = null;
                if (null != simpleNameExpr)
                {
                    entity = simpleNameExpr.GetResolvedEntityInner(BindingContext.Default);
                    //  Dim UBound(5) のようなパターンに対応。
                    if (null != entity && entity is VBAEngine.Compiler.Model.StandardLibrary.SystemFunction)
                    {
                        // Clearing the cache stops later binding of this name from returning the
                        // system function, so it can find the variable declared below.
                        simpleNameExpr.ClearResolvedEntityCache();
                        entity = null;
                    }
                }

                // For example, ReDim arr(3) with arr undeclared creates a private Variable arr of
                // resizable-array type in the current procedure.
                if (null != simpleNameExpr && null == entity)
                {
                    IScopeName name = simpleNameExpr.GetSimpleName();

                    // The cast requires the current scope to be a Procedure; a module-level ReDim
                    // would throw InvalidCastException here.
                    Procedure procedure = (Procedure)this.GetCurrentScope();
                    bool autoObj = false;
                    //  As の宣言型
                    IDeclaredType specifiedElemType =
                            this.GetSpecifiedElementType(exprNode, out autoObj);
                    //  As なしのときは、デフォルト型
                    IDeclaredType elemType = (null == specifiedElemType)
                            ? this.GetModule().ResolveImplicitDeclaredType(name.Name)
                            : specifiedElemType;
                    IDeclaredType declType =
                            DeclaredType.GetResizableArrayType(elemType);

                    AccessLevel accessLevel = AccessLevel.Private;
                    Variable entity_f = new Variable(
                            procedure, name.Name, declType, accessLevel, false);
                    procedure.AddChild(Procedure.CATEGORY_VARIABLE, entity_f, simpleNameExpr);

                    this.entity = entity_f;
                }

                // Reached when the name bound to an ordinary entity or when there is no simple
                // name, as with a With member access; the entity is then taken from the resolved
                // path.
                if (null == this.entity)
                {
                    System.Collections.Generic.List<IEntity> pe
                            = new System.Collections.Generic.List<IEntity>();
                    exprNode.GetResolvedEntityPath(pe);
                    CommonNode.Ensure(0 < pe.Count, StaticSemanticsError.UndefinedVariable, this);
                    // The loop runs from the end and keeps overwriting, so the lowest-index
                    // Variable or Parameter wins; for the path [a, b] with a a Variable and b a
                    // UDTMember, the result is a.
                    for (int i = pe.Count - 1; i >= 0; i--)
                    {
                        if ((pe[i] is Variable) || (pe[i] is Parameter))
                        {
                            this.entity = pe[i];
                        }
                    }
                    // A path with entities but no Variable or Parameter ends with NotFoundMethod.
                    CommonNode.EnsureNotNull(this.entity, StaticSemanticsError.NotFoundMethod, this);
                }
            }
            return this.entity;
        }

        /// <summary>
        /// Strips index, type-suffix and member-access wrappers down to the leftmost simple name;
        /// for a.b(1) it goes IndexExpression, then MemberAccess, then a. A With member access
        /// yields null, and any other node kind raises SyntaxError.
        /// </summary>
        private static SimpleNameExpressionNode FindSimpleNameExpressionNode(
                ExpressionNode exprNode)
        {
            if (exprNode is SimpleNameExpressionNode)
            {
                return exprNode as SimpleNameExpressionNode;
            }
            else if (exprNode is IndexExpressionNode)
            {
                return FindSimpleNameExpressionNode(
                        (exprNode as IndexExpressionNode).GetExpressionNode());
            }
            else if (exprNode is TypedExpressionNode)
            {
                return FindSimpleNameExpressionNode(
                        (exprNode as TypedExpressionNode).GetExpressionNode());
            }
            else if (exprNode is MemberAccessExpressionNode)
            {
                return FindSimpleNameExpressionNode(
                        (exprNode as MemberAccessExpressionNode).GetChildLExpressionNode());
            }
            else if (exprNode is WithMemberAccessExpressionNode)
            {
                return null;
            }
            else
            {
                throw new StaticSemanticsException(
                        StaticSemanticsError.SyntaxError, exprNode);
            }
        }

        /// <summary>
        /// Child layout differs by target form: an IndexExpressionNode target puts As in child 1,
        /// while other targets put the dimensions in child 1 and As in child 2. Without As, a
        /// type-suffixed name supplies the type, and null means no element type was specified.
        /// </summary>
        private IDeclaredType GetSpecifiedElementType(
                ExpressionNode exprNode, out bool autoInstanciation)
        {
            autoInstanciation = false;
            if (exprNode is IndexExpressionNode)
            {
                //  ReDimVariableDclNode の子 (式と Auto/As 指定がない場合、  IndexExpressionNode (AsType は子ノードだったもの))
                if (2 <= this.ChildCount)
                {
                    AsTypeNode asType = this.GetChild(1) as AsTypeNode;
                    //  上記条件より少なくとも Auto か As のはず。
                    this.EnsureNotNull(asType, StaticSemanticsError.SyntaxError);
                    // An AsAutoObjectNode sets autoInstanciation, which GenerateTargetExpressionIL
                    // compares with the existing Variable's AutoInstanciation flag.
                    if (asType is AsAutoObjectNode) { autoInstanciation = true; }

                    return asType.GetDeclaredAsType();
                }
                else if ((exprNode as IndexExpressionNode).GetExpressionNode() is TypedExpressionNode) {
                    return ((exprNode as IndexExpressionNode).GetExpressionNode() as TypedExpressionNode).GetSignType();
                }
            }
            else
            {
                if (3 <= this.ChildCount)
                {
                    AsTypeNode asType = this.GetChild(2) as AsTypeNode;
                    //  上記条件より少なくとも Auto か As のはず。
                    this.EnsureNotNull(asType, StaticSemanticsError.SyntaxError);
                    if (asType is AsAutoObjectNode) { autoInstanciation = true; }

                    return asType.GetDeclaredAsType();
                }
                else if (exprNode is TypedExpressionNode) {
                    return (exprNode as TypedExpressionNode).GetSignType();
                }
            }
            return null;
        }

        /// <summary>
        /// Index-form targets take their bounds from the index list, and the other four target
        /// kinds take them from the ArrayDimNode; each form is emitted inside its own exception
        /// block.
        /// </summary>
        internal void GenerateStatementIL(ILGenerator g, bool preserve)
        {
            ExpressionNode exprNode = this.GetExpressionNode();

            if (exprNode is IndexExpressionNode)
            {
	            g.ExceptionBlock(exprNode, delegate(ILGenerator g_f, CommonNode node_f)
	            {
                    GenerateIndexExpressionIL(
                            g_f, exprNode as IndexExpressionNode, preserve);
	            });
            }
            else if (exprNode is SimpleNameExpressionNode
                    || exprNode is MemberAccessExpressionNode
                    || exprNode is TypedExpressionNode
                    || exprNode is WithMemberAccessExpressionNode)
            {
                g.ExceptionBlock(exprNode, delegate(ILGenerator g_f, CommonNode node_f)
                {
                    GenerateExpressionIL(g_f, exprNode, preserve);
                });
            }
            else
            {
                //  RHS に IndexExpressionNode、SimpleNameExpressionNode、MemberAccessExpressionNode、TypedExpressionNode、
                //  WithMemberAccessExpressionNode 以外が来たらエラー。
                throw new StaticSemanticsException(
                        StaticSemanticsError.SyntaxError, this);
            }
        }

        /// <summary>
        /// For example, with Option Base 1, ReDim a(5, 3) gives dimCount 2 and cfgBounds {1, 1},
        /// while the new bounds come from the two coerced index expressions.
        /// </summary>
        private void GenerateIndexExpressionIL(ILGenerator g, IndexExpressionNode indexExprNode, bool preserve)
        {
            ArgumentListNode argListNode = indexExprNode.GetArgumentListNode();

            int dimCount =
                    /* 式リストの式の数が配列次元数となる */
                    argListNode.ChildCount;
            // ReDim a() has zero dimensions and fails, as does a count above MAX_ARRAY_DIMENSION.
            this.Ensure(0 < dimCount && dimCount <= DeclaredType.MAX_ARRAY_DIMENSION,
                    StaticSemanticsError.SyntaxError);

            ExpressionNode redimExprNode = indexExprNode.GetLeftExpressionNode();

            IDeclaredType
                                elementDeclType;
            IDeclaredType
                                elemSpecType;
            // The target is loaded first, so it sits below the two bound arrays on the stack when
            // the runtime helper is called.
            this.GenerateTargetExpressionIL(g, redimExprNode, preserve, out elementDeclType, out elemSpecType);

            int intBase = GetModule().OptionBase;

            int[] cfgBounds = new int[dimCount];
            //  ここでのインデックスは Opption Base に従わないといけない。(引数 WorkSheets(1) を WorkSheets(0) と間違えないように)
            for (int i_c = 0; i_c < dimCount; ++i_c)
            {
                cfgBounds[i_c] = intBase;
            }

            // Each temporary is pushed right after it is built, giving the stack order cfgBounds,
            // then newBounds.
            ILLocalVariable tempCfgBounds = g.GenerateIntArrayTemporaryVariableIL(cfgBounds);
            g.LoadVariable(tempCfgBounds);

            //  ArrayIndexType
            ILLocalVariable tempNewBounds = argListNode.GenerateCoercedArrayIndexIL(g);
            g.LoadVariable(tempNewBounds);

            string methodName = preserve ? "ReDimPreserve" : "ReDim";
            if (DeclaredTypeCode.UDT == elementDeclType.GetTypeCode())
            {
                g.CallStatic(typeof(VBARuntime.Model.UDTArray).GetMethod(
                        methodName, new System.Type[]{typeof(int[])/*cfgBounds*/, typeof(int[])/*newBounds*/}));
            }
            else
            {
                // A non-UDT element type, such as a Variant target, combined with As and a
                // user-defined type is rejected with RequirePublicObjectModuleUDT.
                if (null != elemSpecType && DeclaredTypeCode.UDT == elemSpecType.GetTypeCode()) {
                    throw new StaticSemanticsException(
                            StaticSemanticsError.RequirePublicObjectModuleUDT, redimExprNode);
                }
                //  添え字指定でも As の指定が可能だが As なしの場合自動型判定する
                VBARuntime.Model.VariantTypeCode variantTypeCode = (null == elemSpecType)
                        ? VBARuntime.Model.VariantTypeCode.NONE
                        : (elemSpecType as DeclaredType).ConvertValueTypeCode(redimExprNode);

                g.LoadInt32((int)variantTypeCode);
                g.CallStatic(typeof(VBARuntime.Model.Variant).GetMethod(methodName,
                        new System.Type[]
                        {
                            typeof(VBARuntime.Model.Variant),
                            typeof(int[])/*cfgBounds*/,
                            typeof(int[])/*newBounds*/,
                            typeof(int)
                        }));
            }
            // Both temporaries are released only after the call has consumed them.
            g.ReleaseTemporaryVariable(tempCfgBounds);
            g.ReleaseTemporaryVariable(tempNewBounds);
        }

        private void GenerateExpressionIL(ILGenerator g, ExpressionNode exprNode, bool preserve)
        {
            ExpressionNode redimExprNode = exprNode;

            IDeclaredType
                                elementDeclType;
            IDeclaredType
                                elemSpecType;
            this.GenerateTargetExpressionIL(g, redimExprNode, preserve, out elementDeclType, out elemSpecType);

            ArrayDimNode arrayDimNode = this.GetArrayDimNode();
            // GenerateReDimBoundIL pushes the base-bound and new-bound int arrays, matching the
            // helper's parameter list.
            arrayDimNode.GenerateReDimBoundIL(g);

            string methodName = preserve ? "ReDimPreserve" : "ReDim";
            if (DeclaredTypeCode.UDT == elementDeclType.GetTypeCode())
            {
                g.CallStatic(typeof(VBARuntime.Model.UDTArray).GetMethod(
                        methodName, new System.Type[] { typeof(int[])/*cfgBounds*/, typeof(int[])/*newBounds*/ }));
            }
            else
            {
                if (null != elemSpecType && DeclaredTypeCode.UDT == elemSpecType.GetTypeCode()) {
                    throw new StaticSemanticsException(
                            StaticSemanticsError.RequirePublicObjectModuleUDT, redimExprNode);
                }
                //  添え字指定でも As の指定が可能だが As なしの場合自動型判定する
                VBARuntime.Model.VariantTypeCode variantTypeCode = (null == elemSpecType) ? VBARuntime.Model.VariantTypeCode.NONE
                        : (elemSpecType as DeclaredType).ConvertValueTypeCode(redimExprNode);

                g.LoadInt32((int)variantTypeCode);
                g.CallStatic(typeof(VBARuntime.Model.Variant).GetMethod(methodName,
                        new System.Type[]
                        {
                            typeof(VBARuntime.Model.Variant),
                            typeof(int[])/*cfgBounds*/,
                            typeof(int[])/*newBounds*/,
                            typeof(int)
                        }));
            }
        }

        /// <summary>
        /// Checks the As type against the existing array and then loads the target; elementDeclType
        /// and elemSpecType are returned for the helper choice made by the caller.
        /// </summary>
        private void GenerateTargetExpressionIL(ILGenerator g, ExpressionNode redimExprNode,
                bool preserve, out IDeclaredType elementDeclType, out IDeclaredType elemSpecType)
        {
            //  As 指定によって配列の型を変更できるかをチェック (As 指定なしの場合はすでに宣言されている配列型を継続)
            bool autoInstanciation;
            elemSpecType = this.GetSpecifiedElementType(this.GetExpressionNode(), out autoInstanciation);

            IEntity targetEntity = GetTargetEntity(redimExprNode);

            IDeclaredType targetDeclType = targetEntity.GetDeclaredType();

            elementDeclType = this.GetArrayElementDeclaredType(redimExprNode, targetDeclType);

            bool targetDeclTypeVariant =
                    targetDeclType.GetTypeCode() == DeclaredTypeCode.Variant;
            // When the target is not declared Variant, an As type must equal the existing element
            // type; for example, Dim a() As Long followed by ReDim a(3) As String raises
            // CannotChangeArrayElementType.
            if (null != elemSpecType && !targetDeclTypeVariant)
            {
                if (!elemSpecType.EqualsType(elementDeclType))
                {
                    throw new StaticSemanticsException(
                            StaticSemanticsError.CannotChangeArrayElementType, this);
                }
                else
                {
                    // A Variable's auto-instantiation setting must also stay the same, so adding
                    // or removing an AsAutoObjectNode on ReDim is rejected.
                    if (targetEntity is Variable && (targetEntity as Variable).AutoInstanciation != autoInstanciation)
                    {
                        throw new StaticSemanticsException(
                                StaticSemanticsError.CannotChangeArrayElementType, this);
                    }
                }
            }

            //  ReDim 文においては Variant 型の ReDim 指定以外は ByRef 参照。
            if (targetDeclTypeVariant && !preserve)
            {
                redimExprNode.GenerateLoadIL(g, LoadParameterType.ForByRef);
            }
            else
            {
                // ReDim Preserve on a Variant and any ReDim of a declared array load the target
                // with the default mode.
                redimExprNode.GenerateLoadIL(g, LoadParameterType.Default);
            }
        }

        /// <summary>
        /// GetEntity always runs first, so any implicit declaration has already happened. For a
        /// member access or With member access, the path is searched from the end and the last
        /// Variable, Parameter or UDTMember is returned; for a.b with b a UDTMember, the result is
        /// b.
        /// </summary>
        private IEntity GetTargetEntity(ExpressionNode redimExprNode)
        {
            //  Dim Hoge() が未定義だった場合自動定義される
            //  本来であれば ReDim Hoge(5,6,7) -> Variant 型
            //  を期待するがここでは静的な型を決定する必要があるため
            //  仕方が無い。
            IEntity entity = this.GetEntity();

            ExpressionNode indexExprNode = this.GetExpressionNode();

            if (redimExprNode is MemberAccessExpressionNode || redimExprNode is WithMemberAccessExpressionNode)
            {
                System.Collections.Generic.List<IEntity> e
                        = new System.Collections.Generic.List<IEntity>();
                //  ParentWithExpressionNode
                indexExprNode.GetResolvedEntityPath(e);
                CommonNode.Ensure(0 < e.Count, StaticSemanticsError.UndefinedVariable, this);
                for (int i = (e.Count - 1); i >= 0; i--)
                {
                    if ((e[i] is Variable) || (e[i] is Parameter) || (e[i] is UDTMember))
                    {
                        return e[i];
                    }
                }
            }
            return entity;
        }

        /// <summary>
        /// A Variant target is its own element type, and a resizable array gives its element type.
        /// A fixed-size array raises DuplicatedArrayDeclaration, and every other type raises
        /// NotFoundArray.
        /// </summary>
        private IDeclaredType GetArrayElementDeclaredType(
            ExpressionNode redimExprNode, IDeclaredType targetDeclType)
        {
            switch (targetDeclType.GetTypeCode())
            {
                case DeclaredTypeCode.Variant:
                    return targetDeclType;
                case DeclaredTypeCode.ResizableArray:
                    DeclaredArrayType resizableArrayType = targetDeclType as DeclaredArrayType;
                    return resizableArrayType.GetArrayElementDeclaredType();
                case DeclaredTypeCode.FixedSizeArray:
                    //  これにヒットすることは絶対にない。
                    throw new StaticSemanticsException(
                            StaticSemanticsError.DuplicatedArrayDeclaration, redimExprNode);
                default:
                    throw new StaticSemanticsException(
                            StaticSemanticsError.NotFoundArray, redimExprNode);
            }
        }
    }
}
