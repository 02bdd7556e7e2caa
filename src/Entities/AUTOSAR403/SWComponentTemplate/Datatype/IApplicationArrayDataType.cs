using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// An application array data type.
    /// </summary>
    public interface IApplicationArrayDataType : IApplicationCompositeDataType
    {
        ValueHolder<IApplicationArrayElement> Element { get; }
    }
}
