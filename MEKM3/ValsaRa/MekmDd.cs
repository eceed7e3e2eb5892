using System;
using System.Data;
using System.Data.SqlClient;
using MEKM3;
using ValsaRa.DataSetDdTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The driver monitoring: the running drivers, the state of each connection a driver keeps
    /// (shown by the debug panel), the quick connections waiting for a driver and the driver
    /// configurations the managers and services start with.
    /// </summary>
    public class MekmDd : IDisposable
    {
        /// <summary>The state of a connection of a driver.</summary>
        public enum DdConnectionStates : byte
        {
            Undefined = 0,
            NOT_CONNECTED = 1,
            Connectable = 2,
            ConnectableNow = 3,
            ConnectableModul = 4,
            Locked = 5,
            Timeout = 6,
            FilteredOut = 7,
            WaitForRetry = 8,
            ReConnect = 9,
            Bussy = 10,
            PasswordSendOk = 11,
            PasswordSendError = 12,
            UnknownType = 13,
            OfflineNow = 14,
            DateTimeSendOk = 15,
            InitError = 16,
            BootloaderMode = 17,
            LogonErrorNoInitExisting = 18,
        }

        /// <summary>What a driver is doing on a connection right now.</summary>
        public enum DdActions : byte
        {
            None = 0,
            Ping = 1,
            Connect = 2,
            Handshake = 3,
            Data = 4,
        }

        /// <summary>A connection with an action older than this counts as timed out.</summary>
        public static TimeSpan ActionTimeout = TimeSpan.FromMinutes(5);

        private readonly SqlConnection Connection;
        private readonly bool KeepOpen;
        public readonly DdDriversTableAdapter taDdDrivers = new DdDriversTableAdapter();
        public readonly DdPanelTableAdapter taDdPanel = new DdPanelTableAdapter();
        public readonly DdQuickTableAdapter taDdQuick = new DdQuickTableAdapter();
        public readonly DdDriverConfigTableAdapter taDdDriverConfig = new DdDriverConfigTableAdapter();

        public MekmDd(SqlConnection Connection) : this(Connection, false)
        {
        }

        /// <summary>
        /// With KeepOpen the connection is opened here and stays open until Dispose; otherwise
        /// every call opens and closes it.
        /// </summary>
        public MekmDd(SqlConnection Connection, bool KeepOpen)
        {
            this.Connection = Connection;
            this.KeepOpen = KeepOpen;
            taDdDrivers.Connection = Connection;
            taDdPanel.Connection = Connection;
            taDdQuick.Connection = Connection;
            taDdDriverConfig.Connection = Connection;
            if (KeepOpen && Connection.State == ConnectionState.Closed)
                Connection.Open();
        }

        #region Drivers

        /// <summary>Registers a driver (or updates its registration) when it starts.</summary>
        public void AddDriver(Guid DriverID, string ComputerName, string DriverType, string DriverName)
        {
            if (taDdDrivers.UpdateDriver(DriverName, DriverType, ComputerName, DriverID) == 0)
                taDdDrivers.Insert(DriverID, DriverName, DriverType, ComputerName);
        }

        /// <summary>A driver stopped: none of its connections is active any more.</summary>
        public void DriverStop(Guid DriverID)
        {
            taDdDrivers.SetLastActionTime(DriverID);
            taDdPanel.StopDriver(DriverID);
        }

        public DataSetDd.DdDriversDataTable GetDrivers()
        {
            return taDdDrivers.GetData();
        }

        public void FillDrivers(DataSetDd.DdDriversDataTable dt)
        {
            taDdDrivers.Fill(dt);
        }

        /// <summary>Removes a driver with all its connection rows.</summary>
        public void DeleteAllRows(Guid DriverID)
        {
            taDdPanel.DeleteConnections(DriverID);
            taDdDrivers.DeleteDriver(DriverID);
        }

        #endregion

        #region Connections

        /// <summary>The module last seen on this address of the driver, or Guid.Empty.</summary>
        public Guid GetModulID(Guid DriverID, string Address)
        {
            return taDdPanel.GetModulID(DriverID, Address) ?? Guid.Empty;
        }

        private void EnsureRow(Guid DriverID, string Address, DdConnectionStates State)
        {
            try
            {
                taDdPanel.InsertConnection(DriverID, Address, (byte)State);
            }
            catch (SqlException ex) when (ex.Number == 2627 || ex.Number == 2601)
            {
                // the address is known already
            }
        }

        /// <summary>The driver is connected with the module on this address.</summary>
        public void SetConnecting(Guid DriverID, string Address, Guid ModulID)
        {
            Guid? modul = ModulID == Guid.Empty ? (Guid?)null : ModulID;
            if (taDdPanel.SetConnecting(modul, (byte)DdConnectionStates.ConnectableModul, (byte)DdActions.Connect, DriverID, Address) == 0)
            {
                EnsureRow(DriverID, Address, DdConnectionStates.ConnectableModul);
                taDdPanel.SetConnecting(modul, (byte)DdConnectionStates.ConnectableModul, (byte)DdActions.Connect, DriverID, Address);
            }
        }

        public void SetConnectionStateTo(Guid DriverID, string Address, DdConnectionStates State)
        {
            if (taDdPanel.SetConnectionState((byte)State, DriverID, Address) == 0)
            {
                EnsureRow(DriverID, Address, State);
                taDdPanel.SetConnectionState((byte)State, DriverID, Address);
            }
        }

        /// <summary>The connection ended; the driver tries again at NextConnectTry.</summary>
        public void SetDisconnected(Guid DriverID, string Address, DateTime NextConnectTry)
        {
            if (taDdPanel.SetDisconnected((byte)DdConnectionStates.WaitForRetry, NextConnectTry, DriverID, Address) == 0)
            {
                EnsureRow(DriverID, Address, DdConnectionStates.WaitForRetry);
                taDdPanel.SetDisconnected((byte)DdConnectionStates.WaitForRetry, NextConnectTry, DriverID, Address);
            }
        }

        /// <summary>The connection ended; the driver tries again in the given seconds.</summary>
        public void SetDisconnected(Guid DriverID, string Address, long Seconds)
        {
            SetDisconnected(DriverID, Address, DateTime.Now.AddSeconds(Seconds));
        }

        /// <summary>Stores the error that ended the action on this address.</summary>
        public void SetException(Guid DriverID, string Address, Exception ex)
        {
            if (ex == null) return;
            if (taDdPanel.SetException(ex.Message, ex.ToString(), DriverID, Address) == 0)
            {
                EnsureRow(DriverID, Address, DdConnectionStates.Undefined);
                taDdPanel.SetException(ex.Message, ex.ToString(), DriverID, Address);
            }
        }

        /// <summary>
        /// Actions that have run longer than ActionTimeout are set to Timeout. True when a row
        /// was changed.
        /// </summary>
        public bool SetTimeoutStatesWhereNeeded(Guid DriverID)
        {
            return taDdPanel.SetTimeoutStates((byte)DdConnectionStates.Timeout, DriverID, DateTime.Now - ActionTimeout) > 0;
        }

        /// <summary>Fills all connection rows of the driver; returns their highest timestamp.</summary>
        public byte[] FillPanel(DataSetDd.DdPanelDataTable dt, Guid DriverID)
        {
            byte[] max = taDdPanel.GetMaxTimestamp(DriverID);
            taDdPanel.ClearBeforeFill = true;
            taDdPanel.FillByDriverID(dt, DriverID);
            return max ?? new byte[8];
        }

        /// <summary>
        /// Merges the rows changed since MaxTimestamp into the table; returns the new highest
        /// timestamp.
        /// </summary>
        public byte[] FillPanel(DataSetDd.DdPanelDataTable dt, Guid DriverID, byte[] MaxTimestamp)
        {
            byte[] max = taDdPanel.GetMaxTimestamp(DriverID);
            if (max == null)
                return MaxTimestamp;
            taDdPanel.ClearBeforeFill = false;
            try
            {
                taDdPanel.FillByDriverIDAndTimestamp(dt, DriverID, MaxTimestamp ?? new byte[8]);
            }
            finally
            {
                taDdPanel.ClearBeforeFill = true;
            }
            return max;
        }

        public void DeleteRow(Guid DriverID, string Address)
        {
            taDdPanel.DeleteConnection(DriverID, Address);
        }

        #endregion

        #region DriverConfig

        /// <summary>A manager or service starts a driver with this configuration.</summary>
        public void DriverConfig_Start(Guid DriverID, ConnectionDrivers DriverType, string DriverName, bool IsService, string DriverConfigXml)
        {
            string computer = Environment.MachineName;
            if (taDdDriverConfig.UpdateStart(DriverName, (int)DriverType, computer, IsService, DriverConfigXml, DriverID) == 0)
                taDdDriverConfig.InsertStart(DriverID, DriverName, (int)DriverType, computer, IsService, DriverConfigXml);
        }

        /// <summary>The driver is still running.</summary>
        public void DriverConfig_RunningConfirmation(Guid DriverID)
        {
            taDdDriverConfig.SetRunningConfirmation(DriverID);
        }

        public void DriverConfig_Stop(Guid DriverID)
        {
            taDdDriverConfig.SetStopped(DriverID);
        }

        public DataSetDd.DdDriverConfigRow DriverConfig_GetRow(Guid DriverID)
        {
            DataSetDd.DdDriverConfigDataTable dt = taDdDriverConfig.GetDataByDriverID(DriverID);
            return dt.Count > 0 ? dt[0] : null;
        }

        public bool DriverConfig_DeleteRow(Guid DriverID)
        {
            return taDdDriverConfig.DeleteByDriverID(DriverID) > 0;
        }

        public DataSetDd.DdDriverConfigDataTable DriverConfig_GetTable()
        {
            return taDdDriverConfig.GetData();
        }

        #endregion

        public void Dispose()
        {
            taDdDrivers.Dispose();
            taDdPanel.Dispose();
            taDdQuick.Dispose();
            taDdDriverConfig.Dispose();
            if (KeepOpen && Connection.State != ConnectionState.Closed)
                Connection.Close();
        }
    }
}
