using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainExtensions.SoftwareSystems;
using torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages;
using torneTec.SystemDesk.DomainExtensions.SoftwareSystems.Messages.Exceptions;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using CompositionSubTypes = torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.CompositionSwComponentTypeSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.CompositionSwComponentTypeSubtypes;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
	/// <summary>
	/// Provides extension methods for the interface torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ICompositionSwComponentType.
	/// </summary>
	public static class ICompositionSwComponentTypeExtension
	{

		#region CheckAddNewApplicationSwComponentType
		/// <summary>
		/// Checks addition of a new instance of type torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IApplicationSwComponentType to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The method CheckAddNewApplicationSwComponentType of the element ApplicationSwComponentTypes of the OwningPackage will be checked.
		/// Together with the Components.CheckAdd the check result will be combined and returned.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddNewApplicationSwComponentType(this ICompositionSwComponentType element)
		{
			// The new type is created in the owning package, so the package check runs first. The
			// Components check is combined only when that result converts to true.
			ElementCheckResult result = element.OwningPackage.Elements.CheckAddNewApplicationSwComponentType();
			if (result)
				result = result & element.Components.CheckAddNew();
			return result;
		}
		#endregion

		#region CheckAddApplicationSwComponentType
		/// <summary>
		/// Checks an existing instance for addition to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The checks for all items of the list returned by 'element.Components' will be performed and combined.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddApplicationSwComponentType(this ICompositionSwComponentType element, IApplicationSwComponentType instance)
		{
			// This delegates only to Components.CheckAddNew, so an existing type is judged like a
			// new prototype.
			return element.Components.CheckAddNew();
		}
		#endregion

		#region CheckAddNewParameterSwComponentType
		/// <summary>
		/// Checks addition of a new instance of type torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IParameterSwComponentType to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The method CheckAddNewParameterSwComponentType of the element ParameterSwComponentTypes of the OwningPackage will be checked.
		/// Together with the Components.CheckAdd the check result will be combined and returned.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddNewParameterSwComponentType(this ICompositionSwComponentType element)
		{
			// The package check runs first. The Components check is combined only when its result
			// converts to true.
			ElementCheckResult result = element.OwningPackage.Elements.CheckAddNewParameterSwComponentType();
			if (result)
				result = result & element.Components.CheckAddNew();
			return result;
		}
		#endregion

		#region CheckAddParameterSwComponentType
		/// <summary>
		/// Checks an existing instance for addition to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The checks for all items of the list returned by 'element.Components' will be performed and combined.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddParameterSwComponentType(this ICompositionSwComponentType element, IParameterSwComponentType instance)
		{
			return element.Components.CheckAddNew();
		}
		#endregion

		#region CheckAddNewCompositionSwComponentType
		/// <summary>
		/// Checks addition of a new instance of type torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ICompositionSwComponentType to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The method CheckAddNewCompositionSwComponentType of the element CompositionSwComponentTypes of the OwningPackage will be checked.
		/// Together with the Components.CheckAdd the check result will be combined and returned.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddNewCompositionSwComponentType(this ICompositionSwComponentType element)
		{
			// The package check runs first. The Components check is combined only when its result
			// converts to true.
			ElementCheckResult result = element.OwningPackage.Elements.CheckAddNewCompositionSwComponentType();
			if (result)
				result = result & element.Components.CheckAddNew();
			return result;
		}
		#endregion

		#region CheckAddCompositionSwComponentType
		/// <summary>
		/// Checks an existing instance for addition to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The checks for all items of the list returned by 'element.Components' will be performed and combined.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddCompositionSwComponentType(this ICompositionSwComponentType element, ICompositionSwComponentType instance)
		{
			return element.Components.CheckAddNew();
		}
		#endregion

		#region CheckAddNewSensorActuatorSwComponentType
		/// <summary>
		/// Checks addition of a new instance of type torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.ISensorActuatorSwComponentType to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The method CheckAddNewSensorActuatorSwComponentType of the element SensorActuatorSwComponentTypes of the OwningPackage will be checked.
		/// Together with the Components.CheckAdd the check result will be combined and returned.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddNewSensorActuatorSwComponentType(this ICompositionSwComponentType element)
		{
			// The package check runs first. The Components check is combined only when its result
			// converts to true.
			ElementCheckResult result = element.OwningPackage.Elements.CheckAddNewSensorActuatorSwComponentType();
			if (result)
				result = result & element.Components.CheckAddNew();
			return result;
		}
		#endregion

		#region CheckAddSensorActuatorSwComponentType
		/// <summary>
		/// Checks an existing instance for addition to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The checks for all items of the list returned by 'element.Components' will be performed and combined.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddSensorActuatorSwComponentType(this ICompositionSwComponentType element, ISensorActuatorSwComponentType instance)
		{
			return element.Components.CheckAddNew();
		}
		#endregion

		#region CheckAddNewNvBlockSwComponentType
		/// <summary>
		/// Checks addition of a new instance of type torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.INvBlockSwComponentType to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The method CheckAddNewNvBlockSwComponentType of the element NvBlockSwComponentTypes of the OwningPackage will be checked.
		/// Together with the Components.CheckAdd the check result will be combined and returned.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddNewNvBlockSwComponentType(this ICompositionSwComponentType element)
		{
			// The package check runs first. The Components check is combined only when its result
			// converts to true.
			ElementCheckResult result = element.OwningPackage.Elements.CheckAddNewNvBlockSwComponentType();
			if (result)
				result = result & element.Components.CheckAddNew();
			return result;
		}
		#endregion

		#region CheckAddEcuAbstractionSwComponentType
		/// <summary>
		/// Checks an existing instance for addition to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The checks for all items of the list returned by 'element.Components' will be performed and combined.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddEcuAbstractionSwComponentType(this ICompositionSwComponentType element, IEcuAbstractionSwComponentType instance)
		{
			return element.Components.CheckAddNew();
		}
		#endregion

		#region CheckAddEcuAbstractionSwComponentType
		/// <summary>
		/// Checks addition of a new instance of type torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IEcuAbstractionSwComponentType to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The method CheckAddNewEcuAbstractionSwComponentType of the element Elements of the OwningPackage will be checked.
		/// Together with the Components.CheckAdd the check result will be combined and returned.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddEcuAbstractionSwComponentType(this ICompositionSwComponentType element)
		{
			// Despite the name without "New", this checks creating a new type in the owning
			// package, followed by the Components check.
			ElementCheckResult result = element.OwningPackage.Elements.CheckAddNewEcuAbstractionSwComponentType();
			if (result)
				result = result & element.Components.CheckAddNew();
			return result;
		}
		#endregion

		#region CheckAddNvBlockSwComponentType
		/// <summary>
		/// Checks an existing instance for addition to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The checks for all items of the list returned by 'element.Components' will be performed and combined.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddNvBlockSwComponentType(this ICompositionSwComponentType element, INvBlockSwComponentType instance)
		{
			return element.Components.CheckAddNew();
		}
		#endregion

		#region CheckAddNewServiceProxySwComponentType
		/// <summary>
		/// Checks addition of a new instance of type torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IServiceProxySwComponentType to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The method CheckAddNewServiceProxySwComponentType of the element ServiceProxySwComponentTypes of the OwningPackage will be checked.
		/// Together with the Components.CheckAdd the check result will be combined and returned.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddNewServiceProxySwComponentType(this ICompositionSwComponentType element)
		{
			// The package check runs first. The Components check is combined only when its result
			// converts to true.
			ElementCheckResult result = element.OwningPackage.Elements.CheckAddNewServiceProxySwComponentType();
			if (result)
				result = result & element.Components.CheckAddNew();
			return result;
		}
		#endregion

		#region CheckAddServiceProxySwComponentType
		/// <summary>
		/// Checks an existing instance for addition to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The checks for all items of the list returned by 'element.Components' will be performed and combined.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddServiceProxySwComponentType(this ICompositionSwComponentType element, IServiceProxySwComponentType instance)
		{
			return element.Components.CheckAddNew();
		}
		#endregion

		#region CheckAddNewServiceSwComponentType
		/// <summary>
		/// Checks addition of a new instance of type torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IServiceSwComponentType to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The method CheckAddNewServiceSwComponentType of the element ServiceSwComponentTypes of the OwningPackage will be checked.
		/// Together with the Components.CheckAdd the check result will be combined and returned.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddNewServiceSwComponentType(this ICompositionSwComponentType element)
		{
			// The package check runs first. The Components check is combined only when its result
			// converts to true.
			ElementCheckResult result = element.OwningPackage.Elements.CheckAddNewServiceSwComponentType();
			if (result)
				result = result & element.Components.CheckAddNew();
			return result;
		}
		#endregion

		#region CheckAddServiceSwComponentType
		/// <summary>
		/// Checks an existing instance for addition to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The checks for all items of the list returned by 'element.Components' will be performed and combined.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddServiceSwComponentType(this ICompositionSwComponentType element, IServiceSwComponentType instance)
		{
			return element.Components.CheckAddNew();
		}
		#endregion

		#region CheckAddNewComplexDeviceDriverSwComponentType
		/// <summary>
		/// Checks addition of a new instance of type torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IComplexDeviceDriverSwComponentType to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The method CheckAddNewComplexDeviceDriverSwComponentType of the element ComplexDeviceDriverSwComponentTypes of the OwningPackage will be checked.
		/// Together with the Components.CheckAdd the check result will be combined and returned.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddNewComplexDeviceDriverSwComponentType(this ICompositionSwComponentType element)
		{
			// The package check runs first. The Components check is combined only when its result
			// converts to true.
			ElementCheckResult result = element.OwningPackage.Elements.CheckAddNewComplexDeviceDriverSwComponentType();
			if (result)
				result = result & element.Components.CheckAddNew();
			return result;
		}
		#endregion

		#region CheckAddComplexDeviceDriverSwComponentType
		/// <summary>
		/// Checks an existing instance for addition to the Components collection of this instance.
		/// </summary>
		/// <remarks>
		/// The checks for all items of the list returned by 'element.Components' will be performed and combined.
		/// Instances cannot be added to the element if 'CheckWriteable' returns false.
		/// </remarks>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddComplexDeviceDriverSwComponentType(this ICompositionSwComponentType element, IComplexDeviceDriverSwComponentType instance)
		{
			return element.Components.CheckAddNew();
		}
		#endregion

		#region CheckAddNewDelegationConnection
		/// <summary>
		/// Checks a delegation connection creation between an outer port of the composition and a port of an inner component.
		/// </summary>
		/// <param name="delegationPortElement">The outer port of the connection.</param>
		/// <param name="assemblyPortElement">The assembly port of the connection.</param>
		/// <param name="assemblyPortComponent">The component of the <paramref name="assemblyPortElement"/>.</param>
		/// <remarks>
		/// A connection between a providing and a requiring port is not supported.<br/>
		/// Otherwise this method calls CheckIsWriteable to ensure that the member can be changed.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddNewDelegationConnection(this ICompositionSwComponentType element,
			IPortPrototype delegationPortElement,
			IPortPrototype assemblyPortElement,
			ISwComponentPrototype assemblyPortComponent)
		{
			//Connection between not compatible port elements (Provide - Require or Require - Provide)
			if (delegationPortElement is IPPortPrototype && assemblyPortElement is IRPortPrototype)
			{
				// A provide outer port cannot delegate to a require inner port. The message and
				// the exception are supplied through delegates, so they are built only when the
				// result is actually consumed.
				return new ElementCheckResult(delegate
				{
					return new ConnectionNotSupported();
				}, delegate
				{
					return new ConnectionNotSupportedException();
				});
			}
			// This is the mirror case: a require outer port with a provide inner port. Matching
			// kinds, or ports of any other kind, fall through to the writeable check.
			if (delegationPortElement is IRPortPrototype && assemblyPortElement is IPPortPrototype)
			{
				return new ElementCheckResult(delegate
				{
					return new ConnectionNotSupported();
				}, delegate
				{
					return new ConnectionNotSupportedException();
				});
			}

			// Only the composition is checked here, not the inner component.
			return element.CheckIsWriteable();
		}
		#endregion

		#region CheckAddConnectedDelegationPort
		/// <summary>
		/// Checks the creation of a delegation connection with a new outer port.
		/// </summary>
		/// <param name="swComponentPrototype">The component to create the delegation connection.</param>
		/// <param name="port">The assembly port of the delegation connection.</param>
		/// <remarks>
		/// This method calls CheckIsWriteable to ensure that the member can be changed.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult</returns>
		public static ElementCheckResult CheckAddConnectedDelegationPort(this ICompositionSwComponentType element,
			ISwComponentPrototype swComponentPrototype,
			IPortPrototype port)
		{
			// Only the composition is checked, although the creation also adds a port to Ports.
			return element.CheckIsWriteable();
		}
		#endregion

		#region CheckAddNewConnection
		/// <summary>
		/// Checks a connection creation by checking that the composition and the component can be changed.
		/// </summary>
		/// <param name="element">The composition element to check.</param>
		/// <param name="port">The port to connect.</param>
		/// <param name="component">The port component to connect.</param>
		public static ElementCheckResult CheckAddNewConnection(this ICompositionSwComponentType element,
			IPortPrototype port, ISwComponentPrototype component)
		{
			// The component is checked only when the composition's result converts to true. Both
			// results are then combined with the & operator.
			ElementCheckResult result = element.CheckIsWriteable();
			if (result)
				result = result & component.CheckIsWriteable();
			return result;
		}
		#endregion

		#region CheckAddNewAssemblyConnection
		/// <summary>
		/// Checks an assembly connection creation between two ports of inner components.
		/// </summary>
		/// <param name="fromPortElement">The first port of the connection.</param>
		/// <param name="toPortElement">The second port of the connection.</param>
		/// <param name="fromComponent">The component of the <paramref name="fromPortElement"/>.</param>
		/// <param name="toComponent">The component of the <paramref name="toPortElement"/>.</param>
		public static ElementCheckResult CheckAddNewAssemblyConnection(this ICompositionSwComponentType element,
			IPortPrototype fromPortElement,
			IPortPrototype toPortElement,
			ISwComponentPrototype fromComponent,
			ISwComponentPrototype toComponent)
		{
			//Connection between not compatible port elements (Provide - Provide or Require - Require)
			if (fromPortElement is IPPortPrototype && toPortElement is IPPortPrototype)
			{
				// An assembly connection needs exactly one provider and one requester. Two provide
				// ports are rejected before any writeable check runs.
				return new ElementCheckResult(delegate
				{
					return new ConnectionNotSupported();
				}, delegate
				{
					return new ConnectionNotSupportedException();
				});
			}
			// Two require ports are rejected the same way. Ports that are neither kind are not
			// rejected here.
			if (fromPortElement is IRPortPrototype && toPortElement is IRPortPrototype)
			{
				return new ElementCheckResult(delegate
				{
					return new ConnectionNotSupported();
				}, delegate
				{
					return new ConnectionNotSupportedException();
				});
			}

			// The composition is checked first, then the two components, then the Connectors
			// collection, in that order.
			ElementCheckResult result =
				element.CheckIsWriteable();
			// Each further check is combined only while the accumulated result converts to true
			// under ElementCheckResult's own conversion.
			if (result)
				result = result &
					fromComponent.CheckIsWriteable();
			if (result)
				result = result &
					toComponent.CheckIsWriteable();

			// This checks that an assembly connector can be added, because
			// AddNewAssemblyConnection creates one in Connectors.
			if (result)
				result = result &
					element.Connectors.CheckAddNewAssemblySwConnector();

			return result;
		}
		#endregion

		#region AddNewApplicationSwComponentType
		/// <summary>
		/// Represents the AddNewApplicationSwComponentType method to add a new component type to the owning package and a prototype of it to the Components collection of this element.
		/// </summary>
		/// <remarks>
		/// After create a new instance of corresponding domain specific element in the Elements collection of the owning package, a new prototype typed by it is added to the Components collection.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddNewApplicationSwComponentType(this ICompositionSwComponentType element)
		{
			// The owner is cast directly to IARPackage, which throws InvalidCastException if the
			// composition is owned by anything else. The type is created before the prototype, so
			// the prototype can reference it.
			IApplicationSwComponentType newInstance = ((IARPackage)element.Owner).Elements.AddNewApplicationSwComponentType();
			ISwComponentPrototype newElement = element.Components.AddNew();
			// The prototype takes the short name of its new type. For example, a type named "Foo"
			// yields a prototype "Foo".
			newElement.ShortName.Set(newInstance.ShortName.Value);
			// Setting the type reference ties the prototype to the type created just above.
			newElement.TypeTref.Set(newInstance);
			return newElement;
		}
		#endregion

		#region AddApplicationSwComponentType
		/// <summary>
		/// Represents the AddApplicationSwComponentType method to add a prototype of the given component type to the Components collection of this element.
		/// </summary>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddApplicationSwComponentType(this ICompositionSwComponentType element, IApplicationSwComponentType instance)
		{
			// On success the new prototype is taken as the last entry of Components. This relies
			// on TryAddNewComponentPrototype appending. On failure null is returned.
			if (element.TryAddNewComponentPrototype(instance))
				return element.Components.Last<ISwComponentPrototype>();
			else
				return null;
		}
		#endregion

		#region AddEcuAbstractionSwComponentType
		/// <summary>
		/// Represents the AddEcuAbstractionSwComponentType method to add a prototype of the given component type to the Components collection of this element.
		/// </summary>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddEcuAbstractionSwComponentType(this ICompositionSwComponentType element, IEcuAbstractionSwComponentType instance)
		{
			// The last entry of Components is returned as the added prototype. Null is returned
			// when the addition fails.
			if (element.TryAddNewComponentPrototype(instance))
				return element.Components.Last<ISwComponentPrototype>();
			else
				return null;
		}
		#endregion

		#region AddNewParameterSwComponentType
		/// <summary>
		/// Represents the AddNewParameterSwComponentType method to add a new component type to the owning package and a prototype of it to the Components collection of this element.
		/// </summary>
		/// <remarks>
		/// After create a new instance of corresponding domain specific element in the Elements collection of the owning package, a new prototype typed by it is added to the Components collection.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddNewParameterSwComponentType(this ICompositionSwComponentType element)
		{
			// The owner must be an IARPackage for this cast to succeed. The new type is created
			// first so the prototype can be typed by it.
			IParameterSwComponentType newInstance = ((IARPackage)element.Owner).Elements.AddNewParameterSwComponentType();
			ISwComponentPrototype newElement = element.Components.AddNew();
			newElement.ShortName.Set(newInstance.ShortName.Value);
			newElement.TypeTref.Set(newInstance);
			return newElement;
		}
		#endregion

		#region AddParameterSwComponentType
		/// <summary>
		/// Represents the AddParameterSwComponentType method to add a prototype of the given component type to the Components collection of this element.
		/// </summary>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddParameterSwComponentType(this ICompositionSwComponentType element, IParameterSwComponentType instance)
		{
			// The last entry of Components is returned as the added prototype. Null is returned
			// when the addition fails.
			if (element.TryAddNewComponentPrototype(instance))
				return element.Components.Last<ISwComponentPrototype>();
			else
				return null;
		}
		#endregion

		#region AddNewCompositionSwComponentType
		/// <summary>
		/// Represents the AddNewCompositionSwComponentType method to add a new component type to the owning package and a prototype of it to the Components collection of this element.
		/// </summary>
		/// <remarks>
		/// After create a new instance of corresponding domain specific element in the Elements collection of the owning package, a new prototype typed by it is added to the Components collection.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddNewCompositionSwComponentType(this ICompositionSwComponentType element)
		{
			// The owner must be an IARPackage for this cast to succeed. The new composition type
			// is created first so the prototype can be typed by it.
			ICompositionSwComponentType newInstance = ((IARPackage)element.Owner).Elements.AddNewCompositionSwComponentType();
			ISwComponentPrototype newElement = element.Components.AddNew();
			newElement.ShortName.Set(newInstance.ShortName.Value);
			newElement.TypeTref.Set(newInstance);
			return newElement;
		}
		#endregion

		#region AddCompositionSwComponentType
		/// <summary>
		/// Represents the AddCompositionSwComponentType method to add a prototype of the given component type to the Components collection of this element.
		/// </summary>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddCompositionSwComponentType(this ICompositionSwComponentType element, ICompositionSwComponentType instance)
		{
			// The last entry of Components is returned as the added prototype. Null is returned
			// when the addition fails.
			if (element.TryAddNewComponentPrototype(instance))
				return element.Components.Last<ISwComponentPrototype>();
			else
				return null;
		}
		#endregion

		#region AddSwComponentType
		/// <summary>
		/// Represents the AddSwComponentType method to add a prototype of the given component type to the Components collection of this element.
		/// </summary>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddSwComponentType(this ICompositionSwComponentType element, ISwComponentType instance)
		{
			// This is the shared path for the typed Add methods below. It returns null when the
			// prototype could not be added.
			if (element.TryAddNewComponentPrototype(instance))
				return element.Components.Last<ISwComponentPrototype>();
			else
				return null;
		}
		#endregion

		#region AddNewSensorActuatorSwComponentType
		/// <summary>
		/// Represents the AddNewSensorActuatorSwComponentType method to add a new component type to the owning package and a prototype of it to the Components collection of this element.
		/// </summary>
		/// <remarks>
		/// After create a new instance of corresponding domain specific element in the owning package, the call is delegated to AddSensorActuatorSwComponentType.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddNewSensorActuatorSwComponentType(this ICompositionSwComponentType element)
		{
			// The type is created in the owning package before delegating. If adding the prototype
			// fails, the new type stays in the package and null is returned.
			ISensorActuatorSwComponentType newInstance = element.OwningPackage.Elements.AddNewSensorActuatorSwComponentType();
			return AddSensorActuatorSwComponentType(element, newInstance);
		}
		#endregion

		#region AddSensorActuatorSwComponentType
		/// <summary>
		/// Represents the AddSensorActuatorSwComponentType method to add a prototype of the given component type to the Components collection of this element.
		/// </summary>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddSensorActuatorSwComponentType(this ICompositionSwComponentType element, ISensorActuatorSwComponentType instance)
		{
			// This goes through AddSwComponentType, so it returns null when the prototype cannot
			// be added.
			return element.AddSwComponentType(instance);
		}
		#endregion

		#region AddNewNvBlockSwComponentType
		/// <summary>
		/// Represents the AddNewNvBlockSwComponentType method to add a new component type to the owning package and a prototype of it to the Components collection of this element.
		/// </summary>
		/// <remarks>
		/// After create a new instance of corresponding domain specific element in the owning package, the call is delegated to AddNvBlockSwComponentType.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddNewNvBlockSwComponentType(this ICompositionSwComponentType element)
		{
			// The type is created first. It remains in the package even when the delegated add
			// returns null.
			INvBlockSwComponentType newInstance = element.OwningPackage.Elements.AddNewNvBlockSwComponentType();
			return AddNvBlockSwComponentType(element, newInstance);
		}
		#endregion

		#region AddNewEcuAbstractionSwComponentType
		/// <summary>
		/// Represents the AddNewEcuAbstractionSwComponentType method to add a new component type to the owning package and a prototype of it to the Components collection of this element.
		/// </summary>
		/// <remarks>
		/// After create a new instance of corresponding domain specific element in the owning package, the call is delegated to AddEcuAbstractionSwComponentType.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddNewEcuAbstractionSwComponentType(this ICompositionSwComponentType element)
		{
			// The type is created first. It remains in the package even when the delegated add
			// returns null.
			IEcuAbstractionSwComponentType newInstance = element.OwningPackage.Elements.AddNewEcuAbstractionSwComponentType();
			return AddEcuAbstractionSwComponentType(element, newInstance);
		}
		#endregion

		#region AddNvBlockSwComponentType
		/// <summary>
		/// Represents the AddNvBlockSwComponentType method to add a prototype of the given component type to the Components collection of this element.
		/// </summary>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddNvBlockSwComponentType(this ICompositionSwComponentType element, INvBlockSwComponentType instance)
		{
			// This goes through AddSwComponentType, so it returns null when the prototype cannot
			// be added.
			return element.AddSwComponentType(instance);
		}
		#endregion

		#region AddNewServiceProxySwComponentType
		/// <summary>
		/// Represents the AddNewServiceProxySwComponentType method to add a new component type to the owning package and a prototype of it to the Components collection of this element.
		/// </summary>
		/// <remarks>
		/// After create a new instance of corresponding domain specific element in the owning package, the call is delegated to AddServiceProxySwComponentType.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddNewServiceProxySwComponentType(this ICompositionSwComponentType element)
		{
			// The type is created first. It remains in the package even when the delegated add
			// returns null.
			IServiceProxySwComponentType newInstance = element.OwningPackage.Elements.AddNewServiceProxySwComponentType();
			return AddServiceProxySwComponentType(element, newInstance);
		}
		#endregion

		#region AddServiceProxySwComponentType
		/// <summary>
		/// Represents the AddServiceProxySwComponentType method to add a prototype of the given component type to the Components collection of this element.
		/// </summary>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddServiceProxySwComponentType(this ICompositionSwComponentType element, IServiceProxySwComponentType instance)
		{
			// This goes through AddSwComponentType, so it returns null when the prototype cannot
			// be added.
			return element.AddSwComponentType(instance);
		}
		#endregion

		#region AddNewServiceSwComponentType
		/// <summary>
		/// Represents the AddNewServiceSwComponentType method to add a new component type to the owning package and a prototype of it to the Components collection of this element.
		/// </summary>
		/// <remarks>
		/// After create a new instance of corresponding domain specific element in the owning package, the call is delegated to AddServiceSwComponentType.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddNewServiceSwComponentType(this ICompositionSwComponentType element)
		{
			// The type is created first. It remains in the package even when the delegated add
			// returns null.
			IServiceSwComponentType newInstance = element.OwningPackage.Elements.AddNewServiceSwComponentType();
			return AddServiceSwComponentType(element, newInstance);
		}
		#endregion

		#region AddServiceSwComponentType
		/// <summary>
		/// Represents the AddServiceSwComponentType method to add a prototype of the given component type to the Components collection of this element.
		/// </summary>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddServiceSwComponentType(this ICompositionSwComponentType element, IServiceSwComponentType instance)
		{
			// This goes through AddSwComponentType, so it returns null when the prototype cannot
			// be added.
			return element.AddSwComponentType(instance);
		}
		#endregion

		#region AddNewComplexDeviceDriverSwComponentType
		/// <summary>
		/// Represents the AddNewComplexDeviceDriverSwComponentType method to add a new component type to the owning package and a prototype of it to the Components collection of this element.
		/// </summary>
		/// <remarks>
		/// After create a new instance of corresponding domain specific element in the owning package, the call is delegated to AddComplexDeviceDriverSwComponentType.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddNewComplexDeviceDriverSwComponentType(this ICompositionSwComponentType element)
		{
			// The type is created first. It remains in the package even when the delegated add
			// returns null.
			IComplexDeviceDriverSwComponentType newInstance = element.OwningPackage.Elements.AddNewComplexDeviceDriverSwComponentType();
			return AddComplexDeviceDriverSwComponentType(element, newInstance);
		}
		#endregion

		#region AddComplexDeviceDriverSwComponentType
		/// <summary>
		/// Represents the AddComplexDeviceDriverSwComponentType method to add a prototype of the given component type to the Components collection of this element.
		/// </summary>
		/// <param name="instance">The component type to add.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.ISwComponentPrototype</returns>
		public static ISwComponentPrototype AddComplexDeviceDriverSwComponentType(this ICompositionSwComponentType element, IComplexDeviceDriverSwComponentType instance)
		{
			// This goes through AddSwComponentType, so it returns null when the prototype cannot
			// be added.
			return element.AddSwComponentType(instance);
		}
		#endregion

		#region AddNewAssemblyConnection
		/// <summary>
		/// Represents the AddNewAssemblyConnection method and creates a new instance AssemblySwConnector in the Connectors collection with the needed references.
		/// </summary>
		/// <param name="fromPortElement">The SWC port to connect from.</param>
		/// <param name="toPortElement">The SWC port to connect to.</param>
		/// <param name="fromComponent">The component of the <paramref name="fromPortElement"/>.</param>
		/// <param name="toComponent">The component of the <paramref name="toPortElement"/>.</param>
		/// <remarks>
		/// The references are only set if one port is a provide port and the other a require port. <br/>
		/// Otherwise the new connector is returned without references; the error must be handled externally.
		/// </remarks>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.IAssemblySwConnector</returns>
		public static IAssemblySwConnector AddNewAssemblyConnection(this ICompositionSwComponentType element,
			IPortPrototype fromPortElement, IPortPrototype toPortElement,
			ISwComponentPrototype fromComponent, ISwComponentPrototype toComponent)
		{
			// The connector is created before the kinds are tested, so a call always adds one
			// connector to Connectors.
			IAssemblySwConnector newSwConnector = element.Connectors.AddNewAssemblySwConnector();

			// The connector always stores the provider and the requester in fixed slots, whatever
			// order the caller used. This branch covers the case where the caller already gives
			// the provider as "from".
			if (fromPortElement is IPPortPrototype && toPortElement is IRPortPrototype)
			{
				// SetNew creates the instance reference that the next line reads through Value.
				// Swapping these two lines would read an unset reference.
				newSwConnector.ProviderIref.SetNew().TargetPPortRef.Set((IPPortPrototype)fromPortElement);
				newSwConnector.ProviderIref.Value.ContextComponentRef.Set(fromComponent);
				newSwConnector.RequesterIref.SetNew().TargetRPortRef.Set((IRPortPrototype)toPortElement);
				newSwConnector.RequesterIref.Value.ContextComponentRef.Set(toComponent);
			}
			else if (fromPortElement is IRPortPrototype && toPortElement is IPPortPrototype)
			{
				// The caller gave the ports in reverse order, so "to" becomes the provider and
				// "from" becomes the requester. Each port keeps its own component as context.
				newSwConnector.ProviderIref.SetNew().TargetPPortRef.Set((IPPortPrototype)toPortElement);
				newSwConnector.ProviderIref.Value.ContextComponentRef.Set(toComponent);
				newSwConnector.RequesterIref.SetNew().TargetRPortRef.Set((IRPortPrototype)fromPortElement);
				newSwConnector.RequesterIref.Value.ContextComponentRef.Set(fromComponent);
			}

			// When both ports have the same kind, or either is neither kind, the connector is
			// returned with no references set.
			return newSwConnector;
		}
		#endregion

		#region AddNewDelegationConnection
		/// <summary>
		/// Represents the AddNewDelegationConnection method and creates a new instance of DelegationSwConnector within the Connectors collection with the needed references.
		/// </summary>
		/// <param name="delegationPortElement">The outer port of the connection.</param>
		/// <param name="assemblyPortElement">The assembly port of the connection.</param>
		/// <param name="assemblyPortComponent">The component of the <paramref name="assemblyPortElement"/>.</param>
		/// <returns>torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Composition.IDelegationSwConnector</returns>
		public static IDelegationSwConnector AddNewDelegationConnection(this ICompositionSwComponentType element,
			IPortPrototype delegationPortElement, IPortPrototype assemblyPortElement, ISwComponentPrototype assemblyPortComponent)
		{
			// The connector is added to Connectors before the port kinds are examined, so it
			// exists in the collection on every path.
			IDelegationSwConnector delegationConnection = element.Connectors.AddNewDelegationSwConnector();

			// The kind of the outer port decides the kind of inner instance reference. A provide
			// outer port gets a P-port reference, and a require outer port gets an R-port
			// reference. The check method rejects mixed pairs, so the inner port is expected to be
			// of the same kind.
			if (delegationPortElement is IPPortPrototype)
			{
				// The "as" cast gives null when the inner port is not a provide port, so the
				// target reference is then set to null instead of throwing.
				delegationConnection.InnerPortIref.SetNewPPortInCompositionInstanceRef().TargetPPortRef.Set(assemblyPortElement as IPPortPrototype);
				delegationConnection.OuterPortRef.Set(delegationPortElement);
				((IPPortInCompositionInstanceRef)delegationConnection.InnerPortIref.Value).ContextComponentRef.Set(assemblyPortComponent);
			}
			else if (delegationPortElement is IRPortPrototype)
			{
				delegationConnection.InnerPortIref.SetNewRPortInCompositionInstanceRef().TargetRPortRef.Set(assemblyPortElement as IRPortPrototype);
				delegationConnection.OuterPortRef.Set(delegationPortElement);
				((IRPortInCompositionInstanceRef)delegationConnection.InnerPortIref.Value).ContextComponentRef.Set(assemblyPortComponent);
			}
			else
			{
				// An outer port that is neither a provide nor a require port gets no references,
				// and the caller receives null instead of the connector created above.
				return null;
			}
			return delegationConnection;
		}
		#endregion

		#region AddConnectedDelegationPort
		/// <summary>
		/// Adds new providing or requiring port to the composition to assign delegation connection.
		/// </summary>
		/// <param name="element">The composition element to change.</param>
		/// <param name="swComponentPrototype">The component to create the delegation connection.</param>
		/// <param name="port">The assembly port of the delegation connection.</param>
		public static IDelegationSwConnector AddConnectedDelegationPort(this ICompositionSwComponentType element,
			ISwComponentPrototype swComponentPrototype,
			IPortPrototype port)
		{
			// Any port that is not a require port falls to the provide branch. There the cast to
			// IPPortPrototype throws InvalidCastException for other port kinds.
			if (port is IRPortPrototype)
			{
				// The new outer port mirrors the kind of the inner port. The delegation connector
				// needs outer and inner ports of the same kind.
				IRPortPrototype newRPortPrototype = element.Ports.AddNewRPortPrototype();
				// The interface is copied only when the inner port's interface reference can be
				// read. Otherwise the new outer port stays without an interface.
				if (((IRPortPrototype)port).RequiredInterfaceTref.CheckGet())
				{
					IPortInterface pif = (IPortInterface)((IRPortPrototype)port).RequiredInterfaceTref.Value;
					// CheckSet guards the Set. If the interface may not be assigned, the outer
					// port is still created and connected, but left untyped.
					if (newRPortPrototype.RequiredInterfaceTref.CheckSet(pif))
						newRPortPrototype.RequiredInterfaceTref.Set(pif);
				}
				// The newly created outer port is passed as the delegation port, so
				// AddNewDelegationConnection takes its require branch.
				return AddNewDelegationConnection(element,
					newRPortPrototype, port, swComponentPrototype);
			}
			else
			{
				IPPortPrototype newPPortPrototype = element.Ports.AddNewPPortPrototype();
				// This follows the same rule as the require branch. The provided interface is
				// copied only when it can be read and then accepted by the new port.
				if (((IPPortPrototype)port).ProvidedInterfaceTref.CheckGet())
				{
					IPortInterface pif = (IPortInterface)((IPPortPrototype)port).ProvidedInterfaceTref.Value;
					if (newPPortPrototype.ProvidedInterfaceTref.CheckSet(pif))
						newPPortPrototype.ProvidedInterfaceTref.Set(pif);
				}
				// The new provide port is passed as the outer port, so AddNewDelegationConnection
				// builds a P-port instance reference.
				return AddNewDelegationConnection(element,
					newPPortPrototype, port, swComponentPrototype);
			}
		}
		#endregion
	}
}
