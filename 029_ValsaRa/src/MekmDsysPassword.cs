using System;
using System.Data;
using System.Data.SqlClient;
using ValsaRa.DataSetDsysTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// Which personal data of drivers the log views hide (data protection), set in the
    /// configuration of the database (parameters "Hide...", "1" = hidden).
    /// </summary>
    public class LogProhibitions
    {
        public bool HideUserID;
        public bool HideApiUserID;
        public bool HidePkNumber;
        public bool HideComment;
        public bool HideDuration;
        public bool HideLogAction;
        public bool HideLogTime;
        public bool HideAlarmCauser;
        public bool HideInfoLastUser;
        public bool HideInfoLastCrash;
        public bool HideInfoLastCrashReset;
        public bool HideInfoLastGarage;
        public bool HideModulStatistikUser;
        public bool HideUserStatistik;

        internal LogProhibitions(Func<string, bool> IsHidden)
        {
            foreach (System.Reflection.FieldInfo f in typeof(LogProhibitions).GetFields())
                f.SetValue(this, IsHidden(f.Name));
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
                DataSetDsys.DsysConfigRow row = config.FindByParam(name);
                return row != null && (row.Value.Trim() == "1" || string.Equals(row.Value.Trim(), "true", StringComparison.OrdinalIgnoreCase));
            });
        }

        public void Dispose()
        {
            taLogPasswordUser.Dispose();
            taDsysConfig.Dispose();
        }
    }
}
