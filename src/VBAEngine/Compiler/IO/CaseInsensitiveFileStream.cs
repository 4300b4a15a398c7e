using System.IO;
using System.Text;
using Antlr.Runtime;

namespace VBAEngine.Compiler.IO
{
    #region CaseInsensitiveFileStream class

    /// <summary>
    /// File stream used with built-in lexers.
    /// This stream contains the complete source already as a string.
    /// To be able to handle it case insensitivly for the compiler the convert to
    /// all lower case while lexing.
    /// 
    /// Limitation:
    ///     String as far as it has not been broken into tokens is NOT in original form!
    ///     E.g.: Comments
    /// </summary>
    public class CaseInsensitiveFileStream : ANTLRFileStream
    {
        /// <summary>
        /// When false, lowercase is used. Grammar literals must match the case chosen here.
        /// </summary>
        private bool upperCaseGrammar = false;

        public CaseInsensitiveFileStream(string input) : base(input) {}
        public CaseInsensitiveFileStream(string input, Encoding encoding) : base(input, encoding) {}

        /// <summary>
        /// Peeks at the next input Character. Special treatment is done for
        /// end of file since this is represented by EOF containing a value of -1
        /// while normally 0 shall be returned because of some Antlr stuff.
        /// 
        /// The ToUpperInvariant is introduced to make the compiler is case insensitive.
        /// ToUpper is culture aware which IMO is a bug.
        /// In Antlr src L inserted as UpperCase and small l as LowerCase.
        /// This is done a) for all defs in *.g files and B) character that are used
        /// with String comparisons later.
        /// </summary>
        /// <param name="i">The token to peek; relative 0..</param>
        /// <returns>The peeked value.</returns>
        public override int LA(int i)
        {
            if (i == 0)
            {
                return 0;
            }

            if (i < 0)
            {
                i++;
                // Unlike the string and reader streams, looking back before the start of input
                // returns EOF instead of indexing outside the buffer.
                if ((p + i - 1) < 0)
                {
                    return CharStreamConstants.EndOfFile;
                }
            }

            if ((p + i - 1) >= n)
            {
                return CharStreamConstants.EndOfFile;
            }

            if (upperCaseGrammar)
            {
                // Not yet tested... use with caution!
                return System.Char.ToUpperInvariant(data[p + i - 1]);
            }
            else
            {
                return System.Char.ToLowerInvariant(data[p + i - 1]);
            }
        }

        /// <summary>
        /// This must be set before lexing starts; changing it mid-stream changes the case of
        /// lookahead characters.
        /// </summary>
        public bool UpperCaseGrammar
        {
            get { return upperCaseGrammar;}
            set { upperCaseGrammar = value;}
        }
    }

    #endregion
}
