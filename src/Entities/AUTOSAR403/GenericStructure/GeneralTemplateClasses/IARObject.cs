using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// An element of the model.
  /// </summary>
  public interface IARObject
  {
    /// <summary>
    /// The element that holds this one; null at the top.
    /// </summary>
    IARObject Owner { get; }

    /// <summary>
    /// The nearest package among the owners; null when there is none.
    /// </summary>
    IARPackage OwningPackage { get; }

    /// <summary>
    /// Fails when this element, or an element that owns it, is read-only.
    /// </summary>
    ElementCheckResult CheckIsWriteable();

    /// <summary>
    /// Removes the element from the list or holder that owns it.
    /// </summary>
    void Delete();
  }
}
