using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// A software component type made of component prototypes and the connectors between their ports.
	/// </summary>
	public interface ICompositionSwComponentType : ISwComponentType
	{
		ElementList<ISwComponentPrototype> Components { get; }

		SwConnectorList Connectors { get; }

		/// <summary>
		/// Appends a prototype named after the given type and typed by it when Components.CheckAddNew
		/// passes, and returns whether it did.
		/// </summary>
		bool TryAddNewComponentPrototype(ISwComponentType type);
	}
}
