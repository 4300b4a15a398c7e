namespace Jurassic.Compiler
{
  /// <summary>
  /// Describes the list of available stack types.
  /// </summary>
  internal enum PrimitiveType
  {
    /// <summary>
    /// undefined.
    /// </summary>
    Undefined,

    /// <summary>
    /// null.
    /// </summary>
    Null,

    /// <summary>
    /// A undefined, null, bool, number, string or object type.
    /// </summary>
    Any,

    /// <summary>
    /// true or false.
    /// </summary>
    Bool,

    /// <summary>
    /// A double-precision floating point value.
    /// </summary>
    Number,

    // NOTE: It is CRITICAL that Int32 comes before UInt32, and they both come before String.

    /// <summary>
    /// A signed 32-bit (4 byte) integer.  [-2147483648, 2147483647]
    /// </summary>
    Int32,

    /// <summary>
    /// An unsigned 32-bit (4 byte) integer.  [0, 4294967295]
    /// </summary>
    UInt32,

    /// <summary>
    /// A string.
    /// </summary>
    String,

    /// <summary>
    /// A string that can be efficiently concatenated with other strings.  This primitive is 
    /// produced when the + operator is used.  However, many other implicit operations expect a 
    /// normal string and can't handle this type (e.g. string.toUpperCase()).
    /// </summary>
    ConcatenatedString,

    /// <summary>
    /// Any CLR reference type.
    /// </summary>
    Object,
  }

}
