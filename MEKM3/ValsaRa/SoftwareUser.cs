/*
 * Holds the process-wide signed-in SoftwareUser and answers permission questions for it. A Get*
 * factory builds the user and stores it as the current user. It also sets the MekmErrorApi
 * reporter from the user's name and email, or resets it to the default. Non-admin users load three
 * rights sets from MekmDg when built or when RefreshRights runs: a global row, an any-scope row
 * and a per-scope table. The Has* checks read those sets by column name, taken from the enum
 * member's name. Admins, service admins included, bypass every check before any rights data is
 * read.
 */
using AlroLor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Mail;

namespace ValsaRa
{
    /// <summary>
    /// Diese Klasse ist die Klasse für die Softwarenutzer des LANNEZO-Programms.
    /// Der Administrator besitzt sämtliche Rechte.
    /// </summary>
    public class SoftwareUser
    {
        /// <summary>
        /// Der aktuelle Softwarenutzer
        /// </summary>
        private static SoftwareUser actualSoftwareUser = null;

        #region actualSoftwareUser

        /// <summary>
        /// Gibt den aktuellen Softwareuser
        /// </summary>
        public static SoftwareUser ActualSoftwareUser
        {
            // Null until one of the GetDefaultUser, GetAdminUser or GetSoftwareUser factories has
            // run, and null again after ClearActualSoftwareUser; callers must handle null.
            get { return SoftwareUser.actualSoftwareUser; }
        }

        /// <summary>
        /// Löscht den actualSoftwareUser
        /// </summary>
        public static void ClearActualSoftwareUser()
        {
            // Dropping the user and resetting the reporter together keeps error reports from
            // carrying the identity of a user who has logged out.
            SoftwareUser.actualSoftwareUser = null;
            MekmErrorApi.SetReporterToDefault();
        }

        /// <summary>
        /// Ermittelt den eingeloggten Softwareuser
        /// </summary>
        /// <param name="Dg"></param>
        /// <param name="Icon"></param>
        /// <returns></returns>
        public static SoftwareUser GetDefaultUser(MekmDg Dg, Image Icon)
        {
            // Replaces any previous current user; a default user never sets a reporter identity,
            // so the reporter is always reset here.
            SoftwareUser.actualSoftwareUser = new SoftwareUser(Dg, Icon);
            MekmErrorApi.SetReporterToDefault();
            return SoftwareUser.actualSoftwareUser;
        }

        /// <summary>
        /// Ermittelt den eingeloggten Softwareuser als Administrator
        /// </summary>
        /// <param name="Dg"></param>
        /// <param name="AdminID"></param>
        /// <param name="AdminName"></param>
        /// <param name="Icon"></param>
        /// <returns></returns>
        public static SoftwareUser GetAdminUser(MekmDg Dg, Guid AdminID, string AdminName, string Email, Image Icon, bool IsService, bool HideBackupWarning)
        {
            // The admin name is stored as the service name only for service admins; ordinary
            // admins get an empty service name, so MekmServiceAdminName stays empty for them.
            SoftwareUser.actualSoftwareUser = new SoftwareUser(Dg, AdminID, Icon,IsService,IsService?AdminName:"", HideBackupWarning);
            // The null and empty checks short-circuit, so IsValidEmail is only reached for
            // non-empty text.
            if (Email != null && Email != "" && IsValidEmail(Email))
            {
                // The reporter name is the admin name even for non-service admins, whose stored
                // service name is empty.
                MekmErrorApi.SetReporter(AdminName, Email);
            }
            else
            {
                // An unusable or missing email falls back to the default reporter, so a previous
                // user's identity is never kept.
                MekmErrorApi.SetReporterToDefault();
            }
            return SoftwareUser.actualSoftwareUser;
        }

        /// <summary>
        /// Ermittelt den eingeloggten Softwareuser
        /// </summary>
        /// <param name="Dg"></param>
        /// <param name="Name"></param>
        /// <param name="Email"></param>
        /// <param name="Icon"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static SoftwareUser GetSoftwareUser(MekmDg Dg, string Name, string Email, Image Icon, Guid UserID, Guid IconGuid, bool HideBackupWarning)
        {
            // Unlike the admin path, this constructor loads the user's rights from the database
            // immediately, so Dg must be usable here.
            SoftwareUser.actualSoftwareUser = new SoftwareUser(Dg, Name, Icon, UserID, IconGuid, HideBackupWarning);
            // Same rule as for admins: the name and email become the reporter only when the
            // address parses; otherwise the reporter is reset.
            if (Email != null && Email != "" && IsValidEmail(Email))
            {
                MekmErrorApi.SetReporter(Name, Email);
            }
            else
            {
                MekmErrorApi.SetReporterToDefault();
            }
            return SoftwareUser.actualSoftwareUser;
        }

