using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Units
{
  /// <summary>
  /// A compu method, which scales a data type.
  /// </summary>
  public class CompuMethod : Referrable, ICompuMethod
  {
  }
}
