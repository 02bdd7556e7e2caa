/*
 * Tests of adding component prototypes and connectors to a composition. One test walks a table of
 * nine component type kinds through their check, create and add methods, first on a writeable and
 * then on a read-only composition. The others share a fixture of one composition with a provider
 * and a requester prototype, each typed by a new application component type with one port. They
 * check which assembly and delegation connections are allowed, which slots new connectors put
 * ports and contexts in, and how a connected delegation port copies the inner port.
 */
using System;
using System.Linq;
using torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.CompositionSwComponentTypeSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;

namespace torneTec.SystemDesk.Tests
{
    /// <summary>
    /// Each test builds its own package and composition, so no element state carries over between
    /// tests.
    /// </summary>
    public class CompositionTests
    {
        /// <summary>
        /// One row of the kind table, binding the composition's per-kind methods to delegates so
        /// one loop can test every kind the same way.
        /// </summary>
        private class Kind
        {
            /// <summary>
            /// The interface that the type created by AddNew must be assignable to.
            /// </summary>
            public Type Type;
            public Func<ICompositionSwComponentType, ElementCheckResult> CheckAddNew;
            /// <summary>
            /// Casts the type to the row's interface; the test only passes the type that the same
            /// row created, so the cast holds.
            /// </summary>
            public Func<ICompositionSwComponentType, ISwComponentType, ElementCheckResult> CheckAdd;
            /// <summary>
            /// Creates a new component type and a prototype typed by it, as the test then asserts.
            /// </summary>
            public Func<ICompositionSwComponentType, ISwComponentPrototype> AddNew;
            public Func<ICompositionSwComponentType, ISwComponentType, ISwComponentPrototype> Add;
        }

        /// <summary>
        /// Nine rows, one per kind of component type named in the composition's methods.
        /// </summary>
        private static readonly Kind[] kinds =
        {
            new Kind { Type = typeof(IApplicationSwComponentType), CheckAddNew = c => c.CheckAddNewApplicationSwComponentType(), CheckAdd = (c, t) => c.CheckAddApplicationSwComponentType((IApplicationSwComponentType)t), AddNew = c => c.AddNewApplicationSwComponentType(), Add = (c, t) => c.AddApplicationSwComponentType((IApplicationSwComponentType)t) },
            new Kind { Type = typeof(IParameterSwComponentType), CheckAddNew = c => c.CheckAddNewParameterSwComponentType(), CheckAdd = (c, t) => c.CheckAddParameterSwComponentType((IParameterSwComponentType)t), AddNew = c => c.AddNewParameterSwComponentType(), Add = (c, t) => c.AddParameterSwComponentType((IParameterSwComponentType)t) },
            new Kind { Type = typeof(ICompositionSwComponentType), CheckAddNew = c => c.CheckAddNewCompositionSwComponentType(), CheckAdd = (c, t) => c.CheckAddCompositionSwComponentType((ICompositionSwComponentType)t), AddNew = c => c.AddNewCompositionSwComponentType(), Add = (c, t) => c.AddCompositionSwComponentType((ICompositionSwComponentType)t) },
            new Kind { Type = typeof(ISensorActuatorSwComponentType), CheckAddNew = c => c.CheckAddNewSensorActuatorSwComponentType(), CheckAdd = (c, t) => c.CheckAddSensorActuatorSwComponentType((ISensorActuatorSwComponentType)t), AddNew = c => c.AddNewSensorActuatorSwComponentType(), Add = (c, t) => c.AddSensorActuatorSwComponentType((ISensorActuatorSwComponentType)t) },
            new Kind { Type = typeof(INvBlockSwComponentType), CheckAddNew = c => c.CheckAddNewNvBlockSwComponentType(), CheckAdd = (c, t) => c.CheckAddNvBlockSwComponentType((INvBlockSwComponentType)t), AddNew = c => c.AddNewNvBlockSwComponentType(), Add = (c, t) => c.AddNvBlockSwComponentType((INvBlockSwComponentType)t) },
            new Kind { Type = typeof(IEcuAbstractionSwComponentType), CheckAddNew = c => c.CheckAddEcuAbstractionSwComponentType(), CheckAdd = (c, t) => c.CheckAddEcuAbstractionSwComponentType((IEcuAbstractionSwComponentType)t), AddNew = c => c.AddNewEcuAbstractionSwComponentType(), Add = (c, t) => c.AddEcuAbstractionSwComponentType((IEcuAbstractionSwComponentType)t) },
            new Kind { Type = typeof(IServiceProxySwComponentType), CheckAddNew = c => c.CheckAddNewServiceProxySwComponentType(), CheckAdd = (c, t) => c.CheckAddServiceProxySwComponentType((IServiceProxySwComponentType)t), AddNew = c => c.AddNewServiceProxySwComponentType(), Add = (c, t) => c.AddServiceProxySwComponentType((IServiceProxySwComponentType)t) },
            new Kind { Type = typeof(IServiceSwComponentType), CheckAddNew = c => c.CheckAddNewServiceSwComponentType(), CheckAdd = (c, t) => c.CheckAddServiceSwComponentType((IServiceSwComponentType)t), AddNew = c => c.AddNewServiceSwComponentType(), Add = (c, t) => c.AddServiceSwComponentType((IServiceSwComponentType)t) },
            new Kind { Type = typeof(IComplexDeviceDriverSwComponentType), CheckAddNew = c => c.CheckAddNewComplexDeviceDriverSwComponentType(), CheckAdd = (c, t) => c.CheckAddComplexDeviceDriverSwComponentType((IComplexDeviceDriverSwComponentType)t), AddNew = c => c.AddNewComplexDeviceDriverSwComponentType(), Add = (c, t) => c.AddComplexDeviceDriverSwComponentType((IComplexDeviceDriverSwComponentType)t) }
        };

