namespace VBAEngine.Compiler.Model
{
  /// <summary>
  /// Enables Doxygen to produce namespace documentation.
  /// </summary>
  class NamespaceDoc
  {
  }
}
