/*
 * Lists the connectors of a composition. The list is typed by IConnectors, so assembly and
 * delegation connectors share it.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.CompositionSwComponentTypeSubtypes;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// The connectors of a composition.
	/// </summary>
	public class SwConnectorList : ElementList<IConnectors>
	{
		public SwConnectorList(ARObject owner)
			: base(owner)
		{
		}

		public IAssemblySwConnector AddNewAssemblySwConnector()
		{
			return AddNew<AssemblySwConnector>();
		}

		/// <summary>
		/// The delegation connector's inner port is set afterwards through InnerPortIrefHolder,
		/// using either SetNew method.
		/// </summary>
		public IDelegationSwConnector AddNewDelegationSwConnector()
		{
			return AddNew<DelegationSwConnector>();
		}

		/// <summary>
		/// Uses the parameterless CheckAddNew, so the answer is the same for either connector kind.
		/// A new connector is named after its class, for example "AssemblySwConnector".
		/// </summary>
		public ElementCheckResult CheckAddNewAssemblySwConnector()
		{
			return CheckAddNew();
		}
	}
}
