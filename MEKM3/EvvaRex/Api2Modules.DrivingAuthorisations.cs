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
        /// Gives the user in the request body the driving authorisation for the module, or takes
        /// it away (nmModulUser, as the rights dialog and DeleteModule do). Needs the
        /// ModulesEditDrivingRights right in the module's scope.
        /// </summary>
        private object Drivingauthorisations(string sid, bool isAdd)
        {
            var user = (RestUser)Context.CurrentUser;
            string language = user.languageCode;
            Guid id;
            try { id = new Guid(sid); }
            catch { return new Api2Response(language, Api2Response.ErrorCodes.not_found, "ungültige modulId", "invalid moduleId", null).ToJsonResponse(); }

            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Dt.OverrideActualUser = user.id;
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Modules, Globals.NullDate);
                var md = Api2.Data.Database.GetModuleByGuid(id, true);
                if (md == null)
                    return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "Module not found", null).ToJsonResponse();
                if ((user.ActualScopeRights?.FindByScopeID(md.ParentScope)?.ModulesEditDrivingRights ?? 0) == 0)
                    return new Api2Response(language, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                // The user id is bound from the request body, as the group links do.
                Guid idUser = this.Bind<Guid>();
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Users, Globals.NullDate);
                if (Api2.Data.Database.dsLannezo3.Users.FindByUserID(idUser) == null)
                    return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Benutzer nicht gefunden", "User not found").ToJsonResponse();

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.nmModulUser, Globals.NullDate);
                var row = Api2.Data.Database.dsLannezo3.nmModulUser.FindByModulIDUserID(id, idUser);
                using (MekmDt.ManualStep ms = Api2.Data.Database.Dt.AddManualStep(user.id, MekmDt.TraceActions.UpdateUserState, MekmDt.Tables.nmModulUser))
                {
                    if (isAdd)
                    {
                        if (row != null)
                            return new Api2Response();
                        Api2.Data.Database.dsLannezo3.nmModulUser.AddnmModulUserRow(id, idUser, null);
                        ms.AddManualTrace(idUser, id, true);
                    }
                    else
                    {
                        if (row == null)
                            return new Api2Response(language, Api2Response.ErrorCodes.not_found, "Fahrberechtigung nicht gefunden", "Driving authorisation not found").ToJsonResponse();
                        ms.AddManualTrace(idUser, id, false);
                        Api2.Data.Database.dsLannezo3.nmModulUserDeleted.AddnmModulUserDeletedRow(id, idUser);
                        row.Delete();
                    }
                }
                Api2.Data.Database.Update(Mekm3DataSet.UITables.nmModulUser);
                return new Api2Response();
            }
        }
    }
}
