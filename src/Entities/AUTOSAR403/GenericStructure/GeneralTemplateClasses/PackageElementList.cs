/*
 * Gives a package one typed method per kind of element it can create. Each AddNew method passes a
 * concrete class to the base ElementList's AddNew and returns the new element through its
 * interface, so callers never name the class. The component-type kinds also get a paired check
 * method. A new element starts with its class name as its short name, because Referrable's
 * constructor sets it that way.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// The elements of a package, with an AddNew method for each kind that is created in a package.
  /// </summary>
  public class PackageElementList : ElementList<IReferrable>
  {
    /// <summary>
    /// The owner is handed unchanged to ElementList.
    /// </summary>
    public PackageElementList(ARObject owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Creates and appends a DataConstr. As with every method here, its short name stays
    /// "DataConstr" until it is set.
    /// </summary>
    public IDataConstr AddNewDataConstr()
    {
      return AddNew<DataConstr>();
    }

    public ISenderReceiverInterface AddNewSenderReceiverInterface()
    {
      return AddNew<SenderReceiverInterface>();
    }

    public IClientServerInterface AddNewClientServerInterface()
    {
      return AddNew<ClientServerInterface>();
    }

    public IModeSwitchInterface AddNewModeSwitchInterface()
    {
      return AddNew<ModeSwitchInterface>();
    }

    public IParameterInterface AddNewParameterInterface()
    {
      return AddNew<ParameterInterface>();
    }

    public INvDataInterface AddNewNvDataInterface()
    {
      return AddNew<NvDataInterface>();
    }

    public ITriggerInterface AddNewTriggerInterface()
    {
      return AddNew<TriggerInterface>();
    }

    /// <summary>
    /// The new component type also gets its own empty Ports list, which the SwComponentType
    /// constructor builds.
    /// </summary>
    public IApplicationSwComponentType AddNewApplicationSwComponentType()
    {
      return AddNew<ApplicationSwComponentType>();
    }

    /// <summary>
    /// Calls the parameterless CheckAddNew, so the result does not depend on the kind asked about.
    /// Every CheckAddNew method in this list returns the same list-level result.
    /// CompositionSwComponentType shows the pattern: call the check first and call AddNew only if
    /// it passes.
    /// </summary>
    public ElementCheckResult CheckAddNewApplicationSwComponentType()
    {
      return CheckAddNew();
    }

    public IParameterSwComponentType AddNewParameterSwComponentType()
    {
      return AddNew<ParameterSwComponentType>();
    }

    public ElementCheckResult CheckAddNewParameterSwComponentType()
    {
      return CheckAddNew();
    }

    public ISensorActuatorSwComponentType AddNewSensorActuatorSwComponentType()
    {
      return AddNew<SensorActuatorSwComponentType>();
    }

    public ElementCheckResult CheckAddNewSensorActuatorSwComponentType()
    {
      return CheckAddNew();
    }

    public INvBlockSwComponentType AddNewNvBlockSwComponentType()
    {
      return AddNew<NvBlockSwComponentType>();
    }

    public ElementCheckResult CheckAddNewNvBlockSwComponentType()
    {
      return CheckAddNew();
    }

    public IEcuAbstractionSwComponentType AddNewEcuAbstractionSwComponentType()
    {
      return AddNew<EcuAbstractionSwComponentType>();
    }

    public ElementCheckResult CheckAddNewEcuAbstractionSwComponentType()
    {
      return CheckAddNew();
    }

    public IComplexDeviceDriverSwComponentType AddNewComplexDeviceDriverSwComponentType()
    {
      return AddNew<ComplexDeviceDriverSwComponentType>();
    }

    public ElementCheckResult CheckAddNewComplexDeviceDriverSwComponentType()
    {
      return CheckAddNew();
    }

    public IServiceProxySwComponentType AddNewServiceProxySwComponentType()
    {
      return AddNew<ServiceProxySwComponentType>();
    }

    public ElementCheckResult CheckAddNewServiceProxySwComponentType()
    {
      return CheckAddNew();
    }

    public IServiceSwComponentType AddNewServiceSwComponentType()
    {
      return AddNew<ServiceSwComponentType>();
    }

    public ElementCheckResult CheckAddNewServiceSwComponentType()
    {
      return CheckAddNew();
    }

    /// <summary>
    /// Beyond the Ports it inherits, the new composition comes with empty Components and Connectors
    /// lists.
    /// </summary>
    public ICompositionSwComponentType AddNewCompositionSwComponentType()
    {
      return AddNew<CompositionSwComponentType>();
    }

    public ElementCheckResult CheckAddNewCompositionSwComponentType()
    {
      return CheckAddNew();
    }
  }
}
