using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.DelegationSwConnectorSubtypes;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// A connector between a port of the composition and a port of one of its component prototypes.
	/// </summary>
	public class DelegationSwConnector : Referrable, IDelegationSwConnector
	{
		public DelegationSwConnector()
		{
			InnerPortIref = new InnerPortIrefHolder(this);
			OuterPortRef = new ValueHolder<IOuterPortRef>(this);
		}

		public InnerPortIrefHolder InnerPortIref { get; }

		public ValueHolder<IOuterPortRef> OuterPortRef { get; }
	}
}
