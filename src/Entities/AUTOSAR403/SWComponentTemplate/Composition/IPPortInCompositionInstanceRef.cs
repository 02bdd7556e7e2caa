using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// A provided port of a component prototype inside a composition.
	/// </summary>
	public interface IPPortInCompositionInstanceRef : IARObject
	{
		ValueHolder<ISwComponentPrototype> ContextComponentRef { get; }

		ValueHolder<IPPortPrototype> TargetPPortRef { get; }
	}
}
