using System;

namespace MEKM3
{
    public partial class frmModulCenterInfoWindow
    {
        /// <summary>
        /// How a last person (user, crash causer, crash resetter, garage user) is shown: only the
        /// ID, by name, locked for want of the software right, hidden by data protection, or
        /// anonymised (transponder only) in service mode.
        /// </summary>
        public enum ViewModes
        {
            ID_Only,
            OK,
            NoSwRight,
            Dataprotection,
            ServiceMode
        }

        /// <summary>The GPS position ("G,lat,lon") and module name for the Google Earth view.</summary>
        public class ClickGoogleEarthEventArgs : EventArgs
        {
            public ClickGoogleEarthEventArgs(string Pos, string Modulname)
            {
                this.Pos = Pos;
                this.Modulname = Modulname;
            }

            public string Pos { get; }
            public string Modulname { get; }
        }
    }
}
