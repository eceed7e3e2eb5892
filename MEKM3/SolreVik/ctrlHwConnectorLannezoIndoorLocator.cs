using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

using SolreVik;
using MekmTranslator;
using IxleRia.SolreLin;

namespace SolreVik
{
    /// <summary>
    /// This user control is used to edit the connection settings (network address and port) of the indoor locator hardware connector.
    /// </summary>
    public partial class ctrlHwConnectorLannezoIndoorLocator : TransUserControl, DataRefreshable
    {
        /// <summary>
        /// The default port to connect to the Lannezo Indoor Locator. The default value is 30000.
        /// </summary>
        public const int DefaultIndoorlocatorPort = 30000;

        /// <summary>
        /// True when the current <see cref="row"/> values are indicated.
        /// </summary>
        bool Refreshing = false;

        /// <summary>
        /// The hardware settings form that uses this control.
        /// </summary>
        frmDriverSettings FrmHardwareSettings;

        /// <summary>
        /// Is true when the FinishInit() function was called.
        /// </summary>
        bool InitFinished = false;

        /// <summary>
        /// The current database row, given to the constructor.
        /// </summary>
        DataSetDriverConfig.DbOrderManagerRow row;

        /// <summary>
        /// When this is true the user may not change anything.
        /// </summary>
        bool readonlymode = false;

