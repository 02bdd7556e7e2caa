/*
 * Declares a base type element whose only content is its encoding, held as a string in a value
 * holder.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.BaseTypes
{
  /// <summary>
  /// A base type.
  /// </summary>
  public interface ISwBaseType : IARObject
  {
    ValueHolder<string> BaseTypeEncoding { get; }
  }
}
