/*
 * Same layout as the sibling messages: error severity, module DomainExtensionsSoftwareSystem,
 * numbers 101 and 740, and message code 2, which is the value that tells it apart.
 */
using System.Xml.Serialization;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages
{
    public class IncompatibleInterfaceForRequiredPort : RawMessage
    {

        public IncompatibleInterfaceForRequiredPort()
            : base(Severity.Error)
        {
            ModuleName = "DomainExtensionsSoftwareSystem";
            MainModuleNumber = 101;
            SubModuleNumber = 740;
            MessageCode = 2;
            DialogFormat = DialogFormat.TitleAndDescription;
        }
    }
}
