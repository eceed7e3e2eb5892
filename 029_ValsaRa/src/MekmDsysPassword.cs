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

        public void Dispose()
        {
            taLogPasswordUser.Dispose();
            taDsysConfig.Dispose();
        }
    }
}
