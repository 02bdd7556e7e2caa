using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// A use of a software component type inside a composition.
	/// </summary>
	public class SwComponentPrototype : Referrable, ISwComponentPrototype
	{
		public SwComponentPrototype()
		{
			TypeTref = new ValueHolder<ISwComponentType>(this);
		}

		public ValueHolder<ISwComponentType> TypeTref { get; }
	}
}
