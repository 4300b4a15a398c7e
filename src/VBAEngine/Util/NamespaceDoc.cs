namespace VBAEngine.Util
{
    /// <summary>
    /// This class exists for the Document
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGenerated]
    class NamespaceDoc
    {
    }
}
