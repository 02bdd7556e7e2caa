namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// A package that holds elements.
  /// </summary>
  public class ARPackage : Referrable, IARPackage
  {
    public ARPackage()
    {
      Elements = new PackageElementList(this);
    }

    public PackageElementList Elements { get; }
  }
}
