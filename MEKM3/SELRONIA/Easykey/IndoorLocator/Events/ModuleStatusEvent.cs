/*
 * Status snapshot of one module: the reporting driver, the time the main status began and the time
 * of the latest status, the vehicle, the remote address, the status byte and icons, and Wi-Fi
 * access point and scan data.
 */
using System;
using System.Collections.Generic;

namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public class ModuleStatusEvent : PanelEvent
    {
        public override string Type => "ModuleStatus";

        public Guid DriverId { get; set; }

        public DateTime MainStatusSinceTime { get; set; }
        public DateTime LastStatusTime { get; set; }

        public ModuleIdentification ModuleId { get; set; }

        public string VehicleName { get; set; }



        public string RemoteAddress { get; set; }

        public byte Status { get; set; }
        public string DriverName { get; set; }

        public IEnumerable<string> MekmStatusIcons { get; set; }

        public string WifiAccessPointAddress { get; set; }
        public List<WifiScanEntry> WifiScanEntries { get; set; }

        public override string ToString()
        {
            // The status byte prints as two hex digits, so a status of 10 appears as 0A.
            return $"{nameof(this.ModuleId)}: {this.ModuleId}, {nameof(this.Status)}: {this.Status:X2}";
        }
    }
}
