using MEKM3;
using ValsaRa;
using Nancy;
using Nancy.ModelBinding;
using System;

namespace EvvaRex
{
    public partial class Api2Users : NancyModule
    {
        /// <summary>
        /// Creates a person (UserType User) in the group sid, or at the root when sid is empty,
        /// as the user import does: new row keys, the default alarm profiles and expiration dates
        /// of the settings, the user icon, and a link to the group in its scope. The name is the
        /// one in the body (NewGroup.name, as last name) or "<User> n" after the UserNr the
        /// database gives. Needs UsersAdd in the group's scope; the reply is the new user.
        /// </summary>
        private object AddUser(string sid)
        {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid actUserId = ((RestUser)Context.CurrentUser).id;
            Guid parentId = Guid.Empty;
            try
            {
                if (!String.IsNullOrWhiteSpace(sid))
                    parentId = new Guid(sid);
            }
            catch
            {
                return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige groupId", "invalid groupId").ToJsonResponse();
            }

            Guid newId = Guid.NewGuid();
            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Dt.OverrideActualUser = actUserId;
                Guid scope = Guid.Empty;
                DataSetDg.DgRightsScopeViewDataTable rights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                if (parentId != Guid.Empty)
                {
                    Api2.Data.UpdateUserGroups();
                    DataSetMekm3.UserGroupsRow group = Api2.Data.Database.dsLannezo3.UserGroups.FindByGroupID(parentId);
                    if (group == null)
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
                    scope = group.Scope;
                }
                if ((rights.FindByScopeID(scope)?.UsersAdd ?? 0) == 0)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                NewGroup data = this.Bind<NewGroup>();

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
                var exp = MekmDatabaseSettings.DatabaseSettins.ExpirationDate;
                DataSetMekm3.UsersRow row = Api2.Data.Database.dsLannezo3.Users.NewUsersRow();
                row.UserID = newId;
                row.IsUser = true;
                row.UserType = (byte)UserTypes.User;
                row.Icon = MekmGuids.GuidUserIcon;
                row.UserGroup = parentId;
                row.ParentScope = scope;
                row.CreationTime = DateTime.Now;
                using (ElviLix.MekmCrypt crypt1 = new ElviLix.MekmCrypt(true))
                using (ElviLix.MekmCrypt crypt2 = new ElviLix.MekmCrypt(true))
                {
                    row.key1 = crypt1.Key;
                    row.key2 = crypt2.Key;
                }
                for (int i = 0; i < exp.AlarmName.Length; i++)
                {
                    row.SetAlarmProfileExpiration(i, exp.DefaultAlarmProfile[i]);
                    row.SetExpirationDate(i, exp.GetNewDefaultExpirationDate(i));
                }
                row.XLastname = data?.name ?? "";
                Api2.Data.Database.dsLannezo3.Users.AddUsersRow(row);
                Api2.Data.Database.Update(Mekm3DataSet.UITables.Users, true);

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
                row = Api2.Data.Database.dsLannezo3.Users.FindByUserID(newId);
                if (row == null)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Neuer Benutzer nicht gefunden", "new user not found").ToJsonResponse();
                if (String.IsNullOrWhiteSpace(data?.name))
                {
                    row.XLastname = MekmTranslator.CommonTranslations.User + " " + row.UserNr.ToString();
                    Api2.Data.Database.Update(Mekm3DataSet.UITables.Users, true);
                }

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.UserLinks, Globals.NullDate);
                Api2.Data.Database.dsLannezo3.UserLinks.AddUserLinksRow(newId, Guid.NewGuid(), null, parentId, false, scope, false, true, false);
                Api2.Data.Database.Update(Mekm3DataSet.UITables.UserLinks);
            }
            return GetUser(newId.ToString());
        }

        /// <summary>
        /// Sets the new date of one alarm of a user, with the alarm ids of GetUserAlarm:
        /// "ExpirationDate{n}" sets the user's expiration date n, a modul class id the end of the
        /// user's assignment to that class (ModuleNewAlarm.newThreshold, a date). The change is
        /// logged as a reset by the user; the slot's UsersEditExpiration right (for a class
        /// UsersEditModulClassExpiration) of the user's scope is needed.
        /// </summary>
        private object NewAlarm(string sid, string sAlarmId)
        {
            var user = (RestUser)Context.CurrentUser;
            string languageCode = user.languageCode;
            Guid idUser;
            try { idUser = new Guid(sid); }
            catch { return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige userId", "invalid userId", null).ToJsonResponse(); }

            ModuleNewAlarm newAlarm = this.Bind<ModuleNewAlarm>();
            newAlarm.language = languageCode;
            string sAlarmIdUpper = sAlarmId?.ToUpper() ?? "";

            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Dt.OverrideActualUser = user.id;
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);
                var userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(idUser);
                if (userRow == null)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();

                var scopeRight = user.ActualScopeRights?.FindByScopeID(userRow.ParentScope);
                if ((scopeRight?.UsersView ?? 0) == 0)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                try
                {
                    DateTime newDate = newAlarm.newDate;
                    if (sAlarmIdUpper.StartsWith("EXPIRATIONDATE"))
                    {
                        byte alarmId;
                        try { alarmId = (byte)(Byte.Parse(sAlarmIdUpper.Substring("EXPIRATIONDATE".Length)) - 1); }
                        catch { return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId", null).ToJsonResponse(); }
                        if (alarmId >= MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length)
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId", null).ToJsonResponse();
                        if (String.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[alarmId]))
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, $"alarmId {sAlarmId} ist nicht definiert", $"alarmId {sAlarmId} is not defined", null).ToJsonResponse();
                        // The edit right of the slot: UsersEditExpiration1..
                        if ((byte)scopeRight["UsersEditExpiration" + (alarmId + 1)] == 0)
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                        Api2.Data.Database.DbAlarm.ResetExpirationAlarm(idUser, userRow.GetAlarmProfileExpiration(alarmId), userRow.IsUser, userRow.IsMaster, userRow.IsGarage, userRow.IsBattery,
                            Api2.Data.Database.GetCryptedUserName(idUser), MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[alarmId], alarmId + 1,
                            userRow.GetExpirationDate(alarmId), newDate, user.id);
                        userRow.SetExpirationDate(alarmId, newDate);
                        Api2.Data.Database.Update(Mekm3DataSet.UITables.Users, true);
                        return new Api2Response();
                    }

                    if (scopeRight.UsersEditModulClassExpiration == 0)
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                    Guid idModulClass;
                    try { idModulClass = new Guid(sAlarmId); }
                    catch { return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId", null).ToJsonResponse(); }

                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.nmUserClass, MEKM3.Globals.NullDate);
                    var rowClass = Api2.Data.DsysConfig.ModulClasses.FindByID(idModulClass);
                    if (rowClass == null)
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId", null).ToJsonResponse();
                    var rowModulClassUser = Api2.Data.Database.dsLannezo3.nmUserClass.FindByUserIDModulClassID(idUser, idModulClass);
                    if (rowModulClassUser == null)
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, $"Modulklasse {rowClass.Name} ist diesem Benutzer nicht zugewiesen", $"Modul class {rowClass.Name} is not assigned to this user", null).ToJsonResponse();

                    Api2.Data.Database.DbAlarm.ResetClassExpirationAlarm(idUser, rowModulClassUser.AlarmProfile, Api2.Data.Database.GetCryptedUserName(idUser), rowClass.Name,
                        rowClass.Icon, rowClass.ID, rowModulClassUser.ValidUntil, newDate, user.id);
                    rowModulClassUser.ValidUntil = newDate;
                    Api2.Data.Database.Update(Mekm3DataSet.UITables.nmUserClass);
                    return new Api2Response();
                }
                catch (ArgumentException ex)
                {
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, ex.Message, ex.Message).ToJsonResponse();
                }
            }
        }

        /// <summary>
        /// Gives the user the driving authorisation for the module in the request body, or takes
        /// it away (nmModulUser, as the rights dialog and DeleteUser do). Needs the
        /// UsersEditDrivingRights right in the user's scope.
        /// </summary>
        private dynamic Drivingauthorisations(string sid, bool isAdd)
        {
            var user = (RestUser)Context.CurrentUser;
            string languageCode = user.languageCode;
            Guid idUser;
            try { idUser = new Guid(sid); }
            catch { return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige userId", "invalid userId").ToJsonResponse(); }

            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Dt.OverrideActualUser = user.id;
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);
                var userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(idUser);
                if (userRow == null)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Benutzer nicht gefunden", "User not found").ToJsonResponse();
                if ((user.ActualScopeRights?.FindByScopeID(userRow.ParentScope)?.UsersEditDrivingRights ?? 0) == 0)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                // The module id is bound from the request body, as the group links do.
                Guid idModule = this.Bind<Guid>();
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, MEKM3.Globals.NullDate);
                if (Api2.Data.Database.dsLannezo3.Modules.FindByModulID(idModule) == null)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "Module not found").ToJsonResponse();

                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.nmModulUser, MEKM3.Globals.NullDate);
                var row = Api2.Data.Database.dsLannezo3.nmModulUser.FindByModulIDUserID(idModule, idUser);
                using (ValsaRa.MekmDt.ManualStep ms = Api2.Data.Database.Dt.AddManualStep(user.id, ValsaRa.MekmDt.TraceActions.UpdateUserState, ValsaRa.MekmDt.Tables.nmModulUser))
                {
                    if (isAdd)
                    {
                        if (row != null)
                            return new Api2Response();
                        Api2.Data.Database.dsLannezo3.nmModulUser.AddnmModulUserRow(idModule, idUser, null);
                        ms.AddManualTrace(idUser, idModule, true);
                    }
                    else
                    {
                        if (row == null)
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Fahrberechtigung nicht gefunden", "Driving authorisation not found").ToJsonResponse();
                        ms.AddManualTrace(idUser, idModule, false);
                        Api2.Data.Database.dsLannezo3.nmModulUserDeleted.AddnmModulUserDeletedRow(idModule, idUser);
                        row.Delete();
                    }
                }
                Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.nmModulUser);
                return new Api2Response();
            }
        }

        /// <summary>
        /// Assigns the modul class in the request body to the user, or ends the assignment
        /// (nmUserClass, as DeleteUser does). A new assignment runs until the class's default
        /// date. Needs the UsersEditModulClassExpiration right in the user's scope.
        /// </summary>
        private dynamic Modulclasses(string sid, bool isAdd)
        {
            var user = (RestUser)Context.CurrentUser;
            string languageCode = user.languageCode;
            Guid idUser;
            try { idUser = new Guid(sid); }
            catch { return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige userId", "invalid userId").ToJsonResponse(); }

            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Dt.OverrideActualUser = user.id;
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);
                var userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(idUser);
                if (userRow == null)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Benutzer nicht gefunden", "User not found").ToJsonResponse();
                if ((user.ActualScopeRights?.FindByScopeID(userRow.ParentScope)?.UsersEditModulClassExpiration ?? 0) == 0)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                Guid idModulClass = this.Bind<Guid>();
                var rowClass = Api2.Data.DsysConfig.ModulClasses.FindByID(idModulClass);
                if (rowClass == null)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Modulklasse nicht gefunden", "Modul class not found").ToJsonResponse();

                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.nmUserClass, MEKM3.Globals.NullDate);
                var row = Api2.Data.Database.dsLannezo3.nmUserClass.FindByUserIDModulClassID(idUser, idModulClass);
                using (ValsaRa.MekmDt.ManualStep ms = Api2.Data.Database.Dt.AddManualStep(user.id, ValsaRa.MekmDt.TraceActions.UpdateUserState, ValsaRa.MekmDt.Tables.nmUserClass))
                {
                    if (isAdd)
                    {
                        if (row != null)
                            return new Api2Response();
                        Api2.Data.Database.dsLannezo3.nmUserClass.AddnmUserClassRow(idUser, idModulClass, null, Guid.Empty, GetClassDefaultDate(rowClass.DefaultDate));
                        ms.AddManualTrace(idModulClass, idUser, true);
                    }
                    else
                    {
                        if (row == null)
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, $"Modulklasse {rowClass.Name} ist diesem Benutzer nicht zugewiesen", $"Modul class {rowClass.Name} is not assigned to this user").ToJsonResponse();
                        ms.AddManualTrace(idModulClass, idUser, false);
                        Api2.Data.Database.dsLannezo3.nmUserClassDeleted.AddnmUserClassDeletedRow(idUser, idModulClass);
                        row.Delete();
                    }
                }
                Api2.Data.Database.Update(MEKM3.Mekm3DataSet.UITables.nmUserClass);
                return new Api2Response();
            }
        }

        /// <summary>
        /// The end of a new class assignment from the class's default date, stored as the
        /// database configuration does: kind 0 a fixed date (days since 2000-01-01), kind 1, 2, 3
        /// today plus the low word in days, months or years.
        /// </summary>
        private static DateTime GetClassDefaultDate(int DefaultDate)
        {
            int v = DefaultDate & 0xFFFF;
            switch (DefaultDate & 0xF0000)
            {
                case 0: return Globals.NullDate.AddDays(v);
                case 0x10000: return DateTime.Today.AddDays(v);
                case 0x20000: return DateTime.Today.AddMonths(v);
                default: return DateTime.Today.AddYears(v);
            }
        }
    }
}
