/*
 * Unit tests for setting interfaces on ports. Four parallel arrays hold, at the same index, the
 * creating setter, the setter taking a given interface, the expected interface type and the
 * argument-free check for one interface kind, so a single loop covers every kind. The tests cover
 * where a created interface lands, the refusal on an occupied port, which interface kinds each
 * component kind and port direction accepts, the read-only rule, and the accessors of mode group
 * instance references. Expected texts are read from the message classes, so the asserts follow
 * changes to those texts.
 */
using System;
using torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.Autosar403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;

namespace torneTec.SystemDesk.Tests
{
    public class PortTests
    {
        /// <summary>
        /// Index order must match the other arrays: sender-receiver, client-server, mode
        /// sender-receiver, parameter, NvData, trigger.
        /// </summary>
        private static readonly Func<IPortPrototype, IPortInterface>[] setNew =
        {
            port => port.SetNewSenderReceiverInterface(),
            port => port.SetNewClientServerInterface(),
            port => port.SetNewModeSenderReceiverInterface(),
            port => port.SetNewParameterInterface(),
            port => port.SetNewNvDataInterface(),
            port => port.SetNewTriggerInterface()
        };

        private static readonly Func<IPortPrototype, IPortInterface, IPortInterface>[] setGiven =
        {
            (port, iface) => port.SetNewSenderReceiverInterface(iface),
            (port, iface) => port.SetNewClientServerInterface(iface),
            (port, iface) => port.SetNewModeSenderReceiverInterface(iface),
            (port, iface) => port.SetNewParameterInterface(iface),
            (port, iface) => port.SetNewNvDataInterface(iface),
            (port, iface) => port.SetNewTriggerInterface(iface)
        };

        /// <summary>
        /// The mode sender-receiver setter is expected to produce an IModeSwitchInterface.
        /// </summary>
        private static readonly Type[] kinds =
        {
            typeof(ISenderReceiverInterface), typeof(IClientServerInterface), typeof(IModeSwitchInterface),
            typeof(IParameterInterface), typeof(INvDataInterface), typeof(ITriggerInterface)
        };

        /// <summary>
        /// Argument-free checks for the same kinds in the same order.
        /// </summary>
        private static readonly Func<IPortPrototype, ElementCheckResult>[] checkSetNew =
        {
            port => port.CheckSetNewSenderReceiverInterface(),
            port => port.CheckSetNewClientServerInterface(),
            port => port.CheckSetNewModeSenderReceiverInterface(),
            port => port.CheckSetNewParameterInterface(),
            port => port.CheckSetNewNvDataInterface(),
            port => port.CheckSetNewTriggerInterface()
        };

        [Fact]
        public void SetNewInterfaceCreatesEachKindInThePortsPackage()
        {
            // A fresh package for each kind keeps the Contains assert from seeing interfaces
            // created in earlier rounds.
            for (int i = 0; i < kinds.Length; i++)
            {
                ARPackage package = new ARPackage();
                IApplicationSwComponentType type = package.Elements.AddNewApplicationSwComponentType();
                IPPortPrototype provided = type.Ports.AddNewPPortPrototype();
                IRPortPrototype required = type.Ports.AddNewRPortPrototype();
                Assert.Null(provided.GetInterface());

                // The created interface is added to the package holding the port's component and
                // becomes the provided port's interface.
                IPortInterface created = setNew[i](provided);

                Assert.IsAssignableFrom(kinds[i], created);
                Assert.Contains(created, package.Elements);
                Assert.Same(created, provided.GetInterface());
                // The given-interface setter returns the interface it was handed, so both ports
                // end up sharing one interface.
                Assert.Same(created, setGiven[i](required, created));
                Assert.Same(created, required.GetInterface());
            }
        }

        [Fact]
        public void OccupiedPortReportsItsInterfaceForEveryKind()
        {
            ARPackage package = new ARPackage();
            IPPortPrototype port = package.Elements.AddNewApplicationSwComponentType().Ports.AddNewPPortPrototype();
            port.ShortName.Set("SpeedOut");
            // Before any interface is set the check passes; afterwards every kind, including the
            // one already present, is refused with a message quoting both the port and the
            // interface name.
            Assert.True(port.CheckSetNewSenderReceiverInterface());
            port.SetNewSenderReceiverInterface().ShortName.Set("SpeedIf");

            foreach (Func<IPortPrototype, ElementCheckResult> check in checkSetNew)
            {
                ElementCheckResult result = check(port);
                Assert.False(result);
                Assert.Equal("Port 'SpeedOut' already references the interface 'SpeedIf'.", result.MessageText);
            }
        }

