/*
 * Error-severity message with code 5 that, unlike the other messages here, takes two arguments and
 * attaches them as parameters.
 */
using System.Xml.Serialization;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages
{
    public class PortAlreadyHasInterfaceReference : RawMessage
    {
        public PortAlreadyHasInterfaceReference(string port, string iface)
            : base(Severity.Error)
        {
            ModuleName = "PortAlreadyHasInterfaceReference";
            MainModuleNumber = 101;
            SubModuleNumber = 740;
            MessageCode = 5;
            DialogFormat = DialogFormat.TitleAndDescription;
            // Port is added before iface, so it takes the first parameter position.
            AddParameter(port);
            AddParameter(iface);
        }
    }
}
