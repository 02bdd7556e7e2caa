using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.CompositionSwComponentTypeSubtypes;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// A connector between a provided and a required port of two component prototypes.
	/// </summary>
	public interface IAssemblySwConnector : IConnectors
	{
		ValueHolder<IPPortInCompositionInstanceRef> ProviderIref { get; }

		ValueHolder<IRPortInCompositionInstanceRef> RequesterIref { get; }
	}
}
