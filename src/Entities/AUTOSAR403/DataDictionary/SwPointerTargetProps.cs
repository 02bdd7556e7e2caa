/*
 * Implements the properties of a pointer's target, whose only state is a target category string
 * held in a holder owned by this element.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  /// <summary>
  /// The props of a pointer's target.
  /// </summary>
  public class SwPointerTargetProps : ARObject, ISwPointerTargetProps
  {
    public SwPointerTargetProps()
    {
      TargetCategory = new ValueHolder<string>(this);
    }

    public ValueHolder<string> TargetCategory { get; }
  }
}
