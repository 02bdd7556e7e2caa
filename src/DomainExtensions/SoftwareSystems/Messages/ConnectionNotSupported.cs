/*
 * Defines an error-severity message with the fixed module name ConnectionNotSupported, module
 * numbers 101 and 740, message code 4 and a title-and-description dialog.
 */
using System.Xml.Serialization;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages
{
    public class ConnectionNotSupported : RawMessage
    {
        public ConnectionNotSupported()
            : base(Severity.Error)
        {
            ModuleName = "ConnectionNotSupported";
            MainModuleNumber = 101;
            SubModuleNumber = 740;
            MessageCode = 4;
            DialogFormat = DialogFormat.TitleAndDescription;
        }
    }
}
