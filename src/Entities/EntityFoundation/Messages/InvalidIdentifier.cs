using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Error message naming a string that is not an identifier: a letter and then letters, digits or underscores.
    /// </summary>
    public class InvalidIdentifier : RawMessage
    {
        public InvalidIdentifier(string text)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 100;
            SubModuleNumber = 1;
            MessageCode = 2;
            DialogFormat = DialogFormat.TitleAndDescription;
            AddParameter(text);
        }
    }
}
