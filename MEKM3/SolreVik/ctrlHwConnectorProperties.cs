using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// General properties of a connection driver: name, start with the drivers, the port or address
    /// it connects through (serial ports to choose from for the serial types), debug log and a
    /// note. For a driver of another computer SetLastStates shows where it runs and since when.
    /// </summary>
    public class ctrlHwConnectorProperties : ctrlHwPropertyPage
    {
        private readonly TextBox txtName;
        private readonly Label lblLastState;

        public ctrlHwConnectorProperties(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbOrderManagerRow Row, MekmAutoSums AutoSums) : base(FrmHardwareSettings, Row)
        {
            txtName = AddText("DriverName", "Name", "Name", true);
            AddCheck("AutoStart", "Automatisch starten", "AutoStart", true);
            switch ((HardwareConnectionTypes)Row.HardwareConnection)
            {
                case HardwareConnectionTypes.Direct:
                case HardwareConnectionTypes.SerialPoll:
                case HardwareConnectionTypes.Infrared:
                case HardwareConnectionTypes.Fleet:
                    AddPort("Port", "Schnittstelle", "HardwareAddress", true);
                    break;
                case HardwareConnectionTypes.WLAN:
                case HardwareConnectionTypes.EvroLin:
                case HardwareConnectionTypes.IndoorLocator:
                    // The address is set on the type's own page.
                    break;
                default:
                    AddText("Address", "Adresse", "HardwareAddress", true);
                    break;
            }
            AddCheck("UseDebugMode", MekmDriversCommonTranslation.Debug, "UseDebugMode", true);
            AddText("DebugFilename", "Debug-Datei", "DebugFilename", false);
            AddText("Info", "Bemerkung", "Info", false);
            lblLastState = AddInfo("LastState", "");
            Name = "ctrlHwConnectorProperties";
            Translate();
        }

        public void SetFocusToName()
        {
            txtName.Focus();
            txtName.SelectAll();
        }

        /// <summary>
        /// The state a driver of the network last reported: computer, service or program, running
        /// since or stopped, and its last confirmation.
        /// </summary>
        public void SetLastStates(DataSetDd.DdDriverConfigRow row)
        {
            if (row == null)
            {
                lblLastState.Text = "";
                return;
            }
            lblLastState.Text = row.ComputerName + " (" + (row.IsService ? "Service" : "Manager") + ")\n" +
                (row.Running ? MekmTranslator.MekmLanguages.TranslateEnum(WorkerStateType.Running) + " " + row.StartTime.ToLocalTime().ToString() : MekmTranslator.MekmLanguages.TranslateEnum(WorkerStateType.Stopped)) + "\n" +
                row.LastRunningConfirmation.ToLocalTime().ToString();
        }
    }
}
