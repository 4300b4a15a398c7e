namespace Jurassic
{
    /// <summary>
    /// The Jurassic namespace contains the central classes that make up the Jurassic
    /// JavaScript interpreter. This namespace does not contain built-in library
    /// implementations, compiler/tokenizer classes, or debugging support.
    /// </summary>
    internal class NamespaceDoc
    {
    }
}
