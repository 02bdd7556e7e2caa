using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  /// <summary>
  /// The data-def props of an element.
  /// </summary>
  public interface ISwDataDefProps : IARObject
  {
    /// <summary>
    /// The conditional part of the props, which holds their content.
    /// </summary>
    ISwDataDefPropsConditional GetConditional();
  }
}
