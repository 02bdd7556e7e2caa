/*
 * Derives from BaseException without extra state; the constructors mirror the base ones one for
 * one, and the protected SerializationInfo constructor is the one runtime serialization calls to
 * rebuild the exception.
 */
using System;
using torneTec.SystemDesk.Core.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages.Exceptions
{
    public class IncompatibleInterfaceForRequiredPortException : BaseException
    {
        public IncompatibleInterfaceForRequiredPortException() : base() { }
        public IncompatibleInterfaceForRequiredPortException(String message) : base(message) { }
        public IncompatibleInterfaceForRequiredPortException(String message, System.Exception innerException) : base(message, innerException) { }
        protected IncompatibleInterfaceForRequiredPortException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
