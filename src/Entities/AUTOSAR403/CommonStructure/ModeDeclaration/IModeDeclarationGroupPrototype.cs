using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration
{
  /// <summary>
  /// A mode declaration group prototype.
  /// </summary>
  public interface IModeDeclarationGroupPrototype : IReferrable
  {
  }
}
