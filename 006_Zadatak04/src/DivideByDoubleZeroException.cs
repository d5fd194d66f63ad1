/*
 * Exception type for division by a double zero, with the usual constructors, including the
 * serialization one.
 */
using System;

namespace Zadatak04
{
    [Serializable]
    class DivideByDoubleZeroException : Exception
    {
        /// <summary>
        /// The parameterless form chains to the message constructor, so each such instance carries
        /// the same fixed message.
        /// </summary>
        public DivideByDoubleZeroException() : this($"Pokusaj djeljenja s nulom!") { }
        public DivideByDoubleZeroException(string message) : base(message) { }
        public DivideByDoubleZeroException(string message, Exception innerException) : base(message, innerException) { }
        protected DivideByDoubleZeroException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