        /// <summary>
        /// Diese Funktion prüft ob die email valide ist
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        private static bool IsValidEmail(string email)
        {
            // Validity means only that the MailAddress constructor accepts the text; no mail is
            // sent and the parsed value is discarded.
            try
            {
                var addr = new System.Net.Mail.MailAddress(email);
                return true;
            }
            catch
            {
                // Any exception from parsing, whatever its type, counts as invalid, so this method
                // never throws.
                return false;
            }
        }

        /// <summary>
        /// Ermittelt einen Softwareuser für die api
        /// </summary>
        /// <param name="Dg"></param>
        /// <param name="Name"></param>
        /// <param name="Icon"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static SoftwareUser GetApiSoftwareUser(MekmDg Dg, string Name, Image Icon, Guid UserID, Guid IconGuid)
        {
            // The API user is returned without being stored as the current user and without
            // touching the reporter, and it is always built with the backup warning hidden.
            return new SoftwareUser(Dg, Name, Icon, UserID, IconGuid, true);
        }
        #endregion actualSoftwareUser        

        /// <summary>
        /// Die ID des Softwareusers
        /// </summary>
        private Guid userID = Guid.Empty;

        /// <summary>
        /// Die ID des Icons
        /// </summary>
        public readonly Guid IconGuid = Guid.Empty;

        /// <summary>
        /// Der Name des Service
        /// </summary>
        private string serviceName = "";

        /// <summary>
        /// Ob der Nutzer ein Service Administrator ist
        /// </summary>
        private bool isService = false;

        /// <summary>
        /// Ob die Backup Warnung versteckt werden soll
        /// </summary>
        private bool hideBackupWarning = false;

        /// <summary>
        /// Der Konstruktor
        /// </summary>
        /// <param name="Dg"></param>
        /// <param name="AdminID"></param>
        /// <param name="Icon"></param>
        private SoftwareUser(MekmDg Dg, Guid AdminID, Image Icon, bool IsService, string ServiceName, bool HideBackupWarning)
        {
            // The admin constructor loads no rights rows; GlobalRights, AnyScopeRights and
            // dtScopeRights stay null until RefreshRights is called, which is harmless because
            // every check returns true for admins first.
            this.Dg = Dg;
            this.userID = AdminID;
            this.image = Icon;
            // Service admins are admins too, which is why the HideBackupWarning setter must test
            // isService before isAdmin.
            this.isAdmin = true;
            this.isService = IsService;
            this.serviceName = ServiceName;
            // For service admins the passed HideBackupWarning is ignored and the field keeps its
            // initial false.
            if (!this.isService)
            {
                this.hideBackupWarning = HideBackupWarning;
            }
        }

        /// <summary>
        /// Der Konstruktor
        /// </summary>
        /// <param name="Dg"></param>
        /// <param name="Icon"></param>
        private SoftwareUser(MekmDg Dg, Image Icon)
        {
            // The default user has no ID of its own and is never an admin, so its permissions come
            // entirely from the rights stored for the empty Guid.
            this.userID = Guid.Empty;
            this.image = Icon;
            this.isDefaultUser = true;
            this.Dg = Dg;
            // The same empty Guid is used as the key for all three rights lookups; if the database
            // has no matching rows the checks fall back to false.
            GlobalRights = Dg.GetGlobalRightsFromSwUser(Guid.Empty);
            AnyScopeRights = Dg.GetAnyScopeRightsFromSwUser(Guid.Empty);
            dtScopeRights = Dg.GetScopeRightsFromSwUser(Guid.Empty);
            // The default user always starts with the backup warning hidden, and the setter never
            // persists a change for it.
            hideBackupWarning = true;
        }

