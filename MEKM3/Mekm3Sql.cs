using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MEKM3.Remote.Client;
using RENVATIX;
using ValsaRa;
using MEKM3.DbIcons;
using MekmDocuments;

namespace MEKM3
{
    /// <summary>
    /// An opened database of the program: the data set of the tree tables (<see cref="Mekm3DataSet"/>)
    /// and every sub-database (configuration, trace, statistics, alarms, documents ...) on one
    /// connection string, kept in step with the other programs by the notify client.
    /// </summary>
    public partial class Mekm3Sql : Mekm3DataSet
    {
        /// <summary>Every translated object has its own PreTranslate (the translator calls it by name).</summary>
        public static new void PreTranslate()
        {
            TranslateTransObject(typeof(Mekm3Sql));
        }

        #region LoadStep
        public class LoadStepEventArgs : EventArgs
        {
            /// <summary>The number of load steps that opening a database takes.</summary>
            public readonly int total;

            public LoadStepEventArgs(int total)
            {
                this.total = total;
            }
        }

        /// <summary>Raised once for each step while a database opens (progress of the main window).</summary>
        public static event EventHandler<LoadStepEventArgs> LoadStep;

        // The steps of the base (its constructor and InitLannezo3DataSet) and those of this class.
        private const int LoadStepsTotal = 36;

        protected override void OnLoadStep()
        {
            LoadStep?.Invoke(this, new LoadStepEventArgs(LoadStepsTotal));
        }
        #endregion

        /// <summary>The database opened last by the program.</summary>
        public static Mekm3Sql Database { get; private set; }

        /// <summary>Raised when the trace history was written and its views should reload.</summary>
        public event EventHandler RefreshTraceHist;

        public readonly Form Owner;
        public readonly string SqlConnectionString;
        public readonly string NotifyHost;
        public readonly string ServerInstance;
        public readonly string DatabaseName;

        /// <summary>The database was updated to this program's version while it was opened.</summary>
        public bool DatabaseWasUpdated { get; private set; }

        public DataSetMekm3 dsLannezo3 { get { return dsRenvatix; } }

        /// <summary>The day the program works on; the maintenance shutdown sets it back to reset the day's state.</summary>
        public DateTime TagesDatum { get; set; } = DateTime.Today;

        public MekmDsysConfig DsysConfig;
        public MekmDsys Dsys;
        public MekmDsysPassword DsysPassword;
        public MekmDsysAccessPoints DsysAccessPoints;
        public MekmLoginParam LoginParam;
        public MekmDg Dg;
        public MekmDx Dx;
        public MekmDxCenterView DxCenterView;
        public MekmDxServiceCall DxServiceCall;
        public MekmDl Dl;
        public MekmDlLogView DlLogView;
        public MekmDerror Derror;
        public LannezoDi Di;
        public MekmDa Da;
        public MekmDd Dd;
        public MekmDs Ds;
        public MekmDu Du;
        public MekmDoc Doc;
        public MekmZipDocuments ZipDocuments;
        public MekmDfinance Dfinance;
        public TaldaTia Dstat;
        public MekmDstatView DstatView;
        public ValsaRaAlarm_T DbAlarm;
        public MekmDGps DGps;
        public MekmDtrainingEvents DtrainingEvents;
        public MekmIcons Icons;
        public LannezoIndividualIcons IndividualIcons;
        public MekmAutoSums AutoSums;
        private ValsaRaAlarmTypeName alarmTypeName;

        /// <summary>
        /// Opens the database "DatabaseName" on the SQL server instance "ServerName".
        /// </summary>
        /// <param name="Owner">The main window: parent of the dialogs shown while opening.</param>
        /// <param name="NotifyClient">The connected client of the notify service of this database.</param>
        /// <param name="Host">The computer of the notify service.</param>
        /// <param name="ServerName">The SQL server instance.</param>
        /// <param name="DatabaseName">The SQL name of the database ("mekm..." ).</param>
        /// <param name="Restoring">The database is opened to restore a backup into it: the tables are not loaded.</param>
        /// <param name="CheckLicense">The licence date is read from the database into <see cref="GlobalVersion.LicenseValidDate"/>.</param>
        public Mekm3Sql(Form Owner, MekmTcpNotifyClient NotifyClient, string Host, string ServerName, string DatabaseName, bool Restoring, bool CheckLicense)
            : this(Owner, NotifyClient, MekmSqlSettings.GetSqlConnectionString(ServerName, DatabaseName), Host, ServerName, DatabaseName, Restoring, CheckLicense)
        {
        }

