using System;
using System.Data.SqlClient;
using System.Text;

namespace MEKM3
{
    /// <summary>
    /// How the program logs on to the SQL Server, from the global settings: Windows
    /// authentication, or (when SQL authentication is allowed and a fixed login is set) the fixed
    /// SQL user with its password, stored Base64-encoded in Global.xml.
    /// </summary>
    public static class MekmSqlSettings
    {
        private static bool UseSqlAuthentification
        {
            get
            {
                MekmGlobalSettings settings = MekmGlobalSettings.GlobalSettings;
                return settings != null && settings.AllowSqlAuthentification && settings.UseFixedSqlAuthentification
                    && !string.IsNullOrEmpty(settings.FixedSqlAuthetificationUser);
            }
        }

        /// <summary>
        /// Connection string to the server (server\instance), without a database: the login's
        /// default database (master).
        /// </summary>
        public static string GetSqlConnectionString(string ServerName)
        {
            return GetSqlConnectionString(ServerName, null);
        }

        /// <summary>
        /// Connection string to a database of the server (server\instance).
        /// </summary>
        public static string GetSqlConnectionString(string ServerName, string DatabaseName)
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.DataSource = ServerName ?? "";
            if (!string.IsNullOrEmpty(DatabaseName))
                csb.InitialCatalog = DatabaseName;
            if (UseSqlAuthentification)
            {
                csb.IntegratedSecurity = false;
                csb.UserID = MekmGlobalSettings.GlobalSettings.FixedSqlAuthetificationUser;
                csb.Password = PasswordFromBase64(MekmGlobalSettings.GlobalSettings.FixedSqlAuthetificationPassword);
            }
            else
            {
                csb.IntegratedSecurity = true;
            }
            return csb.ConnectionString;
        }

        /// <summary>
        /// A new (closed) connection with this connection string.
        /// </summary>
        public static SqlConnection NewSqlConnection(this string ConnectionString)
        {
            return new SqlConnection(ConnectionString);
        }

        /// <summary>
        /// Shown behind the database address in the status bar: " (user)" when the program logs
        /// on with the fixed SQL user, otherwise nothing.
        /// </summary>
        public static string SqlAuthentificationPostfixUserName
        {
            get
            {
                return UseSqlAuthentification ? " (" + MekmGlobalSettings.GlobalSettings.FixedSqlAuthetificationUser + ")" : "";
            }
        }

        /// <summary>
        /// The form in which the fixed SQL password is kept in the global settings.
        /// </summary>
        public static string PasswordToBase64(string Password)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(Password ?? ""));
        }

        private static string PasswordFromBase64(string Base64)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(Base64 ?? ""));
            }
            catch (FormatException)
            {
                // Not stored by PasswordToBase64: no password.
                return "";
            }
        }
    }
}