        /// <summary>
        /// Der Konstruktor
        /// </summary>
        /// <param name="Dg"></param>
        /// <param name="Name"></param>
        /// <param name="Icon"></param>
        /// <param name="UserID"></param>
        private SoftwareUser(MekmDg Dg, string Name, Image Icon, Guid UserID, Guid IconGuid, bool HideBackupWarning)
        {
            // Ordinary users are neither admin nor default, so every permission check goes through
            // the three rights sets loaded below.
            this.userID = UserID;
            this.image = Icon;
            // IconGuid is readonly and only set here, so the admin and default users always keep
            // Guid.Empty.
            this.IconGuid = IconGuid;
            this.Dg = Dg;
            GlobalRights = Dg.GetGlobalRightsFromSwUser(UserID);
            AnyScopeRights = Dg.GetAnyScopeRightsFromSwUser(UserID);
            dtScopeRights = Dg.GetScopeRightsFromSwUser(UserID);
            // The value is taken as given; only later changes through the property are written
            // back to the database.
            this.hideBackupWarning = HideBackupWarning;
        }

        /// <summary>
        /// Frischt alle Rechte auf.
        /// </summary>
        public void RefreshRights(MekmDg Dg)
        {
            // The new Dg replaces the stored one, so later per-entity scope lookups and
            // HideBackupWarning writes use this instance.
            this.Dg = Dg;
            // UserID is used as the key for every kind of user, so an admin's rights are loaded by
            // AdminID and the default user's by Guid.Empty; admins still bypass them.
            GlobalRights = Dg.GetGlobalRightsFromSwUser(UserID);
            AnyScopeRights = Dg.GetAnyScopeRightsFromSwUser(UserID);
            dtScopeRights = Dg.GetScopeRightsFromSwUser(UserID);
        }

        /// <summary>
        /// Ob die Backup Warnung versteckt werden soll
        /// </summary>
        public bool HideBackupWarning
        {
            get
            {
                return hideBackupWarning;
            }
            set
            {
                // The in-memory value changes for every user kind, even when nothing is persisted.
                hideBackupWarning = value;
                // Order matters: service admins also have isAdmin set, so testing isService first
                // keeps their change from reaching SetAdminHideBackupWarning; service and default
                // users keep the change only in memory.
                if (isService)
                {

                }
                else if (isDefaultUser)
                {

                }
                else if (isAdmin)
                {
                    // Ordinary admins persist through the admin-specific call, keyed by the
                    // AdminID stored as userID.
                    Dg.SetAdminHideBackupWarning(userID, value);
                }
                else
                {
                    // Only users built by GetSoftwareUser or GetApiSoftwareUser reach this branch.
                    Dg.SetUserHideBackupWarning(userID, value);
                }
            }
        }

        #region IsAdmin

        /// <summary>
        /// Ob der aktuelle SoftwareUser ein Administrator ist
        /// </summary>
        private bool isAdmin = false;

        /// <summary>
        /// Eigenschaft ob der Nutzer ein Administrator ist
        /// </summary>
        public bool IsAdmin
        {
            // True for every user built through GetAdminUser, service admins included; it makes
            // every Has* check return true.
            get { return isAdmin; }
        }

        /// <summary>
        /// Eigenschaft ob der Nutzer ein MekmServiceAdmin ist
        /// </summary>
        public bool IsMekmServiceAdmin
        {
            get { return isService; }
        }

        /// <summary>
        /// Eigenschaft servicename MekmServiceAdmin
        /// </summary>
        public string MekmServiceAdminName
        {
            get
            {
                // Non-service users always read as empty here, even if serviceName were set.
                if (!isService)
                {
                    return "";
                }
                return this.serviceName;
            }
        } 
        #endregion IsAdmin

        #region IsDefaultUser

        /// <summary>
        /// Ist der anmeldende User ein Default User?
        /// </summary>
        private bool isDefaultUser = false;

        /// <summary>
        /// Gibt den Wert der Klassenvariable isDefaultUser
        /// </summary>
        public bool IsDefaultUser
        {
            // True only for users built by GetDefaultUser; the HideBackupWarning setter uses it to
            // skip persisting.
            get { return isDefaultUser; }
        }
        #endregion IsDefaultUser

        #region Icon

        /// <summary>
        /// Das Icon des Benutzers
        /// </summary>
        private Image image;

