using System;
using torneTec.SystemDesk.Core.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages.Exceptions
{
    /// <summary>
    /// Thrown when a string that is not an identifier is to be set.
    /// </summary>
    public class InvalidIdentifierException : BaseException
    {
        public InvalidIdentifierException() : base() { }
        public InvalidIdentifierException(String message) : base(message) { }
        public InvalidIdentifierException(String message, System.Exception innerException) : base(message, innerException) { }
        protected InvalidIdentifierException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
