/*
 * Implements a constant as a referrable package element holding one value specification.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// A constant, a package element holding its value.
  /// </summary>
  public class ConstantSpecification : Referrable, IConstantSpecification
  {
    public ConstantSpecification()
    {
      // The value holder gets the true flag used for the limit and data-def-props holders, which
      // the constant reference's holder lacks.
      ValueSpec = new ValueHolder<IValueSpecification>(this, true);
    }

    public ValueHolder<IValueSpecification> ValueSpec { get; }
  }
}
