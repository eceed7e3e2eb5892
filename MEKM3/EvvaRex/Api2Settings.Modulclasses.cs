using System;
using System.Data;
using MEKM3;
using ValsaRa;
using Nancy;
using Nancy.ModelBinding;

namespace EvvaRex
{
    public partial class Api2Settings : NancyModule
    {
        #region Modulclasses: Post, Delete, Patch

        /// <summary>
        /// Creates a module class as the database configuration does: the default class icon,
        /// "+ 1 years" as default expiration (0x30001) and the given name or the first free
        /// "<ModulClass> n". Needs the DbConfigEdit right; returns the new class.
        /// </summary>
        private Object AddModulclass()
        {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid newId = Guid.NewGuid();
            lock (Api2.Data.syncConnection)
            {
                if (Api2.Data.Dg.GetGlobalRightsFromSwUser(((RestUser)Context.CurrentUser).id).DbConfigEdit == 0)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                NewModuleClass data = this.Bind<NewModuleClass>();
                string name = String.IsNullOrWhiteSpace(data?.name) ? GetNewModulClassName() : data.name;

                Api2.Data.DsysConfig.ModulClasses.AddModulClassesRow(newId, null, MekmGuids.GuidModulClass1, name, "", 0x3 * 0x10000 + 1);
                Api2.Data.DsysConfig.ModulClassesTableAdapter.Update(Api2.Data.DsysConfig.ModulClasses);
            }
            return GetModulClassesById(newId);
        }

        /// <summary>
        /// Deletes a module class as the database configuration does: the users' assignments of
        /// the class end (their class expiration alarm is reset to the inactive date and the
        /// assignment moves to nmUserClassDeleted), and modules of the class fall back to no
        /// class. Needs the DbConfigEdit right.
        /// </summary>
        private Object DeleteModulclass(string sid)
        {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            Guid actUserId = ((RestUser)Context.CurrentUser).id;
            Guid id;
            try { id = new Guid(sid); }
            catch { return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige modulclassId", "invalid modulclassId").ToJsonResponse(); }

            lock (Api2.Data.syncConnection)
            {
                if (Api2.Data.Dg.GetGlobalRightsFromSwUser(actUserId).DbConfigEdit == 0)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                var classRow = Api2.Data.DsysConfig.ModulClasses.FindByID(id);
                if (classRow == null)
                    return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "modulclassId nicht gefunden", "modulclassId not found").ToJsonResponse();

                Api2.Data.Dt.OverrideActualUser = actUserId;
                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.nmUserClass, Globals.NullDate);
                foreach (DataSetMekm3.nmUserClassRow row in Api2.Data.Database.dsMekm3.nmUserClass.Select("ModulClassID='" + id.ToString() + "'"))
                {
                    Api2.Data.Database.DbAlarm.ResetClassExpirationAlarm(row.UserID, row.AlarmProfile, Api2.Data.Database.GetCryptedUserName(row.UserID), classRow.Name,
                        classRow.Icon, classRow.ID, row.ValidUntil, Globals.InactiveDate, actUserId);
                    Api2.Data.Database.dsMekm3.nmUserClassDeleted.AddnmUserClassDeletedRow(row.UserID, row.ModulClassID);
                    row.Delete();
                }
                Api2.Data.Database.Update(Mekm3DataSet.UITables.nmUserClass);

                Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Modules, Globals.NullDate);
                foreach (DataRow row in Api2.Data.Database.dsMekm3.Modules.Select("ModulClass='" + id.ToString() + "'"))
                    ((DataSetMekm3.ModulesRow)row).ModulClass = Guid.Empty;
                Api2.Data.Database.Update(Mekm3DataSet.UITables.Modules, true);

                classRow.Delete();
                Api2.Data.DsysConfig.ModulClassesTableAdapter.Update(Api2.Data.DsysConfig.ModulClasses);
            }
            return new Api2Response();
        }

        /// <summary>
        /// Applies id/value pairs to a module class: Name and Description as given,
        /// defaultexpirationdate as the stored number (count in the low 16 bits, unit above).
        /// Needs the DbConfigEdit right.
        /// </summary>
        private Object PatchModulclassData(string sid)
        {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;
            try
            {
                Guid id;
                try { id = new Guid(sid); }
                catch { return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "ungültige modulclassId", "invalid modulclassId").ToJsonResponse(); }

                lock (Api2.Data.syncConnection)
                {
                    if (Api2.Data.Dg.GetGlobalRightsFromSwUser(((RestUser)Context.CurrentUser).id).DbConfigEdit == 0)
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();

                    var row = Api2.Data.DsysConfig.ModulClasses.FindByID(id);
                    if (row == null)
                        return new Api2Response(languageCode, Api2Response.ErrorCodes.not_found, "modulclassId nicht gefunden", "modulclassId not found").ToJsonResponse();

                    NewDataField[] fields = this.Bind<NewDataField[]>();
                    foreach (NewDataField field in fields)
                    {
                        string fld = field.id.ToLowerInvariant();
                        if (fld == "name" || fld == "description")
                            row[field.id] = field.value;
                        else if (fld == "defaultexpirationdate")
                            row["DefaultDate"] = int.Parse(field.value);
                        else
                            return new Api2Response(languageCode, Api2Response.ErrorCodes.param_error, "Die id '" + field.id + "' ist unbekannt.", "The id '" + field.id + "' is unknown.");
                    }
                    Api2.Data.DsysConfig.ModulClassesTableAdapter.Update(Api2.Data.DsysConfig.ModulClasses);
                }
                return new Api2Response();
            }
            catch (Exception ex)
            {
                return new Api2Response(languageCode, ex);
            }
        }

        #endregion
    }
}
