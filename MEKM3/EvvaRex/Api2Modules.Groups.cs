/*
 * Answers module-group requests for the current REST user. GetGroups lists groups below a parent
 * or at the top level, and GetGroup returns one group; both parse a GUID string and report a bad
 * one as not_found. Each read takes the Api2.Data.syncConnection lock, calls UpdateModulGroups and
 * then FillUITable, and only then reads the shared ModulGroups table. A group is returned when it
 * is marked as a scope, or when the user's ActualScopeRights row for its Scope has ModulesView
 * above zero; a missing rights row counts as no right.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ValsaRa;
using Nancy;
using Nancy.ModelBinding;

namespace EvvaRex
{
    public partial class Api2Modules : NancyModule
    {
        private object GetGroups(string sid)
        {
            //check for scope call
            Guid? id;
            bool onlyScope;

            try
            {
                // A null sid means no parent was given. This differs from Guid.Empty: only null
                // adds the root entry below and makes sub default to true.
                id = sid is null ? (Guid?)null : new Guid(sid);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige modulId", "invalid moduleId").ToJsonResponse();
            }

            var sub = Request.Query["sub"];
            // An explicit sub value wins. Without one, sub is false when an id was given and true
            // when it was not.
            if (id.HasValue)
                onlyScope = sub.HasValue ? (bool)Request.Query["sub"] : false;
            else
                onlyScope = sub.HasValue ? (bool)Request.Query["sub"] : true;

            // Both null and Guid.Empty list from the top level; any other id lists that group's
            // children.
            if ((id ?? Guid.Empty) == Guid.Empty)
            {
                lock (Api2.Data.syncConnection)
                {
                    DataSetDg.DgRightsScopeViewDataTable scopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                    var returnGroups = new List<ModuleGroup>();

                    Api2.Data.UpdateModulGroups();

                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ModulGroups, MEKM3.Globals.NullDate);

                    // The sort is set on the shared DefaultView while the lock is held, so rows
                    // are read in Name order.
                    Api2.Data.Database.dsLannezo3.ModulGroups.DefaultView.Sort = "Name ASC";

                    if (id == null)
                    {
                        // The root pseudo-group carries the rights of the empty scope and comes
                        // first, before the sorted rows.
                        returnGroups.Add(new ModuleGroup(null, scopeRights.FindByScopeID(Guid.Empty)?.ModulesView > 0));
                    }

                    foreach (DataRowView row in Api2.Data.Database.dsLannezo3.ModulGroups.DefaultView)
                    {
                        var group = (MEKM3.DataSetMekm3.ModulGroupsRow)row.Row;

                        // With sub true, every group is a candidate; otherwise only groups without
                        // a parent are.
                        if(onlyScope || group.Parent == Guid.Empty)
                        {
                            // The null-conditional makes the comparison false when the user has no
                            // rights row for this scope.
                            var hasRights = scopeRights.FindByScopeID(group.Scope)?.ModulesView > 0;
                            if (group.IsScope || hasRights)
                            returnGroups.Add(new ModuleGroup(group, hasRights));
                        }
                    }

                    return returnGroups;
                }
            }
            else
            {
                lock (Api2.Data.syncConnection)
                {
                    Api2.Data.UpdateModulGroups();

                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ModulGroups, MEKM3.Globals.NullDate);

                    // An unknown parent id yields not_found before any children are listed.
                    if (Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(id.Value) == null)
                        return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();

                    Api2.Data.Database.dsLannezo3.ModulGroups.DefaultView.Sort = "Name ASC";

                    var scopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                    var returnGroups = new List<ModuleGroup>();
                    foreach (DataRowView row in Api2.Data.Database.dsLannezo3.ModulGroups.DefaultView)
                    {
                        var group = (MEKM3.DataSetMekm3.ModulGroupsRow)row.Row;

                        var g1 = group;
                        if (onlyScope)
                        {
                            // With sub, the loop climbs the parent chain until it reaches the
                            // requested group or a top-level group, so any descendant matches. For
                            // example, with C under B under A and id A, C climbs to B, whose
                            // Parent is A, so C is kept. Without sub, only direct children match.
                            while (g1.Parent != Guid.Empty && g1.Parent != id.Value) 
                            {
                                g1 = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(g1.Parent);                                
                            }
                        }

                        if(g1.Parent == id.Value )
                        { 
                            // Rights are checked on the original row's Scope, not on the ancestor
                            // reached by the climb.
                            var hasRights = scopeRights.FindByScopeID(group.Scope)?.ModulesView > 0;
                            if (group.IsScope || hasRights)
                                returnGroups.Add(new ModuleGroup(group, hasRights));
                        }
                    }

                    return returnGroups;
                }
            }
        }

        private object GetGroup(string sid)
        {
            //check for scope call
            Guid id;
            try
            {
                // A null sid also throws here and ends as not_found.
                id = new Guid(sid);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige modulId", "invalid moduleId").ToJsonResponse();
            }

            return GetGroupById(id);
        }

        private object GetGroupById(Guid id)
        {
            lock (Api2.Data.syncConnection)
            {
                DataSetDg.DgRightsScopeViewDataTable scopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;

                // The empty id returns the root pseudo-group without refreshing or reading the
                // table.
                if(id == Guid.Empty)
                {
                    return new ModuleGroup(null, scopeRights.FindByScopeID(Guid.Empty)?.ModulesView > 0);
                }

                Api2.Data.UpdateModulGroups();

                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ModulGroups, MEKM3.Globals.NullDate);

                var group = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(id);
                if (group != null)
                {
                    var hasRights = scopeRights.FindByScopeID(group.Scope)?.ModulesView > 0;
                    // A group that exists but that the user may not see yields no_rights rather
                    // than not_found.
                    if (group.IsScope || hasRights)
                        return new ModuleGroup(group, hasRights);
                    else
                        return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                }
                else
                    return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
            }
        }
    }
}
