/*
 * Event data pairing a needed amount of space with the available amount. Abort is the only field a
 * handler can set, and it starts false.
 */
using System;

namespace MEKM3.Remote.Client
{
    public class MekmSqlClientHelperDiskSpaceWarningEventArgs : EventArgs
    {
	    public readonly UInt64 NeededSpace;
        public readonly UInt64 AvailableSpace;
        public bool Abort;

        public MekmSqlClientHelperDiskSpaceWarningEventArgs(UInt64 NeededSpace, UInt64 AvailableSpace)
	    {
		    this.NeededSpace = NeededSpace;
		    this.AvailableSpace = AvailableSpace;
	    }
    }
}
