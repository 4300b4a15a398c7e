/*
 * Emits IL for an Erase statement. Each child that is an LExpressionNode is compiled in its own
 * exception block: the target is loaded and a runtime erase helper is called according to its
 * declared type. Variant targets go to Variant.Erase. Fixed-size and resizable arrays call the
 * matching UDTArray helper for user-defined-type elements, or first unwrap the value with
 * Variant.GetArray and call the matching VariantArray helper. Any other type raises NotFoundArray.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    internal class EraseStatementNode : StatementNode
    {
        public EraseStatementNode() : base() { }
        public EraseStatementNode(EraseStatementNode node) : base(node) { }
        public EraseStatementNode(IToken t) : base(t) { }

        protected override void GenerateStatementIL(ILGenerator g)
        {
            for (int i = 0; i < this.ChildCount; i++)
            {
                LExpressionNode childExprNode = this.GetChild(i) as LExpressionNode;
                // Children that are not LExpressionNode are skipped without emitting anything or
                // raising an error.
                if (null != childExprNode)
                {
                    g.ExceptionBlock(childExprNode, delegate(ILGenerator g_f, CommonNode node_f)
                    {
                        this.GenerateStatementILSub(g_f, childExprNode);
                    });
                }
            }
        }

        private void GenerateStatementILSub(ILGenerator g, LExpressionNode childExprNode)
        {
            // The loaded target value stays on the evaluation stack for the runtime helper chosen
            // below, and its declared type picks that helper.
            IDeclaredType declType = childExprNode.GenerateLoadIL(g, LoadParameterType.Default);
            switch (declType.GetTypeCode())
            {
                case DeclaredTypeCode.Variant:
                    g.CallStatic(typeof(VBARuntime.Model.Variant).GetMethod(
                            "Erase",
                            new System.Type[] { typeof(VBARuntime.Model.Variant) }));
                    break;

                // Fixed-size and resizable arrays share one shape: only the helper name differs,
                // and the element type decides between the UDTArray and VariantArray helper
                // families.
                case DeclaredTypeCode.FixedSizeArray:
                    IDeclaredType fixedSizeElementType
                            = (declType as DeclaredArrayType).GetArrayElementDeclaredType();
                    if (DeclaredTypeCode.UDT == fixedSizeElementType.GetTypeCode())
                    {
                        g.CallStatic(typeof(VBARuntime.Model.UDTArray).GetMethod(
                                "EraseFixSizeArray", new System.Type[] { }));
                    }
                    else
                    {
                        // GetArray converts the loaded Variant into its array object before the
                        // VariantArray erase helper runs.
                        g.CallStatic(typeof(VBARuntime.Model.Variant).GetMethod(
                                "GetArray", new System.Type[] { typeof(VBARuntime.Model.Variant) }));
                        g.CallStatic(typeof(VBARuntime.Model.VariantArray).GetMethod(
                                "EraseFixSizeArray", new System.Type[] { }));
                    }
                    break;

                case DeclaredTypeCode.ResizableArray:
                    IDeclaredType resizableElementType
                            = (declType as DeclaredArrayType).GetArrayElementDeclaredType();
                    if (DeclaredTypeCode.UDT == resizableElementType.GetTypeCode())
                    {
                        g.CallStatic(typeof(VBARuntime.Model.UDTArray).GetMethod(
                                "EraseResizableArray", new System.Type[] { }));
                    }
                    else
                    {
                        g.CallStatic(typeof(VBARuntime.Model.Variant).GetMethod(
                                "GetArray", new System.Type[] { typeof(VBARuntime.Model.Variant) }));
                        g.CallStatic(typeof(VBARuntime.Model.VariantArray).GetMethod(
                                "EraseResizableArray", new System.Type[] { }));
                    }
                    break;

                // A target that is neither a Variant nor an array, such as a plain Long variable,
                // is rejected at compile time with NotFoundArray.
                default:
                    throw new StaticSemanticsException(
                            StaticSemanticsError.NotFoundArray, childExprNode);
            }
        }
    }
}
