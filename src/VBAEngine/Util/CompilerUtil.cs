using System;
using System.IO;
using System.Linq;
using System.Text;

using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VBAEngine.Compiler.IO;

namespace VBAEngine.Util
{
    /// <summary>
    /// VBAのソースコードを解析する、ユーティリティメソッド集合
    /// </summary>
    public class CompilerUtil
    {
        /// <summary>
        /// Selects how ParseModule and DumpTree print the tree; None prints nothing and only the
        /// tree is returned.
        /// </summary>
        public enum ParseOutputType
        {
            None,
            PlainText,
            Xml,
        }

        /// <summary>
        /// VBAのソースコードを解析する
        /// </summary>
        /// <param name="mod">モジュール名(解析時の行数取得に用いる)</param>
        /// <param name="stream">解析対象ソース</param>
        /// <param name="procedure_or_class">ソースのタイプ(true -> Basモジュール, false -> クラス)</param>
        /// <param name="output">文法木をダンプするストリーム</param>
        /// <param name="outputMode">文法木の出力形式(プレーンテキスト or XMLフォーマット)</param>
        /// <returns>文法木</returns>
        internal static ITree ParseModule(Compiler.Model.Module mod, ANTLRStringStream stream, bool procedure_or_class, TextWriter output, ParseOutputType outputMode)
        {
            // The lexer is given the module so it can refer to it while tokenizing.
            var token_stream = new CommonTokenStream(new CCVBALexer(stream, mod));
            var parser = new VBAParser(token_stream);
            try
            {
                CommonTree tree;
                // DateTime ticks are 100 ns each, so dividing the difference by 10000 gives
                // milliseconds, e.g. 25,000,000 ticks is 2500 ms.
                long start = DateTime.Now.Ticks;
                if (procedure_or_class)
                    tree = (CommonTree)parser.ParseProceduralModule().Tree;
                else
                    tree = (CommonTree)parser.ParseClassModule().Tree;
                long end = DateTime.Now.Ticks;
                // The timing is printed only in plain text mode; the XML dump must stay a
                // well-formed document.
                if (outputMode == ParseOutputType.PlainText)
                {
                    DumpTree(tree, 0, output, VBAParser.tokenNames);
                    output.WriteLine("Parse elapsed time: " + (end - start) / 10000 + " ms");
                }
                else if (outputMode == ParseOutputType.Xml)
                {
                    DumpTreeXml(tree, 0, output, VBAParser.tokenNames);
                }

                return tree;
            }
            catch (RecognitionException ex)
            {
                // The stack trace goes to standard error before rethrowing, so it is logged even
                // when the caller catches the exception.
                Console.Error.WriteLine(ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// For a class module parser.
        /// Naively counts the number of lines used by comments and attributes at the head of the file.
        /// </summary>
        /// <param name="stream">parsing target source</param>
        /// <returns>(Number of lines)+1 used in the header part</returns>
        internal static int SkipClassModuleHeader(ANTLRStringStream stream)
        {
            // Returns 0 when the source does not begin with "version", and nothing is consumed in
            // that case.
            int lines = 0;
            if (ANTLRStreamUtil.LookAhead(stream, "version"))
            {
                ANTLRStreamUtil.ConsumeLine(stream);
                lines++;
                if (ANTLRStreamUtil.LookAhead(stream, "begin"))
                {
                    ANTLRStreamUtil.ConsumeLine(stream);
                    lines++;
                    // Runs until a line beginning with "end" is reached; if none exists, the loop
                    // depends on what LookAhead and ConsumeLine do at end of stream.
                    while (!ANTLRStreamUtil.LookAhead(stream, "end"))
                    {
                        ANTLRStreamUtil.ConsumeLine(stream);
                        lines++;
                    }
                    // Consumes the "end" line itself, so a header of version, begin, two property
                    // lines and end counts as 5.
                    ANTLRStreamUtil.ConsumeLine(stream);
                    lines++;
                }
            }
            return lines;
        }

        /// <summary>
        /// Writes a syntax tree to a stream in the given format.
        /// </summary>
        /// <param name="node"> The root node of the syntax tree. </param>
        /// <param name="output"> The stream to output the tree to. </param>
        /// <param name="tokenNames"> An array of token names, as provided by VBAParser.tokenNames. </param>
        /// <param name="type">enum ParseOutputType</param>
        internal static void DumpTree(ITree node, TextWriter output, string[] tokenNames, ParseOutputType type)
        {
            if (type == ParseOutputType.PlainText)
            {
                DumpTree(node, 0, output, tokenNames);
            }
            else if (type == ParseOutputType.Xml)
            {
                DumpTreeXml(node, 0, output, tokenNames);
            }
        }

        /// <summary>
        /// When the line number of the syntax tree node is unknown, 
        /// A method to obtain the line number by going back up the search from a child node
        /// </summary>
        /// <param name="node">node of syntax tree</param>
        /// <param name="line">line number</param>
        /// <param name="column">column number</param>
        public static void GetInnerLineNumber(ITree node, ref int line, ref int column)
        {
            ITree target = node;
            // A syntax error node has no token of its own: it stands where its first token is.
            if (node is CommonErrorNode && ((CommonErrorNode)node).start != null)
            {
                line = ((CommonErrorNode)node).start.Line;
                column = ((CommonErrorNode)node).start.CharPositionInLine;
                return;
            }
            // Synthetic nodes report line 0, so this walks up through parents until one has a real
            // line. If the root is also at 0, the result is 0.
            while (target.Line == 0 && target.Parent != null)
            {
                target = target.Parent;
            }
            line = target.Line;
            // The column comes from the same node as the line, so the pair always describes one
            // position.
            column = target.CharPositionInLine;
        }

        /// <summary>
        /// Obtain the line number of the node of the syntax tree
        /// </summary>
        /// <param name="node">node of syntax tree</param>
        /// <returns>line number</returns>
        public static int GetInnerLineNumber(ITree node)
        {
            int line = 0;
            int column = 0;
            GetInnerLineNumber(node, ref line, ref column);
            return line;
        }

        /// <summary>
        /// ソースの文字列の改行を潰して表示できる文字列を作成する
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ToSingleLineString(string text)
        {
            // Only Environment.NewLine is replaced; a bare LF or CR in the text stays as it is.
            return text.Replace(Environment.NewLine, " ");
        }
        /// <summary>
        /// Writes a syntax tree in plain text to a stream
        /// </summary>
        /// <param name="node"> The root node of the syntax tree. </param>
        /// <param name="output"> The stream to output the plain text to </param>
        /// <param name="tokenNames"> An array of token names, as provided by VBAParser.tokenNames. </param>
        internal static void DumpTree(ITree node, int depth, TextWriter output, string[] tokenNames)
        {
            var buffer = new StringBuilder();

            int line = 0;
            int column = 0;
            GetInnerLineNumber(node, ref line, ref column);

            // Zero-padded to five digits so the columns of the dump line up, e.g. line 12 column 4
            // prints as "00012:00004".
            buffer.Append(String.Format("{0:00000}:{1:00000} ", line, column));

            for (int i = 0; i < depth; i++)
                buffer.Append('\t');

            buffer.Append('[');
            buffer.Append(node.GetType().Name);
            // A negative token type has no entry in tokenNames, so the name is left out.
            if (node.Type >= 0)
            {
                buffer.Append(':');
                buffer.Append(tokenNames[node.Type]);
            }
            buffer.Append(']');

            // Text equal to the node's class name would only repeat the bracket, so it is skipped.
            if (node.Text != null && node.GetType().Name != node.Text)
                buffer.Append(node.Text.Replace(Environment.NewLine, "\\n"));

            output.WriteLine(buffer);

            for (int i = 0; i < node.ChildCount; i++)
                DumpTree(node.GetChild(i), depth + 1, output, tokenNames);
        }

        /// <summary>
        /// Writes a syntax tree in XML format to a stream.
        /// </summary>
        /// <param name="node"> The root node of the syntax tree. </param>
        /// <param name="output"> The stream to output the XML to. </param>
        /// <param name="tokenNames"> An array of token names, as provided by VBAParser.tokenNames. </param>
        internal static void DumpTreeXml(ITree node, int depth, TextWriter output, string[] tokenNames)
        {
            // The declaration is written once, for the root call only; recursive calls pass a
            // depth greater than 0.
            if (depth == 0)
                output.WriteLine("<?xml version=\"1.0\" encoding=\"Shift_JIS\"?>");

            int line = 0;
            int column = 0;
            GetInnerLineNumber(node, ref line, ref column);

            var indent = new StringBuilder();
            for (int i = 0; i < depth; i++)
                indent.Append("  ");

            // Defaults to empty so a leaf always gets a closing tag, even when it has no text.
            string nodetxt = "";
            if (node.Text != null && node.GetType().Name != node.Text)
                nodetxt = node.Text.Replace(Environment.NewLine, "\\n");

            var buffer = new StringBuilder();
            // Element names, token names and text all go through SecurityElement.Escape, so
            // characters such as < and & cannot break the markup.
            buffer.Append(String.Format("{0}<{1} tokenType=\"{2}\" line=\"{3:00000}\" column=\"{4:00000}\">",
                        indent,
                        System.Security.SecurityElement.Escape(node.GetType().Name),
                        System.Security.SecurityElement.Escape(node.Type >= 0 ? tokenNames[node.Type] : "null"),
                        line,
                        column));

            string tail = String.Format("</{0}>",
                    System.Security.SecurityElement.Escape(node.GetType().Name));

            // A leaf is written on one line with its text inline. An inner node writes only its
            // open tag, then its children, then the close tag at the same indent.
            if (node.ChildCount == 0)
            {
                buffer.Append(System.Security.SecurityElement.Escape((string)nodetxt));
                buffer.Append(tail);
                output.WriteLine(buffer);
            }
            else
            {
                output.WriteLine(buffer);
                for (int i = 0; i < node.ChildCount; i++)
                    DumpTreeXml(node.GetChild(i), depth + 1, output, tokenNames);
                output.WriteLine(indent + tail);
            }
        }
    }
}
