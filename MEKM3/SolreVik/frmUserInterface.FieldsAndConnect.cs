using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxleRia.RwDataGridView;
using MEKM3;
using MEKM3.DbIcons;
using MEKM3.Remote.Client;
using MekmDataSetDa;
using ValsaRa;

namespace SolreVik
{
    internal partial class frmUserInterface
    {
        private enum FirmwareTypes
        {
            None,
            FirmwareD,
            FirmwareD63,
            FirmwareF,
        }

        protected IWorkersUserInterface orderWorker;
        protected SqlConnection Connection;
        protected MekmDa Da;
        protected MekmOrderCreatorInteractive InteractiveOrderCreator;
        protected MEKM3.DbIcons.MekmIcons Icons;
        private readonly MekmAutoSums AutoSums;
        private readonly MekmTcpNotifyClient MekmNotifyClient;
        private MEKM3.ConnectionDrivers ConnectionType;

        private Guid modulID = Guid.Empty;
        private int orderID;
        private DataSetDa.DaOrdersWithStateDataTable dtOrders;
        private DataSetDa.DaOrdersWithStateRow rowOrder;
        private DataGridViewRow StartedOrderDgvRow;
        private DateTime StartOrderTime;
        private int orderDoneCount;
        private bool PreInitMode;
        private EventHandler lblNoOrdersAction;
        private bool BootloaderMode;

        private int hybridTypeVersionSub;
        private string deviceVersionShort;
        private bool hasGarage;
        private bool hasCSIII;
        private bool useUserBtr;

        private bool allowProgram;
        private bool allowReadLog;
        private bool allowTeach;
        private bool allowClearCrash;
        private bool allowGarage;
        private bool allowSetClock;
        private bool allowViewBtr;
        private bool allowBtrRead;
        private bool allowBtrSet;
        private bool allowUserBtrSet;

        private int RunningLog;
        private int RunningBtr;
        private int RunningClockSync;

        private Guid LastModulID;
        private bool LastMemResizable;
        private int LastMaxTransponder;
        private int LastMaxLog;
        private int LogCount;
        private int NewLogCount;
        private long LastBtrCounter = -1;
        private long LastEffCounter = -1;
        private long ActualBtrCounter = -1;
        private long ActualEffCounter = -1;

        private int FirstDisplayedScrollingRowIndex = -1;
        private readonly List<frmErrorBox> ErrorBoxes = new List<frmErrorBox>();

        private RwDataGridViewImageTextBoxColumn colOrderID;
        private RwDataGridViewImageFieldColumn colOrderType;
        private DataGridViewTextBoxColumn colOrderDate;
        private RwDataGridViewProgressColumn colProgress;
        private DataGridViewTextBoxColumn colDummy;

        public frmUserInterface(IWorkersUserInterface worker, int IconHeight, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient, MekmAutoSums AutoSums)
            : base(worker)
        {
            InitializeComponent();
            Translate();

            this.AutoSums = AutoSums;
            this.MekmNotifyClient = MekmNotifyClient;
            Connection = SqlEx.NewSqlConnection(SqlConnectionString);
            Da = new MekmDa(Connection);
            // Icons must exist before AddDgv, as in frmUserInterfaceNewModul.
            Icons = new MEKM3.DbIcons.MekmIcons(this, IconHeight, Connection, MEKM3.DbIcons.MekmIcons.IconTypes.Modules);
            InteractiveOrderCreator = new MekmOrderCreatorInteractive(this, Connection, MekmNotifyClient);

            MekmUserSettings.UserSettings.RestoreWindowPosition(this);

            orderWorker = worker;
            ConnectionType = worker.WorkerType;
            picConnection.Image = MekmManagerIcons.GetConnectionTypeIcon(worker.WorkerType).ToBitmap();
            lblConnection.Text = worker.Name;
            lblHardwareAddress.Text = worker.NameHardwareExtention;

            AddDgv(IconHeight);
            TranslateColumns(dgvOrders.Columns);

            if (!AutoSums.Service.Valid) btnBtrSet.Visible = false;

            if (MekmNotifyClient != null)
            {
                MekmNotifyClient.Notify += new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
            }
            ClearAll(false);
        }