        /// <summary>
        /// Eigenschaft des Icons
        /// </summary>
        public Image Icon
        {
            get { return image; }
            // Replacing the image leaves IconGuid unchanged, so the two can diverge.
            set { this.image = value; }
        }
        #endregion Icon

        #region UserID

        /// <summary>
        /// Gibt den Wert der UserID
        /// </summary>
        public Guid UserID
        {
            // Guid.Empty for the default user; for admins it is the AdminID passed to
            // GetAdminUser.
            get { return userID; }
        }
        #endregion UserID

        #region Rechte

        /// <summary>
        /// Enum das die unterschiedlichen, globalen Software Rechte beschreibt
        /// </summary>
        public enum GlobalRightNames
        {
            /// <summary>
            /// Each member's ToString() is used as a column name of the global rights row, so
            /// renaming a member makes HasGlobalRight fail the lookup and return false; the numeric
            /// values are not used by the checks shown here.
            /// </summary>
            ImportElements,
            CreateBackup,
            SupportFtpBackup,
            SupportFtpUpload,
            CloseDatabase,
            ExitProgram,
            HardwaresettingsView,
            HardwaresettingsEdit,
            HardwaresettingsStart,
            HardwaresettingsStop,
            GlobalsettingsView,
            GlobalsettingsEdit,
            SoftwaremodulesView,
            DbConfigView,
            DbConfigEdit,
            HistoryWindowView,
            ServiceWindowView,
            ReportsEdit,
            IndoorLocatorView,
            IndoorLocatorConfig,
            ActiveCallView,
            ShedulerView,
            ExcelStatisticView,
            StatisticConfig,
            Crashwertfindung,
            ConfigTool,
            TrainingEventPdfFormsView,
            TrainingEventPdfFormsEdit,
            AppView,
            AppSmart,
            AppELS,
            AppGo,
            AppCrash,
            AppCallAFork,
            AppServiceCall,
            AppForkLocator
        }

