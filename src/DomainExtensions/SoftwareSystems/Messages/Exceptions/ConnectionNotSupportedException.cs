/*
 * Exception type that derives from BaseException and adds no logic; each of its four constructors
 * forwards to the matching base one, including the protected one runtime serialization uses to
 * rebuild it.
 */
using System;
using torneTec.SystemDesk.Core.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages.Exceptions
{
    public class ConnectionNotSupportedException : BaseException
    {
        public ConnectionNotSupportedException() : base() { }
        public ConnectionNotSupportedException(String message) : base(message) { }
        public ConnectionNotSupportedException(String message, System.Exception innerException) : base(message, innerException) { }
        protected ConnectionNotSupportedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
