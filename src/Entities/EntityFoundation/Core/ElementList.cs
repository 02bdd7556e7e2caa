using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// A member of an element that holds a list. The elements added to it become children of its
    /// element, and Delete removes them from it again.
    /// </summary>
    public class ElementList<T> : IEnumerable<T>
    {
        private readonly List<T> items = new List<T>();
        private readonly ARObject owner;
        private readonly Func<T> create;
        private readonly Func<T, ElementCheckResult> rule;

        /// <param name="owner">The element the list belongs to.</param>
        /// <param name="create">Creates the item that AddNew appends.</param>
        /// <param name="rule">A further check that CheckAdd applies to the item.</param>
        public ElementList(ARObject owner, Func<T> create = null, Func<T, ElementCheckResult> rule = null)
        {
            this.owner = owner;
            this.create = create;
            this.rule = rule;
        }

        /// <summary>
        /// Appends the item without any check.
        /// </summary>
        public void Add(T item)
        {
            items.Add(item);
            if (item is ARObject child)
            {
                child.Adopt(owner, () => items.Remove(item));
            }
        }

        /// <summary>
        /// Appends a newly created item and returns it.
        /// </summary>
        public T AddNew()
        {
            T item = create();
            Add(item);
            return item;
        }

        /// <summary>
        /// Appends a new item of the given kind and returns it; the named AddNew methods of the
        /// lists that hold several kinds call it.
        /// </summary>
        protected TNew AddNew<TNew>() where TNew : T, new()
        {
            TNew item = new TNew();
            Add(item);
            return item;
        }

        /// <summary>
        /// Passes when the owner is writeable and the item keeps the list's rule.
        /// </summary>
        public ElementCheckResult CheckAdd(T item)
        {
            ElementCheckResult result = owner.CheckIsWriteable();
            return rule == null ? result : result & rule(item);
        }

        /// <summary>
        /// Passes when the owner is writeable.
        /// </summary>
        public ElementCheckResult CheckAddNew()
        {
            return owner.CheckIsWriteable();
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
