/*
 * Serves the authenticated "areas" REST endpoints and builds the ModuleGroup and Area objects
 * returned as JSON. Each handler parses the area id and locks Api2.Data.syncConnection. Under the
 * lock it refreshes the shared scope table through FillUITable and sorts its DefaultView by name.
 * It then walks rows by their Parent link to collect Area objects, each carrying the current
 * user's rights for that scope. A null row always stands for a synthetic "Root" entry with
 * Guid.Empty as its id.
 */
using static ValsaRa.DataSetDg;
using Nancy;
using Nancy.Security;
using System;
using System.Collections.Generic;
using System.Data;

namespace EvvaRex
{
    /// <summary>
    /// Read-only snapshot of one module group row, with its parent group and area resolved at
    /// construction.
    /// </summary>
    public class ModuleGroup
    {
        public  readonly Guid id;
        public  readonly string name;
        public  readonly string icon;
        public  readonly string description;
        public  readonly bool isArea;
        public  readonly bool mayView;
        public readonly Element parentGroup;
        public readonly Element area;
        /// <summary>
        /// Leaves every field at its default value.
        /// </summary>
        public ModuleGroup()
        {

        }
        public ModuleGroup(MEKM3.DataSetMekm3.ModulGroupsRow row, bool mayView)
        {
            // A null row yields the synthetic Root group: empty id, icon set to the empty Guid's
            // text, no parent, and marked as an area.
            if (row == null)
            {
                this.id = Guid.Empty;
                this.name = "Root";
                this.icon = Guid.Empty.ToString();
                this.parentGroup = null;
                this.description = null;
                this.area= Element.NewElementWithRoot(null);
                this.isArea = true;
            }
            else {
                this.id = row.GroupID;
                this.name = row.Name;
                this.icon = row.Icon.ToString();
                // The parent group and the area are looked up by ID in the shared dsMekm3 tables
                // at construction time.
                this.parentGroup = Element.NewElementWithRoot(Api2.Data.Database.dsMekm3.ModulGroups.FindByGroupID(row.Parent));
                this.description = row.Description;
                this.area = Element.NewElementWithRoot(Api2.Data.Database.dsMekm3.ScopesReadonly.FindByScopeID(row.Scope));
                this.isArea = row.IsScope;
            }

            // mayView comes from the caller in both branches and is not derived from the row.
            this.mayView = mayView;
        }
    }
    public class Api2Areas : NancyModule
    {
        public Api2Areas()
        {
            // All routes sit under "areas", reject non-HTTPS requests and need a signed-in user,
            // whom the handlers cast to RestUser.
            ModulePath = "areas";
            this.RequiresHttps();
            this.RequiresAuthentication();
            // With no area id, the list defaults to the whole tree.
            Get["/"] = _ =>
            {
                return GetAreas(null);
            };
            Get["/{areaId}"] = parameters => GetArea(parameters.areaId);
            // Lists the children of the given area, and all its descendants only when sub=true.
            Get["/{areaId}/subareas"] = parameters => GetAreas(parameters.areaId);
        }

        private object GetAreas(string sid)
        {
            Guid? areaId;
            bool inclSub;
            try
            {
                // A malformed id throws in the Guid constructor and is answered with not_found.
                areaId = sid == null ? null : (Guid?)new Guid(sid);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found,
                      "ungültige areaId",
                      "invalid areaId").ToJsonResponse();
            }
            // With an area id, recursion happens only for sub=true; without one, it happens unless
            // sub=false. So GET /areas returns the full tree, while GET /areas?sub=false returns
            // Root plus the top-level areas only.
            var sub = Request.Query["sub"];
            if (areaId.HasValue)
                inclSub = sub.HasValue && (bool)Request.Query["sub"];
            else
                inclSub = !sub.HasValue || (bool)Request.Query["sub"];

