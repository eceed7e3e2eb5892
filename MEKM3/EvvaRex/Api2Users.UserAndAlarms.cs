/*
 * Serves read requests for one user and that user's alarms, turning a user id string into rows of
 * the shared Api2.Data database. Each handler parses the id first, then takes the syncConnection
 * lock, fills the tables it needs, looks up the user row and builds the reply while still holding
 * the lock. Alarms come from two sources: numbered expiration-date alarms whose names are kept in
 * the database settings, and module-class assignments in nmUserClass. Failures are returned as
 * JSON responses built by Api2Response with a not_found or no_rights code, while success returns
 * plain objects for Nancy to serialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Nancy;
using Nancy.ModelBinding;
using Nancy.Responses.Negotiation;

using Newtonsoft.Json;

using MEKM3;
using ValsaRa;


namespace EvvaRex
{
    public partial class Api2Users : NancyModule
    {
        /// <summary>
        /// Returns one user as a User object, shaped by the query flags links, modulClasses or
        /// modulclassValues, alarms and drivingRights; here the flags decide which extra tables are
        /// filled, and the whole query is also passed on to the User constructor.
        /// </summary>
        private object GetUser(string sid)
        {
            Guid idUser;

            // new Guid throws on malformed text such as an empty string, and any exception here
            // ends the request with not_found and a German and an English message, before the lock
            // is taken.
            try
            {
                idUser = new Guid(sid);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige userId", "invalid userId", null).ToJsonResponse();
            }

            bool links = (bool)Request.Query["links"];
            // Either spelling of the flag turns on module-class values.
            bool withModulClassValues = (bool)Request.Query["modulClasses"] || (bool)Request.Query["modulclassValues"];
            bool alarms = (bool)Request.Query["alarms"];
            bool driverCards = (bool)Request.Query["drivingRights"];

            // The lock is held across filling, lookup and building of the result so that another
            // request cannot refill the shared tables while this one reads them.
            lock (Api2.Data.syncConnection)
            {
                // User states are only fetched when alarms were asked for; otherwise the User
                // constructor receives null.
                var dtDxUsersState = alarms ? Api2.Data.DxUsersState : null;

                // Users is filled before FindByUserID so that the lookup runs against the rows
                // this call loads; the remaining tables are filled only once the user is known to
                // exist.
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);

                var userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(idUser);
                string languageCode = ((RestUser)Context.CurrentUser).languageCode;

                if (userRow != null)
                {
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.nmUserClass, MEKM3.Globals.NullDate);
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.UI_AlarmProfiles, MEKM3.Globals.NullDate);
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Scopes, MEKM3.Globals.NullDate);

                    // DsysConfigUI is filled only for alarms or module-class values, and Drivers
                    // only for driving rights, so a plain request fills just the four base tables.
                    if (alarms || withModulClassValues)
                        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.DsysConfigUI, MEKM3.Globals.NullDate);

                    if (driverCards)
                        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Drivers, MEKM3.Globals.NullDate);

                    if (links)
                    {
                        Api2.Data.UpdateUserGroups();
                    }

                    // Rights are not checked here; the caller's scope rights go into the User
                    // constructor.
                    DataSetDg.DgRightsScopeViewDataTable scopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                    User result = new User(this, scopeRights, languageCode, userRow, dtDxUsersState, Request.Query);

                    // An empty id on the built User is treated as missing rights and answered with
                    // no_rights, while a missing user row gives not_found below.
                    if (result.id == Guid.Empty)
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                    return result;
                }

                return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
            }
        }

        /// <summary>
        /// Returns the list of all alarms of one user, first the expiration-date alarms and then
        /// one entry per module class assigned to the user.
        /// </summary>
        private object GetUserAlarms(string sid)
        {
            Guid idUser;

            try
            {
                idUser = new Guid(sid);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige userId", "invalid userId", null).ToJsonResponse();
            }

            lock (Api2.Data.syncConnection)
            {
                var dtDxUsersState = Api2.Data.DxUsersState;

                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);

                var userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(idUser);
                string languageCode = ((RestUser)Context.CurrentUser).languageCode;

                if (userRow != null)
                {
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Scopes, MEKM3.Globals.NullDate);
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.UI_AlarmProfiles, MEKM3.Globals.NullDate);
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.nmUserClass, MEKM3.Globals.NullDate);

                    // The caller needs a nonzero UsersView right on the user's ParentScope; a null
                    // rights table, no row for that scope or a zero value all give no_rights. This
                    // check runs only after the user was found, so an unknown id answers
                    // not_found.
                    var dtScopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                    var rightsScope = dtScopeRights?.FindByScopeID(userRow.ParentScope);
                    int users_view = rightsScope?.UsersView ?? 0;

                    if (users_view == 0)
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                    List<UserAlarm> alarms = new List<UserAlarm>();

                    var userState = dtDxUsersState.FindByUserID(idUser);

                    // Each slot of AlarmName is one expiration alarm and blank names are skipped,
                    // so ids can have gaps. The index is zero-based while ids are one-based:
                    // AlarmName[0] becomes ExpirationDate1, with its state read from column
                    // Expiration1AlarmState.
                    for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; i++)
                    {
                        if (!String.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]))
                        {
                            int n = i + 1;

                            Guid idAPExpiration = userRow.GetAlarmProfileExpiration(i);
                            MEKM3.DataSetMekm3.UI_AlarmProfilesRow rowAPExpiration = null;

                            // An empty profile id means no profile, and a profile id with no
                            // matching row also leaves rowAPExpiration null.
                            if (idAPExpiration != Guid.Empty)
                            {
                                rowAPExpiration = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(idAPExpiration);
                            }

                            // The alarm state comes from the user's state row whenever one exists,
                            // whether or not a profile is set.
                            alarms.Add(new UserAlarm($"ExpirationDate{n}", MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i], rowAPExpiration, (userState != null) ? (DbAlarmLevel?)userState[$"Expiration{n}AlarmState"] : null, userRow.GetExpirationDate(i)));
                        }
                    }

                    // Rows are picked from nmUserClass by a filter on the user id; classes not
                    // found in DsysConfig.ModulClasses are left out of the list.
                    foreach (var rowMCU in Api2.Data.Database.dsLannezo3.nmUserClass.Select($"UserID='{idUser.ToString()}'").OfType<MEKM3.DataSetMekm3.nmUserClassRow>())
                    {
                        Guid idAP = rowMCU.AlarmProfile;
                        var rowClass = Api2.Data.DsysConfig.ModulClasses.FindByID(rowMCU.ModulClassID);

                        if (rowClass != null)
                        {
                            MEKM3.DataSetMekm3.UI_AlarmProfilesRow rowAP = null;

                            if (idAP != Guid.Empty)
                            {
                                rowAP = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(idAP);
                            }

                            // Unlike expiration alarms, a module-class alarm only carries a state
                            // when its alarm profile row was found; otherwise the state is null.
                            alarms.Add(new UserAlarm(rowMCU.ModulClassID.ToString(), rowClass.Name, rowAP, (rowAP != null) ? (DbAlarmLevel?)rowMCU.AlarmState : null, rowMCU.ValidUntil));
                        }
                    }
                    

                    return alarms;
                }

                return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
            }
        }

        /// <summary>
        /// Returns a single alarm, where sAlarmId is either ExpirationDate followed by a one-based
        /// number or the Guid of a module class, matching the ids GetUserAlarms produces.
        /// </summary>
        private object GetUserAlarm(string sid, string sAlarmId)
        {
            Guid idUser;

            try
            {
                idUser = new Guid(sid);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige userId", "invalid userId", null).ToJsonResponse();
            }

            // Upper-casing makes the prefix match case-insensitive; the original text is still
            // used in error messages.
            string sAlarmIdUpper = sAlarmId.ToUpper();

            lock (Api2.Data.syncConnection)
            {
                var dtDxUsersState = Api2.Data.DxUsersState;

                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Users, MEKM3.Globals.NullDate);

                var userRow = Api2.Data.Database.dsLannezo3.Users.FindByUserID(idUser);
                string languageCode = ((RestUser)Context.CurrentUser).languageCode;

                if (userRow != null)
                {
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Scopes, MEKM3.Globals.NullDate);
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.UI_AlarmProfiles, MEKM3.Globals.NullDate);

                    var dtScopeRights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                    var rightsScope = dtScopeRights?.FindByScopeID(userRow.ParentScope);
                    int users_view = rightsScope?.UsersView ?? 0;

                    if (users_view == 0)
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                    if (sAlarmIdUpper.StartsWith("EXPIRATIONDATE"))
                    {
                        byte alarmId;

                        try
                        {
                            // The suffix after the prefix is parsed as a byte and shifted to a
                            // zero-based index: EXPIRATIONDATE2 gives 2 - 1 = 1, that is
                            // AlarmName[1]. An empty or non-numeric suffix, or one above 255,
                            // throws and is answered with not_found.
                            alarmId = (byte)(Byte.Parse(sAlarmIdUpper.Substring("EXPIRATIONDATE".Length)) - 1);
                        }
                        catch
                        {
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId", null).ToJsonResponse();
                        }

                        // Indexes beyond the configured slots are rejected.
                        if (alarmId < 0 || alarmId >= MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length)
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId", null).ToJsonResponse();

                        // A slot that exists but has a blank name counts as not defined and gets
                        // its own message naming the requested id.
                        if (String.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[alarmId]))
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, $"alarmId {sAlarmId} ist nicht definiert", $"alarmId {sAlarmId} is not defined", null).ToJsonResponse();

                        int n = alarmId + 1;

                        Guid idAPExpiration = userRow.GetAlarmProfileExpiration(alarmId);
                        MEKM3.DataSetMekm3.UI_AlarmProfilesRow rowAPExpiration = null;

                        if (idAPExpiration != Guid.Empty)
                        {
                            rowAPExpiration = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(idAPExpiration);
                        }

                        var userState = dtDxUsersState.FindByUserID(idUser);

                        return new UserAlarm($"ExpirationDate{n}", MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[alarmId], rowAPExpiration, (userState != null) ? (DbAlarmLevel?)userState[$"Expiration{n}AlarmState"] : null, userRow.GetExpirationDate(alarmId));
                    }
                    else
                    {
                        // Anything without the prefix must parse as a module-class Guid.
                        Guid idModulClass;
                        try
                        {
                            idModulClass = new Guid(sAlarmId);
                        }
                        catch
                        {
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId", null).ToJsonResponse();
                        }

                        // nmUserClass is filled only on this branch, since expiration alarms do
                        // not read it.
                        Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.nmUserClass, MEKM3.Globals.NullDate);

                        var rowClass = Api2.Data.DsysConfig.ModulClasses.FindByID(idModulClass);
                        // The class must exist in the configuration and must also be assigned to
                        // this user; each case has its own not_found message.
                        if (rowClass == null)
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "Ungültige alarmId", "invalid alarmId", null).ToJsonResponse();

                        var rowModulClassUser = Api2.Data.Database.dsLannezo3.nmUserClass.FindByUserIDModulClassID(idUser, idModulClass);
                        if (rowModulClassUser == null)
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, $"Modulklasse {rowClass.Name} ist diesem Benutzer nicht zugewiesen", $"Modul class {rowClass.Name} is not assigned to this user", null).ToJsonResponse();


                        Guid idAP = rowModulClassUser.AlarmProfile;
                        MEKM3.DataSetMekm3.UI_AlarmProfilesRow rowAP = null;

                        if (idAP != Guid.Empty)
                        {
                            rowAP = Api2.Data.Database.dsLannezo3.UI_AlarmProfiles.FindByAlarmProfileID(idAP);
                        }

                        // The state follows the same rule as in GetUserAlarms: null unless the
                        // profile row was found.
                        return new UserAlarm(rowModulClassUser.ModulClassID.ToString(), rowClass.Name, rowAP, (rowAP != null) ? (DbAlarmLevel?)rowModulClassUser.AlarmState : null, rowModulClassUser.ValidUntil);
                    }
                }

                // Reached only when no user row matches the id.
                return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found).ToJsonResponse();
            }
        }
    }
}
