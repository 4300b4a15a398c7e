/*
 * Represents a local variable declaration as a statement node whose IL step emits no instructions
 * into the generated method body.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;
using VBARuntime.Model;

namespace VBAEngine.Compiler.Model.Node
{
    internal class LocalVariableDeclarationNode : StatementNode
    {
        public LocalVariableDeclarationNode() : base() { }
        public LocalVariableDeclarationNode(LocalVariableDeclarationNode node) : base(node) { }
        public LocalVariableDeclarationNode(IToken t) : base(t) { }

        protected override void GenerateStatementIL(ILGenerator g)
        {
        }
    }
}
