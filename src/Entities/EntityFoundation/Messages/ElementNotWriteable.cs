using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Error message naming an element that is read-only, itself or through an element that owns it.
    /// </summary>
    public class ElementNotWriteable : RawMessage
    {
        public ElementNotWriteable(string element)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 100;
            SubModuleNumber = 1;
            MessageCode = 1;
            DialogFormat = DialogFormat.TitleAndDescription;
            AddParameter(element);
        }
    }
}
