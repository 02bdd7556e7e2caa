/*
 * A component type that contains prototypes of other types and the connectors between them, in
 * addition to its inherited Ports. TryAddNewComponentPrototype adds a prototype and fills in its
 * name and type in one call.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// A software component type made of component prototypes and the connectors between their ports.
	/// </summary>
	public class CompositionSwComponentType : SwComponentType, ICompositionSwComponentType
	{
		public CompositionSwComponentType()
		{
			// The list is typed only by the interface, so the factory tells Components.AddNew()
			// which class to build.
			Components = new ElementList<ISwComponentPrototype>(this, () => new SwComponentPrototype());
			Connectors = new SwConnectorList(this);
		}

		public ElementList<ISwComponentPrototype> Components { get; }

		public SwConnectorList Connectors { get; }

		public bool TryAddNewComponentPrototype(ISwComponentType type)
		{
			// If the check fails, nothing is added and the method returns false.
			if (!Components.CheckAddNew())
				return false;
			ISwComponentPrototype prototype = Components.AddNew();
			// Copies the type's name, so a prototype of a type named EngineCtrl is named
			// EngineCtrl instead of "SwComponentPrototype". The type must not be null.
			prototype.ShortName.Set(type.ShortName.Value);
			prototype.TypeTref.Set(type);
			return true;
		}
	}
}
