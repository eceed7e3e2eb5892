/*
 * Answers a module-list request for one module group or for the root, returning a name-sorted list
 * of Module objects built from the shared MEKM3 dataset. The query string decides which module
 * rows are visited and which per-module state tables each Module gets. A local Filter predicate
 * then drops any module that fails a filter parameter. All reads of the shared dataset and all
 * Module constructions happen inside a lock on Api2.Data.syncConnection. Bad ids and any exception
 * raised while listing come back as Api2Response error objects instead of a list.
 */
using MEKM3;
using ValsaRa;
using static ValsaRa.DataSetDx;
using static ValsaRa.DataSetDxCenterView;
using AlroLor;
using MEKM3;
using MEKM3;
using Nancy;
using Nancy.Responses;
using Nancy.Responses.Negotiation;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace EvvaRex
{
  public partial class Api2Modules : NancyModule
  {
    /// <summary>
    /// A null sid selects the root. A sid that is not a valid Guid returns a not_found JSON
    /// response before any other query parameter is read.
    /// </summary>
    private object GetGroupModules(string sid)
    {
      Guid? GroupId;
      try
      {
        GroupId = sid==null ? (Guid?)null : new Guid(sid);
      }
      catch
      {
        return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige modulId", "invalid moduleId").ToJsonResponse();
      }
      dynamic subParam = Request.Query["sub"];
      // The default for sub depends on whether a sid was given. With a sid, only direct members
      // are listed unless sub=true; without one, the whole tree is listed unless sub=false.
      bool sub = GroupId.HasValue ? (subParam.HasValue ? (bool)Request.Query["sub"] : false)
                                  : (subParam.HasValue ? (bool)Request.Query["sub"] : true);

      bool? filter_bluetooth = (bool?)Request.Query["filter_bluetooth"];
      bool? filter_wlan = (bool?)Request.Query["filter_wlan"];
      string filter_name = (string)Request.Query["filter_name"];
      string filter_moduleType = (string)Request.Query["filter_moduleType"];
      string filter_moduleDbId = (string)Request.Query["filter_moduleDbId"];
      string filter_hybridId = (string)Request.Query["filter_hybridId"];
      bool? filter_locked = (bool?)Request.Query["filter_locked"];
      bool? filter_vdiMode = (bool?)Request.Query["filter_vdiMode"];
      string filter_driveType = (string)Request.Query["filter_driveType"];
      Dictionary<string, string> FilterValues = new Dictionary<string, string>();
      foreach (string id in Request.Query)
      {
        // Keys of the form filter[Column] become per-column filters: for "filter[Name]" (length
        // 12), Substring(7, 4) strips the 7-character "filter[" prefix and the closing bracket,
        // leaving "Name".
        if(id.StartsWith("filter["))
        FilterValues.Add(id.Substring(7, id.Length - 8), (string)Request.Query[id]);
      }

      // When no filter parameter is present, Filter returns true at once for every module.
      bool filtered = filter_bluetooth.HasValue ||
                      filter_wlan.HasValue ||
                      filter_name != null ||
                      filter_moduleType != null ||
                      filter_moduleDbId != null || 
                      filter_hybridId != null ||
                      filter_locked.HasValue ||
                      filter_vdiMode.HasValue ||
                      filter_driveType != null ||
                      FilterValues.Count > 0;


      // Checks each filter that is set and rejects the module at the first one that fails, so all
      // set filters must match, while comma-separated values within one filter are alternatives.
      bool Filter(DataSetMekm3.ModulesRow row, Module module)
      {
        if (!filtered) return true;
        // A missing LastIpAddress counts as containing a dot here but as dot-free in the WLAN
        // test. So filter_bluetooth=true drops modules with a dotted or missing address, and
        // filter_bluetooth=false drops only non-null addresses without a dot.
        if (filter_bluetooth != null && (module.LastIpAddress == null ? "."
                                        : module.LastIpAddress).Contains(".") == (bool)filter_bluetooth) return false;
        // With filter_wlan=true only addresses containing a dot pass; with filter_wlan=false
        // dotted addresses are dropped and a missing address passes.
        if (filter_wlan != null && (module.LastIpAddress == null ? ""
                                        : module.LastIpAddress).Contains(".") != (bool)filter_wlan) return false;
        if (filter_name != null)
        {
          bool ok = false;
          // A doubled comma escapes a literal comma: "a,,b,c" becomes "a\bb,c", splits into "a\bb"
          // and "c", and the backspace is turned back into a comma, so the names "a,b" and "c"
          // match.
          foreach (string txt in filter_name.Replace(",,", "\b").Split(','))
            if (row.Name == txt.Replace('\b', ','))  // '\b' steht für ein ',' im Namen
              { ok = true; break; }
          if (!ok) return false;
        }
        if (filter_moduleType != null)
        {
          bool ok = false;
          // Compares the member name of the row's ModulType as Api2Modultypes, so values must be
          // those enum names, matched case-sensitively.
          foreach (string txt in filter_moduleType.Split(','))
            if (((ModuleSettings.Api2Modultypes)row.ModulType).ToString() == txt)
              { ok = true; break; }
          if (!ok) return false;
        }
        if (filter_moduleDbId != null)
        {
          bool ok = false;
          foreach (string txt in filter_moduleDbId.Split(','))
          {
            // Each token examined must parse as an integer, otherwise an Api2ParamException is
            // thrown and the outer catch turns it into an error response; tokens after the first
            // match are not parsed for that row.
            if (int.TryParse(txt, out int tmp))
            {
              // A module without a DbId compares as 0, so the token "0" matches it.
              if (module.DbId.GetValueOrDefault() != tmp) continue;
              ok = true;
              break;
            }
            else throw new Api2ParamException("filter_moduleDbId", txt);
          }
          if (!ok) return false;
        }
        if (filter_hybridId != null)
        {
          bool ok = false;
          foreach (string txt in filter_hybridId.Split(','))
          {
            if (int.TryParse(txt, out int tmp))
            {
              // HybridId works the same way: a missing value compares as 0.
              if (module.HybridId.GetValueOrDefault() != tmp) continue;
              ok = true;
              break;
            }
            else throw new Api2ParamException("filter_hybridId", txt);
          }
          if (!ok) return false;
        }
        if (filter_locked != null && row.Locked != (bool)filter_locked) return false;
        if (filter_vdiMode != null && row.VDIMode != (bool)filter_vdiMode) return false;
        // Like the module type filter, this matches Api2DriveTypes member names of the row's
        // DriveType.
        if (filter_driveType != null)
        {
          bool ok = false;
          foreach (string txt in filter_driveType.Split(','))
            if (((ModuleSettings.Api2DriveTypes)row.DriveType).ToString() == txt)
            { ok = true; break; }
          if (!ok) return false;
        }
        foreach (KeyValuePair<string, string> filter in FilterValues)
        {
          bool ok = false;
          // The key is used as a column name of the Modules row, so a name that is not a column
          // makes the DataRow indexer throw and the request ends in the catch below. The cell is
          // compared as its ToString text, with the same doubled-comma escape as filter_name.
          string val = row[filter.Key].ToString();
          foreach (string txt in filter.Value.Replace(",,", "\b").Split(','))
          {
            if (val == txt.Replace('\b', ','))
            { ok = true; break; }  // '\b' steht für ein ',' im Wert
          }
          if (!ok) return false;
        }
        return true;
      }

      // Query names and flags differ: "alarms" sets infos, and "infos" sets rightsInfos.
      bool links = (bool)Request.Query["links"];
      bool addresses = (bool)Request.Query["address"];
      bool infos = (bool)Request.Query["alarms"];
      bool rightsInfos = (bool)Request.Query["infos"];
      bool drivingRights = (bool)Request.Query["drivingRights"];
      string langId = ((RestUser)Context.CurrentUser).languageCode;
      try
      {
        // All reads and changes of Api2.Data happen under this lock. This includes the RowFilter
        // and Sort set below, which stay on the shared Modules DefaultView after the request.
        lock(Api2.Data.syncConnection)
        {
          // State tables are fetched only when a flag or filter needs them; the rest are passed to
          // Module as null. DxModulesState is loaded for addresses, rights infos, or any IP, DbId
          // or HybridId filter.
          DxModulesStateDataTable dxModuleState = addresses || rightsInfos || filter_bluetooth!=null || filter_wlan!=null || filter_moduleDbId!=null || filter_hybridId!=null ? Api2.Data.DxModulesState : null;
          DxModulesStateBtrDataTable dxModuleStateBtr = infos ? Api2.Data.DxModulesStateBtr : null;
          DxModulesStateUvvDataTable dxModuleStateUvv = infos ? Api2.Data.DxModulesStateUvv : null;
          DxModulesStateProgDataTable dxModuleStateProg = rightsInfos ? Api2.Data.DxModulesStateProg : null;
          DxModulRtcDataTable dxModuleRtc = rightsInfos ? Api2.Data.DxModulRtc : null;
          DataSetDstat.StatLogCurrentKpiViewDataTable dStatKpis = rightsInfos ? Api2.Data.DstatCurrentKpiView : null;
          // A null or Guid.Empty group id selects the root listing.
          if (GroupId == Guid.Empty || GroupId == null)
          {
            DataSetDg.DgRightsScopeViewDataTable RightsView = ((RestUser)Context.CurrentUser).ActualScopeRights;
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ModulAnsicht, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ModulGesperrt, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ModulSouStat, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.MAV, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.DriveNicht_geloescht, Globals.NullDate);
            if (rightsInfos || drivingRights) Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ZuordnungLetzte, Globals.NullDate);
            if (links) Api2.Data.UpdateModulGroups();
            // These view settings shape only the iteration in the root sub branch; the other
            // branches look rows up with FindByModulID and check Deleted themselves.
            Api2.Data.Database.dsMekm3.Modules.DefaultView.RowFilter = "Deleted=0";
            Api2.Data.Database.dsMekm3.Modules.DefaultView.Sort = "Name ASC";
            if (sub == true)
            {
              List<Module> modules = new List<Module>();
              foreach (DataRowView rowView in Api2.Data.Database.dsMekm3.Modules.DefaultView)
              {
                DataSetMekm3.ModulesRow row = (DataSetMekm3.ModulesRow)rowView.Row;
                Module module = new Module(this, RightsView, langId, row, dxModuleState, dxModuleStateProg, dxModuleStateBtr, dxModuleStateUvv, dxModuleRtc, dStatKpis, Request.Query);
                // Modules whose id is Guid.Empty are left out, and the OrderBy on module name
                // gives the final order rather than the view's Name sort.
                if (module.id != Guid.Empty && Filter(row, module)) modules.Add(module);
              }
              return modules.OrderBy(module => module.name).ToList();
            }
            else
            {
              // Without sub, the root lists only modules with a non-deleted link whose ModulGroup
              // is Guid.Empty, that is modules in no group. A module reached by several such links
              // is added once.
              Dictionary<Guid, Module> ModulesList = new Dictionary<Guid, Module>();
              foreach (DataRowView linkView in Api2.Data.Database.dsMekm3.ModulLinks.DefaultView)
              {
                DataSetMekm3.ModulLinksRow link = (DataSetMekm3.ModulLinksRow)linkView.Row;
                if (link.Deleted || link.ModulGroup != Guid.Empty || ModulesList.ContainsKey(link.ModulID)) continue;
                DataSetMekm3.ModulesRow row = Api2.Data.Database.dsMekm3.Modules.FindByModulID(link.ModulID);
                if (row == null || row.Deleted) continue;
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.MAV, Globals.NullDate);
                Module module = new Module(this, RightsView, langId, row, dxModuleState, dxModuleStateProg, dxModuleStateBtr, dxModuleStateUvv, dxModuleRtc, dStatKpis, Request.Query);
                if (module.id != Guid.Empty && Filter(row, module)) ModulesList.Add(row.ModulID, module);
              }
              return ModulesList.Values.OrderBy(module => module.name).ToList();
            }
          }
          else
          {
            DataSetDg.DgRightsScopeViewDataTable RightsView = ((RestUser)Context.CurrentUser).ActualScopeRights;
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ModulAnsicht, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ModulGesperrt, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ModulSouStat, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.MAV, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.DriveNicht_geloescht, Globals.NullDate);
            if (rightsInfos || drivingRights) Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ZuordnungLetzte, Globals.NullDate);
            // In a group, UpdateModulGroups also runs when sub is set, before the subtree walk
            // below reads ModulLinks and ModulGroups.
            if (links || sub == true) Api2.Data.UpdateModulGroups();

            Api2.Data.Database.dsMekm3.Modules.DefaultView.RowFilter = "Deleted=0";
            Api2.Data.Database.dsMekm3.Modules.DefaultView.Sort = "Name ASC";
            if (sub == true)
            {
              // Invalid and Groups cache group ids already known to lie outside or inside the
              // requested subtree. Invalid starts with Guid.Empty so ungrouped links are skipped,
              // and Groups starts with the requested group so its direct links pass without a
              // walk.
              Dictionary<Guid, Guid> Invalid = new Dictionary<Guid, Guid>();
              Invalid.Add(Guid.Empty, Guid.Empty);
              Dictionary<Guid, Guid> Groups = new Dictionary<Guid, Guid>();
              Groups.Add(GroupId.Value, GroupId.Value);
              Dictionary<Guid, Module> ModulesList = new Dictionary<Guid, Module>();
              foreach (DataRowView linkView in Api2.Data.Database.dsMekm3.ModulLinks.DefaultView)
              {
                DataSetMekm3.ModulLinksRow link = (DataSetMekm3.ModulLinksRow)linkView.Row;
                if (link.Deleted || ModulesList.ContainsKey(link.ModulID) || Invalid.ContainsKey(link.ModulGroup)) continue;
                if (!Groups.ContainsKey(link.ModulGroup))
                {
                  DataSetMekm3.ModulGroupsRow group = Api2.Data.Database.dsMekm3.ModulGroups.FindByGroupID(link.ModulGroup);
                  List<Guid> grouIds = new List<Guid>();
                  // Climbs parents until it reaches a group whose parent is the requested group or
                  // a top-level group, without stopping at cached groups. With requested G and
                  // chain C→B→G, C is collected, B's parent is G, so the loop stops at B and both
                  // go into Groups.
                  while (group.Parent != Guid.Empty && group.Parent != GroupId.Value)
                  {
                    grouIds.Add(group.GroupID);
                    group = Api2.Data.Database.dsMekm3.ModulGroups.FindByGroupID(group.Parent);
                  }
                  // Ending at a group with no parent means the chain never met the requested
                  // group, so every group on it is cached as invalid and the link is skipped.
                  if (group.Parent == Guid.Empty)
                  {
                    foreach (Guid groupid in grouIds) Invalid[groupid] = groupid;
                    Invalid[group.GroupID] = group.GroupID;
                    continue;
                  }
                  else
                  {
                    foreach (Guid groupid in grouIds) Groups[groupid] = groupid;
                    Groups[group.GroupID] = group.GroupID;
                  }
                }
                // The module is looked up and built only for links that passed the subtree check
                // above.
                DataSetMekm3.ModulesRow row = Api2.Data.Database.dsMekm3.Modules.FindByModulID(link.ModulID);
                if (row == null || row.Deleted) continue;
                Module module = new Module(this, RightsView, langId, row, dxModuleState, dxModuleStateProg, dxModuleStateBtr, dxModuleStateUvv, dxModuleRtc, dStatKpis, Request.Query);
                if (module.id != Guid.Empty && Filter(row, module)) ModulesList.Add(row.ModulID, module);
              }
              return ModulesList.Values.OrderBy(module => module.name).ToList();
            }
            else
            {
              Dictionary<Guid, Module> ModulesList = new Dictionary<Guid, Module>();
              foreach (DataRowView linkView in Api2.Data.Database.dsMekm3.ModulLinks.DefaultView)
              {
                DataSetMekm3.ModulLinksRow link = (DataSetMekm3.ModulLinksRow)linkView.Row;
                // Without sub, only links directly in the requested group count; modules in its
                // child groups are not listed.
                if (link.Deleted || link.ModulGroup != GroupId || ModulesList.ContainsKey(link.ModulID)) continue;
                DataSetMekm3.ModulesRow row = Api2.Data.Database.dsMekm3.Modules.FindByModulID(link.ModulID);
                if (row == null || row.Deleted) continue;
                Module module = new Module(this, RightsView, langId, row, dxModuleState, dxModuleStateProg, dxModuleStateBtr, dxModuleStateUvv, dxModuleRtc, dStatKpis, Request.Query);
                if (module.id != Guid.Empty && Filter(row, module)) ModulesList.Add(row.ModulID, module);
              }
              return ModulesList.Values.OrderBy(module => module.name).ToList();
            }
          }
        }
      }
      catch (Exception e)
      {
        // Any exception thrown inside the lock, including Api2ParamException from the id filters
        // and an unknown filter[...] column, is returned as an Api2Response in the user's language
        // instead of a list.
        return new Api2Response(langId, e);
      }
    }
  }
}
