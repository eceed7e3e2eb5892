/*
 * Serves authenticated HTTPS REST endpoints under the settings path that expose module classes,
 * shift models and holiday lists as serializable objects. Each GET route passes an optional id
 * string to a handler. The handler parses it as a GUID, turns a malformed id into a localized
 * not_found response, and otherwise returns one item or a list. Shift models and holiday lists are
 * read from the shared dataset after their UI tables are refilled under the syncConnection lock,
 * and rows are filtered by the caller's scope rights. The Settings* classes copy dataset rows into
 * read-only fields, and also read child tables that the caller must have filled first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nancy;
using Nancy.Security;

namespace EvvaRex
{
    public partial class Api2Settings : NancyModule
    {
        public Api2Settings()
        {
            // Routes below are relative to this path, so the first one answers
            // /settings/modulclasses.
            ModulePath = "settings";
            // Both requirements cover every route in the module; the handlers cast
            // Context.CurrentUser to RestUser and depend on authentication having set it.
            this.RequiresHttps();
            this.RequiresAuthentication();

            #region Get

            // A null id sends each Get*(string) handler down its list branch instead of its
            // single-item branch.
            Get["/modulclasses"] = _ =>
            {
                return GetModulclasses(null);
            };

            Get["/modulclasses/{modulclassId}"] = parameters =>
            {
                return GetModulclasses(parameters.modulclassId);
            };

            // Nancy scores literal segments above captures, so "dataFields" reaches this route
            // rather than being parsed as a modulclassId.
            Get["/modulclasses/dataFields"] = _ =>
            {
                return GetModulclassDataFields();
            };

            Get["/shiftmodels"] = _ =>
            {
                return GetShiftmodels(null);
            };

            Get["/shiftmodels/{shiftmodelId}"] = parameters =>
            {
                return GetShiftmodels(parameters.shiftmodelId);
            };

            Get["/holidaylists"] = _ =>
            {
                return GetHolidaylists(null);
            };

            Get["/holidaylists/{holidaylistId}"] = parameters =>
            {
                return GetHolidaylists(parameters.holidaylistId);
            };

            #endregion

            #region Post

            Post["/modulclasses"] = _ =>
            {
                return AddModulclass();
            };

            #endregion

            #region Delete


            Delete["/modulclasses/{modulclassId}"] = parameters =>
            {
                return DeleteModulclass(parameters.modulclassId);
            };

            #endregion

            #region Patch

            Patch["/modulclasses/{modulclassId}/datas"] = parameters =>
            {
                return PatchModulclassData(parameters.modulclassId);
            };

            #endregion
        }

        #region Get

        /// <summary>
        /// Guid.Parse throws on malformed text, and any such exception is reported with the
        /// not_found code rather than a separate bad-request code; a null sid stays null and yields
        /// the full list.
        /// </summary>
        private Object GetModulclasses(string sid)
        {
            Guid? id;
            try
            {
                id = sid != null ? (Guid?)Guid.Parse(sid) : null;
            }
            catch
            {
                return new Api2Response(
                    ((RestUser)Context.CurrentUser).languageCode,
                    Api2Response.ErrorCodes.not_found,
                    "ungültige modulclassId",
                    "invalid modulclassId"
                ).ToJsonResponse();
            }
            return GetModulClassesById(id);
        }

        /// <summary>
        /// With an id, returns a single SettingsModulclass or a not_found response. Without one,
        /// returns every ModulClasses row in table order, localized to the caller's language. An
        /// empty table gives an empty list, never an error.
        /// </summary>
        private Object GetModulClassesById(Guid? id)
        {
            if (id != null)
            {
                var row = Api2.Data.DsysConfig.ModulClasses.FindByID((Guid)id);
                if (row == null)
                {
                    return new Api2Response(
                        ((RestUser)Context.CurrentUser).languageCode,
                        Api2Response.ErrorCodes.not_found,
                        "modulclassId nicht gefunden",
                        "modulclassId not found"
                    ).ToJsonResponse();
                }
                return new SettingsModulclass(row, ((RestUser)Context.CurrentUser).languageCode);
            }
            var list = new List<SettingsModulclass>();
            foreach (var row in Api2.Data.DsysConfig.ModulClasses)
            {
                list.Add(new SettingsModulclass(row, ((RestUser)Context.CurrentUser).languageCode));
            }
            return list;
        }

        #endregion

        #region Post

        /// <summary>
        /// Builds the first free default name by counting up from 1: with "&lt;prefix&gt; 1" and
        /// "&lt;prefix&gt; 2" already present, the loop tests 1, 2, 3 and returns "&lt;prefix&gt;
        /// 3".
        /// </summary>
        private String GetNewModulClassName()
        {
            int index = 0;
            string name;
            do
            {
                index++;
                name = MekmTranslator.CommonTranslations.ModulClass + " " + index.ToString();
            } while (Api2.Data.DsysConfig.ModulClasses.Select("Name = '" + name.Replace("'", "''") + "'").Length != 0);
            return name;
        }

        #endregion

        #region Get

        /// <summary>
        /// Describes the three fixed fields (name, description, default expiration date) in the
        /// caller's language. Only the last entry is given an explicit translated label, and the
        /// result is sorted by each entry's pos.
        /// </summary>
        internal object GetModulclassDataFields()
        {
            string languageCode = ((RestUser)Context.CurrentUser).languageCode;

            return new List<ModuleClassData>(){
               #region name, description, defaultexpirationdate
               new ModuleClassData(languageCode, -3, null, "Name", DataField.Api2IdFieldTypes.no),
                  new ModuleClassData(languageCode, -2, null, "Description", DataField.Api2IdFieldTypes.no),
                  new ModuleClassData(
                     languageCode,
                     -1,
                     null,
                     "defaultexpirationdate",
                     MekmTranslator.MekmLanguages.Translate("Table\\ModulClasses\\DefaultDate", "DefaultExpirationDate"),
                     DataField.Api2IdFieldTypes.no)
               #endregion
            }.OrderBy(o => o.pos).ToList();
        }

        #endregion

        #region Shiftmodel ########################################################################

        /// <summary>
        /// Shift models follow the same id handling as module classes, but they also apply scope
        /// rights and read from the shared dataset instead of DsysConfig.
        /// </summary>
        private Object GetShiftmodels(string sid)
        {
            Guid? id;
            try
            {
                id = sid != null ? (Guid?)Guid.Parse(sid) : null;
            }
            catch
            {
                return new Api2Response(
                    ((RestUser)Context.CurrentUser).languageCode,
                    Api2Response.ErrorCodes.not_found,
                    "ungültige shiftmodelId",
                    "invalid shiftmodelId"
                ).ToJsonResponse();
            }

            if (id != null)
            {
                // The lock covers refilling both tables, the lookup and building
                // SettingsShiftmodel, because that constructor reads dsMekm3.Shift and needs it
                // filled and stable.
                lock (Api2.Data.syncConnection)
                {
                    // Shift is refilled along with ShiftModels because SettingsShiftmodel looks up
                    // each model's shifts in it.
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ShiftModels, MEKM3.Globals.NullDate);
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Shift, MEKM3.Globals.NullDate);
                    var row = Api2.Data.Database.dsMekm3.ShiftModels.FindByID((Guid)id);
                    if (row == null)
                    {
                        return new Api2Response(
                            ((RestUser)Context.CurrentUser).languageCode,
                            Api2Response.ErrorCodes.not_found,
                            "shiftmodelId nicht gefunden",
                            "shiftmodelId not found"
                        ).ToJsonResponse();
                    }
                    // Rights are checked against the model's ParentScope. A zero ShiftModelsView
                    // value yields a no_rights response even though the id exists.
                    if (((RestUser)Context.CurrentUser).ActualScopeRights.FindByScopeID(row.ParentScope).ShiftModelsView == 0)
                    {
                        return new Api2Response(
                            ((RestUser)Context.CurrentUser).languageCode,
                            Api2Response.ErrorCodes.no_rights,
                            "Der Softwarebediener hat nicht das Recht dieses Schichtmodell anzuzeigen.",
                            "The software operator has no right to view this shiftmodel."
                        ).ToJsonResponse();
                    }
                    return new SettingsShiftmodel(row);
                }
            }
            // Rows the caller may not view are skipped and counted, so the list holds only the
            // visible models.
            int noRightsCount = 0;
            var list = new List<SettingsShiftmodel>();
            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.ShiftModels, MEKM3.Globals.NullDate);
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Shift, MEKM3.Globals.NullDate);
                var rights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                foreach (var row in Api2.Data.Database.dsMekm3.ShiftModels)
                {
                    if (rights.FindByScopeID(row.ParentScope).ShiftModelsView > 0)
                    {
                        list.Add(new SettingsShiftmodel(row));
                    }
                    else
                    {
                        noRightsCount++;
                    }
                }
            }
            // Example: 3 models with none visible gives noRightsCount 3 and an empty list, so
            // no_rights is returned. With 1 of 3 visible, a one-item list is returned. An empty
            // table returns an empty list.
            if (noRightsCount > 0 && list.Count == 0)
            {
                return new Api2Response(
                    ((RestUser)Context.CurrentUser).languageCode,
                    Api2Response.ErrorCodes.no_rights,
                    "Der Softwarebediener kein Recht Schichtmodelle anzuzeigen.",
                    "The software operator has no right to view shiftmodels."
                ).ToJsonResponse();
            }

            return list;
        }
        #endregion

        #region Holidaylist ########################################################################

        /// <summary>
        /// Mirrors GetShiftmodels for holiday lists, with the same parsing, locking, rights
        /// filtering and no_rights rule.
        /// </summary>
        private Object GetHolidaylists(string sid)
        {
            Guid? id;
            try
            {
                id = sid != null ? (Guid?)Guid.Parse(sid) : null;
            }
            catch
            {
                return new Api2Response(
                    ((RestUser)Context.CurrentUser).languageCode,
                    Api2Response.ErrorCodes.not_found,
                    "ungültige holidaylistId",
                    "invalid holidaylistId"
                ).ToJsonResponse();
            }
            if (id != null)
            {
                lock (Api2.Data.syncConnection)
                {
                    // Holidays must be filled because SettingsHolidaylist selects the list's days
                    // from it while the lock is held.
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Holidays, MEKM3.Globals.NullDate);
                    Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.HolidayList, MEKM3.Globals.NullDate);
                    var row = Api2.Data.Database.dsMekm3.HolidayList.FindByID((Guid)id);
                    if (row == null)
                    {
                        return new Api2Response(
                            ((RestUser)Context.CurrentUser).languageCode,
                            Api2Response.ErrorCodes.not_found,
                            "holidaylistId nicht gefunden",
                            "holidaylistId not found"
                        ).ToJsonResponse();
                    }
                    // Holiday list visibility is decided by the ShiftModelsView right of the
                    // list's ParentScope.
                    if (((RestUser)Context.CurrentUser).ActualScopeRights.FindByScopeID(row.ParentScope).ShiftModelsView == 0)
                    {
                        return new Api2Response(
                            ((RestUser)Context.CurrentUser).languageCode,
                            Api2Response.ErrorCodes.no_rights,
                            "Der Softwarebediener hat nicht das Recht diese Feiertagsliste anzuzeigen.",
                            "The software operator has no right to view this holidaylist."
                        ).ToJsonResponse();
                    }
                    return new SettingsHolidaylist(row);
                }
            }
            int noRightsCount = 0;
            var list = new List<SettingsHolidaylist>();
            lock (Api2.Data.syncConnection)
            {
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Holidays, MEKM3.Globals.NullDate);
                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.HolidayList, MEKM3.Globals.NullDate);
                var rights = ((RestUser)Context.CurrentUser).ActualScopeRights;
                foreach (var row in Api2.Data.Database.dsMekm3.HolidayList)
                {
                    if (rights.FindByScopeID(row.ParentScope).ShiftModelsView > 0)
                    {
                        list.Add(new SettingsHolidaylist(row));
                    }
                    else
                    {
                        noRightsCount++;
                    }
                }
            }
            // Example: 2 lists with none visible returns no_rights. With 1 of 2 visible, only that
            // list is returned. With no lists at all, the result is an empty list.
            if (noRightsCount > 0 && list.Count == 0)
            {
                return new Api2Response(
                    ((RestUser)Context.CurrentUser).languageCode,
                    Api2Response.ErrorCodes.no_rights,
                    "Der Softwarebediener kein Recht Feiertagslisten anzuzeigen.",
                    "The software operator has no right to view holidaylists."
                ).ToJsonResponse();
            }

            return list;
        }
        #endregion
    }

    /// <summary>
    /// Carries one holiday date and its name for a holiday list's JSON output.
    /// </summary>
    public class SettingsHoliday
    {
        public readonly string holiday;
        public readonly string name;

        public SettingsHoliday(MEKM3.DataSetMekm3.HolidaysRow row)
        {
            // Only the date part is kept, with four-digit year, two-digit month and day, and
            // dashes as separators.
            holiday = row.Date.ToString("yyyy-MM-dd");
            name = row.Name;
        }
    }

    /// <summary>
    /// Copies one shift row, turning its quarter-hour start and end values into "HH:mm" text; pause
    /// and the weekday flags are passed on unchanged.
    /// </summary>
    public class SettingsShift
    {
        public readonly int number;
        public readonly string name;
        public readonly string begin;
        public readonly string end;
        public readonly int pause;
        public readonly bool monday;
        public readonly bool tuesday;
        public readonly bool wednesday;
        public readonly bool thursday;
        public readonly bool friday;
        public readonly bool saturday;
        public readonly bool sunday;
        public readonly Guid holidaylist;

        public SettingsShift(MEKM3.DataSetMekm3.ShiftRow row)
        {
            number = row.Nr;
            name = row.Name;
            begin = FormatQTime(row.StartTimeQ);
            end = FormatQTime(row.EndTimeQ);
            pause = row.PauseTime;
            monday = row.Monday;
            tuesday = row.Tuesday;
            wednesday = row.Wednesday;
            thursday = row.Thursday;
            friday = row.Friday;
            saturday = row.Saturday;
            sunday = row.Sunday;
            holidaylist = row.HolidayList;
        }
        /// <summary>
        /// q counts quarter hours from midnight. For example, q = 34 gives 510 minutes, which is
        /// 08:30. TimeSpan.Hours drops whole days, so q = 96 gives "00:00" and q = 100 gives
        /// "01:00".
        /// </summary>
        private string FormatQTime(int q)
        {
            TimeSpan qTimeSpan = new TimeSpan(0, 15 * q, 0);
            return qTimeSpan.Hours.ToString("00") + ":" + qTimeSpan.Minutes.ToString("00");
        }
    }
    /// <summary>
    /// Copies a holiday list row and collects its days from the Holidays table. The caller must
    /// have filled that table, since the constructor only reads it.
    /// </summary>
    public class SettingsHolidaylist
    {
        public readonly Guid id;
        public readonly string name;
        public readonly string icon;
        public readonly string description;
        public readonly List<SettingsHoliday> holidays;

        public SettingsHolidaylist(MEKM3.DataSetMekm3.HolidayListRow row)
        {
            this.id = row.ID;
            name = row.Name;
            // Icon is converted with ToString, so the output holds its text form.
            icon = row.Icon.ToString();
            description = row.Description;
            holidays = new List<SettingsHoliday>();
            // Matches child rows by the list's GUID text in a DataTable filter. Sorting by Date
            // ascending makes the holidays appear in calendar order whatever the table's row order
            // is.
            foreach (var r in Api2.Data.Database.dsMekm3.Holidays.Select("HolidayListID = '" + row.ID.ToString() + "'", "Date ASC"))
            {
                MEKM3.DataSetMekm3.HolidaysRow holidayDay = (MEKM3.DataSetMekm3.HolidaysRow)r;
                holidays.Add(new SettingsHoliday(holidayDay));
            }
        }
    }

    /// <summary>
    /// Copies a shift model row and gathers up to four of its shifts from dsMekm3.Shift. The caller
    /// must have filled that table.
    /// </summary>
    public class SettingsShiftmodel
    {
        public readonly Guid id;
        public readonly string name;
        public readonly string icon;
        public readonly string description;
        public readonly List<SettingsShift> shifts;

        public SettingsShiftmodel(MEKM3.DataSetMekm3.ShiftModelsRow row)
        {
            this.id = row.ID;
            name = row.Name;
            icon = row.Icon.ToString();
            description = row.Description;
            shifts = new List<SettingsShift>();
            // Shifts are fetched by model id and fixed shift number 1 to 4, and the chain stops at
            // the first one that is missing. If shift 2 does not exist, shifts 3 and 4 are never
            // added even when present, so the list always holds a gap-free run starting at shift
            // 1.
            var shift = Api2.Data.Database.dsMekm3.Shift.FindByShiftModelIDNr(row.ID, MEKM3.MekmGuids.GuidShiftNr1);
            if (shift != null)
            {
                shifts.Add(new SettingsShift(shift));
                shift = Api2.Data.Database.dsMekm3.Shift.FindByShiftModelIDNr(row.ID, MEKM3.MekmGuids.GuidShiftNr2);
                if (shift != null)
                {
                    shifts.Add(new SettingsShift(shift));
                    shift = Api2.Data.Database.dsMekm3.Shift.FindByShiftModelIDNr(row.ID, MEKM3.MekmGuids.GuidShiftNr3);
                    if (shift != null)
                    {
                        shifts.Add(new SettingsShift(shift));
                        shift = Api2.Data.Database.dsMekm3.Shift.FindByShiftModelIDNr(row.ID, MEKM3.MekmGuids.GuidShiftNr4);
                        if (shift != null)
                        {
                            shifts.Add(new SettingsShift(shift));
                        }
                    }
                }
            }
        }
    }
}
