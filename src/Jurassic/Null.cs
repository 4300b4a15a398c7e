using System;
using System.Runtime.Serialization;

namespace Jurassic
{
    /// <summary>
    /// Represents the JavaScript "null" value.
    /// </summary>
    [Serializable]
    public sealed class Null : ISerializable
    {
        /// <summary>
        /// The singleton instance of the Null type.
        /// </summary>
        public static readonly Null Value = new Null();

        // This class has a private constructor to make it singleton, but the
        // serialization helper needs to create a new instance.
        private Null()
        {
        }

        /// <summary>
        /// Serialization helper. Implements ISerializable.GetObjectData.
        /// Makes deserialization preserve the singular nature of this class.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serialization writes the helper type and no data. Deserialization therefore never
            // builds a second Null.
            info.SetType(typeof(SerializationHelper));
        }

        /// <summary>
        /// Serialization helper. Makes deserialization preserve the singular nature of
        /// this class.
        /// </summary>
        [Serializable]
        private class SerializationHelper : IObjectReference
        {
            /// <summary>
            /// The formatter calls this after deserializing the helper and swaps the helper for the
            /// returned object.
            /// </summary>
            public object GetRealObject(StreamingContext context)
            {
                // Returning the existing singleton keeps reference comparisons with Null.Value
                // true after a round trip.
                return Value;
            }
        }

        /// <summary>
        /// Returns the JavaScript specification name for this value.
        /// </summary>
        /// <returns> The string "null". </returns>
        public override string ToString()
        {
            return "null";
        }
    }
}
