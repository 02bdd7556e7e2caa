/*
 * Builds a small model in memory and prints it. A package gets a composition, and the composition
 * gets two application component prototypes named Sender and Receiver. The component type behind
 * each prototype gets one port: a provided port on Sender and a required port on Receiver. Both
 * ports are given one sender-receiver interface, an assembly connector joins them once its check
 * passes, and Sender's provided port is delegated outward. The program then prints the check
 * message for linking the provided port to itself, followed by every prototype and every assembly
 * or delegation connector.
 */
using System;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.CompositionSwComponentTypeSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Example
{
    /// <summary>
    /// Builds a composition of two connected application components and prints it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ARPackage package = new ARPackage();
            ICompositionSwComponentType composition = package.Elements.AddNewCompositionSwComponentType();

            ISwComponentPrototype sender = composition.AddNewApplicationSwComponentType();
            ISwComponentPrototype receiver = composition.AddNewApplicationSwComponentType();
            sender.ShortName.TrySet("Sender");
            receiver.ShortName.TrySet("Receiver");
            // Ports are added to the type each prototype refers to, not to the prototype itself,
            // so the prototype's type reference is read first.
            IPPortPrototype provided = sender.TypeTref.Value.Ports.AddNewPPortPrototype();
            IRPortPrototype required = receiver.TypeTref.Value.Ports.AddNewRPortPrototype();
            provided.ShortName.TrySet("SpeedOut");
            required.ShortName.TrySet("SpeedIn");

            IPortInterface speed = provided.SetNewSenderReceiverInterface();
            // Passing the interface made for the provided port gives both ports the same interface
            // object rather than a second one.
            required.SetNewSenderReceiverInterface(speed);

            // The check's result serves as the condition, so the connector is added only when the
            // check passes; further down, the same call is kept as an ElementCheckResult so that
            // its message can be read.
            if (composition.CheckAddNewAssemblyConnection(provided, required, sender, receiver))
            {
                composition.AddNewAssemblyConnection(provided, required, sender, receiver);
            }
            composition.AddConnectedDelegationPort(sender, provided);

            // Pairs the provided port with itself on the same prototype; nothing is added here,
            // only the check's message is printed.
            ElementCheckResult check = composition.CheckAddNewAssemblyConnection(provided, provided, sender, sender);
            Console.WriteLine("Connecting two provided ports: " + check.MessageText);

            foreach (ISwComponentPrototype prototype in composition.Components)
            {
                Console.WriteLine("Prototype " + prototype.ShortName.Value + " : " + prototype.TypeTref.Value.ShortName.Value);
            }
            foreach (IConnectors connector in composition.Connectors)
            {
                // Connectors of any other kind are skipped.
                if (connector is IAssemblySwConnector assembly)
                {
                    Console.WriteLine("Assembly connector: "
                        + assembly.ProviderIref.Value.ContextComponentRef.Value.ShortName.Value + "." + assembly.ProviderIref.Value.TargetPPortRef.Value.ShortName.Value
                        + " -> "
                        + assembly.RequesterIref.Value.ContextComponentRef.Value.ShortName.Value + "." + assembly.RequesterIref.Value.TargetRPortRef.Value.ShortName.Value);
                }
                else if (connector is IDelegationSwConnector delegation)
                {
                    // The cast requires the delegation's inner port to be reached through a
                    // provided-port reference; any other kind of reference throws
                    // InvalidCastException here.
                    IPPortInCompositionInstanceRef inner = (IPPortInCompositionInstanceRef)delegation.InnerPortIref.Value;
                    Console.WriteLine("Delegation connector: outer port " + delegation.OuterPortRef.Value.ShortName.Value
                        + " (" + ((IPortPrototype)delegation.OuterPortRef.Value).GetInterface().ShortName.Value + ") <- "
                        + inner.ContextComponentRef.Value.ShortName.Value + "." + inner.TargetPPortRef.Value.ShortName.Value);
                }
            }
        }
    }
}
