namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The read side of a value holder; covariant, so that a holder of any reference kind can be
    /// read as a holder of object.
    /// </summary>
    public interface IValueHolder<out T>
    {
        T Value { get; }
    }
}
