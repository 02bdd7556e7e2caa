/*
 * BaseException subclass whose default, message, message-with-inner-exception and serialization
 * constructors each delegate to the matching base constructor, adding no logic or state of its
 * own.
 */
using System;
using torneTec.SystemDesk.Core.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages.Exceptions
{
    public class PortAlreadyHasInterfaceReferenceException : BaseException
    {
        public PortAlreadyHasInterfaceReferenceException() : base() { }
        public PortAlreadyHasInterfaceReferenceException(String message) : base(message) { }
        public PortAlreadyHasInterfaceReferenceException(String message, System.Exception innerException) : base(message, innerException) { }
        protected PortAlreadyHasInterfaceReferenceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
