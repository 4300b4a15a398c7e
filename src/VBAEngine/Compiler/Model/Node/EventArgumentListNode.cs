/*
 * Node type for the argument list of RaiseEvent; RaiseEventStatementNode reads it as optional
 * child 1 and takes each child as one argument.
 */
using Antlr.Runtime;

namespace VBAEngine.Compiler.Model.Node
{
    internal class EventArgumentListNode : CommonNode
    {
        public EventArgumentListNode() : base() { }
        public EventArgumentListNode(GoToStatementNode node) : base(node) { }
        public EventArgumentListNode(IToken t) : base(t) { }
        public EventArgumentListNode(int tokenType) : base(new CommonToken(tokenType, typeof(EventArgumentListNode).Name)) { }
    }
}
