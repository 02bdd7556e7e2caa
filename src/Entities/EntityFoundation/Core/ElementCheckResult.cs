using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The result of a check: it passes when it holds no failure. A failure keeps the factories of
    /// its message and exception, which are only called when they are needed.
    /// </summary>
    public class ElementCheckResult
    {
        /// <summary>
        /// A result that passes and holds no message.
        /// </summary>
        public static readonly ElementCheckResult Empty = new ElementCheckResult(new List<Tuple<Func<RawMessage>, Func<Exception>>>());

        private readonly List<Tuple<Func<RawMessage>, Func<Exception>>> failures;

        /// <summary>
        /// A failed check.
        /// </summary>
        public ElementCheckResult(Func<RawMessage> message, Func<Exception> exception)
            : this(new List<Tuple<Func<RawMessage>, Func<Exception>>> { Tuple.Create(message, exception) })
        {
        }

        private ElementCheckResult(List<Tuple<Func<RawMessage>, Func<Exception>>> failures)
        {
            this.failures = failures;
        }

        /// <summary>
        /// The texts of its messages, one a line; empty when it passed.
        /// </summary>
        public string MessageText
        {
            get { return string.Join(Environment.NewLine, failures.Select(failure => failure.Item1().Text)); }
        }

        /// <summary>
        /// True when the result holds no failure.
        /// </summary>
        public static implicit operator bool(ElementCheckResult result)
        {
            return result.failures.Count == 0;
        }

        /// <summary>
        /// A result holding the failures of both sides, the left first.
        /// </summary>
        public static ElementCheckResult operator &(ElementCheckResult left, ElementCheckResult right)
        {
            return new ElementCheckResult(left.failures.Concat(right.failures).ToList());
        }
    }
}