        /// <summary>
        /// Enum das die unterschiedlichen Scope Softwarerechte beschreibt
        /// </summary>
        public enum ScopeRightNames
        {
            /// <summary>
            /// Member names are used as column names of the scope rights rows and must match them
            /// exactly; ShedulerView exists in both enums and is looked up in different rows
            /// depending on which enum is passed.
            /// </summary>
            ModulesView,
            ModulesEditDrivingRights,
            ModulesAdd,
            ModulesDelete,
            ModulesMove,
            ModulesEdit,
            ModulesDisconnected,
            ModulesLock,
            ModulesEditNotes,
            ModulesEditBatteryRights,
            ModulesDocumentsView,
            ModulesDocumentsOpen,
            ModulesDocumentsAddEdit,
            ModulesDocumentsDelete,
            ModulesViewCrashRemoteTeach,
            ModulesExport,
            ShiftModelsView,
            ShiftModelsAdd,
            ShiftModelsDelete,
            ShiftModelsEdit,
            ProfilesView,
            ProfilesAdd,
            ProfilesDelete,
            ProfilesEdit,
            UsersView,
            UsersEditDrivingRights,
            UsersAdd,
            UsersDelete,
            UsersMove,
            UsersEdit,
            UsersEditTransponder,
            UsersLock,
            UsersEditMaster,
            UsersEditGarage,
            UsersEditExpiration1,
            UsersEditExpiration2,
            UsersEditExpiration3,
            UsersEditExpiration4,
            UsersEditExpiration5,
            UsersEditModulClassExpiration,
            UsersEditNotes,
            UsersDocumentsView,
            UsersDocumentsOpen,
            UsersDocumentsAddEdit,
            UsersDocumentsDelete,
            UsersExport,
            TrainingEventsView,
            TrainingEventsAddEdit,
            TrainingEventsDelete,
            TrainingEventsAddRemoveParticipants,
            TrainingEventsEditNotes,
            TrainingEventsCheckInOut,
            BatteryView,
            BatteryAdd,
            BatteryDelete,
            BatteryMove,
            BatteryEditDrivingRights,
            BatteryEdit,
            BatteryEditNotes,
            BatteryEditExpiration1,
            BatteryEditExpiration2,
            BatteryEditExpiration3,
            BatteryEditExpiration4,
            BatteryEditExpiration5,
            BatteryDocumentsView,
            BatteryDocumentsOpen,
            BatteryDocumentsAddEdit,
            BatteryDocumentsDelete,
            BatteryExport,
            AlarmProfilesView,
            AlarmProfilesAdd,
            AlarmProfilesDelete,
            AlarmProfilesEdit,
            InvoiceProfilesView,
            InvoiceProfilesAdd,
            InvoiceProfilesDelete,
            InvoiceProfilesEdit,
            InvoiceView,
            InvoiceAddEdit,
            InvoiceDelete,
            InvoiceSplit,
            InvoiceSplitDelete,
            InvoiceCreditAddEdit,
            InvoiceCreditDelete,
            InvoiceDocumentsView,
            InvoiceDocumentsOpen,
            InvoiceDocumentsAddEdit,
            InvoiceDocumentsDelete,
            ServiceCallCenterView,
            ServiceCallCenterAdd,
            ServiceCallCenterComplete,
            ServiceCallCenterCompleteAll,
            ServiceCallCenterStorno,
            ServiceCallCenterCreateUserView,
            ServiceCallCenterWorkStartUserView,
            ServiceCallCenterWorkEndUserView,
            ServiceCallCenterCompleteUserView,
            ServiceCallCenterStornoUserView,
            InfocenterView,
            InfocenterLastUserView,
            InfocenterLastCrashCauserView,
            InfocenterLastResetterView,
            InfocenterCreateProgramOrder,
            InfocenterModulChange,
            InfocenterCreateInfoOrder,
            InfocenterCreateStateOrder,
            InfocenterClearCrash,
            InfocenterSetBtr,
            InfocenterGarage,
            InfocenterSetHybridBatAge,
            InfocenterSetBtr1Alarm,
            InfocenterSetBtr2Alarm,
            InfocenterSetBtr3Alarm,
            InfocenterSetBtr4Alarm,
            InfocenterSetBtr5Alarm,
            InfocenterSetBtr6Alarm,
            InfocenterSetBtr7Alarm,
            InfocenterSetBtr8Alarm,
            InfocenterSetBtr9Alarm,
            InfocenterSetBtr10Alarm,
            InfocenterSetUvv1,
            InfocenterSetUvv2,
            InfocenterSetUvv3,
            InfocenterSetUvv4,
            InfocenterSetUvv5,
            InfocenterSetUvv6,
            InfocenterSetUvv7,
            InfocenterSetUvv8,
            InfocenterSetUvv9,
            InfocenterSetUvv10,
            InfocenterSetUvv11,
            InfocenterSetUvv12,
            InfocenterSetUvv13,
            InfocenterSetUvv14,
            InfocenterSetUvv15,
            InfocenterSetUvv16,
            InfocenterSetUvv17,
            InfocenterSetUvv18,
            InfocenterSetUvv19,
            InfocenterSetUvv20,
            CommcenterView,
            CommcenterEdit,
            AlarmCenterView,
            AlarmCenterViewAlarmCauser,
            AlarmCenterViewResetCauser,
            AlarmCenterPopupView,
            AlarmCenterPopupWarning,
            AlarmCenterPopupAlarm,
            AlarmCenterPopupOverdue,
            AlarmCenterPopupCrashes,
            AlarmCenterPopupReset,
            AlarmCenterPopupChangeLimit,
            BtrView,
            BtrDelete,
            BtrExport,
            BtrManualAdd,
            LogView,
            LogTimeView,
            LogActionView,
            LogDurationView,
            LogBatteryView,
            LogUserView,
            LogPKView,
            LogPositionView,
            LogEventDokuView,
            LogCommentView,
            LogCommentEdit,
            LogDelete,
            LogExport,
            GpsHistView,
            GpsHistDelete,
            GpsHistExport,
            ShedulerView,
            ReportsView,
            ReportsForModules,
            ReportsForBatteries,
            ReportsForUsers,
            ReportsForProfiles,
            ReportsForFiProfiles,
            ReportsForShifts,
            ReportsForInvoices,
            ReportsForTrainingEvents,
            StatisticView,
            StatisticRecalc,
            StatisticForModules,
            StatisticForUsers,
            StatisticForLocations,
            StatisticForBatteries,
            StatisticForInvoices,
            SoftwareUsersView,
            SoftwareUsersEdit,
            LocationsView,
            LocationsAdd,
            LocationsDelete,
            LocationsMove,
            LocationsEdit,
            LocationsEditNotes,
            LocationsAccesspoints
        }

