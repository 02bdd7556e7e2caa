/*
 * Error-severity message under module name DomainExtensionsSoftwareSystem, numbered 101 and 740
 * with message code 3, and shown as a dialog with title and description.
 */
using System.Xml.Serialization;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages
{
    public class IncompatibleInterfaceForProvidedPort : RawMessage
    {
        public IncompatibleInterfaceForProvidedPort()
            : base(Severity.Error)
        {
            ModuleName = "DomainExtensionsSoftwareSystem";
            MainModuleNumber = 101;
            SubModuleNumber = 740;
            MessageCode = 3;
            DialogFormat = DialogFormat.TitleAndDescription;
        }
    }
}
