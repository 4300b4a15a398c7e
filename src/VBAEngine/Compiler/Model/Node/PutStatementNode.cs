using Antlr.Runtime;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
	/// <summary>
	/// Put #: child 0 is the file number, child 1 the data and child 2, when given, the record
	/// number; without it -1 is passed and the data is written at the current position.
	/// </summary>
	internal class PutStatementNode : StatementNode
	{
		public PutStatementNode() : base() { }
		public PutStatementNode(PutStatementNode node) : base(node) { }
		public PutStatementNode(IToken t) : base(t) { }

		protected override void GenerateStatementIL(ILGenerator g)
		{
			g.ExceptionBlock(
				this,
				(g_f, node_f) =>
				{
					GenerateFileRecordIL(g_f, this, LoadParameterType.Default);
					g_f.CallStatic(typeof(VBARuntime.Runtime.FileSystem).GetMethod("FilePut"));
				});
		}

		/// <summary>
		/// Pushes the file number, child 1 as a Variant loaded with loadType, the record number,
		/// whether child 1 is declared Variant and whether a fixed-length String, as FilePut and FileGet take them.
		/// </summary>
		internal static void GenerateFileRecordIL(ILGenerator g, StatementNode node, LoadParameterType loadType)
		{
			var expr = node.GetChild(0) as ExpressionNode;
			expr.GenerateLoadIL(g, LoadParameterType.Default);
			DeclaredType.GetLongValueType().GenerateLetCoercionIL(g, expr.GetDeclaredType(), node);

			expr = node.GetChild(1) as ExpressionNode;
			node.EnsureNotNull(expr, StaticSemanticsError.Unexpected);
			IDeclaredType dataType = expr.GenerateLoadIL(g, loadType);
			if (dataType.GetTypeCode() == DeclaredTypeCode.UDT)
				g.CallStatic(typeof(VBARuntime.Model.Variant).GetMethod("CreateUDT"));
			else
				DeclaredType.GetVariantType().GenerateParameterCoercionIL(g, dataType, node);

			if (node.ChildCount > 2)
			{
				expr = node.GetChild(2) as ExpressionNode;
				expr.GenerateLoadIL(g, LoadParameterType.Default);
				DeclaredType.GetLongLongValueType().GenerateLetCoercionIL(g, expr.GetDeclaredType(), node);
			}
			else
			{
				g.LoadInt64(-1);
			}
			g.LoadBoolean(dataType.GetTypeCode() == DeclaredTypeCode.Variant);
			g.LoadBoolean(dataType.GetTypeCode() == DeclaredTypeCode.FixedLengthString);
		}
	}
}
