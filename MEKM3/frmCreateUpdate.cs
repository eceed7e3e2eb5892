using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Creates the update orders the module info window worked out (one per module, with the
    /// order types it computed) and shows how many were made. Modules with counter values from
    /// frmCreateSetBtr are inited first (or exchanged, in the module exchange mode).
    /// </summary>
    public partial class frmCreateUpdate : TransForm
    {
        /// <summary>The update kind chosen in the info window.</summary>
        public enum UpdateModes
        {
            auto,
            full,
            mem,
            modultausch
        }

        private readonly Mekm3Sql Database;
        private readonly UpdateModes UpdateMode;
        private readonly ConnectionDrivers Connection;
        private readonly bool QuickConnect;
        private readonly Dictionary<Guid, OrderTypes> Modules;
        private readonly bool UseWlanBt;
        private readonly bool Immediately;
        private readonly string Destination;
        private readonly Dictionary<Guid, RuntimeCounterValuesType> RuntimeCounterValues;

        public frmCreateUpdate(Mekm3Sql Database, UpdateModes UpdateMode, ConnectionDrivers Connection, bool QuickConnect,
            Dictionary<Guid, OrderTypes> Modules, bool UseWlanBt, bool Immediately, string Destination,
            Dictionary<Guid, RuntimeCounterValuesType> RuntimeCounterValues)
        {
            InitializeComponent();
            Translate();
            Translate("Creating", "Die Update-Aufträge werden erstellt ...");
            Translate("Created", "{0} von {1} Update-Aufträgen wurden erstellt.");

            this.Database = Database;
            this.UpdateMode = UpdateMode;
            this.Connection = Connection;
            this.QuickConnect = QuickConnect;
            this.Modules = Modules;
            this.UseWlanBt = UseWlanBt;
            this.Immediately = Immediately;
            this.Destination = Destination ?? "";
            this.RuntimeCounterValues = RuntimeCounterValues;
        }

        private void frmCreateUpdate_Shown(object sender, EventArgs e)
        {
            lblInfo.Text = Translate("Creating", "Die Update-Aufträge werden erstellt ...");
            progressBar.Maximum = Math.Max(1, Modules.Count);
            Refresh();

            // A firmware update over WLAN/Bluetooth may only run over those drivers; otherwise the
            // chosen connection (none: to the order folder) is used.
            ConnectionDrivers possible = UseWlanBt ? (ConnectionDrivers.WLAN | ConnectionDrivers.Bluetooth) : Connection;
            MekmDa.PriorityTypes priority = QuickConnect ? MekmDa.PriorityTypes.High : MekmDa.PriorityTypes.Normal;
            OrderStates state = Immediately ? OrderStates.State_WaitForTransfer : OrderStates.State_WaitForManExecuton;

            int created = 0;
            try
            {
                using (MekmAutoOrderCreator creator = new MekmAutoOrderCreator(Database.Connection, null, Database.MekmNotifyClient, MekmDt.ActualUser))
                {
                    foreach (KeyValuePair<Guid, OrderTypes> modul in Modules)
                    {
                        DataSetDx.DxModulesStateRow dxState = Database.Dx.GetModulStateRow(modul.Key);
                        int hybridID = (dxState == null || dxState.IsHybridIDNull()) ? 0 : dxState.HybridID;
                        int OrderID = 0;

                        RuntimeCounterValuesType counters;
                        if (RuntimeCounterValues != null && RuntimeCounterValues.TryGetValue(modul.Key, out counters))
                        {
                            int hybridType = (dxState == null || dxState.IsHybridTypeNull()) ? 0 : dxState.HybridType;
                            int oldHybridID, secondDelay;
                            creator.CreateAutoInitOrder(modul.Key, hybridType << 8, possible, Destination, dxState,
                                counters.NewBtrValue, counters.NewEffValue, UpdateMode == UpdateModes.modultausch, 0,
                                out OrderID, out oldHybridID, out secondDelay);
                        }
                        if (modul.Value != OrderTypes._None)
                        {
                            OrderID = creator.CreateOrder(int.MaxValue, Guid.Empty, modul.Key, modul.Value, possible, ConnectionDrivers._None,
                                priority, hybridID, 0, state, null, Destination);
                        }
                        if (OrderID > 0)
                            created++;
                        progressBar.Value = Math.Min(progressBar.Maximum, progressBar.Value + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            lblInfo.Text = string.Format(Translate("Created", "{0} von {1} Update-Aufträgen wurden erstellt."), created, Modules.Count);
            btnOK.Enabled = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