        /// <summary>
        /// A second instance on the database of an opened one, for a process that works on its own
        /// connection (no notify service: its changes are announced by the opened instance).
        /// </summary>
        public Mekm3Sql(Form Owner, string SqlConnectionString)
            : this(Owner, new MekmTcpNotifyClient(new SqlConnection(SqlConnectionString)), SqlConnectionString, "", "", new SqlConnectionStringBuilder(SqlConnectionString).InitialCatalog, false, false)
        {
        }

        private Mekm3Sql(Form Owner, MekmTcpNotifyClient NotifyClient, string SqlConnectionString, string Host, string ServerName, string DatabaseName, bool Restoring, bool CheckLicense)
            : base(SqlEx.NewSqlConnection(OpenUnlocked(Owner, SqlConnectionString)), NotifyClient)
        {
            this.Owner = Owner;
            this.SqlConnectionString = SqlConnectionString;
            this.NotifyHost = Host;
            this.ServerInstance = ServerName;
            this.DatabaseName = DatabaseName;

            // The user's changes of the data set's tables are traced with each update (the pages
            // of the driving, group and class rights trace their n:m tables themselves).
            this.Dt = new MekmDt(Connection, new DataTable[] { dsMekm3.LogEntries, dsMekm3.Modules, dsMekm3.ModulGroups, dsMekm3.ModulLinks, dsMekm3.Users, dsMekm3.UserGroups, dsMekm3.UserLinks,
                dsMekm3.Profiles, dsMekm3.ProfileGroups, dsMekm3.KpiProfiles, dsMekm3.FiProfile, dsMekm3.FiProfileGroups, dsMekm3.Locations, dsMekm3.LocationGroups, dsMekm3.nmLocationMac,
                dsMekm3.UI_AlarmProfiles, dsMekm3.UI_AlarmProfileGroups, dsMekm3.ShiftModels, dsMekm3.Shift, dsMekm3.HolidayList, dsMekm3.Holidays }, Guid.Empty);
            OnLoadStep();
            this.Dsys = new MekmDsys(Connection);
            this.DatabaseWasUpdated = Dsys.UpdateDatabase(Restoring);
            Dsys.SetCryptKey();
            OnLoadStep();
            this.DsysConfig = new MekmDsysConfig(Connection);
            MekmDatabaseSettings.SetDatabaseSettings(DsysConfig);
            if (CheckLicense)
                GlobalVersion.LicenseValidDate = DsysConfig.LicenseTillDate;
            OnLoadStep();
            this.AutoSums = new MekmAutoSums(DsysConfig.GetParamValueString("SoftwareModules", ""), true);
            this.LoginParam = new MekmLoginParam(DsysConfig);
            this.DsysPassword = new MekmDsysPassword(Connection);
            this.DsysAccessPoints = new MekmDsysAccessPoints(Connection);
            this.IndividualIcons = new LannezoIndividualIcons(DsysConfig);
            OnLoadStep();
            this.Dg = new MekmDg(Connection);
            this.Dx = new MekmDx(Connection);
            this.DxCenterView = new MekmDxCenterView(Connection);
            this.DxServiceCall = new MekmDxServiceCall(Connection);
            OnLoadStep();
            this.Dl = new MekmDl(Connection);
            this.DlLogView = new MekmDlLogView(Connection);
            this.Derror = new MekmDerror(Connection);
            this.Di = new LannezoDi(Connection);
            this.Da = new MekmDa(Connection);
            this.Dd = new MekmDd(Connection);
            this.Ds = new MekmDs(Connection);
            this.Du = new MekmDu(Connection);
            OnLoadStep();
            this.Doc = new MekmDoc(Connection);
            this.ZipDocuments = new MekmZipDocuments(Connection);
            this.Dfinance = new MekmDfinance(Connection);
            this.Dstat = new TaldaTia(Connection);
            this.DstatView = new MekmDstatView(Connection);
            this.DbAlarm = new ValsaRaAlarm_T(NotifyClient, Connection, new object());
            this.DGps = new MekmDGps(Connection);
            this.DtrainingEvents = new MekmDtrainingEvents(Connection);
            OnLoadStep();
            this.Icons = new MekmIcons(Owner, MekmUserSettings.UserSettings.IconHeight, Connection, MekmIcons.IconTypes.All);
            OnLoadStep();

            InitLannezo3DataSet(!Restoring);
            this.alarmTypeName = new ValsaRaAlarmTypeName(this);
            Dt.TraceStepWritten += (s, e) => RefreshTraceHist?.Invoke(this, EventArgs.Empty);

            Database = this;
        }

        /// <summary>
        /// Waits while the database is locked for maintenance (the dialog retries until it opens
        /// or the user aborts) and gives back the connection string to open.
        /// </summary>
        private static string OpenUnlocked(Form Owner, string SqlConnectionString)
        {
            try
            {
                using (new MekmDsysLogin(SqlConnectionString, "Mobile Easykey Manager"))
                {
                }
            }
            catch (DatabaseLockedException)
            {
                MekmDsysLogin login = frmLockedDatabase.GetDsysLogin(Owner, SqlConnectionString);
                if (login == null)
                    throw new DatabaseLockedAbortException();
                login.Dispose();
            }
            return SqlConnectionString;
        }

