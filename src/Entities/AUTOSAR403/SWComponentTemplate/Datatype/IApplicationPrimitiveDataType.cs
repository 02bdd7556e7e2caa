using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Units;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// An application data type of a single value.
    /// </summary>
    public interface IApplicationPrimitiveDataType : IApplicationDataType
    {
        /// <summary>
        /// The compu method that its props reference; null when there is none.
        /// </summary>
        ICompuMethod CompuMethod { get; }

        /// <summary>
        /// Passes when there are no props; otherwise it is the compu method reference's CheckGet.
        /// </summary>
        ElementCheckResult CheckCompuMethod();
    }
}
