/*
 * Progress data that holds a total size and a copied size, derives a percentage from them, and has
 * an Abort flag handlers can set.
 */
using System;

namespace MEKM3.Remote.Client
{
    #region Event arguments

    public class MekmSqlClientHelperEventArgs : EventArgs
    {
	    private long totalSize;
	    private long copiedSize;
	    public bool Abort;

	    public MekmSqlClientHelperEventArgs(long TotalSize, long CopiedSize)
	    {
		    this.totalSize = TotalSize;
		    this.copiedSize = CopiedSize;
	    }

	    public long TotalSize
	    {
		    get
		    {
			    return this.totalSize;
		    }
	    }

	    public long CopiedSize
	    {
		    get
		    {
			    return this.copiedSize;
		    }
	    }

	    public int Percent
	    {
		    get
		    {
			    // A zero total returns 0 instead of dividing by zero. Otherwise integer division
			    // truncates, so 1 copied of 3 gives 33.
			    if (totalSize == 0)
			    {
				    return 0;
			    }
			    return (int)((this.copiedSize * 100) / this.totalSize);
		    }
	    }
    }

    #endregion

}
