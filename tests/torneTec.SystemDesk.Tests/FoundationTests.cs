/*
 * Unit tests for the check-result type and the rules built on it: lazy message building, combining
 * results with &, the read-only rule seen through an element's owners, identifier checks on short
 * names, and reads through references to deleted elements. Each test builds a small package tree,
 * performs the action or check, and asserts both the outcome and the exact message text.
 * ElementCheckResult is used directly as a bool, which is why results go straight into Assert.True
 * and Assert.False.
 */
using System;
using torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages;
using torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages.Exceptions;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Xunit;

namespace torneTec.SystemDesk.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void FailedCheckReportsItsTextLazilyAndKeepsTheFailuresOfBothSides()
        {
            // Counts calls of the message factory to show it runs only when the text is requested;
            // the second lambda supplies the matching exception.
            int built = 0;
            ElementCheckResult port = new ElementCheckResult(
                () => { built++; return new PortAlreadyHasInterfaceReference("Speed", "SpeedIf"); },
                () => new PortAlreadyHasInterfaceReferenceException());
            ElementCheckResult connection = new ElementCheckResult(() => new ConnectionNotSupported(), () => new ConnectionNotSupportedException());

            // Testing the result as a bool must not build the message, so built is still 0.
            Assert.False(port);
            Assert.Equal(0, built);
            Assert.Equal("Port 'Speed' already references the interface 'SpeedIf'.", port.MessageText);

            // & keeps the failures of both sides and joins their texts with a newline; Empty is
            // the success value, adds no text, and two successes combine to success.
            ElementCheckResult both = port & ElementCheckResult.Empty & connection;
            Assert.False(both);
            Assert.Equal(port.MessageText + Environment.NewLine + connection.MessageText, both.MessageText);
            Assert.True(ElementCheckResult.Empty & ElementCheckResult.Empty);
            Assert.Equal("", ElementCheckResult.Empty.MessageText);
        }

        [Fact]
        public void WriteableRuleReachesThroughOwners()
        {
            // The port is owned by the component type, which in turn belongs to the package.
            ARPackage package = new ARPackage();
            IApplicationSwComponentType type = package.Elements.AddNewApplicationSwComponentType();
            IPPortPrototype port = type.Ports.AddNewPPortPrototype();
            Assert.Same(type, port.Owner);
            Assert.Same(package, port.OwningPackage);
            Assert.True(port.CheckIsWriteable());

            package.IsReadOnly = true;

            // Making only the package read-only refuses writes on the port two levels down, as
            // well as adding ports, adding component types and setting a reference, even to null.
            ElementCheckResult result = port.CheckIsWriteable();
            Assert.False(result);
            Assert.Equal("Element 'PPortPrototype' is read-only.", result.MessageText);
            Assert.False(type.Ports.CheckAddNew());
            Assert.False(package.Elements.CheckAddNewApplicationSwComponentType());
            Assert.False(port.ProvidedInterfaceTref.CheckSet(null));
        }

        [Fact]
        public void TrySetRefusesANameThatIsNotAnIdentifier()
        {
            // A new package starts named ARPackage; a name starting with a digit is refused and
            // leaves that name unchanged.
            ARPackage package = new ARPackage();

            ElementCheckResult result = package.ShortName.TrySet("2fast");

            Assert.False(result);
            Assert.Equal("'2fast' is not a valid identifier.", result.MessageText);
            Assert.Equal("ARPackage", package.ShortName.Value);
            // Digits and underscores are accepted after the first character.
            Assert.True(package.ShortName.TrySet("Fast_2"));
            Assert.Equal("Fast_2", package.ShortName.Value);
        }

        [Fact]
        public void CheckGetFailsOnAReferenceToADeletedElement()
        {
            ARPackage package = new ARPackage();
            // CheckGet succeeds while the target exists; after Delete the package no longer lists
            // it, the check fails, and the message names it by its default short name DataConstr.
            IDataConstr constr = package.Elements.AddNewDataConstr();
            SwDataDefProps props = new SwDataDefProps();
            props.DataConstrRef.Set(constr);
            Assert.True(props.DataConstrRef.CheckGet());

            constr.Delete();

            ElementCheckResult result = props.DataConstrRef.CheckGet();
            Assert.DoesNotContain(constr, package.Elements);
            Assert.False(result);
            Assert.Equal("The referenced element 'DataConstr' has been deleted.", result.MessageText);
        }
    }
}