        /// <summary>
        /// Alle Rechte welche Ranges von Gabelstaplern auslesen dürfen
        /// Infocenter Setze Rechte 1-10
        /// </summary>
        public static SoftwareUser.ScopeRightNames[] InfoCenterSetBtr = new SoftwareUser.ScopeRightNames[]
        {
            SoftwareUser.ScopeRightNames.InfocenterSetBtr1Alarm,
            SoftwareUser.ScopeRightNames.InfocenterSetBtr2Alarm,
            SoftwareUser.ScopeRightNames.InfocenterSetBtr3Alarm,
            SoftwareUser.ScopeRightNames.InfocenterSetBtr4Alarm,
            SoftwareUser.ScopeRightNames.InfocenterSetBtr5Alarm,
            SoftwareUser.ScopeRightNames.InfocenterSetBtr6Alarm,
            SoftwareUser.ScopeRightNames.InfocenterSetBtr7Alarm,
            SoftwareUser.ScopeRightNames.InfocenterSetBtr8Alarm,
            SoftwareUser.ScopeRightNames.InfocenterSetBtr9Alarm,
            SoftwareUser.ScopeRightNames.InfocenterSetBtr10Alarm,
        };

        /// <summary>
        /// Alle Rechte welche Ranges von Gabelstaplern auslesen dürfen
        /// Infocenter Setze Rechte 1-20
        /// </summary>
        public static SoftwareUser.ScopeRightNames[] InfoCenterSetUvv = new SoftwareUser.ScopeRightNames[]
        {
            SoftwareUser.ScopeRightNames.InfocenterSetUvv1,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv2,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv3,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv4,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv5,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv6,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv7,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv8,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv9,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv10,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv11,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv12,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv13,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv14,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv15,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv16,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv17,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv18,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv19,
            SoftwareUser.ScopeRightNames.InfocenterSetUvv20,
        };

        /// <summary>
        /// Die Datenbank
        /// </summary>
        private MekmDg Dg;

        /// <summary>
        /// Die globalen Rechte
        /// </summary>
        private DataSetDg.DgRightsGlobalRow GlobalRights;

        /// <summary>
        /// Gibt sämtliche Rechte des aktuellen Users zurück, wenn er mindestens ein Bereich bekommt.
        /// </summary>
        private DataSetDg.DgRightsScopeViewRow AnyScopeRights;

        /// <summary>
        /// Klassenvariable für sämtliche Bereichsrechte
        /// </summary>
        private DataSetDg.DgRightsScopeViewDataTable dtScopeRights;

        /// <summary>
        /// Fragt die Globalen Rechte ab
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool HasGlobalRight(SoftwareUser.GlobalRightNames Name)
        {
            // Only ArgumentException is caught, which is what a DataRow indexer throws for an
            // unknown column name.
            try
            {
                // Checked before touching GlobalRights, which is still null for admins built
                // without RefreshRights.
                if (isAdmin)
                {
                    return true;
                }
                // The column value is unboxed as a byte; any non-zero byte counts as granted, so 1
                // and 255 both grant the right.
                return (byte)GlobalRights[Name.ToString()] != 0;
            }
            catch (System.ArgumentException)
            {
                // A missing column denies the right instead of throwing.
                return false;
            }
        }

        /// <summary>
        /// Fragt die Rechte mindestens einer Bereich ab
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool HasAnyScopeRight(SoftwareUser.ScopeRightNames Name)
        {
            // Answers whether the user holds the right in at least one scope, using the single
            // pre-aggregated AnyScopeRights row rather than scanning dtScopeRights.
            try
            {
                if (isAdmin)
                {
                    return true;
                }
                // Non-zero means granted, as in HasGlobalRight; a zero value falls through to the
                // final false.
                if ((byte)AnyScopeRights[Name.ToString()] != 0)
                {
                    return true;
                }
            }
            catch (System.ArgumentException)
            {

            }
            // Reached both when the right is zero and when the column is unknown.
            return false;
        }

