namespace VBAEngine.Compiler.Model.Node {
//////////////////////////////////////////////////////////////////////////
////
////  Use this class to create new CommonTreeNode-derived nodes.
////

    using System;

    using Antlr.Runtime;
    using Antlr.Runtime.Tree;

    /// <summary>
    /// プロパティのLet/Set宣言を表すノード
    /// </summary>
    internal class PropertyLHSDeclarationNode : SubroutineDeclarationNode {

        /// <summary>
        /// Adds only IsLet to SubroutineDeclarationNode; the separate type marks Property Let
        /// and Set declarations.
        /// </summary>
        public PropertyLHSDeclarationNode()
        : base() {
        }

        public PropertyLHSDeclarationNode(PropertyLHSDeclarationNode node)
        : base(node) {
        }

        public PropertyLHSDeclarationNode(IToken t)
        : base(t) {
        }

        /// <summary>
        /// True for a Property Let, false for a Property Set.
        /// </summary>
        internal bool IsLet() {
            // Relies on child 6 being the LHSModeNode, which the parser builds with PROPERTY_LET
            // for Let and PROPERTY_SET for Set.
            return this.GetChild(6).Type == VBAParser.PROPERTY_LET;
        }
    }
}
