using MEKM3;
using Nancy;
using Nancy.ModelBinding;
using System;

namespace EvvaRex
{
    public partial class Api2Batteries : NancyModule
    {
        /// <summary>
        /// Sets the new date of one expiration alarm of a battery ("ExpirationDate{n}" as in
        /// GetBatteryAlarm; BatteryNewAlarm.newThreshold, a date). The change is logged as a reset
        /// by the user; the slot's BatteryEditExpiration right of the battery's scope is needed.
        /// </summary>
        private object NewAlarm(string sid, string sAlarmId)
        {
            var restUser = (RestUser)this.Context.CurrentUser;
            string lng = restUser.languageCode;
            Guid id;
            try { id = new Guid(sid); } catch { return new Api2Response(lng, Api2Response.ErrorCodes.not_found, "ungültige batteryId", "invalid batteryId").ToJsonResponse(); }

            BatteryNewAlarm newAlarm = this.Bind<BatteryNewAlarm>();
            newAlarm.language = lng;
            string alarmId = sAlarmId?.ToUpper() ?? "";
            if (!alarmId.StartsWith("EXPIRATIONDATE"))
                return new Api2Response(lng, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId").ToJsonResponse();
            byte ind;
            try { ind = (byte)(byte.Parse(alarmId.Substring("EXPIRATIONDATE".Length)) - 1); } catch { return new Api2Response(lng, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId").ToJsonResponse(); }
            var names = ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName;
            if (ind >= names.Length)
                return new Api2Response(lng, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId").ToJsonResponse();
            if (string.IsNullOrWhiteSpace(names[ind]))
                return new Api2Response(lng, Api2Response.ErrorCodes.not_found, $"alarmId {sAlarmId} ist nicht definiert", $"alarmId {sAlarmId} is not defined").ToJsonResponse();

            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Dt.OverrideActualUser = restUser.id;
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
                DataSetMekm3.UsersRow battery = Api2.Data.Database.dsLannezo3.Users.FindByUserID(id);
                if (battery == null)
                    return new Api2Response(lng, Api2Response.ErrorCodes.not_found).ToJsonResponse();
                // The edit right of the slot: BatteryEditExpiration1..
                var scopeRight = restUser.ActualScopeRights?.FindByScopeID(battery.ParentScope);
                if (scopeRight == null || (byte)scopeRight["BatteryEditExpiration" + (ind + 1)] == 0)
                    return new Api2Response(lng, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                try
                {
                    DateTime newDate = newAlarm.newDate;
                    Api2.Data.Database.DbAlarm.ResetExpirationAlarm(id, battery.GetAlarmProfileExpiration(ind), battery.IsUser, battery.IsMaster, battery.IsGarage, battery.IsBattery,
                        Api2.Data.Database.GetCryptedUserName(id), names[ind], ind + 1, battery.GetExpirationDate(ind), newDate, restUser.id);
                    battery.SetExpirationDate(ind, newDate);
                    Api2.Data.Database.Update(Mekm3DataSet.UITables.Users, true);
                }
                catch (ArgumentException ex)
                {
                    return new Api2Response(lng, Api2Response.ErrorCodes.param_error, ex.Message, ex.Message).ToJsonResponse();
                }
            }
            return new Api2Response();
        }
    }
}
