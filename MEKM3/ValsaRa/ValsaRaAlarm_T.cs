/*
 * Collects what the alarm checks need on one SQL connection: about thirty typed table adapters
 * bound to that connection, the system configuration, and one helper object per alarm family, each
 * built with a reference back to this instance. Alarms are tested either through those helpers or
 * through a per-module DbAlarmCache, which loads rows lazily and hands them on. syncObject guards
 * every adapter call made here, and the stopping flag is shared with the helpers. The class also
 * counts new alarms for popups, stores each admin's last seen popup IDs, checks e-mail
 * permissions, builds mail body templates with % codes and maps alarm levels to texts and icons.
 */
namespace ValsaRa
{
    using MEKM3;
    using System;
    using System.Data.SqlClient;

    public partial class ValsaRaAlarm_T : IDisposable, IPelmeNo
    {
        /// <summary>
        /// Volatile, so a true written by Stop or Dispose on one thread is seen by checks reading
        /// it on another thread without taking syncObject. It is internal so the alarm helper
        /// classes can read it. Nothing in this class sets it back to false, so a stopped or
        /// disposed instance stays stopped.
        /// </summary>
        internal volatile bool stopping = false;
        /// <summary>
        /// Set to true only as the last step of Dispose. If a dispose call in between throws, the
        /// flag stays false and a later Dispose call starts over from the top.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Read once in the constructor and never changed. It is passed to MekmDg.Base64ToParam in
        /// MaySeeCauser and MaySeeResetter. The connection field is readonly too, so DBID stays
        /// matched to the database this instance talks to.
        /// </summary>
        private readonly long DBID;
        /// <summary>
        /// May be null. The constructor and Dispose test it before adding or removing the Notify
        /// handler.
        /// </summary>
        private readonly MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient;
        /// <summary>
        /// Shared by every adapter below. Whether this instance owns it is decided by
        /// disposeConnection.
        /// </summary>
        private readonly SqlConnection connection;
        /// <summary>
        /// True only through the connection-string constructor, which creates the connection
        /// itself. The public constructor that takes a SqlConnection passes false.
        /// </summary>
        private readonly bool disposeConnection;
        /// <summary>
        /// Passed unchanged as the first argument of MekmNotifyClient.SetNotify in the private
        /// SetNotify.
        /// </summary>
        private readonly bool notifyForceForeignChanges;
        /// <summary>
        /// Internal, so the helper classes lock the same object as the methods here. The public
        /// connection constructor lets several instances share one Sync object, and with it one
        /// lock over one connection.
        /// </summary>
        internal readonly object syncObject;
        /// <summary>
        /// Re-read by the Notify handler under syncObject. It follows the Transaction setter and is
        /// disposed in Dispose.
        /// </summary>
        internal readonly MekmDsysConfig dSysConfig;
        /// <summary>
        /// Each adapter gets its Connection in the constructor and its Transaction in the
        /// Transaction setter. The adapters are internal because the alarm helper classes query
        /// through them.
        /// </summary>
        internal readonly DataSetDbAlarmTableAdapters.DbAlarmLogTableAdapter taDbAlarmLog;
        internal readonly DataSetDbAlarmTableAdapters.DbAlarmLogPopupTableAdapter taAlarmLogPopup;
        internal readonly DataSetDbAlarmTableAdapters.ScopesByElementTableAdapter taScopesByElement;
        internal readonly DataSetDbAlarmTableAdapters.DbAlarmLastPopupIDTableAdapter taAlarmLastPopup;
        internal readonly DataSetDbAlarmTableAdapters.DbAlarmEmailTableAdapter taDbAlarmEmail;
        internal readonly DataSetDbAlarmTableAdapters.KpiProfilesTableAdapter taKpiProfiles;
        internal readonly DataSetDbAlarmTableAdapters.UI_AlarmProfilesTableAdapter taUI_AlarmProfiles;
        internal readonly DataSetDbAlarmTableAdapters.UI_AlarmProfilesPartTableAdapter taUI_AlarmProfilesPart;
        internal readonly DataSetDbAlarmTableAdapters.ModulesTableAdapter taModules;
        internal readonly DataSetDbAlarmTableAdapters.DxModulesStateTableAdapter taModulesState;
        internal readonly DataSetDbAlarmTableAdapters.StatLogCurrentKpiTableAdapter taCurrentKpi;
        internal readonly DataSetDbAlarmTableAdapters.DxModulesStateKpiTableAdapter taModulesStateKpi;
        internal readonly DataSetDbAlarmTableAdapters.DxModulesStateUvvTableAdapter taModulesStateUvv;
        internal readonly DataSetDbAlarmTableAdapters.DxModulesStateBtrTableAdapter taModulesStateBtr;
        internal readonly DataSetDbAlarmTableAdapters.DxModulesStateCrashCountTableAdapter taModulesStateCrashCount;
        internal readonly DataSetDbAlarmTableAdapters.UsersTableAdapter taUsers;
        internal readonly DataSetDbAlarmTableAdapters.DxUsersStateTableAdapter taUsersState;
        internal readonly DataSetDbAlarmTableAdapters.DxBtrTableAdapter taBtr;
        internal readonly DataSetDbAlarmTableAdapters.UvvViewTableAdapter taUvvView;
        internal readonly DataSetDbAlarmTableAdapters.UserExpirationViewTableAdapter taUserExpirationView;
        internal readonly DataSetDbAlarmTableAdapters.LogEntriesTableAdapter taLogEntries;
        internal readonly DataSetDbAlarmTableAdapters.nmUserClassTableAdapter taNmUserClass;
        internal readonly DataSetDbAlarmTableAdapters.ModulClassesTableAdapter taModulClass;
        internal readonly DataSetDbAlarmTableAdapters.UserClassExpirationViewTableAdapter taUserClassExpirationView;
        internal readonly DataSetDbAlarmTableAdapters.ShiftTableAdapter taShift;
        internal readonly DataSetDbAlarmTableAdapters.HolidaysTableAdapter taHolidays;
        internal readonly DataSetDbAlarmTableAdapters.StatLog24TableAdapter taStatLog24;
        internal readonly DataSetDbAlarmTableAdapters.StateAlarmTableAdapter taStateAlarm;
        internal readonly DataSetDbAlarmTableAdapters.DxModulesStateFinanceTableAdapter taModulesStateFinance;
        internal readonly DataSetDbAlarmTableAdapters.HybridBatViewTableAdapter taHybridBatView;
        /// <summary>
        /// One helper per alarm family. Each is created at the end of the constructor with this as
        /// its argument, after every adapter and dSysConfig have been set.
        /// </summary>
        internal readonly ValsaRaAlarm_T_Alarm Alarm;
        internal readonly ValsaRaAlarm_T_Btr Btr;
        internal readonly ValsaRaAlarm_T_Email Email;
        internal readonly ValsaRaAlarm_T_HwClock HwClock;
        internal readonly ValsaRaAlarm_T_LoadSensorBatteryCapacity LoadSensorBatteryCapacity;
        internal readonly ValsaRaAlarm_T_Profile Profile;
        internal readonly ValsaRaAlarm_T_UVV Uvv;
        internal readonly ValsaRaAlarm_T_Expiration Expiration;
        internal readonly ValsaRaAlarm_T_ClassExpiration ClassExpiration;
        internal readonly ValsaRaAlarm_T_Crash Crash;
        internal readonly ValsaRaAlarm_T_Event Event;
        internal readonly ValsaRaAlarm_T_BatLoadChange BatLoadChange;
        internal readonly ValsaRaAlarm_T_Workload Workload;
        internal readonly ValsaRaAlarm_T_CrashCount CrashCount;
        internal readonly ValsaRaAlarm_T_Kpi Kpi;
        internal readonly ValsaRaAlarm_T_StateAlarm StateAlarm;
        internal readonly ValsaRaAlarm_T_GPS GPS;
        /// <summary>
        /// LongPower and LongLogin share the class ValsaRaAlarm_T_Long. Only the group GUID passed
        /// at construction tells them apart.
        /// </summary>
        internal readonly ValsaRaAlarm_T_Long LongPower;
        internal readonly ValsaRaAlarm_T_Long LongLogin;
        internal readonly ValsaRaAlarm_T_Finance Finance;
        /// <summary>
        /// Filled lazily by TestUvvAlarms and TestExpirationAlarms. Each array is paired with a
        /// Valid flag below, which is set only after the array is assigned and is never cleared.
        /// </summary>
        private string[] uvvAlarmName;
        private string[] expirationAlarmName;
        private string[] batExpirationAlarmName;
        private bool uvvAlarmNameValid;
        private bool expirationAlarmNameValid;
        private bool batExpirationAlarmNameValid;
        /// <summary>
        /// Copied from static members of MekmDsysConfig once, in the constructor. A later
        /// dSysConfig.Refresh does not change these instance copies.
        /// </summary>
        public readonly string KpiThresholdsPower;
        public readonly string KpiThresholdsLogin;
        public readonly string KpiThresholdsUsed;
        public readonly string KpiThresholdsTotal;
        public readonly string KpiThresholdsBls;

        /// <summary>
        /// Creates its own connection through SqlEx.NewSqlConnection and a fresh lock object, then
        /// passes DisposeConnection true. The connection and lock are therefore private to this
        /// instance and are released by Dispose.
        /// </summary>
        public ValsaRaAlarm_T(MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient, string SqlConnectionString, bool NotifyForceForeignChanges = false)
            : this(MekmNotifyClient, SqlEx.NewSqlConnection(SqlConnectionString, "D:\\TALBENOR\\Projekte\\MEKM_2025.0\\ValsaRaAlarm\\ValsaRaAlarm_T.cs"), new object(), true, NotifyForceForeignChanges)
        { }

        /// <summary>
        /// The caller keeps ownership of Connection and of the lock object. This instance never
        /// disposes a connection passed in here.
        /// </summary>
        public ValsaRaAlarm_T(MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient, SqlConnection Connection, object Sync, bool NotifyForceForeignChanges = false)
            : this(MekmNotifyClient, Connection, Sync, false, NotifyForceForeignChanges)
        { }

        /// <summary>
        /// Default true. The constructor overwrites them from configuration parameters, which also
        /// default to true when missing. They are readonly, so they keep their values for the
        /// instance's lifetime, even after dSysConfig.Refresh. They decide whether the serial,
        /// internal-number and description lines appear in the module mail bodies.
        /// </summary>
        private readonly bool ShowSerialNumber = true;
        private readonly bool ShowInternalNumber = true;
        private readonly bool ShowDescription = true;

        /// <summary>
        /// All table adapters share one connection, and all access to it is serialized through
        /// syncObject. Callers that share a connection must pass the same Sync object, or their
        /// commands can interleave.
        /// </summary>
        private ValsaRaAlarm_T(MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient, SqlConnection Connection, object Sync, bool DisposeConnection, bool NotifyForceForeignChanges)
        {
            // These fields are assigned before the MekmDsys block because dSysConfig below is
            // built with the field connection. If they were moved after it, that call would
            // receive null.
            this.MekmNotifyClient = MekmNotifyClient;
            connection = Connection;
            syncObject = Sync;
            disposeConnection = DisposeConnection;
            notifyForceForeignChanges = NotifyForceForeignChanges;

            // DBID and the database version are read once here. DBID is later needed to decode the
            // e-mail permission parameter.
            using (MekmDsys dsys = new MekmDsys(Connection, true))
            {
                DBID = dsys.DBID;
                // dSysConfig outlives dsys, which is disposed when the using block ends.
                // dSysConfig itself is disposed in Dispose.
                dSysConfig = new MekmDsysConfig(dsys.DbVersion, connection);
            }

            // These are static values of MekmDsysConfig, read after dSysConfig has been built.
            KpiThresholdsPower = MekmDsysConfig.sPowerThresholds;
            KpiThresholdsLogin = MekmDsysConfig.sLoginThresholds;
            KpiThresholdsUsed = MekmDsysConfig.sUsedThresholds;
            KpiThresholdsTotal = MekmDsysConfig.sTotalThresholds;
            KpiThresholdsBls = MekmDsysConfig.sBlsThresholds;
            // Each parameter that is missing falls back to true, so the matching line is shown in
            // the mail bodies.
            ShowSerialNumber = dSysConfig.GetParamValueBool("chkViewModulSerialNumber", true);
            ShowInternalNumber = dSysConfig.GetParamValueBool("chkViewModulIntNumber", true);
            ShowDescription = dSysConfig.GetParamValueBool("chkViewModulDescription", true);
            // Every adapter is created and then pointed at the shared connection. That puts all of
            // them under one lock and lets the Transaction setter put all of them into one
            // transaction.
            taDbAlarmLog = new DataSetDbAlarmTableAdapters.DbAlarmLogTableAdapter();
            taDbAlarmLog.Connection = connection;
            taAlarmLogPopup = new DataSetDbAlarmTableAdapters.DbAlarmLogPopupTableAdapter();
            taAlarmLogPopup.Connection = connection;
            // Popup queries get a 300-second timeout. They aggregate the alarm log from a start ID
            // and can run longer than the adapter default.
            taAlarmLogPopup.Timeout = 300;
            taScopesByElement = new DataSetDbAlarmTableAdapters.ScopesByElementTableAdapter();
            taScopesByElement.Connection = connection;
            taAlarmLastPopup = new DataSetDbAlarmTableAdapters.DbAlarmLastPopupIDTableAdapter();
            taAlarmLastPopup.Connection = connection;
            taDbAlarmEmail = new DataSetDbAlarmTableAdapters.DbAlarmEmailTableAdapter();
            taDbAlarmEmail.Connection = connection;
            taKpiProfiles = new DataSetDbAlarmTableAdapters.KpiProfilesTableAdapter();
            taKpiProfiles.Connection = connection;
            taUI_AlarmProfiles = new DataSetDbAlarmTableAdapters.UI_AlarmProfilesTableAdapter();
            taUI_AlarmProfiles.Connection = connection;
            taUI_AlarmProfilesPart = new DataSetDbAlarmTableAdapters.UI_AlarmProfilesPartTableAdapter();
            taUI_AlarmProfilesPart.Connection = connection;
            taModules = new DataSetDbAlarmTableAdapters.ModulesTableAdapter();
            taModules.Connection = connection;
            taModulesStateUvv = new DataSetDbAlarmTableAdapters.DxModulesStateUvvTableAdapter();
            taModulesStateUvv.Connection = connection;
            taModulesStateBtr = new DataSetDbAlarmTableAdapters.DxModulesStateBtrTableAdapter();
            taModulesStateBtr.Connection = connection;
            taModulesStateCrashCount = new DataSetDbAlarmTableAdapters.DxModulesStateCrashCountTableAdapter();
            taModulesStateCrashCount.Connection = connection;
            taModulesStateKpi = new DataSetDbAlarmTableAdapters.DxModulesStateKpiTableAdapter();
            taModulesStateKpi.Connection = connection;
            taCurrentKpi = new DataSetDbAlarmTableAdapters.StatLogCurrentKpiTableAdapter();
            taCurrentKpi.Connection = connection;
            taModulesState = new DataSetDbAlarmTableAdapters.DxModulesStateTableAdapter();
            taModulesState.Connection = connection;
            taUsers = new DataSetDbAlarmTableAdapters.UsersTableAdapter();
            taUsers.Connection = connection;
            taUsersState = new DataSetDbAlarmTableAdapters.DxUsersStateTableAdapter();
            taUsersState.Connection = connection;
            taBtr = new DataSetDbAlarmTableAdapters.DxBtrTableAdapter();
            taBtr.Connection = connection;
            taUvvView = new DataSetDbAlarmTableAdapters.UvvViewTableAdapter();
            taUvvView.Connection = connection;
            taUserExpirationView = new DataSetDbAlarmTableAdapters.UserExpirationViewTableAdapter();
            taUserExpirationView.Connection = connection;
            taLogEntries = new DataSetDbAlarmTableAdapters.LogEntriesTableAdapter();
            taLogEntries.Connection = connection;
            taNmUserClass = new DataSetDbAlarmTableAdapters.nmUserClassTableAdapter();
            taNmUserClass.Connection = connection;
            taModulClass = new DataSetDbAlarmTableAdapters.ModulClassesTableAdapter();
            taModulClass.Connection = connection;
            taUserClassExpirationView = new DataSetDbAlarmTableAdapters.UserClassExpirationViewTableAdapter();
            taUserClassExpirationView.Connection = connection;
            taShift = new DataSetDbAlarmTableAdapters.ShiftTableAdapter();
            taShift.Connection = connection;
            taHolidays = new DataSetDbAlarmTableAdapters.HolidaysTableAdapter();
            taHolidays.Connection = connection;
            taStatLog24 = new DataSetDbAlarmTableAdapters.StatLog24TableAdapter();
            // The parameter Connection is used from here on. It is the same object as the field
            // connection, which was assigned from it at the top.
            taStatLog24.Connection = Connection;
            taStateAlarm = new DataSetDbAlarmTableAdapters.StateAlarmTableAdapter();
            taStateAlarm.Connection = Connection;
            taModulesStateFinance = new DataSetDbAlarmTableAdapters.DxModulesStateFinanceTableAdapter();
            taModulesStateFinance.Connection = Connection;
            taHybridBatView = new DataSetDbAlarmTableAdapters.HybridBatViewTableAdapter();
            taHybridBatView.Connection = Connection;
            // Each helper receives this, so it reaches the adapters, syncObject and stopping
            // through the fields above.
            Alarm = new ValsaRaAlarm_T_Alarm(this);
            Btr = new ValsaRaAlarm_T_Btr(this);
            Email = new ValsaRaAlarm_T_Email(this);
            HwClock = new ValsaRaAlarm_T_HwClock(this);
            LoadSensorBatteryCapacity = new ValsaRaAlarm_T_LoadSensorBatteryCapacity(this);
            Profile = new ValsaRaAlarm_T_Profile(this);
            Uvv = new ValsaRaAlarm_T_UVV(this);
            Expiration = new ValsaRaAlarm_T_Expiration(this);
            ClassExpiration = new ValsaRaAlarm_T_ClassExpiration(this);
            Crash = new ValsaRaAlarm_T_Crash(this);
            Event = new ValsaRaAlarm_T_Event(this);
            BatLoadChange = new ValsaRaAlarm_T_BatLoadChange(this);
            Workload = new ValsaRaAlarm_T_Workload(this);
            CrashCount = new ValsaRaAlarm_T_CrashCount(this);
            Kpi = new ValsaRaAlarm_T_Kpi(this);
            StateAlarm = new ValsaRaAlarm_T_StateAlarm(this);
            GPS = new ValsaRaAlarm_T_GPS(this);
            // The group GUID passed here is the one stored in the alarm log and used by
            // AlarmLevelName.
            LongPower = new ValsaRaAlarm_T_Long(this, DbAlarmGroup.LongPower);
            LongLogin = new ValsaRaAlarm_T_Long(this, DbAlarmGroup.LongLogin);
            Finance = new ValsaRaAlarm_T_Finance(this);
            // The handler is removed again in Dispose. Without that, the notify client would keep
            // this instance alive.
            if (this.MekmNotifyClient != null)
                this.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
        }

