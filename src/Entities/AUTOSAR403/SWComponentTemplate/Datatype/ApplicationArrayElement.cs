namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The element of an application array data type.
    /// </summary>
    public class ApplicationArrayElement : ApplicationCompositeElementDataPrototype, IApplicationArrayElement
    {
    }
}
