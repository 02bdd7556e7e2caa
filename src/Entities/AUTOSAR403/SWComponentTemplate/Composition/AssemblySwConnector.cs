/*
 * Connects a provided port to a required port, with each end addressed as a port of a component
 * prototype inside a composition. Both ends are instance references that the holders' factories
 * create.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// A connector between a provided and a required port of two component prototypes.
	/// </summary>
	public class AssemblySwConnector : Referrable, IAssemblySwConnector
	{
		public AssemblySwConnector()
		{
			// Unlike the plain reference holders, this one passes true together with a factory for
			// PPortInCompositionInstanceRef. InnerPortIrefHolder passes the same flag.
			ProviderIref = new ValueHolder<IPPortInCompositionInstanceRef>(this, true, () => new PPortInCompositionInstanceRef());
			RequesterIref = new ValueHolder<IRPortInCompositionInstanceRef>(this, true, () => new RPortInCompositionInstanceRef());
		}

		public ValueHolder<IPPortInCompositionInstanceRef> ProviderIref { get; }

		public ValueHolder<IRPortInCompositionInstanceRef> RequesterIref { get; }
	}
}