        [Fact]
        public void ComponentPrototypesOfEveryKind()
        {
            // A fresh package and composition per row keep the rows independent, since the
            // read-only flag set at the end of one round would block the next.
            foreach (Kind kind in kinds)
            {
                // The composition sits in a package, and the test expects AddNew to place the new
                // component type among that package's elements.
                ARPackage package = new ARPackage();
                CompositionSwComponentType composition = new CompositionSwComponentType();
                package.Elements.Add(composition);
                // A writeable composition holds no failure, so the result converts to true.
                Assert.True(kind.CheckAddNew(composition));

                ISwComponentPrototype created = kind.AddNew(composition);

                // The prototype's type reference points at the newly created type.
                ISwComponentType type = created.TypeTref.Value;
                Assert.IsAssignableFrom(kind.Type, type);
                Assert.Contains(type, package.Elements);
                // The new prototype takes its short name from its type.
                Assert.Equal(type.ShortName.Value, created.ShortName.Value);
                // A second prototype of the same type is allowed; Add references the existing type
                // instead of creating one.
                Assert.True(kind.CheckAdd(composition, type));
                ISwComponentPrototype added = kind.Add(composition, type);
                Assert.Same(type, added.TypeTref.Value);
                // Components keeps call order: the created prototype first, then the added one.
                Assert.Equal(new[] { created, added }, composition.Components);

                // From here on every check fails on the owner's writeability.
                composition.IsReadOnly = true;
                // MessageText joins the texts of all failures with line breaks, so matching one
                // sentence shows the check holds exactly one failure.
                Assert.Equal("Element 'CompositionSwComponentType' is read-only.", kind.CheckAddNew(composition).MessageText);
                Assert.False(kind.CheckAdd(composition, type));
                // On a failed check Add returns null and appends nothing, so the list still holds
                // two prototypes.
                Assert.Null(kind.Add(composition, type));
                Assert.Equal(2, composition.Components.Count());
            }
        }