        /// <summary>
        /// A module is connected to this window's worker: loads its orders and shows its states.
        /// </summary>
        public void Connected(MekmOrderWorkerConnectModulEventArgs e, bool BootloaderMode)
        {
            this.BootloaderMode = BootloaderMode;
            // The waiting message's Ctrl+Shift click acts on the state the module came in, in the worker's order: while a
            // swap is prepared, the original module dismisses it and the new one carries it out; an offline module is connected anyway.
            lblNoOrders.Click -= lblNoOrdersAction;
            lblNoOrders.Click += lblNoOrdersAction = e.IsPreInitOriginalBeforeXchange ? LblNoOrders_DismissXChange_Click
                : e.PreInitNoInteractive ? lblNoOrders_Click : e.Disconnected ? lblNoOrders_IgnorOffline_Click : (EventHandler)null;
            ClearAll(true);
            try
            {
                modulID = e.ModulID;
                orderID = 0;
                rowOrder = null;
                StartedOrderDgvRow = null;
                orderDoneCount = 0;
                PreInitMode = e.PreInitOrderID != 0;

                lblModulName.Text = Da.GetModulName(modulID);
                Icons.RefreshIcons();
                picModul.Image = Icons.GetIconFromListOrDB(Da.GetModulIcon(modulID));

                dtOrders = Da.taDaOrdersWithState.GetDataByModulIDAndOrderStateAndMaxOrderID(modulID, (int)OrderStates.State_WaitForManExecuton, 0);
                dgvOrders.DataSource = dtOrders;

                SetHybridTypeVersion(modulID, e.HybridTypeVersion, e.HybridSubVersion);
                SetModulStates(e.StateBits);
                SetClockDiff(e.ClockDiff);
                SetProgramState(modulID, e.MemResizable, e.MaxTransponder, e.MaxLog);
                SetLogSize(modulID, e.MaxLog, e.LogCount, e.NewLogCount);
                SetBtr(modulID, e.LastBtrCounter, e.LastEffCounter, e.BtrCounter, e.EffCounter);

                progressBarModul.Value = 0;
                progressBarModul.Maximum = Math.Max(100, dtOrders.Rows.Count * 100);
                progressBarModul.Visible = dtOrders.Rows.Count > 0;
                picOrdersRunning.Visible = dtOrders.Rows.Count > 0;
                picNoOrders.Visible = dtOrders.Rows.Count == 0;
                lblOrderState.Text = dtOrders.Rows.Count > 0 ? Translate("OrderStateRunning", "Aufträge laufen...") : "";

                // The worker waits on a prepared swap or an offline module for the waiting message's click.
                lblNoOrders.Visible = e.PreInitNoInteractive || e.Disconnected;
                tableInteractive.Visible = !e.PreInitNoInteractive && !e.Disconnected;
                tableInteractive.Enabled = true;
                btnRefresh.Enabled = dtOrders.Rows.Count == 0;
                SetSoftwareRights(ActualSoftwareUser);
            }
            catch (Exception Exc)
            {
                ErrorBoxes.Add(MEKM3.frmErrorBox.Show(this, MEKM3.ErrorNums.UserInterface, this.Text, Exc));
            }
            if (!Visible) Show();
        }

        private void frmUserInterface_ResizeEnd(object sender, EventArgs e)
        {
            MekmUserSettings.UserSettings.SaveWindowPosition(this);
        }

        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (e.ChangedTables == null || modulID == Guid.Empty) return;
            // New orders for the shown module are fetched by the timer on the window's thread.
            if (e.ChangedTables.Exists(t => t == MekmTableChangeFlags.Orders || t.ToString().StartsWith("DaOrders")))
            {
                try
                {
                    BeginInvoke(new MethodInvoker(tmrOrdersAdded.Start));
                }
                catch (InvalidOperationException)
                {
                    // The window handle is gone: the window is closing.
                }
            }
        }
    }
}