        [Fact]
        public void InterfaceKindRulesPerComponentKind()
        {
            ARPackage package = new ARPackage();
            IPPortPrototype applicationProvided = package.Elements.AddNewApplicationSwComponentType().Ports.AddNewPPortPrototype();
            IParameterSwComponentType parameter = package.Elements.AddNewParameterSwComponentType();
            IRPortPrototype parameterRequired = parameter.Ports.AddNewRPortPrototype();
            IPPortPrototype parameterProvided = parameter.Ports.AddNewPPortPrototype();
            INvBlockSwComponentType nvBlock = package.Elements.AddNewNvBlockSwComponentType();
            IRPortPrototype nvBlockRequired = nvBlock.Ports.AddNewRPortPrototype();
            IPPortPrototype driverProvided = package.Elements.AddNewComplexDeviceDriverSwComponentType().Ports.AddNewPPortPrototype();
            // Expected texts come from the message classes rather than literals.
            string provided = new IncompatibleInterfaceForProvidedPort().Text;
            string required = new IncompatibleInterfaceForRequiredPort().Text;
            string swc = new IncompatibleInterfaceTypeForSwc().Text;

            // A parameter interface is refused on an application component's provided port and on
            // a parameter component's required port, and allowed on provided ports of parameter
            // and complex device driver components.
            Assert.Equal(provided, applicationProvided.CheckSetNewParameterInterface().MessageText);
            Assert.Equal(required, parameterRequired.CheckSetNewParameterInterface().MessageText);
            Assert.True(parameterProvided.CheckSetNewParameterInterface());
            Assert.True(driverProvided.CheckSetNewParameterInterface());
            // A parameter component refuses sender-receiver and client-server kinds, the latter
            // even with a null interface; an NvBlock component refuses mode and parameter kinds
            // and gives the required-port message for NvData; a driver's provided port refuses
            // NvData; an application's provided port accepts trigger.
            Assert.Equal(swc, parameterProvided.CheckSetNewSenderReceiverInterface().MessageText);
            Assert.Equal(swc, parameterProvided.CheckSetNewClientServerInterface(null).MessageText);
            Assert.Equal(swc, nvBlockRequired.CheckSetNewModeSenderReceiverInterface().MessageText);
            Assert.Equal(swc, nvBlockRequired.CheckSetNewParameterInterface().MessageText);
            Assert.Equal(required, nvBlockRequired.CheckSetNewNvDataInterface().MessageText);
            Assert.Equal(provided, driverProvided.CheckSetNewNvDataInterface().MessageText);
            Assert.True(applicationProvided.CheckSetNewTriggerInterface());

            // Once the parameter port holds an interface, a trigger check returns the
            // component-kind message rather than the occupied-port one, and a given trigger
            // interface on the required port of the same component is refused the same way.
            parameterProvided.SetNewParameterInterface();
            Assert.Equal(swc, parameterProvided.CheckSetNewTriggerInterface().MessageText);
            Assert.Equal(swc, parameterRequired.CheckSetNewTriggerInterface(package.Elements.AddNewTriggerInterface()).MessageText);
        }

        [Fact]
        public void ReadOnlyPortRefusesAGivenInterface()
        {
            ARPackage package = new ARPackage();
            PPortPrototype port = new PPortPrototype();
            package.Elements.AddNewApplicationSwComponentType().Ports.Add(port);
            IPortInterface iface = package.Elements.AddNewSenderReceiverInterface();
            Assert.True(port.CheckSetNewSenderReceiverInterface(iface));

            // The read-only message comes back even though the given interface is a
            // sender-receiver one passed to the trigger check; it quotes the default short name
            // PPortPrototype.
            port.IsReadOnly = true;

            ElementCheckResult result = port.CheckSetNewTriggerInterface(iface);
            Assert.False(result);
            Assert.Equal("Element 'PPortPrototype' is read-only.", result.MessageText);
        }

        [Fact]
        public void ModeGroupInstanceRefsGiveTheirPortAndModeGroup()
        {
            // Provided and required instance refs keep their port in differently named properties;
            // GetContextPort and GetTargetModeGroup read both kinds through the same calls.
            ModeDeclarationGroupPrototype group = new ModeDeclarationGroupPrototype();
            PModeGroupInAtomicSwcInstanceRef provided = new PModeGroupInAtomicSwcInstanceRef();
            PPortPrototype providedPort = new PPortPrototype();
            provided.ContextPPortRef.Set(providedPort);
            provided.TargetModeGroupRef.Set(group);
            RModeGroupInAtomicSWCInstanceRef required = new RModeGroupInAtomicSWCInstanceRef();
            RPortPrototype requiredPort = new RPortPrototype();
            required.ContextRPortRef.Set(requiredPort);
            required.TargetModeGroupRef.Set(group);

            Assert.Same(providedPort, provided.GetContextPort());
            Assert.Same(group, provided.GetTargetModeGroup());
            Assert.Same(requiredPort, required.GetContextPort());
            Assert.Same(group, required.GetTargetModeGroup());
        }
    }
}
