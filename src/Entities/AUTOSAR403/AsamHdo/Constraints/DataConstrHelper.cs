using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Constraints;

namespace torneTec.SystemDesk.Entities.Autosar403.AsamHdo.Constraints
{
  public static class DataConstrHelper
  {
    /// <summary>
    /// Creates the default data constraints and associates them to the 
    /// sw data def props of the given owner.
    /// </summary>
    /// <param name="owner">Sw data def props owner.</param>
    /// <returns>
    /// An instance of an <i>ElementCheckResult</i> defining success or failure of the operation.
    /// </returns>
    public static ElementCheckResult CreateDefaultDataConstr(IHasSwDataDefProps owner)
    {
      // Checked before anything is created, so a read-only owner is left unchanged and the failing
      // result goes back to the caller.
      ElementCheckResult writeCheck = ((IReferrable)owner).CheckIsWriteable();
      if (writeCheck == false)
      {
        return writeCheck;
      }

      // Creates the props if they are missing, so the reference below always has a target.
      ISwDataDefPropsContent props = (ISwDataDefPropsContent)owner.CreateOrGetSwDataDefProps();

      // create reference
      IDataConstr dataConstr = ((IARObject)owner).OwningPackage.Elements.AddNewDataConstr();
      // The "_DC" suffix is the marker ClearDataConstr uses to recognise constraints made here;
      // for an owner named "Speed" the constraint is "Speed_DC".
      dataConstr.ShortName.TrySet(((IReferrable)owner).ShortName.Value + "_DC");
      // Replaces any reference that was already set; the constraint it pointed to is not deleted.
      props.DataConstrRef.Set(dataConstr);
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Clears the data constraints. The constraint objects will be deleted if 
    /// created by the create method.
    /// </summary>
    /// <param name="owner">Sw data def props owner.</param>
    /// <returns>
    /// An instance of an <i>ElementCheckResult</i> defining success or failure of the operation.
    /// </returns>
    public static ElementCheckResult ClearDataConstr(IHasSwDataDefProps owner)
    {
      ElementCheckResult writeCheck = ((IReferrable)owner).CheckIsWriteable();
      if (writeCheck == false)
      {
        return writeCheck;
      }

      // Even when there is nothing to clear, this call can add empty props to the owner.
      ISwDataDefPropsContent props = (ISwDataDefPropsContent)owner.CreateOrGetSwDataDefProps();
      if (props.DataConstrRef.Value == null)
      {
        return ElementCheckResult.Empty;
      }

      // Only a constraint whose name matches the "_DC" pattern is deleted; any other referenced
      // constraint is kept and only unlinked.
      if (props.DataConstrRef.Value.ShortName.Value == ((IReferrable)owner).ShortName.Value + "_DC")
      {
        // delete constraint if created by create method
        props.DataConstrRef.Value.Delete();
      }

      // The reference is cleared in both cases, so the owner never keeps a reference to a deleted
      // element.
      props.DataConstrRef.Set(null);

      return ElementCheckResult.Empty;
    }
  }
}