        /// <summary>
        /// Fixture for the connection tests: the first application prototype gets a provided port
        /// and the second a required port, both on their types.
        /// </summary>
        private class Assembly
        {
            public readonly ARPackage Package = new ARPackage();
            public readonly ICompositionSwComponentType Composition;
            public readonly ISwComponentPrototype Provider;
            public readonly ISwComponentPrototype Requester;
            public readonly IPPortPrototype Provided;
            public readonly IRPortPrototype Required;

            public Assembly()
            {
                Composition = Package.Elements.AddNewCompositionSwComponentType();
                Provider = Composition.AddNewApplicationSwComponentType();
                Requester = Composition.AddNewApplicationSwComponentType();
                // Ports go on the component type; the prototype is the context that locates the
                // port inside the composition.
                Provided = Provider.TypeTref.Value.Ports.AddNewPPortPrototype();
                Required = Requester.TypeTref.Value.Ports.AddNewRPortPrototype();
            }
        }

        [Fact]
        public void AssemblyConnectionChecks()
        {
            Assembly a = new Assembly();
            // Ports of the wrong direction: a provided port on the requester and a required port
            // on the provider.
            IPPortPrototype otherProvided = a.Requester.TypeTref.Value.Ports.AddNewPPortPrototype();
            IRPortPrototype otherRequired = a.Provider.TypeTref.Value.Ports.AddNewRPortPrototype();
            // The expected failure text, built from the same message the composition reports.
            string notSupported = new ConnectionNotSupported().Text;

            // Two provided ports cannot be joined.
            Assert.Equal(notSupported, a.Composition.CheckAddNewAssemblyConnection(a.Provided, otherProvided, a.Provider, a.Requester).MessageText);
            // Two required ports cannot be joined either.
            Assert.Equal(notSupported, a.Composition.CheckAddNewAssemblyConnection(otherRequired, a.Required, a.Provider, a.Requester).MessageText);
            // A provided port and a required port, each with its own prototype, pass.
            Assert.True(a.Composition.CheckAddNewAssemblyConnection(a.Provided, a.Required, a.Provider, a.Requester));
            Assert.True(a.Composition.CheckAddNewConnection(a.Provided, a.Provider));

            ((ARObject)a.Requester).IsReadOnly = true;

            // Marking only the requester prototype read-only makes the assembly check fail with
            // one read-only failure, though the composition stays writeable.
            ElementCheckResult result = a.Composition.CheckAddNewAssemblyConnection(a.Provided, a.Required, a.Provider, a.Requester);
            Assert.Equal("Element 'ApplicationSwComponentType' is read-only.", result.MessageText);
            // The single-port check on the requester side fails the same way.
            Assert.False(a.Composition.CheckAddNewConnection(a.Required, a.Requester));
        }

        [Fact]
        public void AssemblyConnectionPutsProviderAndRequesterInTheirSlots()
        {
            Assembly a = new Assembly();

            IAssemblySwConnector forward = a.Composition.AddNewAssemblyConnection(a.Provided, a.Required, a.Provider, a.Requester);
            // The second call passes ports and prototypes in the opposite order.
            IAssemblySwConnector reverse = a.Composition.AddNewAssemblyConnection(a.Required, a.Provided, a.Requester, a.Provider);

            // Whatever the argument order, both connectors put the provided port and its prototype
            // in the provider slot and the required ones in the requester slot.
            foreach (IAssemblySwConnector connector in new[] { forward, reverse })
            {
                Assert.Same(a.Provided, connector.ProviderIref.Value.TargetPPortRef.Value);
                Assert.Same(a.Provider, connector.ProviderIref.Value.ContextComponentRef.Value);
                Assert.Same(a.Required, connector.RequesterIref.Value.TargetRPortRef.Value);
                Assert.Same(a.Requester, connector.RequesterIref.Value.ContextComponentRef.Value);
            }
            // Each call appends its own connector, in call order.
            Assert.Equal(new IConnectors[] { forward, reverse }, a.Composition.Connectors);
        }

