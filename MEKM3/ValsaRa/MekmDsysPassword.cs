using System;
using System.Data;
using System.Data.SqlClient;
using ValsaRa.DataSetDsysTableAdapters;

namespace ValsaRa
{
    /// <summary>How far the log views hide a kind of personal data (the names differ from screen to screen).</summary>
    public enum LogProhibitionTypes : short
    {
        /// <summary>Shown.</summary>
        Visible = 0,
        NoProhibition = 0,
        Allowed = 0,
        NeverHide = 0,
        neverhide = 0,
        None = 0,
        Normal = 0,
        no = 0,
        disable = 0,
        /// <summary>Shown to the log users with their password, else only as number.</summary>
        PasswordProtected = 1,
        Partly = 1,
        PartlyVisible = 1,
        HideVia0815Transponder = 1,
        TransponderNumber = 1,
        number = 1,
        ProhibitWithIds = 1,
        Anonymized = 1,
        readOnly = 1,
        always0000 = 1,
        /// <summary>Never shown.</summary>
        Prohibited = 2,
        FullProhibited = 2,
        AllProhibited = 2,
        Hidden = 2,
        NotVisible = 2,
        Dataprotection = 2,
        NoLogShowNothing = 2,
        full = 2,
    }

    /// <summary>
    /// Which personal data of drivers the log views hide (data protection), set in the
    /// configuration of the database (parameters "Hide...": 0 shown, 1 password protected, 2 hidden).
    /// </summary>
    public class LogProhibitions
    {
        public LogProhibitionTypes HideUserID;
        public LogProhibitionTypes HideApiUserID;
        public LogProhibitionTypes HidePkNumber;
        public LogProhibitionTypes HideComment;
        public LogProhibitionTypes HideDuration;
        public LogProhibitionTypes HideLogAction;
        public LogProhibitionTypes HideLogTime;
        public LogProhibitionTypes HideAlarmCauser;
        public LogProhibitionTypes HideInfoLastUser;
        public LogProhibitionTypes HideInfoLastCrash;
        public LogProhibitionTypes HideInfoLastCrashReset;
        public LogProhibitionTypes HideInfoLastGarage;
        public LogProhibitionTypes HideModulStatistikUser;
        public LogProhibitionTypes HideUserStatistik;

        internal LogProhibitions(Func<string, short> Level)
        {
            foreach (System.Reflection.FieldInfo f in typeof(LogProhibitions).GetFields())
                f.SetValue(this, (LogProhibitionTypes)Level(f.Name));
        }
    }

    /// <summary>
    /// The persons who may see the protected log data with their own password
    /// (DsysLogPasswordUsers) and the data the log hides from everybody else.
    /// </summary>
    public class MekmDsysPassword : IDisposable
    {
        private readonly SqlConnection Connection;
        private readonly DsysLogPasswordUserTableAdapter taLogPasswordUser = new DsysLogPasswordUserTableAdapter();
        private readonly DsysConfigTableAdapter taDsysConfig = new DsysConfigTableAdapter();

        public MekmDsysPassword(SqlConnection Connection)
        {
            this.Connection = Connection;
            taLogPasswordUser.Connection = Connection;
            taDsysConfig.Connection = Connection;
        }

        /// <param name="WithDeleted">Also the deleted log users (for the names in old entries).</param>
        public DataSetDsys.DsysLogPasswordUserDataTable GetLogUserDataTable(bool WithDeleted)
        {
            return WithDeleted ? taLogPasswordUser.GetData() : taLogPasswordUser.GetDataUndeleted();
        }

        public DataSetDsys.DsysLogPasswordUserDataTable GetLogUserDataTable_WithDeleted()
        {
            return GetLogUserDataTable(true);
        }

        /// <summary>The log users that are not deleted.</summary>
        public DataSetDsys.DsysLogPasswordUserRow[] GetLogUserNames()
        {
            DataSetDsys.DsysLogPasswordUserDataTable dt = GetLogUserDataTable(false);
            DataSetDsys.DsysLogPasswordUserRow[] rows = new DataSetDsys.DsysLogPasswordUserRow[dt.Count];
            for (int i = 0; i < dt.Count; i++)
                rows[i] = dt[i];
            return rows;
        }

        /// <summary>The data the log hides, as configured now.</summary>
        public LogProhibitions GetLogProhibitions()
        {
            DataSetDsys.DsysConfigDataTable config = taDsysConfig.GetData();
            return new LogProhibitions(name =>
            {
                DataSetDsys.DsysConfigRow row = config.FindByID(name);
                short level;
                return row != null && short.TryParse(row.ParamValue.Trim(), out level) ? level : (short)0;
            });
        }

        #region Passwords of the software users and administrators
        /// <summary>The token a second wrong log password gives (it never opens the log).</summary>
        public static readonly Guid Password2Wrong = new Guid("00000000-0000-0000-0000-000000000002");

        private const int SaltSize = 16;
        private const int HashSize = 32;
        private const int HashIterations = 10000;

        private static byte[] HashOf(string Password, byte[] Salt)
        {
            using (System.Security.Cryptography.Rfc2898DeriveBytes kdf = new System.Security.Cryptography.Rfc2898DeriveBytes(Password ?? "", Salt, HashIterations))
                return kdf.GetBytes(HashSize);
        }

        private static bool SameBytes(byte[] a, byte[] b)
        {
            if (a == null || b == null || a.Length != b.Length)
                return false;
            int diff = 0;
            for (int i = 0; i < a.Length; i++)
                diff |= a[i] ^ b[i];
            return diff == 0;
        }

