using System;

namespace Jurassic.Compiler
{
    /// <summary>
    /// Represents tokens for runtime lookup.
    /// </summary>
    [Serializable]
    internal class TokenValue
    {
        /// <summary>
        /// The values are distinct powers of two, but each TokenValue stores only one of them.
        /// </summary>
        public enum TokenType : int
        {
            /// <summary>
            /// Indicates that this constant is a System.Reflection.MethodBase.
            /// </summary>
            MethodBase = 0x01,

            /// <summary>
            /// Indicates that this constant is a System.Type.
            /// </summary>
            Type = 0x02,

            /// <summary>
            /// Indicates that this constant is a System.Reflection.FieldInfo.
            /// </summary>
            FieldInfo = 0x04,

            /// <summary>
            /// Indicates that this constant is a string
            /// </summary>
            String = 0x08
        }

        private TokenType type;
        /// <summary>
        /// Serializing a TokenValue also serializes this object, so serialization succeeds only
        /// when this object is itself serializable.
        /// </summary>
        private object value;

        /// <summary>
        /// Creates link information using a MemberInfo or Type object.
        /// </summary>
        /// <param name="t">Type of link (System.Reflection.MethodBase or System.Type).</param>
        /// <param name="v">An instance of MemberInfo or an instance of Type</param>
        public TokenValue(TokenType t, object v)
        {
            // The constructor does not check that v matches t. The caller must pass a value of the
            // kind named by t, since readers rely on GetTokenType to interpret GetTokenValue.
            this.type = t;
            this.value = v;
        }

        /// <summary>
        /// Retrieves the type of the link.
        /// </summary>
        public TokenType GetTokenType()
        {
            return this.type;
        }

        /// <summary>
        /// Retrieves the value of the constant
        /// </summary>
        public object GetTokenValue()
        {
            return this.value;
        }
    }
}
