using System;
using System.Collections.Generic;
using System.Text;

namespace Jurassic
{
    /// <summary>
    /// Contains often-used methods for manipulating strings.
    /// </summary>
    internal static class StringHelpers
    {
        /// <summary>
        /// Concatenates the members of a constructed IEnumerable collection of type
        /// System.String, using the specified separator between each member.
        /// </summary>
        /// <param name="separator"> The string to use as a separator. </param>
        /// <param name="values"> A collection that contains the objects to concatenate. </param>
        /// <returns>
        /// A string that consists of the elements in value delimited by the separator
        /// string.
        /// </returns>
        internal static string Join<T>(string separator, IEnumerable<T> values)
        {
            // Both arguments are required. An empty sequence yields an empty string.
            if (separator == null)
                throw new ArgumentNullException("separator");
            if (values == null)
                throw new ArgumentNullException("values");

            var stringBuilder = new StringBuilder();
            // The separator goes only between items. For example, { "a", "b", "c" } joined with ",
            // " gives "a, b, c".
            var first = true;
            foreach (var value in values)
            {
                // Casting to object routes the value through Append(object), which calls ToString.
                // A null element appends nothing but still gets a separator.
                var valueString = (object)value;
                if (first == false)
                    stringBuilder.Append(separator);
                first = false;
                stringBuilder.Append(valueString);
            }
            return stringBuilder.ToString();
        }
    }
}
