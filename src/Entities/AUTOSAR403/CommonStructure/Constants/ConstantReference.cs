/*
 * Implements a value that points at a constant; the constant itself stays a separate package
 * element.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// A value that references a constant.
  /// </summary>
  public class ConstantReference : ARObject, IConstantReference
  {
    public ConstantReference()
    {
      // Only the owner is passed, unlike the constant's own ValueSpec holder, which also passes
      // true.
      ConstantRef = new ValueHolder<IConstantSpecification>(this);
    }

    public ValueHolder<IConstantSpecification> ConstantRef { get; }
  }
}
