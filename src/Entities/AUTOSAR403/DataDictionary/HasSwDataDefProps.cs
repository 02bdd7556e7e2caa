/*
 * Gives each referrable subclass a data-def-props holder that is created empty but knows how to
 * fill itself with a new SwDataDefProps.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary
{
  /// <summary>
  /// The base of the referrable elements that own data-def props.
  /// </summary>
  public abstract class HasSwDataDefProps : Referrable, IHasSwDataDefProps
  {
    protected HasSwDataDefProps()
    {
      // The factory is what lets SetNew build SwDataDefProps without the caller naming the
      // concrete class.
      SwDataDefProps = new ValueHolder<ISwDataDefProps>(this, true, () => new SwDataDefProps());
    }

    public ValueHolder<ISwDataDefProps> SwDataDefProps { get; }

    public ISwDataDefProps CreateOrGetSwDataDefProps()
    {
      // Existing props are returned untouched, so a second call does not replace them; SetNew runs
      // only when the holder is empty.
      return SwDataDefProps.Value ?? SwDataDefProps.SetNew();
    }
  }
}
