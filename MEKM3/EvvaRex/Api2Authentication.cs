using System;
using System.Linq;
using MEKM3;
using Nancy;
using Nancy.ModelBinding;
using Nancy.Security;
using ValsaRa;

namespace EvvaRex
{
    /// <summary>
    /// The fields of a login request.
    /// </summary>
    public class Api2Auth_Login
    {
        public string userName { get; set; }
        public string password { get; set; }
        public string languageID { get; set; }
    }

    /// <summary>
    /// The login of the app: a software user released for the API logs in with the name the
    /// program shows ("first name last name") and gets a RestUser with its token. The token is sent
    /// back as "Authorization: Bearer token"; it stays valid while it is used within
    /// Api2.TokenTimeoutMinutes and at most Api2.TokenMaxTimeHours.
    /// </summary>
    public class Api2Authentication : NancyModule
    {
        public Api2Authentication()
        {
            this.RequiresHttps();

            Post["/login"] = _ => Login();
        }

        object Login()
        {
            Api2Auth_Login login = this.Bind<Api2Auth_Login>();
            string languageCode = string.IsNullOrWhiteSpace(login.languageID) ? "de" : login.languageID.Trim();

            if (string.IsNullOrWhiteSpace(login.userName))
                return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Benutzername fehlt", "user name missing").ToJsonResponse();

            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);

                string name = login.userName.Trim();
                DataSetMekm3.UsersRow user = Api2.Data.Database.dsMekm3.Users.Cast<DataSetMekm3.UsersRow>()
                    .FirstOrDefault(row => !row.IsDeleted && row.IsSwUserApi && string.Equals(FullName(row), name, StringComparison.OrdinalIgnoreCase));
                DataSetDg.UsersRow dgUser = user == null ? null : Api2.Data.Dg.GetValidSwUserRow(user.UserID);
                if (dgUser == null)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.login_failed).ToJsonResponse();

                // The lock is compared with the server clock, as at the program's own login; a
                // user who was never locked has none.
                if (!dgUser.IsSwLoginLockedUntilNull() && dgUser.SwLoginLockedUntil > Api2.Data.Database.Dsys.GetServerDate())
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.login_failed, "Ihr Zugang ist gesperrt!", "Your access is locked!").ToJsonResponse();

                // A user with a password logs in only with his current password.
                if (dgUser.HasPassword && !Api2.Data.Database.DsysPassword.CheckPassword(user.UserID, login.password ?? ""))
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.login_failed).ToJsonResponse();

                Api2.Data.Dg.SetUserLoginTryCount(user.UserID, 0);

                // The user's language number (an index of the database languages).
                int languageNr = user.IsNull("Language") ? 0 : user.Language;

                var restUser = new RestUser(user.UserID, Request.UserHostAddress, languageCode, languageNr, user.XFirstname, user.XLastname, user.IsSwUserApi, user.IsSwUserSoftware);

                using (MekmDt.ManualStep step = Api2.Data.Dt.AddManualStep(user.UserID, MekmDt.TraceActions.Login, MekmDt.Tables.SoftwareUser))
                {
                    step.AddManualTrace(MekmDt.Columns.LoginLogout, user.UserID, "", "API " + Request.UserHostAddress);
                }

                return Api2.AddLogin(restUser);
            }
        }

        /// <summary>
        /// "first name last name" as RestUser joins them: without a space when one part is blank.
        /// </summary>
        static string FullName(DataSetMekm3.UsersRow row)
        {
            return row.XFirstNameLastName;
        }
    }
}