        /// <summary>
        /// A table change made elsewhere makes the system configuration of the alarms (KPI types,
        /// departure-control texts, service partners...) be read again.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            // Other message types, and table changes with any other refresh mode, are ignored.
            // Refresh runs under syncObject, so it cannot swap configuration while a method here
            // reads dSysConfig under the same lock.
            if (e.NotifyMessageType == MEKM3.Remote.Client.MessageTypes.TableChanged && e.RefreshMode == MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
            {
                lock (syncObject)
                    dSysConfig.Refresh();
            }
        }

        /// <summary>
        /// Stop only raises the flag. Running checks read it and end on their own; nothing is
        /// cancelled here.
        /// </summary>
        public void Stop()
        {
            // Unlike Dispose, Stop leaves the connection, the adapters and the Notify subscription
            // in place.
            stopping = true;
        }

        /// <summary>
        /// for implementing IDisposable
        /// </summary>
        public virtual void Dispose()
        {
            // Dispose may be called repeatedly; only the first call does work. The connection is
            // disposed only when this instance opened it through the connection-string
            // constructor.
            if (disposed)
                return;

            // stopping is raised first, so checks still running on other threads can see it before
            // the adapters they use are disposed.
            stopping = true;
            // Removing the handler before dSysConfig.Dispose keeps new Notify calls from reaching
            // a disposed configuration.
            if (MekmNotifyClient != null)
                MekmNotifyClient.Notify -= MekmNotifyClient_Notify;

            // The configuration and adapters are disposed before the connection. The connection is
            // disposed last, and only when this instance owns it.
            dSysConfig.Dispose();
            taDbAlarmLog.Dispose();
            taAlarmLogPopup.Dispose();
            taScopesByElement.Dispose();
            taAlarmLastPopup.Dispose();
            taDbAlarmEmail.Dispose();
            taKpiProfiles.Dispose();
            taUI_AlarmProfiles.Dispose();
            taUI_AlarmProfilesPart.Dispose();
            taModules.Dispose();
            taModulesStateUvv.Dispose();
            taModulesStateBtr.Dispose();
            taModulesStateCrashCount.Dispose();
            taCurrentKpi.Dispose();
            taModulesStateKpi.Dispose();
            taModulesState.Dispose();
            taUsers.Dispose();
            taUsersState.Dispose();
            taBtr.Dispose();
            taUvvView.Dispose();
            taUserExpirationView.Dispose();
            taLogEntries.Dispose();
            taNmUserClass.Dispose();
            taModulClass.Dispose();
            taUserClassExpirationView.Dispose();
            taShift.Dispose();
            taHolidays.Dispose();
            taStatLog24.Dispose();
            taStateAlarm.Dispose();
            if (disposeConnection)
                connection.Dispose();
            // A caller-supplied connection is left in whatever state it had, open or closed.
            disposed = true;
        }

