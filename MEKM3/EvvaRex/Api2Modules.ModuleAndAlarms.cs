/*
 * Serves module details and module alarm settings through the REST API. String ids from the route
 * are parsed into Guids here, and anything that is not a valid Guid turns into a not_found
 * response. All reads of the shared Api2.Data state happen inside a lock on
 * Api2.Data.syncConnection. Each lookup first refills the UI tables it needs and then reads rows
 * from them. Errors come back as Api2Response JSON in the calling user's language, and a success
 * returns the built object itself. The list endpoint and the single-alarm endpoint number alarms
 * the same way, as a prefix plus the 1-based slot index.
 */
using MEKM3;
using System;
using System.Collections.Generic;
using ValsaRa;
using static ValsaRa.DataSetDg;
using Nancy;
using global::MEKM3;

namespace EvvaRex
{
    public partial class Api2Modules : NancyModule
    {
        /// <summary>
        /// Thin wrapper kept for older callers: it only turns the route string into a Guid and
        /// hands over to GetModuleByGuid.
        /// </summary>
        private object GetModule(string sid)
        {
            /*
             * deprecated, fuer kompatibilitaet
             * 
             * gibt Infos zu einem Modul zurück
             */
            Guid id;
            // The Guid constructor throws on null or malformed text; the catch maps any such
            // failure to not_found rather than letting the exception escape.
            try { id = new Guid(sid); }
            catch { return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige modulId", "invalid moduleId", null).ToJsonResponse(); } 
            return GetModuleByGuid(id);
        }
        /// <summary>
        /// Builds a Module for one id, with the query flags deciding which extra state tables are
        /// handed to it.
        /// </summary>
        private object GetModuleByGuid(Guid id)
        {
            // parameter
            bool links = (bool)Request.Query["links"];
            // Each flag is read with an explicit cast of the Nancy query value to bool.
            bool addresslist = (bool)Request.Query["address"];
            bool alarms = (bool)Request.Query["alarms"];
            bool infos = (bool)Request.Query["infos"];
            bool drivingRights = (bool)Request.Query["drivingRights"];

            // The lock covers both the table refills and every lookup that follows, so the module
            // row and its state tables are read as one consistent snapshot.
            lock (Api2.Data.syncConnection)
            {
                // State tables that are not requested are passed as null, so Module receives only
                // the data that the flags asked for.
                var DxModulesState = (addresslist || infos) ? Api2.Data.DxModulesState : null;
                var DxModulesStateBtr = alarms ? Api2.Data.DxModulesStateBtr : null;
                var DxModulesStateUvv = alarms ? Api2.Data.DxModulesStateUvv : null;
                var DxModulesStateProg = infos ? Api2.Data.DxModulesStateProg : null;
                var DxModulRtc = infos ? Api2.Data.DxModulRtc : null;
                var DstatCurrentKpiView = infos ? Api2.Data.DstatCurrentKpiView : null;
                // The Modules table must be filled before FindByModulID, because the lookup reads
                // from dsLannezo3.Modules.
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Modules, Globals.NullDate);

                var md = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(id);

                var language = ((RestUser)Context.CurrentUser).languageCode;

