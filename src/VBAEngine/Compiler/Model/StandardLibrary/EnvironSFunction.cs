using VBARuntime.Runtime;
using VBARuntime.Runtime.StandardFunction;
using VBAEngine.Compiler.Model.Node;

namespace VBAEngine.Compiler.Model.StandardLibrary
{
	/// <summary>
	/// 環境変数の、指定された番号の文字列を含む Variant (String) を返します。指定された 
	/// 番号の文字列がない場合は、長さゼロの文字列（""）を返します。
	/// </summary>
	/// <remarks>
	/// * 参照範囲
	///   * 標準ライブラリ
	/// * 角度
	///   * VB.Interaction
	/// * 既存の技術
	///   * <see cref="Microsoft.VisualBasic.Interaction.Environ(int)"/>
	///   * <see cref="Microsoft.VisualBasic.Interaction.Environ(string)"/>
	/// </remarks>
	internal class EnvironSFunction : EnvironFunction
	{
		/// <summary>
		/// Environ$ keeps the single Key parameter of Environ and changes only the result type and
		/// runtime routine.
		/// </summary>
		internal EnvironSFunction(VBAEnvironment parent) : base(parent) { }

		public override IDeclaredType GetDeclaredType()
		{
			// 既存の技術に定義がない戻り値は既存の技術を使って型は定義する。
			return DeclaredType.GetStringValueType();
		}

		public override void GenerateIL(Jurassic.Compiler.ILGenerator g, CommonNode node)
		{
			// The runtime routine is named EnvironS because "$" cannot appear in a method name.
			g.CallStatic(typeof(Interaction).GetMethod("EnvironS", GetArgumentRuntimeTypes(node)));
		}
	}
}
