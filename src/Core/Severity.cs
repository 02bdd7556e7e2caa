namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// The severity of a message.
    /// </summary>
    public enum Severity
    {
        Error
    }
}
