using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// An application record data type.
    /// </summary>
    public interface IApplicationRecordDataType : IApplicationCompositeDataType
    {
        ElementList<IApplicationRecordElement> Elements { get; }
    }
}
