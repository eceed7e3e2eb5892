using System;
using MEKM3;
using ValsaRa;
using Nancy;
using Nancy.ModelBinding;

namespace EvvaRex
{
    public partial class Api2Modules : NancyModule
    {
        /// <summary>
        /// Sets the next threshold of one alarm of a module, as the program's alarm dialogs do:
        /// "UVVn" takes a date, "BTRn" whole hours (ModuleNewAlarm.newThreshold). The alarm ids and
        /// their checks are those of GetModuleAlarm; the user needs the set right of the slot in the
        /// module's scope. The change is logged as a reset by the user and the slot's limits are
        /// recalculated.
        /// </summary>
        private object NewAlarm(string sid, string sAlarmId)
        {
            var user = (RestUser)Context.CurrentUser;
            var language = user.languageCode;

            Guid id;
            try { id = new Guid(sid); }
            catch { return new Api2Response(language, Api2Response.ErrorCodes.not_found, "ungültige modulId", "invalid moduleId", null).ToJsonResponse(); }

            ModuleNewAlarm newAlarm = this.Bind<ModuleNewAlarm>();
            newAlarm.language = language;

            var alarmId = sAlarmId?.ToUpper() ?? "";
            bool uvv = alarmId.StartsWith("UVV");
            bool btr = alarmId.StartsWith("BTR");
            // Ids are 1-based and slots 0-based, so "BTR3" is slot 2; "BTR0" is unknown.
            if ((!uvv && !btr) || !byte.TryParse(alarmId.Substring(3), out byte nr) || nr == 0)
                return new Api2Response(language, Api2Response.ErrorCodes.not_found, "unbekannte alarmId '" + alarmId + "'", "unknown alarmId '" + alarmId + "'", null).ToJsonResponse();
            int i = nr - 1;
            string[] names = uvv ? MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName : MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName;
            if (i >= names.Length)
                return new Api2Response(language, Api2Response.ErrorCodes.not_found, "alarmId " + alarmId + " nicht gefunden", "alarmId " + alarmId + " not found", null).ToJsonResponse();
            if (string.IsNullOrWhiteSpace(names[i]))
                return new Api2Response(language, Api2Response.ErrorCodes.not_found, "alarmId " + alarmId + " ist nicht vergeben", "alarmId " + alarmId + " not defined", null).ToJsonResponse();

            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Modules, Globals.NullDate);

                var md = Api2.Data.Database.GetModuleByGuid(id, true);
                if (md == null)
                    return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "Module not found", null).ToJsonResponse();

                var scopeRight = user.ActualScopeRights?.FindByScopeID(md.ParentScope);
                if ((scopeRight?.ModulesView ?? 0) == 0)
                    return new Api2Response(language, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                // The set right of the slot, in the columns AreaRight reads: InfocenterSetUvv1..,
                // InfocenterSetBtr1Alarm..
                if ((byte)scopeRight[uvv ? "InfocenterSetUvv" + nr : "InfocenterSetBtr" + nr + "Alarm"] == 0)
                    return new Api2Response(language, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                Guid apid = uvv ? md.GetAlarmProfileUvv(i) : md.GetAlarmProfileBtr(i);
                if (apid == Guid.Empty)
                    return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Es ist kein Alarmprofil zugewiesen", "No alarm profile is assigned", null).ToJsonResponse();

                bool done;
                try
                {
                    if (uvv)
                    {
                        DateTime newDate = newAlarm.newDate;
                        var stateUvvRow = Api2.Data.DxModulesStateUvv.FindByModulID(id);
                        DateTime oldDate = stateUvvRow?.GetNextUvvAlarm(i) ?? Globals.NullDate;
                        done = Api2.Data.Database.DbAlarm.ResetUvvAlarm(id, apid, md.Name, names[i], nr, oldDate, newDate, user.id);
                        if (done)
                            ModulesStateUvvCalc.CalcByModul(Api2.Data.Database, id, (byte)i, newDate, true, false);
                    }
                    else
                    {
                        long newSeconds = newAlarm.newSeconds;
                        var stateBtrRow = Api2.Data.DxModulesStateBtr.FindByModulID(id);
                        long oldSeconds = stateBtrRow?.GetNextBtrAlarm(i) ?? 0;
                        // The actual counter is the one the slot's alarm type counts: operating
                        // hours for type 0, effective hours otherwise; a missing one reads as 0.
                        var stateRow = Api2.Data.Dx.GetModulStateRow(id);
                        long actualCounter = 0;
                        if (stateRow != null)
                        {
                            if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[i] == 0)
                                actualCounter = stateRow.IsLastBtrCounterNull() ? 0 : stateRow.LastBtrCounter;
                            else
                                actualCounter = stateRow.IsLastEffCounterNull() ? 0 : stateRow.LastEffCounter;
                        }
                        done = Api2.Data.Database.DbAlarm.ResetBtrAlarm(id, apid, md.Name, nr, actualCounter, oldSeconds, newSeconds, user.id);
                        if (done)
                            ModulesStateBtrCalc.CalcByModul(Api2.Data.Database, id, (byte)i, newSeconds, true);
                    }
                }
                catch (ArgumentException ex)
                {
                    return new Api2Response(language, Api2Response.ErrorCodes.param_error, ex.Message, ex.Message).ToJsonResponse();
                }

                // Nothing is written when the module has no alarm state yet or the profile is gone.
                if (!done)
                    return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Alarmstatus des Moduls nicht gefunden", "Alarm state of the module not found", null).ToJsonResponse();

                return new Api2Response();
            }
        }
    }
}
