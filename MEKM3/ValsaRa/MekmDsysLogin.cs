using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ValsaRa.DataSetDsysLoginTableAdapters;

namespace ValsaRa
{
    /// <summary>The database is locked for maintenance by another program.</summary>
    public class DatabaseLockedException : Exception
    {
        public DatabaseLockedException() : base("The database is locked for maintenance.")
        {
        }
    }

    /// <summary>The user gave up waiting for a locked database.</summary>
    public class DatabaseLockedAbortException : Exception
    {
        public DatabaseLockedAbortException() : base("UserAbort")
        {
        }
    }

    /// <summary>The SQL Server Management Objects that a backup needs are not installed.</summary>
    public class SmoMissingException : Exception
    {
        public SmoMissingException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// The login of a program at a database (table DsysLogin): every program that opens the
    /// database is listed with its computer and user; a program that maintains the database
    /// locks it, and no other program can log in while the lock is held.
    /// </summary>
    public class MekmDsysLogin : IDisposable
    {
        /// <summary>A lock whose program has not reported for this long counts as left behind.</summary>
        public const int LockTimeoutMinutes = 5;

        private readonly SqlConnection Connection;
        private readonly DsysLoginTableAdapter taDsysLogin = new DsysLoginTableAdapter();
        public readonly Guid LoginID = Guid.NewGuid();
        private bool locked;

        /// <summary>Logs the program in; throws <see cref="DatabaseLockedException"/> while another program holds the lock.</summary>
        public MekmDsysLogin(string SqlConnectionString, string ProgramName)
        {
            Connection = new SqlConnection(SqlConnectionString);
            taDsysLogin.Connection = Connection;
            Connection.Open();
            try
            {
                if ((int)taDsysLogin.CountLocked(LoginID, LockTimeoutMinutes) > 0)
                    throw new DatabaseLockedException();
                taDsysLogin.InsertLogin(LoginID, ProgramName, SystemInformation.ComputerName, Environment.UserDomainName + "\\" + Environment.UserName);
            }
            finally
            {
                Connection.Close();
            }
        }

        /// <summary>Tells the database that the program is still running.</summary>
        public void RefreshLogin()
        {
            Execute(() => taDsysLogin.RefreshLogin(LoginID));
        }

        /// <summary>The database is locked by this program (no other program can log in).</summary>
        public bool Locked
        {
            get { return locked; }
            set
            {
                Execute(() => taDsysLogin.SetLocked(value, LoginID));
                locked = value;
            }
        }

        /// <summary>The programs logged in at the database.</summary>
        public DataSetDsysLogin.DsysLoginDataTable GetData()
        {
            return taDsysLogin.GetData();
        }

        private int Execute(Func<int> f)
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

        public void Dispose()
        {
            try
            {
                Execute(() => taDsysLogin.DeleteLogin(LoginID));
            }
            catch (SqlException)
            {
                // The server is gone: the row expires by itself.
            }
            taDsysLogin.Dispose();
            Connection.Dispose();
        }
    }
}
