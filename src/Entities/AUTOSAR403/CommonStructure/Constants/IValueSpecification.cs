using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// A value specification: a constant reference, an array, a record or an application value.
  /// </summary>
  public interface IValueSpecification : IARObject
  {
  }
}
