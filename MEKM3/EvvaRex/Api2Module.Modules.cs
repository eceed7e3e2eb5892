/*
 * Handles three REST operations on modules: creating one under an optional group, deleting one,
 * and patching single fields from a list of id/value pairs. Each handler reads the RestUser from
 * the Nancy context and parses the route id as a Guid. It then does all data work inside a lock on
 * Api2.Data.syncConnection, setting Dt.OverrideActualUser first. Rights are checked against the
 * user's ActualScopeRights, using the parent group's scope on create and the scopes of the
 * module's links on delete and patch. Tables are refilled with FillUITable before lookups and
 * written back with Database.Update, and TryParseState and TryParseGuid convert patch values.
 */
using MEKM3;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using MEKM3;
using ValsaRa;
using MekmTranslator;
using Nancy.ModelBinding;

namespace EvvaRex
{
    public partial class Api2Modules
    {
        /// <summary>
        /// Creates a module, links it under the group given by sid, and returns whatever
        /// GetModuleByGuid yields for the new id. An empty or whitespace sid leaves parentId at
        /// Guid.Empty, which the code treats as the top level; a malformed sid gives not_found with
        /// "invalid groupId".
        /// </summary>
        private object AddModule(string sid)
        {
            RestUser user = (RestUser)Context.CurrentUser;
            Guid userId = user.id;
            Guid parentId = Guid.Empty;
            try
            {
                if (!string.IsNullOrWhiteSpace(sid))
                {
                    // The Guid constructor throws on malformed text, and the catch below turns
                    // that into the not_found response instead of letting the exception escape.
                    parentId = new Guid(sid);
                }
            }
            catch
            {
                return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId").ToJsonResponse();
            }

            // The id is made before the lock because it is needed after the lock is released to
            // build the response.
            Guid newId = Guid.NewGuid();

            // Every read and write of the shared dataset happens under this lock, and
            // OverrideActualUser is set inside it so that no other request can change the acting
            // user while this one writes.
            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Dt.OverrideActualUser = userId;
                Guid parentScope = Guid.Empty;
                DataSetDg.DgRightsScopeViewDataTable scopeRights = user.ActualScopeRights;

                // Loads the module table so the new row is added to current data and the later
                // Update writes against it.
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vModulesWithoutDeleted, Globals.NullDate);

