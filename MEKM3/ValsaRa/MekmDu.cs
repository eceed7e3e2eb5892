using System;
using System.Data;
using System.Data.SqlClient;
using MEKM3;
using ValsaRa.DataSetDuTableAdapters;

namespace ValsaRa
{
    /// <summary>The history of the transponders: which user (or battery) held a transponder when.</summary>
    public class MekmDu : IDisposable
    {
        private readonly SqlConnection Connection;
        public readonly DuTransponderHistTableAdapter taDuTransponderHist = new DuTransponderHistTableAdapter();
        public readonly DuTransponderHistUserTableAdapter taDuTransponderHistUser = new DuTransponderHistUserTableAdapter();
        public readonly UsersTableAdapter taUsers = new UsersTableAdapter();

        private readonly MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient;

        /// <summary>An error of a look-up that the user of this class logs (e.g. an unreadable MAC address of a module's report).</summary>
        public event EventHandler<MekmDerror.LannezoExceptionEventArgs> ErrorMessage;

        /// <summary>
        /// The battery that had this MAC address (its transponder) at that time; null when the
        /// address is empty, unreadable or no battery had it.
        /// </summary>
        public Guid? GetBatteryID(string BatteryMac, DateTime Time)
        {
            long? mac = ReadMac(BatteryMac);
            if (mac == null)
                return null;
            Guid id = GetUserID(mac.Value, Time);
            return id == Guid.Empty ? (Guid?)null : id;
        }

        /// <summary>The MAC address of an access point given as text (hexadecimal, with or without separators); null when empty or unreadable.</summary>
        public long? GetAccessPointMacLong(string AccessPoint)
        {
            return ReadMac(AccessPoint);
        }

        /// <summary>A MAC address or transponder given as hexadecimal text (with or without separators); null when empty or unreadable.</summary>
        private long? ReadMac(string Mac)
        {
            if (string.IsNullOrWhiteSpace(Mac))
                return null;
            string hex = Mac.Replace(":", "").Replace("-", "").Replace(".", "").Trim();
            long value;
            if (hex.Length <= 16 && long.TryParse(hex, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out value))
                return value;
            ErrorMessage?.Invoke(this, new MekmDerror.LannezoExceptionEventArgs(MekmDx.ErrorLogTypes.Warning, "Unreadable address or transponder: " + Mac, null, null));
            return null;
        }

        /// <param name="MekmNotifyClient">Tells the other programs of a changed transponder history (null: none).</param>
        public MekmDu(SqlConnection Connection, MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient) : this(Connection)
        {
            this.MekmNotifyClient = MekmNotifyClient;
        }

        public MekmDu(SqlConnection Connection)
        {
            this.Connection = Connection;
            taDuTransponderHist.Connection = Connection;
            taDuTransponderHistUser.Connection = Connection;
            taUsers.Connection = Connection;
        }

        public void SetTransponderHist(Guid UserID, UserTypes UserType, string OldTransponder, string NewTransponder)
        {
            SetTransponderHist(UserID, (byte)UserType, OldTransponder, NewTransponder);
        }

        /// <summary>
        /// Records that the user changed from the old transponder to the new one (either may be
        /// null): the old one is closed now, the new one starts now.
        /// </summary>
        public void SetTransponderHist(Guid UserID, byte UserType, string OldTransponder, string NewTransponder)
        {
            if (string.Equals(OldTransponder, NewTransponder, StringComparison.OrdinalIgnoreCase))
                return;
            DateTime now = DateTime.UtcNow;
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                if (!string.IsNullOrEmpty(OldTransponder))
                    taDuTransponderHist.CloseTransponder(now, UserID, OldTransponder);
                if (!string.IsNullOrEmpty(NewTransponder))
                    taDuTransponderHist.Insert(NewTransponder, UserType, now, null, UserID);
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
            if (MekmNotifyClient != null)
                MekmNotifyClient.SetNotify(new System.Collections.Generic.List<MEKM3.Remote.Client.MekmTableChangeFlags> { MEKM3.Remote.Client.MekmTableChangeFlags.Users });
        }

        /// <summary>The user who held the transponder (given as hexadecimal text) at that time; Guid.Empty when none did or the text is empty.</summary>
        public Guid GetUserID(string Transponder, DateTime Time)
        {
            long? transponder = ReadMac(Transponder);
            return transponder == null ? Guid.Empty : GetUserID(transponder.Value, Time);
        }

        /// <summary>The user who held the transponder at that time; Guid.Empty when none did.</summary>
        public Guid GetUserID(long Transponder, DateTime Time)
        {
            Guid? userRef = null;
            return GetUserID(Transponder, Time, ref userRef);
        }

        /// <summary>
        /// The user who held the transponder at that time (from the transponder history, else the
        /// user who holds it now); Guid.Empty when none did. <paramref name="UserRef"/> is set to
        /// the user found (null when none).
        /// </summary>
        public Guid GetUserID(long Transponder, DateTime Time, ref Guid? UserRef)
        {
            UserRef = null;
            if (Transponder == 0)
                return Guid.Empty;
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                // The history rows come newest first.
                foreach (DataSetDu.DuTransponderHistUserRow row in taDuTransponderHistUser.GetDataByTransponderID(Transponder.ToString("X10")))
                {
                    if (row.ValidFrom <= Time && (row.IsValidTillNull() || row.ValidTill > Time))
                    {
                        UserRef = row.UserID;
                        return row.UserID;
                    }
                }
                using (SqlCommand cmd = new SqlCommand("SELECT TOP (1) UserID FROM Users WHERE (Transponder = @Transponder) AND (IsDeleted = 0)", Connection))
                {
                    cmd.Parameters.Add("@Transponder", SqlDbType.BigInt).Value = Transponder;
                    object id = cmd.ExecuteScalar();
                    if (id is Guid)
                    {
                        UserRef = (Guid)id;
                        return (Guid)id;
                    }
                }
                return Guid.Empty;
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        public void Dispose()
        {
            taDuTransponderHist.Dispose();
            taDuTransponderHistUser.Dispose();
            taUsers.Dispose();
        }
    }
}
