using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Navigation
{
    public static class ValueHolderExtension
    {
        /// <summary>
        /// The holder's value as T; null when it isn't one.
        /// </summary>
        public static T ValueAs<T>(this IValueHolder<object> holder) where T : class
        {
            return holder.Value as T;
        }
    }
}
