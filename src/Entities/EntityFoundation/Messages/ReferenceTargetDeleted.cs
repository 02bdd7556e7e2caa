using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Error message naming the deleted element that a reference still points to.
    /// </summary>
    public class ReferenceTargetDeleted : RawMessage
    {
        public ReferenceTargetDeleted(string target)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 100;
            SubModuleNumber = 1;
            MessageCode = 3;
            DialogFormat = DialogFormat.TitleAndDescription;
            AddParameter(target);
        }
    }
}