        [Fact]
        public void DelegationConnectionChecks()
        {
            Assembly a = new Assembly();
            // Ports on the composition itself serve as the outer ports of delegation connections.
            IPPortPrototype outerProvided = a.Composition.Ports.AddNewPPortPrototype();
            IRPortPrototype outerRequired = a.Composition.Ports.AddNewRPortPrototype();
            string notSupported = new ConnectionNotSupported().Text;

            // A delegation joins ports of one direction: an outer provided port with an inner
            // required port is refused, and so is the reverse.
            Assert.Equal(notSupported, a.Composition.CheckAddNewDelegationConnection(outerProvided, a.Required, a.Requester).MessageText);
            Assert.Equal(notSupported, a.Composition.CheckAddNewDelegationConnection(outerRequired, a.Provided, a.Provider).MessageText);
            // Matching directions pass.
            Assert.True(a.Composition.CheckAddNewDelegationConnection(outerProvided, a.Provided, a.Provider));
            Assert.True(a.Composition.CheckAddConnectedDelegationPort(a.Provider, a.Provided));

            ((ARObject)a.Composition).IsReadOnly = true;

            // Here the composition itself is read-only, and both delegation checks fail.
            Assert.False(a.Composition.CheckAddNewDelegationConnection(outerProvided, a.Provided, a.Provider));
            Assert.False(a.Composition.CheckAddConnectedDelegationPort(a.Provider, a.Provided));
        }

        [Fact]
        public void DelegationConnectionJoinsOuterAndInnerPort()
        {
            Assembly a = new Assembly();
            IRPortPrototype outer = a.Composition.Ports.AddNewRPortPrototype();

            // Delegates the outer required port to the requester's required port.
            IDelegationSwConnector connector = a.Composition.AddNewDelegationConnection(outer, a.Required, a.Requester);

            // The inner side is an instance reference pairing the inner port with the prototype
            // that gives its context.
            IRPortInCompositionInstanceRef inner = (IRPortInCompositionInstanceRef)connector.InnerPortIref.Value;
            Assert.Same(outer, connector.OuterPortRef.Value);
            Assert.Same(a.Required, inner.TargetRPortRef.Value);
            Assert.Same(a.Requester, inner.ContextComponentRef.Value);
            Assert.Contains(connector, a.Composition.Connectors);
        }

        [Fact]
        public void ConnectedDelegationPortMirrorsTheInnerPort()
        {
            Assembly a = new Assembly();
            // Only the provided inner port gets an interface, so the two outer ports can be told
            // apart by it.
            IPortInterface iface = a.Provided.SetNewSenderReceiverInterface();

            // Each call creates a new outer port on the composition and a connector joining it to
            // the given inner port.
            IDelegationSwConnector provided = a.Composition.AddConnectedDelegationPort(a.Provider, a.Provided);
            IDelegationSwConnector required = a.Composition.AddConnectedDelegationPort(a.Requester, a.Required);

            IPPortPrototype outerProvided = (IPPortPrototype)provided.OuterPortRef.Value;
            IRPortPrototype outerRequired = (IRPortPrototype)required.OuterPortRef.Value;
            // The outer ports join the composition's Ports in call order, each of the same
            // direction as its inner port.
            Assert.Equal(new IPortPrototype[] { outerProvided, outerRequired }, a.Composition.Ports);
            // The outer provided port holds the very interface instance of the inner port.
            Assert.Same(iface, outerProvided.GetInterface());
            // The inner required port had no interface, so its outer port has none either.
            Assert.Null(outerRequired.GetInterface());
            Assert.Same(a.Provided, ((IPPortInCompositionInstanceRef)provided.InnerPortIref.Value).TargetPPortRef.Value);
            Assert.Same(a.Required, ((IRPortInCompositionInstanceRef)required.InnerPortIref.Value).TargetRPortRef.Value);
        }
    }
}
