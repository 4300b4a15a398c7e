using System;
using System.Runtime.Serialization;

namespace Jurassic
{
    /// <summary>
    /// Represents the JavaScript "undefined" value.
    /// </summary>
    [Serializable]
    public sealed class Undefined : ISerializable
    {
        /// <summary>
        /// The singleton instance of the Undefined type.
        /// </summary>
        public static readonly Undefined Value = new Undefined();

        // This class has a private constructor to make it singleton, but the
        // serialization helper needs to create a new instance.
        private Undefined()
        {
        }

        /// <summary>
        /// Serialization helper. Implements ISerializable.GetObjectData.
        /// Makes deserialization preserve the singular nature of this class.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serialization writes the helper type and no data, so deserialization never
            // constructs a second Undefined.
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
            /// The formatter calls this after deserializing the helper and replaces the helper with
            /// the returned object.
            /// </summary>
            public object GetRealObject(StreamingContext context)
            {
                // Returning the existing singleton keeps reference comparisons with
                // Undefined.Value true after a round trip.
                return Value;
            }
        }

        /// <summary>
        /// Returns the JavaScript specification name for this value.
        /// </summary>
        /// <returns> The string "undefined". </returns>
        public override string ToString()
        {
            return "undefined";
        }
    }
}
