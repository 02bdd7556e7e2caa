/*
 * Exception class with no members beyond four constructors that forward to BaseException; its type
 * is the only thing that sets it apart, so a catch clause can single it out by type.
 */
using System;
using torneTec.SystemDesk.Core.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages.Exceptions
{
    public class IncompatibleInterfaceTypeForSwcException : BaseException
    {
        public IncompatibleInterfaceTypeForSwcException() : base() { }
        public IncompatibleInterfaceTypeForSwcException(String message) : base(message) { }
        public IncompatibleInterfaceTypeForSwcException(String message, System.Exception innerException) : base(message, innerException) { }
        protected IncompatibleInterfaceTypeForSwcException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
