using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// The holder of a delegation connector's inner port, which owns a reference of either kind.
	/// </summary>
	public class InnerPortIrefHolder : ValueHolder<IARObject>
	{
		public InnerPortIrefHolder(ARObject owner)
			: base(owner, true)
		{
		}

		public IPPortInCompositionInstanceRef SetNewPPortInCompositionInstanceRef()
		{
			PPortInCompositionInstanceRef iref = new PPortInCompositionInstanceRef();
			Set(iref);
			return iref;
		}

		public IRPortInCompositionInstanceRef SetNewRPortInCompositionInstanceRef()
		{
			RPortInCompositionInstanceRef iref = new RPortInCompositionInstanceRef();
			Set(iref);
			return iref;
		}
	}
}
