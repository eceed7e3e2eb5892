/*
 * Builds the view of a battery group from a UserGroupsRow, resolving its parent group and scope
 * into Elements. A null row produces the root group.
 */
using MEKM3;
using MEKM3;
using System;

namespace EvvaRex
{
  public class BatteryGroup
  {
    public readonly Guid id;
    public readonly string name;
    public readonly string icon;

    public readonly string description;
    public readonly bool isArea;
    public readonly bool mayView;
    public readonly Element parentGroup;
    public readonly Element area;

    public BatteryGroup() { }

    public BatteryGroup
    (
      DataSetMekm3.UserGroupsRow row,
      bool mayView
    )
    {
      // A null row yields "Root" with an empty id and an empty-guid icon. It has no parent or
      // description and counts as an area.
      if (row == null)
      {
        id = Guid.Empty;
        name = "Root";
        icon = Guid.Empty.ToString();
        parentGroup = null;
        description = null;
        area = Element.NewElementWithRoot(null);
        isArea = true;
      }
      else
      {
        id = row.GroupID;
        name = row.Name;
        icon = row.Icon.ToString();
        // Each lookup result is passed straight to NewElementWithRoot, including when the parent
        // or scope row is not found.
        parentGroup = Element.NewElementWithRoot(Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(row.Parent));
        description = row.Description;
        area = Element.NewElementWithRoot(Api2.Data.Database.dsLannezo3.ScopesReadonly.FindByScopeID(row.Scope));
        isArea = row.IsScope;
      }
      // mayView is stored exactly as given, in both branches.
      this.mayView = mayView;
    }
  }
}
