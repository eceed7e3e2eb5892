/*
 * Runs a list of order files against one connected module and shows their progress in a dialog.
 * The constructor fills the order grid and the module header. When the form is shown, it either
 * ticks the auto-start box, which arms a one-shot timer that presses Start, or it starts blinking
 * the module and waits for the user. btnDoSelected_Click passes each selected row to ExecOrder.
 * ExecOrder may load firmware, sends the order file through Proxy, raises OrderUpdate with the
 * result and retries when the user asks. Proxy_OrderProgress drives the progress bar during each
 * order, and the dialog closes when the run ends, the module is lost or blinking fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MEKM_Communicator.Properties;
using SELRONIA.Easykey.NetManager;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Orders;
using SELRONIA.Easykey.Hybrid;
using NordeTro;
using MEKM3;

namespace MEKM_Communicator
{
    /// <summary>
    /// The caller reads the outcome from DialogResult: OK after a finished run or the OK button,
    /// Cancel on cancel, module loss or blink failure, and Abort when ExecOrder stops the run.
    /// Reconnect then tells the caller whether that stop was a planned reconnect.
    /// </summary>
    internal class frmUserInterface : MekmTranslator.TransForm
    {
        #region private declarations...

        /// <summary>
        /// Either driver may be null. The checks in this class test BluetoothDriver first, so it
        /// wins when both are set.
        /// </summary>
        private readonly DirectDriver  CableDriver;
        private readonly BTStickDriver BluetoothDriver;
        /// <summary>
        /// Every module call goes through Proxy: blinking, firmware loading, order execution and
        /// the connection check.
        /// </summary>
        private readonly ConnectionProxy Proxy;

        /// <summary>
        /// Starts with the constructor value and is replaced by the HybridID from each successful
        /// order result, so ModulAddress reports the value after the last order.
        /// </summary>
        private int                   modulAddress;
        private byte                  modulType;
        private byte                  modulVersion;
        /// <summary>
        /// Like modulAddress, this is overwritten with DaState[0].DatabaseID after each successful
        /// order.
        /// </summary>
        private int                   dbID;
        /// <summary>
        /// Set to true just before ExecOrder returns false on purpose: after any success in
        /// bootloader mode, after a firmware order on Bluetooth SL2/SL3, or after the listed
        /// bootloader failures.
        /// </summary>
        public bool                   Reconnect;

        private System.Windows.Forms.ImageList mekmIconsImageList;

        private System.Windows.Forms.ProgressBar progressBarModul;

        /// <summary>
        /// Copied from the constructor. Shown uses it to tick chkAutoStart, which in turn arms the
        /// auto-start timer.
        /// </summary>
        private bool                  autoStart;
        /// <summary>
        /// When true, a run in which every order succeeded closes the form with OK instead of
        /// waiting for the user.
        /// </summary>
        private bool                  autoExit;
        /// <summary>
        /// In bootloader mode the module is never blinked, and ExecOrder ends the run after any
        /// successful order so that the caller reconnects.
        /// </summary>
        private bool                  isBootloader;
        /// <summary>
        /// Picks the firmware loader when an order carries the 0x8000 type bit. Any value not named
        /// in that switch falls back to a choice based on modulType.
        /// </summary>
        private BootloaderType        bootloader;
        /// <summary>
        /// Becomes true on the first Shown event. It keeps Shown from repeating its setup, and it
        /// makes chkAutoStart_CheckedChanged ignore changes made before the form is shown.
        /// </summary>
        private bool                  running;
        /// <summary>
        /// Counts successful orders in this dialog. Proxy_OrderProgress uses it as the hundreds
        /// base of the progress bar value.
        /// </summary>
        private int                   ModulCount;
        /// <summary>
        /// The row ExecOrder is currently running. Proxy_OrderProgress writes that order's
        /// percentage into it.
        /// </summary>
        private DataSetDc.DcOrdersRow dcOrderRow;
        /// <summary>
        /// True means tmrBlink_Tick alternates the two Blink arguments (before a run). False means
        /// it sends true for both (after a run).
        /// </summary>
        private bool                  blinkAlternate;
        /// <summary>
        /// Flipped on every alternating blink. It starts false, so the first call is Blink(false,
        /// true), then Blink(true, false), and so on.
        /// </summary>
        private bool                  alternate;

        #endregion

        #region designer declarations...

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblDoModul;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblOrderHeadline;
        private System.Windows.Forms.TableLayoutPanel tableHead2;
        private System.Windows.Forms.Label lblModul;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.PictureBox picModul;
        private System.Windows.Forms.Label lblModulName;
        private System.Windows.Forms.Button btnDoSelected;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private ctrlOrders ctrlOrdersExec;
        private IxleRia.SolreLin.RwToolStrip toolMenue;
        private System.Windows.Forms.ToolStripDropDownButton btnShowColumns;
        private System.Windows.Forms.Timer tmrAutoStart;
        private System.Windows.Forms.Timer tmrSetFocus;
        private System.Windows.Forms.CheckBox chkAutoStart;
        private System.Windows.Forms.Panel panelFormatRunning;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblFormatRunning;
        private System.Windows.Forms.Label lblPleaseWait;
        private System.Windows.Forms.Timer tmrBlink;

        #endregion

        #region public accessors...

        public int ModulAddress
        {
            get { return modulAddress; }
        }

        public int DbID
        {
            get { return dbID; }
        }

        #endregion

        #region public events...

        /// <summary>
        /// Raised once per order result that carries data: once on success, and once on failure if
        /// DataXml is not empty. The arguments hold the parsed DaOrder and the row's file name.
        /// </summary>
        public event EventHandler<OrderUpdateEventArgs> OrderUpdate;

        #endregion

        #region basic...

        /// <summary>
        /// This constructor only builds and translates the form, and the Translate calls pass the
        /// keys and German default texts that the execution path looks up later. It sets no drivers
        /// and no Proxy, so Proxy stays null here.
        /// </summary>
        public frmUserInterface()
        {
            InitializeComponent();
            this.Translate();

            Translate("NoOrdersSelected", "Keine Aufträge ausgewählt!");
            Translate("ReadyPleaseDisconnect", "Alle Aufträge ausgeführt. Bitte Verbindung trennen.");
            Translate("ReadyToDisconnect", "Alle Aufträge ausgeführt. Klicken Sie auf OK um die Verbindung zu trennen.");
            Translate("ExecuteOrderError", "Fehler beim Ausführen eines Auftrags!");
            Translate("CannotConnect", "Verbindung konnte nicht wieder hergestellt werden!");
        }

        /// <summary>
        /// Takes the connection objects, the module identity and the rows to show. It subscribes to
        /// Proxy.ModuleLost, which FormClosing removes again. Proxy must not be null here, because
        /// it is dereferenced without a check.
        /// </summary>
        public frmUserInterface(
            DirectDriver                CableDriver,
            BTStickDriver               BluetoothDriver,
            ConnectionProxy             Proxy,
            Int32                       ModulAddress,
            byte                        ModulType,
            byte                        ModulVersion,
            int                         DbID,
            System.Windows.Forms.ImageList MekmIconsImageList,
            DataSetDc.DcOrdersRow[]     Rows,
            bool                        AutoStart,
            bool                        AutoExit,
            bool                        IsBootloader,
            BootloaderType              Bootloader)
        {
            InitializeComponent();
            this.Translate();
            lblModul.Text = MekmTranslator.CommonTranslations.Modul + ":";

            modulAddress = ModulAddress;
            modulType = ModulType;
            modulVersion = ModulVersion;
            dbID = DbID;
            this.CableDriver = CableDriver;
            this.BluetoothDriver = BluetoothDriver;
            this.Proxy = Proxy;
            Proxy.ModuleLost += Proxy_ModuleLost;

            // The window icon shows the connection kind. Bluetooth is checked first; otherwise the
            // cable driver's IsInfrared flag picks the infrared or program cable icon.
            if (BluetoothDriver != null)
            {
                Icon = Resources.Bluetooth;
            }
            else if (CableDriver != null)
            {
                Icon = CableDriver.IsInfrared ? Resources.InfraredCable : Resources.ProgramCable;
            }


            autoStart = AutoStart;
            autoExit = AutoExit;
            this.isBootloader = IsBootloader;

            bootloader = Bootloader;

            toolMenue.Renderer = new MekmToolStripReender();
            toolMenue.ImageScalingSize = CommanderGlobalSettings.IconSize;
            btnShowColumns.Image = CommanderRessourceIcons.ShowColumns.ToBitmap();

            //Create global image list

            mekmIconsImageList = MekmIconsImageList;



            //
            //Initialize datacollector controls...
            //

            ctrlOrdersExec.AddColumns(mekmIconsImageList, ctrlOrders.DcOrderShowTypes.ExecWindow, false);
            ctrlOrdersExec.AddToolStripMenueItems(this.btnShowColumns);
            ctrlOrdersExec.AddOrders(Rows);

            // The module name and icon come from the first row. An empty Rows array or a missing
            // image key throws, the empty catch swallows it, and the header then keeps the texts
            // from InitializeComponent.
            try
            {
                lblModulName.Text = Rows[0].ModulName;
                picModul.Image = mekmIconsImageList.Images[Rows[0].ModulIcon.ToString()];
            }
            catch (Exception)
            {
            }

            // The progress bar is built in code rather than added to the layout. It later replaces
            // lblDoModul in cell (2,0) of tableHead2.
            progressBarModul = new ProgressBar();
            progressBarModul.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right));
            progressBarModul.Location = new Point(0, 0);
            progressBarModul.Name = "progressBarModul";
            progressBarModul.Size = new Size(100, 20);
            progressBarModul.TabIndex = 6;
            // The margins scale with the icon height. For example, IconHeight 32 gives 5 pixels
            // left and right (32/8+1) and 8 pixels top and bottom (32/4).
            progressBarModul.Margin = new Padding(CommanderGlobalSettings.IconHeight / 8 + 1, CommanderGlobalSettings.IconHeight / 4, CommanderGlobalSettings.IconHeight / 8 + 1, CommanderGlobalSettings.IconHeight / 4);
            progressBarModul.Dock = DockStyle.Fill;
            progressBarModul.Step = 1;
            progressBarModul.Style = ProgressBarStyle.Continuous;

            // On auto-start, the progress bar takes the label's place at once, so the question
            // text never appears.
            if (autoStart)
            {
                progressBarModul.Value = 0;
                progressBarModul.Maximum = ctrlOrdersExec.DtDcOrders.Count;

                //Seitwärts bewegen der ProgressBar...
                if (tableHead2.Controls.Contains(lblDoModul))
                {
                    tableHead2.Controls.Remove(lblDoModul);
                    tableHead2.Controls.Add(progressBarModul, 2, 0);
                }
            }
        }
        #endregion

        /// <summary>
        /// Stops the blink timer so no tick touches Proxy while the form closes. It also detaches
        /// the ModuleLost handler added by the second constructor.
        /// </summary>
        private void frmUserInterface_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrBlink.Stop();
            if (Proxy != null)
            {
                Proxy.ModuleLost -= Proxy_ModuleLost;
            }
        }

        /// <summary>
        /// ModuleLost may arrive on a thread other than the UI thread. BeginInvoke queues this same
        /// method on the UI thread, because setting DialogResult and closing must run there.
        /// </summary>
        private void Proxy_ModuleLost(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(Proxy_ModuleLost), new object[] { sender, e });
                return;
            }
            tmrBlink.Stop();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmUserInterface_Shown(object sender, EventArgs e)
        {
            // The guard makes the setup run only once, even if Shown is raised again.
            if (!running)
            {
                // running is set before the checkbox is ticked. chkAutoStart_CheckedChanged only
                // acts when running is true, so this order is what lets auto-start arm its timer.
                running = true;
                if (autoStart)
                {
                    // Setting Checked raises CheckedChanged only when the value actually changes.
                    // That handler saves the setting and arms tmrAutoStart.
                    chkAutoStart.Checked = true;
                }
                else
                {
                    // Modul etwas blinken lassen
                    blinkAlternate = true;
                    if (!isBootloader)
                    {
                        tmrBlink.Start();
                    }
                    // Focus is set from a one-shot timer tick, after the Shown event has finished,
                    // rather than here.
                    tmrSetFocus.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Stores the user's choice in the Bluetooth or the cable setting, depending on the
        /// connection, and saves only when the value differs. Changes before the form is shown are
        /// ignored.
        /// </summary>
        private void chkAutoStart_CheckedChanged(Object sender, EventArgs e)
        {
            if (running)
            {
                if (BluetoothDriver != null)
                {
                    if (CommanderGlobalSettings.Settings.AutoOrderBT != chkAutoStart.Checked)
                    {
                        CommanderGlobalSettings.Settings.AutoOrderBT = chkAutoStart.Checked;
                        CommanderGlobalSettings.Settings.SaveSettings();
                    }
                }
                else
                {
                    if (CommanderGlobalSettings.Settings.AutoOrder != chkAutoStart.Checked)
                    {
                        CommanderGlobalSettings.Settings.AutoOrder = chkAutoStart.Checked;
                        CommanderGlobalSettings.Settings.SaveSettings();
                    }
                }

                // Auto-start is skipped once btnDoSelected has been disabled, so ticking the box
                // during or after a run does not start a second run.
                if (chkAutoStart.Checked && btnDoSelected.Enabled)
                {
                    tmrAutoStart.Enabled = true;
                }
            }
        }

        #region protected methods...

        protected void OnOrderUpdate(OrderUpdateEventArgs e)
        {
            if (OrderUpdate != null) OrderUpdate(this, e);
        }

        #endregion

        private void tmrSetFocus_Tick(object sender, EventArgs e)
        {
            tmrSetFocus.Enabled = false;
            btnDoSelected.Focus();
        }

        /// <summary>
        /// A one-shot timer: it disables itself and then runs the Start handler with null
        /// arguments.
        /// </summary>
        private void tmrAutoStart_Tick(object sender, EventArgs e)
        {
            tmrAutoStart.Enabled = false;
            btnDoSelected_Click(null, null);
        }

        /// <summary>
        /// A run stops the blinking, counts the selected rows and runs them in grid order. It ends
        /// either with an OK state or by closing the form with Abort.
        /// </summary>
        private void btnDoSelected_Click(Object sender, EventArgs e)
        {
            tmrBlink.Stop();
            // Anzahl ausgewählter Aufträge zählen
            int SelectedCount = 0;
            foreach (DataSetDc.DcOrdersRow dcOrderRow in ctrlOrdersExec.DtDcOrders)
            {
                if (dcOrderRow.Selected)
                {
                    SelectedCount++;
                }
            }
            // With nothing selected, the handler shows a message and returns before disabling
            // Start, so the user can select orders and try again.
            if (SelectedCount == 0)
            {
                MessageBox.Show(this, Translate("NoOrdersSelected", "Keine Aufträge ausgewählt!"), "Mobile Easykey Communicator",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            // Disabling Start keeps the run from being started twice. Each selected order gets 100
            // progress units, so 3 selected orders give a maximum of 300.
            btnDoSelected.Enabled = false;
            progressBarModul.Value = 0;
            progressBarModul.Maximum = SelectedCount * 100;

            //Seitwärts bewegen der ProgressBar...
            if (tableHead2.Controls.Contains(lblDoModul))
            {
                tableHead2.Controls.Remove(lblDoModul);
                tableHead2.Controls.Add(progressBarModul, 2, 0);
            }


            foreach (DataSetDc.DcOrdersRow dcOrderRow in ctrlOrdersExec.DtDcOrders)
            {
                if (dcOrderRow.Selected)
                {
                    // A false result means the user declined a retry or a reconnect is needed. In
                    // both cases the remaining orders are skipped.
                    if (!ExecOrder(dcOrderRow))
                    {
                        DialogResult = DialogResult.Abort;
                        Close();
                        return;
                    }
                }
            }

            // The button text becomes the translated OK. btnCancel_Click compares against this
            // text to choose between OK and Cancel.
            btnCancel.Text = MekmTranslator.CommonTranslations.OK;
            btnCancel.Padding = new Padding(20, 2, 20, 2);
            if (BluetoothDriver != null)
            {
                lblDoModul.Text = Translate("ReadyToDisconnect", "Alle Aufträge ausgeführt. Klicken Sie auf OK um die Verbindung zu trennen.");
            }
            else
            {
                lblDoModul.Text = Translate("ReadyPleaseDisconnect", "Alle Aufträge ausgeführt. Bitte Verbindung trennen.");
            }

            //Seitwärts bewegen der ProgressBar...
            if (tableHead2.Controls.Contains(progressBarModul))
            {
                tableHead2.Controls.Remove(progressBarModul);
                tableHead2.Controls.Add(lblDoModul, 2, 0);
            }

            if (autoExit)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Without auto-exit, the module keeps blinking with both Blink arguments true
                // until the user closes the dialog.
                blinkAlternate = false;
                if (!isBootloader)
                {
                    tmrBlink.Start();
                }
            }
        }

        /// <summary>
        /// Runs one order and returns true only after it succeeds. Any failure shows an error box.
        /// Retry goes round the do-while loop again, and any other answer returns false. Every pass
        /// ends in the finally block, which clears the row's progress and, unless the order
        /// succeeded, marks the row as failed and resets its start time.
        /// </summary>
        private bool ExecOrder(DataSetDc.DcOrdersRow dcOrderRow)
        {
            string strOrder;
            do
            {
                bool blAktiv = false;
                this.dcOrderRow = dcOrderRow;

                try
                {
                    //
                    //ConfirmOrders.... Auftrag nicht weiter ausführen wenn Auftragsklausel Auftragsbestätigung nicht entspricht
                    //
                    if ((dcOrderRow.OrderType & 0x0008000) > 0 && (dcOrderRow.OrderDone & 0x0008000) > 0
                        || (dcOrderRow.OrderType & 0x4000000) > 0 && (dcOrderRow.OrderDone & 0x4000000) > 0
                        || (dcOrderRow.OrderType & 0x8000000) > 0 && (dcOrderRow.OrderDone & 0x8000000) > 0
                        || (dcOrderRow.OrderType & 0x0000200) > 0 && (dcOrderRow.OrderDone & 0x0000200) > 0)
                    {
                        Boolean IsChanged = false;
                        using (DaOrder daOrder = new DaOrder(dcOrderRow.FileName, true))
                        {
                            if ((dcOrderRow.OrderType & 0x0008000) > 0 && (dcOrderRow.OrderDone & 0x0008000) > 0 && (daOrder.DaOrders[0].OrderDone & 0x0008000) == 0)
                            {
                                daOrder.DaOrders[0].OrderDone |= 0x0008000;
                                IsChanged = true;
                            }
                            if ((dcOrderRow.OrderType & 0x4000000) > 0 && (dcOrderRow.OrderDone & 0x4000000) > 0 && (daOrder.DaOrders[0].OrderDone & 0x4000000) == 0)
                            {
                                daOrder.DaOrders[0].OrderDone |= 0x4000000;
                                IsChanged = true;
                            }

                            if ((dcOrderRow.OrderType & 0x8000000) > 0 && (dcOrderRow.OrderDone & 0x8000000) > 0 && (daOrder.DaOrders[0].OrderDone & 0x8000000) == 0)
                            {
                                daOrder.DaOrders[0].OrderDone |= 0x8000000;
                                IsChanged = true;
                            }

                            if ((dcOrderRow.OrderType & 0x0000200) > 0 && (dcOrderRow.OrderDone & 0x0000200) > 0 && (daOrder.DaOrders[0].OrderDone & 0x0000200) == 0)
                            {
                                daOrder.DaOrders[0].OrderDone |= 0x0000200;
                                IsChanged = true;
                            }

                            if (IsChanged)
                            {
                                daOrder.WriteXml(dcOrderRow.FileName);
                            }
                        }
                    }

                    //Ausführung für neuen Auftrag Kennzeichnen 
                    using (StreamReader myStreamReader = new StreamReader(dcOrderRow.FileName))
                    {
                        // The whole file, including any bits just written, is sent to the module
                        // as one string through Proxy.ExecuteOrder.
                        strOrder = myStreamReader.ReadToEnd();
                    }

                    try
                    {
                        dcOrderRow.OrderState = (int)OrderStates.State_Executing;
                        dcOrderRow.ExecutionStartTime = DateTime.Now;

                        // The handler is attached for each pass, and the finally block below
                        // removes it. Without that removal, a retry would attach it again and each
                        // progress event would be handled twice.
                        Proxy.OrderProgress += Proxy_OrderProgress;

                        try
                        {
                            // 0x8000 is the same bit as 0x0008000 tested above. A named bootloader
                            // value picks the loader directly. Any other value falls back to the
                            // module type, and the D type loads nothing.
                            if ((dcOrderRow.OrderType & 0x8000) > 0)
                            {
                                switch (bootloader)
                                {
                                    case BootloaderType.NEW:
                                        Proxy.LoadFirmwareF(Firmware.GetFirmwareF());
                                        break;
                                    case BootloaderType.OLD:
                                        Proxy.LoadFirmwareDOld(Firmware.GetFirmwareD_old());
                                        break;
                                    case BootloaderType.SMARTLOCK_V1:
                                        Proxy.LoadFirmwareSmartLockV1(Firmware.GetFirmwareSL1());
                                        break;
                                    case BootloaderType.SMARTLOCK_V2:
                                        Proxy.LoadFirmwareAtMega1284(Firmware.GetFirmwareSL2());
                                        break;
                                    case BootloaderType.SMARTLOCK_V3:
                                        Proxy.LoadFirmwareAtMega1284(Firmware.GetFirmwareSL3());
                                        break;
                                    case BootloaderType.MEK_HYBRID:
                                        Proxy.LoadFirmwareAtMega1284(Firmware.GetFirmwareF50());
                                        break;
                                    case BootloaderType.MEK_HYBRID_V2:
                                        Proxy.LoadFirmwareAtMega1284(Firmware.GetFirmwareF70());
                                        break;
                                    default:
                                        switch (modulType)
                                        {
                                            case (byte)X.D:
                                                break;
                                            case (byte)X.SL1:
                                                Proxy.LoadFirmwareSmartLockV1(Firmware.GetFirmwareSL1());
                                                break;
                                            case (byte)X.SL2:
                                                Proxy.LoadFirmwareAtMega1284(Firmware.GetFirmwareSL2());
                                                break;
                                            case (byte)X.SL3:
                                                Proxy.LoadFirmwareAtMega1284(Firmware.GetFirmwareSL3());
                                                break;
                                            case (byte)X.E:
                                            case (byte)X.P:
                                                Proxy.LoadFirmwareF(Firmware.GetFirmwareF());
                                                break;
                                            case (byte)X.F:
                                                // The module version picks one of three F images.
                                                // For example, 0x72 loads F70, 0x5A loads F50 and
                                                // 0x40 loads the plain F firmware.
                                                if (modulVersion >= 0x70)
                                                {
                                                    Proxy.LoadFirmwareAtMega1284(Firmware.GetFirmwareF70());
                                                }
                                                else if (modulVersion >= 0x50)
                                                {
                                                    Proxy.LoadFirmwareAtMega1284(Firmware.GetFirmwareF50());
                                                }
                                                else
                                                {
                                                    Proxy.LoadFirmwareF(Firmware.GetFirmwareF());
                                                }
                                                break;
                                        }
                                        break;
                                }
                            }

                            // This bit loads the old and then the new D firmware, one after the
                            // other. It is tested independently of the 0x8000 branch, so an order
                            // with both bits set runs both.
                            if ((dcOrderRow.OrderType & 0x4000) > 0)
                            {
                                Proxy.LoadFirmwareDOld(Firmware.GetFirmwareD_old());
                                Proxy.LoadFirmwareDNew(Firmware.GetFirmwareD_new());
                            }

                            OrderResult orderResult = Proxy.ExecuteOrder(strOrder);
                            try
                            {
                                if (orderResult.Success)
                                {
                                    dcOrderRow.ExecutionFinishTime = DateTime.Now;
                                    dcOrderRow.OrderState = (int)OrderStates.State_Executed;

                                    // The returned data gets the executed state and the local
                                    // start and finish times before OrderUpdate is raised. The
                                    // module address and database ID are then taken from its first
                                    // state row.
                                    using (DaOrder daOrder = new DaOrder(orderResult.DataXml, false))
                                    {
                                        daOrder.DaOrders[0].OrderState = (int)OrderStates.State_Executed;
                                        daOrder.DaOrders[0].ExecutionStartTime = dcOrderRow.ExecutionStartTime;
                                        daOrder.DaOrders[0].ExecutionFinishTime = dcOrderRow.ExecutionFinishTime;

                                        OnOrderUpdate(new OrderUpdateEventArgs(daOrder, dcOrderRow.FileName));
                                        modulAddress = daOrder.DaState[0].HybridID;
                                        dbID = daOrder.DaState[0].DatabaseID;
                                    }

                                    blAktiv = true;
                                    ModulCount++;

                                    // In bootloader mode, success still returns false so that the
                                    // whole run stops and the caller reconnects. blAktiv is
                                    // already true, so the finally block leaves the row marked as
                                    // executed.
                                    if (isBootloader)
                                    {
                                        Reconnect = true;
                                        return false;
                                    }

                                    // After a firmware order over Bluetooth, SL2 and SL3 modules
                                    // also end the run for a reconnect.
                                    if (BluetoothDriver != null && (modulType == (byte)X.SL2
                                             || modulType == (byte)X.SL3)
                                        && (dcOrderRow.OrderType & 0x8000) > 0)
                                    {
                                        Reconnect = true;
                                        return false;
                                    }
                                }
                                else
                                {
                                    // In bootloader mode, a wrong module, a lost module or an
                                    // aborted order ends the run for a reconnect without an error
                                    // box. Only the wrong-module case shows a warning first.
                                    if (isBootloader)
                                    {
                                        if (orderResult.Reason is ModuleChangedException)
                                        {
                                            frmInfoBox.ShowDialog(this, "Mobile Easykey Communicator",
                                                String.Format(Translate("WrongModul", "Dies ist nicht das Modul {0}!"), dcOrderRow.ModulName),
                                                frmInfoBox.InfoIcons.Warning);
                                            Reconnect = true;
                                            return false;
                                        }
                                        if (orderResult.Reason is ModuleGoneException
                                            || orderResult.Reason is OrderAbortedException)
                                        {
                                            Reconnect = true;
                                            return false;
                                        }
                                    }

                                    string strSupport = "";
                                    Exception exFehler = null;
                                    if (orderResult.Reason != null)
                                    {
                                        strSupport = "\n\n" + orderResult.Reason.GetExceptionMessage();
                                        exFehler = orderResult.Reason;
                                    }

                                    // Even a failed order may return data. If it does, that data
                                    // is reported through OrderUpdate before the error box
                                    // appears.
                                    if (orderResult.DataXml != "")
                                    {
                                        using (DaOrder daOrder = new DaOrder(orderResult.DataXml, false))
                                        {
                                            OnOrderUpdate(new OrderUpdateEventArgs(daOrder, dcOrderRow.FileName));
                                        }
                                    }

                                    if (frmErrorBox.ShowDialog(this, ErrorNums.CommunicatorErrorSELRONIA,
                                            "Mobile Easykey Communicator", Translate("ExecuteOrderError", "Fehler beim Ausführen eines Auftrags!") + strSupport, exFehler,
                                            frmErrorBox.ErrorButtons.OK_Retry) != DialogResult.Retry)
                                    {
                                        return false;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                if (frmErrorBox.ShowDialog(this, ErrorNums.CommunicatorErrorTALBENOR,
                                    "Mobile Easykey Communicator", Translate("ExecuteOrderError", "Fehler beim Ausführen eines Auftrags!") + "\n\n" + ex.GetExceptionMessage(), ex,
                                    frmErrorBox.ErrorButtons.OK_Retry) != DialogResult.Retry)
                                {
                                    return false;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            if (frmErrorBox.ShowDialog(this, ErrorNums.CommunicatorErrorSELRONIA,
                                "Mobile Easykey Communicator", Translate("ExecuteOrderError", "Fehler beim Ausführen eines Auftrags!") + "\n\n" + ex.GetExceptionMessage(), ex,
                                frmErrorBox.ErrorButtons.OK_Retry) != DialogResult.Retry)
                            {
                                return false;
                            }
                        }
                        finally
                        {
                            Proxy.OrderProgress -= Proxy_OrderProgress;
                        }

                        // The loop is left only through this break, after a success, or through
                        // one of the returns. A Retry answer falls through to the next pass.
                        if (blAktiv) break;
                    }
                    catch (Exception ex)
                    {
                        if (frmErrorBox.ShowDialog(this, ErrorNums.CommunicatorErrorTALBENOR,
                            "Mobile Easykey Communicator", Translate("ExecuteOrderError", "Fehler beim Ausführen eines Auftrags!") + "\n\n" + ex.GetExceptionMessage(), ex,
                            frmErrorBox.ErrorButtons.OK_Retry) != DialogResult.Retry)
                        {
                            return false;
                        }
                    }
                }
                finally
                {
                    dcOrderRow.Progress = -1;

                    if (!blAktiv)
                    {
                        dcOrderRow.ExecutionStartTime = Globals.NullDate;
                        dcOrderRow.OrderState = (int)OrderStates.State_Error;
                    }
                }
            } while (true);

            return true;
        }

        private void Proxy_OrderProgress(object sender, OrderProgressEventArgs e)
        {
            // Writes the current order's percentage into its row and adds it to the count of
            // finished orders. For example, with 3 selected orders, the second one at 40 percent
            // gives 100 + 40 = 140 of 300. Values above the maximum are clamped to it.
            dcOrderRow.Progress = (short) e.PercentDone;

            if (ModulCount * 100 + e.PercentDone <= progressBarModul.Maximum)
            {
                progressBarModul.Value = ModulCount * 100 + e.PercentDone;
            }
            else
            {
                progressBarModul.Value = progressBarModul.Maximum;
            }

            // Processes pending window messages so the bar and grid repaint while the order is
            // still running inside the Start handler.
            Application.DoEvents();
        }

        private void btnCancel_Click(Object sender, EventArgs e)
        {
            // The translated OK text appears only after a completed run, so the text on the button
            // decides whether the dialog returns OK or Cancel.
            if (btnCancel.Text == MekmTranslator.CommonTranslations.OK)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                btnCancel.Enabled = false;
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Runs once per second. The timer is stopped while the tick runs and is started again only
        /// after a successful Blink, so ticks never overlap. Bootloader mode returns before
        /// stopping it.
        /// </summary>
        private void tmrBlink_Tick(Object sender, EventArgs e)
        {
            bool TimerDone = false;
            if (isBootloader)
            {
                return;
            }

            tmrBlink.Stop();

            // Check if user removed module
            if (!Proxy.IsConnected() || (CableDriver != null && CableDriver.Stopping) || (BluetoothDriver != null && BluetoothDriver.Stopping))
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            try
            {
                if (blinkAlternate)
                {
                    Proxy.Blink(alternate, !alternate);
                    alternate = !alternate;
                }
                else
                {
                    Proxy.Blink(true, true);
                }
            }
            catch (Exception)
            {
                TimerDone = true;
            }
            finally
            {
                if (TimerDone)
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
                else
                {
                    tmrBlink.Start();
                }
            }
        }
        /// <summary>
        /// The components container owns the three timers and the notify icon, so disposing it
        /// releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. A toolstrip sits on top, and tableLayoutPanel1 holds the module
        /// header, the order grid, the auto-start box and the two buttons. Cell (2,0) of tableHead2
        /// starts with lblDoModul, which the code swaps with the progress bar. tmrBlink is set to
        /// 1000 ms, and the two other timers keep their default interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserInterface));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDoSelected = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOrderHeadline = new System.Windows.Forms.Label();
            this.ctrlOrdersExec = new MEKM_Communicator.ctrlOrders();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableHead2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDoModul = new System.Windows.Forms.Label();
            this.lblModul = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.picModul = new System.Windows.Forms.PictureBox();
            this.lblModulName = new System.Windows.Forms.Label();
            this.chkAutoStart = new System.Windows.Forms.CheckBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolMenue = new IxleRia.SolreLin.RwToolStrip();
            this.btnShowColumns = new System.Windows.Forms.ToolStripDropDownButton();
            this.tmrAutoStart = new System.Windows.Forms.Timer(this.components);
            this.tmrSetFocus = new System.Windows.Forms.Timer(this.components);
            this.panelFormatRunning = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFormatRunning = new System.Windows.Forms.Label();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableHead2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picModul)).BeginInit();
            this.toolMenue.SuspendLayout();
            this.panelFormatRunning.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkAutoStart, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(732, 363);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnDoSelected, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(571, 327);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(158, 33);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(82, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDoSelected
            // 
            this.btnDoSelected.AutoSize = true;
            this.btnDoSelected.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDoSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDoSelected.Location = new System.Drawing.Point(3, 3);
            this.btnDoSelected.Name = "btnDoSelected";
            this.btnDoSelected.Padding = new System.Windows.Forms.Padding(2);
            this.btnDoSelected.Size = new System.Drawing.Size(73, 27);
            this.btnDoSelected.TabIndex = 1;
            this.btnDoSelected.Text = "Start";
            this.btnDoSelected.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDoSelected.UseVisualStyleBackColor = true;
            this.btnDoSelected.Click += new System.EventHandler(this.btnDoSelected_Click);
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 2);
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(6, 63);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBox1.Size = new System.Drawing.Size(720, 255);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblOrderHeadline, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ctrlOrdersExec, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 13);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(708, 236);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblOrderHeadline
            // 
            this.lblOrderHeadline.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrderHeadline.AutoSize = true;
            this.lblOrderHeadline.Location = new System.Drawing.Point(4, 7);
            this.lblOrderHeadline.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblOrderHeadline.Name = "lblOrderHeadline";
            this.lblOrderHeadline.Size = new System.Drawing.Size(130, 13);
            this.lblOrderHeadline.TabIndex = 2;
            this.lblOrderHeadline.Text = "Aufträge für dieses Modul:";
            // 
            // ctrlOrdersExec
            // 
            this.ctrlOrdersExec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlOrdersExec.Location = new System.Drawing.Point(4, 30);
            this.ctrlOrdersExec.Name = "ctrlOrdersExec";
            this.ctrlOrdersExec.Size = new System.Drawing.Size(700, 202);
            this.ctrlOrdersExec.TabIndex = 0;
            this.ctrlOrdersExec.ViewSelection = false;
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 2);
            this.groupBox2.Controls.Add(this.tableHead2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(6, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBox2.Size = new System.Drawing.Size(720, 57);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // tableHead2
            // 
            this.tableHead2.AutoSize = true;
            this.tableHead2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableHead2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableHead2.ColumnCount = 3;
            this.tableHead2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableHead2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableHead2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableHead2.Controls.Add(this.lblDoModul, 2, 0);
            this.tableHead2.Controls.Add(this.lblModul, 0, 0);
            this.tableHead2.Controls.Add(this.flowLayoutPanel3, 1, 0);
            this.tableHead2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableHead2.Location = new System.Drawing.Point(6, 13);
            this.tableHead2.Name = "tableHead2";
            this.tableHead2.RowCount = 1;
            this.tableHead2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableHead2.Size = new System.Drawing.Size(708, 38);
            this.tableHead2.TabIndex = 3;
            // 
            // lblDoModul
            // 
            this.lblDoModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDoModul.AutoSize = true;
            this.lblDoModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoModul.Location = new System.Drawing.Point(143, 12);
            this.lblDoModul.Margin = new System.Windows.Forms.Padding(3);
            this.lblDoModul.Name = "lblDoModul";
            this.lblDoModul.Size = new System.Drawing.Size(313, 13);
            this.lblDoModul.TabIndex = 0;
            this.lblDoModul.Text = "Wollen Sie die aufgelisteten Aufträge jetzt ausführen?";
            // 
            // lblModul
            // 
            this.lblModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul.AutoSize = true;
            this.lblModul.Location = new System.Drawing.Point(4, 12);
            this.lblModul.Name = "lblModul";
            this.lblModul.Size = new System.Drawing.Size(46, 13);
            this.lblModul.TabIndex = 0;
            this.lblModul.Text = "~Modul:";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.picModul);
            this.flowLayoutPanel3.Controls.Add(this.lblModulName);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(57, 4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(79, 30);
            this.flowLayoutPanel3.TabIndex = 2;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // picModul
            // 
            this.picModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul.Location = new System.Drawing.Point(3, 3);
            this.picModul.Name = "picModul";
            this.picModul.Size = new System.Drawing.Size(24, 24);
            this.picModul.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul.TabIndex = 0;
            this.picModul.TabStop = false;
            // 
            // lblModulName
            // 
            this.lblModulName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModulName.AutoSize = true;
            this.lblModulName.Location = new System.Drawing.Point(33, 8);
            this.lblModulName.Name = "lblModulName";
            this.lblModulName.Size = new System.Drawing.Size(43, 13);
            this.lblModulName.TabIndex = 1;
            this.lblModulName.Text = "~Modul";
            // 
            // chkAutoStart
            // 
            this.chkAutoStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAutoStart.AutoSize = true;
            this.chkAutoStart.Location = new System.Drawing.Point(6, 343);
            this.chkAutoStart.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.Size = new System.Drawing.Size(161, 17);
            this.chkAutoStart.TabIndex = 4;
            this.chkAutoStart.Text = "Aufträge automatisch starten";
            this.chkAutoStart.UseVisualStyleBackColor = true;
            this.chkAutoStart.CheckedChanged += new System.EventHandler(this.chkAutoStart_CheckedChanged);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "SerialPoll - Mobile Easykey 3";
            // 
            // toolMenue
            // 
            this.toolMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShowColumns});
            this.toolMenue.Location = new System.Drawing.Point(0, 0);
            this.toolMenue.Name = "toolMenue";
            this.toolMenue.Size = new System.Drawing.Size(732, 25);
            this.toolMenue.TabIndex = 2;
            this.toolMenue.Text = "rwToolStrip1";
            // 
            // btnShowColumns
            // 
            this.btnShowColumns.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowColumns.Image = global::MEKM_Communicator.Properties.Resources.ShowColumns;
            this.btnShowColumns.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowColumns.Name = "btnShowColumns";
            this.btnShowColumns.Size = new System.Drawing.Size(29, 22);
            this.btnShowColumns.Text = "toolStripDropDownButton1";
            this.btnShowColumns.ToolTipText = "Spalten Ein-/Ausblenden";
            // 
            // tmrAutoStart
            // 
            this.tmrAutoStart.Tick += new System.EventHandler(this.tmrAutoStart_Tick);
            // 
            // tmrSetFocus
            // 
            this.tmrSetFocus.Tick += new System.EventHandler(this.tmrSetFocus_Tick);
            // 
            // panelFormatRunning
            // 
            this.panelFormatRunning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelFormatRunning.AutoSize = true;
            this.panelFormatRunning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelFormatRunning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.panelFormatRunning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFormatRunning.Controls.Add(this.panel3);
            this.panelFormatRunning.Location = new System.Drawing.Point(263, 148);
            this.panelFormatRunning.Name = "panelFormatRunning";
            this.panelFormatRunning.Padding = new System.Windows.Forms.Padding(3);
            this.panelFormatRunning.Size = new System.Drawing.Size(223, 98);
            this.panelFormatRunning.TabIndex = 3;
            this.panelFormatRunning.Visible = false;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.tableLayoutPanel5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(215, 90);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.lblFormatRunning, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblPleaseWait, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(211, 86);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // lblFormatRunning
            // 
            this.lblFormatRunning.AutoSize = true;
            this.lblFormatRunning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFormatRunning.Location = new System.Drawing.Point(0, 0);
            this.lblFormatRunning.Margin = new System.Windows.Forms.Padding(0);
            this.lblFormatRunning.Name = "lblFormatRunning";
            this.lblFormatRunning.Padding = new System.Windows.Forms.Padding(24, 24, 24, 6);
            this.lblFormatRunning.Size = new System.Drawing.Size(211, 43);
            this.lblFormatRunning.TabIndex = 0;
            this.lblFormatRunning.Text = "Speicher wird formatiert!";
            this.lblFormatRunning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.AutoSize = true;
            this.lblPleaseWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPleaseWait.Location = new System.Drawing.Point(3, 43);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Padding = new System.Windows.Forms.Padding(24, 6, 24, 24);
            this.lblPleaseWait.Size = new System.Drawing.Size(205, 43);
            this.lblPleaseWait.TabIndex = 1;
            this.lblPleaseWait.Text = "Bitte ca. 15 Sekunden warten...";
            this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrBlink
            // 
            this.tmrBlink.Interval = 1000;
            this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
            // 
            // frmUserInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(732, 388);
            this.Controls.Add(this.panelFormatRunning);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolMenue);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(370, 340);
            this.Name = "frmUserInterface";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aufträge ausführen";
            this.Shown += new System.EventHandler(this.frmUserInterface_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUserInterface_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableHead2.ResumeLayout(false);
            this.tableHead2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picModul)).EndInit();
            this.toolMenue.ResumeLayout(false);
            this.toolMenue.PerformLayout();
            this.panelFormatRunning.ResumeLayout(false);
            this.panelFormatRunning.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
