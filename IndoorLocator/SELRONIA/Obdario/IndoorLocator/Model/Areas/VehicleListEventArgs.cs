using System;
using SELRONIA.Obdario.IndoorLocator.Model;

namespace SELRONIA.Obdario.IndoorLocator.Model.Areas
{
    /// <summary>The vehicle a list added, removed or changed.</summary>
    public class VehicleListEventArgs : EventArgs
    {
        public VehicleListEventArgs(VehicleStatus status)
        {
            Status = status;
        }

        public VehicleStatus Status { get; }
    }
}
