/*
 * Addresses a provided port inside a composition by pairing the component prototype it sits on
 * with the port declared on that prototype's type. AssemblySwConnector and InnerPortIrefHolder
 * create these objects, and both holders start empty.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// A provided port of a component prototype inside a composition.
	/// </summary>
	public class PPortInCompositionInstanceRef : ARObject, IPPortInCompositionInstanceRef
	{
		public PPortInCompositionInstanceRef()
		{
			// Several prototypes can share one type, so the target port alone would not say which
			// prototype is meant.
			ContextComponentRef = new ValueHolder<ISwComponentPrototype>(this);
			TargetPPortRef = new ValueHolder<IPPortPrototype>(this);
		}

		public ValueHolder<ISwComponentPrototype> ContextComponentRef { get; }

		public ValueHolder<IPPortPrototype> TargetPPortRef { get; }
	}
}
