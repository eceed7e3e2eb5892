using System;

namespace SolreVik
{
    /// <summary>
    /// The ID of the row double-clicked in a summary of the driver settings.
    /// </summary>
    public class GuidEventArgs : EventArgs
    {
        public readonly Guid ID;

        public GuidEventArgs(Guid ID)
        {
            this.ID = ID;
        }
    }
}