                // An unknown id returns not_found before any of the other UI tables are filled.
                if (md == null)
                    return new Api2Response(language, Api2Response.ErrorCodes.not_found).ToJsonResponse();

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Scopes, Globals.NullDate);
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ModuleGroups, Globals.NullDate);
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ModuleTypes, Globals.NullDate);
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.AlarmProfiles, Globals.NullDate);
                // DrivingRights is filled only when either infos or drivingRights is set.
                if (infos || drivingRights)
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.DrivingRights, Globals.NullDate);

                // Module groups are refreshed only when links are requested.
                if (links)
                    Api2.Data.UpdateModulGroups();

                DgRightsScopeViewDataTable userRights = ((RestUser)Context.CurrentUser).ActualScopeRights;

                // The raw query is passed through as object so that Module can read any further
                // parameters itself.
                var m = new Module(this, userRights, language, md, DxModulesState, DxModulesStateProg, DxModulesStateBtr, DxModulesStateUvv, DxModulRtc, DstatCurrentKpiView, (object)Request.Query);

                // An empty id on the built Module is treated as missing permission, and the caller
                // gets no_rights.
                if(m.id != Guid.Empty)
                    return m;

                return new Api2Response(language, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
            }
        }
        /// <summary>
        /// Returns every configured UVV and BTR alarm of a module as a list of ModuleAlarm objects.
        /// </summary>
        private object GetModuleAlarms(string sid)
        {
            /*
             * gibt Alarminformationen eines Moduls zurück
             */
            Guid id;
            try { id = new Guid(sid); }
            catch { return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige modulId", "invalid moduleId", null).ToJsonResponse(); }
            // A slowdown response is returned only when an import is running and dbImport reports
            // CompletedRunning; an import in any other status does not block the request.
            lock (Api2.Data.syncConnection)
            {
                // Verweigern wenn ein Importvorgang läuft oder der Importvorgang abgeschlossen ist und die Daten noch gepostprocessed werden
                if (Api2.Data.ImportIsRunning && (Api2.Data.dbImport != null && Api2.Data.dbImport.ImportStatus == DbImportStatus.CompletedRunning))
                    return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.slowdown).ToJsonResponse();

                // Both state tables are read from Api2.Data while the lock is held.
                var DxModulesStateBtr = Api2.Data.DxModulesStateBtr;
                var DxModulesStateUvv = Api2.Data.DxModulesStateUvv;

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Modules, Globals.NullDate);
                var md = Api2.Data.Database.dsLannezo3.Modules.FindByModulID(id);
                var language = ((RestUser)Context.CurrentUser).languageCode;
                // Unlike GetModuleByGuid, this permission check needs the module row, so the
                // missing-row case is handled first.
                if (md == null) return new Api2Response(language, Api2Response.ErrorCodes.not_found).ToJsonResponse();

                // scope-berechtigungsprüfung - nur module mit lannezo-modul-view
                if ((((RestUser)Context.CurrentUser).ActualScopeRights?.FindByScopeID(md.ParentScope)?.ModulesView ?? 0) == 0)
                    return new Api2Response(language, Api2Response.ErrorCodes.no_rights).ToJsonResponse(); 

                // AlarmProfiles is refilled so that GetAlarmProfile can resolve the profile ids
                // stored on the module.
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.AlarmProfiles, Globals.NullDate);

                var list = new List<ModuleAlarm>(); // Ergebnisliste enthält alle ModuleAlarm's dieses Moduls
                
                // MID-verletzungsalarme

                var dxModulesStateRow = DxModulesStateUvv.FindByModulID(id);
                // A UVV slot is skipped when its configured name is blank, when the module has no
                // profile for it, or when the profile cannot be found. Skipped slots leave gaps,
                // so the ids in the list can run, for example, UVV1, UVV3.
                for (var i = 0; i < MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName.Length; i++)
                {
                    if (string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i])) continue;
                    var apid = md.GetAlarmProfileUvv((int)i);
                    if(apid == Guid.Empty) continue;
                    var apr = Api2.Data.Database.GetAlarmProfile(apid, true);
                    if(apr == null) continue;

                    // A missing state row falls back to Globals.NullDate. The alarm level is then
                    // reported only when the due date's year is after 2000, and null otherwise.
                    DateTime nextAlarm = dxModulesStateRow?.GetNextUvvAlarm((int) i) ?? Globals.NullDate;
                    list.Add(
                        new ModuleAlarm(
                            "UVV" + (i + 1),
                            ModuleAlarmType.AlarmTypeEnum.time,
                            MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i],
                            apr,
                            nextAlarm.Year > 2000 ? (DbAlarmLevel?)dxModulesStateRow?.GetUvvAlarmState(i) : null,
                            nextAlarm
                        )
                    );
                }

                // Ausfallalarme

                var dxModulesStateBtrRow = DxModulesStateBtr.FindByModulID(id);
                // BTR slots follow the same skip rules as UVV. The difference is that the next
                // alarm is a long counter, not a date.
                for(var i = 0; i < MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName.Length; i++)
                {
                    if (string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i])) continue;
                    var apid = md.GetAlarmProfileBtr(i);
                    if (apid == Guid.Empty) continue;
                    var apr = Api2.Data.Database.GetAlarmProfile(apid,true);
                    if (apr == null) continue;

                    // A missing state row or a counter of 0 or less gives a null alarm level. A
                    // value of 0 also serves as the default next alarm.
                    long nextAlarm = dxModulesStateBtrRow?.GetNextBtrAlarm((int) i) ?? 0;

                    list.Add(
                        new ModuleAlarm(
                            "BTR" + (i + 1),
                            MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[i] == 0 ? ModuleAlarmType.AlarmTypeEnum.operatingHoursLogin : ModuleAlarmType.AlarmTypeEnum.operatingHoursUsed,
                            MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i],
                            apr,
                            nextAlarm > 0 ? (DbAlarmLevel?)dxModulesStateBtrRow?.GetBtrAlarmState((int) i) : null,
                            nextAlarm
                        )
                    );
                }

                // Ausgabe
                return list;
            }
        }
        /// <summary>
        /// Returns one alarm selected by an id such as "UVV2" or "BTR1", which is the form the list
        /// endpoint produces.
        /// </summary>
        private object GetModuleAlarm(string sid, string sAlarmId)
        {
            /*
             * gibt Alarminformationen eines Moduls zurück
             */
            var language = ((RestUser)Context.CurrentUser).languageCode;
            
            // The same Guid parsing as GetModule: a malformed id becomes not_found.
            Guid id;
            try
            {
                id = new Guid(sid);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found,
                    "ungültige modulId", "invalid moduleId", null).ToJsonResponse();
            }

            // The id is upper-cased, so "uvv2" and "UVV2" select the same alarm.
            var alarmId = sAlarmId?.ToUpper();

            lock (Api2.Data.syncConnection)
            {
                // Verweigern wenn ein Importvorgang läuft oder der Importvorgang abgeschlossen ist und die Daten noch gepostprocessed werden
                if (Api2.Data.ImportIsRunning &&
                    (Api2.Data.dbImport != null && Api2.Data.dbImport.ImportStatus == DbImportStatus.CompletedRunning))
                    return new Api2Response(((RestUser)Context.CurrentUser).languageCode,
                        Api2Response.ErrorCodes.slowdown).ToJsonResponse();

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Modules, Globals.NullDate);

                // Here the module is looked up through GetModuleByGuid on the database, whereas
                // the list endpoint uses FindByModulID.
                var md = Api2.Data.Database.GetModuleByGuid(id,true);
                if (md == null)
                {
                    return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "Module not found", null).ToJsonResponse();
                }
                // scope-berechtigungsprüfung - nur module mit lannezo-modul-view
                if ((((RestUser)Context.CurrentUser).ActualScopeRights?.FindByScopeID(md.ParentScope)?.ModulesView ?? 0) == 0)
                    return new Api2Response(language, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                // MID-verletzungsalarm

                if (alarmId.StartsWith("UVV"))
                {
                    // The text after the three-letter prefix must parse as a byte from 0 to 255.
                    // Text such as "UVV" with nothing after it, or "UVV300", fails and returns
                    // invalid alarmId.
                    if (!byte.TryParse(alarmId.Substring(3), out var i ))
                        return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId", null).ToJsonResponse();
                    // The 1-based number becomes an index. For "UVV0" the byte wraps from 0 to
                    // 255, which the next length check rejects as not found.
                    i--;
                    // Example: with 4 configured names, "UVV5" gives index 4. Since 4 >= 4, the id
                    // is reported as not found.
                    if (i >= MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName.Length)
                        return new Api2Response(language, Api2Response.ErrorCodes.not_found, "alarmId " + alarmId + " nicht gefunden", "alarmId " + alarmId + " not found", null).ToJsonResponse();
                    // A slot that exists but has a blank name is reported as not defined, not as
                    // not found.
                    if (string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]))
                        return new Api2Response(language, Api2Response.ErrorCodes.not_found, "alarmId " + alarmId + " ist nicht vergeben", "alarmId " + alarmId + " not defined", null).ToJsonResponse();
                    var apid = md.GetAlarmProfileUvv(i);
                    if (apid == Guid.Empty)
                        return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Es ist kein Alarmprofil zugewiesen", "No alarm profile is assigned", null).ToJsonResponse();
                    // AlarmProfiles is filled only on this path, after the cheaper checks have
                    // passed.
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.AlarmProfiles, Globals.NullDate);
                    var apr = Api2.Data.Database.GetAlarmProfile(apid);
                    if (apr == null)
                        return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Alarmprofil nicht gefunden", "Alarm profile not found", null).ToJsonResponse();

                    // The state table is read directly from Api2.Data here, not captured in a
                    // local the way the list endpoint does it.
                    var dxModulesStateRow = Api2.Data.DxModulesStateUvv.FindByModulID(id);
                    // The same year-after-2000 rule as in the list decides whether an alarm level
                    // is included.
                    DateTime nextAlarm = dxModulesStateRow?.GetNextUvvAlarm(i) ?? Globals.NullDate;
                    
                    // The id is rebuilt from the index, so "uvv02" comes back as "UVV2".
                    return new ModuleAlarm
                    (
                        "UVV" + (i+1),
                        ModuleAlarmType.AlarmTypeEnum.time,
                        MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i],
                        apr,
                        nextAlarm.Year > 2000 ? (DbAlarmLevel?)dxModulesStateRow?.GetUvvAlarmState(i) : null,
                        nextAlarm
                    );
                }
                
                // Ausfallalarm (Netz)

                if (alarmId.StartsWith("BTR"))
                {
                    // The BTR path repeats the UVV validation steps in the same order: parse,
                    // range check, name check, profile id, profile row.
                    if (!byte.TryParse(alarmId.Substring(3), out byte i))
                        return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId", null).ToJsonResponse();
                    // Decrementing a byte that is 0 wraps it to 255, so "BTR0" fails the length
                    // check below.
                    i--;
                    if (i >= MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName.Length)
                        return new Api2Response(language, Api2Response.ErrorCodes.not_found, "alarmId " + alarmId + " nicht gefunden", "alarmId " + alarmId + " not found", null).ToJsonResponse();
                    if (string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]))
                        return new Api2Response(language, Api2Response.ErrorCodes.not_found, "alarmId " + alarmId + " ist nicht vergeben", "alarmId " + alarmId + " not defined", null).ToJsonResponse();
                    // The index is a byte here, and the list endpoint passes an int.
                    var apid = md.GetAlarmProfileBtr(i);
                    if (apid == Guid.Empty)
                        return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Es ist kein Alarmprofil zugewiesen", "No alarm profile is assigned", null).ToJsonResponse();
                    // The profile table is refilled right before the lookup, the same as in the
                    // UVV branch.
                    Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.AlarmProfiles, Globals.NullDate);
                    var apr = Api2.Data.Database.GetAlarmProfile(apid);
                    if (apr == null)
                        return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Alarmprofil nicht gefunden", "Alarm profile not found", null).ToJsonResponse();

                    // A missing state row leaves nextAlarm at 0, and that makes the alarm level
                    // null.
                    var dxModulesStateBtrRow = Api2.Data.DxModulesStateBtr.FindByModulID(id);
                    long nextAlarm = dxModulesStateBtrRow?.GetNextBtrAlarm(i) ?? 0;

                    // AlarmType 0 maps to operatingHoursLogin, and any other value maps to
                    // operatingHoursUsed.
                    return new ModuleAlarm
                    (
                        "BTR" + (i + 1),
                        MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[i] == 0 ? ModuleAlarmType.AlarmTypeEnum.operatingHoursLogin : ModuleAlarmType.AlarmTypeEnum.operatingHoursUsed,
                        MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i],
                        apr,
                        nextAlarm > 0 ? (DbAlarmLevel?)dxModulesStateBtrRow?.GetBtrAlarmState(i) : null,
                        nextAlarm
                    );
                }

                // Alarm nicht bekannt
                return new Api2Response(language, Api2Response.ErrorCodes.not_found, "unbekannte alarmId '" + alarmId + "'", "unknown alarmId '" + alarmId + "'", null).ToJsonResponse();
            }
        }
    }
}
