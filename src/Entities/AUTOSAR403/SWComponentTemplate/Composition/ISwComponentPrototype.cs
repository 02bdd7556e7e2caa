using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// A use of a software component type inside a composition.
	/// </summary>
	public interface ISwComponentPrototype : IReferrable
	{
		ValueHolder<ISwComponentType> TypeTref { get; }
	}
}
