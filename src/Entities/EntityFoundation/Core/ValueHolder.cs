using System;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// A member of an element that holds one value. A holder that owns its value makes the value a
    /// child of its element; any other holder only references it.
    /// </summary>
    public class ValueHolder<T> : IValueHolder<T>
    {
        private readonly ARObject owner;
        private readonly bool owns;
        private readonly Func<T> create;
        private readonly Func<T, ElementCheckResult> rule;

        /// <param name="owner">The element the holder belongs to.</param>
        /// <param name="owns">Whether the value becomes a child of the owner.</param>
        /// <param name="create">Creates the value that SetNew sets.</param>
        /// <param name="rule">A further check that CheckSet and TrySet apply to the value.</param>
        public ValueHolder(ARObject owner, bool owns = false, Func<T> create = null, Func<T, ElementCheckResult> rule = null)
        {
            this.owner = owner;
            this.owns = owns;
            this.create = create;
            this.rule = rule;
        }

        public T Value { get; private set; }

        /// <summary>
        /// Sets the value without any check.
        /// </summary>
        public void Set(T value)
        {
            Value = value;
            if (owns && value is ARObject child)
            {
                child.Adopt(owner, () =>
                {
                    if (Equals(Value, value))
                    {
                        Value = default(T);
                    }
                });
            }
        }

        /// <summary>
        /// Passes when the owner is writeable and the value keeps the holder's rule.
        /// </summary>
        public ElementCheckResult CheckSet(T value)
        {
            ElementCheckResult result = owner.CheckIsWriteable();
            return rule == null ? result : result & rule(value);
        }

        /// <summary>
        /// Sets the value only when CheckSet passes, and returns CheckSet's result.
        /// </summary>
        public ElementCheckResult TrySet(T value)
        {
            ElementCheckResult result = CheckSet(value);
            if (result)
            {
                Set(value);
            }

            return result;
        }

        /// <summary>
        /// Fails when the value is an element that has been deleted.
        /// </summary>
        public ElementCheckResult CheckGet()
        {
            if (Value is ARObject target && target.IsDeleted)
            {
                return new ElementCheckResult(
                    () => new ReferenceTargetDeleted(target.Name),
                    () => new ReferenceTargetDeletedException());
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Sets a newly created value and returns it.
        /// </summary>
        public T SetNew()
        {
            T value = create();
            Set(value);
            return value;
        }
    }
}
