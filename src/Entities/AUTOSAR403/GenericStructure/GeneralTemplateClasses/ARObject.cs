using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages.Exceptions;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
  /// <summary>
  /// The base of every element class: ownership, the writeable rule and deletion.
  /// </summary>
  public abstract class ARObject : IARObject
  {
    private ARObject owner;
    private Action detach;

    /// <summary>
    /// Makes this element and every element it owns read-only.
    /// </summary>
    public bool IsReadOnly { get; set; }

    internal bool IsDeleted { get; private set; }

    /// <summary>
    /// The short name of a referrable element, otherwise the name of its kind.
    /// </summary>
    internal string Name
    {
      get { return this is IReferrable referrable ? referrable.ShortName.Value : GetType().Name; }
    }

    public IARObject Owner
    {
      get { return owner; }
    }

    public IARPackage OwningPackage
    {
      get
      {
        for (ARObject element = owner; element != null; element = element.owner)
        {
          if (element is IARPackage package)
          {
            return package;
          }
        }

        return null;
      }
    }

    public ElementCheckResult CheckIsWriteable()
    {
      for (ARObject element = this; element != null; element = element.owner)
      {
        if (element.IsReadOnly)
        {
          return new ElementCheckResult(
            () => new ElementNotWriteable(Name),
            () => new ElementNotWriteableException());
        }
      }

      return ElementCheckResult.Empty;
    }

    public void Delete()
    {
      if (detach != null)
      {
        detach();
      }

      Adopt(null, null);
      IsDeleted = true;
    }

    /// <summary>
    /// Makes this element a child of the given owner; detach removes it from the list or holder
    /// that holds it.
    /// </summary>
    internal void Adopt(ARObject newOwner, Action newDetach)
    {
      owner = newOwner;
      detach = newDetach;
    }
  }
}
