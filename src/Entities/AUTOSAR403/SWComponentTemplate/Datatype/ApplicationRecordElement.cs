namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The element of an application record data type.
    /// </summary>
    public class ApplicationRecordElement : ApplicationCompositeElementDataPrototype, IApplicationRecordElement
    {
    }
}
