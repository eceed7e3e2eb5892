using ValsaRa;

namespace RENVATIX
{
    /// <summary>
    /// The actions of the trace log as LannezoDi lists them in DiTraceActions (ID = value cast to
    /// byte). The actions the trace steps store through MekmDt.TraceActions keep its values, so the
    /// trace log shows their label and icon; the others follow after its last value.
    /// </summary>
    public enum DbolAction : byte
    {
        Add = (byte)MekmDt.TraceActions.Add,
        Change = (byte)MekmDt.TraceActions.Change,
        Delete = (byte)MekmDt.TraceActions.Delete,
        Login = (byte)MekmDt.TraceActions.Login,
        Logout = (byte)MekmDt.TraceActions.Logout,
        OpenDB = (byte)MekmDt.TraceActions.DatabaseConnect,
        CloseDB = (byte)MekmDt.TraceActions.pdelete + 1,
        ViewConfidentialData,
        ViewConfidentialDataLogout,
        LoginFailure,
        BackupDB,
        ExportLogBtr,
        ExportBtr,
        ExportGps
    }
}
