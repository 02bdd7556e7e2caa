namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components {
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Navigation;
    using torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages;
    using torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages.Exceptions;

    /// <summary>
    ///<para>Specialization for extension methods for <see cref="IPortPrototype"/>.</para>
    /// </summary>
    public static class IPortPrototypeExtension
    {
        /// <summary>
        /// <para>Returns the port interface associated with a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns>The port interface <see cref="IPortInterface"/> or null, if no interface is referenced.</returns>
        public static IPortInterface GetInterface(this IPortPrototype port)
        {
            // Only provided and required ports carry an interface reference; any other port kind
            // falls through and returns null.
            if (port is IPPortPrototype)
            {
                return (port as IPPortPrototype).ProvidedInterfaceTref.ValueAs<IPortInterface>();
            }

            if (port is IRPortPrototype)
            {
                return (port as IRPortPrototype).RequiredInterfaceTref.ValueAs<IPortInterface>();
            }

            return null;
        }

        #region CheckSet

        /// <summary>
        /// Checks writeability first and only then asks the reference whether it accepts the
        /// interface. A port that is neither provided nor required keeps the writeability result
        /// unchanged.
        /// </summary>
        internal static ElementCheckResult CheckSetInterfaceTref(this IPortPrototype port, IPortInterface iface)
        {
            var result = port.CheckIsWriteable();
            if (result)
            {
                if (port is IPPortPrototype)
                {
                    result = ((IPPortPrototype)port).ProvidedInterfaceTref.CheckSet(iface);
                }
                else if (port is IRPortPrototype)
                {
                    result = ((IRPortPrototype)port).RequiredInterfaceTref.CheckSet(iface);
                }
            }

            return result;
        }

        /// <summary>
        /// Only checks that the port has no interface yet, so that creating a new one never
        /// silently replaces an existing reference. It does not check writeability or the interface
        /// kind. A port that is neither provided nor required always passes.
        /// </summary>
        internal static ElementCheckResult CheckSetNewInterface(this IPortPrototype port)
        {
            if (port is IPPortPrototype)
            {
                if (((IPPortPrototype)port).ProvidedInterfaceTref.Value != null)
                {
                    // The message and exception are built lazily through delegates, so the port
                    // and interface names are only read when the failure is reported.
                    return new ElementCheckResult(
                        () => new PortAlreadyHasInterfaceReference(port.ShortName.Value, ((IPPortPrototype)port).ProvidedInterfaceTref.Value.ShortName.Value),
                        () => new PortAlreadyHasInterfaceReferenceException());
                }
            }
            else if (port is IRPortPrototype)
            {
                if (((IRPortPrototype)port).RequiredInterfaceTref.Value != null)
                {
                    return new ElementCheckResult(
                        () => new PortAlreadyHasInterfaceReference(port.ShortName.Value, ((IRPortPrototype)port).RequiredInterfaceTref.Value.ShortName.Value),
                        () => new PortAlreadyHasInterfaceReferenceException());
                }
            }

            return ElementCheckResult.Empty;
        }

        #endregion

        /// <summary>
        ///<para>Returns ElementCheckResult if a new sender-receiver interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns><see cref="ElementCheckResult"/></returns>
        public static ElementCheckResult CheckSetNewSenderReceiverInterface(this IPortPrototype port)
        {
            // The checks run in order: an existing reference is reported first. The kind check
            // runs with a null interface only when the port is still free. Combining with &= keeps
            // any messages already gathered in the first result.
            var result = port.CheckSetNewInterface();
            if (result != false)
            {
                result &= port.CheckSetNewSenderReceiverInterface(null);
            }

            return result;
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a sender-receiver interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Sender receiver interface that should be set.</param>
        /// <returns>The ElementCheckResult</returns>
        public static ElementCheckResult CheckSetNewSenderReceiverInterface(this IPortPrototype port, IPortInterface element)
        {
            // Parameter components cannot take a sender-receiver interface on either port
            // direction. This rule is checked before writeability, so a read-only port on such a
            // component reports the interface-type error.
            if (port.Owner is IParameterSwComponentType)
            {
                return new ElementCheckResult(
                    () => new IncompatibleInterfaceTypeForSwc(),
                    () => new IncompatibleInterfaceTypeForSwcException());
            }

            return port.CheckSetInterfaceTref(element);
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a new client-server interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns><see cref="ElementCheckResult"/></returns>
        public static ElementCheckResult CheckSetNewClientServerInterface(this IPortPrototype port)
        {
            // Same order as the other "new" checks: occupancy first, then the kind rules with a
            // null interface.
            var result = port.CheckSetNewInterface();
            if (result != false)
            {
                result &= port.CheckSetNewClientServerInterface(null);
            }

            return result;
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a client-server interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Client server interface that should be set.</param>
        /// <returns>The ElementCheckResult</returns>
        public static ElementCheckResult CheckSetNewClientServerInterface(this IPortPrototype port, IPortInterface element)
        {
            // Parameter components cannot take a client-server interface on either port direction.
            if (port.Owner is IParameterSwComponentType)
            {
                return new ElementCheckResult(
                    () => new IncompatibleInterfaceTypeForSwc(),
                    () => new IncompatibleInterfaceTypeForSwcException());
            }

            return port.CheckSetInterfaceTref(element);
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a new mode sender-receiver interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns><see cref="ElementCheckResult"/></returns>
        public static ElementCheckResult CheckSetNewModeSenderReceiverInterface(this IPortPrototype port)
        {
            // Same order as the other "new" checks: occupancy first, then the kind rules with a
            // null interface.
            var result = port.CheckSetNewInterface();
            if (result != false)
            {
                result &= port.CheckSetNewModeSenderReceiverInterface(null);
            }

            return result;
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a mode sender-receiver interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Mode sender receiver interface that should be set.</param>
        /// <returns>The ElementCheckResult</returns>
        public static ElementCheckResult CheckSetNewModeSenderReceiverInterface(this IPortPrototype port, IPortInterface element)
        {
            // Mode interfaces are rejected for both parameter and NvBlock components, regardless
            // of port direction.
            if (port.Owner is IParameterSwComponentType || port.Owner is INvBlockSwComponentType)
            {
                return new ElementCheckResult(
                    () => new IncompatibleInterfaceTypeForSwc(),
                    () => new IncompatibleInterfaceTypeForSwcException());
            }

            return port.CheckSetInterfaceTref(element);
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a new parameter interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns><see cref="ElementCheckResult"/></returns>
        public static ElementCheckResult CheckSetNewParameterInterface(this IPortPrototype port)
        {
            // Same order as the other "new" checks: occupancy first, then the kind rules with a
            // null interface.
            var result = port.CheckSetNewInterface();
            if (result != false)
            {
                result &= port.CheckSetNewParameterInterface(null);
            }

            return result;
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a parameter interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Parameter interface that should be set.</param>
        /// <returns>The ElementCheckResult</returns>
        public static ElementCheckResult CheckSetNewParameterInterface(this IPortPrototype port, IPortInterface element)
        {
            // NvBlock components cannot take a parameter interface at all. This rule is checked
            // before the direction rules below.
            if (port.Owner is INvBlockSwComponentType)
            {
                return new ElementCheckResult(
                    () => new IncompatibleInterfaceTypeForSwc(),
                    () => new IncompatibleInterfaceTypeForSwcException());
            }

            // On application, sensor-actuator, service-proxy and service components, a parameter
            // interface is allowed only on a required port. Other component kinds not named here,
            // such as complex device drivers, pass to the general check for both directions.
            if (port.Owner is IApplicationSwComponentType ||
                port.Owner is ISensorActuatorSwComponentType ||
                port.Owner is IServiceProxySwComponentType ||
                port.Owner is IServiceSwComponentType)
            {
                if (port is IPPortPrototype)
                {
                    return new ElementCheckResult(
                        () => new IncompatibleInterfaceForProvidedPort(),
                        () => new IncompatibleInterfaceForProvidedPortException());
                }
            }
            else if (port.Owner is IParameterSwComponentType)
            {
                // On parameter components, the rule is reversed: a parameter interface is allowed
                // only on a provided port.
                if (port is IRPortPrototype)
                {
                    return new ElementCheckResult(
                        () => new IncompatibleInterfaceForRequiredPort(),
                        () => new IncompatibleInterfaceForRequiredPortException());
                }
            }

            return port.CheckSetInterfaceTref(element);
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a new non-volatile data interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns><see cref="ElementCheckResult"/></returns>
        public static ElementCheckResult CheckSetNewNvDataInterface(this IPortPrototype port)
        {
            // Same order as the other "new" checks: occupancy first, then the kind rules with a
            // null interface.
            var result = port.CheckSetNewInterface();
            if (result != false)
            {
                result &= port.CheckSetNewNvDataInterface(null);
            }

            return result;
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a non-volatile data interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Non-volatile data interface that should be set.</param>
        /// <returns>The ElementCheckResult</returns>
        public static ElementCheckResult CheckSetNewNvDataInterface(this IPortPrototype port, IPortInterface element)
        {
            // On these six component kinds, a non-volatile data interface is allowed only on a
            // required port. Component kinds not listed pass to the general check for both
            // directions.
            if (port.Owner is IApplicationSwComponentType ||
                port.Owner is IParameterSwComponentType ||
                port.Owner is ISensorActuatorSwComponentType ||
                port.Owner is IServiceProxySwComponentType ||
                port.Owner is IServiceSwComponentType ||
                port.Owner is IComplexDeviceDriverSwComponentType)
            {
                if (port is IPPortPrototype)
                {
                    return new ElementCheckResult(
                        () => new IncompatibleInterfaceForProvidedPort(),
                        () => new IncompatibleInterfaceForProvidedPortException());
                }
            }
            else if (port.Owner is INvBlockSwComponentType)
            {
                // On NvBlock components, the rule is reversed: the non-volatile data interface is
                // allowed only on a provided port.
                if (port is IRPortPrototype)
                {
                    return new ElementCheckResult(
                        () => new IncompatibleInterfaceForRequiredPort(),
                        () => new IncompatibleInterfaceForRequiredPortException());
                }
            }

            return port.CheckSetInterfaceTref(element);
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a new trigger interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns><see cref="ElementCheckResult"/></returns>
        public static ElementCheckResult CheckSetNewTriggerInterface(this IPortPrototype port)
        {
            // Unlike the other "new" checks, the component-kind rule for trigger interfaces runs
            // before the occupancy check. As a result, a parameter component whose port already
            // has an interface reports the interface-type error, not the existing-reference error.
            if (port.Owner is IParameterSwComponentType)
            {
                return new ElementCheckResult(
                    () => new IncompatibleInterfaceTypeForSwc(),
                    () => new IncompatibleInterfaceTypeForSwcException());
            }

            var result = port.CheckSetNewInterface();
            if (result != false)
            {
                result &= port.CheckSetNewTriggerInterface(null);
            }

            return result;
        }

        /// <summary>
        ///<para>Returns ElementCheckResult if a trigger interface can be set.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Trigger interface that should be set.</param>
        /// <returns>The ElementCheckResult</returns>
        public static ElementCheckResult CheckSetNewTriggerInterface(this IPortPrototype port, IPortInterface element)
        {
            // Parameter components cannot take a trigger interface on either port direction.
            if (port.Owner is IParameterSwComponentType)
            {
                return new ElementCheckResult(
                    () => new IncompatibleInterfaceTypeForSwc(),
                    () => new IncompatibleInterfaceTypeForSwcException());
            }

            return port.CheckSetInterfaceTref(element);
        }

        #region SetInterfaceTref

        /// <summary>
        /// Writes the reference without running any checks, so callers are expected to run the
        /// matching CheckSet method first. A port that is neither provided nor required is left
        /// unchanged, yet the interface is still returned.
        /// </summary>
        internal static IPortInterface SetInterfaceTref(this IPortPrototype port, IPortInterface iface)
        {
            if (port is IPPortPrototype)
            {
                ((IPPortPrototype)port).ProvidedInterfaceTref.Set(iface);
            }
            else if (port is IRPortPrototype)
            {
                ((IRPortPrototype)port).RequiredInterfaceTref.Set(iface);
            }

            return iface;
        }

        #endregion

        /// <summary>
        ///<para>Sets a new sender-receiver interface object (<see cref="ISenderReceiverInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns>The new <see cref="ISenderReceiverInterface"/>.</returns>
        public static IPortInterface SetNewSenderReceiverInterface(this IPortPrototype port)
        {
            // The new interface is created in the port's owning package before it is attached. If
            // attaching fails, the interface stays in that package.
            return port.SetNewSenderReceiverInterface(port.OwningPackage.Elements.AddNewSenderReceiverInterface());
        }

        /// <summary>
        ///<para>Sets a given sender-receiver interface object (<see cref="ISenderReceiverInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Sender receiver interface to set.</param>
        /// <returns>The given <see cref="ISenderReceiverInterface"/>.</returns>
        public static IPortInterface SetNewSenderReceiverInterface(this IPortPrototype port, IPortInterface element)
        {
            // Performs no sender-receiver specific check; any interface the reference accepts is
            // set.
            return port.SetInterfaceTref(element);
        }

        /// <summary>
        ///<para>Sets a new client-server interface object (<see cref="IClientServerInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns>The new <see cref="IClientServerInterface"/>.</returns>
        public static IPortInterface SetNewClientServerInterface(this IPortPrototype port)
        {
            // The new interface is created in the port's owning package before it is attached.
            return port.SetNewClientServerInterface(port.OwningPackage.Elements.AddNewClientServerInterface());
        }

        /// <summary>
        ///<para>Sets a given client-server interface object (<see cref="IClientServerInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Client server interface to set.</param>
        /// <returns>The given <see cref="IClientServerInterface"/>.</returns>
        public static IPortInterface SetNewClientServerInterface(this IPortPrototype port, IPortInterface element)
        {
            return port.SetInterfaceTref(element);
        }

        /// <summary>
        ///<para>Sets a new mode sender-receiver interface object (<see cref="IModeSwitchInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns>The new <see cref="IModeSwitchInterface"/>.</returns>
        public static IPortInterface SetNewModeSenderReceiverInterface(this IPortPrototype port)
        {
            // Mode sender-receiver here means a mode switch interface; it is created in the port's
            // owning package.
            return port.SetNewModeSenderReceiverInterface(port.OwningPackage.Elements.AddNewModeSwitchInterface());
        }

        /// <summary>
        ///<para>Sets a given mode sender-receiver interface object (<see cref="IModeSwitchInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Mode sender receiver interface to set.</param>
        /// <returns>The <see cref="IModeSwitchInterface"/>.</returns>
        public static IPortInterface SetNewModeSenderReceiverInterface(this IPortPrototype port, IPortInterface element)
        {
            return port.SetInterfaceTref(element);
        }

        /// <summary>
        ///<para>Sets a new parameter interface object (<see cref="IParameterInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns>The new <see cref="IParameterInterface"/>.</returns>
        public static IPortInterface SetNewParameterInterface(this IPortPrototype port)
        {
            // The new interface is created in the port's owning package before it is attached.
            return port.SetNewParameterInterface(port.OwningPackage.Elements.AddNewParameterInterface());
        }

        /// <summary>
        ///<para>Sets a given parameter interface object (<see cref="IParameterInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Parameter interface to set.</param>
        /// <returns>The <see cref="IParameterInterface"/>.</returns>
        public static IPortInterface SetNewParameterInterface(this IPortPrototype port, IPortInterface element)
        {
            return port.SetInterfaceTref(element);
        }

        /// <summary>
        ///<para>Sets a new non-volatile data interface object (<see cref="INvDataInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns>The new <see cref="INvDataInterface"/>.</returns>
        public static IPortInterface SetNewNvDataInterface(this IPortPrototype port)
        {
            // The new interface is created in the port's owning package before it is attached.
            return port.SetNewNvDataInterface(port.OwningPackage.Elements.AddNewNvDataInterface());
        }

        /// <summary>
        ///<para>Sets a given non-volatile data interface object (<see cref="INvDataInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Non-volatile data interface to set.</param>
        /// <returns>The <see cref="INvDataInterface"/>.</returns>
        public static IPortInterface SetNewNvDataInterface(this IPortPrototype port, IPortInterface element)
        {
            return port.SetInterfaceTref(element);
        }

        /// <summary>
        ///<para>Sets a new trigger interface object (<see cref="ITriggerInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <returns>The new <see cref="ITriggerInterface"/>.</returns>
        public static IPortInterface SetNewTriggerInterface(this IPortPrototype port)
        {
            // The new interface is created in the port's owning package before it is attached.
            return port.SetNewTriggerInterface(port.OwningPackage.Elements.AddNewTriggerInterface());
        }

        /// <summary>
        ///<para>Sets a given trigger interface object (<see cref="ITriggerInterface"/>) to a port.</para>
        /// </summary>
        /// <param name="port">Destination port.</param>
        /// <param name="element">Trigger interface to set.</param>
        /// <returns>The <see cref="ITriggerInterface"/>.</returns>
        public static IPortInterface SetNewTriggerInterface(this IPortPrototype port, IPortInterface element)
        {
            return port.SetInterfaceTref(element);
        }
    }
}
