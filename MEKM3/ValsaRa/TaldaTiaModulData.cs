using System;
using System.Data.SqlClient;
using System.Linq;

/// <summary>Database ExportDef Status Namespace</summary>
namespace ValsaRa
{
    /// <summary>
    /// Base event args for events generated while running status check moduls
    /// </summary>
    public class TaldaTiaModulEventArgs : EventArgs
    {
        /// <summary>
        /// Contructor not parametrized
        /// </summary>
        public TaldaTiaModulEventArgs() { }
    }

    /// <summary>
    /// Event args that are generated as result of the Work done by Check Modul object
    /// Args representing Error that can not be implemented in the same transaction.
    /// Most often they are external DB checks, i.e. When this modul system work for
    /// some application, returned changes can be checked if environment is ready 
    /// For instance: GridColumns from which a view should be generated etc
    /// This Warning MUST NOT cause abort at current modal screen
    /// </summary>
    public class TaldaTiaModulWarningEventArgs : TaldaTiaModulEventArgs
    {
        //Data Transaction Object
        public readonly SqlTransaction Trans;
        //Modul ID which caused Warning
        public readonly Guid ModulID;
        //Warning Title    as string
        public readonly string Warning;
        //Warning Detail   as string
        public readonly string Detail;
        /// <summary>
        /// Constructor for Warning event which should not cause abortations in
        /// work being done, but should warn users about tasks which can be done separately
        /// </summary>
        /// <param name="Trans">Current SQL Database Transaction</param>
        /// <param name="ModulID">Current modul being done</param>
        /// <param name="Warning">Warning message werhich is to be accepted bu tthe calling system</param>
        /// <param name="Detail">Warning details which belong to a separetons of the warning must be Lannezo formatted message</param>
        public TaldaTiaModulWarningEventArgs(SqlTransaction Trans, Guid ModulID, string Warning, string Detail) : base()
        {
            // The handler receives the same open transaction the module runs in. Any extra check
            // done here should enlist in it, and the handler should not commit or roll it back,
            // since the warning must not abort the current work.
            this.Trans = Trans;
            // Lets a handler tell which module raised the warning when several modules report
            // through one event.
            this.ModulID = ModulID;
            // Fields are readonly and set only here, so every handler sees the same values once
            // the event is raised.
            this.Warning = Warning;
            // Detail is stored as passed in. It is expected to arrive already in Lannezo message
            // format, and no check is made here.
            this.Detail = Detail;
        }
    }
}