                // Top level: the right comes from the user's scope row with ScopeID Guid.Empty. A
                // missing row counts as ModulesAdd 0, so a user without such a row gets no_rights.
                if (parentId == Guid.Empty)
                {
                    DataSetDg.DgRightsScopeViewRow row = scopeRights.FindByScopeID(Guid.Empty);
                    if ((row?.ModulesAdd ?? 0) == 0)
                    {
                        return new Api2Response(user.languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                    }
                }
                else
                {
                    // Group case: the groups are refreshed and the group must exist, or not_found
                    // is returned. The module takes the group's Scope as parentScope, and the
                    // ModulesAdd right is checked for that scope.
                    Api2.Data.UpdateModulGroups();
                    DataSetMekm3.ModulGroupsRow row = Api2.Data.Database.dsLannezo3.ModulGroups.FindByGroupID(parentId);

                    if (row == null)
                    {
                        return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
                    }
                    parentScope = row.Scope;
                    DataSetDg.DgRightsScopeViewRow scopeRow = scopeRights.FindByScopeID(parentScope);
                    if ((scopeRow?.ModulesAdd ?? 0) == 0)
                    {
                        return new Api2Response(user.languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                    }
                }

                // The body is bound only after the id and rights checks have passed, so a rejected
                // request never reads its payload.
                NewModule payload = this.Bind<NewModule>();

                // The arguments are positional. Apart from newId, DateTime.Now, payload.name and
                // parentScope, they are fixed defaults from MekmGuids and Globals or empty values.
                // Any change to the column list of AddModulesRowX means re-counting these
                // positions.
                DataSetMekm3.ModulesRow newModul = Api2.Data.Database.dsLannezo3.Modules.AddModulesRowX(
                    newId, false, false, DateTime.Now, Globals.NullDate, MekmGuids.GuidModulIcon, payload.name, "", "", "", Guid.Empty, 0, 0, Guid.Empty, null, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, MekmGuids.GuidAlarmProfileDefaultUvv1, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, false, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 0, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, 0, Guid.Empty, parentScope, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Globals.CrashValue1, Globals.CrashValue2, Globals.CrashValue3, Globals.CrashMicValue1, Globals.CrashMicValue2, Globals.CrashMicValue3, false, Guid.Empty, Guid.Empty, Guid.Empty, Globals.NoLoadSensor, Globals.LoadSensorThreshold_Default, Guid.Empty, Guid.Empty, false, Guid.Empty, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, null, true, null, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty);

                // With no usable name, the row is written and looked up again so that the ModulNr
                // read next is the one the stored row carries. The name becomes
                // CommonTranslations.Modul, a space and that number; ModulNr 17 gives "<Modul>
                // 17".
                if (string.IsNullOrWhiteSpace(payload.name))
                {
                    Api2.Data.Database.Update(Mekm3DataSet.UITables.vModules, true);
                    newModul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(newId);
                    newModul.Name = CommonTranslations.Modul + " " + newModul.ModulNr.ToString();
                }


                // The link row places the module under parentId, which is Guid.Empty for the top
                // level, and records the same parentScope, so later rights checks through
                // ModulLinks.GetScopes find this scope.
                Api2.Data.Database.dsLannezo3.ModulLinks.AddModulLinksRow(newId, Guid.NewGuid(), null, parentId, false, parentScope);
                // Modules are written before links so the module row already exists when its link
                // is stored. The table is then refilled and the module looked up again to confirm
                // it was persisted.
                Api2.Data.Database.Update(Mekm3DataSet.UITables.vModules, true);
                Api2.Data.Database.Update(Mekm3DataSet.UITables.vModulLinks, true);
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vModules, Globals.NullDate);
                newModul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(newId);
                if (newModul == null)
                {
                    return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found, "Neues Modul nicht gefunden", "new modul not found").ToJsonResponse();
                }

            }
            // Runs after the lock has been released; the response is whatever GetModuleByGuid
            // returns for the new id.
            return GetModuleByGuid(newId);

        }

        /// <summary>
        /// Deletes a module and its dependent data. Without deleteAll it refuses when the module
        /// still holds data; the module row itself is only flagged Deleted, not removed.
        /// </summary>
        private object DeleteModule(string sid)
        {
            // The deleteAll query value is cast directly to bool.
            bool deleteAll = (bool)Request.Query["deleteAll"];

            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid userId = ((RestUser)Context.CurrentUser).id;

            Guid moduleId;
            try
            {
                moduleId = new Guid(sid);
            }
            catch
            {
                return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige moduleId", "invalid moduleId").ToJsonResponse();
            }

            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Dt.OverrideActualUser = userId;
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vModules, Globals.NullDate);
                // The module must be present in the refilled table, otherwise not_found with
                // "module not found".
                DataSetMekm3.ModulesRow modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(moduleId);

                if (modul == null)
                {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "module not found").ToJsonResponse();
                }
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vModulLinks, Globals.NullDate);
                // The ModulesDelete right is required for every scope the module's links carry, so
                // a module linked into two scopes needs the right in both.
                if (!((RestUser)Context.CurrentUser).ActualScopeRights.HaRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesDelete, Api2.Data.Database.dsLannezo3.ModulLinks.GetScopes(moduleId).ToArray()))
                {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights);
                }

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vnmModulUser, Globals.NullDate);
                // Collects the nmModulUser rows for this module. They serve both for the count
                // below and for the per-row deletion later.
                DataSetMekm3.nmModulUserRow[] empls = (DataSetMekm3.nmModulUserRow[])Api2.Data.Database.dsLannezo3.nmModulUser.Select("ModulID = '" + moduleId.ToString() + "'");

                // Without deleteAll, five kinds of dependent data are counted, and any non-zero
                // result returns not_empty. The message lists only the kinds present, in a German
                // and an English form.
                if (!deleteAll)
                {
                    int empl = empls.Length;
                    int docs = Api2.Data.Doc.CountDocuments(moduleId, TreeTypes.ModulesTree);
                    bool stat = Api2.Data.Dstat.StatistikDataExists(modul.ModulNr);
                    long dstd = Api2.Data.Dx.CountBtrByModulID(modul.ModulID);
                    long log = Api2.Data.Dx.CountLogByModulID(modul.ModulID);
                    // Example: 3 user rows, 0 documents, no statistics and 5 operating hour rows
                    // give the English list "3 driving authorisations, operating hour and logbook
                    // data".
                    if (empl > 0 || docs > 0 || stat || dstd > 0 || log > 0)
                    {
                        StringBuilder content = new StringBuilder();
                        StringBuilder contentEn = new StringBuilder();
                        if (empl > 0)
                        {
                            content.Append($"{empl} Fahrberechtigungen, ");
                            contentEn.Append($"{empl} driving authorisations, ");
                        }
                        if (docs > 0)
                        {
                            content.Append($"{docs} Dokumente, ");
                            contentEn.Append($"{docs} documents, ");
                        }
                        if (stat)
                        {
                            content.Append("Statistikdaten, ");
                            contentEn.Append("statsitic data, ");
                        }
                        if (dstd + log > 0)
                        {
                            content.Append("Betriebsstunden- und Logbuchdaten, ");
                            contentEn.Append("operating hour and logbook data, ");
                        }
                        // TrimEnd strips the ", " left after the last appended item, so the list
                        // ends cleanly before the following sentence.
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_empty, "Das Modul '" + modul.Name + "' enthält noch folgende Daten: " + content.ToString().TrimEnd(new char[] { ' ', ',' }) + ". Verwenden Sie den Parameter 'deleteAll=true' um das Modul inklusive aller Daten zu löschen!", "the module '" + modul.Name + "' contains the following data: " + contentEn.ToString().TrimEnd(new char[] { ' ', ',' }) + ". Use the parameter 'deleteAll=true' to delete the module including all data!").ToJsonResponse();
                    }
                }

                // Dependent data goes first: documents, statistics, the module's entry in Dx, then
                // operating hour and logbook rows.
                Api2.Data.Doc.DeleteAllDocuments(moduleId, DocumentTypes.ModulesTree, userId);
                Api2.Data.Dstat.DeleteModulStatistics(null, modul.ModulID, modul.ModulNr);
                Api2.Data.Dx.DeleteModul(modul.ModulID);
                // These loops call the delete repeatedly until it returns 0, so the data is
                // removed in batches rather than in one large call.
                while (Api2.Data.Dx.DeleteTop1000Btr_ByModulIDUnsorted(modul.ModulID) > 0) { }
                while (Api2.Data.Dx.DeleteTop1000Log_ByModulIDUnsorted(modul.ModulID) > 0) { }
                // Each user row gets a trace entry through the ManualStep, is copied into
                // nmModulUserDeleted and is then deleted. The step is disposed when the using
                // block ends, after all rows are handled.
                using (MekmDt.ManualStep step = Api2.Data.Database.Dt.AddManualStep(userId, MekmDt.TraceActions.delete, MekmDt.Tables.nmModulUser))
                {
                    foreach (DataSetMekm3.nmModulUserRow empl in empls)
                    {
                        step.AddManualTrace(empl.UserID, empl.ModulID, false, false);
                        Api2.Data.Database.dsLannezo3.nmModulUserDeleted.AddnmModulUserDeletedRow(empl.ModulID, empl.UserID);
                        empl.Delete();
                    }
                } //using (MekmDt.ManualStep step...)
                // Writes the deleted user rows and the new nmModulUserDeleted rows through the
                // vnmModulUser update.
                Api2.Data.Database.Update(Mekm3DataSet.UITables.vnmModulUser, true);

                // Links are removed through the table adapter and then vModulLinks is updated.
                // After that the module belongs to no group and carries no scope in its links.
                Api2.Data.Database.taModulLinks.DeleteAllLinks(moduleId);
                Api2.Data.Database.Update(Mekm3DataSet.UITables.vModulLinks, true);
                // The module row is kept and marked Deleted with a fresh LastChangeTime. This soft
                // delete is written with the vModules update.
                modul.Deleted = true;
                modul.LastChangeTime = DateTime.Now;
                Api2.Data.Database.Update(Mekm3DataSet.UITables.vModules, true);

                // An Api2Response built with no arguments is the success result.
                return new Api2Response();
            }
        }

        /// <summary>
        /// Case-insensitive: "yes", "ja", "true", "1", "j" and "y" give true, while "false" and "0"
        /// give false. Any other text, such as "no", fails with b set to false.
        /// </summary>
        private bool TryParseState(string s, out bool b)
        {
            switch (s.ToLowerInvariant())
            {
                case "yes":
                case "ja":
                case "true":
                case "1":
                case "j":
                case "y":
                    b = true;
                    return true;
                case "false":
                case "0":
                    b = false;
                    return true;
            }
            b = false;
            return false;
        }

        /// <summary>
        /// Empty or whitespace text counts as a valid Guid.Empty, so patch callers can clear a
        /// reference by sending "". Other text goes through Guid.TryParse.
        /// </summary>
        private bool TryParseGuid(string s, out Guid guid)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                guid = Guid.Empty;
                return true;
            }
            return Guid.TryParse(s, out guid);
        }

        /// <summary>
        /// Applies a list of id/value pairs to one module in the order sent. The row is written
        /// once, after all items have passed. A validation failure returns before that write, so
        /// this call stores none of the items.
        /// </summary>
        private object PatchData(string sid)
        {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid userId = ((RestUser)Context.CurrentUser).id;

            try
            {
                Guid moduleId;
                try
                {
                    moduleId = new Guid(sid);
                }
                catch
                {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige moduleId", "invalid moduleId").ToJsonResponse();
                }

                lock (Api2.Data.syncConnection)
                {
                    Api2.Data.Dt.OverrideActualUser = userId;
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vModules, Globals.NullDate);
                    DataSetMekm3.ModulesRow modul = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(moduleId);

                    if (modul == null)
                    {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "module not found").ToJsonResponse();
                    }

                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vModulLinks, Globals.NullDate);
                    // Like delete, editing requires ModulesEdit in every scope the module's links
                    // carry.
                    if (!((RestUser)Context.CurrentUser).ActualScopeRights.HaRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesEdit, Api2.Data.Database.dsLannezo3.ModulLinks.GetScopes(moduleId).ToArray()))
                    {
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights);
                    }

                    // Each item's id is matched case-insensitively against the known names, but
                    // the column is then addressed with the id as sent.
                    foreach (NewDataField data in this.Bind<NewDataField[]>())
                    {
                        switch (data.id.ToLowerInvariant())
                        {
                            // Boolean columns accept every form TryParseState knows. "ja" or "1"
                            // sets true, while "maybe" returns param_error.
                            case "disconnected":
                            case "locked":
                            case "vdimode":
                                {
                                    if (!TryParseState(data.value, out bool state))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als boolean interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as boolean.");
                                    }
                                    modul[data.id] = state;
                                    break;
                                }
                            // Empty clears ProfileGuid. Otherwise the profile must exist and must
                            // not be of type 2, 41 or 42; those types are the only ones
                            // crashprofile accepts.
                            case "moduleprofile":
                                {
                                    if (!TryParseGuid(data.value, out Guid guid))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als guid interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as guid.");
                                    }
                                    // The profiles table is refilled before the lookup so
                                    // FindByProfileID sees current rows.
                                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vProfiles, Globals.NullDate);
                                    if (guid == Guid.Empty)
                                    {
                                        modul.ProfileGuid = guid;
                                    }
                                    else
                                    {
                                        DataSetMekm3.ProfilesRow profile = Api2.Data.Database.dsLannezo3.Profiles.FindByProfileID(guid);
                                        if (profile == null || profile.ProfileType == 2 || profile.ProfileType == 41 || profile.ProfileType == 42)
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Das Profil mit der id '" + data.value + "' wurde nicht gefunden.", "The profile with id '" + data.value + "' was not found.");
                                        }
                                        else
                                        {
                                            modul.ProfileGuid = guid;
                                        }
                                    }
                                    break;
                                }
                            // Empty clears CrashProfileGuid. A non-empty id must name an existing
                            // profile of type 2, 41 or 42, and a wrong type gets the same "not
                            // found" message as a missing one.
                            case "crashprofile":
                                {
                                    if (!TryParseGuid(data.value, out Guid guid))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als guid interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as guid.");
                                    }
                                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vProfiles, Globals.NullDate);
                                    if (guid == Guid.Empty)
                                    {
                                        modul.CrashProfileGuid = guid;
                                    }
                                    else
                                    {
                                        DataSetMekm3.ProfilesRow profile = Api2.Data.Database.dsLannezo3.Profiles.FindByProfileID(guid);
                                        if (profile == null)
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Das Profil mit der id '" + data.value + "' wurde nicht gefunden.", "The profile with id '" + data.value + "' was not found.");
                                        }
                                        if (profile.ProfileType != 2 && profile.ProfileType != 41 && profile.ProfileType != 42)
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Das Profil mit der id '" + data.value + "' wurde nicht gefunden.", "The profile with id '" + data.value + "' was not found.");
                                        }
                                        modul.CrashProfileGuid = guid;
                                    }
                                    break;
                                }
                            // Same pattern for the finance, KPI and shift model references: empty
                            // stores Guid.Empty without a lookup, while any other id must exist in
                            // its refilled table.
                            case "financeprofile":
                                {
                                    if (!TryParseGuid(data.value, out Guid guid))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als guid interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as guid.");
                                    }
                                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vFiProfiles, Globals.NullDate);
                                    if (guid != Guid.Empty)
                                    {
                                        DataSetMekm3.FiProfileRow profile = Api2.Data.Database.dsLannezo3.FiProfile.FindByID(guid);
                                        if (profile == null)
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Das Profil mit der id '" + data.value + "' wurde nicht gefunden.", "The profile with id '" + data.value + "' was not found.");
                                        }
                                    }
                                    modul.FinanceProfileGuid = guid;
                                    break;
                                }
                            case "kpiprofile":
                                {
                                    if (!TryParseGuid(data.value, out Guid guid))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als guid interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as guid.");
                                    }
                                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vKpiProfiles, Globals.NullDate);
                                    if (guid != Guid.Empty)
                                    {
                                        DataSetMekm3.KpiProfilesRow profile = Api2.Data.Database.dsLannezo3.KpiProfiles.FindByProfileID(guid);
                                        if (profile == null)
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Das Profil mit der id '" + data.value + "' wurde nicht gefunden.", "The profile with id '" + data.value + "' was not found.");
                                        }
                                    }
                                    modul.KpiProfileGuid = guid;
                                    break;
                                }
                            case "shiftmodel":
                                {
                                    if (!TryParseGuid(data.value, out Guid guid))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als guid interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as guid.");
                                    }
                                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.vShiftModels, Globals.NullDate);
                                    if (guid != Guid.Empty)
                                    {
                                        DataSetMekm3.ShiftModelsRow profile = Api2.Data.Database.dsLannezo3.ShiftModels.FindByID(guid);
                                        if (profile == null)
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Das Schichtmodell mit der id '" + data.value + "' wurde nicht gefunden.", "The shift model with id '" + data.value + "' was not found.");
                                        }
                                    }
                                    modul.ShiftModelGuid = guid;
                                    break;
                                }
                            // Module classes, departure control lists and service partners are
                            // looked up in Api2.Data.DsysConfig. No table is refilled first for
                            // them, and empty clears them just as above.
                            case "modulclass":
                                {
                                    if (!TryParseGuid(data.value, out Guid guid))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als guid interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as guid.");
                                    }
                                    if (guid != Guid.Empty)
                                    {
                                        DataSetDsys.ModulClassesRow profile = Api2.Data.DsysConfig.ModulClasses.FindByID(guid);
                                        if (profile == null)
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Die Modulklasse mit der id '" + data.value + "' wurde nicht gefunden.", "The modul class with id '" + data.value + "' was not found.");
                                        }
                                    }
                                    modul.ModulClassGuid = guid;
                                    break;
                                }
                            case "departurecontrol":
                                {
                                    if (!TryParseGuid(data.value, out Guid guid))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als guid interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as guid.");
                                    }
                                    if (guid != Guid.Empty)
                                    {
                                        DataSetDsys.DsysDepartureControlListRow profile = Api2.Data.DsysConfig.DepartureControlLists.FindByID(guid);
                                        if (profile == null)
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Die Abfahrtskontrolle mit der id '" + data.value + "' wurde nicht gefunden.", "The departure control with id '" + data.value + "' was not found.");
                                        }
                                    }
                                    modul.DepartureControlListGuid = guid;
                                    break;
                                }
                            case "servicepartner":
                                {
                                    if (!TryParseGuid(data.value, out Guid guid))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als guid interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as guid.");
                                    }
                                    if (guid != Guid.Empty)
                                    {
                                        DataSetDsys.DsysServicePartnerRow profile = Api2.Data.DsysConfig.ServicePartners.FindByID(guid);
                                        if (profile == null)
                                        {
                                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Servicepartner mit der id '" + data.value + "' wurde nicht gefunden.", "The service partner with id '" + data.value + "' was not found.");
                                        }
                                    }
                                    modul.ServicePartnerGuid = guid;
                                    break;
                                }
                            // Empty sets NoLoadSensor. Otherwise the text must be 17 characters
                            // with colons at indexes 2, 5, 8, 11 and 14.
                            case "loadsensormac":
                                {
                                    if (string.IsNullOrWhiteSpace(data.value))
                                    {
                                        modul.LoadSensor = Globals.NoLoadSensor;
                                        break;
                                    }
                                    if (data.value.Length != 17 || data.value[2] != ':' || data.value[5] != ':' || data.value[8] != ':' || data.value[11] != ':' || data.value[14] != ':')
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als MAC-Adresse (xx:xx:xx:xx:xx:xx) interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as mac-address (xx:xx:xx:xx:xx:xx).");
                                    }
                                    // The colons are removed and the 12 remaining characters are
                                    // parsed as hex into a long. For example "00:00:00:00:01:00"
                                    // becomes "000000000100", which is 256.
                                    if (!long.TryParse(data.value.Replace(":", ""), NumberStyles.HexNumber, null, out long mac))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " konnte nicht als MAC-Adresse (xx:xx:xx:xx:xx:xx) interpretiert werden.", "The value '" + data.value + "' for " + data.id + " could not be interpreted as mac-address (xx:xx:xx:xx:xx:xx).");
                                    }
                                    // Twelve hex digits always fit a positive long, so only all
                                    // zeros reaches this branch and is stored as NoLoadSensor
                                    // instead of 0.
                                    if (mac <= 0)
                                    {
                                        modul.LoadSensor = Globals.NoLoadSensor;
                                        break;
                                    }
                                    modul.LoadSensor = mac;
                                    break;
                                }
                            // The value is compared case-insensitively with the names of
                            // Api2LoadSensorTypes. longFork sets LoadSensorThreshold_Long, any
                            // other member sets LoadSensorThreshold_Default, and an unknown name
                            // returns param_error.
                            case "loadsensorfork":
                                {
                                    bool found = false;
                                    foreach (ModuleSettings.Api2LoadSensorTypes sensor in Enum.GetValues(typeof(ModuleSettings.Api2LoadSensorTypes)))
                                    {
                                        if (data.value.ToLowerInvariant() == sensor.ToString().ToLowerInvariant())
                                        {
                                            found = true;
                                            if (sensor == ModuleSettings.Api2LoadSensorTypes.longFork)
                                            {
                                                modul.LoadSensorThreshold = Globals.LoadSensorThreshold_Long;
                                            }
                                            else
                                            {
                                                modul.LoadSensorThreshold = Globals.LoadSensorThreshold_Default;
                                            }
                                            break;
                                        }
                                    }
                                    if (!found)
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " ist ungültig.", "The value '" + data.value + "' for " + data.id + " is invalid.");
                                    }
                                    break;
                                }
                            // The value must match an Api2Modultypes name ignoring case, and the
                            // member's integer value is stored in ModulType.
                            case "modultype":
                                {
                                    bool found = false;
                                    foreach (ModuleSettings.Api2Modultypes type in Enum.GetValues(typeof(ModuleSettings.Api2Modultypes)))
                                    {
                                        if (data.value.ToLowerInvariant() == type.ToString().ToLowerInvariant())
                                        {
                                            found = true;
                                            modul.ModulType = (int)type;
                                            break;
                                        }
                                    }
                                    if (!found)
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " ist ungültig.", "The value '" + data.value + "' for " + data.id + " is invalid.");
                                    }
                                    break;
                                }
                            // The same name matching is used for Api2DriveTypes, and the value is
                            // stored narrowed to a byte in DriveType.
                            case "drivetype":
                                {
                                    bool found = false;
                                    foreach (ModuleSettings.Api2DriveTypes drive in Enum.GetValues(typeof(ModuleSettings.Api2DriveTypes)))
                                    {
                                        if (data.value.ToLowerInvariant() == drive.ToString().ToLowerInvariant())
                                        {
                                            found = true;
                                            modul.DriveType = (byte)(int)drive;
                                            break;
                                        }
                                    }
                                    if (!found)
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Der Wert '" + data.value + "' für " + data.id + " ist ungültig.", "The value '" + data.value + "' for " + data.id + " is invalid.");
                                    }
                                    break;
                                }
                            // Free text columns are written with the value as sent, with no
                            // checks.
                            case "serialnumber":
                            case "manufacturer":
                            case "internalnumber":
                            case "tirefront":
                            case "name":
                            case "type":
                            case "description":
                            case "model":
                            case "liftpole":
                            case "forkrake":
                            case "tirerear":
                            case "accessoryequipment":
                                {
                                    modul[data.id] = data.value;
                                    break;
                                }
                            // Any other id must be "m" or "M" followed by an integer from 0 to 59.
                            // For example "m7" and "M59" pass, while "m60", "mx" and a bare "m"
                            // return "unknown id".
                            default:
                                {
                                    if (!data.id.ToLowerInvariant().StartsWith("m") || data.id.Length < 2)
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Die id '" + data.id + "' ist unbekannt.", "The id '" + data.id + "' is unknown.");
                                    }
                                    if (!int.TryParse(data.id.Substring(1), out int num))
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Die id '" + data.id + "' ist unbekannt.", "The id '" + data.id + "' is unknown.");
                                    }
                                    if (num < 0 || num > 59)
                                    {
                                        return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Die id '" + data.id + "' ist unbekannt.", "The id '" + data.id + "' is unknown.");
                                    }
                                    modul[data.id] = data.value;
                                    break;
                                }
                        }
                    }

                    // A single update writes every accepted change to the module row.
                    Api2.Data.Database.Update(Mekm3DataSet.UITables.vModules, true);
                }
                return new Api2Response();
            }
            catch (Exception ex)
            {
                // Any exception thrown while binding, writing columns or updating becomes an error
                // response in the user's language.
                return new Api2Response(languageCode, ex);
            }
        }
    }
}
