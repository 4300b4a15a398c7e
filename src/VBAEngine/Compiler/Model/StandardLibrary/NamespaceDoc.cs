namespace VBAEngine.Compiler.Model.StandardLibrary
{
    ///<namespacedoc>
    ///  <summary>
    ///    .Net VBA コンパイラ-実行エンジンの StandardLibrary エンティティのモデルが含まれています。
    ///  </summary>
    ///  <remarks>
    ///    Microsoft VBA 5.1 の StandardLibrary エンティティを .NET Framework 環境で実質的に再現しています。
    ///  </remarks>
    ///</namespacedoc>
    class NamespaceDoc
    {}
}
