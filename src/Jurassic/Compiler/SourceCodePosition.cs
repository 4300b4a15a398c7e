using System;

namespace Jurassic.Compiler
{

    /// <summary>
    /// Represents a line/column marker in a source code file.
    /// </summary>
    internal struct SourceCodePosition
    {
        /// <summary>
        /// Creates a new SourceCodePosition instance.
        /// </summary>
        /// <param name="line"> The line in the source code file, starting at 1. </param>
        /// <param name="column"> The column in the source code file, starting at 1 (*not* 0). </param>
        /// <exception cref="ArgumentOutOfRangeException"> <paramref name="line" /> is less than 1. </exception>
        /// <exception cref="ArgumentOutOfRangeException"> <paramref name="column" /> is less than 1. </exception>
        public SourceCodePosition(int line, int column)
            : this()
        {
            // Both bounds are 1-based, so a zero taken from a 0-based column (as ANTLR reports it)
            // is rejected here rather than stored.
            if (line < 1)
                throw new System.ArgumentOutOfRangeException("line");
            if (column < 1)
                throw new System.ArgumentOutOfRangeException("column");
            // The setters are private, so a position built by this constructor always holds line
            // and column of at least 1.
            Line = line;
            Column = column;
        }

        /// <summary>
        /// Gets the line in the source code file, starting at 1.
        /// </summary>
        public int Line { get; private set; }

        /// <summary>
        /// Gets the column in the source code file, starting at 1 (*not* 0).
        /// </summary>
        public int Column { get; private set; }
    }

}