            // An id equal to Guid.Empty is treated the same as no id, meaning the root listing.
            if ((areaId ?? Guid.Empty) == Guid.Empty)
            {
                // The lock serialises access to the shared dataset, because FillUITable and the
                // DefaultView sort both change it.
                lock (Api2.Data.syncConnection)
                {
                    var actualScopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;

                    var areas = new List<Area>();
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ScopeTable, MEKM3.Globals.NullDate);
                    // getSubAreas walks this same sorted view, so each level comes out in
                    // ascending name order.
                    Api2.Data.Database.dsMekm3.ScopesReadonly.DefaultView.Sort = "Name ASC";

                    // The synthetic Root entry always comes first in the root listing.
                    areas.Add(new Area(actualScopeRights, null, Request.Query));

                    foreach (System.Data.DataRowView rowView in Api2.Data.Database.dsMekm3.ScopesReadonly.DefaultView)
                    {
                        var row = (MEKM3.DataSetMekm3.ScopesReadonlyRow)rowView.Row;

                        // A Parent of Guid.Empty marks a top-level area.
                        if (row.Parent == Guid.Empty)
                        {
                            areas.Add(new Area(actualScopeRights, row, Request.Query));
                            // Depth-first order: each top-level area is followed at once by its
                            // descendants.
                            if (inclSub)
                                getSubAreas(areas, actualScopeRights, row, inclSub);
                        }
                    }
                    return areas;
                }
            }
            else
            {
                lock (Api2.Data.syncConnection)
                {
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ScopeTable, MEKM3.Globals.NullDate);

                    var scopeRow = Api2.Data.Database.dsMekm3.ScopesReadonly.FindByScopeID(areaId.Value);

                    if (scopeRow != null)
                    {
                        var areas = new List<Area>();
                        var actualScopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;

                        Api2.Data.Database.dsMekm3.ScopesReadonly.DefaultView.Sort = "Name ASC";

                        // The requested area itself is not added, only the areas below it.
                        getSubAreas(areas, actualScopeRights, scopeRow, inclSub);

                        return areas;
                    }
                    // An unknown area id gives a not_found response.
                    return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
                }
            }
        }
        /// <summary>
        /// Scans the whole sorted view for rows whose Parent equals row.ScopeID and appends them in
        /// preorder. Each visited node means a full scan of the view. Parent links must not form a
        /// cycle, or the recursion does not end.
        /// </summary>
        private void getSubAreas(List<Area> areas, DgRightsScopeViewDataTable actualScopeRights, MEKM3.DataSetMekm3.ScopesReadonlyRow row, bool sub)
        {

            foreach (System.Data.DataRowView rowView in Api2.Data.Database.dsMekm3.ScopesReadonly.DefaultView)
            {
                var scopeRow = (MEKM3.DataSetMekm3.ScopesReadonlyRow)rowView.Row;
                if (scopeRow.Parent == row.ScopeID)
                {
                    areas.Add(new Area(actualScopeRights, (MEKM3.DataSetMekm3.ScopesReadonlyRow)rowView.Row, Request.Query));
                    if (sub)
                        getSubAreas(areas, actualScopeRights, scopeRow, sub);
                }
            }
        }
        /// <summary>
        /// Returns one Area. For a missing or empty id it returns Root without refreshing the scope
        /// table.
        /// </summary>
        private object GetArea(string sid)
        {
            Guid? areaId;
            try
            {
                areaId = sid == null ? null : (Guid?)new Guid(sid);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found,
                       "ungültige areaId",
                       "invalid areaId").ToJsonResponse();
            }

            lock (Api2.Data.syncConnection)
            {
                if ((areaId ?? Guid.Empty) == Guid.Empty)
                {
                    return new Area(((RestUser)Context.CurrentUser).ActualScopeRights, null, Request.Query);
                }
                else
                {
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ScopeTable, MEKM3.Globals.NullDate);

                    var scopeRow = Api2.Data.Database.dsMekm3.ScopesReadonly.FindByScopeID(areaId.Value);

                    if (scopeRow != null)
                    {
                        // The area's parent is resolved from ScopesReadonly as it stands after the
                        // refresh above.
                        return new Area(((RestUser)Context.CurrentUser).ActualScopeRights, scopeRow, Request.Query);
                    }
                    return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
                }
            }
        }
    }

    /// <summary>
    /// JSON shape of one scope. The is*Area flags say which kinds of object the scope can hold.
    /// </summary>
    public class Area
    {
        public Guid id;
        public string name;
        public Guid icon;
        public Element parentArea;
        public string description;
        public bool isModulArea;
        public bool isUserArea;
        public bool isBatteryArea;
        public bool isProfileArea;
        public bool isAlarmProfileArea;
        public bool isShiftArea;
        public AreaRight areaRight;

        public Area()
        {

        }
        public Area(ValsaRa.DataSetDg.DgRightsScopeViewDataTable ActualScopeRights, MEKM3.DataSetMekm3.ScopesReadonlyRow row, dynamic Query)
        {
            // The areaRights query value defaults to true; with areaRights=false, areaRight stays
            // null.
            bool areaRights = ((bool?)Query["areaRights"]) ?? true;

                // For a null row the result is Root: empty id and icon, name "Root", empty
                // description, no parent, and every type flag set to true.
                this.id = row == null ? Guid.Empty : row.ScopeID;
                this.name = row == null ? "Root" : row.Name;
                this.icon = row == null ? Guid.Empty : row.Icon;
                // For a top-level row, Parent is Guid.Empty and the lookup uses that value.
                this.parentArea = row == null ? null : Element.NewElement(Api2.Data.Database.dsMekm3.ScopesReadonly.FindByScopeID(row.Parent));
                this.description = row == null ? "" : row.Description;
                this.isModulArea = row == null ? true : row.IsModulScope;
                this.isUserArea = row == null ? true : row.IsUserScope;
                this.isBatteryArea = row == null ? true : row.IsBatteryScope;
                this.isProfileArea = row == null ? true : row.IsProfileScope;
                this.isAlarmProfileArea = row == null ? true : row.IsAlarmProfileScope;
                this.isShiftArea = row == null ? true : row.IsShiftScope;

            if (areaRights)
            { 
                this.areaRight = new AreaRight();
                // Rights are looked up by this.id in the user's scope-rights table, so Root uses
                // Guid.Empty as the key.
                this.areaRight.AddScopeRight(ActualScopeRights.FindByScopeID(this.id));
            }
        }
    }



}
