/*
 * Implements a record value as a list of fields owned by the record. A field may be any value
 * specification, including another record.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Constants
{
  /// <summary>
  /// A record value.
  /// </summary>
  public class RecordValueSpecification : ARObject, IRecordValueSpecification
  {
    public RecordValueSpecification()
    {
      Fields = new ElementList<IValueSpecification>(this);
    }

    public ElementList<IValueSpecification> Fields { get; }
  }
}
