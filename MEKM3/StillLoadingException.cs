using System;

namespace MEKM3
{
    /// <summary>
    /// The info window was asked for a module whose row data the info centre has not loaded yet.
    /// </summary>
    public class StillLoadingException : Exception
    {
        public StillLoadingException()
            : base("Data are still loading")
        {
        }
    }

    /// <summary>
    /// What a BTR alarm channel counts (database setting optBtrAlarmType1..10): the runtime
    /// (operating hours, 0) or the effective working time (1).
    /// </summary>
    public enum TBtrAlarmType
    {
        Battery = 0,
        Effective = 1,
    }
}