        public event EventHandler CriticalChanged;
        void OnCriticalChanged()
        {
            if (CriticalChanged != null) CriticalChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// This creates a new instance of <see cref="ctrlHwConnectorLannezoIndoorLocator"/>.
        /// </summary>
        public ctrlHwConnectorLannezoIndoorLocator()
        {
            // Initialize the designer elements
            InitializeComponent();

            // Translate the ctrlHwConnectorLannezoIndoorLocator
            Translate();
        }

        /// <summary>
        /// This creates a new instance of <see cref="ctrlHwConnectorLannezoIndoorLocator"/>, has to be called before <see cref="RefreshData"/>.
        /// </summary>
        public ctrlHwConnectorLannezoIndoorLocator(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbOrderManagerRow row)
        {
            // The designer controls are not created here. FinishInit creates them on the first
            // RefreshData call, so no control may be touched before that.
            this.FrmHardwareSettings = FrmHardwareSettings;
            this.row = row;
        }

        /// <summary>
        /// Runs only once; later calls return at once. It creates the designer controls, translates
        /// them and fills the address list with the automatic host name first, then every IPv4
        /// address of the local adapters.
        /// </summary>
        void FinishInit()
        {
            if (InitFinished == true) return;
            InitFinished = true;

            // Initialize the machine specific elements
            InitializeComponent();

            // Translate ctrlHwConnectorLannezoIndoorLocator
            // This creates the translation array TranslIndex
            Translate(true);

            try
            {
                var adapters = NetworkInterface.GetAllNetworkInterfaces();
                int maxWidth = 0;
                using (var graphics = CreateGraphics())
                {
                    // The automatic host name entry must stay at index 0. The getter treats index
                    // 0 or less as "HOSTNAME", and the setter selects index 0 for it.
                    cmbNetInterface.Items.Add(MekmDriversCommonTranslation.AutoHostname);
                    maxWidth = (int)graphics.MeasureString(MekmDriversCommonTranslation.AutoHostname, cmbNetInterface.Font).Width;

                    foreach (var adapter in adapters)
                    {
                        var properties = adapter.GetIPProperties();

                        if (properties.UnicastAddresses != null)
                        {
                            foreach (var unicast in properties.UnicastAddresses)
                            {
                                // Only IPv4 addresses that have a mask are offered. Loopback and
                                // addresses already listed by another adapter are skipped.
                                if ((unicast.IPv4Mask != null) && (unicast.Address.AddressFamily != AddressFamily.InterNetworkV6))
                                {
                                    var address = unicast.Address.ToString();
                                    if ((address != "127.0.0.1") && !cmbNetInterface.Items.Contains(address))
                                    {
                                        cmbNetInterface.Items.Add(address);
                                        var size = (int)graphics.MeasureString(address, cmbNetInterface.Font).Width;
                                        if (size > maxWidth) maxWidth = size;
                                    }
                                }
                            }
                        }
                    }

                    // Widest text plus the control's height; for example 80 + 21 gives a minimum
                    // width of 101 pixels.
                    cmbNetInterface.MinimumSize = new Size(maxWidth + cmbNetInterface.ClientSize.Height, 0);
                }
            }
            finally
            {
                // gehaltene bestimmte Layouts wieder freigeben
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// The config string of the current IndoorLocator
        /// </summary>
        public string LannezoIndoorLocatorConfigString
        {
            get
            {
                // Index -1 (nothing selected) also yields "HOSTNAME:30000" style text, so the
                // stored text always has a host part and a port part.
                return (cmbNetInterface.SelectedIndex <= 0) ? ("HOSTNAME:" + numIndoorLocatorPort.Value.ToString()) : cmbNetInterface.SelectedItem.ToString() + ":" + numIndoorLocatorPort.Value.ToString();
            }
            set
            {
                // Only the first two parts are used. Text without a colon keeps its whole text as
                // the host and gets the default port. The value must not be null.
                var parts = value.Split(':');
                string host = parts[0];
                string port = (parts.Length > 1) ? parts[1] : DefaultIndoorlocatorPort.ToString();

                try
                {
                    // Any failure here, such as empty, non-numeric or too-large port text, falls
                    // back to port 30000.
                    numIndoorLocatorPort.SaveSetValueBetweenMinMax((long)Int32.Parse(port));
                }
                catch
                {
                    numIndoorLocatorPort.SaveSetValueBetweenMinMax((long)DefaultIndoorlocatorPort);
                }
                if (value.StartsWith("HOSTNAME:"))
                {
                    cmbNetInterface.SelectedIndex = 0;
                }
                else if ((cmbNetInterface.SelectedItem != null) && (value.StartsWith(cmbNetInterface.SelectedItem.ToString() + ":")))
                {
                    // the current selection already matches
                }
                else
                {
                    // Each selection change raises SelectedIndexChanged. During RefreshData the
                    // Refreshing flag stops SaveValues from writing these interim values into the
                    // row.
                    cmbNetInterface.SelectedIndex = -1;
                    foreach (var item in cmbNetInterface.Items)
                    {
                        var itemString = item.ToString();
                        // The appended colon stops a shorter address from matching a longer one
                        // that begins with the same characters.
                        if (value.StartsWith(itemString + ":"))
                        {
                            cmbNetInterface.SelectedItem = itemString;
                            return;
                        }
                    }
                    // An address not present on this machine shows as the automatic host name. The
                    // next save then stores "HOSTNAME:" with the port.
                    cmbNetInterface.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The database row holding the settings of this connector, given to the constructor.
        /// </summary>
        public DataSetDriverConfig.DbOrderManagerRow Row
        {
            get
            {
                return row;
            }
        }

        /// <summary>
        /// When this is true the user may not change anything.
        /// </summary>
        public bool ReadonlyMode
        {
            get
            {
                return readonlymode;
            }
            set
            {
                readonlymode = value;
            }
        }

        #region Form

        /// <summary>
        /// This has to be called after the creation of this control in order to create its contents and show the current settings.
        /// </summary>
        /// <param name="mayEdit">True when the user may change the settings</param>
        public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
        {
            // Controls are built even when there is no row, so the panel is never left empty.
            FinishInit();

            if (row == null || Refreshing == true) return;

            Refreshing = true;
            try
            {
                LannezoIndoorLocatorConfigString = row.HardwareConfig;
                Enabled = mayEdit && !readonlymode;
            }
            finally
            {
                Refreshing = false;
            }
        }

        void SaveValues()
        {
            if (row == null || Refreshing == true) return;
            try
            {
                Refreshing = true;

                // Assigns only on a real change, so an unchanged value raises no row change
                // events.
                if (row.HardwareConfig != LannezoIndoorLocatorConfigString) row.HardwareConfig = LannezoIndoorLocatorConfigString;
            }
            finally
            {
                Refreshing = false;
            }
        }
        #endregion

        #region Form Events

        private void numPort_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SaveValues();
        }

        #endregion

        private void cmbNetInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveValues();
        }
    }
}
