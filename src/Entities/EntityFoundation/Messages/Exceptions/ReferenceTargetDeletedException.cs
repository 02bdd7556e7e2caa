/*
 * Exception that ValueHolder.CheckGet pairs with the ReferenceTargetDeleted message when a
 * holder's value is a deleted element; the check result keeps only a factory for it.
 */
using System;
using torneTec.SystemDesk.Core.Exceptions;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages.Exceptions
{
    /// <summary>
    /// Thrown when a reference to a deleted element is read.
    /// </summary>
    public class ReferenceTargetDeletedException : BaseException
    {
        /// <summary>
        /// The constructor CheckGet's factory calls, so the exception itself carries no message
        /// text.
        /// </summary>
        public ReferenceTargetDeletedException() : base() { }
        public ReferenceTargetDeletedException(String message) : base(message) { }
        public ReferenceTargetDeletedException(String message, System.Exception innerException) : base(message, innerException) { }
        protected ReferenceTargetDeletedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
