namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// An application data type made of elements: an array or a record.
    /// </summary>
    public interface IApplicationCompositeDataType : IApplicationDataType
    {
    }
}
