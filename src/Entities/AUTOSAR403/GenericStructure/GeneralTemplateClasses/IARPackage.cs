namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// A package that holds elements.
  /// </summary>
  public interface IARPackage : IReferrable
  {
    PackageElementList Elements { get; }
  }
}
