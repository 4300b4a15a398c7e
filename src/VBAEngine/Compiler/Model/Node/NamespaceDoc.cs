namespace VBAEngine.Compiler.Model.Node {
    using VBAEngine;

    /// <summary>
    /// The NamespaceDoc class exists to provide namespace-level documentation for
    /// VBAEngine.Compiler.Model.Node.  Use namespace comments to provide summary documentation about
    /// a namespace.
    /// </summary>
    internal class NamespaceDoc {
        /// <summary>
        /// Constructor
        /// </summary>
        public NamespaceDoc() {
        }
    }
}