        /// <summary>
        /// Fragt die Scope Rechte
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public bool HasScopeRightForUser(SoftwareUser.ScopeRightNames Name, Guid UserID)
        {
            // Admins skip the database query that maps the user to scopes.
            if (isAdmin)
            {
                return true;
            }
            // The right is granted if any scope that Dg returns for this user grants it; see the
            // enumerable HasScopeRightForOneScope.
            return HasScopeRightForOneScope(Name, Dg.GetScopesFromUserID(UserID));
        }

        /// <summary>
        /// Fragt die Scope Rechte
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ModulID"></param>
        /// <returns></returns>
        public bool HasScopeRightForModul(SoftwareUser.ScopeRightNames Name, Guid ModulID)
        {
            // Same pattern as for users: admin short-circuit, then scopes are resolved from the
            // module ID.
            if (isAdmin)
            {
                return true;
            }
            // A module in several scopes needs the right in only one of them.
            return HasScopeRightForOneScope(Name, Dg.GetScopesFromModulID(ModulID));
        }

        /// <summary>
        /// Fragt die Scope Rechte
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="LocationID"></param>
        /// <returns></returns>
        public bool HasScopeRightForLocation(SoftwareUser.ScopeRightNames Name, Guid LocationID)
        {
            // Scopes are resolved from the location ID and checked with any-scope semantics.
            if (isAdmin)
            {
                return true;
            }
            return HasScopeRightForOneScope(Name, Dg.GetScopesFromLocationID(LocationID));
        }

        /// <summary>
        /// Fragt die Scope Rechte
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="AlarmProfileID"></param>
        /// <returns></returns>
        public bool HasScopeRightForAlarmProfile(SoftwareUser.ScopeRightNames Name, Guid AlarmProfileID)
        {
            // The alarm profile lookup returns a scope value that selects one of the
            // HasScopeRightForOneScope overloads.
            if (isAdmin)
            {
                return true;
            }
            return HasScopeRightForOneScope(Name, Dg.GetScopeFromAlarmProfileID(AlarmProfileID));
        }

        /// <summary>
        /// Fragt die Scope Rechte
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ProfileID"></param>
        /// <returns></returns>
        public bool HasScopeRightForProfile(SoftwareUser.ScopeRightNames Name, Guid ProfileID)
        {
            // Admin short-circuit, then the profile's scope is checked.
            if (isAdmin)
            {
                return true;
            }
            return HasScopeRightForOneScope(Name, Dg.GetScopeFromProfileID(ProfileID));
        }

        /// <summary>
        /// Fragt die Scope Rechte
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ProfileID"></param>
        /// <returns></returns>
        public bool HasScopeRightForKpiProfile(SoftwareUser.ScopeRightNames Name, Guid ProfileID)
        {
            // Same check as for profiles, but the scope comes from the KPI profile lookup.
            if (isAdmin)
            {
                return true;
            }
            return HasScopeRightForOneScope(Name, Dg.GetScopeFromKpiProfileID(ProfileID));
        }

        /// <summary>
        /// Fragt die Scope Rechte
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="FiProfileID"></param>
        /// <returns></returns>
        public bool HasScopeRightForFiProfile(SoftwareUser.ScopeRightNames Name, Guid FiProfileID)
        {
            // Admin short-circuit, then the scope of the FI profile is checked.
            if (isAdmin)
            {
                return true;
            }
            return HasScopeRightForOneScope(Name, Dg.GetScopeFromFiProfileID(FiProfileID));
        }

        /// <summary>
        /// Fragt die Scope Rechte
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ShiftModelID"></param>
        /// <returns></returns>
        public bool HasScopeRightForShiftModel(SoftwareUser.ScopeRightNames Name, Guid ShiftModelID)
        {
            // Admin short-circuit, then the scope of the shift model is checked.
            if (isAdmin)
            {
                return true;
            }

            return HasScopeRightForOneScope(Name, Dg.GetScopeFromShiftModelID(ShiftModelID));
        }

        /// <summary>
        /// Fragt die Scope Rechte
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames Name)
        {
            // Admins skip loading every scope ID from the database.
            if (isAdmin)
            {
                return true;
            }
            // Requires the right in every scope Dg knows; one scope without a rights row or with
            // the right at zero denies it.
            return HasScopeRightForAllScopes(Name, Dg.GetAllScopeIDs());
        }

