using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.CompositionSwComponentTypeSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.DelegationSwConnectorSubtypes;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// A connector between a port of the composition and a port of one of its component prototypes.
	/// </summary>
	public interface IDelegationSwConnector : IConnectors
	{
		/// <summary>
		/// The inner port: an IPPortInCompositionInstanceRef or an IRPortInCompositionInstanceRef.
		/// </summary>
		InnerPortIrefHolder InnerPortIref { get; }

		ValueHolder<IOuterPortRef> OuterPortRef { get; }
	}
}