        private T Execute<T>(Func<T> f)
        {
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                return f();
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>The salts and hashes of the last <paramref name="Count"/> passwords of an account, newest first.</summary>
        private System.Collections.Generic.List<byte[][]> LastPasswords(Guid AccountID, int Count)
        {
            return Execute(() =>
            {
                System.Collections.Generic.List<byte[][]> result = new System.Collections.Generic.List<byte[][]>();
                using (SqlCommand cmd = new SqlCommand("SELECT TOP (@Count) Salt, Hash FROM DsysPasswordHistory WHERE (AccountID = @AccountID) ORDER BY ID DESC", Connection))
                {
                    cmd.Parameters.Add("@Count", SqlDbType.Int).Value = Count;
                    cmd.Parameters.Add("@AccountID", SqlDbType.UniqueIdentifier).Value = AccountID;
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                            result.Add(new byte[][] { (byte[])r[0], (byte[])r[1] });
                    }
                }
                return result;
            });
        }

        /// <summary>Gives the account the current password of another account (a copied software user); false when that has none.</summary>
        public bool CopyPassword(Guid FromAccountID, Guid ToAccountID, bool IsAdmin, Guid ChangedBy)
        {
            return Execute(() =>
            {
                using (SqlCommand cmd = new SqlCommand("INSERT INTO DsysPasswordHistory (AccountID, IsAdmin, Salt, Hash, CreateDate, ChangedBy) SELECT TOP (1) @ToAccountID, @IsAdmin, Salt, Hash, GETDATE(), @ChangedBy FROM DsysPasswordHistory WHERE (AccountID = @FromAccountID) ORDER BY ID DESC", Connection))
                {
                    cmd.Parameters.Add("@ToAccountID", SqlDbType.UniqueIdentifier).Value = ToAccountID;
                    cmd.Parameters.Add("@IsAdmin", SqlDbType.Bit).Value = IsAdmin;
                    cmd.Parameters.Add("@ChangedBy", SqlDbType.UniqueIdentifier).Value = ChangedBy;
                    cmd.Parameters.Add("@FromAccountID", SqlDbType.UniqueIdentifier).Value = FromAccountID;
                    return cmd.ExecuteNonQuery() > 0;
                }
            });
        }

        /// <summary>The password is the current one of the software user or administrator.</summary>
        public bool CheckPassword(Guid AccountID, string Password)
        {
            foreach (byte[][] p in LastPasswords(AccountID, 1))
                return SameBytes(HashOf(Password, p[0]), p[1]);
            return false;
        }

        /// <summary>
        /// Opens the protected log data for a log-password user: the first password is the current
        /// one of the user's account (ID1), the second that of its second account (ID). Gives
        /// Guid.Empty when the first is wrong, <see cref="Password2Wrong"/> when the second is,
        /// else a new token.
        /// </summary>
        public Guid CheckLogPassword(DataSetDsys.DsysLogPasswordUserRow User, string Password, string Password2)
        {
            if (!CheckPassword(User.ID1, Password))
                return Guid.Empty;
            if (!CheckPassword(User.ID, Password2))
                return Password2Wrong;
            return Guid.NewGuid();
        }

        /// <summary>The password is one of the last <paramref name="Count"/> passwords of the account.</summary>
        public bool IsInHistory(Guid AccountID, string Password, int Count)
        {
            foreach (byte[][] p in LastPasswords(AccountID, Count))
            {
                if (SameBytes(HashOf(Password, p[0]), p[1]))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Sets a new password of a software user or administrator: it is stored (salted hash) as
        /// the newest of the account's passwords, the account has a password from now on, its
        /// failed tries are reset and a forced change is done.
        /// </summary>
        public void ChangePassword(Guid AccountID, bool IsAdmin, string Password, Guid ChangedBy)
        {
            byte[] salt = new byte[SaltSize];
            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            byte[] hash = HashOf(Password, salt);
            Execute(() =>
            {
                using (SqlTransaction tr = Connection.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand("INSERT INTO DsysPasswordHistory (AccountID, IsAdmin, Salt, Hash, CreateDate, ChangedBy) VALUES (@AccountID, @IsAdmin, @Salt, @Hash, GETDATE(), @ChangedBy)", Connection, tr))
                    {
                        cmd.Parameters.Add("@AccountID", SqlDbType.UniqueIdentifier).Value = AccountID;
                        cmd.Parameters.Add("@IsAdmin", SqlDbType.Bit).Value = IsAdmin;
                        cmd.Parameters.Add("@Salt", SqlDbType.VarBinary, SaltSize).Value = salt;
                        cmd.Parameters.Add("@Hash", SqlDbType.VarBinary, HashSize).Value = hash;
                        cmd.Parameters.Add("@ChangedBy", SqlDbType.UniqueIdentifier).Value = ChangedBy;
                        cmd.ExecuteNonQuery();
                    }
                    string sql = IsAdmin
                        ? "UPDATE DgSwAdmin SET HasPassword = 1, CreatePasswordDate = GETDATE(), LoginTryCount = 0, ForceChangePassword = 0 WHERE (SwAdminID = @AccountID)"
                        : "UPDATE Users SET HasPassword = 1, SwLoginCreatePasswordDate = GETDATE(), SwLoginTryCount = 0, SwForceChangePassword = 0 WHERE (UserID = @AccountID)";
                    using (SqlCommand cmd = new SqlCommand(sql, Connection, tr))
                    {
                        cmd.Parameters.Add("@AccountID", SqlDbType.UniqueIdentifier).Value = AccountID;
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
                return 0;
            });
        }
        #endregion

        public void Dispose()
        {
            taLogPasswordUser.Dispose();
            taDsysConfig.Dispose();
        }
    }
}
