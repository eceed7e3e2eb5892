/*
 * Serves HTTPS-only, authenticated GET routes under the statistics path. They return 15-minute,
 * daily, power and garage statistics per module, and daily per-user statistics split by module, by
 * user or by module class. Each handler parses an optional id and the filter_from and filter_to
 * dates. Then, under the Api2.Data.syncConnection lock, it refills the cached tables it needs,
 * filters the shared Modules and Users views and reads rows through the Api2.Data.Dstat adapters.
 * Without an id all records in the range are gathered; an id is tried first as a group, whose
 * links are walked, then as one module or user. Access is resolved per entry through
 * Element.NewElement and the caller's ActualScopeRights.
 */
using MEKM3;
using ValsaRa;
using MEKM3;
using Microsoft.CSharp.RuntimeBinder;
using Nancy;
using Nancy.Security;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvvaRex.Statistics {
    /// <summary>
    /// Nancy module whose constructor registers fourteen routes, a plain and an id form for each of
    /// seven statistic kinds. Every handler repeats the same id and date parsing and does all data
    /// access inside the same lock on Api2.Data.syncConnection, because the tables and views it
    /// touches are shared by all requests.
    /// </summary>
    public class Api2Statistics : NancyModule {
        /// <summary>
        /// The day number the daily and 15-minute statistics are stored under (days since
        /// Globals.NullDate, UTC); the power and garage statistics use seconds (TaldaTia.DateToInt).
        /// </summary>
        private static short ToDay(DateTime Utc) {
            // TotalDays is fractional and the short cast truncates it, so any time of day maps to
            // the same day number. For example, a value 10 days and 18 hours after
            // Globals.NullDate gives 10.75 and is queried as day 10, while Globals.NullDate itself
            // gives day 0.
            return (short)(Utc - Globals.NullDate).TotalDays;
        }

        /// <summary>
        /// Registers each statistic kind twice. The route without an id hands null to its handler,
        /// which reads it as Guid.Empty and takes the all-records branch; the route with an {id}
        /// segment hands that segment on for parsing.
        /// </summary>
        public Api2Statistics() {
            // ModulePath prefixes every route below, so the handlers answer at
            // statistics/statlog15, statistics/{id}/statlog24 and so on.
            ModulePath = "statistics";
            // Both requirements are checked before any handler body runs, so every handler can
            // cast Context.CurrentUser to RestUser straight away to read its language code, id and
            // scope rights.
            this.RequiresHttps();
            this.RequiresAuthentication();

            // The id-less routes pass null, which each handler maps to Guid.Empty and so to its
            // branch over all modules or all users.
            Get["/statlog15"] = _ => {
                return GetStatLog15(null);
            };
            Get["/statlog24"] = _ => {
                return GetStatLog24(null);
            };
            Get["/statlogpower"] = _ => {
                return GetStatLogPower(null);
            };
            Get["/statloggarage"] = _ => {
                return GetStatLogGarage(null);
            };
            Get["/statlogmodul24users"] = _ => {
                return GetStatLogModul24Users(null);
            };
            Get["/statloguser24modules"] = _ => {
                return GetStatLogUser24Modules(null);
            };
            Get["/statloguser24modulclasses"] = _ => {
                return GetStatLogUser24ModulClasses(null);
            };

            // parameters.id is the value captured from the {id} path segment; it reaches the
            // handler as a string and is parsed into a Guid there.
            Get["/{id}/statlog15"] = parameters => {
                return GetStatLog15(parameters.id);
            };
            Get["/{id}/statlog24"] = parameters => {
                return GetStatLog24(parameters.id);
            };
            Get["/{id}/statlogpower"] = parameters => {
                return GetStatLogPower(parameters.id);
            };
            Get["/{id}/statloggarage"] = parameters => {
                return GetStatLogGarage(parameters.id);
            };
            Get["/{id}/statlogmodul24users"] = parameters => {
                return GetStatLogModul24Users(parameters.id);
            };
            Get["/{id}/statloguser24modules"] = parameters => {
                return GetStatLogUser24Modules(parameters.id);
            };
            Get["/{id}/statloguser24modulclasses"] = parameters => {
                return GetStatLogUser24ModulClasses(parameters.id);
            };
        }

        /// <summary>
        /// Returns 15-minute statistics as StatisticsStatLog15 entries. With a null sid the entries
        /// cover all non-deleted modules in name order; a group id walks the module links; any
        /// other id must be one module. The day range comes from filter_from and filter_to via
        /// ToDay.
        /// </summary>
        private Object GetStatLog15(string sid) {
            // The caller's language code picks the text of every error response and is handed to
            // each Element built below.
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid userId = ((RestUser)Context.CurrentUser).id;
            
            Guid id;
            try {
                // A null sid stands for the id-less route; a non-null value that is not a Guid
                // makes the constructor throw. An all-zero Guid string parses to Guid.Empty and
                // therefore behaves exactly like the route without an id.
                id = sid == null ? Guid.Empty : new Guid(sid);
            } catch (Exception) {
                // A malformed id is answered with not_found, the same code used further down when
                // a well-formed id matches no module.
                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "ungültige id", "invalid id")
                    .ToJsonResponse();
            }

            // Without filter_from the range starts at Globals.NullDate, which ToDay turns into day
            // 0, so all stored days from the start are included.
            DateTime filterFromDt = Globals.NullDate;
            string filterFrom = Request.Query.filter_from;
            if (!string.IsNullOrWhiteSpace(filterFrom)) {
                try {
                    // A trailing Z or an explicit '+' offset tells DateTime.Parse the zone, so the
                    // parsed value only needs converting to UTC. Example:
                    // '2021-03-05T08:00:00+01:00' becomes 07:00 UTC. A value with a '-' offset has
                    // no '+' and falls to the else branch.
                    if (filterFrom.EndsWith("Z") || filterFrom.EndsWith("z") || filterFrom.Contains("+")) {
                        filterFromDt = DateTime.Parse(filterFrom).ToUniversalTime();
                    } else {
                        // A '+' in a query string arrives as a space after URL decoding, so when
                        // the last space comes after the first colon it is turned back into '+'.
                        // Example: '2021-03-05T08:00:00 02:00' has its first ':' at 13 and last
                        // space at 19, and is parsed as '2021-03-05T08:00:00+02:00'.
                        int i = filterFrom.LastIndexOf(' ');
                        if (filterFrom.IndexOf(':') < i) {
                            filterFromDt = DateTime.Parse(filterFrom.Substring(0, i) + "+" + filterFrom.Substring(i + 1)).ToUniversalTime();
                        } else {
                            // Everything else is read as server local time before conversion.
                            // Example: '2021-03-05 08:00' has its first ':' at 13 and its last
                            // space at 10, so no '+' is inserted. A string without any space lands
                            // here too, because LastIndexOf gives -1 and no index is below it.
                            filterFromDt = DateTime.Parse(filterFrom, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    // Any parse failure ends the request with param_error before the lock is taken
                    // or any table is touched.
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_from ist nicht in ein Datum konvertierbar", "filter_from ist not parsable as date")
                        .ToJsonResponse();
                }
            }
            // filter_to is handled exactly like filter_from; without it the range runs up to
            // Globals.MaxDate, so an open end means every stored day.
            DateTime filterToDt = Globals.MaxDate;
            string filterTo = Request.Query.filter_to;
            if (!string.IsNullOrWhiteSpace(filterTo)) {
                try {
                    if (filterTo.EndsWith("Z") || filterTo.EndsWith("z") || filterTo.Contains("+")) {
                        filterToDt = DateTime.Parse(filterTo).ToUniversalTime();
                    } else {
                        int i = filterTo.LastIndexOf(' ');
                        if (filterTo.IndexOf(':') < i) {
                            filterToDt = DateTime.Parse(filterTo.Substring(0, i) + "+" + filterTo.Substring(i + 1)).ToUniversalTime();
                        } else {
                            filterToDt = DateTime.Parse(filterTo, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_to ist nicht in ein Datum konvertierbar", "filter_to ist not parsable as date")
                        .ToJsonResponse();
                }
            }

            try {
                // The lock serializes all handlers around the shared dataset: the table fills, the
                // RowFilter and Sort settings of the shared DefaultViews and the enumeration of
                // those views must not interleave with another request that changes them.
                lock (Api2.Data.syncConnection) {
                    if (id == Guid.Empty) {
                        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                        // Both fills run before the Modules view is configured and enumerated
                        // below, so the module rows that loop sees come from these calls.
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);

                        // RowFilter and Sort are set again on every request because other handlers
                        // set them on the same view; here they hide deleted modules and fix the
                        // name order of the returned list.
                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";
                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.Sort = "Name ASC";

                        List<StatisticsStatLog15> ret = new List<StatisticsStatLog15>();
                        // The whole day range is read once for all modules, and the same table
                        // goes to every StatisticsStatLog15 built in the loop; the using block
                        // disposes it only after the loop ends. With neither filter given, the
                        // call asks for day 0 through ToDay(Globals.MaxDate).
                        using (ValsaRa.DataSetDstat.StatLog15DataTable taData = Api2.Data.Dstat.taStatLog15.GetDataByFromTo(ToDay(filterFromDt), ToDay(filterToDt))) {
                            foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.Modules.DefaultView) {
                                DataSetMekm3.ModulesRow modul = (DataSetMekm3.ModulesRow)rowView.Row;

                                // The Element is built from the module row, the caller's scope
                                // rights and the StatisticForModules right name, and goes to the
                                // constructor together with the shared table.
                                Element element = Element.NewElement(modul, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);

                                ret.Add(new StatisticsStatLog15(modul.ModulNr, element, taData));
                            }
                        }
                        // The list keeps the order of the sorted view, that is, ascending module
                        // name.
                        return ret;

                    } else {
                        SoftwareUser.ScopeRightNames statisticsRightName = SoftwareUser.ScopeRightNames.StatisticForModules;

                        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);

                        // UpdateModulGroups runs before the ModulGroups lookup and the parent walk
                        // below, which both read ModulGroups.
                        Api2.Data.UpdateModulGroups();

                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";
                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.Sort = "Name ASC";

                        // The id is tried as a module group first; only when no group has that id
                        // is it looked up as a single module.
                        bool isGroup = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(id) != null;
                        if (isGroup) {
                            // allowedGroups is seeded with Guid.Empty, so links whose ModulGroup
                            // is empty pass straight on to the module lookup without any parent
                            // walk.
                            Dictionary<Guid, Guid> allowedGroups = new Dictionary<Guid, Guid>();
                            allowedGroups.Add(Guid.Empty, Guid.Empty);
                            Dictionary<Guid, Guid> forbiddenGroups = new Dictionary<Guid, Guid>();
                            // forbiddenGroups is seeded with id, so links that point directly at
                            // the requested group are skipped by the second check below.
                            forbiddenGroups.Add(id, id);

                            // Keying results by ModulID means a module reachable through several
                            // links is handled once: the check below skips any link whose module
                            // already has an entry.
                            Dictionary<Guid, StatisticsStatLog15> ret = new Dictionary<Guid, StatisticsStatLog15>();

                            foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.ModulLinks.DefaultView) {
                                DataSetMekm3.ModulLinksRow link = (DataSetMekm3.ModulLinksRow)rowView.Row;

                                if (link.Deleted || (ret.ContainsKey(link.ModulID))) {
                                    continue;
                                }

                                // Links whose group is already known as allowed fall through this
                                // empty branch to the module lookup after the if chain.
                                if (allowedGroups.ContainsKey(link.ModulGroup)) {

                                } else if (forbiddenGroups.ContainsKey(link.ModulGroup)) {
                                    continue;

                                } else {
                                    // A group seen for the first time is walked upward through its
                                    // parents, collecting every group passed in addAllowed so the
                                    // whole chain can be classified at once. FindByGroupID must
                                    // find each ModulGroup and each Parent; a null row makes the
                                    // next property read throw, and the outer catch turns that
                                    // into an error response.
                                    DataSetMekm3.ModulGroupsRow groupRow = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(link.ModulGroup);
                                    List<Guid> addAllowed = new List<Guid>();
                                    // The walk stops at a group whose Parent is empty or equals
                                    // id. Example: for chain C under B under A, with A's Parent
                                    // empty, C and B are collected and groupRow ends at A; if B's
                                    // Parent were id instead, only C is collected and groupRow
                                    // ends at B.
                                    while (groupRow.Parent != Guid.Empty && groupRow.Parent != id) {
                                        addAllowed.Add(groupRow.GroupID);
                                        groupRow = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(groupRow.Parent);
                                    }
                                    // A chain that stopped at a root goes into allowedGroups, its
                                    // top group included; one that stopped under id goes into
                                    // forbiddenGroups. After that, any later link to a group on
                                    // that chain is settled by the two dictionary lookups above,
                                    // without walking again.
                                    if (groupRow.Parent == Guid.Empty) {
                                        foreach (Guid item in addAllowed) {
                                            allowedGroups[item] = item;
                                        }
                                        allowedGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    } else {
                                        foreach (Guid item in addAllowed) {
                                            forbiddenGroups[item] = item;
                                        }
                                        forbiddenGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    }
                                }

                                // ModulLinks rows refer to modules by ModulID; a link to a missing
                                // or deleted module adds nothing to the result.
                                DataSetMekm3.ModulesRow modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(link.ModulID);
                                if (modul == null || modul.Deleted) {
                                    continue;
                                }

                                Element element = Element.NewElement(modul, rights, languageCode, statisticsRightName);
                                // A module without view or data right still appears in the result.
                                // Its entry is built by the constructor that takes no statistic
                                // table, and no query is run for it.
                                if (element.viewRight == Element.ViewRightEnum.no || element.dataRight == Element.DataRightEnum.no) {
                                    ret.Add(link.ModulID, new StatisticsStatLog15(modul.ModulNr, element));
                                    continue;
                                }

                                // Each allowed module gets its own query, limited to its ModulNr
                                // and the day range, and the table is disposed as soon as the
                                // entry has been built.
                                using (ValsaRa.DataSetDstat.StatLog15DataTable taData = Api2.Data.Dstat.taStatLog15.GetDataByModulNrFromTo(modul.ModulNr, ToDay(filterFromDt), ToDay(filterToDt))) {
                                    ret.Add(link.ModulID, new StatisticsStatLog15(modul.ModulNr, element, taData));
                                }
                            }

                            // Values comes back in the dictionary's enumeration order, not sorted
                            // by name as in the id-less branch.
                            return ret.Values;

                        } else {
                            // Not a group, so the id must be the ModulID of an existing module.
                            DataSetMekm3.ModulesRow modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(id);
                            if (modul == null || modul.Deleted) {
                                // A missing or deleted module gives not_found with the caller's
                                // language.
                                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "id nicht gefunden", "id not found")
                                    .ToJsonResponse();
                            }

                            Element element = Element.NewElement(modul, rights, languageCode, statisticsRightName);
                            if (element.viewRight == Element.ViewRightEnum.no || element.dataRight == Element.DataRightEnum.no) {
                                // Single-module answers are still arrays, so the response has the
                                // same list shape as the other branches; a denied module yields
                                // one entry without data.
                                return new StatisticsStatLog15[] {
                                    new StatisticsStatLog15(modul.ModulNr, element)
                                };
                            }

                            // The statistic table is read only after the caller's view and data
                            // rights on the module have been confirmed.
                            using (ValsaRa.DataSetDstat.StatLog15DataTable taData = Api2.Data.Dstat.taStatLog15.GetDataByModulNrFromTo(modul.ModulNr, ToDay(filterFromDt), ToDay(filterToDt))) {
                                return new StatisticsStatLog15[] {
                                    new StatisticsStatLog15(modul.ModulNr, element, taData)
                                };
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Any exception inside the lock, including a failed fill, query or group lookup,
                // is turned into an Api2Response built from the exception. The lock is released as
                // the exception leaves the lock block.
                return new Api2Response(languageCode, ex);
            }
        }

        /// <summary>
        /// Returns daily statistics as StatisticsStatLog24 entries, following the same three
        /// branches as GetStatLog15 but reading taStatLog24 and passing a shift number with every
        /// query.
        /// </summary>
        private Object GetStatLog24(string sid) {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid userId = ((RestUser)Context.CurrentUser).id;

            Guid id;
            try {
                id = sid == null ? Guid.Empty : new Guid(sid);
            } catch (Exception) {
                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "ungültige id", "invalid id")
                    .ToJsonResponse();
            }

            DateTime filterFromDt = Globals.NullDate;
            // Same date handling as for the 15-minute statistics. Example: '2021-03-05T08:00:00Z'
            // ends in Z, is parsed with its zone and converted, giving 08:00 UTC.
            string filterFrom = Request.Query.filter_from;
            if (!string.IsNullOrWhiteSpace(filterFrom)) {
                try {
                    if (filterFrom.EndsWith("Z") || filterFrom.EndsWith("z") || filterFrom.Contains("+")) {
                        filterFromDt = DateTime.Parse(filterFrom).ToUniversalTime();
                    } else {
                        int i = filterFrom.LastIndexOf(' ');
                        // Example: '2021-03-05 08:00 02:00' has its first ':' at 13 and last space
                        // at 16, so it becomes '2021-03-05 08:00+02:00', which is 06:00 UTC.
                        if (filterFrom.IndexOf(':') < i) {
                            filterFromDt = DateTime.Parse(filterFrom.Substring(0, i) + "+" + filterFrom.Substring(i + 1)).ToUniversalTime();
                        } else {
                            filterFromDt = DateTime.Parse(filterFrom, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_from ist nicht in ein Datum konvertierbar", "filter_from ist not parsable as date")
                        .ToJsonResponse();
                }
            }
            DateTime filterToDt = Globals.MaxDate;
            string filterTo = Request.Query.filter_to;
            if (!string.IsNullOrWhiteSpace(filterTo)) {
                try {
                    if (filterTo.EndsWith("Z") || filterTo.EndsWith("z") || filterTo.Contains("+")) {
                        filterToDt = DateTime.Parse(filterTo).ToUniversalTime();
                    } else {
                        int i = filterTo.LastIndexOf(' ');
                        // The same space-to-plus repair applies to filter_to, so an upper bound
                        // sent as '... 01:00' is read with a +01:00 offset.
                        if (filterTo.IndexOf(':') < i) {
                            filterToDt = DateTime.Parse(filterTo.Substring(0, i) + "+" + filterTo.Substring(i + 1)).ToUniversalTime();
                        } else {
                            filterToDt = DateTime.Parse(filterTo, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_to ist nicht in ein Datum konvertierbar", "filter_to ist not parsable as date")
                        .ToJsonResponse();
                }
            }

            // shift defaults to 0 when the query has none; only values actually given are
            // validated below.
            int shift = 0;
            string shiftS = Request.Query.shift;
            if (!string.IsNullOrWhiteSpace(shiftS)) {
                // A value that is not an integer, such as '2a', fails TryParse and is reported as
                // param_error with the caller's language.
                if (!int.TryParse(shiftS, out shift)) {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "shift ist nicht in eine Zahl konvertierbar", "shift ist not parsable as int")
                        .ToJsonResponse();
                }
                // Given values must lie from 1 to 4; shift=5 or shift=0 sent explicitly is
                // rejected here, while an absent shift keeps 0.
                if (shift < 1 || shift > 4) {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "shift ist nicht zwischen 1 und 4", "shift ist not between 1 and 4")
                        .ToJsonResponse();
                }
            }

            try {
                lock (Api2.Data.syncConnection) {
                    if (id == Guid.Empty) {
                        // Rights are taken from the current user for every Element of this
                        // request.
                        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);

                        // As in the 15-minute handler, the shared view is reset to non-deleted
                        // modules in name order before it is enumerated.
                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";
                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.Sort = "Name ASC";

                        List<StatisticsStatLog24> ret = new List<StatisticsStatLog24>();
                        // shift is cast to byte for the adapter; the checks above keep it at 0 to
                        // 4, so the cast never wraps. One query covers every module for the whole
                        // range.
                        using (ValsaRa.DataSetDstat.StatLog24DataTable taData = Api2.Data.Dstat.taStatLog24.GetDataByFromTo((byte)shift, ToDay(filterFromDt), ToDay(filterToDt))) {
                            foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.Modules.DefaultView) {
                                DataSetMekm3.ModulesRow modul = (DataSetMekm3.ModulesRow)rowView.Row;

                                Element element = Element.NewElement(modul, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);

                                // Every module in the view gets an entry built from the same
                                // full-range table.
                                ret.Add(new StatisticsStatLog24(modul.ModulNr, element, taData));
                            }
                        }
                        return ret;

                    } else {
                        SoftwareUser.ScopeRightNames statisticsRightName = SoftwareUser.ScopeRightNames.StatisticForModules;

                        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);

                        // Module groups are updated before the id is tested against ModulGroups.
                        Api2.Data.UpdateModulGroups();

                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";
                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.Sort = "Name ASC";

                        // The id is tried as a group before being tried as a module, exactly as
                        // for the 15-minute statistics.
                        bool isGroup = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(id) != null;
                        if (isGroup) {
                            Dictionary<Guid, Guid> allowedGroups = new Dictionary<Guid, Guid>();
                            allowedGroups.Add(Guid.Empty, Guid.Empty);
                            Dictionary<Guid, Guid> forbiddenGroups = new Dictionary<Guid, Guid>();
                            forbiddenGroups.Add(id, id);

                            Dictionary<Guid, StatisticsStatLog24> ret = new Dictionary<Guid, StatisticsStatLog24>();

                            foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.ModulLinks.DefaultView) {
                                DataSetMekm3.ModulLinksRow link = (DataSetMekm3.ModulLinksRow)rowView.Row;

                                if (link.Deleted || (ret.ContainsKey(link.ModulID))) {
                                    continue;
                                }

                                if (allowedGroups.ContainsKey(link.ModulGroup)) {

                                } else if (forbiddenGroups.ContainsKey(link.ModulGroup)) {
                                    continue;

                                } else {
                                    DataSetMekm3.ModulGroupsRow groupRow = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(link.ModulGroup);
                                    List<Guid> addAllowed = new List<Guid>();
                                    // Same parent walk as in GetStatLog15: it ends at a root or
                                    // just below id, and the visited groups are cached as allowed
                                    // or forbidden accordingly.
                                    while (groupRow.Parent != Guid.Empty && groupRow.Parent != id) {
                                        addAllowed.Add(groupRow.GroupID);
                                        groupRow = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(groupRow.Parent);
                                    }
                                    if (groupRow.Parent == Guid.Empty) {
                                        foreach (Guid item in addAllowed) {
                                            allowedGroups[item] = item;
                                        }
                                        allowedGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    } else {
                                        foreach (Guid item in addAllowed) {
                                            forbiddenGroups[item] = item;
                                        }
                                        forbiddenGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    }
                                }

                                DataSetMekm3.ModulesRow modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(link.ModulID);
                                if (modul == null || modul.Deleted) {
                                    continue;
                                }

                                Element element = Element.NewElement(modul, rights, languageCode, statisticsRightName);
                                if (element.viewRight == Element.ViewRightEnum.no || element.dataRight == Element.DataRightEnum.no) {
                                    // Denied modules are listed through the constructor without a
                                    // table and are never queried.
                                    ret.Add(link.ModulID, new StatisticsStatLog24(modul.ModulNr, element));
                                    continue;
                                }

                                // This adapter takes ModulNr first, then the shift, then the two
                                // day numbers.
                                using (ValsaRa.DataSetDstat.StatLog24DataTable taData = Api2.Data.Dstat.taStatLog24.GetDataByModulNrFromTo(modul.ModulNr, (byte)shift, ToDay(filterFromDt), ToDay(filterToDt))) {
                                    ret.Add(link.ModulID, new StatisticsStatLog24(modul.ModulNr, element, taData));
                                }
                            }

                            // Returned in dictionary enumeration order.
                            return ret.Values;

                        } else {
                            // Not a group: the id has to match a ModulID.
                            DataSetMekm3.ModulesRow modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(id);
                            if (modul == null || modul.Deleted) {
                                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "id nicht gefunden", "id not found")
                                    .ToJsonResponse();
                            }

                            Element element = Element.NewElement(modul, rights, languageCode, statisticsRightName);
                            if (element.viewRight == Element.ViewRightEnum.no || element.dataRight == Element.DataRightEnum.no) {
                                // One entry without data when the caller may not view the module
                                // or its data.
                                return new StatisticsStatLog24[] {
                                    new StatisticsStatLog24(modul.ModulNr, element)
                                };
                            }

                            // One query for the single module, with the same shift and day range
                            // as the other branches.
                            using (ValsaRa.DataSetDstat.StatLog24DataTable taData = Api2.Data.Dstat.taStatLog24.GetDataByModulNrFromTo(modul.ModulNr, (byte)shift, ToDay(filterFromDt), ToDay(filterToDt))) {
                                return new StatisticsStatLog24[] {
                                    new StatisticsStatLog24(modul.ModulNr, element, taData)
                                };
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Exceptions from fills, lookups or queries become an Api2Response built from the
                // exception.
                return new Api2Response(languageCode, ex);
            }
        }

        /// <summary>
        /// Returns daily per-user statistics as StatisticsStatLogUser24Modul entries, each for one
        /// module and one user. Without an id all rows in the range are used; a group id walks
        /// module links and queries per module; otherwise the id must be a single module, whose
        /// rows are split by user.
        /// </summary>
        private Object GetStatLogModul24Users(string sid) {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid userId = ((RestUser)Context.CurrentUser).id;

            Guid id;
            try {
                id = sid == null ? Guid.Empty : new Guid(sid);
            } catch (Exception) {
                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "ungültige id", "invalid id")
                    .ToJsonResponse();
            }

            DateTime filterFromDt = Globals.NullDate;
            string filterFrom = Request.Query.filter_from;
            if (!string.IsNullOrWhiteSpace(filterFrom)) {
                try {
                    // Example: '2021-03-05T08:00:00+01:00' contains '+', so it is parsed with its
                    // offset and converted to 07:00 UTC.
                    if (filterFrom.EndsWith("Z") || filterFrom.EndsWith("z") || filterFrom.Contains("+")) {
                        filterFromDt = DateTime.Parse(filterFrom).ToUniversalTime();
                    } else {
                        int i = filterFrom.LastIndexOf(' ');
                        if (filterFrom.IndexOf(':') < i) {
                            filterFromDt = DateTime.Parse(filterFrom.Substring(0, i) + "+" + filterFrom.Substring(i + 1)).ToUniversalTime();
                        } else {
                            // Example: '2021-03-05' has no space, so it is taken as local midnight
                            // and converted to UTC.
                            filterFromDt = DateTime.Parse(filterFrom, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_from ist nicht in ein Datum konvertierbar", "filter_from ist not parsable as date")
                        .ToJsonResponse();
                }
            }
            DateTime filterToDt = Globals.MaxDate;
            string filterTo = Request.Query.filter_to;
            if (!string.IsNullOrWhiteSpace(filterTo)) {
                try {
                    if (filterTo.EndsWith("Z") || filterTo.EndsWith("z") || filterTo.Contains("+")) {
                        filterToDt = DateTime.Parse(filterTo).ToUniversalTime();
                    } else {
                        int i = filterTo.LastIndexOf(' ');
                        if (filterTo.IndexOf(':') < i) {
                            filterToDt = DateTime.Parse(filterTo.Substring(0, i) + "+" + filterTo.Substring(i + 1)).ToUniversalTime();
                        } else {
                            filterToDt = DateTime.Parse(filterTo, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_to ist nicht in ein Datum konvertierbar", "filter_to ist not parsable as date")
                        .ToJsonResponse();
                }
            }

            // sum selects the adapter methods ending in _Sum instead of the plain ones; when the
            // cast yields null, sum falls back to false.
            bool sum = ((bool?)Request.Query.sum) ?? false;

            try {
                lock (Api2.Data.syncConnection) {
                    // Rights are read once for the whole request and reused for every Element
                    // built below.
                    DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                    if (id == Guid.Empty) {
                        // The Module and User tables are filled before the Select lookups by
                        // ModulNr and UserNr in the loop below, which read those tables.
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);

                        // forbidden holds two kinds of keys in one dictionary: plain ModulNr
                        // values for a module that is blocked, and combined module/user keys
                        // for pairs whose module or user could not be found.
                        Dictionary<UInt64, bool> forbidden = new Dictionary<ulong, bool>();
                        Dictionary<UInt64, StatisticsStatLogUser24Modul> ret = new Dictionary<ulong, StatisticsStatLogUser24Modul>();
                        // One query covers all modules and users in the day range; the _Sum
                        // variant, chosen by sum, takes the same two day numbers.
                        using (ValsaRa.DataSetDstat.StatLogUser24DataTable taData = (sum ? Api2.Data.Dstat.taStatLogUser24.GetDataByFromTo_Sum(ToDay(filterFromDt), ToDay(filterToDt)) : Api2.Data.Dstat.taStatLogUser24.GetDataByFromTo(ToDay(filterFromDt), ToDay(filterToDt)))) {
                            foreach (ValsaRa.DataSetDstat.StatLogUser24Row statRow in taData) {
                                // A module already marked as denied is skipped before any key is
                                // built or any lookup is made.
                                if (forbidden.ContainsKey((ulong)statRow.ModulNr)) {
                                    continue;
                                }
                                // The pair key packs ModulNr into the upper 32 bits and UserNr
                                // into the lower ones. Example: ModulNr 3 and UserNr 7 give 3 ×
                                // 4294967296 + 7 = 12884901895.
                                UInt64 lkey = ((UInt64)statRow.ModulNr << 32) + ((UInt64)statRow.UserNr);
                                StatisticsStatLogUser24Modul stat = null;
                                // Lookups and right checks run only for the first row of a pair;
                                // later rows of the same pair find the existing entry and go
                                // straight to the user check below.
                                if (!ret.TryGetValue(lkey, out stat)) {
                                    if (forbidden.ContainsKey(lkey)) {
                                        continue;
                                    }
                                    // DataTable.Select finds the module by its number; the number
                                    // is written into the filter expression text.
                                    DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.Select("ModulNr = " + statRow.ModulNr).FirstOrDefault() as DataSetMekm3.ModulesRow;
                                    if (modulRow == null) {
                                        // A pair whose module row is missing is remembered, so its
                                        // later rows stop at the forbidden check above.
                                        forbidden.Add(lkey, true);
                                        continue;
                                    }
                                    Element element0 = Element.NewElement(modulRow, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);
                                    // A module the caller may not see gets one placeholder entry
                                    // keyed by its plain ModulNr, with no user. Its number is then
                                    // marked in forbidden, so no further rows of that module are
                                    // read.
                                    if (element0.viewRight == Element.ViewRightEnum.no || element0.dataRight == Element.DataRightEnum.no) {
                                        ret.Add((ulong)modulRow.ModulNr, new StatisticsStatLogUser24Modul(null, element0));
                                        forbidden.Add((ulong)modulRow.ModulNr, true);
                                        continue;
                                    }

                                    // The user is found the same way, by UserNr in the Users
                                    // table; a missing user marks only this pair.
                                    DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.Select("UserNr = " + statRow.UserNr).FirstOrDefault() as DataSetMekm3.UsersRow;
                                    if (userRow == null) {
                                        forbidden.Add(lkey, true);
                                        continue;
                                    }
                                    // The user Element is built with the StatisticForUsers right
                                    // name and Api2.Data.LogProhibitions.HideApiUserID, paired
                                    // with the module Element, and stored before the user's rights
                                    // are checked.
                                    stat = new StatisticsStatLogUser24Modul(Element.NewElement(userRow, rights, Api2.Data.LogProhibitions.HideApiUserID, languageCode, SoftwareUser.ScopeRightNames.StatisticForUsers), element0);
                                    ret.Add(lkey, stat);
                                }
                                // A user with view right no or work_council, or data right no,
                                // keeps its entry, but none of its rows are added, so it is listed
                                // without figures.
                                if (stat.user.viewRight == Element.ViewRightEnum.no || stat.user.viewRight == Element.ViewRightEnum.work_council || stat.user.dataRight == Element.DataRightEnum.no) {
                                    continue;
                                }
                                // stat.Add folds this row into the entry of its module and user
                                // pair.
                                stat.Add(statRow);
                            }
                        }

                        // Placeholder entries have no user, so a null name sorts as an empty
                        // string; the list is ordered by module name, then by user name.
                        return ret.Values.OrderBy(x => x.module?.name ?? "").ThenBy(x => x.user?.name ?? "").ToList();

                    } else {
                        // Module groups are updated before the id is checked against ModulGroups.
                        Api2.Data.UpdateModulGroups();

                        bool isGroup = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(id) != null;
                        if (isGroup) {
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);
                            
                            // Both shared views are restricted to non-deleted rows before the link
                            // walk.
                            Api2.Data.Database.dsLannezo3.Users.DefaultView.RowFilter = "IsDeleted=0";
                            Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";

                            Dictionary<Guid, Guid> allowedGroups = new Dictionary<Guid, Guid>();
                            allowedGroups.Add(Guid.Empty, Guid.Empty);
                            Dictionary<Guid, Guid> forbiddenGroups = new Dictionary<Guid, Guid>();
                            forbiddenGroups.Add(id, id);

                            // forbidden here is keyed by UserNr only, since every query in this
                            // branch is limited to one module.
                            Dictionary<int, bool> forbidden = new Dictionary<int, bool>();
                            // forbiddenLink records modules already handled, so a module reached
                            // through several links is queried only once.
                            Dictionary<Guid, bool> forbiddenLink = new Dictionary<Guid, bool>();
                            Dictionary<UInt64, StatisticsStatLogUser24Modul> ret = new Dictionary<ulong, StatisticsStatLogUser24Modul>();

                            foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.ModulLinks.DefaultView) {
                                DataSetMekm3.ModulLinksRow link = (DataSetMekm3.ModulLinksRow)rowView.Row;

                                if (link.Deleted || (forbiddenLink.ContainsKey(link.ModulID))) {
                                    continue;
                                }

                                if (allowedGroups.ContainsKey(link.ModulGroup)) {

                                } else if (forbiddenGroups.ContainsKey(link.ModulGroup)) {
                                    continue;

                                } else {
                                    DataSetMekm3.ModulGroupsRow groupRow = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(link.ModulGroup);
                                    List<Guid> addAllowed = new List<Guid>();
                                    while (groupRow.Parent != Guid.Empty && groupRow.Parent != id) {
                                        addAllowed.Add(groupRow.GroupID);
                                        groupRow = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(groupRow.Parent);
                                    }
                                    if (groupRow.Parent == Guid.Empty) {
                                        foreach (Guid item in addAllowed) {
                                            allowedGroups[item] = item;
                                        }
                                        allowedGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    } else {
                                        foreach (Guid item in addAllowed) {
                                            forbiddenGroups[item] = item;
                                        }
                                        forbiddenGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    }
                                }

                                // The module is marked as handled as soon as its link passes the
                                // group checks, even if the module row turns out to be missing
                                // below.
                                forbiddenLink.Add(link.ModulID, true);

                                DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(link.ModulID);
                                if (modulRow == null || modulRow.Deleted) {
                                    continue;
                                }

                                Element element = Element.NewElement(modulRow, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);
                                if (element.viewRight == Element.ViewRightEnum.no || element.dataRight == Element.DataRightEnum.no) {
                                    // A denied module gets one placeholder keyed by its ModulNr
                                    // and is not queried.
                                    ret.Add((ulong)modulRow.ModulNr, new StatisticsStatLogUser24Modul(null, element));
                                    continue;
                                }

                                // One query per allowed module; in both adapter variants the
                                // ModulNr comes after the two day numbers.
                                using (ValsaRa.DataSetDstat.StatLogUser24DataTable taData = (sum ? Api2.Data.Dstat.taStatLogUser24.GetDataByModulNrFromTo_Sum(ToDay(filterFromDt), ToDay(filterToDt), modulRow.ModulNr) : Api2.Data.Dstat.taStatLogUser24.GetDataByModulNrFromTo(ToDay(filterFromDt), ToDay(filterToDt), modulRow.ModulNr))) {
                                    foreach (ValsaRa.DataSetDstat.StatLogUser24Row statRow in taData) {
                                        // Users already found missing are skipped for the rest of
                                        // this request, across all modules.
                                        if (forbidden.ContainsKey(statRow.UserNr)) {
                                            continue;
                                        }
                                        // Same pair key as in the id-less branch: ModulNr in the
                                        // upper half, UserNr in the lower half. A user who appears
                                        // under several modules gets one entry per module.
                                        UInt64 lkey = ((UInt64)statRow.ModulNr << 32) + ((UInt64)statRow.UserNr);
                                        StatisticsStatLogUser24Modul stat = null;
                                        if (!ret.TryGetValue(lkey, out stat)) {
                                            DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.Select("UserNr = " + statRow.UserNr).FirstOrDefault() as DataSetMekm3.UsersRow;
                                            if (userRow == null) {
                                                // A user number with no Users row is marked once;
                                                // Add meets no duplicate because the check above
                                                // already skips marked users.
                                                forbidden.Add(statRow.UserNr, true);
                                                continue;
                                            }
                                            stat = new StatisticsStatLogUser24Modul(Element.NewElement(userRow, rights, Api2.Data.LogProhibitions.HideApiUserID, languageCode, SoftwareUser.ScopeRightNames.StatisticForUsers), element);
                                            ret.Add(lkey, stat);
                                        }
                                        // Denied users keep their entry without rows, as in the
                                        // branch without an id.
                                        if (stat.user.viewRight == Element.ViewRightEnum.no || stat.user.viewRight == Element.ViewRightEnum.work_council || stat.user.dataRight == Element.DataRightEnum.no) {
                                            continue;
                                        }
                                        stat.Add(statRow);
                                    }
                                }
                            }

                            // Same ordering as the id-less branch: module name first, then user
                            // name, with missing names as empty strings.
                            return ret.Values.OrderBy(x => x.module?.name ?? "").ThenBy(x => x.user?.name ?? "").ToList();

                        } else {
                            // Only the Module table is filled before the lookup, so an unknown id
                            // is rejected before the other tables are loaded.
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                            DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(id);
                            if (modulRow == null || modulRow.Deleted) {
                                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "id nicht gefunden", "id not found")
                                    .ToJsonResponse();
                            }

                            // The remaining tables are filled only once the module is known to
                            // exist.
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);
                            
                            Api2.Data.Database.dsLannezo3.Users.DefaultView.RowFilter = "IsDeleted=0";
                            Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";

                            Element element = Element.NewElement(modulRow, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);
                            // A denied module is answered with a single placeholder, and no query
                            // runs.
                            if (element.viewRight == Element.ViewRightEnum.no || element.dataRight == Element.DataRightEnum.no) {
                                return new StatisticsStatLogUser24Modul[] {
                                    new StatisticsStatLogUser24Modul(null, element)
                                };
                            }

                            // forbidden is keyed by UserNr alone, because the module is fixed for
                            // this query.
                            Dictionary<int, bool> forbidden = new Dictionary<int, bool>();
                            Dictionary<UInt64, StatisticsStatLogUser24Modul> ret = new Dictionary<ulong, StatisticsStatLogUser24Modul>();
                            using (ValsaRa.DataSetDstat.StatLogUser24DataTable taData = (sum ? Api2.Data.Dstat.taStatLogUser24.GetDataByModulNrFromTo_Sum(ToDay(filterFromDt), ToDay(filterToDt), modulRow.ModulNr) : Api2.Data.Dstat.taStatLogUser24.GetDataByModulNrFromTo(ToDay(filterFromDt), ToDay(filterToDt), modulRow.ModulNr))) {
                                foreach (ValsaRa.DataSetDstat.StatLogUser24Row statRow in taData) {
                                    if (forbidden.ContainsKey(statRow.UserNr)) {
                                        continue;
                                    }
                                    UInt64 lkey = ((UInt64)statRow.ModulNr << 32) + ((UInt64)statRow.UserNr);
                                    StatisticsStatLogUser24Modul stat = null;
                                    if (!ret.TryGetValue(lkey, out stat)) {
                                        DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.Select("UserNr = " + statRow.UserNr).FirstOrDefault() as DataSetMekm3.UsersRow;
                                        if (userRow == null) {
                                            forbidden.Add(statRow.UserNr, true);
                                            continue;
                                        }
                                        stat = new StatisticsStatLogUser24Modul(Element.NewElement(userRow, rights, Api2.Data.LogProhibitions.HideApiUserID, languageCode, SoftwareUser.ScopeRightNames.StatisticForUsers), element);
                                        ret.Add(lkey, stat);
                                    }
                                    if (stat.user.viewRight == Element.ViewRightEnum.no || stat.user.viewRight == Element.ViewRightEnum.work_council || stat.user.dataRight == Element.DataRightEnum.no) {
                                        continue;
                                    }
                                    stat.Add(statRow);
                                }
                            }
                            // All entries share one module, so only the user name orders them.
                            return ret.Values.OrderBy(x => x.user?.name ?? "").ToList();
                        }
                    }
                }
            } catch (Exception ex) {
                return new Api2Response(languageCode, ex);
            }
        }

        /// <summary>
        /// Mirrors GetStatLogModul24Users with the roles swapped: entries pair one user with one
        /// module, user rights gate whole users and module rights gate single pairs. An id is tried
        /// as a user group first, then as a single user.
        /// </summary>
        private Object GetStatLogUser24Modules(string sid) {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid userId = ((RestUser)Context.CurrentUser).id;

            Guid id;
            try {
                id = sid == null ? Guid.Empty : new Guid(sid);
            } catch (Exception) {
                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "ungültige id", "invalid id")
                    .ToJsonResponse();
            }

            DateTime filterFromDt = Globals.NullDate;
            string filterFrom = Request.Query.filter_from;
            if (!string.IsNullOrWhiteSpace(filterFrom)) {
                try {
                    // Same zone handling: a trailing Z or z, or a '+', means the string carries
                    // its own zone.
                    if (filterFrom.EndsWith("Z") || filterFrom.EndsWith("z") || filterFrom.Contains("+")) {
                        filterFromDt = DateTime.Parse(filterFrom).ToUniversalTime();
                    } else {
                        int i = filterFrom.LastIndexOf(' ');
                        // Example: '2021-03-05T23:30:00 01:00' becomes
                        // '2021-03-05T23:30:00+01:00', that is 22:30 UTC on the same date.
                        if (filterFrom.IndexOf(':') < i) {
                            filterFromDt = DateTime.Parse(filterFrom.Substring(0, i) + "+" + filterFrom.Substring(i + 1)).ToUniversalTime();
                        } else {
                            // A plain local time like '2021-03-05 08:00' is taken in server local
                            // time before conversion.
                            filterFromDt = DateTime.Parse(filterFrom, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_from ist nicht in ein Datum konvertierbar", "filter_from ist not parsable as date")
                        .ToJsonResponse();
                }
            }
            DateTime filterToDt = Globals.MaxDate;
            string filterTo = Request.Query.filter_to;
            if (!string.IsNullOrWhiteSpace(filterTo)) {
                try {
                    if (filterTo.EndsWith("Z") || filterTo.EndsWith("z") || filterTo.Contains("+")) {
                        filterToDt = DateTime.Parse(filterTo).ToUniversalTime();
                    } else {
                        int i = filterTo.LastIndexOf(' ');
                        if (filterTo.IndexOf(':') < i) {
                            filterToDt = DateTime.Parse(filterTo.Substring(0, i) + "+" + filterTo.Substring(i + 1)).ToUniversalTime();
                        } else {
                            filterToDt = DateTime.Parse(filterTo, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_to ist nicht in ein Datum konvertierbar", "filter_to ist not parsable as date")
                        .ToJsonResponse();
                }
            }

            // sum switches every query of this handler to its _Sum variant.
            bool sum = ((bool?)Request.Query.sum) ?? false;

            try {
                lock (Api2.Data.syncConnection) {
                    DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                    if (id == Guid.Empty) {
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);

                        // forbidden mixes plain UserNr values, for users that are missing or
                        // denied, with pair keys for pairs whose module row is missing.
                        Dictionary<UInt64, bool> forbidden = new Dictionary<ulong, bool>();
                        Dictionary<UInt64, StatisticsStatLogUser24Modul> ret = new Dictionary<ulong, StatisticsStatLogUser24Modul>();
                        using (ValsaRa.DataSetDstat.StatLogUser24DataTable taData = (sum ? Api2.Data.Dstat.taStatLogUser24.GetDataByFromTo_Sum(ToDay(filterFromDt), ToDay(filterToDt)) : Api2.Data.Dstat.taStatLogUser24.GetDataByFromTo(ToDay(filterFromDt), ToDay(filterToDt)))) {
                            foreach (ValsaRa.DataSetDstat.StatLogUser24Row statRow in taData) {
                                if (forbidden.ContainsKey((ulong)statRow.UserNr)) {
                                    continue;
                                }
                                // Here the user fills the upper 32 bits. Example: UserNr 7 and
                                // ModulNr 3 give 7 × 4294967296 + 3 = 30064771075.
                                UInt64 lkey = ((UInt64)statRow.UserNr << 32) + ((UInt64)statRow.ModulNr);
                                StatisticsStatLogUser24Modul stat = null;
                                if (!ret.TryGetValue(lkey, out stat)) {
                                    if (forbidden.ContainsKey(lkey)) {
                                        continue;
                                    }

                                    // A missing user is marked by its plain number, which stops
                                    // all of its later rows at the first check.
                                    DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.Select("UserNr = " + statRow.UserNr).FirstOrDefault() as DataSetMekm3.UsersRow;
                                    if (userRow == null) {
                                        forbidden.Add((ulong)statRow.UserNr, true);
                                        continue;
                                    }
                                    Element element0 = Element.NewElement(userRow, rights, Api2.Data.LogProhibitions.HideApiUserID, languageCode, SoftwareUser.ScopeRightNames.StatisticForUsers);
                                    // A user the caller may not see, including view right
                                    // work_council, becomes one placeholder keyed by UserNr with
                                    // no module, and all further rows of that user are skipped.
                                    if (element0.viewRight == Element.ViewRightEnum.no || element0.viewRight == Element.ViewRightEnum.work_council || element0.dataRight == Element.DataRightEnum.no) {
                                        ret.Add((ulong)userRow.UserNr, new StatisticsStatLogUser24Modul(element0, null));
                                        forbidden.Add((ulong)userRow.UserNr, true);
                                        continue;
                                    }

                                    // A missing module marks only this pair, so the same user's
                                    // other modules are still read.
                                    DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.Select("ModulNr = " + statRow.ModulNr).FirstOrDefault() as DataSetMekm3.ModulesRow;
                                    if (modulRow == null) {
                                        forbidden.Add(lkey, true);
                                        continue;
                                    }
                                    Element element1 = Element.NewElement(modulRow, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);
                                    // The entry is stored before the module's rights are checked.
                                    stat = new StatisticsStatLogUser24Modul(element0, element1);
                                    ret.Add(lkey, stat);
                                }
                                // A module without view or data right keeps its entry but receives
                                // no rows.
                                if (stat.module.viewRight == Element.ViewRightEnum.no || stat.module.dataRight == Element.DataRightEnum.no) {
                                    continue;
                                }
                                stat.Add(statRow);
                            }
                        }

                        // Ordered by user name, then module name; placeholders have no module and
                        // sort with an empty module name.
                        return ret.Values.OrderBy(x => x.user.name).ThenBy(x => x.module?.name ?? "").ToList();

                    } else {
                        // User groups, not module groups, are updated here because the id is
                        // checked against UserGroups.
                        Api2.Data.UpdateUserGroups();

                        bool isGroup = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(id) != null;
                        if (isGroup) {
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);
                            
                            Api2.Data.Database.dsLannezo3.Users.DefaultView.RowFilter = "IsDeleted=0";
                            Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";

                            Dictionary<Guid, Guid> allowedGroups = new Dictionary<Guid, Guid>();
                            allowedGroups.Add(Guid.Empty, Guid.Empty);
                            Dictionary<Guid, Guid> forbiddenGroups = new Dictionary<Guid, Guid>();
                            forbiddenGroups.Add(id, id);

                            Dictionary<int, bool> forbidden = new Dictionary<int, bool>();
                            Dictionary<Guid, bool> forbiddenLink = new Dictionary<Guid, bool>();
                            Dictionary<UInt64, StatisticsStatLogUser24Modul> ret = new Dictionary<ulong, StatisticsStatLogUser24Modul>();

                            // The walk runs over UserLinks and UserGroups instead of module links,
                            // with the same allowed and forbidden caching as the module handlers.
                            foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.UserLinks.DefaultView) {
                                DataSetMekm3.UserLinksRow link = (DataSetMekm3.UserLinksRow)rowView.Row;

                                if (link.Deleted || (forbiddenLink.ContainsKey(link.UserID))) {
                                    continue;
                                }

                                if (allowedGroups.ContainsKey(link.UserGroup)) {

                                } else if (forbiddenGroups.ContainsKey(link.UserGroup)) {
                                    continue;

                                } else {
                                    DataSetMekm3.UserGroupsRow groupRow = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(link.UserGroup);
                                    List<Guid> addAllowed = new List<Guid>();
                                    // The parent walk works as in the module handlers and stops at
                                    // a root or just below id. A UserGroup or Parent missing from
                                    // UserGroups makes the loop read a null row and throw.
                                    while (groupRow.Parent != Guid.Empty && groupRow.Parent != id) {
                                        addAllowed.Add(groupRow.GroupID);
                                        groupRow = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(groupRow.Parent);
                                    }
                                    if (groupRow.Parent == Guid.Empty) {
                                        foreach (Guid item in addAllowed) {
                                            allowedGroups[item] = item;
                                        }
                                        allowedGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    } else {
                                        foreach (Guid item in addAllowed) {
                                            forbiddenGroups[item] = item;
                                        }
                                        forbiddenGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    }
                                }

                                // The user is marked as handled before its row is looked up, so
                                // later links to the same user are skipped either way.
                                forbiddenLink.Add(link.UserID, true);

                                // UserLinks refer to users by UserID; deleted or missing users add
                                // nothing.
                                DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(link.UserID);
                                if (userRow == null || userRow.IsDeleted) {
                                    continue;
                                }

                                Element element = Element.NewElement(userRow, rights, Api2.Data.LogProhibitions.HideApiUserID, languageCode, SoftwareUser.ScopeRightNames.StatisticForUsers);
                                // A denied user becomes a placeholder keyed by UserNr and is not
                                // queried.
                                if (element.viewRight == Element.ViewRightEnum.no || element.viewRight == Element.ViewRightEnum.work_council || element.dataRight == Element.DataRightEnum.no) {
                                    ret.Add((ulong)userRow.UserNr, new StatisticsStatLogUser24Modul(element, null));
                                    continue;
                                }

                                // The two adapter variants take their arguments in different
                                // orders: the _Sum one wants the day range first and UserNr last,
                                // the plain one UserNr first.
                                using (ValsaRa.DataSetDstat.StatLogUser24DataTable taData = (sum ? Api2.Data.Dstat.taStatLogUser24.GetDataByUserNrFromTo_Sum(ToDay(filterFromDt), ToDay(filterToDt), userRow.UserNr) : Api2.Data.Dstat.taStatLogUser24.GetDataByUserNrFromTo(userRow.UserNr, ToDay(filterFromDt), ToDay(filterToDt)))) {
                                    foreach (ValsaRa.DataSetDstat.StatLogUser24Row statRow in taData) {
                                        // forbidden here holds module numbers whose Modules row is
                                        // missing, since the user is fixed for this query.
                                        if (forbidden.ContainsKey(statRow.ModulNr)) {
                                            continue;
                                        }
                                        // Pair key with the user in the upper half; the same
                                        // module under different users yields separate entries.
                                        UInt64 lkey = ((UInt64)statRow.UserNr << 32) + ((UInt64)statRow.ModulNr);
                                        StatisticsStatLogUser24Modul stat = null;
                                        if (!ret.TryGetValue(lkey, out stat)) {
                                            DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.Select("ModulNr = " + statRow.ModulNr).FirstOrDefault() as DataSetMekm3.ModulesRow;
                                            if (modulRow == null) {
                                                forbidden.Add(statRow.ModulNr, true);
                                                continue;
                                            }
                                            Element element2 = Element.NewElement(modulRow, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);
                                            // The user Element built above is shared by all
                                            // entries of this user.
                                            stat = new StatisticsStatLogUser24Modul(element, element2);
                                            ret.Add(lkey, stat);
                                        }
                                        // Module rights gate each pair: entries for denied modules
                                        // stay without rows.
                                        if (stat.module.viewRight == Element.ViewRightEnum.no || stat.module.dataRight == Element.DataRightEnum.no) {
                                            continue;
                                        }
                                        stat.Add(statRow);
                                    }
                                }
                            }

                            // Ordered by user name, then by module name.
                            return ret.Values.OrderBy(x => x.user.name).ThenBy(x => x.module?.name ?? "").ToList();

                        } else {
                            // Only the User table is filled before the lookup, so an unknown or
                            // deleted user id fails before the other tables are loaded.
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);

                            DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(id);
                            if (userRow == null || userRow.IsDeleted) {
                                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "id nicht gefunden", "id not found")
                                    .ToJsonResponse();
                            }

                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);
                            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                            
                            Api2.Data.Database.dsLannezo3.Users.DefaultView.RowFilter = "IsDeleted=0";
                            Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";

                            // The user's rights decide up front: a denied user gets one entry
                            // without a module, and no query runs.
                            Element element = Element.NewElement(userRow, rights, Api2.Data.LogProhibitions.HideApiUserID, languageCode, SoftwareUser.ScopeRightNames.StatisticForUsers);
                            if (element.viewRight == Element.ViewRightEnum.no || element.viewRight == Element.ViewRightEnum.work_council || element.dataRight == Element.DataRightEnum.no) {
                                return new StatisticsStatLogUser24Modul[] {
                                    new StatisticsStatLogUser24Modul(element, null)
                                };
                            }

                            // forbidden holds module numbers with no Modules row.
                            Dictionary<int, bool> forbidden = new Dictionary<int, bool>();
                            Dictionary<UInt64, StatisticsStatLogUser24Modul> ret = new Dictionary<ulong, StatisticsStatLogUser24Modul>();
                            // The argument order differs between the _Sum and the plain adapter
                            // call here too.
                            using (ValsaRa.DataSetDstat.StatLogUser24DataTable taData = (sum ? Api2.Data.Dstat.taStatLogUser24.GetDataByUserNrFromTo_Sum(ToDay(filterFromDt), ToDay(filterToDt), userRow.UserNr) : Api2.Data.Dstat.taStatLogUser24.GetDataByUserNrFromTo(userRow.UserNr, ToDay(filterFromDt), ToDay(filterToDt)))) {
                                foreach (ValsaRa.DataSetDstat.StatLogUser24Row statRow in taData) {
                                    if (forbidden.ContainsKey(statRow.ModulNr)) {
                                        continue;
                                    }
                                    UInt64 lkey = ((UInt64)statRow.UserNr << 32) + ((UInt64)statRow.ModulNr);
                                    StatisticsStatLogUser24Modul stat = null;
                                    if (!ret.TryGetValue(lkey, out stat)) {
                                        DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.Select("ModulNr = " + statRow.ModulNr).FirstOrDefault() as DataSetMekm3.ModulesRow;
                                        if (modulRow == null) {
                                            forbidden.Add(statRow.ModulNr, true);
                                            continue;
                                        }
                                        Element element2 = Element.NewElement(modulRow, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);
                                        stat = new StatisticsStatLogUser24Modul(element, element2);
                                        ret.Add(lkey, stat);
                                    }
                                    if (stat.module.viewRight == Element.ViewRightEnum.no || stat.module.dataRight == Element.DataRightEnum.no) {
                                        continue;
                                    }
                                    stat.Add(statRow);
                                }
                            }
                            // One user throughout, so entries are ordered by module name only.
                            return ret.Values.OrderBy(x => x.module?.name ?? "").ToList();

                        }
                    }
                }
            } catch (Exception ex) {
                return new Api2Response(languageCode, ex);
            }
        }

        /// <summary>
        /// Returns daily per-user statistics grouped by module class as
        /// StatisticsStatLogUser24ModulClass entries: rows of all modules of one class for one user
        /// land in one entry, with each row's module Element passed along. The id branches take a
        /// user group walked through UserLinks, or a single user.
        /// </summary>
        private Object GetStatLogUser24ModulClasses(string sid) {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid userId = ((RestUser)Context.CurrentUser).id;

            Guid id;
            try {
                id = sid == null ? Guid.Empty : new Guid(sid);
            } catch (Exception) {
                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "ungültige id", "invalid id")
                    .ToJsonResponse();
            }

            DateTime filterFromDt = Globals.NullDate;
            string filterFrom = Request.Query.filter_from;
            if (!string.IsNullOrWhiteSpace(filterFrom)) {
                try {
                    // Example: '2021-03-05T08:00:00z' ends in a lowercase z and is handled like Z.
                    if (filterFrom.EndsWith("Z") || filterFrom.EndsWith("z") || filterFrom.Contains("+")) {
                        filterFromDt = DateTime.Parse(filterFrom).ToUniversalTime();
                    } else {
                        int i = filterFrom.LastIndexOf(' ');
                        // A space left by URL decoding after a time is read as '+', as in the
                        // other handlers.
                        if (filterFrom.IndexOf(':') < i) {
                            filterFromDt = DateTime.Parse(filterFrom.Substring(0, i) + "+" + filterFrom.Substring(i + 1)).ToUniversalTime();
                        } else {
                            // Strings without an explicit zone are taken in server local time.
                            filterFromDt = DateTime.Parse(filterFrom, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_from ist nicht in ein Datum konvertierbar", "filter_from ist not parsable as date")
                        .ToJsonResponse();
                }
            }
            DateTime filterToDt = Globals.MaxDate;
            string filterTo = Request.Query.filter_to;
            if (!string.IsNullOrWhiteSpace(filterTo)) {
                try {
                    if (filterTo.EndsWith("Z") || filterTo.EndsWith("z") || filterTo.Contains("+")) {
                        filterToDt = DateTime.Parse(filterTo).ToUniversalTime();
                    } else {
                        int i = filterTo.LastIndexOf(' ');
                        if (filterTo.IndexOf(':') < i) {
                            filterToDt = DateTime.Parse(filterTo.Substring(0, i) + "+" + filterTo.Substring(i + 1)).ToUniversalTime();
                        } else {
                            filterToDt = DateTime.Parse(filterTo, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_to ist nicht in ein Datum konvertierbar", "filter_to ist not parsable as date")
                        .ToJsonResponse();
                }
            }

            // sum chooses between the _Sum and plain adapter methods for every query below.
            bool sum = ((bool?)Request.Query.sum) ?? false;

            try {
                lock (Api2.Data.syncConnection) {
                    DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                    if (id == Guid.Empty) {
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);

                        // forbidden mixes plain UserNr values for missing or denied users with
                        // pair keys for user and class pairs whose module row is missing.
                        Dictionary<UInt64, bool> forbidden = new Dictionary<ulong, bool>();
                        Dictionary<UInt64, StatisticsStatLogUser24ModulClass> ret = new Dictionary<ulong, StatisticsStatLogUser24ModulClass>();
                        // modulClasses caches the class row per ModulNr, including a null result,
                        // so each module number is resolved only once per request.
                        Dictionary<int, DataSetDsys.ModulClassesRow> modulClasses = new Dictionary<int, DataSetDsys.ModulClassesRow>();
                        Dictionary<int, Element> modules = new Dictionary<int, Element>();
                        // The ModulClass adapter methods read the whole day range; the _Sum
                        // variant takes the same two day numbers.
                        using (ValsaRa.DataSetDstat.StatLogUser24DataTable taData = (sum ? Api2.Data.Dstat.taStatLogUser24.GetDataByModulClassFromTo_Sum(ToDay(filterFromDt), ToDay(filterToDt)) : Api2.Data.Dstat.taStatLogUser24.GetDataByModulClassFromTo(ToDay(filterFromDt), ToDay(filterToDt)))) {
                            foreach (ValsaRa.DataSetDstat.StatLogUser24Row statRow in taData) {
                                if (forbidden.ContainsKey((ulong)statRow.UserNr)) {
                                    continue;
                                }
                                DataSetDsys.ModulClassesRow modulClass;
                                // The class is found through the module row's ModulClass Guid; a
                                // missing module row leads to a lookup with Guid.Empty.
                                if (!modulClasses.TryGetValue(statRow.ModulNr, out modulClass)) {
                                    DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.Select("ModulNr = " + statRow.ModulNr).FirstOrDefault() as DataSetMekm3.ModulesRow;
                                    modulClass = Api2.Data.DsysConfig.ModulClasses.FindByID(modulRow?.ModulClass ?? Guid.Empty);
                                    modulClasses.Add(statRow.ModulNr, modulClass);
                                }
                                // Rows whose module has no class fall into class number 0.
                                // Example: UserNr 5 and class Nr 2 give 5 × 4294967296 + 2 =
                                // 21474836482, so all modules of class 2 used by user 5 share that
                                // entry.
                                UInt64 lkey = ((UInt64)statRow.UserNr << 32) + ((UInt64)(modulClass?.Nr ?? 0));
                                StatisticsStatLogUser24ModulClass stat = null;
                                if (!ret.TryGetValue(lkey, out stat)) {
                                    if (forbidden.ContainsKey(lkey)) {
                                        continue;
                                    }
                                    // A missing user is marked by its plain number, and all its
                                    // later rows are skipped.
                                    DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.Select("UserNr = " + statRow.UserNr).FirstOrDefault() as DataSetMekm3.UsersRow;
                                    if (userRow == null) {
                                        forbidden.Add((ulong)statRow.UserNr, true);
                                        continue;
                                    }
                                    Element element0 = Element.NewElement(userRow, rights, Api2.Data.LogProhibitions.HideApiUserID, languageCode, SoftwareUser.ScopeRightNames.StatisticForUsers);
                                    // Denied users, including view right work_council, become a
                                    // placeholder keyed by UserNr with no class.
                                    if (element0.viewRight == Element.ViewRightEnum.no || element0.viewRight == Element.ViewRightEnum.work_council || element0.dataRight == Element.DataRightEnum.no) {
                                        ret.Add((ulong)userRow.UserNr, new StatisticsStatLogUser24ModulClass(element0, null));
                                        forbidden.Add((ulong)userRow.UserNr, true);
                                        continue;
                                    }

                                    // The class Element is built from the class row alone, without
                                    // the caller's rights; where no class was found, a null row is
                                    // passed.
                                    stat = new StatisticsStatLogUser24ModulClass(element0, Element.NewElement(modulClass));
                                    ret.Add(lkey, stat);
                                }
                                Element element;
                                // The module Element for this row is built from the module row
                                // with StatisticForModules rights and passed to stat.Add together
                                // with the row.
                                if (!modules.TryGetValue(statRow.ModulNr, out element)) {
                                    DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.Select("ModulNr = " + statRow.ModulNr).FirstOrDefault() as DataSetMekm3.ModulesRow;
                                    if (modulRow == null) {
                                        // A missing module marks the pair key through the indexer,
                                        // which does not throw if the key is already present.
                                        forbidden[lkey] = true;
                                        continue;
                                    }
                                    element = Element.NewElement(modulRow, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);
                                }
                                // stat.Add receives both the row and its module Element.
                                stat.Add(statRow, element);
                            }
                        }

                        // Ordered by user name, then class name.
                        return ret.Values.OrderBy(x => x.user.name).ThenBy(x => x.modulclass.name).ToList();

                    } else {
                        // All four tables are filled up front, before the id is tested as a group.
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);

                        // User groups are updated after the fills and before the UserGroups
                        // lookup.
                        Api2.Data.UpdateUserGroups();

                        // In this branch only the Users view is filtered, to non-deleted users.
                        Api2.Data.Database.dsLannezo3.Users.DefaultView.RowFilter = "IsDeleted=0";

                        bool isGroup = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(id) != null;
                        if (isGroup) {

                            Dictionary<Guid, Guid> allowedGroups = new Dictionary<Guid, Guid>();
                            allowedGroups.Add(Guid.Empty, Guid.Empty);
                            Dictionary<Guid, Guid> forbiddenGroups = new Dictionary<Guid, Guid>();
                            forbiddenGroups.Add(id, id);

                            // forbidden holds module numbers with no Modules row; the user is
                            // fixed for each query.
                            Dictionary<int, bool> forbidden = new Dictionary<int, bool>();
                            Dictionary<Guid, bool> forbiddenLink = new Dictionary<Guid, bool>();
                            Dictionary<UInt64, StatisticsStatLogUser24ModulClass> ret = new Dictionary<ulong, StatisticsStatLogUser24ModulClass>();
                            Dictionary<int, DataSetDsys.ModulClassesRow> modulClasses = new Dictionary<int, DataSetDsys.ModulClassesRow>();
                            Dictionary<int, Element> modules = new Dictionary<int, Element>();

                            // The same UserLinks walk with cached allowed and forbidden groups as
                            // in GetStatLogUser24Modules.
                            foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.UserLinks.DefaultView) {
                                DataSetMekm3.UserLinksRow link = (DataSetMekm3.UserLinksRow)rowView.Row;

                                if (link.Deleted || (forbiddenLink.ContainsKey(link.UserID))) {
                                    continue;
                                }

                                if (allowedGroups.ContainsKey(link.UserGroup)) {

                                } else if (forbiddenGroups.ContainsKey(link.UserGroup)) {
                                    continue;

                                } else {
                                    DataSetMekm3.UserGroupsRow groupRow = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(link.UserGroup);
                                    List<Guid> addAllowed = new List<Guid>();
                                    while (groupRow.Parent != Guid.Empty && groupRow.Parent != id) {
                                        addAllowed.Add(groupRow.GroupID);
                                        groupRow = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(groupRow.Parent);
                                    }
                                    if (groupRow.Parent == Guid.Empty) {
                                        foreach (Guid item in addAllowed) {
                                            allowedGroups[item] = item;
                                        }
                                        allowedGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    } else {
                                        foreach (Guid item in addAllowed) {
                                            forbiddenGroups[item] = item;
                                        }
                                        forbiddenGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    }
                                }

                                // The user is marked before its row lookup, so it is read at most
                                // once however many links lead to it.
                                forbiddenLink.Add(link.UserID, true);

                                DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(link.UserID);
                                if (userRow == null || userRow.IsDeleted) {
                                    continue;
                                }

                                Element element = Element.NewElement(userRow, rights, Api2.Data.LogProhibitions.HideApiUserID, languageCode, SoftwareUser.ScopeRightNames.StatisticForUsers);
                                // A denied user gets a placeholder without a class and is not
                                // queried.
                                if (element.viewRight == Element.ViewRightEnum.no || element.viewRight == Element.ViewRightEnum.work_council || element.dataRight == Element.DataRightEnum.no) {
                                    ret.Add((ulong)userRow.UserNr, new StatisticsStatLogUser24ModulClass(element, null));
                                    continue;
                                }

                                // Per-user query; the _Sum variant takes UserNr last, the plain
                                // variant first.
                                using (ValsaRa.DataSetDstat.StatLogUser24DataTable taData = (sum ? Api2.Data.Dstat.taStatLogUser24.GetDataByUserNrFromTo_Sum(ToDay(filterFromDt), ToDay(filterToDt), userRow.UserNr) : Api2.Data.Dstat.taStatLogUser24.GetDataByUserNrFromTo(userRow.UserNr, ToDay(filterFromDt), ToDay(filterToDt)))) {
                                    foreach (ValsaRa.DataSetDstat.StatLogUser24Row statRow in taData) {
                                        if (forbidden.ContainsKey(statRow.ModulNr)) {
                                            continue;
                                        }
                                        DataSetDsys.ModulClassesRow modulClass;
                                        if (!modulClasses.TryGetValue(statRow.ModulNr, out modulClass)) {
                                            DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.Select("ModulNr = " + statRow.ModulNr).FirstOrDefault() as DataSetMekm3.ModulesRow;
                                            // The class is looked up through the module's
                                            // ModulClass and cached per module number, as in the
                                            // branch without an id.
                                            modulClass = Api2.Data.DsysConfig.ModulClasses.FindByID(modulRow?.ModulClass ?? Guid.Empty);
                                            modulClasses.Add(statRow.ModulNr, modulClass);
                                        }
                                        // The key packs UserNr above the class number; one entry
                                        // collects every module of a class for this user.
                                        UInt64 lkey = ((UInt64)statRow.UserNr << 32) + ((UInt64)(modulClass?.Nr ?? 0));
                                        StatisticsStatLogUser24ModulClass stat = null;
                                        if (!ret.TryGetValue(lkey, out stat)) {
                                            // The entry pairs the user Element, already cleared
                                            // above, with an Element built from the class row.
                                            stat = new StatisticsStatLogUser24ModulClass(element, Element.NewElement(modulClass));
                                            ret.Add(lkey, stat);
                                        }
                                        Element element2;
                                        if (!modules.TryGetValue(statRow.ModulNr, out element2)) {
                                            DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.Select("ModulNr = " + statRow.ModulNr).FirstOrDefault() as DataSetMekm3.ModulesRow;
                                            // A module with no Modules row is marked by its
                                            // number, so its later rows are skipped at the loop's
                                            // first check.
                                            if (modulRow == null) {
                                                forbidden.Add(statRow.ModulNr, true);
                                                continue;
                                            }
                                            element2 = Element.NewElement(modulRow, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);
                                        }
                                        // The row is added together with its module Element.
                                        stat.Add(statRow, element2);
                                    }
                                }
                            }

                            // Ordered by user name, then class name.
                            return ret.Values.OrderBy(x => x.user.name).ThenBy(x => x.modulclass.name).ToList();

                        } else {
                            // The tables were filled before the group test, so the single-user
                            // lookup can run directly.
                            DataSetMekm3.UsersRow userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(id);
                            if (userRow == null || userRow.IsDeleted) {
                                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "id nicht gefunden", "id not found")
                                    .ToJsonResponse();
                            }

                            // Denied users are answered with one placeholder entry, and no query
                            // runs.
                            Element element = Element.NewElement(userRow, rights, Api2.Data.LogProhibitions.HideApiUserID, languageCode, SoftwareUser.ScopeRightNames.StatisticForUsers);
                            if (element.viewRight == Element.ViewRightEnum.no || element.viewRight == Element.ViewRightEnum.work_council || element.dataRight == Element.DataRightEnum.no) {
                                return new StatisticsStatLogUser24ModulClass[] {
                                    new StatisticsStatLogUser24ModulClass(element, null)
                                };
                            }

                            // Fresh dictionaries per request: forbidden by module number, ret by
                            // user and class key, modulClasses as the class cache.
                            Dictionary<int, bool> forbidden = new Dictionary<int, bool>();
                            Dictionary<UInt64, StatisticsStatLogUser24ModulClass> ret = new Dictionary<ulong, StatisticsStatLogUser24ModulClass>();
                            Dictionary<int, DataSetDsys.ModulClassesRow> modulClasses = new Dictionary<int, DataSetDsys.ModulClassesRow>();
                            Dictionary<int, Element> modules = new Dictionary<int, Element>();
                            // The same argument-order difference between the _Sum and plain
                            // adapter variants applies.
                            using (ValsaRa.DataSetDstat.StatLogUser24DataTable taData = (sum ? Api2.Data.Dstat.taStatLogUser24.GetDataByUserNrFromTo_Sum(ToDay(filterFromDt), ToDay(filterToDt), userRow.UserNr) : Api2.Data.Dstat.taStatLogUser24.GetDataByUserNrFromTo(userRow.UserNr, ToDay(filterFromDt), ToDay(filterToDt)))) {
                                foreach (ValsaRa.DataSetDstat.StatLogUser24Row statRow in taData) {
                                    if (forbidden.ContainsKey(statRow.ModulNr)) {
                                        continue;
                                    }
                                    DataSetDsys.ModulClassesRow modulClass;
                                    if (!modulClasses.TryGetValue(statRow.ModulNr, out modulClass)) {
                                        DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.Select("ModulNr = " + statRow.ModulNr).FirstOrDefault() as DataSetMekm3.ModulesRow;
                                        modulClass = Api2.Data.DsysConfig.ModulClasses.FindByID(modulRow?.ModulClass ?? Guid.Empty);
                                        modulClasses.Add(statRow.ModulNr, modulClass);
                                    }
                                    // Class number 0 collects the rows whose module has no class
                                    // found.
                                    UInt64 lkey = ((UInt64)statRow.UserNr << 32) + ((UInt64)(modulClass?.Nr ?? 0));
                                    StatisticsStatLogUser24ModulClass stat = null;

                                    if (!ret.TryGetValue(lkey, out stat)) {
                                        stat = new StatisticsStatLogUser24ModulClass(element, Element.NewElement(modulClass));
                                        ret.Add(lkey, stat);
                                    }
                                    Element element2;
                                    if (!modules.TryGetValue(statRow.ModulNr, out element2)) {
                                        DataSetMekm3.ModulesRow modulRow = Api2.Data.Database.dsLannezo3.Modules.Select("ModulNr = " + statRow.ModulNr).FirstOrDefault() as DataSetMekm3.ModulesRow;
                                        if (modulRow == null) {
                                            forbidden.Add(statRow.ModulNr, true);
                                            continue;
                                        }
                                        element2 = Element.NewElement(modulRow, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);
                                    }
                                    stat.Add(statRow, element2);
                                }
                            }
                            // One user throughout, so entries are ordered by class name only.
                            return ret.Values.OrderBy(x => x.modulclass.name).ToList();
                        }
                    }
                }
            } catch (Exception ex) {
                // Exceptions inside the lock become an Api2Response built from the exception.
                return new Api2Response(languageCode, ex);
            }
        }


        /// <summary>
        /// Returns power statistics as StatisticsStatLogPower entries along the same three branches
        /// as GetStatLog15. The constructors also receive the rights and language code, and the
        /// time range is converted with TaldaTia.DateToInt instead of ToDay.
        /// </summary>
        private Object GetStatLogPower(string sid) {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid userId = ((RestUser)Context.CurrentUser).id;

            Guid id;
            try {
                id = sid == null ? Guid.Empty : new Guid(sid);
            } catch (Exception) {
                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "ungültige id", "invalid id")
                    .ToJsonResponse();
            }

            DateTime filterFromDt = Globals.NullDate;
            string filterFrom = Request.Query.filter_from;
            if (!string.IsNullOrWhiteSpace(filterFrom)) {
                try {
                    // Example: '2021-03-05T08:00:00+02:00' is parsed with its offset and becomes
                    // 06:00 UTC before conversion for the adapter.
                    if (filterFrom.EndsWith("Z") || filterFrom.EndsWith("z") || filterFrom.Contains("+")) {
                        filterFromDt = DateTime.Parse(filterFrom).ToUniversalTime();
                    } else {
                        int i = filterFrom.LastIndexOf(' ');
                        // A decoded space after the time is turned back into the '+' of an offset.
                        if (filterFrom.IndexOf(':') < i) {
                            filterFromDt = DateTime.Parse(filterFrom.Substring(0, i) + "+" + filterFrom.Substring(i + 1)).ToUniversalTime();
                        } else {
                            // Without a zone the value is taken in server local time.
                            filterFromDt = DateTime.Parse(filterFrom, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_from ist nicht in ein Datum konvertierbar", "filter_from ist not parsable as date")
                        .ToJsonResponse();
                }
            }
            DateTime filterToDt = Globals.MaxDate;
            string filterTo = Request.Query.filter_to;
            if (!string.IsNullOrWhiteSpace(filterTo)) {
                try {
                    if (filterTo.EndsWith("Z") || filterTo.EndsWith("z") || filterTo.Contains("+")) {
                        filterToDt = DateTime.Parse(filterTo).ToUniversalTime();
                    } else {
                        int i = filterTo.LastIndexOf(' ');
                        if (filterTo.IndexOf(':') < i) {
                            filterToDt = DateTime.Parse(filterTo.Substring(0, i) + "+" + filterTo.Substring(i + 1)).ToUniversalTime();
                        } else {
                            filterToDt = DateTime.Parse(filterTo, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_to ist nicht in ein Datum konvertierbar", "filter_to ist not parsable as date")
                        .ToJsonResponse();
                }
            }

            try {
                lock (Api2.Data.syncConnection) {
                    if (id == Guid.Empty) {
                        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                        // This handler also fills the User, Group and Statistic tables before
                        // reading the Modules view.
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Group, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);

                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";
                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.Sort = "Name ASC";

                        List<StatisticsStatLogPower> ret = new List<StatisticsStatLogPower>();
                        // The whole range is read once and shared by all module entries; the table
                        // is disposed after the loop.
                        using (ValsaRa.DataSetDstat.StatLogPowerDataTable taData = Api2.Data.Dstat.taStatLogPower.GetDataByFromTo(TaldaTia.DateToInt(filterFromDt), TaldaTia.DateToInt(filterToDt))) {
                            foreach (DataRowView groupRow in Api2.Data.Database.dsLannezo3.Modules.DefaultView) {
                                DataSetMekm3.ModulesRow modul = (DataSetMekm3.ModulesRow)groupRow.Row;

                                Element element = Element.NewElement(modul, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);

                                // Each entry gets the caller's rights and language code in
                                // addition to the module Element and the shared table.
                                ret.Add(new StatisticsStatLogPower(rights, languageCode, modul.ModulNr, element, taData));
                            }
                        }
                        return ret;

                    } else {
                        SoftwareUser.ScopeRightNames statisticsRightName = SoftwareUser.ScopeRightNames.StatisticForModules;

                        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Group, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);

                        // Module groups are updated after the fills and before the id is tested as
                        // a group.
                        Api2.Data.UpdateModulGroups();

                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";
                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.Sort = "Name ASC";

                        bool isGroup = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(id) != null;
                        if (isGroup) {
                            Dictionary<Guid, Guid> allowedGroups = new Dictionary<Guid, Guid>();
                            allowedGroups.Add(Guid.Empty, Guid.Empty);
                            Dictionary<Guid, Guid> forbiddenGroups = new Dictionary<Guid, Guid>();
                            forbiddenGroups.Add(id, id);

                            Dictionary<Guid, StatisticsStatLogPower> ret = new Dictionary<Guid, StatisticsStatLogPower>();

                            // Same group walk over ModulLinks and ModulGroups as in GetStatLog15,
                            // with results keyed by ModulID so each module appears once.
                            foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.ModulLinks.DefaultView) {
                                DataSetMekm3.ModulLinksRow link = (DataSetMekm3.ModulLinksRow)rowView.Row;

                                if (link.Deleted || (ret.ContainsKey(link.ModulID))) {
                                    continue;
                                }

                                if (allowedGroups.ContainsKey(link.ModulGroup)) {

                                } else if (forbiddenGroups.ContainsKey(link.ModulGroup)) {
                                    continue;

                                } else {
                                    DataSetMekm3.ModulGroupsRow groupRow = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(link.ModulGroup);
                                    List<Guid> addAllowed = new List<Guid>();
                                    // Stops at a root or at a group directly under id; a missing
                                    // group row makes the loop throw into the outer catch.
                                    while (groupRow.Parent != Guid.Empty && groupRow.Parent != id) {
                                        addAllowed.Add(groupRow.GroupID);
                                        groupRow = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(groupRow.Parent);
                                    }
                                    if (groupRow.Parent == Guid.Empty) {
                                        foreach (Guid item in addAllowed) {
                                            allowedGroups[item] = item;
                                        }
                                        allowedGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    } else {
                                        foreach (Guid item in addAllowed) {
                                            forbiddenGroups[item] = item;
                                        }
                                        forbiddenGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    }
                                }

                                DataSetMekm3.ModulesRow modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(link.ModulID);
                                if (modul == null || modul.Deleted) {
                                    continue;
                                }

                                Element element = Element.NewElement(modul, rights, languageCode, statisticsRightName);
                                if (element.viewRight == Element.ViewRightEnum.no || element.dataRight == Element.DataRightEnum.no) {
                                    // Denied modules are listed without a table.
                                    ret.Add(link.ModulID, new StatisticsStatLogPower(rights, languageCode, modul.ModulNr, element));
                                    continue;
                                }

                                // One query per allowed module, with the range converted by
                                // TaldaTia.DateToInt.
                                using (ValsaRa.DataSetDstat.StatLogPowerDataTable taData = Api2.Data.Dstat.taStatLogPower.GetDataByModulNrFromTo(modul.ModulNr, TaldaTia.DateToInt(filterFromDt), TaldaTia.DateToInt(filterToDt))) {
                                    ret.Add(link.ModulID, new StatisticsStatLogPower(rights, languageCode, modul.ModulNr, element, taData));
                                }
                            }

                            // Returned in dictionary enumeration order, not sorted by name.
                            return ret.Values;

                        } else {
                            DataSetMekm3.ModulesRow modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(id);
                            if (modul == null || modul.Deleted) {
                                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "id nicht gefunden", "id not found")
                                    .ToJsonResponse();
                            }

                            // For a single module, its rights decide whether its table is read at
                            // all.
                            Element element = Element.NewElement(modul, rights, languageCode, statisticsRightName);
                            if (element.viewRight == Element.ViewRightEnum.no || element.dataRight == Element.DataRightEnum.no) {
                                return new StatisticsStatLogPower[] {
                            new StatisticsStatLogPower(rights, languageCode, modul.ModulNr, element)
                        };
                            }

                            // The table is disposed after the array is built and returned from
                            // inside the using block.
                            using (ValsaRa.DataSetDstat.StatLogPowerDataTable taData = Api2.Data.Dstat.taStatLogPower.GetDataByModulNrFromTo(modul.ModulNr, TaldaTia.DateToInt(filterFromDt), TaldaTia.DateToInt(filterToDt))) {
                                return new StatisticsStatLogPower[] {
                                    new StatisticsStatLogPower(rights, languageCode, modul.ModulNr, element, taData)
                                };
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Exceptions inside the lock become an Api2Response built from the exception.
                return new Api2Response(languageCode, ex);
            }
        }

        /// <summary>
        /// Returns garage statistics as StatisticsStatLogGarage entries; structure, fills, group
        /// walk and range conversion match GetStatLogPower, and only the adapter and entry type
        /// differ.
        /// </summary>
        private Object GetStatLogGarage(string sid) {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid userId = ((RestUser)Context.CurrentUser).id;

            Guid id;
            try {
                id = sid == null ? Guid.Empty : new Guid(sid);
            } catch (Exception) {
                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "ungültige id", "invalid id")
                    .ToJsonResponse();
            }

            DateTime filterFromDt = Globals.NullDate;
            string filterFrom = Request.Query.filter_from;
            if (!string.IsNullOrWhiteSpace(filterFrom)) {
                try {
                    // As in the power handler, a Z, z or '+' means the zone comes from the string
                    // itself.
                    if (filterFrom.EndsWith("Z") || filterFrom.EndsWith("z") || filterFrom.Contains("+")) {
                        filterFromDt = DateTime.Parse(filterFrom).ToUniversalTime();
                    } else {
                        int i = filterFrom.LastIndexOf(' ');
                        if (filterFrom.IndexOf(':') < i) {
                            // Example: '2021-03-05 08:00 01:00' becomes '2021-03-05 08:00+01:00',
                            // which is 07:00 UTC.
                            filterFromDt = DateTime.Parse(filterFrom.Substring(0, i) + "+" + filterFrom.Substring(i + 1)).ToUniversalTime();
                        } else {
                            // Values without a zone are read in server local time, then converted.
                            filterFromDt = DateTime.Parse(filterFrom, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_from ist nicht in ein Datum konvertierbar", "filter_from ist not parsable as date")
                        .ToJsonResponse();
                }
            }
            DateTime filterToDt = Globals.MaxDate;
            string filterTo = Request.Query.filter_to;
            if (!string.IsNullOrWhiteSpace(filterTo)) {
                try {
                    if (filterTo.EndsWith("Z") || filterTo.EndsWith("z") || filterTo.Contains("+")) {
                        filterToDt = DateTime.Parse(filterTo).ToUniversalTime();
                    } else {
                        int i = filterTo.LastIndexOf(' ');
                        if (filterTo.IndexOf(':') < i) {
                            filterToDt = DateTime.Parse(filterTo.Substring(0, i) + "+" + filterTo.Substring(i + 1)).ToUniversalTime();
                        } else {
                            filterToDt = DateTime.Parse(filterTo, null, System.Globalization.DateTimeStyles.AssumeLocal).ToUniversalTime();
                        }
                    }
                } catch {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "filter_to ist nicht in ein Datum konvertierbar", "filter_to ist not parsable as date")
                        .ToJsonResponse();
                }
            }

            try {
                lock (Api2.Data.syncConnection) {
                    if (id == Guid.Empty) {
                        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                        // The same five tables as in the power handler are filled first.
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Group, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);

                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";
                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.Sort = "Name ASC";

                        List<StatisticsStatLogGarage> ret = new List<StatisticsStatLogGarage>();
                        // The whole range for all modules is read once through taStatLogGarage.
                        using (ValsaRa.DataSetDstat.StatLogGarageDataTable taData = Api2.Data.Dstat.taStatLogGarage.GetDataByFromTo(TaldaTia.DateToInt(filterFromDt), TaldaTia.DateToInt(filterToDt))) {
                            foreach (DataRowView groupRow in Api2.Data.Database.dsLannezo3.Modules.DefaultView) {
                                DataSetMekm3.ModulesRow modul = (DataSetMekm3.ModulesRow)groupRow.Row;

                                Element element = Element.NewElement(modul, rights, languageCode, SoftwareUser.ScopeRightNames.StatisticForModules);

                                // Each module entry gets the rights, the language code, its
                                // Element and the shared table.
                                ret.Add(new StatisticsStatLogGarage(rights, languageCode, modul.ModulNr, element, taData));
                            }
                        }
                        return ret;

                    } else {
                        SoftwareUser.ScopeRightNames statisticsRightName = SoftwareUser.ScopeRightNames.StatisticForModules;

                        DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)(Context.CurrentUser)).ActualScopeRights;

                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Module, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Graph, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.User, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Group, Globals.NullDate);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Statistic, Globals.NullDate);

                        // The group update comes before the group lookup.
                        Api2.Data.UpdateModulGroups();

                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.RowFilter = "Deleted=0";
                        Api2.Data.Database.dsLannezo3.Modules.DefaultView.Sort = "Name ASC";

                        bool isGroup = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(id) != null;
                        if (isGroup) {
                            Dictionary<Guid, Guid> allowedGroups = new Dictionary<Guid, Guid>();
                            allowedGroups.Add(Guid.Empty, Guid.Empty);
                            Dictionary<Guid, Guid> forbiddenGroups = new Dictionary<Guid, Guid>();
                            forbiddenGroups.Add(id, id);

                            Dictionary<Guid, StatisticsStatLogGarage> ret = new Dictionary<Guid, StatisticsStatLogGarage>();

                            // Group links are walked as in the other module handlers; ret, keyed
                            // by ModulID, keeps each module once.
                            foreach (DataRowView rowView in Api2.Data.Database.dsLannezo3.ModulLinks.DefaultView) {
                                DataSetMekm3.ModulLinksRow link = (DataSetMekm3.ModulLinksRow)rowView.Row;

                                if (link.Deleted || (ret.ContainsKey(link.ModulID))) {
                                    continue;
                                }

                                if (allowedGroups.ContainsKey(link.ModulGroup)) {

                                } else if (forbiddenGroups.ContainsKey(link.ModulGroup)) {
                                    continue;

                                } else {
                                    DataSetMekm3.ModulGroupsRow groupRow = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(link.ModulGroup);
                                    List<Guid> addAllowed = new List<Guid>();
                                    // The parent walk stops at a root or just below id.
                                    while (groupRow.Parent != Guid.Empty && groupRow.Parent != id) {
                                        addAllowed.Add(groupRow.GroupID);
                                        groupRow = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(groupRow.Parent);
                                    }
                                    if (groupRow.Parent == Guid.Empty) {
                                        foreach (Guid item in addAllowed) {
                                            allowedGroups[item] = item;
                                        }
                                        allowedGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    } else {
                                        foreach (Guid item in addAllowed) {
                                            forbiddenGroups[item] = item;
                                        }
                                        forbiddenGroups[groupRow.GroupID] = groupRow.GroupID;
                                        continue;
                                    }
                                }

                                DataSetMekm3.ModulesRow modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(link.ModulID);
                                if (modul == null || modul.Deleted) {
                                    continue;
                                }

                                Element element = Element.NewElement(modul, rights, languageCode, statisticsRightName);
                                if (element.viewRight == Element.ViewRightEnum.no || element.dataRight == Element.DataRightEnum.no) {
                                    // Denied module: listed, not queried.
                                    ret.Add(link.ModulID, new StatisticsStatLogGarage(rights, languageCode, modul.ModulNr, element));
                                    continue;
                                }

                                // Per-module garage query over the converted range.
                                using (ValsaRa.DataSetDstat.StatLogGarageDataTable taData = Api2.Data.Dstat.taStatLogGarage.GetDataByModulNrFromTo(modul.ModulNr, TaldaTia.DateToInt(filterFromDt), TaldaTia.DateToInt(filterToDt))) {
                                    ret.Add(link.ModulID, new StatisticsStatLogGarage(rights, languageCode, modul.ModulNr, element, taData));
                                }
                            }

                            // Returned in dictionary enumeration order.
                            return ret.Values;

                        } else {
                            DataSetMekm3.ModulesRow modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(id);
                            if (modul == null || modul.Deleted) {
                                return new Api2Response(((RestUser)(Context.CurrentUser)).languageCode, Api2Response.ErrorCodes.not_found, "id nicht gefunden", "id not found")
                                    .ToJsonResponse();
                            }

                            // The rights of the single module decide between a placeholder and a
                            // query.
                            Element element = Element.NewElement(modul, rights, languageCode, statisticsRightName);
                            if (element.viewRight == Element.ViewRightEnum.no || element.dataRight == Element.DataRightEnum.no) {
                                return new StatisticsStatLogGarage[] {
                            new StatisticsStatLogGarage(rights, languageCode, modul.ModulNr, element)
                        };
                            }

                            // A single-element array keeps the shape used by the other branches.
                            using (ValsaRa.DataSetDstat.StatLogGarageDataTable taData = Api2.Data.Dstat.taStatLogGarage.GetDataByModulNrFromTo(modul.ModulNr, TaldaTia.DateToInt(filterFromDt), TaldaTia.DateToInt(filterToDt))) {
                                return new StatisticsStatLogGarage[] {
                                    new StatisticsStatLogGarage(rights, languageCode, modul.ModulNr, element, taData)
                                };
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Exceptions inside the lock become an Api2Response built from the exception.
                return new Api2Response(languageCode, ex);
            }
        }

    }
}
