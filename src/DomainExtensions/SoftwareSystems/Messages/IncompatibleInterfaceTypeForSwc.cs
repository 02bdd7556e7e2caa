/*
 * Error-severity message with code 1, the lowest code used with module numbers 101 and 740,
 * displayed as a dialog with title and description.
 */
using System.Xml.Serialization;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages
{
    public class IncompatibleInterfaceTypeForSwc : RawMessage
    {
        public IncompatibleInterfaceTypeForSwc()
            : base(Severity.Error)
        {
            ModuleName = "DomainExtensionsSoftwareSystem";
            MainModuleNumber = 101;
            SubModuleNumber = 740;
            MessageCode = 1;
            DialogFormat = DialogFormat.TitleAndDescription;
        }
    }
}
