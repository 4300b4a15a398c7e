/*
 * Numeric statement label: its text is the label name given to the IL generator, and reading Text
 * first checks that the text is a whole number between 0 and Int32.MaxValue.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Jurassic.Compiler;

namespace VBAEngine.Compiler.Model.Node
{
    class LineNumberLabelNode : CommonNode, IILGeneratorNode
    {
        /// <summary>
        /// Records that the current text passed the range check; the setter clears it so new text
        /// is checked again on the next read.
        /// </summary>
        bool checkedText = false;
        public override string Text
        {
            get
            {
                if (!checkedText)
                {
                    checkedText = true;
                    // A text that does not convert to a long becomes -1, so with the range check
                    // "-5", "abc" and "3000000000" all raise SyntaxError while "100" passes.
                    long val = -1;
                    try
                    {
                        val = Convert.ToInt64(base.Text);
                    }
                    catch
                    {
                        val = -1;
                    }
                    Ensure(0 <= val && val <= Int32.MaxValue, StaticSemanticsError.SyntaxError);
                }
                return base.Text;
            }
            set
            {
                this.checkedText = false;
                base.Text = value;
            }
        }

        public LineNumberLabelNode() { }
        public LineNumberLabelNode(LineNumberLabelNode node) : base(node) { }
        public LineNumberLabelNode(IToken t) : base(t) { }
        public LineNumberLabelNode(int tokenType)
            : base(new CommonToken(tokenType, typeof(LineNumberLabelNode).Name)) { }

        public virtual void GenerateIL(ILGenerator g)
        {
            g.DefineGotoLabelPosition(Text, this);
        }

        public ILLabel GetLabel(ILGenerator g)
        {
            return g.CreateGotoLabel(Text, this);
        }
    }
}
