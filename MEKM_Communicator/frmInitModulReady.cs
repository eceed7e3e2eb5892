/*
 * A dialog tells the user a module has been set up and asks the connected module to blink about
 * once a second until the dialog closes. The full constructor stores two drivers and a connection
 * proxy, subscribes to the proxy's module-lost event, and fills the module name and icon from an
 * order row. Showing the form starts the blink timer. Each tick checks the drivers and the
 * connection, sends one blink request and rearms the timer. Clicking OK ends the dialog with OK; a
 * lost module, a stopping driver, a dropped connection or a failed blink closes it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using static MekmTranslator.CommonTranslations;
using static SELRONIA.Easykey.NetManager.Driver.ConnectionProxy;

namespace MEKM_Communicator
{
    class frmInitModulReady : TransForm
    {
        /// <summary>
        /// Leaves the drivers and Proxy unset and keeps the designer texts for the module label and
        /// name.
        /// </summary>
        public frmInitModulReady()
        {
            InitializeComponent();
            Translate();
        }
        public frmInitModulReady(DirectDriver Driver, BTStickDriver BluetoothDriver, SELRONIA.Easykey.NetManager.Driver.ConnectionProxy Proxy, DataSetDc.DcOrdersRow DcOrderRow, ImageList MekmIconsImageList)
        {
            InitializeComponent();
            Translate();

            // Set after Translate so that the colon follows the translated word.
            lblModul.Text = Modul + ":";

            this.Driver = Driver;
            this.BluetoothDriver = BluetoothDriver;
            this.Proxy = Proxy;
            this.Proxy.ModuleLost += Proxy_ModuleLost;
            this.mekmIconsImageList = MekmIconsImageList;

            // Any exception while reading the row or looking up the icon is swallowed, which
            // leaves the designer name text and possibly no picture.
            try
            {
                this.lblModulName.Text = DcOrderRow.ModulName;
                // The icon key is the string form of ModulIcon, so a value of 7 looks up the image
                // keyed "7".
                this.picModul.Image = mekmIconsImageList.Images[DcOrderRow.ModulIcon.ToString()];
            }
            catch (Exception){}
        }

        private void Proxy_ModuleLost(object sender, EventArgs e)
        {
            // ModuleLost may arrive on another thread, so the handler re-runs itself on the UI
            // thread before touching the form.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(Proxy_ModuleLost), sender, e);
                return;
            }
            tmrBlink.Stop();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private DirectDriver Driver;
        private BTStickDriver BluetoothDriver;
        private SELRONIA.Easykey.NetManager.Driver.ConnectionProxy Proxy;

        ImageList mekmIconsImageList;

        /// <summary>
        /// Set on the first Shown so that the focus timer is armed only once.
        /// </summary>
        private bool running;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblDoModul;
        private GroupBox groupBox2;
        private TableLayoutPanel tableHead2;
        private Label lblModul;
        private FlowLayoutPanel flowLayoutPanel3;
        private PictureBox picModul;
        private Label lblModulName;
        private NotifyIcon notifyIcon;
        private Timer tmrAutoStart;
        private Timer tmrSetFocus;
        private Button btnOK;
        private Timer tmrBlink;

        private void frmInitModulReady_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrBlink.Stop();
            // Unsubscribing here stops the proxy from calling back into a closed form. Proxy is
            // null when the parameterless constructor was used.
            if (Proxy != null) Proxy.ModuleLost -= Proxy_ModuleLost;
        }

        private void frmInitModulReady_Shown(object sender, EventArgs e)
        {
            tmrBlink.Start();
            if (!running)
            {
                running = true;
                // Focus is moved to OK from a timer tick, after showing has finished.
                tmrSetFocus.Enabled = true;
            }
        }
        /// <summary>
        /// tmrSetFocus keeps the default 100 ms interval, so OK gets focus about a tenth of a
        /// second after showing. Disabling it first makes it fire only once.
        /// </summary>
        private void tmrSetFocus_Tick(object sender, EventArgs e)
        {
            tmrSetFocus.Enabled = false;
            this.btnOK.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            tmrBlink.Stop();
            // Replaces the Cancel result set on the button in the designer, so a click reports OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            bool closeForm = false;
            // Stopped while the blink request runs so ticks cannot overlap, and restarted only
            // after it succeeds, so a request goes out about one second after the last one
            // finished.
            tmrBlink.Stop();

            // The driver objects may be null; a null driver counts as not stopping.
            if ((Driver?.Stopping ?? false) || (BluetoothDriver?.Stopping ?? false ) || (!Proxy.IsConnected()))
            {
                // Returning before the timer is restarted ends the blink loop.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            try
            {
                this.Proxy.Blink(true, true);
            }
            catch (Exception)
            {
                // A failing blink request closes the dialog as cancelled instead of retrying.
                closeForm = true;
            }
            finally
            {
                if (closeForm)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
                else tmrBlink.Start();
            }
        }

        /// <summary>
        /// components owns the three timers and the notify icon, so this disposes them together
        /// with the form.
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
        /// btnOK is both the accept and the cancel button, so Enter and Escape both run
        /// btnOK_Click. tmrBlink ticks every 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmInitModulReady));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnOK = new Button();
            this.groupBox2 = new GroupBox();
            this.tableHead2 = new TableLayoutPanel();
            this.lblDoModul = new Label();
            this.lblModul = new Label();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.picModul = new PictureBox();
            this.lblModulName = new Label();
            this.notifyIcon = new NotifyIcon(this.components);
            this.tmrAutoStart = new Timer(this.components);
            this.tmrSetFocus = new Timer(this.components);
            this.tmrBlink = new Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableHead2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.picModul)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(427, 123);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel2.Location = new Point(346, 66);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(78, 33);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = DialogResult.Cancel;
            this.btnOK.Dock = DockStyle.Fill;
            this.btnOK.Location = new Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new Padding(20, 2, 20, 2);
            this.btnOK.Size = new Size(72, 27);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.tableHead2);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(6, 0);
            this.groupBox2.Margin = new Padding(6, 0, 6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(6, 0, 6, 6);
            this.groupBox2.Size = new Size(415, 57);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // tableHead2
            // 
            this.tableHead2.AutoSize = true;
            this.tableHead2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableHead2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableHead2.ColumnCount = 3;
            this.tableHead2.ColumnStyles.Add(new ColumnStyle());
            this.tableHead2.ColumnStyles.Add(new ColumnStyle());
            this.tableHead2.ColumnStyles.Add(new ColumnStyle());
            this.tableHead2.Controls.Add(this.lblDoModul, 2, 0);
            this.tableHead2.Controls.Add(this.lblModul, 0, 0);
            this.tableHead2.Controls.Add(this.flowLayoutPanel3, 1, 0);
            this.tableHead2.Dock = DockStyle.Fill;
            this.tableHead2.Location = new Point(6, 13);
            this.tableHead2.Name = "tableHead2";
            this.tableHead2.RowCount = 1;
            this.tableHead2.RowStyles.Add(new RowStyle());
            this.tableHead2.Size = new Size(403, 38);
            this.tableHead2.TabIndex = 3;
            // 
            // lblDoModul
            // 
            this.lblDoModul.Anchor = AnchorStyles.Left;
            this.lblDoModul.AutoSize = true;
            this.lblDoModul.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDoModul.Location = new Point(143, 6);
            this.lblDoModul.Margin = new Padding(3);
            this.lblDoModul.Name = "lblDoModul";
            this.lblDoModul.Size = new Size(239, 26);
            this.lblDoModul.TabIndex = 0;
            this.lblDoModul.Text = "Das Modul wurde erfolgreich initialisiert.\nSie können die Verbindung jetzt trennen.";
            // 
            // lblModul
            // 
            this.lblModul.Anchor = AnchorStyles.Left;
            this.lblModul.AutoSize = true;
            this.lblModul.Location = new Point(4, 12);
            this.lblModul.Name = "lblModul";
            this.lblModul.Size = new Size(46, 13);
            this.lblModul.TabIndex = 0;
            this.lblModul.Text = "~Modul:";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = AnchorStyles.Left;
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.picModul);
            this.flowLayoutPanel3.Controls.Add(this.lblModulName);
            this.flowLayoutPanel3.Location = new Point(57, 4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(79, 30);
            this.flowLayoutPanel3.TabIndex = 2;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // picModul
            // 
            this.picModul.Anchor = AnchorStyles.Left;
            this.picModul.Location = new Point(3, 3);
            this.picModul.Name = "picModul";
            this.picModul.Size = new Size(24, 24);
            this.picModul.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picModul.TabIndex = 0;
            this.picModul.TabStop = false;
            // 
            // lblModulName
            // 
            this.lblModulName.Anchor = AnchorStyles.Left;
            this.lblModulName.AutoSize = true;
            this.lblModulName.Location = new Point(33, 8);
            this.lblModulName.Name = "lblModulName";
            this.lblModulName.Size = new Size(43, 13);
            this.lblModulName.TabIndex = 1;
            this.lblModulName.Text = "~Modul";
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "SerialPoll - Mobile Easykey 3";
            // 
            // tmrSetFocus
            // 
            this.tmrSetFocus.Tick += new EventHandler(this.tmrSetFocus_Tick);
            // 
            // tmrBlink
            // 
            this.tmrBlink.Interval = 1000;
            this.tmrBlink.Tick += new EventHandler(this.tmrBlink_Tick);
            // 
            // frmInitModulReady
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(427, 123);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInitModulReady";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Modul initialisieren";
            this.Shown += new EventHandler(this.frmInitModulReady_Shown);
            this.FormClosing += new FormClosingEventHandler(this.frmInitModulReady_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableHead2.ResumeLayout(false);
            this.tableHead2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(this.picModul)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
