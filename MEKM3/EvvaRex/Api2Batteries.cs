/*
 * Serves an HTTPS-only, authenticated REST module under "batteries". It lists battery groups,
 * batteries, each battery's expiration alarms, the configured alarm types and the configurable
 * data fields. Every handler that touches the shared data set takes a lock on
 * Api2.Data.syncConnection, refreshes the UI tables it needs with FillUITable (and
 * UpdateUserGroups where group links matter), then sets RowFilter and Sort on shared DefaultViews
 * before iterating them. Because those views are shared state, filter, sort and iteration must
 * stay inside one lock. Visibility comes from the current RestUser's ActualScopeRights. Failures
 * are returned as Api2Response JSON, while successes are plain objects or collections for Nancy to
 * serialize.
 */
using MEKM3;
using EvvaRex;
using static ValsaRa.MekmDg;
using MEKM3;
using Nancy;
using Nancy.Extensions;
using Nancy.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EvvaRex
{
    public partial class Api2Batteries : NancyModule
    {
        /// <summary>
        /// Route table for the module. RequiresHttps and RequiresAuthentication apply to every
        /// route registered here, and the handlers rely on that by casting Context.CurrentUser to
        /// RestUser without a null check.
        /// </summary>
        public Api2Batteries()
        {
            ModulePath = "batteries";
            this.RequiresHttps();
            this.RequiresAuthentication();
            // The root route passes a null group id, which GetGroupBatteries treats as "no group":
            // the "sub" flag then defaults to true and every visible battery is listed.
            Get["/"] = _ => { return GetGroupBatteries(null); };
            Get["/{batteryId}"] = parameters => GetBattery(parameters.batteryId);

            Get["/groups"] = _ => { return GetGroups(null); };
            Get["/groups/{groupId}"] = parameters => GetGroup(parameters.groupId);
            // Subgroups and the group's batteries reuse the list handlers with a concrete id, so
            // "sub" defaults to false there and only direct children or direct members are
            // returned unless sub=true is given.
            Get["/groups/{groupId}/subgroups"] = parameters => GetGroups(parameters.groupId);
            Get["/groups/{groupId}/batteries"] = parameters => GetGroupBatteries(parameters.groupId);

            Get["/{batteryId}/alarms"] = parameters => GetBatteryAlarms(parameters.batteryId);
            Get["/{batteryId}/alarms/{alarmId}"] = parameters => GetBatteryAlarm(parameters.batteryId, parameters.alarmId);
            // PATCH on an alarm is handled by NewAlarm with the same two path values as the GET
            // above it.
            Patch["/{batteryId}/alarms/{alarmId}"] = parameters => NewAlarm(parameters.batteryId, parameters.alarmId);

            Get["/alarmTypes"] = _ => GetAlarmTypes();
            Get["/dataFields"] = _ => GetDataFields();
        }

        /// <summary>
        /// Lists battery groups: with a null id the top-level list, plus a pseudo root entry; with
        /// an id the children of that group. Each group is included only if it is a scope itself or
        /// the user has UsersView on its scope.
        /// </summary>
        private object GetGroups(string sid)
        {
            Guid? Id;
            // A path value that is not a GUID is answered with a not_found JSON response instead
            // of letting the Guid constructor's exception escape.
            try { Id = sid != null ? new Guid(sid) : (Guid?)null; } catch { return new Api2Response(((RestUser)this.Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige batteryId", "invalid batteryId").ToJsonResponse(); }

            var sub = Request.Query["sub"];
            // The "sub" query flag decides depth, defaulting to true without an id and false with
            // one. GET /groups returns groups at every level, /groups?sub=false only top-level
            // ones, /groups/{id} only direct children, and /groups/{id}?sub=true all descendants.
            bool allParents = Id.HasValue
                ? (sub.HasValue ? (bool)Request.Query["sub"] : false)
                : (sub.HasValue ? (bool)Request.Query["sub"] : true);

            // An explicit all-zero id also takes this list branch, but since Id is then not null
            // it gets no pseudo root entry and "sub" defaults to false, so only top-level groups
            // come back.
            if ((Id ?? Guid.Empty) == Guid.Empty)
            {
                lock (Api2.Data.syncConnection)
                {
                    var scopes = ((RestUser)this.Context.CurrentUser).ActualScopeRights;
                    List<UserGroup> ret = new List<UserGroup>();

                    // Group data is refreshed before the view is filtered to battery groups and
                    // sorted by name. Without the refresh the loop would read whatever the shared
                    // table last held.
                    Api2.Data.UpdateUserGroups();
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);
                    Api2.Data.Database.dsLannezo3.UserGroups.DefaultView.RowFilter = "IsBatteryGroup=1";
                    Api2.Data.Database.dsLannezo3.UserGroups.DefaultView.Sort = "Name ASC";

                    if (Id == null)
                    {
                        // The pseudo root group (null row) is visible when the user's rights for
                        // the empty scope id carry a positive UsersView. A missing rights row
                        // counts as 0.
                        bool view = (scopes.FindByScopeID(Guid.Empty)?.UsersView ?? 0) > 0;
                        ret.Add(new UserGroup(null, view));
                    }

                    foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.UserGroups.DefaultView)
                    {
                        DataSetMekm3.UserGroupsRow row = (DataSetMekm3.UserGroupsRow)rowView.Row;
                        // Without "sub" only groups whose Parent is the empty GUID, that is
                        // top-level groups, are considered.
                        if (allParents || row.Parent == Guid.Empty)
                        {
                            bool view = (scopes.FindByScopeID(row.Scope)?.UsersView ?? 0) > 0;
                            // A group that is itself a scope is always listed. Otherwise it needs
                            // UsersView on its scope, and the computed flag is handed to UserGroup
                            // either way.
                            if (row.IsScope || view)
                                ret.Add(new UserGroup(row, view));
                        }
                    }

                    return ret;
                }
            }
            else
            {
                lock (Api2.Data.syncConnection)
                {
                    Api2.Data.UpdateUserGroups();
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);
                    Api2.Data.Database.dsLannezo3.UserGroups.DefaultView.RowFilter = "IsBatteryGroup=1";

                    // The requested group is looked up by primary key on the whole table, not
                    // through the filtered view. An unknown id ends in not_found, while an
                    // existing non-battery group still gets its battery children listed.
                    if (Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(Id.Value) != null)
                    {
                        Api2.Data.Database.dsLannezo3.UserGroups.DefaultView.Sort = "Name ASC";
                        var scopes = ((RestUser)this.Context.CurrentUser).ActualScopeRights;
                        List<UserGroup> ret = new List<UserGroup>();

                        foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.UserGroups.DefaultView)
                        {
                            DataSetMekm3.UserGroupsRow row = (DataSetMekm3.UserGroupsRow)rowView.Row;
                            // Starting at the row, the loop climbs parents until it reaches a
                            // top-level group or a group whose parent is the requested id. For
                            // C→B→A with A requested, C climbs to B, B.Parent equals A, so C is
                            // listed. Without "sub" no climbing happens and only direct children
                            // match.
                            DataSetMekm3.UserGroupsRow parent = row;
                            if (allParents)
                                while (parent.Parent != Guid.Empty && parent.Parent != Id.Value)
                                    parent = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(parent.Parent);
                            if (parent.Parent == Id.Value)
                            {
                                bool view = (scopes.FindByScopeID(row.Scope)?.UsersView ?? 0) > 0;
                                if (row.IsScope || view)
                                    ret.Add(new UserGroup(row, view));
                            }
                        }

                        return ret;
                    }
                    else
                        return new Api2Response(((RestUser)this.Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
                }
            }
        }

        /// <summary>
        /// Returns one group. An all-zero id yields the pseudo root group without refreshing any
        /// table. Otherwise the group is looked up by primary key, so the battery-group view filter
        /// does not apply, and it is answered with no_rights when neither scope nor UsersView
        /// allows it.
        /// </summary>
        private object GetGroup(string sid)
        {
            Guid id;
            try { id = new Guid(sid); } catch { return new Api2Response(((RestUser)this.Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige batteryId", "invalid batteryId").ToJsonResponse(); }

            lock (Api2.Data.syncConnection)
            {
                var scopes = ((RestUser)this.Context.CurrentUser).ActualScopeRights;
                // The pseudo root check runs before the data refresh because it needs only the
                // user's rights, not group rows.
                if (id == Guid.Empty)
                {
                    bool view = (scopes.FindByScopeID(Guid.Empty)?.UsersView ?? 0) > 0;
                    return new UserGroup(null, view);
                }

                Api2.Data.UpdateUserGroups();
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);

                {
                    DataSetMekm3.UserGroupsRow row = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(id);
                    if (row != null)
                    {
                        bool view = (scopes.FindByScopeID(row.Scope)?.UsersView ?? 0) > 0;
                        // Same visibility rule as the list: a scope group is always returned, any
                        // other needs UsersView on its scope. The user learns that the group
                        // exists even when refused.
                        if (row.IsScope || view)
                            return new UserGroup(row, view);
                        return new Api2Response(((RestUser)this.Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                    }
                    else
                        return new Api2Response(((RestUser)this.Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
                }
            }
        }

        /// <summary>
        /// Lists batteries, optionally limited to a group, with "sub" for descendants. It accepts
        /// filter_name, filter_macAddress and any number of filter[Key] query parameters, plus
        /// links and alarms flags that add data to each Battery.
        /// </summary>
        private object GetGroupBatteries(string sid)
        {
            Guid? Id;
            try { Id = sid != null ? new Guid(sid) : (Guid?)null; } catch { return new Api2Response(((RestUser)this.Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige batteryId", "invalid batteryId").ToJsonResponse(); }

            var sub = Request.Query["sub"];
            bool allParents = Id.HasValue
                ? (sub.HasValue ? (bool)Request.Query["sub"] : false)
                : (sub.HasValue ? (bool)Request.Query["sub"] : true);
            string filter_name = (string)Request.Query["filter_name"];
            string filter_macAddress = (string)Request.Query["filter_macAddress"];
            Dictionary<string, string> FilterValues = new Dictionary<string, string>();
            // Enumerating the query yields its key names. Every key of the form filter[Key]
            // becomes an entry keyed by the text between the brackets: "filter[Department]" is 18
            // characters, so Substring(7, 10) gives "Department".
            foreach (object param in Request.Query)
            {
                string s = (string)param;
                if (s.StartsWith("filter["))
                    FilterValues.Add(s.Substring(7, s.Length - 8), (string)Request.Query[s]);
            }
            // These flags only decide which extra tables are refreshed and whether alarm state is
            // handed to each Battery. They do not change which batteries match.
            bool links = (bool)Request.Query["links"];
            bool alarms = (bool)Request.Query["alarms"];

            // Computed once so Filter can accept every row immediately when no filter parameter
            // was sent.
            bool filtered =
                filter_name != null ||
                filter_macAddress != null ||
                FilterValues.Count > 0;
            // Row filter: the different filter kinds are combined with AND. Within one parameter,
            // a comma-separated list is combined with OR. Comparisons are exact string or number
            // matches.
            bool Filter(DataSetMekm3.UsersRow row)
            {
                if (!filtered)
                    return true;
                if (filter_name != null)
                {
                    bool ok = false;
                    // A doubled comma escapes a literal comma. It is swapped for a backspace
                    // before splitting and restored per value, so "Smith,,Ltd,Jones" matches
                    // "Smith,Ltd" or "Jones".
                    foreach (string val in filter_name.Replace(",,", '\b'.ToString()).Split(','))
                        if (row.XName == val.Replace('\b', ','))
                        {
                            ok = true;
                            break;
                        }
                    if (!ok)
                        return false;
                }
                if (filter_macAddress != null)
                {
                    bool ok = false;
                    // Each MAC value may be written three ways and is compared as a number with
                    // row.Transponder. With '-' or ':' separators it must leave exactly 12 hex
                    // digits, so "00:00:00:00:01:0A" gives 266. With a 0x prefix the rest is hex.
                    // Anything else is decimal, so a bare hex string containing letters is
                    // rejected.
                    foreach (string val in filter_macAddress.Split(','))
                    {
                        long l;
                        if (val.Contains('-') || val.Contains(':'))
                        {
                            string v = val.Replace("-", "").Replace(":", "");
                            if (v.Length != 12)
                                throw new Api2ParamException("filter_macAddress", val);
                            if (long.TryParse(v, System.Globalization.NumberStyles.HexNumber, null, out l))
                            {
                                if (row.Transponder != l)
                                    continue;
                                ok = true;
                                break;
                            }
                            else
                                throw new Api2ParamException("filter_macAddress", val);
                        }
                        else if (val.StartsWith("0x") || val.StartsWith("0X"))
                        {
                            if (long.TryParse(val.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out l))
                            {
                                if (row.Transponder != l)
                                    continue;
                                ok = true;
                                break;
                            }
                            else
                                throw new Api2ParamException("filter_macAddress", val);
                        }

                        else
                        {
                            if (long.TryParse(val, out l))
                            {
                                if (row.Transponder != l)
                                    continue;
                                ok = true;
                                break;
                            }
                            else
                                throw new Api2ParamException("filter_macAddress", val);
                        }
                    }
                    if (!ok)
                        return false;
                }
                if (FilterValues.Count > 0)
                    foreach (KeyValuePair<string, string> kvp in FilterValues)
                    {
                        bool ok = false;
                        string dbVal;
                        // Known filter keys map to fixed battery columns. "B" followed by one or
                        // two digits selects extra field XU[n], matching the "B{i}" names
                        // published by GetDataFields. Any other key is used as a raw Users column
                        // name, and the DataRow indexer throws when no such column exists.
                        switch (kvp.Key)
                        {
                            case "IdNumber":
                                dbVal = row.XPkNumber;
                                break;
                            case "Department":
                                dbVal = row.XDepartment;
                                break;
                            case "Company":
                                dbVal = row.XCompany;
                                break;
                            case "Description":
                                dbVal = row.XDescription;
                                break;
                            case "Description2":
                                dbVal = row.XDescription2;
                                break;
                            default:
                                int id;
                                if (kvp.Key.StartsWith("B") && kvp.Key.Length <= 3 && int.TryParse(kvp.Key.Substring(1), out id))
                                    dbVal = row.XU[id];
                                else
                                    dbVal = row[kvp.Key].ToString();

                                break;
                        }
                        // The same doubled-comma escaping as filter_name applies to every
                        // filter[Key] value. One matching value satisfies that key, and every key
                        // must match.
                        foreach (string val in kvp.Value.Replace(",,", '\b'.ToString()).Split(','))
                            if (dbVal == val.Replace('\b', ','))
                            {
                                ok = true;
                                break;
                            }
                        if (!ok)
                            return false;
                    }
                return true;
            }

            lock (Api2.Data.syncConnection)
            {
                // Alarm state is fetched only when alarms=true. Otherwise Battery receives null.
                var dxState = alarms ? Api2.Data.DxUsersState : null;

                // Without a group, which includes the all-zero id, all tables that Battery reads
                // are refreshed. UserGroups links are rebuilt only when links=true.
                if ((Id ?? Guid.Empty) == Guid.Empty)
                {
                    var rights = ((RestUser)this.Context.CurrentUser).ActualScopeRights;

                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Scopes, Globals.NullDate);
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Locations, Globals.NullDate);
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
                    if (alarms)
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UI_AlarmProfiles, Globals.NullDate);
                    if (links)
                        Api2.Data.UpdateUserGroups();

                    // The shared Users view is narrowed to non-deleted batteries and sorted by
                    // last name. The allParents branch relies on this, while the link-based
                    // branches look rows up by primary key instead.
                    Api2.Data.Database.dsLannezo3.Users.DefaultView.RowFilter = "IsDeleted=0 AND IsBattery=1";
                    Api2.Data.Database.dsLannezo3.Users.DefaultView.Sort = "Lastname ASC";

                    // With "sub" in effect, every visible battery in the view is returned in
                    // last-name order. A Battery whose id came out as the empty GUID is treated as
                    // not visible and skipped.
                    if (allParents)
                    {
                        List<Battery> ret = new List<Battery>();
                        foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.Users.DefaultView)
                        {
                            var row = (DataSetMekm3.UsersRow)rowView.Row;
                            Battery battery = new Battery(rights, ((RestUser)this.Context.CurrentUser).languageCode, row, dxState, Request.Query);
                            if (battery.id != Guid.Empty && Filter(row))
                                ret.Add(battery);
                        }
                        return ret;
                    }
                    else
                    {
                        // Without "sub", only batteries with a link whose group is the empty GUID
                        // are returned. Keying the result by UserID drops a battery that has
                        // several such links.
                        Dictionary<Guid, Battery> ret = new Dictionary<Guid, Battery>();
                        Api2.Data.Database.dsLannezo3.UserLinks.DefaultView.RowFilter = "IsBattery=1 AND Deleted=0";
                        foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.UserLinks.DefaultView)
                        {
                            var row = (DataSetMekm3.UserLinksRow)rowView.Row;
                            // Deleted is checked again although the view already filters on it,
                            // and each candidate user is looked up by primary key, so its deleted
                            // flag must be checked separately.
                            if (row.Deleted == false && row.UserGroup == Guid.Empty && ret.ContainsKey(row.UserID) == false)
                            {
                                var urow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(row.UserID);
                                // User gibts nicht
                                if (urow == null || urow.IsDeleted == true)
                                    continue;
                                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);
                                Battery battery = new Battery(rights, ((RestUser)this.Context.CurrentUser).languageCode, urow, dxState, Request.Query);
                                if (battery.id != Guid.Empty && Filter(urow))
                                    ret.Add(urow.UserID, battery);
                            }
                        }
                        return ret.Values;
                    }
                }
                else
                {
                    var rights = ((RestUser)this.Context.CurrentUser).ActualScopeRights;

                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Scopes, Globals.NullDate);
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Locations, Globals.NullDate);
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
                    if (alarms)
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UI_AlarmProfiles, Globals.NullDate);
                    // With a group, UpdateUserGroups also runs for "sub", because the descendant
                    // walk below reads group parents.
                    if (links || allParents)
                        Api2.Data.UpdateUserGroups();

                    Api2.Data.Database.dsLannezo3.Users.DefaultView.RowFilter = "IsDeleted=0 AND IsBattery=1";
                    Api2.Data.Database.dsLannezo3.Users.DefaultView.Sort = "Lastname ASC";

                    // Collects batteries linked to the group or any of its descendants. Two caches
                    // avoid repeated parent walks. possibleGroups holds groups found to lie
                    // outside the requested group, seeded with the empty GUID so ungrouped links
                    // are skipped. checkedGroups holds groups found inside it, seeded with the
                    // requested id.
                    if (allParents)
                    {
                        // alle gruppen bestimmten
                        Dictionary<Guid, Guid> possibleGroups = new Dictionary<Guid, Guid>();
                        possibleGroups.Add(Guid.Empty, Guid.Empty);
                        Dictionary<Guid, Guid> checkedGroups = new Dictionary<Guid, Guid>();
                        checkedGroups.Add(Id.Value, Id.Value);

                        Dictionary<Guid, Battery> ret = new Dictionary<Guid, Battery>();

                        Api2.Data.Database.dsLannezo3.UserLinks.DefaultView.RowFilter = "IsBattery=1 AND Deleted=0";
                        foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.UserLinks.DefaultView)
                        {
                            var row = (DataSetMekm3.UserLinksRow)rowView.Row;
                            if (row.Deleted == false && ret.ContainsKey(row.UserID) == false && possibleGroups.ContainsKey(row.UserGroup) == false)
                            {
                                if (!checkedGroups.ContainsKey(row.UserGroup))
                                {
                                    var group = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(row.UserGroup);
                                    List<Guid> tempGroups = new List<Guid>();
                                    // Climbs from the link's group until a top-level group or a
                                    // child of the requested group is reached, remembering every
                                    // group passed. For A(requested)→B→C, a link to C records C
                                    // and B as inside, so a later link to B needs no walk.
                                    while (group.Parent != Guid.Empty && group.Parent != Id.Value)
                                    {
                                        tempGroups.Add(group.GroupID);
                                        group = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(group.Parent);
                                    }
                                    // Reaching a top-level group means the chain never met the
                                    // requested id. The whole chain is cached as outside and this
                                    // link is skipped.
                                    if (group.Parent == Guid.Empty)
                                    {
                                        foreach (Guid gt in tempGroups)
                                            possibleGroups[gt] = gt;
                                        possibleGroups[group.GroupID] = group.GroupID;
                                        continue;
                                    }
                                    else
                                    {
                                        foreach (Guid gt in tempGroups)
                                            checkedGroups[gt] = gt;
                                        checkedGroups[group.GroupID] = group.GroupID;
                                    }
                                }

                                var urow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(row.UserID);
                                // User gibts nicht
                                if (urow == null || urow.IsDeleted == true)
                                    continue;
                                Battery battery = new Battery(rights, ((RestUser)this.Context.CurrentUser).languageCode, urow, dxState, Request.Query);
                                if (battery.id != Guid.Empty && Filter(urow))
                                    ret.Add(urow.UserID, battery);
                            }
                        }
                        return ret.Values;
                    }
                    else
                    {
                        // Without "sub", only batteries linked directly to this group are listed,
                        // once each, even with several links.
                        Dictionary<Guid, Battery> ret = new Dictionary<Guid, Battery>();

                        Api2.Data.Database.dsLannezo3.UserLinks.DefaultView.RowFilter = "IsBattery=1 AND Deleted=0";
                        foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.UserLinks.DefaultView)
                        {
                            var row = (DataSetMekm3.UserLinksRow)rowView.Row;
                            if (row.Deleted == false && row.UserGroup == Id.Value && ret.ContainsKey(row.UserID) == false)
                            {
                                var urow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(row.UserID);
                                // User gibts nicht
                                if (urow == null || urow.IsDeleted == true)
                                    continue;
                                Battery battery = new Battery(rights, ((RestUser)this.Context.CurrentUser).languageCode, urow, dxState, Request.Query);
                                if (battery.id != Guid.Empty && Filter(urow))
                                    ret.Add(urow.UserID, battery);
                            }
                        }
                        return ret.Values;
                    }
                }
            }
        }

        /// <summary>
        /// Returns one battery by id. The lookup uses the Users table's primary key, so the
        /// IsBattery and IsDeleted view filters used by the listings do not apply here.
        /// </summary>
        private object GetBattery(string sid)
        {
            Guid id;
            try { id = new Guid(sid); } catch { return new Api2Response(((RestUser)this.Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige batteryId", "invalid batteryId").ToJsonResponse(); }

            bool links = (bool)Request.Query["links"];
            bool alarms = (bool)Request.Query["alarms"];
            lock (Api2.Data.syncConnection)
            {
                var dxState = alarms ? Api2.Data.DxUsersState : null;

                // Scopes and Users are refreshed before the lookup. The remaining tables are
                // refreshed only for an existing user, and alarm profiles and group links only
                // when requested.
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Scopes, Globals.NullDate);
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
                DataSetMekm3.UsersRow user = Api2.Data.Database.dsLannezo3.Users.FindByUserID(id);

                string lng = ((RestUser)this.Context.CurrentUser).languageCode;
                if (user != null)
                {
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Locations, Globals.NullDate);
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserGroups, Globals.NullDate);
                    if (alarms)
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UI_AlarmProfiles, Globals.NullDate);
                    if (links)
                        Api2.Data.UpdateUserGroups();

                    var battery = new Battery(((RestUser)this.Context.CurrentUser).ActualScopeRights, lng, user, dxState, Request.Query);

                    // Battery signals a battery the user may not see by an empty id, which is
                    // reported as no_rights rather than not_found.
                    if (battery.id != Guid.Empty)
                        return battery;
                    else
                        return new Api2Response(lng, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                }
                else
                    return new Api2Response(lng, Api2Response.ErrorCodes.not_found).ToJsonResponse();
            }
        }

        /// <summary>
        /// Lists the expiration alarms of one battery. It needs BatteryView on the battery's
        /// ParentScope; missing rights or a missing rights row count as 0 and give no_rights.
        /// </summary>
        private object GetBatteryAlarms(string sid)
        {
            Guid id;
            try { id = new Guid(sid); } catch { return new Api2Response(((RestUser)this.Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige batteryId", "invalid batteryId").ToJsonResponse(); }

            lock (Api2.Data.syncConnection)
            {
                var dxState = Api2.Data.DxUsersState;

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Scopes, Globals.NullDate);
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
                DataSetMekm3.UsersRow user = Api2.Data.Database.dsLannezo3.Users.FindByUserID(id);

                string lng = ((RestUser)this.Context.CurrentUser).languageCode;
                if (user != null)
                {
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UI_AlarmProfiles, Globals.NullDate);
                    var rights = ((RestUser)this.Context.CurrentUser).ActualScopeRights;
                    if ((rights?.FindByScopeID(user.ParentScope)?.BatteryView ?? 0) == 0)
                        return new Api2Response(lng, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                    List<BatteryAlarm> ret = new List<BatteryAlarm>();

                    var state = dxState.FindByUserID(id);

                    // One alarm is built per configured expiration slot with a non-blank name. Ids
                    // are 1-based: with names ["Service", "", "Check"] the alarms are
                    // ExpirationDate1 and ExpirationDate3.
                    for (int i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; i++)
                        if (!string.IsNullOrWhiteSpace(ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]))
                        {
                            int ind = i + 1;
                            var guid = user.GetAlarmProfileExpiration(i);
                            DataSetMekm3.UI_AlarmProfilesRow alarmProfile = null;
                            if (guid != Guid.Empty)
                                alarmProfile = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(guid);
                            // The current alarm level is read from the state row's
                            // Expiration{n}AlarmState column only when both an alarm profile and a
                            // state row exist. Otherwise the level is null.
                            ret.Add(new BatteryAlarm(
                                $"ExpirationDate{ind}",
                                ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i],
                                alarmProfile,
                                alarmProfile == null || state == null ? (ValsaRa.DbAlarmLevel?)null : (ValsaRa.DbAlarmLevel)state[$"Expiration{ind}AlarmState"],
                                user.GetExpirationDate(i)));
                        }

                    return ret;
                }
                else
                    return new Api2Response(lng, Api2Response.ErrorCodes.not_found).ToJsonResponse();
            }
        }

        /// <summary>
        /// Returns one expiration alarm, with the same rights check and result shape as
        /// GetBatteryAlarms. It only accepts ids of the form ExpirationDate{n}.
        /// </summary>
        private object GetBatteryAlarm(string sid, string sAlarmId)
        {
            Guid id;
            try { id = new Guid(sid); } catch { return new Api2Response(((RestUser)this.Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige batteryId", "invalid batteryId").ToJsonResponse(); }

            // Upper-casing makes the alarm id case-insensitive, so "expirationdate2" matches the
            // "EXPIRATIONDATE" prefix.
            string alarmId = sAlarmId.ToUpper();
            lock (Api2.Data.syncConnection)
            {
                var dxState = Api2.Data.DxUsersState;

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Scopes, Globals.NullDate);
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
                DataSetMekm3.UsersRow user = Api2.Data.Database.dsLannezo3.Users.FindByUserID(id);

                string lng = ((RestUser)this.Context.CurrentUser).languageCode;
                if (user != null)
                {
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UI_AlarmProfiles, Globals.NullDate);
                    var rights = ((RestUser)this.Context.CurrentUser).ActualScopeRights;
                    if ((rights?.FindByScopeID(user.ParentScope)?.BatteryView ?? 0) == 0)
                        return new Api2Response(lng, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                    if (alarmId.StartsWith("EXPIRATIONDATE"))
                    {
                        byte ind;
                        // The 1-based suffix becomes a 0-based index. "ExpirationDate0" gives -1,
                        // which the byte cast in the default unchecked context turns into 255 and
                        // the range check then rejects. A suffix above 255 or one that is not a
                        // number fails byte.Parse and is caught as not_found.
                        try { ind = (byte)(byte.Parse(alarmId.Substring("EXPIRATIONDATE".Length)) - 1); } catch { return new Api2Response(lng, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId").ToJsonResponse(); }
                        if (ind < 0 || ind >= ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length)
                            return new Api2Response(lng, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId").ToJsonResponse();
                        // A slot inside the range but without a configured name is reported as not
                        // defined, using the id text the caller sent.
                        if (string.IsNullOrWhiteSpace(ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[ind]))
                            return new Api2Response(lng, Api2Response.ErrorCodes.not_found, $"alarmId {sAlarmId} ist nicht definiert", $"alarmId {sAlarmId} is not defined").ToJsonResponse();

                        int i = ind + 1;
                        var guid = user.GetAlarmProfileExpiration(ind);
                        DataSetMekm3.UI_AlarmProfilesRow alarmProfile = null;
                        if (guid != Guid.Empty)
                            alarmProfile = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(guid);

                        var state = dxState.FindByUserID(id);

                        return new BatteryAlarm(
                                $"ExpirationDate{i}",
                                ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[ind],
                                alarmProfile,
                                alarmProfile == null || state == null ? (ValsaRa.DbAlarmLevel?)null : (ValsaRa.DbAlarmLevel)state[$"Expiration{i}AlarmState"],
                                user.GetExpirationDate(ind));
                    }

                    // Any alarm id without the ExpirationDate prefix is rejected as not_found.
                    return new Api2Response(lng, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId").ToJsonResponse();
                }
                else
                    return new Api2Response(lng, Api2Response.ErrorCodes.not_found).ToJsonResponse();
            }
        }

        /// <summary>
        /// Lists the configured expiration alarm types with the same 1-based ids and blank-name
        /// skipping as the alarm lists. It reads only settings, so it takes no lock and checks no
        /// scope rights.
        /// </summary>
        public object GetAlarmTypes()
        {
            List<BatteryAlarmType> ret = new List<BatteryAlarmType>();
            for (int i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; i++)
                if (!string.IsNullOrWhiteSpace(ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]))
                {
                    int ind = i + 1;
                    ret.Add(new BatteryAlarmType($"ExpirationDate{ind}",
                        ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]));
                }
            return ret;
        }

        /// <summary>
        /// Describes the battery data fields a client may show and filter on. Their keys IdNumber,
        /// Description, Company, Department, Description2 and B{i} are the same keys the
        /// filter[Key] parameters accept.
        /// </summary>
        public object GetDataFields()
        {
            string lng = ((RestUser)this.Context.CurrentUser).languageCode;
            List<BatteryData> ret = new List<BatteryData>();
            // IdNumber and Description get the fixed positions -3 and -2 so they sort ahead of
            // every configured field, whose positions start at 0.
            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewBatIdNumber", true))
                ret.Add(new BatteryData(lng, -3, null, "IdNumber", DataField.Api2IdFieldTypes.id));
            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewBatDescription", true))
                ret.Add(new BatteryData(lng, -2, null, "Description", DataField.Api2IdFieldTypes.no));
            {
                int companyRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewBatCompanyRow", 0);
                int departmentRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewBatDepartmentRow", 1);
                int description2Row = Api2.Data.DsysConfig.GetParamValueInt("chkViewBatDescription2Row", 2);

                // Position encodes page times 1000 plus row. Company on row 0 of main page 1 gets
                // 1000, while the defaults put Company, Department and Description2 at 0, 1 and 2
                // on page 0.
                companyRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewBatCompanyMainPage", 0) * 1000;
                departmentRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewBatDepartmentMainPage", 0) * 1000;
                description2Row += Api2.Data.DsysConfig.GetParamValueInt("chkViewBatDescription2MainPage", 0) * 1000;

                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewBatCompany", true))
                    ret.Add(new BatteryData(lng, companyRow, null, "Company", DataField.Api2IdFieldTypes.no));
                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewBatDepartment", true))
                    ret.Add(new BatteryData(lng, departmentRow, null, "Department", DataField.Api2IdFieldTypes.no));
                if (Api2.Data.DsysConfig.GetParamValueBool("chkViewBatDescription2", true))
                    ret.Add(new BatteryData(lng, description2Row, null, "Description2", DataField.Api2IdFieldTypes.no));
            }
            // Extra fields with a blank name are left out. The others use the same page times 1000
            // plus row position and are keyed B{i} with a 0-based index, which the battery filter
            // maps back to XU[i].
            for (int i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames.Length; i++)
            {
                var name = ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[i];
                if (!string.IsNullOrWhiteSpace(name))
                {
                    int extraRow = ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.ShowOnRowNum[i];
                    extraRow += ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.ShowOnPage[i] * 1000;

                    ret.Add(new BatteryData(lng, extraRow, null, $"B{i}", name,
                        (DataField.Api2IdFieldTypes)ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.Unique[i],
                        ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldValues[i]));
                }
            }

            // The fields are returned sorted by position. OrderBy is stable, so fields with equal
            // positions keep the order in which they were added above.
            return ret.OrderBy(o => o.pos).ToList();
        }
    }
}
