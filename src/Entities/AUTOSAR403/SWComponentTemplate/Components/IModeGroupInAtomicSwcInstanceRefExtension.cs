using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;

namespace torneTec.SystemDesk.Entities.Autosar403.SWComponentTemplate.Components
{
  public static class IModeGroupInAtomicSwcInstanceRefExtension
  {
    /// <summary>
    /// Returns the context port of this instance, i.e. the p port of a p port ref or the r port of an r port ref.
    /// </summary>
    /// <param name="modeGroupInAtomicSwcInstanceRef">The instance from which this method returns the context port.</param>
    /// <returns>The port context of this instance; <see langword="null"/> if this is neither a p port ref nor an r port ref.</returns>
    public static IPortPrototype GetContextPort(this IModeGroupInAtomicSwcInstanceRef modeGroupInAtomicSwcInstanceRef)
    {
      // The P and R forms have no common member for these properties, so each is cast on its own.
      // Any other subtype gives null.
      if (modeGroupInAtomicSwcInstanceRef is IPModeGroupInAtomicSwcInstanceRef)
      {
        return ((IPModeGroupInAtomicSwcInstanceRef)modeGroupInAtomicSwcInstanceRef).ContextPPortRef.Value;
      }

      if (modeGroupInAtomicSwcInstanceRef is IRModeGroupInAtomicSWCInstanceRef)
      {
        return ((IRModeGroupInAtomicSWCInstanceRef)modeGroupInAtomicSwcInstanceRef).ContextRPortRef.Value;
      }

      return null;
    }

    /// <summary>
    /// Returns the target mode group of this instance for a p port ref or an r port ref.
    /// </summary>
    /// <param name="modeGroupInAtomicSwcInstanceRef">The instance from which this method returns the target mode group.</param>
    /// <returns>The target mode group of this instance; <see langword="null"/> if this is neither a p port ref nor an r port ref.</returns>
    public static IModeDeclarationGroupPrototype GetTargetModeGroup(this IModeGroupInAtomicSwcInstanceRef modeGroupInAtomicSwcInstanceRef)
    {
      if (modeGroupInAtomicSwcInstanceRef is IPModeGroupInAtomicSwcInstanceRef)
      {
        return ((IPModeGroupInAtomicSwcInstanceRef)modeGroupInAtomicSwcInstanceRef).TargetModeGroupRef.Value;
      }

      if (modeGroupInAtomicSwcInstanceRef is IRModeGroupInAtomicSWCInstanceRef)
      {
        return ((IRModeGroupInAtomicSWCInstanceRef)modeGroupInAtomicSwcInstanceRef).TargetModeGroupRef.Value;
      }

      return null;
    }
  }
}