        /// <summary>A SQL backup can be written: the server ("computer\instance" or "computer,port") runs on the computer of the notify service.</summary>
        public bool BackupPossible
        {
            get
            {
                string server = ServerInstance.Split('\\', ',')[0];
                return server == "." || string.Equals(server, "localhost", StringComparison.OrdinalIgnoreCase) || string.Equals(server, "(local)", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(server, NotifyHost, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>Loads the icons again in the new height.</summary>
        public void ChangeIconSize(int IconHeight)
        {
            MekmIcons old = Icons;
            Icons = new MekmIcons(Owner, IconHeight, Connection, MekmIcons.IconTypes.All);
            old?.Dispose();
        }

        #region New users
        /// <summary>
        /// Writes a new user, battery or software operator (the database gives its number) with
        /// the keys of its personal data and the default expiration dates, and links it into the
        /// group; a battery is identified by its MAC address. Gives back the new link, null when
        /// the row could not be written.
        /// </summary>
        public DataSetMekm3.UserLinksRow AddNewUser(Guid UserID, UserTypes UserType, Guid Icon, Guid GroupID, Guid Scope, long BatteryMacAddress, string PkNumber)
        {
            FillUITable(UITables.Users, Globals.NullDate);
            DataSetMekm3.UsersRow row = dsMekm3.Users.NewUsersRow();
            row.UserID = UserID;
            row.UserType = (byte)UserType;
            row.IsUser = UserType == UserTypes.User;
            row.IsBattery = UserType == UserTypes.Battery;
            row.IsSwUserSoftware = UserType == UserTypes.SwUser;
            row.Icon = Icon;
            row.UserGroup = GroupID;
            row.ParentScope = Scope;
            row.CreationTime = DateTime.Now;
            using (ElviLix.MekmCrypt crypt1 = new ElviLix.MekmCrypt(true))
            using (ElviLix.MekmCrypt crypt2 = new ElviLix.MekmCrypt(true))
            {
                row.key1 = crypt1.Key;
                row.key2 = crypt2.Key;
                // The names and the number are stored encrypted with the row's keys, as the user import does; a battery's as they are.
                bool plain = UserType == UserTypes.Battery;
                row.Firstname = row.Lastname = plain ? "" : crypt1.Encrypt("", true);
                if (!string.IsNullOrEmpty(PkNumber))
                    row.PkNumber = plain ? PkNumber : crypt2.Encrypt(PkNumber, true);
            }
            // The columns that may not be empty, as the user import fills them.
            row.Locked = row.IsGarage = row.IsDeleted = row.IsMaster = row.IsLowSpeed = row.AllowEmailReset = false;
            row.IsValid = row.EmailValid = true;
            row.ServicePartner = Guid.Empty;
            row.ExpirationDate = Globals.MaxDate;
            row.ExpirationParam2_1 = row.ExpirationParam2_2 = row.ExpirationParam2_3 = row.ExpirationParam2_4 = row.ExpirationParam2_5 = 3;
            row.Transponder = UserType == UserTypes.Battery && BatteryMacAddress > 0 ? BatteryMacAddress : 0;
            var exp = MekmDatabaseSettings.DatabaseSettins.ExpirationDate;
            for (int i = 0; i < exp.AlarmName.Length; i++)
            {
                row.SetAlarmProfileExpiration(i, exp.DefaultAlarmProfile[i]);
                row.SetExpirationDate(i, exp.GetNewDefaultExpirationDate(i));
            }
            dsMekm3.Users.AddUsersRow(row);
            Update(UITables.Users, true);
            FillUITable(UITables.Users, Globals.NullDate);
            if (dsMekm3.Users.FindByUserID(UserID) == null)
                return null;

            FillUITable(UITables.UserLinks, Globals.NullDate);
            DataSetMekm3.UserLinksRow link = dsMekm3.UserLinks.AddUserLinksRow(UserID, Guid.NewGuid(), null, GroupID, false, Scope,
                UserType == UserTypes.Battery, UserType == UserTypes.User, UserType == UserTypes.SwUser);
            Update(UITables.UserLinks);
            return link;
        }

        /// <summary>
        /// Copies a user as a software operator of his own (same name, transponder and password) at
        /// the top of the operators tree; false when the user is not found.
        /// </summary>
        public bool CopyUserAsSwUser(Guid UserID, Guid NewUserID, Guid NewLinkID)
        {
            FillUITable(UITables.Users, Globals.NullDate);
            DataSetMekm3.UsersRow source = dsMekm3.Users.FindByUserID(UserID);
            if (source == null || source.IsDeleted)
                return false;
            DataSetMekm3.UsersRow row = dsMekm3.Users.NewUsersRow();
            foreach (DataColumn c in dsMekm3.Users.Columns)
            {
                if (!c.AutoIncrement && !c.ReadOnly && c.ColumnName != "Timestamp")
                    row[c] = source[c];
            }
            row.UserID = NewUserID;
            row.UserType = (byte)UserTypes.SwUser;
            row.IsUser = false;
            row.IsBattery = false;
            row.IsSwUserSoftware = true;
            row.UserGroup = Guid.Empty;
            row.CreationTime = DateTime.Now;
            dsMekm3.Users.AddUsersRow(row);
            Update(UITables.Users, true);
            if (source.HasPassword)
                DsysPassword.CopyPassword(UserID, NewUserID, false, MekmDt.ActualUser);

            FillUITable(UITables.UserLinks, Globals.NullDate);
            dsMekm3.UserLinks.AddUserLinksRow(NewUserID, NewLinkID, null, Guid.Empty, false, row.ParentScope, false, false, true);
            Update(UITables.UserLinks);
            return true;
        }
        #endregion

        #region Look-ups in the data set
        /// <summary>The shifts of a shift model, in their order.</summary>
        public DataSetMekm3.ShiftRow[] GetShiftModel(Guid ShiftModelID)
        {
            return (DataSetMekm3.ShiftRow[])dsMekm3.Shift.Select("ShiftModelID='" + ShiftModelID.ToString() + "'", "Nr");
        }

        /// <summary>The holidays of a holiday list by local date.</summary>
        public Dictionary<DateTime, byte> GetHolidays(Guid HolidayListID)
        {
            Dictionary<DateTime, byte> result = new Dictionary<DateTime, byte>();
            foreach (DataSetMekm3.HolidaysRow row in dsMekm3.Holidays.Select("HolidayListID='" + HolidayListID.ToString() + "'"))
                result[row.Date.Date] = 1;
            return result;
        }

        public DataSetMekm3.ProfilesRow GetProfileByModulID(Guid ModulID)
        {
            DataSetMekm3.ModulesRow row = dsMekm3.Modules.FindByModulID(ModulID);
            return row == null ? null : dsMekm3.Profiles.FindByProfileID(row.ProfileGuid);
        }

        public DataSetMekm3.UI_AlarmProfilesRow GetAlarmProfile(Guid AlarmProfileID, bool ValidOnly = false)
        {
            DataSetMekm3.UI_AlarmProfilesRow row = dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(AlarmProfileID);
            if (row == null || row.RowState == DataRowState.Deleted)
                return null;
            return row;
        }

        public DataSetMekm3.ModulesRow GetModuleByGuid(Guid ModulID, bool UndeletedOnly = false)
        {
            DataSetMekm3.ModulesRow row = dsMekm3.Modules.FindByModulID(ModulID);
            if (row == null || (UndeletedOnly && row.Deleted))
                return null;
            return row;
        }

        /// <summary>The number of the module, -1 when it is unknown.</summary>
        public int GetModulNr(Guid ModulID)
        {
            DataSetMekm3.ModulNrsRow row = dsMekm3.ModulNrs.FindByModulID(ModulID);
            return row == null ? -1 : row.ModulNr;
        }

        /// <summary>The number of the user, -1 when it is unknown.</summary>
        public int GetUserNr(Guid UserID)
        {
            DataSetMekm3.UserNrsRow row = dsMekm3.UserNrs.FindByUserID(UserID);
            return row == null ? -1 : row.UserNr;
        }

        /// <summary>The user's name as the database stores it (for the alarm and trace texts).</summary>
        public string GetCryptedUserName(Guid UserID)
        {
            DataSetMekm3.UsersRow row = dsMekm3.Users.FindByUserID(UserID);
            return row == null ? "" : (row.Lastname + " " + row.Firstname).Trim();
        }

        public bool IsModulClass(Guid AlarmGroup)
        {
            return alarmTypeName.IsModulClass(AlarmGroup);
        }

        public string GetDbAlarmTypeName(DbAlarmLevel AlarmLevel, Guid AlarmGroup, Guid? OwnerID, out Guid icon)
        {
            return alarmTypeName.GetAlarmTypeDefaultName(AlarmLevel, AlarmGroup, OwnerID, out icon);
        }
        #endregion

        protected override void Dispose(bool disposed)
        {
            if (Database == this)
                Database = null;
            base.Dispose(disposed);
            Icons?.Dispose();
            IndividualIcons?.Dispose();
            DsysConfig?.Dispose();
            Dt?.Dispose();
            Connection?.Dispose();
        }
    }
}
