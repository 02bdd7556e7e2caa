/*
 * Exception type that adds nothing to BaseException: each of its four constructors passes the
 * message, inner exception or serialization data straight through, so all of its behavior comes
 * from the base class.
 */
using System;
using torneTec.SystemDesk.Core.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages.Exceptions
{
    public class IncompatibleInterfaceForProvidedPortException : BaseException
    {
        public IncompatibleInterfaceForProvidedPortException() : base() { }
        public IncompatibleInterfaceForProvidedPortException(String message) : base(message) { }
        public IncompatibleInterfaceForProvidedPortException(String message, System.Exception innerException) : base(message, innerException) { }
        protected IncompatibleInterfaceForProvidedPortException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
