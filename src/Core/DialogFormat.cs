namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// How a message is shown in a dialog.
    /// </summary>
    public enum DialogFormat
    {
        TitleAndDescription
    }
}
