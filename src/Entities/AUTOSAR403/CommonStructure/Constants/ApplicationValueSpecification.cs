/*
 * Implements an application value whose only state is its category, a string held in a holder
 * owned by the value.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// A value of an application data type.
  /// </summary>
  public class ApplicationValueSpecification : ARObject, IApplicationValueSpecification
  {
    public ApplicationValueSpecification()
    {
      // The holder gets only the owner, like the other string holders in the model.
      Category = new ValueHolder<string>(this);
    }

    public ValueHolder<string> Category { get; }
  }
}
