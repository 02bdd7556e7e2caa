/*
 * Exception type deriving from BaseException that goes with read-only failures; its four
 * constructors pass their arguments on to the base unchanged.
 */
using System;
using torneTec.SystemDesk.Core.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages.Exceptions
{
    /// <summary>
    /// Thrown when an element that is read-only is to be changed.
    /// </summary>
    public class ElementNotWriteableException : BaseException
    {
        public ElementNotWriteableException() : base() { }
        public ElementNotWriteableException(String message) : base(message) { }
        public ElementNotWriteableException(String message, System.Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Used when a serialized instance is read back; a subclass adding state would have to
        /// restore it here too.
        /// </summary>
        protected ElementNotWriteableException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
