using System;

namespace RENVATIX.Remote.Client
{
    /// <summary>
    /// Sizes are unsigned and fixed at construction. Abort is the one member a handler can write.
    /// </summary>
    public class LannezoSqlClientHelperDiskSpaceWarningEventArgs : EventArgs
    {
	    public readonly UInt64 NeededSpace;
        public readonly UInt64 AvailableSpace;
        public bool Abort;

        public LannezoSqlClientHelperDiskSpaceWarningEventArgs(UInt64 NeededSpace, UInt64 AvailableSpace)
	    {
		    this.NeededSpace = NeededSpace;
		    this.AvailableSpace = AvailableSpace;
	    }
    }
}
