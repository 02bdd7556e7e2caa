using System;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.Core.Exceptions
{
    /// <summary>
    /// The base of the exceptions that belong to a failed check's message.
    /// </summary>
    public abstract class BaseException : Exception
    {
        protected BaseException() : base() { }
        protected BaseException(String message) : base(message) { }
        protected BaseException(String message, Exception innerException) : base(message, innerException) { }
        protected BaseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
