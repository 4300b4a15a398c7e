using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VBAEngine.Compiler.Model.StandardLibrary;
using VBARuntime.Model;

namespace VBAEngine.Compiler.Model.Node
{
    /// <summary>
    /// ClassModuleNode
    /// </summary>
    internal class ClassModuleNode : ProceduralModuleNode
    {
        /// <summary>
        /// 生成
        /// </summary>
        public ClassModuleNode()
            : base()
        {
        }

        /// <summary>
        /// ディープコピー
        /// </summary>
        /// <param name="node"></param>
        public ClassModuleNode(ClassModuleNode node)
            : base(node)
        {
        }

        /// <summary>
        /// 生成
        /// </summary>
        /// <param name="t"></param>
        public ClassModuleNode(IToken t)
            : base(t)
        {
        }

        /// <summary>
        /// 生成
        /// </summary>
        /// <param name="tokenType"></param>
        public ClassModuleNode(int tokenType)
            : base(new CommonToken(tokenType, typeof(ClassModuleNode).Name))
        {
        }
    }
}
