/*
 * Builds the settings view of one module from a database modules row. The constructor first
 * refreshes the profile, finance profile, KPI profile and shift model UI tables. It then copies
 * the row's flags, formats the load sensor address and casts stored numbers to the nested enums.
 * Finally it resolves each referenced ID into an Element. Profile-type references are checked
 * against the caller's scope rights and language. Module class, departure control list and service
 * partner are looked up in the system configuration without rights. The parameterless constructor
 * leaves every field at its default.
 */
using MEKM3;
using static ValsaRa.DataSetDg;
using MEKM3;
using System.Text.RegularExpressions;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using static ValsaRa.SoftwareUser;
using ValsaRa;

namespace EvvaRex
{
    public class ModuleSettings
    {
        public bool offline;
        public bool locked;
        /// <summary>
        /// Defaults to no_obdario until a database row sets the real type.
        /// </summary>
        public Api2Modultypes moduleType = Api2Modultypes.no_obdario;
        /// <summary>
        /// Stays empty when the module has no load sensor, so callers get an empty string instead
        /// of null.
        /// </summary>
        public string loadSensorMac = "";
        public Api2LoadSensorTypes loadSensorFork;
        public bool vdiMode;
        public Api2DriveTypes driveType;
        public Element moduleProfile;
        public Element crashProfile;
        public Element financeProfile;
        public Element shiftModel;
        public Element kpiProfile;
        public Element modulClass;
        public Element departureControl;
        public Element servicePartner;

        /// <summary>
        /// Leaves moduleType at no_obdario, loadSensorMac empty, the flags false, the
        /// fiProfile-style Element fields null and the enum fields at their zero members.
        /// </summary>
        public ModuleSettings()
        {
        }

        public ModuleSettings(DataSetDg.DgRightsScopeViewDataTable ActualScopeRights, string Language, DataSetMekm3.ModulesRow Row)
        {
            // The Profiles, FiProfile, KpiProfiles and ShiftModels lookups below read these
            // tables, so they must be filled before any of them runs.
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.Profiles, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.FiProfile, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.KpiProfiles, Globals.NullDate);
            Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.ShiftModels, Globals.NullDate);

            this.offline = Row.Disconnected;
            this.locked = Row.Locked;
            // A zero load sensor or Globals.NoLoadSensor maps to an empty string; otherwise the value is written as 12
            // uppercase hex digits and split into colon-separated pairs, so 0x00112233AABB becomes
            // "00:11:22:33:AA:BB".
            this.loadSensorMac = (Row.LoadSensor == 0 || Row.LoadSensor == Globals.NoLoadSensor) ? "" : Regex.Replace(Row.LoadSensor.ToString("X12"), "(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", "$1:$2:$3:$4:$5:$6");
            // Only an exact match with Globals.LoadSensorThreshold_Long gives longFork; every
            // other threshold value, including zero, gives regularFork.
            this.loadSensorFork = Row.LoadSensorThreshold == Globals.LoadSensorThreshold_Long ? Api2LoadSensorTypes.longFork : Api2LoadSensorTypes.regularFork;
            // Unchecked cast: a stored value with no named member, such as 3, is kept as that raw
            // number instead of failing.
            this.moduleType = (Api2Modultypes)Row.ModulType;
            this.vdiMode = Row.VDIMode;
            this.driveType = (Api2DriveTypes)Row.DriveType;
            // Each of these lookups passes the found row together with the caller's rights table,
            // the right that guards that kind of profile, and the language. Crash profiles share
            // the Profiles table and ProfilesView right with module profiles.
            this.moduleProfile = Element.NewElement(Api2.Data.Database.dsLannezo3.Profiles.FindByProfileID(Row.ProfileGuid), ActualScopeRights, ScopeRightNames.ProfilesView, Language);
            this.crashProfile = Element.NewElement(Api2.Data.Database.dsLannezo3.Profiles.FindByProfileID(Row.CrashProfile), ActualScopeRights, ScopeRightNames.ProfilesView, Language);
            this.financeProfile = Element.NewElement(Api2.Data.Database.dsLannezo3.FiProfile.FindByID(Row.FinanceProfileGuid), ActualScopeRights, ScopeRightNames.InvoiceProfilesView, Language);
            this.shiftModel = Element.NewElement(Api2.Data.Database.dsLannezo3.ShiftModels.FindByID(Row.ShiftModel), ActualScopeRights, ScopeRightNames.ShiftModelsView, Language);
            // Class, departure control and service partner use the overload without rights or
            // language, and they read DsysConfig, which this constructor does not refresh.
            this.modulClass = Element.NewElement(Api2.Data.DsysConfig.ModulClasses.FindByID(Row.ModulClass));
            this.kpiProfile = Element.NewElement(Api2.Data.Database.dsLannezo3.KpiProfiles.FindByProfileID(Row.KpiProfileGuid), ActualScopeRights, ScopeRightNames.ProfilesView, Language);
            this.departureControl = Element.NewElement(Api2.Data.DsysConfig.DepartureControlLists.FindByID(Row.DepartureControlList));
            this.servicePartner = Element.NewElement(Api2.Data.DsysConfig.ServicePartners.FindByID(Row.ServicePartner));
        }

        /// <summary>
        /// Numeric values are what the ModulType column holds; 1, 3 and 4 have no member, and 0xfe
        /// and 0xff are 254 and 255.
        /// </summary>
        public enum Api2Modultypes
        {
            none = 0,
            modular_basic = 2,
            basic_smart = 5,
            modular_crash_duo = 6,
            modular_crash_remote = 7,
            smart_lock_1 = 8,
            smart_lock_2 = 9,
            smart_lock_3 = 10,
            modular_plus_basic = 11,
            modular_plus_crash = 12,
            obdario_offline = 0xfe,
            no_obdario = 0xff,
        }

        /// <summary>
        /// No explicit values are given, so regularFork is 0 and longFork is 1.
        /// </summary>
        public enum Api2LoadSensorTypes
        {
            regularFork,
            longFork
        }

        /// <summary>
        /// Values match the DriveType column cast in the constructor.
        /// </summary>
        public enum Api2DriveTypes
        {
            other = 0,
            charge = 1,
            exchange = 2,
            fuel = 3,
        }
    }
}
