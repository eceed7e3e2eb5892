using System;
using System.Data.SqlClient;
using System.ServiceProcess;
using SolreVik;

namespace ValsaRa
{
    /// <summary>
    /// The driver service of a database on this computer ("MekmDriverService" and the name of its
    /// configuration): whether it runs for the database of the connection string.
    /// </summary>
    public class MekmDsysService
    {
        private readonly string SqlConnectionString;

        public MekmDsysService(string SqlConnectionString)
        {
            this.SqlConnectionString = SqlConnectionString;
        }

        /// <summary>
        /// True when the driver service of this computer runs and is configured for this database.
        /// Throws when there is no service manager (the callers take that as "not running").
        /// </summary>
        public bool IsMekmServiceRunning()
        {
            ServiceSettings settings = ServiceSettings.Settings;
            if (settings == null || string.IsNullOrEmpty(settings.DbName))
                return false;
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(SqlConnectionString);
            if (!string.Equals(csb.InitialCatalog, "mekm" + settings.DbName, StringComparison.OrdinalIgnoreCase))
                return false;
            using (ServiceController service = new ServiceController("MekmDriverService" + ServiceSettings.ConfigName))
            {
                return service.Status == ServiceControllerStatus.Running;
            }
        }
    }
}
