using System;
using Antlr.Runtime;

namespace VBAEngine.Compiler.IO
{
    #region CaseInsensitiveStringStream class

    /// <summary>
    /// String stream used with built-in lexers.
    /// This stream contains the complete source already as a string.
    /// To be able to handle it case insensitively for the compiler the convert to
    /// all lower case while lexing.
    /// 
    /// Limitation:
    ///     String as far as it has not been broken into tokens is NOT in original form!
    ///     E.g. Comments
    /// </summary>
    public class CaseInsensitiveStringStream : ANTLRStringStream
    {
        public CaseInsensitiveStringStream(char[] data, int numberOfActualCharsInArray) : base (data, numberOfActualCharsInArray) {}
        public CaseInsensitiveStringStream() : base() {}
        public CaseInsensitiveStringStream(string input) : base(input) {}

        /// <summary>
        /// Same lowercasing as the reader stream. LA(0) is undefined in ANTLR and returns 0.
        /// </summary>
        public override int LA(int i)
        {
            if (i == 0)
            {
                return 0;
            }

            if (i < 0)
            {
                // Negative offsets are shifted so that LA(-1) reads data[p-1]; this is not guarded
                // against p = 0.
                i++;
            }

            if ((p + i - 1) >= n)
            {
                return CharStreamConstants.EndOfFile;
            }
            return Char.ToLowerInvariant(data[p + i - 1]);
        }
    }

    #endregion
}