        /// <summary>
        /// Fragt ab, ob der User für alle Scopes die im Profil ist das Recht dazu hat.
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ScopeID"></param>
        /// <returns></returns>
        public bool HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames Name, Guid ScopeID)
        {
            // With a single ID, every scope and any scope mean the same thing, so this just checks
            // that one scope.
            return HasScopeRightForOneScope(Name, ScopeID);
        }

        /// <summary>
        /// Checkt, ob alle Scopes erlaubt sind
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ScopeIDs"></param>
        /// <returns></returns>
        public bool HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames Name, IEnumerable<Guid> ScopeIDs)
        {
            // Example: scopes A and B with the right 1 in A and 0 in B give false; both at 1 gives
            // true; an empty list gives false.
            try
            {
                if (isAdmin)
                {
                    return true;
                }
                // Null until rights have been loaded, as for admins before RefreshRights, though
                // admins have already returned above.
                if (dtScopeRights == null)
                {
                    return false;
                }
                // A null list is treated like an empty one and denies the right.
                if (ScopeIDs == null)
                {
                    return false;
                }
                // state starts false so an empty sequence denies the right; it becomes true only
                // after at least one scope passes.
                bool state = false;
                foreach (Guid ScopeID in ScopeIDs)
                {
                    // FindByScopeID looks the row up by its ScopeID key, so each scope has at most
                    // one rights row.
                    DataSetDg.DgRightsScopeViewRow Row = dtScopeRights.FindByScopeID(ScopeID);
                    if (Row == null)
                    {
                        // A scope with no rights row for this user counts as not granted and ends
                        // the loop at once.
                        return false;
                    }

                    // The first zero stops the scan; later scopes are not checked.
                    if ((byte)Row[Name.ToString()] == 0)
                    {
                        return false;
                    }
                    state = true;
                }
                return state;
            }
            catch (System.ArgumentException)
            {
                // An unknown column name denies the right, whatever the scopes.
                return false;
            }
        }

        /// <summary>
        /// Fragt die Scope Recht ab.
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ScopeIDs"></param>
        /// <returns></returns>
        public bool HasScopeRightForOneScope(SoftwareUser.ScopeRightNames Name, IEnumerable<Guid> ScopeIDs)
        {
            //Recht für die Location?
            try
            {
                // Any-scope semantics: one granting scope is enough, unlike
                // HasScopeRightForAllScopes.
                if (isAdmin)
                {
                    return true;
                }
                // No loaded rights means no scope can grant anything.
                if (dtScopeRights == null)
                {
                    return false;
                }
                if (ScopeIDs == null)
                {
                    return false;
                }
                // Example: scopes A (no row), B (0), C (1) give true at C; with only A and B the
                // loop ends and false is returned.
                foreach (Guid ScopeID in ScopeIDs)

                {
                    DataSetDg.DgRightsScopeViewRow Row = dtScopeRights.FindByScopeID(ScopeID);
                    // Unlike the all-scopes check, a scope without a rights row is skipped instead
                    // of denying outright.
                    if (Row != null)
                    {
                        if ((byte)Row[Name.ToString()] != 0)
                        {
                            return true;
                        }
                    }
                }
                // Reached for an empty sequence as well, so no scopes means no right.
                return false;
            }
            catch (System.ArgumentException)
            {
                // Only a bad column name is caught; exceptions thrown while enumerating ScopeIDs
                // propagate.
                return false;
            }
        }

        /// <summary>
        /// Fragt die Scope Recht ab.
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ScopeID"></param>
        /// <returns></returns>
        public bool HasScopeRightForOneScope(SoftwareUser.ScopeRightNames Name, Guid ScopeID)
        {
            //Recht für die Location?
            try
            {
                // Single-scope form used by the ShiftModel-style lookups and by
                // HasScopeRightForAllScopes with one ID.
                if (isAdmin)
                {
                    return true;
                }
                if (dtScopeRights == null)
                {
                    return false;
                }
                // An unknown ScopeID, including Guid.Empty, finds no row and denies the right.
                DataSetDg.DgRightsScopeViewRow Row = dtScopeRights.FindByScopeID(ScopeID);
                if (Row != null)
                {
                    // Non-zero byte grants, zero denies, as in the other checks.
                    if ((byte)Row[Name.ToString()] != 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (System.ArgumentException)
            {
                // A member name with no matching column denies the right instead of throwing.
                return false;
            }
        }
        #endregion
    }
}