        /// <summary>
        /// Exposes the shared connection, so outside code can run its own commands on it. Those
        /// commands should lock the same Sync object.
        /// </summary>
        public System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                return connection;
            }
        }

        /// <summary>
        /// Open and Close in sequence only prove the connection string works. The connection is
        /// left closed afterwards.
        /// </summary>
        public void TestConnection()
        {
            // Needs a closed connection: SqlConnection.Open throws InvalidOperationException on
            // one that is already open. Login and network failures surface as exceptions to the
            // caller.
            connection.Open();
            connection.Close();
        }

        private string GetParamValueEmailPermissionLive()
        {
            // Read anew on every permission check, under the lock, so this query does not
            // interleave with other commands on the shared connection.
            lock (syncObject)
                return dSysConfig.GetParamValueStringLive("EmailPermission", "");
        }

        /// <summary>
        /// Checks whether the recipient may see the causer of an alarm. The permission parameter
        /// decodes to ';'-separated entries, each shaped "address,causerFlag,resetterFlag". Entry 0
        /// is skipped. Any failure to decode means no permission.
        /// </summary>
        public bool MaySeeCauser(string CryptedEmailAddress)
        {
            // A fresh MekmCrypt is made per call and disposed when the using block ends. It
            // decrypts both the recipient and each listed address.
            using (ElviLix.MekmCrypt MekmCrypt = new ElviLix.MekmCrypt(false))
            {
                // The recipient is normalized once: decrypted, lower-cased with the invariant
                // culture and trimmed. For example, text in mixed case with trailing blanks
                // becomes lower case without them. Each entry below is compared in the same
                // normalized form.
                string EmailAddress = MekmCrypt.Decrypt(CryptedEmailAddress, false).ToLowerInvariant().Trim();
                string ParamValue = GetParamValueEmailPermissionLive();
                string[] Params;
                // The parameter is decoded with the database's DBID. A value saved for another
                // database therefore fails to decode, which falls into the catch and denies
                // access.
                try { Params = MekmDg.Base64ToParam(ParamValue, "<SAVE_PASSPHRASE>", DBID).Split(';'); }
                catch { return false; }
                // The loop returns on the first entry that grants access, so later entries are not
                // examined. If no entry matches, the method ends with false.
                for (int i = 1; i < Params.Length; i++)
                {
                    string[] adcp = Params[i].Split(',');
                    // Only entries with index 1 set to "true" count here. A shorter entry, or any
                    // other text, is ignored.
                    if (adcp.Length > 1 && adcp[1].ToLowerInvariant() == "true")
                    {
                        string TestEmailAddressCrypted = adcp[0].Trim();
                        // A bare "*" grants every recipient.
                        if (TestEmailAddressCrypted == "*")
                            return true;
                        // A domain wildcard: an entry "*@abc" drops its leading '*' and matches
                        // any recipient whose normalized address ends with "@abc".
                        bool IsAt = TestEmailAddressCrypted.StartsWith("*@");
                        if (IsAt)
                        {
                            // The wildcard suffix is lower-cased to match the lower-cased
                            // recipient. For example "*@ABC" still matches a recipient ending in
                            // "@abc".
                            bool Allowed = EmailAddress.EndsWith(adcp[0].Substring(1).ToLowerInvariant());
                            if (Allowed)
                                return true;
                        }
                        // Other entries hold an encrypted address and match only when the
                        // decrypted, lower-cased and trimmed text equals the recipient exactly.
                        string TestEmailAddress = MekmCrypt.Decrypt(adcp[0], false).ToLowerInvariant().Trim();
                        if (TestEmailAddress == EmailAddress)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same rules as MaySeeCauser, but reads the resetter flag at index 2. An entry needs at
        /// least three fields to count.
        /// </summary>
        public bool MaySeeResetter(string CryptedEmailAddress)
        {
            // Shares every step with MaySeeCauser except the flag column it tests.
            using (ElviLix.MekmCrypt MekmCrypt = new ElviLix.MekmCrypt(false))
            {
                string EmailAddress = MekmCrypt.Decrypt(CryptedEmailAddress, false).ToLowerInvariant().Trim();
                string ParamValue = GetParamValueEmailPermissionLive();
                string[] Params;
                try { Params = MekmDg.Base64ToParam(ParamValue, "<SAVE_PASSPHRASE>", DBID).Split(';'); }
                catch { return false; }
                for (int i = 1; i < Params.Length; i++)
                {
                    string[] adcp = Params[i].Split(',');
                    // The flag is read at index 2. Worked example: "enc,true,false" grants the
                    // causer only, "enc,false,true" grants the resetter only, and the two-field
                    // "enc,true" grants the causer but never the resetter, since it fails the
                    // Length > 2 test.
                    if (adcp.Length > 2 && adcp[2].ToLowerInvariant() == "true")
                    {
                        string TestEmailAddressCrypted = adcp[0].Trim();
                        if (TestEmailAddressCrypted == "*")
                            return true;
                        bool IsAt = TestEmailAddressCrypted.StartsWith("*@");
                        if (IsAt)
                        {
                            bool Allowed = EmailAddress.EndsWith(adcp[0].Substring(1).ToLowerInvariant());
                            if (Allowed)
                                return true;
                        }
                        string TestEmailAddress = MekmCrypt.Decrypt(adcp[0], false).ToLowerInvariant().Trim();
                        if (TestEmailAddress == EmailAddress)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Missing row, or NULL columns, both give 0. Callers can treat 0 as "no alarm shown yet".
        /// </summary>
        public void GetLastPopupID(System.Guid SwUserAdminID, out int LastModulPopupID, out int LastUserPopupID, out int LastBatteryPopupID)
        {
            // The query runs under the lock. Only the first returned row is used.
            lock (syncObject)
            {
                DataSetDbAlarm.DbAlarmLastPopupIDDataTable dt = taAlarmLastPopup.GetLastPopupIDByUserAdminID(SwUserAdminID);
                // A null table and an empty table are treated the same and fall through to the
                // zero results below.
                if (dt != null && dt.Count > 0)
                {
                    LastModulPopupID = dt[0].IsLastModulPopupAlarmIDNull() ? 0 : dt[0].LastModulPopupAlarmID;
                    LastUserPopupID = dt[0].IsLastUserPopupAlarmIDNull() ? 0 : dt[0].LastUserPopupAlarmID;
                    LastBatteryPopupID = dt[0].IsLastBatteryPopupAlarmIDNull() ? 0 : dt[0].LastBatteryPopupAlarmID;
                    return;
                }
            }
            // Reached only when no row was found. The three out values are set after the lock has
            // been released.
            LastModulPopupID = 0;
            LastUserPopupID = 0;
            LastBatteryPopupID = 0;
        }

        /// <summary>
        /// The update and the optional insert run inside one lock. Two calls sharing this lock
        /// therefore cannot both see 0 updated rows and insert twice for the same admin.
        /// </summary>
        public void SetLastModulPopupID(System.Guid SwUserAdminID, int LastPopupID)
        {
            lock (syncObject)
            {
                // The update returns the number of changed rows. 0 means this admin has no row
                // yet, so one is inserted with the other two popup IDs set to 0.
                if (taAlarmLastPopup.SetLastModulPopupID(LastPopupID, SwUserAdminID) == 0)
                    taAlarmLastPopup.InsertLastPopupID(SwUserAdminID, LastPopupID, 0, 0);
            }
        }

        /// <summary>
        /// Same update-then-insert as SetLastModulPopupID. A new row holds the given ID in the user
        /// column and 0 in the other two.
        /// </summary>
        public void SetLastUserPopupID(System.Guid SwUserAdminID, int LastPopupID)
        {
            lock (syncObject)
            {
                if (taAlarmLastPopup.SetLastUserPopupID(LastPopupID, SwUserAdminID) == 0)
                    taAlarmLastPopup.InsertLastPopupID(SwUserAdminID, 0, LastPopupID, 0);
            }
        }

        /// <summary>
        /// Same pattern. A new row holds 0, 0 and the battery ID, in that column order.
        /// </summary>
        public void SetLastBatteryPopupID(System.Guid SwUserAdminID, int LastPopupID)
        {
            lock (syncObject)
            {
                if (taAlarmLastPopup.SetLastBatteryPopupID(LastPopupID, SwUserAdminID) == 0)
                    taAlarmLastPopup.InsertLastPopupID(SwUserAdminID, 0, 0, LastPopupID);
            }
        }

        /// <summary>
        /// A class holding three struct fields. Because ModulAlarms, UserAlarms and BatteryAlarms
        /// are fields, code such as Result.ModulAlarms.Warnings += n changes the stored struct in
        /// place. If they became properties, that line would not compile, since a property returns
        /// a copy.
        /// </summary>
        public class NewAlarms
        {
            public int TotalCount;
            public int PopupCount;
            /// <summary>
            /// Filled from the battery source only. Module and crash rows both go to ModulAlarms.
            /// </summary>
            public NewAlarmTypes BatteryAlarms;
            public NewAlarmTypes UserAlarms;
            public NewAlarmTypes ModulAlarms;
        }
        /// <summary>
        /// A plain struct, so a new NewAlarms starts every counter and MaxAlarmID at 0.
        /// </summary>
        public struct NewAlarmTypes
        {
            public int TotalCount, Warnings, Alarms, Overdues, Resets, LimitChanged, Crashes;
            /// <summary>
            /// The highest alarm ID among the rows counted for this source. It only grows within
            /// one call and stays 0 when no row reaches the totals.
            /// </summary>
            public int MaxAlarmID;
        };

        /// <summary>
        /// Counts alarms newer than the given start IDs, per source, filtered by the user's scopes.
        /// Levels outside the switch are skipped entirely through 'continue'. A known level adds
        /// its LevelCount to the totals even when the scope flag hides it. Only PopupCount and the
        /// per-level counter depend on the flag.
        /// </summary>
        public NewAlarms CountNewAlarmsByLevel(SoftwareUser ActualSoftwareUser, int FirstBatteryAlarmID, int FirstUserAlarmID, int FirstModulAlarmID)
        {
            // Every counter starts at 0. The result is returned even when all four queries yield
            // no rows.
            NewAlarms Result = new NewAlarms();
            //Modul
            using (ValsaRaAlarmScopes Scopes = new ValsaRaAlarmScopes(ActualSoftwareUser, taScopesByElement.GetData()))
            {
                // Module rows start from FirstModulAlarmID. The crash query below uses the same
                // start ID, because crash rows are also counted as module alarms.
                using (DataSetDbAlarm.DbAlarmLogPopupDataTable dt = GetDataModul(FirstModulAlarmID))
                {
                    foreach (DataSetDbAlarm.DbAlarmLogPopupRow dr in dt.Rows)
                    {
                        // Scope flags depend on the element of each row, so they must be loaded
                        // before the level is tested.
                        Scopes.LoadElement(dr);
                        // The stored level is cast to DbAlarmLevel. A value outside the five
                        // handled cases reaches default and the row is skipped.
                        DbAlarmLevel AlarmLevel = (DbAlarmLevel)(dr.AlarmLevel);
                        switch (AlarmLevel)
                        {
                            case DbAlarmLevel.Reset_NoAlarm:
                                if (Scopes.CountResets) { Result.PopupCount += dr.Popup; Result.ModulAlarms.Resets += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Warning:
                                if (Scopes.CountWarnings) { Result.PopupCount += dr.Popup; Result.ModulAlarms.Warnings += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Alarm:
                                if (Scopes.CountAlarms) { Result.PopupCount += dr.Popup; Result.ModulAlarms.Alarms += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Overdue:
                                if (Scopes.CountOverdues) { Result.PopupCount += dr.Popup; Result.ModulAlarms.Overdues += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.LimitChanged:
                                if (Scopes.CountLimitChanged) { Result.PopupCount += dr.Popup; Result.ModulAlarms.LimitChanged += dr.LevelCount; }
                                break;
                            // continue also skips the totals and the MaxAlarmID update. For
                            // example, a row with level Unknown adds nothing and does not raise
                            // MaxAlarmID.
                            default:
                                continue;
                        }
                        // Worked example: a Warning row with LevelCount 3 and Popup 1, under a
                        // scope whose CountWarnings is false, leaves Warnings and PopupCount
                        // unchanged but adds 3 to ModulAlarms.TotalCount and 3 to
                        // Result.TotalCount.
                        Result.ModulAlarms.TotalCount += dr.LevelCount;
                        Result.TotalCount += dr.LevelCount;
                        // MaxAlarmID is raised for every known level, whether or not the scope
                        // flag allowed the row to be counted.
                        if (dr.MaxAlarmID > Result.ModulAlarms.MaxAlarmID)
                            Result.ModulAlarms.MaxAlarmID = dr.MaxAlarmID;
                    }
                }
                //CRASH Modul, Alarms
                using (DataSetDbAlarm.DbAlarmLogPopupDataTable dt = GetDataCrash(FirstModulAlarmID))
                {
                    // Crash rows fold Warning, Alarm and Overdue into one Crashes counter under
                    // CountCrashes. Reset and LimitChanged still use their usual flags and
                    // counters.
                    foreach (DataSetDbAlarm.DbAlarmLogPopupRow dr in dt.Rows)
                    {
                        Scopes.LoadElement(dr);
                        DbAlarmLevel AlarmLevel = (DbAlarmLevel)(dr.AlarmLevel);
                        switch (AlarmLevel)
                        {
                            // Crash resets add to the same ModulAlarms.Resets as ordinary module
                            // resets, so the two cannot be told apart in the result.
                            case DbAlarmLevel.Reset_NoAlarm:
                                if (Scopes.CountResets) { Result.PopupCount += dr.Popup; Result.ModulAlarms.Resets += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Warning:
                                if (Scopes.CountCrashes) { Result.PopupCount += dr.Popup; Result.ModulAlarms.Crashes += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Alarm:
                                if (Scopes.CountCrashes) { Result.PopupCount += dr.Popup; Result.ModulAlarms.Crashes += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Overdue:
                                if (Scopes.CountCrashes) { Result.PopupCount += dr.Popup; Result.ModulAlarms.Crashes += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.LimitChanged:
                                if (Scopes.CountLimitChanged) { Result.PopupCount += dr.Popup; Result.ModulAlarms.LimitChanged += dr.LevelCount; }
                                break;
                            default:
                                continue;
                        }
                        Result.ModulAlarms.TotalCount += dr.LevelCount;
                        Result.TotalCount += dr.LevelCount;
                        if (dr.MaxAlarmID > Result.ModulAlarms.MaxAlarmID)
                            Result.ModulAlarms.MaxAlarmID = dr.MaxAlarmID;
                    }
                }
                //BATTERY
                using (DataSetDbAlarm.DbAlarmLogPopupDataTable dt = GetDataBattery(FirstBatteryAlarmID))
                {
                    // Battery rows start from their own FirstBatteryAlarmID and go to
                    // BatteryAlarms, with the same flag rules as module rows.
                    foreach (DataSetDbAlarm.DbAlarmLogPopupRow dr in dt.Rows)
                    {
                        Scopes.LoadElement(dr);
                        DbAlarmLevel AlarmLevel = (DbAlarmLevel)(dr.AlarmLevel);
                        switch (AlarmLevel)
                        {
                            case DbAlarmLevel.Reset_NoAlarm:
                                if (Scopes.CountResets) { Result.PopupCount += dr.Popup; Result.BatteryAlarms.Resets += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Warning:
                                if (Scopes.CountWarnings) { Result.PopupCount += dr.Popup; Result.BatteryAlarms.Warnings += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Alarm:
                                if (Scopes.CountAlarms) { Result.PopupCount += dr.Popup; Result.BatteryAlarms.Alarms += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Overdue:
                                if (Scopes.CountOverdues) { Result.PopupCount += dr.Popup; Result.BatteryAlarms.Overdues += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.LimitChanged:
                                if (Scopes.CountLimitChanged) { Result.PopupCount += dr.Popup; Result.BatteryAlarms.LimitChanged += dr.LevelCount; }
                                break;
                            default:
                                continue;
                        }
                        Result.BatteryAlarms.TotalCount += dr.LevelCount;
                        Result.TotalCount += dr.LevelCount;
                        if (dr.MaxAlarmID > Result.BatteryAlarms.MaxAlarmID)
                            Result.BatteryAlarms.MaxAlarmID = dr.MaxAlarmID;
                    }
                }
                //User
                using (DataSetDbAlarm.DbAlarmLogPopupDataTable dt = GetDataUser(FirstUserAlarmID))
                {
                    // User rows start from FirstUserAlarmID and go to UserAlarms, again with the
                    // module-row flag rules.
                    foreach (DataSetDbAlarm.DbAlarmLogPopupRow dr in dt.Rows)
                    {
                        Scopes.LoadElement(dr);
                        DbAlarmLevel AlarmLevel = (DbAlarmLevel)(dr.AlarmLevel);
                        switch (AlarmLevel)
                        {
                            case DbAlarmLevel.Reset_NoAlarm:
                                if (Scopes.CountResets) { Result.PopupCount += dr.Popup; Result.UserAlarms.Resets += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Warning:
                                if (Scopes.CountWarnings) { Result.PopupCount += dr.Popup; Result.UserAlarms.Warnings += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Alarm:
                                if (Scopes.CountAlarms) { Result.PopupCount += dr.Popup; Result.UserAlarms.Alarms += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.Overdue:
                                if (Scopes.CountOverdues) { Result.PopupCount += dr.Popup; Result.UserAlarms.Overdues += dr.LevelCount; }
                                break;
                            case DbAlarmLevel.LimitChanged:
                                if (Scopes.CountLimitChanged) { Result.PopupCount += dr.Popup; Result.UserAlarms.LimitChanged += dr.LevelCount; }
                                break;
                            default:
                                continue;
                        }
                        Result.UserAlarms.TotalCount += dr.LevelCount;
                        Result.TotalCount += dr.LevelCount;
                        if (dr.MaxAlarmID > Result.UserAlarms.MaxAlarmID)
                            Result.UserAlarms.MaxAlarmID = dr.MaxAlarmID;
                    }
                }
            }
            // Result.TotalCount is the sum of the three per-source TotalCount values, since every
            // row added to a source total is also added to it.
            return Result;
        }

        /// <summary>
        /// Retries once after SQL Server error 1205, which marks this session as the deadlock
        /// victim. The lock is released during the 1–2 second random wait so other threads can
        /// proceed. A second failure, or any other SqlException, propagates.
        /// </summary>
        private DataSetDbAlarm.DbAlarmLogPopupDataTable GetDataModul(int LastFirstAlarmID)
        {
            try
            {
                // The crash group GUIDs are passed as query parameters. The lock covers the query
                // only.
                lock (syncObject)
                    return taAlarmLogPopup.GetDataModul(LastFirstAlarmID, DbAlarmGroup.Crash, DbAlarmGroup.CrashIntActive, DbAlarmGroup.CrashIntPassive);
            }
            catch (SqlException ex)
            {
                // 1205 is the SQL Server error number for a deadlock victim. Any other
                // SqlException is rethrown unchanged, keeping its stack trace.
                if (ex.Number == 1205)
                {
                    // Random.Next excludes its upper bound, so the wait is 1000 to 1999 ms. No
                    // lock is held here: the first lock block was left when the exception escaped
                    // it.
                    System.Threading.Thread.Sleep(new Random().Next(1000, 2000));
                    lock (syncObject)
                        return taAlarmLogPopup.GetDataModul(LastFirstAlarmID, DbAlarmGroup.Crash, DbAlarmGroup.CrashIntActive, DbAlarmGroup.CrashIntPassive);
                }
                else
                    throw;
            }
        }

        /// <summary>
        /// Public and virtual, with the same one-retry-on-1205 logic as GetDataModul. It passes the
        /// same three crash groups to the crash query.
        /// </summary>
        public virtual DataSetDbAlarm.DbAlarmLogPopupDataTable GetDataCrash(int LastFirstAlarmID)
        {
            try
            {
                lock (syncObject)
                    return taAlarmLogPopup.GetDataCrash(LastFirstAlarmID, DbAlarmGroup.Crash, DbAlarmGroup.CrashIntActive, DbAlarmGroup.CrashIntPassive);
            }
            catch (SqlException ex)
            {
                if (ex.Number == 1205)
                {
                    System.Threading.Thread.Sleep(new Random().Next(1000, 2000));
                    lock (syncObject)
                        return taAlarmLogPopup.GetDataCrash(LastFirstAlarmID, DbAlarmGroup.Crash, DbAlarmGroup.CrashIntActive, DbAlarmGroup.CrashIntPassive);
                }
                else
                    throw;
            }
        }

        /// <summary>
        /// Same retry logic. The battery query takes only the start ID.
        /// </summary>
        public virtual DataSetDbAlarm.DbAlarmLogPopupDataTable GetDataBattery(int LastFirstAlarmID)
        {
            try
            {
                lock (syncObject)
                    return taAlarmLogPopup.GetDataBattery(LastFirstAlarmID);
            }
            catch (SqlException ex)
            {
                if (ex.Number == 1205)
                {
                    System.Threading.Thread.Sleep(new Random().Next(1000, 2000));
                    lock (syncObject)
                        return taAlarmLogPopup.GetDataBattery(LastFirstAlarmID);
                }
                else
                    throw;
            }
        }

        /// <summary>
        /// Same retry logic for the user query, which also takes only the start ID.
        /// </summary>
        public virtual DataSetDbAlarm.DbAlarmLogPopupDataTable GetDataUser(int LastFirstAlarmID)
        {
            try
            {
                lock (syncObject)
                    return taAlarmLogPopup.GetDataUser(LastFirstAlarmID);
            }
            catch (SqlException ex)
            {
                if (ex.Number == 1205)
                {
                    System.Threading.Thread.Sleep(new Random().Next(1000, 2000));
                    lock (syncObject)
                        return taAlarmLogPopup.GetDataUser(LastFirstAlarmID);
                }
                else
                    throw;
            }
        }

        /// <summary>
        /// These GUIDs identify alarm groups in stored data, so they must never change. The array
        /// order matters too: the index returned by the Get…Index methods addresses parallel
        /// per-index settings and names.
        /// </summary>
        public static class DbAlarmGroup
        {
            /// <summary>
            /// Linear search over the Uvv array. For example Uvv3 gives 2, and a GUID not in the
            /// array gives -1.
            /// </summary>
            public static int GetUvvIndex(Guid Group)
            {
                for (int i = 0; i < Uvv.Length; i++)
                    if (Group == Uvv[i])
                        return i;
                return -1;
            }

            /// <summary>
            /// For example Btr7 gives 6. A GUID not in the array gives -1.
            /// </summary>
            public static int GetBtrIndex(Guid Group)
            {
                for (int i = 0; i < Btr.Length; i++)
                    if (Group == Btr[i])
                        return i;
                return -1;
            }

            /// <summary>
            /// Reads the type from the settings array at the same index as the group. An unknown
            /// group gives 0.
            /// </summary>
            public static byte GetBtrType(Guid Group)
            {
                // Btr2, for example, reads AlarmType[1]. The settings array must therefore have an
                // entry at every index that the Btr array has.
                for (int i = 0; i < Btr.Length; i++)
                    if (Group == Btr[i])
                        return MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[i];
                return 0;
            }

            /// <summary>
            /// An unknown group falls back to the generic BTR alarm icon.
            /// </summary>
            public static Guid GetBtrIcon(Guid Group)
            {
                // Uses the same index as GetBtrType, here into IconID.
                for (int i = 0; i < Btr.Length; i++)
                    if (Group == Btr[i])
                        return MekmDatabaseSettings.DatabaseSettins.BtrAlarm.IconID[i];
                return MekmGuids.GuidAlarmProfileBtrIcon;
            }

            /// <summary>
            /// For example BatExpiration1 gives 0, and an unknown GUID gives -1.
            /// </summary>
            public static int GetBatExpirationIndex(Guid Group)
            {
                for (int i = 0; i < BatExpiration.Length; i++)
                    if (Group == BatExpiration[i])
                        return i;
                return -1;
            }

            /// <summary>
            /// For example Expiration5 gives 4, and an unknown GUID gives -1.
            /// </summary>
            public static int GetExpirationIndex(Guid Group)
            {
                for (int i = 0; i < Expiration.Length; i++)
                    if (Group == Expiration[i])
                        return i;
                return -1;
            }

            /// <summary>
            /// Each group is one fixed GUID. AlarmLevelName compares a group against these fields
            /// to choose its wording.
            /// </summary>
            public static Guid Btr1 = new Guid("{2381e464-a613-4913-b200-eeac52a0944c}");
            public static Guid Btr2 = new Guid("{509f75cc-a514-4a29-bf26-6285bd2b5abd}");
            public static Guid Btr3 = new Guid("{717DF9AF-171B-4D3C-8999-650B76E22973}");
            public static Guid Btr4 = new Guid("{2E36C21E-FBB0-474C-A077-2F61B087C483}");
            public static Guid Btr5 = new Guid("{531B1691-F93F-4D29-9B3C-699B2F40C837}");
            public static Guid Btr6 = new Guid("{7BBEE2D3-0CAD-4B11-80C2-DE7DDE55E67E}");
            public static Guid Btr7 = new Guid("{76998982-F300-43B6-BAC5-01C10EA5EAFD}");
            public static Guid Btr8 = new Guid("{E471BA9E-96C0-47B2-9CCE-44CE9FC55FD2}");
            public static Guid Btr9 = new Guid("{C83DAFDD-2897-480F-BB93-29692A4541C5}");
            public static Guid Btr10 = new Guid("{04B396ED-7CE6-4111-8FA3-A65082ED1E1D}");
            public static Guid Uvv1 = new Guid("{3c44012c-89ab-4b0c-baf6-fadbcd89c114}");
            public static Guid Uvv2 = new Guid("{6e88b1ef-a179-4852-8f78-bdb3aec5d432}");
            public static Guid Uvv3 = new Guid("{d9c105d1-55af-4c99-b095-937c3b800662}");
            public static Guid Uvv4 = new Guid("{f0f46a07-45e5-41e6-91b2-cb6183905e24}");
            public static Guid Uvv5 = new Guid("{170358de-44b1-4f27-8c28-15db4c5a12d4}");
            public static Guid Uvv6 = new Guid("{cc7a3598-de6f-4dc8-bc71-b5c24011dd30}");
            public static Guid Uvv7 = new Guid("{8952659c-9040-42a8-bceb-59ebd6c54564}");
            public static Guid Uvv8 = new Guid("{8bacf481-116c-4aad-b401-e1de85d81255}");
            public static Guid Uvv9 = new Guid("{5bf8ffdf-aa6a-4cb2-bc46-3a844f6cd275}");
            public static Guid Uvv10 = new Guid("{177C31A5-116F-431C-930B-C2B4A4DC37DF}");
            public static Guid Uvv11 = new Guid("{CD7E5518-FFB0-4032-BE51-9858A3027B14}");
            public static Guid Uvv12 = new Guid("{98756558-FB84-4FBC-8211-D1327ABB7545}");
            public static Guid Uvv13 = new Guid("{9BA56D46-214C-4807-9615-A0EB7968B986}");
            public static Guid Uvv14 = new Guid("{94FFAE0E-6060-4A3C-9557-94DE7A1F5EC7}");
            public static Guid Uvv15 = new Guid("{0BCBD79F-0AE2-4C43-84F3-E2B54B9AB335}");
            public static Guid Uvv16 = new Guid("{CF80EBEB-DAC1-4EEF-B868-885577C53E6F}");
            public static Guid Uvv17 = new Guid("{52BF84AF-C956-41DE-AAC6-6AF25D322BBC}");
            public static Guid Uvv18 = new Guid("{7F0F6628-617D-4B98-B20E-28D257529A9B}");
            public static Guid Uvv19 = new Guid("{1A081B60-E778-4C73-9E7C-4812B93F35BA}");
            public static Guid Uvv20 = new Guid("{5F7F0CC8-41CB-4E29-991C-E582444D3814}");
            public static Guid RelBtr = new Guid("{df42824b-1ef9-437d-adfc-2e94dba454a2}");
            public static Guid RelEff = new Guid("{4210c63a-bb48-466a-80cf-40cfe4b258ae}");
            public static Guid WorkloadPower = new Guid("{11A0B772-FD30-4AEB-B76B-1E50A7014763}");
            public static Guid WorkloadLogin = new Guid("{E8991030-63E8-43D6-984C-D59CB5483DBC}");
            public static Guid WorkloadEff = new Guid("{C537E398-4A96-4CB1-A84B-A3F28A5F6C38}");
            public static Guid BatLoad = new Guid("{FF8D0C56-2CC5-4715-82EE-CED0700263A9}");
            public static Guid BatChange = new Guid("{14CFF8C8-9F1B-45D4-8352-1E24FF3D4604}");
            public static Guid KpiPower = new Guid("{81EE4255-54B7-4A6F-9C05-5C59C77AA202}");
            public static Guid KpiLogin = new Guid("{7F511A7C-2B9D-4751-BCE7-8475C8A42938}");
            public static Guid KpiUsed = new Guid("{C43BA931-491B-48E1-AED9-20627F70CD24}");
            public static Guid KpiBls = new Guid("{C07B1FAE-2D8B-4772-ABE6-6387B536027F}");
            public static Guid KpiTotal = new Guid("{82A48811-16CA-44B0-BC34-D8B00EBE96AC}");
            /// <summary>
            /// The three crash groups are passed to the module and crash popup queries and have
            /// their own level texts in AlarmLevelName.
            /// </summary>
            public static Guid Crash = new Guid("{ed49063e-b89a-45dd-b9da-39dec76d609e}");
            public static Guid CrashIntPassive = new Guid("{a2361fdd-cb48-4079-ab0e-3a844cacc50d}");
            public static Guid CrashIntActive = new Guid("{aa66a81a-aaa5-4b0d-bf4d-5b8dd6cde290}");
            public static Guid Event1 = new Guid("{b1cd4064-f002-463c-a345-656307b5f360}");
            public static Guid Event2 = new Guid("{8a82a0f4-2990-43f3-9366-ca10ed2ec94b}");
            public static Guid Garage = new Guid("{5D70A95D-821F-475B-85B4-F20FABE23251}");
            public static Guid HybridBat = new Guid("{89F1F4B4-F238-4D45-9843-9236AC434F48}");
            public static Guid HwClock = new Guid("{c31a5575-00c7-429b-80ab-17e7f9d672b0}");
            public static Guid CrashCountI = new Guid("{166F9EAF-D942-4982-A135-849E4837C150}");
            public static Guid CrashCountII = new Guid("{2418DEF5-3CFF-43A0-9DB3-440C2F9659AB}");
            public static Guid CrashCountIII = new Guid("{393EB1DE-205F-4E71-AB7A-C7B047E999C2}");
            public static Guid RelCrashCountI = new Guid("{4415B308-567D-45DC-8858-00510B9EBE9B}");
            public static Guid RelCrashCountII = new Guid("{504FE295-7BCA-4CD9-A816-829FB7752B3E}");
            public static Guid RelCrashCountIII = new Guid("{650B502A-53CE-42D5-A2DB-92CA451B64AB}");
            public static Guid GPS = new Guid("{C67DD3E9-3520-4B8B-A876-5D3E79FAEAE0}");
            public static Guid State = new Guid("{343C5B7B-0361-452A-A1A4-DA592D04A563}");
            public static Guid LongPower = new Guid("{4C7CF366-CE6E-4026-AFD6-A5ACEA961A07}");
            public static Guid LongLogin = new Guid("{31E965FB-3A50-4ACA-B272-270297F717BF}");
            public static Guid FinanceMonthBtr = new Guid("{DFEC30CF-FBBC-4BAA-9351-39CF57E2699F}");
            public static Guid FinanceAvgBtr = new Guid("{DD99BE04-756A-466B-B559-B7A87FF3E50B}");
            public static Guid FinanceMonthEff = new Guid("{1495C3DE-F201-4B3C-95F3-424E7246DE87}");
            public static Guid FinanceAvgEff = new Guid("{8C09A106-A936-4549-B485-96503270A05C}");
            public static Guid FinanceMonth = new Guid("{E6B7DAEE-8A25-486A-9DC1-DAE4DCA7DA5C}");
            public static Guid FinanceTotal = new Guid("{1A6AD6C1-9F79-4C2E-998D-B581529071E2}");
            public static Guid FinanceAvg = new Guid("{99BA595F-1FDF-45C4-92A4-64ACBADD28E8}");
            public static Guid DepartureControl = new Guid("{599ACF80-8F6C-48EA-AA77-0ED2C104D39B}");
            public static Guid Elektrolyt = new Guid("{67B9B541-EBC3-499F-95C6-532E36A2F281}");
            public static Guid LoadSensorBatteryCapacity = new Guid("{6928A821-9E41-4EC1-923F-91F1CC0427D8}");
            /// <summary>
            /// The five BatExpiration groups form their own array below, separate from the five
            /// user Expiration groups.
            /// </summary>
            public static Guid BatExpiration1 = new Guid("{b00254c7-00e2-4555-8b82-249a2fe29cad}");
            public static Guid BatExpiration2 = new Guid("{9c472946-045c-4bbb-9558-eef94152e9cb}");
            public static Guid BatExpiration3 = new Guid("{977ae925-f32e-4f31-9361-d3e2a7b7b569}");
            public static Guid BatExpiration4 = new Guid("{bfed2a19-9317-4331-8ae6-978314220126}");
            public static Guid BatExpiration5 = new Guid("{2d3941d3-adf2-44ac-a1f8-2116b77e8515}");
            public static Guid BatElektrolyt = new Guid("{FF6E3FDA-DBDE-46C6-9CA1-0B40096406E8}");
            public static Guid Expiration1 = new Guid("{ab185a01-7013-481b-9f0d-d24b3d5512c8}");
            public static Guid Expiration2 = new Guid("{68872725-d011-40cb-9305-e4adc04c3219}");
            public static Guid Expiration3 = new Guid("{9b1ba86b-18f9-407a-8f99-51809324573a}");
            public static Guid Expiration4 = new Guid("{bac71a25-6109-41c5-be6a-44ad2d9cde46}");
            public static Guid Expiration5 = new Guid("{ef57daa6-221b-4a91-9b6c-394c1c654ec8}");
            /// <summary>
            /// The array order defines index 0..19, matching the order of the UVV alarm names read
            /// from the settings.
            /// </summary>
            public static Guid[] Uvv = { Uvv1, Uvv2, Uvv3, Uvv4, Uvv5, Uvv6, Uvv7, Uvv8, Uvv9, Uvv10,
                                    Uvv11, Uvv12, Uvv13, Uvv14, Uvv15, Uvv16, Uvv17, Uvv18, Uvv19, Uvv20};
            /// <summary>
            /// Static field initializers run in textual order, so these arrays must stay below the
            /// single GUID fields. Placed above them, they would be filled with Guid.Empty.
            /// </summary>
            public static Guid[] Btr = { Btr1,Btr2,Btr3,Btr4,Btr5,Btr6,Btr7,Btr8,Btr9,Btr10};
            public static Guid[] BatExpiration = {BatExpiration1, BatExpiration2, BatExpiration3, BatExpiration4, BatExpiration5 };
            public static Guid[] Expiration = { Expiration1, Expiration2, Expiration3, Expiration4, Expiration5 };
        }

        public string UvvAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.AlarmInSince + "\r\n" +
                    DbAlarmCommonTranslations.AlarmActualLimit + ": %A\r\n" +
                    MekmTranslator.CommonTranslations.NewLimit + ": %N\r\n";
            }
        }


        /// <summary>
        /// Like UvvAlarmBody, plus an actual-value line with %V before the limit.
        /// </summary>
        public string BtrAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.AlarmInSince + "\r\n" +
                    DbAlarmCommonTranslations.AlarmActualValue + ": %V\r\n" +
                    DbAlarmCommonTranslations.AlarmActualLimit + ": %A\r\n" +
                    MekmTranslator.CommonTranslations.NewLimit + ": %N\r\n";
            }
        }

        /// <summary>
        /// Has no since-line and no new-limit line. It ends with the actual value and the limit.
        /// </summary>
        public string RelBtrAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.AlarmActualValue + ": %V\r\n" +
                    DbAlarmCommonTranslations.AlarmActualLimit + ": %A\r\n";
            }
        }

        /// <summary>
        /// %RX is a prefix of %RXL, and %RM of %RML. With plain string replacement the longer codes
        /// must be replaced first, or "%RXL" turns into the %RX value followed by "L".
        /// </summary>
        public string CrashRemoteAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.CrashTime + ": %D\r\n" +
                    DbAlarmCommonTranslations.CrashType + ": %E\r\n" +
                    DbAlarmCommonTranslations.CrashDuration + ": %RV\r\n" +
                    DbAlarmCommonTranslations.CrashSelroniaLevel + ": %RXL\r\n" +
                    DbAlarmCommonTranslations.CrashSelroniaValue + ": %RX\r\n" +
                    DbAlarmCommonTranslations.CrashMicLevel + ": %RML\r\n" +
                    DbAlarmCommonTranslations.CrashMicValue + ": %RM\r\n" +
                    MekmTranslator.CommonTranslations.Causer + ": %X\r\n";
            }
        }


        /// <summary>
        /// Same header as the remote body, but the crash type comes before the time and no measured
        /// values are listed.
        /// </summary>
        public string CrashAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.CrashType + ": %E\r\n" +
                    DbAlarmCommonTranslations.CrashTime + ": %D\r\n" +
                    MekmTranslator.CommonTranslations.Causer + ": %X\r\n";
            }
        }

        /// <summary>
        /// %BAT and %BID begin with %B, which ResolveModulRelatedText replaces with the
        /// description. They therefore have to be filled before that method runs on this text.
        /// </summary>
        public string EventElektrolytAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    MekmTranslator.CommonTranslations.Battery + ": %BAT\r\n" +
                    MekmTranslator.CommonTranslations.IDNumber + ": %BID\r\n" +
                    "\r\n" +
                    MekmTranslator.CommonTranslations.Elektrolyt + ": %L\r\n" +
                    MekmTranslator.CommonTranslations.Time + ": %D\r\n";
            }
        }

        /// <summary>
        /// Has no level code. The reader failure is a fixed translated line followed by the time.
        /// </summary>
        public string EventElektrolytReaderFailureAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    MekmTranslator.CommonTranslations.ElektrolytReaderFailure + "\r\n" +
                    MekmTranslator.CommonTranslations.Time + ": %D\r\n";
            }
        }

        /// <summary>
        /// Event name and level share one line as "%E %L".
        /// </summary>
        public string EventAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    MekmTranslator.CommonTranslations.Event + ": %E %L\r\n" +
                    MekmTranslator.CommonTranslations.Time + ": %D\r\n" +
                    MekmTranslator.CommonTranslations.Causer + ": %X\r\n";
            }
        }

        public string DepartureControlAlarmBody
        {
            get
            {
                // Unlike the other bodies, this one starts with the time and the check line and
                // has no blank line before the causer.
                return "%D\r\n" +
                    MekmTranslator.CommonTranslations.DepartureControl + " %L\r\n" +
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +

                (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    MekmTranslator.CommonTranslations.Causer + ": %X\r\n";
            }
        }

        /// <summary>
        /// The alarm name is a fixed translated text, so this body has no %E. %D carries the actual
        /// clock value.
        /// </summary>
        public string HwClockAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": " + DbAlarmCommonTranslations.HwClockAlarmName + "\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.HwClockActualValue + ": %D\r\n" +
                    DbAlarmCommonTranslations.HwClockActualLimit + ": %A\r\n";
            }
        }

        /// <summary>
        /// The same lines as RelBtrAlarmBody and CrashCountAlarmBody: name, level, actual value and
        /// limit.
        /// </summary>
        public string WorkloadAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.AlarmActualValue + ": %V\r\n" +
                    DbAlarmCommonTranslations.AlarmActualLimit + ": %A\r\n";
            }
        }

        /// <summary>
        /// The same layout as WorkloadAlarmBody.
        /// </summary>
        public string CrashCountAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.AlarmActualValue + ": %V\r\n" +
                    DbAlarmCommonTranslations.AlarmActualLimit + ": %A\r\n";
            }
        }

        /// <summary>
        /// The duration %V is followed by the translated word for hours, and %D gives the last
        /// date.
        /// </summary>
        public string StateAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.StateAlarmDuration + ": %V " + MekmTranslator.CommonTranslations.Hours + "\r\n" +
                    DbAlarmCommonTranslations.StateAlarmLastDate + ": %D\r\n"
                    ;
            }
        }

        public string LoadSensorBatteryCapacityAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    MekmTranslator.CommonTranslations.Time + ": %D\r\n";
            }
        }

        /// <summary>
        /// Value and limit are both followed by the kilometre unit. A blank line separates them
        /// from the position %G and the home position %H.
        /// </summary>
        public string GpsAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.AlarmActualValue + ": %V " + MekmTranslator.CommonTranslations.km + "\r\n" +
                    DbAlarmCommonTranslations.AlarmActualLimit + ": %A " + MekmTranslator.CommonTranslations.km + "\r\n" +
                    "\r\n" +
                    DbAlarmCommonTranslations.GPSPosition + ": %G\r\n" +
                    DbAlarmCommonTranslations.GPSHome + ": %H\r\n"
                ;
            }
        }

        /// <summary>
        /// Ends with the actual value, with no limit line.
        /// </summary>
        public string FinanceAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.AlarmActualValue + ": %V\r\n"
                ;
            }
        }

        /// <summary>
        /// The same layout as StateAlarmBody, with the power-duration texts.
        /// </summary>
        public string LongPowerAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.LongPowerAlarmDuration + ": %V " + MekmTranslator.CommonTranslations.Hours + "\r\n" +
                    DbAlarmCommonTranslations.LongPowerAlarmLastDate + ": %D\r\n"
                ;
            }
        }

        /// <summary>
        /// The same layout as LongPowerAlarmBody, with the login-duration texts.
        /// </summary>
        public string LongLoginAlarmBody
        {
            get
            {
                return
                    MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                    (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                    (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                    (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.LongLoginAlarmDuration + ": %V " + MekmTranslator.CommonTranslations.Hours + "\r\n" +
                    DbAlarmCommonTranslations.LongLoginAlarmLastDate + ": %D\r\n"
                ;
            }
        }

        public string ExpirationAlarmBody
        {
            get
            {
                // Here %B sits on the user line. The module bodies use %B for the description.
                return
                    MekmTranslator.CommonTranslations.User + ": %B\r\n" +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.AlarmInSince + "\r\n" +
                    DbAlarmCommonTranslations.AlarmActualLimit + ": %A\r\n" +
                    MekmTranslator.CommonTranslations.NewLimit + ": %N\r\n";
            }
        }

        /// <summary>
        /// Here %B is on the battery line, and the body has no module lines at all.
        /// </summary>
        public string BatExpirationAlarmBody
        {
            get
            {
                return
                   MekmTranslator.CommonTranslations.Battery + ": %B\r\n" +
                    "\r\n" +
                    DbAlarmCommonTranslations.AlarmName + ": %E\r\n" +
                    DbAlarmCommonTranslations.AlarmLevel + ": %L\r\n" +
                    DbAlarmCommonTranslations.AlarmInSince + "\r\n" +
                    DbAlarmCommonTranslations.AlarmActualLimit + ": %A\r\n" +
                    MekmTranslator.CommonTranslations.NewLimit + ": %N\r\n";
            }
        }

        /// <summary>
        /// A blank line, then load time %D and duration %V. There are no name or level lines.
        /// </summary>
        public string BatLoadChangeAlarmBody
        {
            get
            {
                return
                   MekmTranslator.CommonTranslations.Modul + ": %M\r\n" +
                   (ShowSerialNumber ? MekmTranslator.CommonTranslations.SerialNumber + ": %F\r\n" : "") +
                   (ShowInternalNumber ? MekmTranslator.CommonTranslations.InternalNumber + ": %I\r\n" : "") +
                   (ShowDescription ? MekmTranslator.CommonTranslations.Description + ": %B\r\n" : "") +
                   "\r\n" +

                   DbAlarmCommonTranslations.BatLoadTime + ": %D\r\n" +
                   DbAlarmCommonTranslations.BatLoadDuration + ": %V\r\n";
            }
        }

        /// <summary>
        /// Per-module lazy cache, meant for one test pass. A row found once is kept for the
        /// lifetime of the object. A has… flag set to false remembers a failed lookup, so it is not
        /// repeated. Make a new cache to see fresh database data.
        /// </summary>
        public class DbAlarmCache
        {
            /// <summary>
            /// The owning instance. Every lookup goes through its Get…Row methods, adapters and
            /// helpers.
            /// </summary>
            private readonly ValsaRaAlarm_T DbAlarm;
            private readonly Guid ModulID;
            private DataSetDbAlarm.ModulesRow ModulRow;
            private DataSetDbAlarm.DxModulesStateRow ModulStateRow;
            private DataSetDbAlarm.DxModulesStateCrashCountRow ModulStateCrashCountRow;
            private DataSetDbAlarm.StatLogCurrentKpiRow CurrentKpiRow;
            private DataSetDbAlarm.DxModulesStateKpiRow ModulStateKpiRow;
            private DataSetDbAlarm.DxModulesStateBtrRow ModulStateBtrRow;
            private DataSetDbAlarm.KpiProfilesRow KpiProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow CrashProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow Event1Profile;
            private DataSetDbAlarm.UI_AlarmProfilesRow Event2Profile;
            private DataSetDbAlarm.UI_AlarmProfilesRow GarageProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow DepartureControlProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow ElektrolytProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow LoadSensorBatFailureProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow HybridBatProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow BatLoadProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow BatChangeProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow GPSProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow LongPowerProfile;
            private DataSetDbAlarm.UI_AlarmProfilesRow LongLoginProfile;
            private DataSetDbAlarm.LogEntriesRow Event1Row;
            private DataSetDbAlarm.LogEntriesRow Event2Row;
            private System.Collections.Generic.Dictionary<Guid, string> Usernames = new System.Collections.Generic.Dictionary<Guid, string>();
            /// <summary>
            /// Null until the first read of Cached_DbAlarmShifts, which fills it and keeps it for
            /// the cache's lifetime.
            /// </summary>
            private System.Collections.Generic.List<DbAlarmShift> dbAlarmShifts;
            /// <summary>
            /// Each has… flag starts true, meaning not yet known. A lookup that returns null sets
            /// it false, and from then on the matching property returns null without querying
            /// again.
            /// </summary>
            private bool hasModulRow = true;
            private bool hasModulStateRow = true;
            private bool hasModulStateCrashCountRow = true;
            private bool hasCurrentKpiRow = true;
            private bool hasModulStateBtrRow = true;
            private bool hasKpiProfile = true;
            private bool hasCrashProfile = true;
            private bool hasEvent1Profile = true;
            private bool hasEvent2Profile = true;
            private bool hasGarageProfile = true;
            private bool hasDepartureControlProfile = true;
            private bool hasElektrolytProfile = true;
            private bool hasLoadSensorBatFailureProfile = true;
            private bool hasHybridBatProfile = true;
            private bool hasBatLoadProfile = true;
            private bool hasBatChangeProfile = true;
            private bool hasDbAlarmShift = true;
            private bool hasGPSProfile = true;
            private bool hasLongPowerProfile = true;
            private bool hasLongLoginProfile = true;

            /// <summary>
            /// The constructor does no database work. Every row is loaded on the first read of its
            /// Cached_ property.
            /// </summary>
            public DbAlarmCache(ValsaRaAlarm_T DbAlarm, Guid ModulID)
            {
                this.DbAlarm = DbAlarm;
                this.ModulID = ModulID;
            }

            /// <summary>
            /// The list is built on first read and then returned as is. A shift model with no rows
            /// gives an empty list, not null.
            /// </summary>
            public System.Collections.Generic.List<DbAlarmShift> Cached_DbAlarmShifts
            {
                get
                {
                    if (dbAlarmShifts != null)
                        return dbAlarmShifts;
                    if (!hasDbAlarmShift)
                        return null;
                    dbAlarmShifts = new System.Collections.Generic.List<DbAlarmShift>();
                    // Requires Cached_ModulRow to be non-null; the module's shift model selects
                    // the shifts. Each shift gets the dates of its own holiday list.
                    DataSetDbAlarm.ShiftDataTable ShiftModelTable = DbAlarm.taShift.GetData(Cached_ModulRow.ShiftModel);
                    // When the model has no shifts, the loop is skipped and the empty list created
                    // above is kept.
                    if (ShiftModelTable.Count > 0)
                        foreach (DataSetDbAlarm.ShiftRow shiftRow in ShiftModelTable)
                        {
                            // The start and end values are cast to byte, so the struct fields hold
                            // 0 to 255.
                            DbAlarmShift dbAlarmShift = new DbAlarmShift((byte)shiftRow.StartTimeQ, (byte)shiftRow.EndTimeQ, shiftRow.PauseTime, shiftRow.Monday, shiftRow.Tuesday, shiftRow.Wednesday,
                                shiftRow.Thursday, shiftRow.Friday, shiftRow.Saturday, shiftRow.Sunday);
                            dbAlarmShifts.Add(dbAlarmShift);
                            // The holidays are added after the struct was copied into the list.
                            // This works only because the copy in the list and the local variable
                            // point to the same Holidays list.
                            foreach (DataSetDbAlarm.HolidaysRow holidayRow in DbAlarm.taHolidays.GetData(shiftRow.HolidayList))
                                dbAlarmShift.Holidays.Add(holidayRow.Date);
                        }
                    hasDbAlarmShift = true;
                    return dbAlarmShifts;
                }
            }

            /// <summary>
            /// Returns a display name and fills BatID with the battery's number. An empty BatteryID
            /// gives the unknown-battery text with an empty BatID and no electrolyte profile.
            /// </summary>
            public string GetBatteryName(Guid BatteryID, out string BatID, out System.Guid AlarmProfileElektrolyt)
            {
                // The empty GUID is handled before any query, so no database call is made for it.
                if (BatteryID == Guid.Empty)
                {
                    BatID = "";
                    AlarmProfileElektrolyt = Guid.Empty;
                    return "<<" + MekmTranslator.CommonTranslations.UnknownBattery + ">>";
                }
                // The lock covers both user queries, so they do not interleave with other commands
                // on the connection.
                lock (DbAlarm.syncObject)
                {
                    DataSetDbAlarm.UsersDataTable uTab = DbAlarm.taUsers.GetDataByBatteryID(BatteryID);
                    if (uTab.Count > 0)
                    {
                        // When several user rows share the battery, only the first gives the
                        // number, the profile and the name.
                        BatID = uTab[0].PkNumber;
                        AlarmProfileElektrolyt = uTab[0].IsAlarmProfileElektrolytNull() ? Guid.Empty : uTab[0].AlarmProfileElektrolyt;
                        return uTab[0].Lastname;
                    }

                    // For a battery without a user row, the ID comes from the unknown-battery
                    // lookup, or the fixed dotted placeholder when that also returns null.
                    BatID = DbAlarm.taUsers.GetUnknownBatteryName(BatteryID) ?? "??.??.??.??.??.??";
                    AlarmProfileElektrolyt = Guid.Empty;
                    return "<<" + MekmTranslator.CommonTranslations.UnknownBattery + ">>";
                }
            }

            /// <summary>
            /// Three states: a cached row, a known miss (hasModulRow false) or not yet tried.
            /// Worked example: the first read gets null, so hasModulRow becomes false, and every
            /// later read returns null at once with no query.
            /// </summary>
            public DataSetDbAlarm.ModulesRow Cached_ModulRow
            {
                get
                {
                    if (ModulRow != null)
                        return ModulRow;
                    if (!hasModulRow)
                        return null;
                    ModulRow = DbAlarm.GetModuleRow(ModulID);
                    hasModulRow = ModulRow != null;
                    return ModulRow;
                }
            }

            /// <summary>
            /// The same three-state caching as Cached_ModulRow, applied to the module state row.
            /// </summary>
            public DataSetDbAlarm.DxModulesStateRow Cached_ModulStateRow
            {
                get
                {
                    if (ModulStateRow != null)
                        return ModulStateRow;
                    if (!hasModulStateRow)
                        return null;
                    ModulStateRow = DbAlarm.GetModulesStateRow(ModulID);
                    hasModulStateRow = ModulStateRow != null;
                    return ModulStateRow;
                }
            }

            /// <summary>
            /// Testet alle Status-abhängigen Alarme
            /// </summary>
            public void TestBtrAndHwStateAlarms(bool IsNewState, bool IsNewBtr)
            {
                // Without a module state row no status alarm can be judged, so nothing is tested.
                if (Cached_ModulStateRow == null)
                    return;
                // The two flags are independent. When both are true, the BTR test runs before the
                // clock test.
                if (IsNewBtr)
                    DbAlarm.Btr.TestAlarm(Cached_ModulRow, Cached_ModulStateBtrRow, Cached_ModulStateRow);
                if (IsNewState)
                    DbAlarm.HwClock.TestAlarm(Cached_ModulRow, Cached_ModulStateRow);
            }

            /// <summary>
            /// Returns false without testing when the module has no state row. Otherwise the
            /// helper's result is returned.
            /// </summary>
            public bool TestLoadSensorBatteryCapacity()
            {
                if (Cached_ModulStateRow == null)
                    return false;
                return DbAlarm.LoadSensorBatteryCapacity.TestAlarm(Cached_ModulRow, Cached_ModulStateRow);
            }

            /// <summary>
            /// Testet Arbeitsintensivitäts-Alarm
            /// </summary>
            public bool TestWorkloadAlarms()
            {
                if (Cached_ModulStateRow == null)
                    return false;
                // The shifts list is passed as loaded, which may be empty when the module's shift
                // model has no shifts.
                return DbAlarm.Workload.TestAlarm(Cached_ModulRow, Cached_ModulStateRow, Cached_DbAlarmShifts);
            }

            /// <summary>
            /// Testet Crashcount-Alarme
            /// </summary>
            public bool TestCrashCountAlarms(bool Recalc)
            {
                // Reading the property can insert a missing crash-count row through
                // GetModulesStateCrashCountRow.
                if (Cached_ModulStateCrashCountRow == null)
                    return false;
                return DbAlarm.CrashCount.TestAlarm(Cached_ModulRow, Cached_ModulStateCrashCountRow, Recalc);
            }

            public DataSetDbAlarm.StatLogCurrentKpiRow Cached_CurrentKpiRow
            {
                get
                {
                    if (CurrentKpiRow != null)
                        return CurrentKpiRow;
                    if (!hasCurrentKpiRow)
                        return null;
                    // The KPI row is looked up by module number, so it needs the module row first.
                    // A missing module does not mark the KPI row as absent; it is tried again on
                    // the next read.
                    if (Cached_ModulRow == null)
                        return null;
                    CurrentKpiRow = DbAlarm.GetCurrentKpiRow(Cached_ModulRow.ModulNr);
                    hasCurrentKpiRow = CurrentKpiRow != null;
                    return CurrentKpiRow;
                }
            }

            public DataSetDbAlarm.DxModulesStateKpiRow Cached_ModulStateKpiRow
            {
                get
                {
                    // No negative caching here. GetModulesStateKpiRow inserts a default row when
                    // none exists, so the result is not null.
                    if (ModulStateKpiRow != null)
                        return ModulStateKpiRow;
                    ModulStateKpiRow = DbAlarm.GetModulesStateKpiRow(ModulID);
                    return ModulStateKpiRow;
                }
            }

            public DataSetDbAlarm.DxModulesStateBtrRow Cached_ModulStateBtrRow
            {
                get
                {
                    if (ModulStateBtrRow != null)
                        return ModulStateBtrRow;
                    if (!hasModulStateBtrRow)
                        return null;
                    ModulStateBtrRow = DbAlarm.GetModulesStateBtrRow(ModulID);
                    hasModulStateBtrRow = ModulStateBtrRow != null;
                    return ModulStateBtrRow;
                }
            }

            public DataSetDbAlarm.DxModulesStateCrashCountRow Cached_ModulStateCrashCountRow
            {
                get
                {
                    if (ModulStateCrashCountRow != null)
                        return ModulStateCrashCountRow;
                    if (!hasModulStateCrashCountRow)
                        return null;
                    // GetModulesStateCrashCountRow creates a missing row, or throws if it still
                    // cannot be read.
                    ModulStateCrashCountRow = DbAlarm.GetModulesStateCrashCountRow(ModulID);
                    hasModulStateCrashCountRow = ModulStateCrashCountRow != null;
                    return ModulStateCrashCountRow;
                }
            }

            /// <summary>
            /// The module row is passed as cached, which may be null. A null result marks the KPI
            /// profile as missing for this cache.
            /// </summary>
            public DataSetDbAlarm.KpiProfilesRow Cached_KpiProfile
            {
                get
                {
                    if (KpiProfile != null)
                        return KpiProfile;
                    if (!hasKpiProfile)
                        return null;
                    KpiProfile = DbAlarm.Profile.GetKpiProfileRow(Cached_ModulRow);
                    hasKpiProfile = KpiProfile != null;
                    return KpiProfile;
                }
            }

            /// <summary>
            /// Module row, current KPI row and KPI state row are required, in that order. The
            /// current KPI row itself depends on the module row.
            /// </summary>
            public bool TestKpiAlarms()
            {
                if (Cached_ModulRow == null)
                    return false;
                if (Cached_CurrentKpiRow == null)
                    return false;
                if (Cached_ModulStateKpiRow == null)
                    return false;
                // The KPI profile is not checked and may be passed as null.
                return DbAlarm.Kpi.TestAlarm(Cached_ModulRow, Cached_CurrentKpiRow, Cached_ModulStateKpiRow, Cached_KpiProfile);
            }

            /// <summary>
            /// Every UI_AlarmProfiles property below follows this pattern. Only the group GUID
            /// passed to GetAlarmProfileRow changes.
            /// </summary>
            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_CrashProfile
            {
                get
                {
                    if (CrashProfile != null)
                        return CrashProfile;
                    if (!hasCrashProfile)
                        return null;
                    CrashProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.Crash);
                    hasCrashProfile = CrashProfile != null;
                    return CrashProfile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_Event1Profile
            {
                get
                {
                    if (Event1Profile != null)
                        return Event1Profile;
                    if (!hasEvent1Profile)
                        return null;
                    Event1Profile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.Event1);
                    hasEvent1Profile = Event1Profile != null;
                    return Event1Profile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_Event2Profile
            {
                get
                {
                    if (Event2Profile != null)
                        return Event2Profile;
                    if (!hasEvent2Profile)
                        return null;
                    Event2Profile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.Event2);
                    hasEvent2Profile = Event2Profile != null;
                    return Event2Profile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_GarageProfile
            {
                get
                {
                    if (GarageProfile != null)
                        return GarageProfile;
                    if (!hasGarageProfile)
                        return null;
                    GarageProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.Garage);
                    hasGarageProfile = GarageProfile != null;
                    return GarageProfile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_DepartureControlProfile
            {
                get
                {
                    if (DepartureControlProfile != null)
                        return DepartureControlProfile;
                    if (!hasDepartureControlProfile)
                        return null;
                    DepartureControlProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.DepartureControl);
                    hasDepartureControlProfile = DepartureControlProfile != null;
                    return DepartureControlProfile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_ElektrolytProfile
            {
                get
                {
                    if (ElektrolytProfile != null)
                        return ElektrolytProfile;
                    if (!hasElektrolytProfile)
                        return null;
                    ElektrolytProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.Elektrolyt);
                    hasElektrolytProfile = ElektrolytProfile != null;
                    return ElektrolytProfile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_LoadSensorBatFailureProfile
            {
                get
                {
                    if (LoadSensorBatFailureProfile != null)
                        return LoadSensorBatFailureProfile;
                    if (!hasLoadSensorBatFailureProfile)
                        return null;
                    LoadSensorBatFailureProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.LoadSensorBatteryCapacity);
                    hasLoadSensorBatFailureProfile = LoadSensorBatFailureProfile != null;
                    return LoadSensorBatFailureProfile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_HybridBatProfile
            {
                get
                {
                    if (HybridBatProfile != null)
                        return HybridBatProfile;
                    if (!hasHybridBatProfile)
                        return null;
                    HybridBatProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.HybridBat);
                    hasHybridBatProfile = HybridBatProfile != null;
                    return HybridBatProfile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_BatLoadProfile
            {
                get
                {
                    if (Cached_ModulRow == null)
                        return null;
                    // The battery-load profile applies only to DriveType 1 and the battery-change
                    // profile only to DriveType 2. ModulRow is set by the Cached_ModulRow check
                    // just above. For other drive types the cache is cleared, so a type change
                    // takes effect on the next read.
                    if (ModulRow.DriveType == 1) // Modul für aktuellen Gerätetyp freigeschaltet
                    {
                        if (BatLoadProfile != null)
                            return BatLoadProfile;
                        if (!hasBatLoadProfile)
                            return null;
                        BatLoadProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.BatLoad);
                    }
                    else
                        BatLoadProfile = null;
                    // For a DriveType other than 1, the profile is set to null and the flag to
                    // false in the same read.
                    hasBatLoadProfile = BatLoadProfile != null;
                    return BatLoadProfile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_BatChangeProfile
            {
                get
                {
                    if (Cached_ModulRow == null)
                        return null;
                    if (ModulRow.DriveType == 2) // Modul für aktuellen Gerätetyp freigeschaltet
                    {
                        if (BatChangeProfile != null)
                            return BatChangeProfile;
                        if (!hasBatChangeProfile)
                            return null;
                        BatChangeProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.BatChange);
                    }
                    else
                        BatChangeProfile = null;
                    hasBatChangeProfile = BatChangeProfile != null;
                    return BatChangeProfile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_GPSProfile
            {
                get
                {
                    if (GPSProfile != null)
                        return GPSProfile;
                    if (!hasGPSProfile)
                        return null;
                    GPSProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.GPS);
                    hasGPSProfile = GPSProfile != null;
                    return GPSProfile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_LongPowerProfile
            {
                get
                {
                    if (LongPowerProfile != null)
                        return LongPowerProfile;
                    if (!hasLongPowerProfile)
                        return null;
                    LongPowerProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.LongPower);
                    hasLongPowerProfile = LongPowerProfile != null;
                    return LongPowerProfile;
                }
            }

            public DataSetDbAlarm.UI_AlarmProfilesRow Cached_LongLoginProfile
            {
                get
                {
                    if (LongLoginProfile != null)
                        return LongLoginProfile;
                    if (!hasLongLoginProfile)
                        return null;
                    LongLoginProfile = DbAlarm.Profile.GetAlarmProfileRow(Cached_ModulRow, DbAlarmGroup.LongLogin);
                    hasLongLoginProfile = LongLoginProfile != null;
                    return LongLoginProfile;
                }
            }

            /// <summary>
            /// There is no has… flag here, because GetEvent1Row never returns null. It falls back
            /// to a detached default row, so the query runs once per cache.
            /// </summary>
            public DataSetDbAlarm.LogEntriesRow Cached_Event1Row
            {
                get
                {
                    if (Event1Row == null)
                        Event1Row = DbAlarm.GetEvent1Row(ModulID);
                    return Event1Row;
                }
            }

            /// <summary>
            /// The same as Cached_Event1Row, with GetEvent2Row's defaults.
            /// </summary>
            public DataSetDbAlarm.LogEntriesRow Cached_Event2Row
            {
                get
                {
                    if (Event2Row == null)
                        Event2Row = DbAlarm.GetEvent2Row(ModulID);
                    return Event2Row;
                }
            }

            /// <summary>
            /// Clearing needs only the module ID, so no cached rows are loaded.
            /// </summary>
            public bool ClearGpsAlarm()
            {
                return DbAlarm.GPS.ClearAlarm(ModulID);
            }

            /// <summary>
            /// This overload takes a GPS text, the next one a sequence of GPRMC positions. The GPS
            /// profile is not checked here and may be passed as null.
            /// </summary>
            public bool TestGPSAlarm(string gps)
            {
                if (Cached_ModulStateRow == null)
                    return false;
                if (Cached_ModulRow == null)
                    return false;
                return DbAlarm.GPS.TestAlarm(Cached_ModulRow, Cached_ModulStateRow, Cached_GPSProfile, gps);
            }

            /// <summary>
            /// The same guards as the text overload. The positions are handed on unread.
            /// </summary>
            public bool TestGPSAlarm(System.Collections.Generic.IEnumerable<SELRONIA.Easykey.CrashRemote.GprmcData> Positions)
            {
                if (Cached_ModulStateRow == null)
                    return false;
                if (Cached_ModulRow == null)
                    return false;
                return DbAlarm.GPS.TestAlarm(Cached_ModulRow, Cached_ModulStateRow, Cached_GPSProfile, Positions);
            }

            /// <summary>
            /// As with the GPS clear, only the module ID is needed.
            /// </summary>
            public bool ClearBatLoadAlarm()
            {
                return DbAlarm.BatLoadChange.ClearBatLoadAlarm(ModulID);
            }

            public bool ClearBatChangeAlarm()
            {
                return DbAlarm.BatLoadChange.ClearBatChangeAlarm(ModulID);
            }

            public bool ClearLongPowerAlarm()
            {
                return DbAlarm.LongPower.ClearAlarm(ModulID);
            }

            /// <summary>
            /// The long-power reset passes null as causer, unlike ResetLongLoginAlarm, which hands
            /// on its Causer.
            /// </summary>
            public bool ResetLongPowerAlarm(DateTime? LastPowerOn, DateTime LastLogDate)
            {
                if (Cached_LongPowerProfile == null)
                    return false;
                if (Cached_ModulRow == null)
                    return false;
                // The last power-on time may be null and is passed on as is.
                return DbAlarm.LongPower.ResetAlarm(Cached_ModulRow, Cached_LongPowerProfile, null, LastPowerOn, LastLogDate);
            }

            public bool TestLongPowerAlarm()
            {
                // Any existing alarm is cleared first, then tested anew. The result is true if
                // either step changed something.
                bool Clear = ClearLongPowerAlarm();
                if (Cached_LongPowerProfile == null)
                    return false;
                if (Cached_ModulStateRow == null)
                    return false;
                if (Cached_ModulRow == null)
                    return false;
                // Without both the last power-on and the last log entry time there is no span to
                // judge. In that case only the clear result is returned.
                if (!Cached_ModulStateRow.IsLastLogEntryTimeNull() && !Cached_ModulStateRow.IsLastPowerOnNull())
                    Clear |= TestLongPowerAlarm(Cached_ModulStateRow.LastPowerOn, Cached_ModulStateRow.LastLogEntryTime);
                return Clear;
            }

            /// <summary>
            /// Both dates are passed to the helper unchanged. Equal dates pass the order check.
            /// </summary>
            public bool TestLongPowerAlarm(DateTime LastLogin, DateTime LastDate)
            {
                if (Cached_LongPowerProfile == null)
                    return false;
                if (Cached_ModulStateRow == null)
                    return false;
                if (Cached_ModulRow == null)
                    return false;
                // A start after the end date is an inconsistent span, and no alarm is raised.
                if (LastLogin > LastDate)
                    return false;
                // Power alarms are given no causer, so null is passed.
                return DbAlarm.LongPower.TestAlarm(Cached_ModulRow, Cached_ModulStateRow, Cached_LongPowerProfile, null, LastLogin, LastDate);
            }

            public bool ClearLongLoginAlarm()
            {
                return DbAlarm.LongLogin.ClearAlarm(ModulID);
            }

            /// <summary>
            /// Both guards must pass before the helper is called. LastLogin may be null.
            /// </summary>
            public bool ResetLongLoginAlarm(DateTime? LastLogin, DateTime LastDate, Guid? Causer)
            {
                if (Cached_LongLoginProfile == null)
                    return false;
                if (Cached_ModulRow == null)
                    return false;
                // The causer, which may be null, is handed to the helper together with the profile
                // and the two dates.
                return DbAlarm.LongLogin.ResetAlarm(Cached_ModulRow, Cached_LongLoginProfile, Causer, LastLogin, LastDate);
            }

            public bool TestLongLoginAlarm()
            {
                bool Clear = ClearLongLoginAlarm();
                if (Cached_LongLoginProfile == null)
                    return false;
                if (Cached_ModulStateRow == null)
                    return false;
                if (Cached_ModulRow == null)
                    return false;
                // The last user, when known, becomes the causer of the long-login alarm.
                if (!Cached_ModulStateRow.IsLastHybridTimeNull() && !Cached_ModulStateRow.IsLastLoginNull())
                    Clear |= TestLongLoginAlarm(Cached_ModulStateRow.LastLogin, Cached_ModulStateRow.LastHybridTime, Cached_ModulStateRow.IsLastUserNull() ? (Guid?)null : Cached_ModulStateRow.LastUser);
                return Clear;
            }

            /// <summary>
            /// Mirrors TestLongPowerAlarm(DateTime, DateTime), but also hands on the causer.
            /// </summary>
            public bool TestLongLoginAlarm(DateTime LastLogin, DateTime LastDate, Guid? Causer)
            {
                if (Cached_LongLoginProfile == null)
                    return false;
                if (Cached_ModulStateRow == null)
                    return false;
                if (Cached_ModulRow == null)
                    return false;
                // For example, a login later than the last date returns false before the helper is
                // reached.
                if (LastLogin > LastDate)
                    return false;
                return DbAlarm.LongLogin.TestAlarm(Cached_ModulRow, Cached_ModulStateRow, Cached_LongLoginProfile, Causer, LastLogin, LastDate);
            }

            /// <summary>
            /// Returns false only when the module has no crash profile. Otherwise the alarm is
            /// always added.
            /// </summary>
            public bool AddCrashAlarm(ValsaRaAlarm_T_Crash.CrashAlarmType CrashAlarmType, DateTime UtcAlarmBeginTime, Guid? Causer, Int32? CS3ValueQVLevel, Int32? CS3ValueQV, Int32? CS3ValueLevel, Int32? CS3Value, Int32? CS3Duration)
            {
                // The profile check also loads the module row through Cached_ModulRow.
                if (Cached_CrashProfile == null)
                    return false;
                DbAlarm.Crash.AddAlarmCrash(Cached_ModulRow, CrashAlarmType, UtcAlarmBeginTime, Cached_CrashProfile, Causer, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration);
                return true;
            }

            /// <summary>
            /// The event row supplies the event's name and icons. With no configured entry it holds
            /// the translated "Event 1" default.
            /// </summary>
            public bool AddEvent1Alarm(DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, Guid? Causer)
            {
                if (Cached_Event1Profile == null)
                    return false;
                DbAlarm.Event.AddAlarmEvent1(Cached_ModulRow, Cached_Event1Row, AlarmLevel, UtcAlarmBeginTime, Cached_Event1Profile, Causer);
                return true;
            }

            public bool AddEvent2Alarm(DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, Guid? Causer)
            {
                if (Cached_Event2Profile == null)
                    return false;
                DbAlarm.Event.AddAlarmEvent2(Cached_ModulRow, Cached_Event2Row, AlarmLevel, UtcAlarmBeginTime, Cached_Event2Profile, Causer);
                return true;
            }

            /// <summary>
            /// Garage alarms use no log-entry row, unlike the two event alarms.
            /// </summary>
            public bool AddGarageAlarm(DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, Guid? Causer)
            {
                if (Cached_GarageProfile == null)
                    return false;
                DbAlarm.Event.AddAlarmGarage(Cached_ModulRow, AlarmLevel, UtcAlarmBeginTime, Cached_GarageProfile, Causer);
                return true;
            }

            /// <summary>
            /// Language and the question dictionary are handed on unchanged.
            /// </summary>
            public bool AddDepartureControlAlarm(DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, Guid? Causer, byte Language, System.Collections.Generic.Dictionary<int, int> Questions)
            {
                if (Cached_DepartureControlProfile == null)
                    return false;
                DbAlarm.Event.AddAlarmDepartureControl(Cached_ModulRow, AlarmLevel, UtcAlarmBeginTime, Cached_DepartureControlProfile, Causer, Language, Questions);
                return true;
            }

            /// <summary>
            /// The battery is resolved first, because its own profile ID may make the alarm
            /// possible when the module has no electrolyte profile.
            /// </summary>
            public bool AddElektrolytAlarm(DbAlarmLevel AlarmLevel, DateTime UtcAlarmBeginTime, Guid BatteryID)
            {
                string BatID;
                Guid AlarmProfileElektrolyt;
                string BatteryName = GetBatteryName(BatteryID, out BatID, out AlarmProfileElektrolyt);
                // The battery's own electrolyte profile and the module profile are both handed on.
                // Either one alone is enough to add the alarm.
                DataSetDbAlarm.UI_AlarmProfilesRow p = DbAlarm.Profile.GetAlarmProfileRow(AlarmProfileElektrolyt);
                // The alarm is skipped only when both the module profile and the battery profile
                // are missing.
                if (Cached_ElektrolytProfile == null && p == null)
                    return false;
                DbAlarm.Event.AddAlarmElektrolyt(Cached_ModulRow, AlarmLevel, UtcAlarmBeginTime, Cached_ElektrolytProfile, p, BatteryID, BatteryName, BatID);
                return true;
            }

            /// <summary>
            /// The alarm time is handed on as the start of the overdue load-sensor failure.
            /// </summary>
            public bool AddLoadSensorBatFailureAlarm(DateTime UtcAlarmBeginTime)
            {
                if (Cached_LoadSensorBatFailureProfile == null)
                    return false;
                DbAlarm.LoadSensorBatteryCapacity.AddLoadSensorFailureOverdue(Cached_ModulRow, UtcAlarmBeginTime, Cached_LoadSensorBatFailureProfile);
                return true;
            }

            /// <summary>
            /// No profile check here; a null HybridBat profile is passed on unchanged.
            /// </summary>
            public bool AddHybridBatAlarm(DbAlarmLevel AlarmLevel)
            {
                DbAlarm.Event.AddAlarmHybridBat(Cached_ModulRow, AlarmLevel, Cached_HybridBatProfile);
                return true;
            }

            /// <summary>
            /// The battery-load profile wins over the battery-change profile. Given the drive-type
            /// split, at most one of them exists.
            /// </summary>
            public bool AddBatLoadChangeAlarm(DateTime UtcAlarmBeginTime, int PowerOffDuration)
            {
                // Reading Cached_BatLoadProfile gives null for any DriveType other than 1, so the
                // code then falls through to the battery-change profile.
                DataSetDbAlarm.UI_AlarmProfilesRow Profile = Cached_BatLoadProfile;
                if (Profile != null)
                {
                    DbAlarm.BatLoadChange.AddAlarmBatLoad(Cached_ModulRow, UtcAlarmBeginTime, Profile, PowerOffDuration);
                    return true;
                }
                // Reached when no load profile applies. A battery-change profile exists only for
                // DriveType 2.
                Profile = Cached_BatChangeProfile;
                if (Profile != null)
                {
                    DbAlarm.BatLoadChange.AddAlarmBatChange(Cached_ModulRow, UtcAlarmBeginTime, Profile, PowerOffDuration);
                    return true;
                }
                // false means neither profile applied and no alarm was added.
                return false;
            }

            /// <summary>
            /// A struct holding a List: copies share the same Holidays list, so adding to one copy
            /// shows up in all of them.
            /// </summary>
            public struct DbAlarmShift
            {
                public byte StartQ, EndQ;
                public int PauseTime;
                public bool Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday;
                public System.Collections.Generic.List<System.DateTime> Holidays;
                /// <summary>
                /// Each constructed shift gets its own new Holidays list. A default(DbAlarmShift)
                /// has Holidays null.
                /// </summary>
                public DbAlarmShift(byte StartQ, byte EndQ, int PauseTime, bool Monday, bool Tuesday, bool Wednesday, bool Thursday, bool Friday, bool Saturday, bool Sunday)
                {
                    this.StartQ = StartQ;
                    this.EndQ = EndQ;
                    this.PauseTime = PauseTime;
                    this.Monday = Monday;
                    this.Tuesday = Tuesday;
                    this.Wednesday = Wednesday;
                    this.Thursday = Thursday;
                    this.Friday = Friday;
                    this.Saturday = Saturday;
                    this.Sunday = Sunday;
                    Holidays = new System.Collections.Generic.List<DateTime>();
                }
            }
        }

        /// <summary>
        /// Each call returns a new, empty cache that shares nothing with earlier caches. Rows
        /// loaded by one cache are not seen by another.
        /// </summary>
        public DbAlarmCache GetDbAlarmCache(Guid ModulID)
        {
            return new DbAlarmCache(this, ModulID);
        }

        /// <summary>
        /// Wraps this instance in a MEKM3.PelmeNo, the type that this class's IPelmeNo interface
        /// refers to.
        /// </summary>
        internal MEKM3.PelmeNo PelmeNoStart()
        {
            return new MEKM3.PelmeNo(this);
        }

        /// <summary>
        /// The same as the overload above, with the isolation level passed first.
        /// </summary>
        internal MEKM3.PelmeNo PelmeNoStart(System.Data.IsolationLevel isolationLevel)
        {
            return new MEKM3.PelmeNo(isolationLevel, this);
        }

        /// <summary>
        /// The connection state is restored afterwards. It is closed again only if it was closed
        /// before, so a connection opened by a transaction stays open.
        /// </summary>
        internal int ExecuteNonQuery(System.Data.SqlClient.SqlCommand cmd)
        {
            lock (syncObject)
            {
                // The state is recorded before any change, so the finally block can tell whether
                // this method was the one that opened the connection.
                System.Data.ConnectionState state = cmd.Connection.State;
                // ConnectionState is a flags enum, so Open is tested by masking. Worked example: a
                // closed connection is opened, used and closed again. An open one, for instance
                // inside a transaction, is neither opened nor closed.
                if ((cmd.Connection.State & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open)
                    cmd.Connection.Open();
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                finally
                {
                    // Runs also when the command throws, so a connection opened here is not left
                    // open by a failure.
                    if (state == System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Every single-row getter below follows this pattern: the query runs under the lock, and
        /// the first row is returned, or null for a null or empty table.
        /// </summary>
        internal DataSetDbAlarm.DxModulesStateUvvRow GetModulesStateUvvRow(Guid ModulID)
        {
            lock (syncObject)
            {
                DataSetDbAlarm.DxModulesStateUvvDataTable dt = taModulesStateUvv.GetDataByModulID(ModulID);
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt[0];
            }
        }

        internal DataSetDbAlarm.DxModulesStateBtrRow GetModulesStateBtrRow(Guid ModulID)
        {
            lock (syncObject)
            {
                DataSetDbAlarm.DxModulesStateBtrDataTable dt = taModulesStateBtr.GetDataByModulID(ModulID);
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt[0];
            }
        }

        /// <summary>
        /// Returns null when the module has no state row. The cache records that as a known miss.
        /// </summary>
        internal DataSetDbAlarm.DxModulesStateRow GetModulesStateRow(Guid ModulID)
        {
            lock (syncObject)
            {
                DataSetDbAlarm.DxModulesStateDataTable dt = taModulesState.GetDataByModulID(ModulID);
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt[0];
            }
        }

        internal DataSetDbAlarm.DxModulesStateCrashCountRow GetModulesStateCrashCountRow(Guid ModulID)
        {
            lock (syncObject)
            {
                DataSetDbAlarm.DxModulesStateCrashCountDataTable dt = taModulesStateCrashCount.GetDataByModulID(ModulID);
                if (dt == null || dt.Rows.Count == 0)
                {
                    // A missing crash-count row is created and read back. The method throws if the
                    // row still cannot be read, so callers never get null.
                    taModulesStateCrashCount.InsertModul(ModulID);
                    dt = taModulesStateCrashCount.GetDataByModulID(ModulID);
                    if (dt == null || dt.Rows.Count == 0)
                        throw new Exception("Cannot Insert DxModulesStateCrashCount Row with ModulID " + ModulID.ToString());
                }
                return dt[0];
            }
        }

        /// <summary>
        /// Looked up by module number, not by module ID like the state rows.
        /// </summary>
        internal DataSetDbAlarm.StatLogCurrentKpiRow GetCurrentKpiRow(int ModulNr)
        {
            lock (syncObject)
            {
                DataSetDbAlarm.StatLogCurrentKpiDataTable dt = taCurrentKpi.GetDataByModuleNr(ModulNr);
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt[0];
            }
        }

        internal double GetKpiY(DataSetDbAlarm.ModulesRow ModulRow)
        {
            lock (syncObject)
            {
                // Returns the login factor as a fraction. A NULL login type gives 1. An unknown
                // type ID uses Y=100, which also gives 1. Y=80 gives 0.8.
                return ModulRow.IsKpiLoginTypeNull() ? 1 : ((dSysConfig.KpiLoginTypes.FindByID(ModulRow.KpiLoginType)?.Y ?? 100)) / 100.0;
            }
        }

        /// <summary>
        /// Unlike GetKpiY, the value is not divided by 100. A load type with Z=3 gives 3.0, and a
        /// missing one gives 2.0.
        /// </summary>
        internal double GetKpiZ(DataSetDbAlarm.ModulesRow ModulRow)
        {
            lock (syncObject)
            {
                // A NULL or unknown load type gives Z=2.
                return ModulRow.IsKpiLoadTypeNull() ? 2.0 : ((double)(dSysConfig.KpiLoadTypes.FindByID(ModulRow.KpiLoadType)?.Z ?? 2));
            }
        }

        internal DataSetDbAlarm.DxModulesStateKpiRow GetModulesStateKpiRow(Guid ModulID)
        {
            lock (syncObject)
            {
                DataSetDbAlarm.DxModulesStateKpiDataTable dt = taModulesStateKpi.GetDataByModulID(ModulID);
                if (dt == null || dt.Rows.Count == 0)
                {
                    // The default KPI state holds zero values, Globals.NullDate times and empty
                    // threshold strings. Then it is read back.
                    taModulesStateKpi.Insert(ModulID, 0, Globals.NullDate, 0, Globals.NullDate, 0, Globals.NullDate, 0, Globals.NullDate, 0, Globals.NullDate, "", "", "", "", "");
                    dt = taModulesStateKpi.GetDataByModulID(ModulID);
                }
                return dt[0];
            }
        }

        /// <summary>
        /// Returns false for a group that is not one of the five KPI groups; nothing is written
        /// then.
        /// </summary>
        internal bool SetCurrentKpiThreshold(Guid ModulID, Guid Group, string sThreshold)
        {
            // At most one branch matches. Each KPI group writes its own threshold column. For
            // example KpiUsed calls SetThresholdUsed.
            lock (syncObject)
            {
                if (Group == DbAlarmGroup.KpiPower)
                {
                    taModulesStateKpi.SetThresholdPower(sThreshold, ModulID);
                    return true;
                }
                if (Group == DbAlarmGroup.KpiLogin)
                {
                    taModulesStateKpi.SetThresholdLogin(sThreshold, ModulID);
                    return true;
                }
                if (Group == DbAlarmGroup.KpiUsed)
                {
                    taModulesStateKpi.SetThresholdUsed(sThreshold, ModulID);
                    return true;
                }
                if (Group == DbAlarmGroup.KpiBls)
                {
                    taModulesStateKpi.SetThresholdBls(sThreshold, ModulID);
                    return true;
                }
                if (Group == DbAlarmGroup.KpiTotal)
                {
                    taModulesStateKpi.SetThresholdTotal(sThreshold, ModulID);
                    return true;
                }
            }
            // Any other group, such as a Btr group, writes nothing and returns false after the
            // lock has been released.
            return false;
        }

        /// <summary>
        /// Returns the first finance state row, or null when none exists.
        /// </summary>
        internal DataSetDbAlarm.DxModulesStateFinanceRow GetModulesStateFinanceRow(Guid ModulID)
        {
            lock (syncObject)
            {
                DataSetDbAlarm.DxModulesStateFinanceDataTable dt = taModulesStateFinance.GetDataByModulID(ModulID);
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt[0];
            }
        }

        /// <summary>
        /// Looked up by user ID. Returns null when the user has no state row.
        /// </summary>
        internal DataSetDbAlarm.DxUsersStateRow GetUserStateRow(Guid UserID)
        {
            lock (syncObject)
            {
                DataSetDbAlarm.DxUsersStateDataTable dt = taUsersState.GetDataByUserID(UserID);
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt[0];
            }
        }

        /// <summary>
        /// The base of Cached_ModulRow and of the ResolveModulRelatedText overloads that take a
        /// module ID.
        /// </summary>
        internal DataSetDbAlarm.ModulesRow GetModuleRow(Guid ModulID)
        {
            lock (syncObject)
            {
                DataSetDbAlarm.ModulesDataTable dt = taModules.GetDataByModulID(ModulID);
                if (dt == null || dt.Rows.Count == 0)
                    return null;
                return dt[0];
            }
        }

        internal DataSetDbAlarm.LogEntriesRow GetEvent1Row(Guid ModulID)
        {
            DataSetDbAlarm.LogEntriesDataTable dt;
            // The lock covers only the query. The fallback row is never added to the table; it
            // only carries a default name and icon.
            lock (syncObject)
                dt = taLogEntries.GetSpecialEvent1ByModulID(ModulID);
            // A null table is replaced by an empty one, so NewLogEntriesRow has a table to build
            // the fallback row from.
            if (dt == null || dt.Rows.Count == 0)
            {
                if (dt == null)
                    dt = new DataSetDbAlarm.LogEntriesDataTable();
                // The fallback row gets the translated "Event" text plus " 1" as its name and the
                // same icon for on and off.
                DataSetDbAlarm.LogEntriesRow row = dt.NewLogEntriesRow();
                row.Name = MekmTranslator.CommonTranslations.Event + " 1";
                row.Icon = MekmGuids.GuidAlarmProfileEventIcon;
                row.OffIcon = MekmGuids.GuidAlarmProfileEventIcon;
                return row;
            }
            return dt[0];
        }

        /// <summary>
        /// The same as GetEvent1Row, with " 2" and the Event2 icon.
        /// </summary>
        internal DataSetDbAlarm.LogEntriesRow GetEvent2Row(Guid ModulID)
        {
            DataSetDbAlarm.LogEntriesDataTable dt;
            lock (syncObject)
                dt = taLogEntries.GetSpecialEvent2ByModulID(ModulID);
            if (dt == null || dt.Rows.Count == 0)
            {
                if (dt == null)
                    dt = new DataSetDbAlarm.LogEntriesDataTable();
                DataSetDbAlarm.LogEntriesRow row = dt.NewLogEntriesRow();
                row.Name = MekmTranslator.CommonTranslations.Event + " 2";
                row.Icon = MekmGuids.GuidAlarmProfileEvent2Icon;
                row.OffIcon = MekmGuids.GuidAlarmProfileEvent2Icon;
                return row;
            }
            return dt[0];
        }

        /// <summary>
        /// The query runs under the lock. The class name is returned as the adapter yields it.
        /// </summary>
        internal string GetClassName(System.Guid ClassID)
        {
            lock (syncObject)
                return taModulClass.GetClassName(ClassID);
        }

        /// <summary>
        /// A missing assignment is returned as Guid.Empty rather than null.
        /// </summary>
        internal System.Guid GetClassAlarmProfileID(System.Guid UserID, System.Guid ClassID)
        {
            lock (syncObject)
            {
                var alarmProfileID = taNmUserClass.GetAlarmProfileID(UserID, ClassID);
                return alarmProfileID.HasValue ? alarmProfileID.Value : System.Guid.Empty;
            }
        }

        /// <summary>
        /// The first matching row, or null when the user is not linked to the class.
        /// </summary>
        internal DataSetDbAlarm.nmUserClassRow GetNmUserClassRow(System.Guid UserID, System.Guid ClassID)
        {
            lock (syncObject)
            {
                var rows = taNmUserClass.GetDataByUserIDClassID(UserID, ClassID);
                if (rows.Count > 0)
                    return rows[0];
                return null;
            }
        }

        /// <summary>
        /// Worked example: "%M failed" triggers the module lookup, while text with none of the four
        /// codes is returned unchanged without a query.
        /// </summary>
        internal string ResolveModulRelatedText(string input, Guid ModulID)
        {
            // The module row is fetched only when one of the module placeholders occurs, which
            // saves a query for plain text.
            if (input.Contains("%F") || input.Contains("%I") || input.Contains("%B") || input.Contains("%M"))
                return ResolveModulRelatedText(input, GetModuleRow(ModulID));
            return input;
        }

        internal string ResolveModulRelatedText(string input, Guid ModulID, string ModulName)
        {
            // When serial, internal number or description is needed, the row's Name replaces %M
            // and ModulName is not used. Otherwise only %M is replaced, with the given name.
            if (input.Contains("%F") || input.Contains("%I") || input.Contains("%B"))
                return ResolveModulRelatedText(input, GetModuleRow(ModulID));
            return input.Replace("%M", ModulName);
        }

        internal string ResolveModulRelatedText(string input, DataSetDbAlarm.ModulesRow ModulRow)
        {
            // Without a module row the text is returned with its placeholders unresolved.
            if (ModulRow == null)
                return input;
            // The replacements run in sequence. If a module name itself contained "%F", the next
            // Replace would swap it for the serial number.
            return input.Replace("%M", ModulRow.Name).Replace("%F", ModulRow.SerialNumber).Replace("%I", ModulRow.InternalNumber).Replace("%B", ModulRow.Description);
        }

        /// <summary>
        /// Berechnet den string des AlarmLevels
        /// </summary>
        /// <param name="AlarmLevel"></param>
        /// <param name="AlarmGroup"></param>
        /// <returns></returns>
        public static string AlarmLevelName(DbAlarmLevel AlarmLevel, System.Guid AlarmGroup)
        {
            // Crash groups use their own wording, and the internal crash groups add I/II/III for
            // Warning/Alarm/Overdue. Groups not listed fall through to
            // reset/warning/due/overdue/limit-change wording.
            if (AlarmGroup == DbAlarmGroup.Crash)
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Reset_NoAlarm:
                        return MekmTranslator.CommonTranslations.CrashReset;
                    case DbAlarmLevel.Warning:
                        return MekmTranslator.CommonTranslations.CrashPassive;
                    case DbAlarmLevel.Alarm:
                        return MekmTranslator.CommonTranslations.CrashActive;
                    // For the plain Crash group, Overdue, LimitChanged and Unknown all give the
                    // generic crash text.
                    default:
                        return MekmTranslator.CommonTranslations.Crash;
                }
            // Worked example: CrashIntActive with level Alarm gives the CrashActive text followed
            // by " II".
            if (AlarmGroup == DbAlarmGroup.CrashIntActive)
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Reset_NoAlarm:
                        return MekmTranslator.CommonTranslations.CrashReset;
                    case DbAlarmLevel.Warning:
                        return MekmTranslator.CommonTranslations.CrashActive + " I";
                    case DbAlarmLevel.Alarm:
                        return MekmTranslator.CommonTranslations.CrashActive + " II";
                    case DbAlarmLevel.Overdue:
                        return MekmTranslator.CommonTranslations.CrashActive + " III";
                    default:
                        return MekmTranslator.CommonTranslations.CrashActive;
                }
            if (AlarmGroup == DbAlarmGroup.CrashIntPassive)
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Reset_NoAlarm:
                        return MekmTranslator.CommonTranslations.CrashReset;
                    case DbAlarmLevel.Warning:
                        return MekmTranslator.CommonTranslations.CrashPassive + " I";
                    case DbAlarmLevel.Alarm:
                        return MekmTranslator.CommonTranslations.CrashPassive + " II";
                    case DbAlarmLevel.Overdue:
                        return MekmTranslator.CommonTranslations.CrashPassive + " III";
                    default:
                        return MekmTranslator.CommonTranslations.CrashPassive;
                }
            // Both electrolyte groups share this wording. Alarm means the electrolyte level is too
            // low, and any other level, such as LimitChanged, reads OK.
            if (AlarmGroup == DbAlarmGroup.Elektrolyt || AlarmGroup == DbAlarmGroup.BatElektrolyt)
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Reset_NoAlarm:
                        return MekmTranslator.CommonTranslations.OK;
                    case DbAlarmLevel.Warning:
                        return MekmTranslator.CommonTranslations.Warning;
                    case DbAlarmLevel.Alarm:
                        return MekmTranslator.CommonTranslations.ElektrolytToLow;
                    case DbAlarmLevel.Overdue:
                        return MekmTranslator.CommonTranslations.Overdue;
                    default:
                        return MekmTranslator.CommonTranslations.OK;
                }
            // The groups from here down map to fixed word sets. Each test is an exact GUID
            // comparison, so the order only matters for the groups handled above.
            if (AlarmGroup == DbAlarmGroup.CrashCountI)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.CrashCountII)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.CrashCountIII)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.RelCrashCountI)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.RelCrashCountII)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.RelCrashCountIII)
                return OkWarningAlarmCritical(AlarmLevel);
            // Event1, Event2 and Garage read Off/Warning/On/Critical, since their levels stand for
            // a switch state.
            if (AlarmGroup == DbAlarmGroup.Event1)
                return OffWarningOnCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.Event2)
                return OffWarningOnCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.Garage)
                return OffWarningOnCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.RelBtr)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.RelEff)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.BatLoad)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.BatChange)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.KpiPower)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.KpiLogin)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.KpiUsed)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.KpiBls)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.KpiTotal)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.WorkloadPower)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.WorkloadLogin)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.WorkloadEff)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.HybridBat)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.HwClock)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.DepartureControl)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.State)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.LoadSensorBatteryCapacity)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.GPS)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.LongPower)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.LongLogin)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.FinanceAvgBtr)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.FinanceAvgEff)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.FinanceMonthBtr)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.FinanceMonthEff)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.FinanceMonth)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.FinanceTotal)
                return OkWarningAlarmCritical(AlarmLevel);
            if (AlarmGroup == DbAlarmGroup.FinanceAvg)
                return OkWarningAlarmCritical(AlarmLevel);
            // Groups not matched above, such as the Uvv, Btr, Expiration and BatExpiration groups,
            // get the reset/warning/due/overdue/limit-change wording.
            return ResetWarningDueOverdueLimitchange(AlarmLevel);
        }

        /// <summary>
        /// Returns true only for Overdue, the one level with a blinking icon, so the caller knows
        /// to keep toggling BlinkState. IsResetted selects the "2" icon variants.
        /// </summary>
        public static bool GetAlarmLevelIconText(DbAlarmLevel AlarmLevel, System.Guid AlarmGroup, bool IsResetted, bool BlinkState, ref string icon, ref string text)
        {
            switch (AlarmLevel)
            {
                // Reset uses the same OK icon whether or not the alarm was reset.
                case DbAlarmLevel.Reset_NoAlarm:  // Reset
                    icon = MekmGuids.GuidAlarmLevel2OKIcon.ToString();
                    text = AlarmLevelName(AlarmLevel, AlarmGroup);
                    return false;
                // Warning and Alarm pick the "2" icon variant when IsResetted is true.
                case DbAlarmLevel.Warning:  // Warning
                    // Only the crash group uses the orange icon for Warning.
                    if (AlarmGroup == DbAlarmGroup.Crash)
                    {
                        if (IsResetted)
                            icon = MekmGuids.GuidAlarmLevel2OrangeIcon.ToString();
                        else
                            icon = MekmGuids.GuidAlarmLevelOrangeIcon.ToString();
                    }
                    else if (IsResetted)
                        icon = MekmGuids.GuidAlarmLevel2WarningIcon.ToString();
                    else
                        icon = MekmGuids.GuidAlarmLevelWarningIcon.ToString();
                    text = AlarmLevelName(AlarmLevel, AlarmGroup);
                    return false;
                case DbAlarmLevel.Alarm:  // Alarm
                    if (IsResetted)
                        icon = MekmGuids.GuidAlarmLevel2AlarmIcon.ToString();
                    else
                        icon = MekmGuids.GuidAlarmLevelAlarmIcon.ToString();
                    text = AlarmLevelName(AlarmLevel, AlarmGroup);
                    return false;
                // The caller's BlinkState picks between two icons. Toggling it between calls makes
                // the icon blink.
                case DbAlarmLevel.Overdue:  // Overdue
                    if (IsResetted)
                        if (BlinkState)
                            icon = MekmGuids.GuidAlarmLevel2OverdueBlinkIcon.ToString();
                        else
                            icon = MekmGuids.GuidAlarmLevel2OverdueIcon.ToString();
                    else
                    {
                        if (BlinkState)
                            icon = MekmGuids.GuidAlarmLevelOverdueBlinkIcon.ToString();
                        else
                            icon = MekmGuids.GuidAlarmLevelOverdueIcon.ToString();
                    }
                    text = AlarmLevelName(AlarmLevel, AlarmGroup);
                    return true;
                // The text here is the fixed limit-change text, not the group wording from
                // AlarmLevelName.
                case DbAlarmLevel.LimitChanged:  // AlarmLimitChange
                    icon = MekmGuids.GuidAlarmLevel2GrayIcon.ToString();
                    text = MekmTranslator.CommonTranslations.AlarmLimitChange;
                    return false;
                // Unknown and any other value give the unknown icon and the text "?".
                case DbAlarmLevel.Unknown:  // Unknown
                default:
                    icon = MekmGuids.GuidUnknownIcon.ToString();
                    text = "?";
                    return false;
            }
        }

        /// <summary>
        /// Used as the fallback wording in AlarmLevelName. Alarm reads as due here, not as alarm.
        /// </summary>
        private static string ResetWarningDueOverdueLimitchange(DbAlarmLevel AlarmLevel)
        {
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Reset_NoAlarm:  // Reset
                    return MekmTranslator.CommonTranslations.AlarmReset;
                case DbAlarmLevel.Warning:  // Warning
                    return MekmTranslator.CommonTranslations.Warning;
                case DbAlarmLevel.Alarm:  // Alarm
                    return MekmTranslator.CommonTranslations.Due;
                case DbAlarmLevel.Overdue:  // Overdue
                    return MekmTranslator.CommonTranslations.Overdue;
                case DbAlarmLevel.LimitChanged:  // AlarmLimitChange
                    return MekmTranslator.CommonTranslations.AlarmLimitChange;
                // A value with no case gives its enum name, for example "Unknown".
                default:
                    return AlarmLevel.ToString();
            }
        }

        /// <summary>
        /// Overdue reads as critical in this word set.
        /// </summary>
        private static string OkWarningAlarmCritical(DbAlarmLevel AlarmLevel)
        {
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Reset_NoAlarm:  // Reset
                    return MekmTranslator.CommonTranslations.OK;
                case DbAlarmLevel.Warning:  // Warning
                    return MekmTranslator.CommonTranslations.Warning;
                case DbAlarmLevel.Alarm:  // Alarm
                    return MekmTranslator.CommonTranslations.Alarm;
                case DbAlarmLevel.Overdue:  // Overdue
                    return MekmTranslator.CommonTranslations.Critical;
                default:
                    return AlarmLevel.ToString();
            }
        }
        /// <summary>
        /// Reset reads Off and Alarm reads On, with Warning and Critical in between.
        /// </summary>
        private static string OffWarningOnCritical(DbAlarmLevel AlarmLevel)
        {
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Reset_NoAlarm:  // Reset
                    return MekmTranslator.CommonTranslations.Off;
                case DbAlarmLevel.Warning:  // Warning
                    return MekmTranslator.CommonTranslations.Warning;
                case DbAlarmLevel.Alarm:  // Alarm
                    return MekmTranslator.CommonTranslations.On;
                case DbAlarmLevel.Overdue:  // Overdue
                    return MekmTranslator.CommonTranslations.Critical;
                default:
                    return AlarmLevel.ToString();
            }
        }

        /// <summary>
        /// The UVV alarm names are read once per instance; later changes to the settings are not
        /// picked up. The result is the smaller of the two counts.
        /// </summary>
        public int TestUvvAlarms()
        {
            // The names are read under the lock, and the flag is set only after the array has been
            // assigned.
            if (!uvvAlarmNameValid)
            {
                lock (syncObject)
                    uvvAlarmName = MekmDatabaseSettings.GetUvvAlarmData(dSysConfig).AlarmName;
                uvvAlarmNameValid = true;
            }
            // The UVV and HybridBat checks both run on every call, in that order.
            int UvvCount = Uvv.TestAlarms(uvvAlarmName);
            int HybriBatCount = Event.TestAlarmHybridBat();
            // Worked example: UvvCount 4 and HybriBatCount 0 give 0.
            return Math.Min(UvvCount, HybriBatCount);
        }

        /// <summary>
        /// The helper's count is returned directly.
        /// </summary>
        public int TestStateAlarms()
        {
            return StateAlarm.TestAlarms();
        }

        /// <summary>
        /// A thin pass-through to the state alarm helper.
        /// </summary>
        public bool TestStateAlarmDec(Guid ModulID, Guid AlarmProfileID)
        {
            return StateAlarm.TestAlarmDecrease(ModulID, AlarmProfileID);
        }

        /// <summary>
        /// Every argument is handed unchanged to the BTR helper.
        /// </summary>
        public bool ResetBtrAlarm(Guid ModulID, Guid AlarmProfileID, string ModulName, int BtrNr, long ActualCounterValue, long OldAlarmValue, long NewAlarmValue, Guid Causer)
        {
            return Btr.ResetAlarm(ModulID, AlarmProfileID, ModulName, BtrNr, ActualCounterValue, OldAlarmValue, NewAlarmValue, Causer);
        }

        public bool ResetUvvAlarm(Guid ModulID, Guid AlarmProfileID, string ModulName, string UvvName, int UvvNr, DateTime OldAlarmValue, DateTime NewAlarmValue, Guid Causer)
        {
            return Uvv.ResetAlarm(ModulID, AlarmProfileID, ModulName, UvvName, UvvNr, OldAlarmValue, NewAlarmValue, Causer);
        }

        /// <summary>
        /// Only the module ID is needed for the state reset.
        /// </summary>
        public bool ResetStateAlarm(Guid ModulID)
        {
            return StateAlarm.ResetAlarm(ModulID);
        }

        /// <summary>
        /// The finance test is keyed by the module ID alone.
        /// </summary>
        public bool TestFinanceAlarm(System.Guid ModulID)
        {
            return Finance.TestAlarm(ModulID);
        }

        /// <summary>
        /// Each name list is read once per instance and then kept. The result is the sum of the
        /// user, battery and class expiration counts.
        /// </summary>
        public int TestExpirationAlarms()
        {
            // The user and battery name lists are loaded independently. Each is loaded under the
            // lock, with its flag set afterwards.
            if (!expirationAlarmNameValid)
            {
                lock (syncObject)
                    expirationAlarmName = MekmDatabaseSettings.GetExpirationDateData(dSysConfig, false).AlarmName;
                expirationAlarmNameValid = true;
            }
            if (!batExpirationAlarmNameValid)
            {
                lock (syncObject)
                    batExpirationAlarmName = MekmDatabaseSettings.GetExpirationDateData(dSysConfig, true).AlarmName;
                batExpirationAlarmNameValid = true;
            }

            // Worked example: expiration count 2 and class expiration count 3 give 5.
            return Expiration.TestAlarms(expirationAlarmName, batExpirationAlarmName) + ClassExpiration.TestAlarms();
        }

        /// <summary>
        /// Every argument is handed unchanged to the expiration helper.
        /// </summary>
        public bool ResetExpirationAlarm(Guid UserID, Guid AlarmProfileID, bool IsUser, bool IsMaster, bool IsGarage, bool IsBattery, string UserName, string ExpirationName, int ExpirationNr, DateTime OldExpirationDate, DateTime NewExpirationDate, Guid Causer)
        {
            return Expiration.ResetAlarm(UserID, AlarmProfileID, IsUser, IsMaster, IsGarage, IsBattery, UserName, ExpirationName, ExpirationNr, OldExpirationDate, NewExpirationDate, Causer);
        }

        /// <summary>
        /// The alarm profile ID may be null here, unlike in ResetExpirationAlarm.
        /// </summary>
        public bool ResetClassExpirationAlarm(Guid UserID, Guid? AlarmProfileID, string UserName, string ClassName, Guid ClassIcon, Guid ClassExpirationID, DateTime OldExpirationDate, DateTime NewExpirationDate, Guid Causer)
        {
            return ClassExpiration.ResetAlarm(UserID, AlarmProfileID, UserName, ClassName, ClassIcon, ClassExpirationID, OldExpirationDate, NewExpirationDate, Causer);
        }

        /// <summary>
        /// Both statements run under one lock, so the boundary and the delete use the same
        /// connection without other commands in between.
        /// </summary>
        public int DeleteOldAlarmLog(DateTime AlarmResetTime)
        {
            lock (syncObject)
            {
                // Gets the ID boundary for the delete. Without one there is nothing older than
                // AlarmResetTime, so 0 rows are deleted.
                int? AlarmIDMax = taDbAlarmLog.GetFirstAlarmIDToDelete(AlarmResetTime);
                if (!AlarmIDMax.HasValue)
                    return 0;
                // The count of deleted rows is returned to the caller.
                return taDbAlarmLog.DeleteByAlarmResetTime(AlarmResetTime, AlarmIDMax.Value);
            }
        }

        /// <summary>
        /// The params array is copied into a new List, so the private overload can add flags
        /// without touching the caller's array.
        /// </summary>
        public bool SetNotify(params MEKM3.Remote.Client.MekmTableChangeFlags[] Flags)
        {
            return SetNotify(new System.Collections.Generic.List<MEKM3.Remote.Client.MekmTableChangeFlags>(Flags));
        }

        /// <summary>
        /// The alarm and e-mail counters are read and reset together under the lock, so an alarm
        /// added in between is not lost. Any new alarm adds all popup flags; the e-mail flag is
        /// added only when mails were queued. The notify call runs outside the lock and only when
        /// at least one flag is set.
        /// </summary>
        private bool SetNotify(System.Collections.Generic.List<MEKM3.Remote.Client.MekmTableChangeFlags> flags)
        {
            lock (syncObject)
            {
                // Either counter alone adds the five popup flags. Duplicates already in the
                // caller's list are not removed.
                if (Alarm.alarmsAdded > 0 || Email.emailsAdded > 0)
                {
                    flags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.TablePopupAlarmInit);
                    flags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.TablePopupAlarm);
                    flags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.TablePopupStatus);
                    flags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.TablePopupStatus2);
                    flags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.TablePopupStatusAlarm);
                    // For example, alarmsAdded 0 and emailsAdded 2 add the five popup flags plus
                    // the e-mail flag.
                    if (Email.emailsAdded > 0)
                        flags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.TablePopupEmail);
                    // Both counters are reset inside the same lock that read them.
                    Alarm.alarmsAdded = 0;
                    Email.emailsAdded = 0;
                }
            }
            // Worked example: no flags passed and nothing added gives an empty list, so no notify
            // is sent and false is returned.
            if (flags.Count > 0)
            {
                MekmNotifyClient.SetNotify(notifyForceForeignChanges, flags);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends only the flags that come from added alarms or mails.
        /// </summary>
        public bool SetNotify()
        {
            return SetNotify(new System.Collections.Generic.List<MEKM3.Remote.Client.MekmTableChangeFlags>());
        }

        public System.Data.SqlClient.SqlTransaction Transaction
        {
            get
            {
                // Only the alarm-log adapter's transaction is returned. The setter keeps all
                // adapters on the same value.
                return taDbAlarmLog.Transaction;
            }
            // Sets dSysConfig and every adapter field to the same value. Null takes them all out
            // of the transaction. Under ADO.NET, a transaction must belong to the shared
            // connection, or commands run with it throw.
            set
            {
                // dSysConfig is set first, so configuration reads take part in the same
                // transaction as the adapters.
                dSysConfig.Transaction = value;
                taDbAlarmLog.Transaction = value;
                taAlarmLogPopup.Transaction = value;
                taScopesByElement.Transaction = value;
                taAlarmLastPopup.Transaction = value;
                taDbAlarmEmail.Transaction = value;
                taKpiProfiles.Transaction = value;
                taUI_AlarmProfiles.Transaction = value;
                taUI_AlarmProfilesPart.Transaction = value;
                taModules.Transaction = value;
                taModulesState.Transaction = value;
                taCurrentKpi.Transaction = value;
                taModulesStateKpi.Transaction = value;
                taModulesStateUvv.Transaction = value;
                taModulesStateBtr.Transaction = value;
                taModulesStateCrashCount.Transaction = value;
                taUsers.Transaction = value;
                taUsersState.Transaction = value;
                taBtr.Transaction = value;
                taUvvView.Transaction = value;
                taUserExpirationView.Transaction = value;
                taLogEntries.Transaction = value;
                taNmUserClass.Transaction = value;
                taModulClass.Transaction = value;
                taUserClassExpirationView.Transaction = value;
                taShift.Transaction = value;
                taHolidays.Transaction = value;
                taStatLog24.Transaction = value;
                taStateAlarm.Transaction = value;
                taModulesStateFinance.Transaction = value;
                taHybridBatView.Transaction = value;
            }
        }
    }
}
