using System;
using System.Text;

namespace Jurassic
{
    /// <summary>
    /// Represents an immutable concatenated string value.
    /// </summary>
    [Serializable]
    public sealed class ConcatenatedString
    {
        private StringBuilder builder;
        private int length;
        private string cachedString;

        /// <summary>
        /// Initializes a new instance of the ConcatenatedString class with the single
        /// given string.
        /// </summary>
        /// <param name="initialValue"> The initial value of this string. </param>
        public ConcatenatedString(string initialValue)
        {
            if (initialValue == null)
                throw new ArgumentNullException("initialValue");
            // The builder starts with exactly the initial text, so the constructor needs no
            // further steps.
            builder = new StringBuilder(initialValue);
            length = initialValue.Length;
            // The cache already matches the content, so a ToString call before any append
            // allocates nothing.
            cachedString = initialValue;
        }

        /// <summary>
        /// Initializes a new instance of the ConcatenatedString class with the left
        /// and right side of the concatenation.
        /// </summary>
        /// <param name="left"> The left side of the concatenation. </param>
        /// <param name="right"> The right side of the concatenation. </param>
        public ConcatenatedString(string left, string right)
        {
            if (left == null)
                throw new ArgumentNullException("left");
            if (right == null)
                throw new ArgumentNullException("right");
            // Capacity is the combined length, so appending right never forces the builder to
            // grow.
            builder = new StringBuilder(left, left.Length + right.Length);
            builder.Append(right);
            length = left.Length + right.Length;
        }

        /// <summary>
        /// Initializes a new instance of the ConcatenatedString class with the list of
        /// strings to concatenate.
        /// </summary>
        /// <param name="strings"> The strings to concatenate. </param>
        public ConcatenatedString(string[] strings)
        {
            if (strings == null)
                throw new ArgumentNullException("strings");
            // Null entries count as zero length here and are skipped below, so they behave like
            // empty strings.
            foreach (var str in strings)
                length += str == null ? 0 : str.Length;
            // The first pass sizes the builder exactly. For example, { "ab", null, "cde" } gives
            // capacity 5 and content "abcde".
            builder = new StringBuilder(length);
            foreach (var str in strings)
                if (str != null)
                    builder.Append(str);
        }

        /// <summary>
        /// Creates a new ConcatenatedString instance based on the given StringBuilder.
        /// The length of the string is the current length of the StringBuilder.
        /// </summary>
        /// <param name="builder"> The StringBuilder instance. </param>
        private ConcatenatedString(StringBuilder builder)
        {
            // The builder is shared with the instance that created it rather than copied. This
            // instance sees only the first length characters.
            this.builder = builder;
            this.length = builder.Length;
        }

        /// <summary>
        /// Retrieves the length of the string.
        /// </summary>
        public int Length
        {
            get { return length; }
        }

        /// <summary>
        /// Concatenates this string with the given string.
        /// </summary>
        /// <returns> A new ConcatenatedString instance. </returns>
        public ConcatenatedString Concatenate(string str)
        {
            // Several instances may share one builder, and each sees only builder[0..length).
            // Equal lengths mean this instance owns the builder's tail, so text can be written
            // past its own end without changing any sharer's view. For example,
            // "ab".Concatenate("c") leaves the old instance with length 2 on the builder "abc". A
            // later "ab".Concatenate("d") then finds 2 != 3 and takes the copy path.
            if (length == builder.Length)
            {
                // Optimization: concatenating to the end of the string, so we can use the
                // string builder, but force the string builder to resize itself.
                builder.Append(str);
                // This instance keeps its old length, so it still reads its own prefix of the
                // now-longer builder.
                return new ConcatenatedString(builder);
            }
            else
            {
                // Copy all part of the StringBuilder that are used for the string, then
                // continue concatenation with the copy.
                var newBuilder = new StringBuilder(builder.ToString(0, length), Length + str.Length);
                // Only this instance's prefix is copied; text other instances appended past it is
                // left out. str.Length is read on this path, so str must be non-null here.
                newBuilder.Append(str);
                return new ConcatenatedString(newBuilder);
            }
        }

        /// <summary>
        /// Concatenates this string with the given string.
        /// </summary>
        /// <returns> A new ConcatenatedString instance. </returns>
        public ConcatenatedString Concatenate(ConcatenatedString str)
        {
            // The argument is flattened to a plain string first, which also fills its cached
            // string.
            return this.Concatenate(str.ToString());
        }

        /// <summary>
        /// Concatenates the given string to the end of this string.
        /// </summary>
        public void Append(string str)
        {
            // Here this instance mutates itself. Sharers created earlier have lengths no greater
            // than this one, so in-place growth leaves their prefixes intact.
            if (length == builder.Length)
            {
                // Optimization: concatenating to the end of the string, so we can use the
                // string builder.
                builder.Append(str);
                length = builder.Length;
                // The content changed, so the cached string is stale and must be rebuilt on the
                // next ToString.
                cachedString = null;
                return;
            }
            else
            {
                // Something has already been appended to the string builder, so the length
                // won't match. Have to allocate a new string builder.
                var newBuilder = new StringBuilder(builder.ToString(0, length), Length + str.Length);
                newBuilder.Append(str);
                // This instance moves to a private copy. The old builder stays with the instances
                // that still share it.
                builder = newBuilder;
                length = newBuilder.Length;
                cachedString = null;
                return;
            }
        }

        /// <summary>
        /// Concatenates the given string to the end of this string.
        /// </summary>
        public void Append(ConcatenatedString str)
        {
            this.Append(str.ToString());
        }

        /// <summary>
        /// Create a string object for the string that has been accumulated so far.
        /// </summary>
        /// <returns> A String instance. </returns>
        public override string ToString()
        {
            // Caching is valid because the first length characters of the builder are never
            // overwritten. Only Append changes length, and it clears the cache.
            if (cachedString == null)
                cachedString = builder.ToString(0, length);
            return cachedString;
        }
    }
}
