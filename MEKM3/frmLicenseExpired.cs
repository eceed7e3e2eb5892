/*
 * Checks the licence expiry date against today's date, which may be shifted forward by a debug
 * tick offset, and blocks the user with a modal dialog that covers the main window once that date
 * has passed. DaysLeft only reports the days remaining. TestLicenseStart shows the dialog from the
 * day after expiry, and TestLicenseDynamic only more than 30 days after it; in both, the wait
 * grows with the days past. The dialog counts down in one-second timer ticks before enabling OK
 * and has no working close button. It also lets the user enter a new licence, which is stored in
 * the given config and ends the dialog at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using ValsaRa;
using MekmTranslator;

namespace MEKM3 {
	public class frmLicenseExpired : TransForm {
		public static Int32 DaysLeft() {
			DateTime	CurrDate = System.DateTime.Now;

			// The override only moves the clock forward; zero or negative leaves the real date.
			if (MekmDebug.OverideLicenseTicks > 0) CurrDate = CurrDate.AddTicks(MekmDebug.OverideLicenseTicks);

			// Dropping the time of day makes both the comparison and the day counts whole-day
			// values.
			CurrDate = CurrDate.Date;

			// CurrDate is at midnight, so this is whole days until LicenseValidDate; the extra
			// hour absorbs a difference just short of a full day. The result is rounded down:
			// 2 days ahead gives 2, 3 days past gives floor((-72h+1h)/24h) = -3.
			return (Int32)Math.Floor((double)(GlobalVersion.LicenseValidDate.Ticks - CurrDate.Ticks + TimeSpan.TicksPerHour) / TimeSpan.TicksPerDay);
		}

		public static Int32 TestLicenseStart(Form Main, MekmDsysConfig DsysConfig) {
			DateTime	CurrDate = System.DateTime.Now;

			if (MekmDebug.OverideLicenseTicks > 0) CurrDate = CurrDate.AddTicks(MekmDebug.OverideLicenseTicks);

			CurrDate = CurrDate.Date;

			// The dialog appears from the first day after LicenseValidDate.
			if (CurrDate > GlobalVersion.LicenseValidDate) {
				// The dialog takes the main window's caption, size and position so that it covers
				// it; StartPosition is Manual, so Location is honoured, and using disposes the
				// form after ShowDialog returns.
				using (frmLicenseExpired F = new frmLicenseExpired()) {
					F.DsysConfig = DsysConfig;
					F.Text = Main.Text;
					F.Size = Main.Size;
					F.Location = Main.Location;
					// The wait grows one second per day past expiry, after a two-day grace: 5 days
					// past gives 3 seconds, 1 day past gives -1, so OK is enabled at once. Capped
					// at 60 seconds.
					Int32 TmpCountDown = (Int32)((CurrDate.Ticks - GlobalVersion.LicenseValidDate.Ticks + TimeSpan.TicksPerHour) / TimeSpan.TicksPerDay) - 2;
					if (TmpCountDown > 60) TmpCountDown = 60;
					F.CountDown = TmpCountDown;
					F.ShowDialog();
				}
			}

			// Returned whether or not a new licence was entered; negative once expired.
			return (Int32)Math.Floor((double)(GlobalVersion.LicenseValidDate.Ticks - CurrDate.Ticks + TimeSpan.TicksPerHour) / TimeSpan.TicksPerDay);
		}	// public static Int32 TestLicenseStart(Form Main, MekmDsysConfig DsysConfig)

		public static Int32 TestLicenseDynamic(Form Main, MekmDsysConfig DsysConfig) {
			DateTime	CurrDate = System.DateTime.Now;

			if (MekmDebug.OverideLicenseTicks > 0) CurrDate = CurrDate.AddTicks(MekmDebug.OverideLicenseTicks);

			CurrDate = CurrDate.Date;

			// Unlike the start check, this only fires more than 30 days past expiry, with a 32-day
			// offset and a 30-second cap: 35 days past gives a 3-second wait.
			if (CurrDate > GlobalVersion.LicenseValidDate.AddDays(30)) {
				using (frmLicenseExpired F = new frmLicenseExpired()) {
					F.DsysConfig = DsysConfig;
					F.Text = Main.Text;
					F.Size = Main.Size;
					F.Location = Main.Location;
					// This branch needs at least 31 days past, so 31 gives -1 and 32 gives 0, and
					// both enable OK at once.
					Int32 TmpCountDown = (Int32)((CurrDate.Ticks - GlobalVersion.LicenseValidDate.Ticks + TimeSpan.TicksPerHour) / TimeSpan.TicksPerDay) - 32;
					if (TmpCountDown > 30) TmpCountDown = 30;
					F.CountDown = TmpCountDown;
					F.ShowDialog();
				}
			}

			return (Int32)Math.Floor((double)(GlobalVersion.LicenseValidDate.Ticks - CurrDate.Ticks + TimeSpan.TicksPerHour) / TimeSpan.TicksPerDay);
		}	// public static Int32 TestLicenseDynamic(Form Main, MekmDsysConfig DsysConfig)

		private const Int32	CP_NOCLOSE_BUTTON = 0x200;	// Blocks close button
		private MekmDsysConfig	DsysConfig;
		/// <summary>
		/// Seconds left before OK is enabled; both test methods overwrite the default of 60 before
		/// showing the dialog.
		/// </summary>
		private Int32	CountDown = 60;

		private IContainer	components;
		private TableLayoutPanel	tableLayoutPanel1;
		private Button	btnOK;
		private Label	lblCountDown;
		private Panel	panel1;
		private TableLayoutPanel	tableLayoutPanel2;
		private Label	lblExpirationText;
		private Button	btnEnterLicense;
		private Timer	timer1;
		private TableLayoutPanel	tableLayoutPanel3;

		public frmLicenseExpired() {
			InitializeComponent();
			Translate();
			// The expiry date fills the {0} placeholder of the translated text, in the current
			// culture's short date format.
			lblExpirationText.Text = String.Format(Translate("ExpirationText", "Diese Lizenz ist am {0} abgelaufen!"), GlobalVersion.LicenseValidDate.ToShortDateString());
		}

		private void frmLicenseExpired_Shown(object sender, EventArgs e) {
			// A countdown of zero or less skips the timer and leaves the label hidden.
			if (CountDown <= 0) {
				btnOK.Enabled = true;
				return;
			}

			// The starting value is shown at once; the first decrement comes one tick later.
			lblCountDown.Text = CountDown.ToString();
			lblCountDown.Visible = true;
			timer1.Start();
		}	// private void frmLicenseExpired_Shown(object sender, EventArgs e) 

		private void timer1_Tick(object sender, EventArgs e) {
			// The timer ticks every 1000 ms, so CountDown is in seconds.
			CountDown--;
			lblCountDown.Text = CountDown.ToString();
			if (CountDown <= 0) {
				timer1.Stop();
				lblCountDown.Visible = false;
				btnOK.Enabled = true;
				return;
			}
		}	// private void timer1_Tick(object sender, System.EventArgs e) 

		/// <summary>
		/// Windows Forms reads CreateParams when it creates the window handle, so the class style
		/// is in place from the first display.
		/// </summary>
		protected override CreateParams CreateParams {
			get {
				CreateParams	tmpCP = base.CreateParams;

				// Disables the window close button, so OK or a new licence are the only ways out.
				tmpCP.ClassStyle |= CP_NOCLOSE_BUTTON;
				return tmpCP;
			}
		}	// protected override CreateParams CreateParams 

		private void btnEnterLicense_Click(object sender, EventArgs e) {
			using (frmLicense F = new frmLicense(null, DsysConfig.DBID, false, false)) {
				// Cancelling the licence entry leaves this dialog and its countdown running.
				if(F.ShowDialog(this) != DialogResult.OK)
					 return;
				// Only a confirmed entry reaches here: the licence is stored in the config and the
				// global mode flags are updated before closing with OK, a result neither test
				// method reads.
				DsysConfig.AddLicense(F.LicenseText, F.LicenseCode, F.ActivationCode);
				GlobalVersion.DemoMode = false;
				GlobalVersion.ResellerMode = F.IsReseller;
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}	// protected override void Dispose(bool disposing)

		/// <summary>
		/// OK starts disabled yet is the AcceptButton with result OK, so Enter and clicks do
		/// nothing until the countdown enables it; the countdown label starts hidden.
		/// </summary>
		private void InitializeComponent() {
			this.components = new Container();
			ComponentResourceManager	resources = new ComponentResourceManager(typeof(frmLicenseExpired));
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.btnOK = new Button();
			this.lblCountDown = new Label();
			this.panel1 = new Panel();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.lblExpirationText = new Label();
			this.btnEnterLicense = new Button();
			this.timer1 = new Timer(this.components);
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();

			// tableLayoutPanel1
			this.tableLayoutPanel1.Anchor = AnchorStyles.None;
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblCountDown, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Location = new Point(274, 126);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.Size = new Size(251, 197);
			this.tableLayoutPanel1.TabIndex = 0;

			// btnOK
			this.btnOK.AutoSize = true;
			this.btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnOK.BackColor = SystemColors.Control;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Enabled = false;
			this.btnOK.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnOK.Location = new Point(119, 152);
			this.btnOK.Margin = new Padding(3, 0, 12, 9);
			this.btnOK.MinimumSize = new Size(120, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Padding = new Padding(3);
			this.btnOK.Size = new Size(120, 36);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;

			// lblCountDown
			this.lblCountDown.Anchor = AnchorStyles.Right;
			this.lblCountDown.AutoSize = true;
			this.lblCountDown.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblCountDown.ForeColor = Color.FromArgb(192, 0, 0);
			this.lblCountDown.Location = new Point(84, 154);
			this.lblCountDown.Margin = new Padding(3, 0, 3, 9);
			this.lblCountDown.Name = "lblCountDown";
			this.lblCountDown.Size = new Size(29, 31);
			this.lblCountDown.TabIndex = 1;
			this.lblCountDown.Text = "5";
			this.lblCountDown.Visible = false;

			// panel1
			this.panel1.AutoSize = true;
			this.panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.panel1.BackColor = Color.FromArgb(255, 192, 192);
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
			this.panel1.Controls.Add(this.tableLayoutPanel2);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(12, 12);
			this.panel1.Margin = new Padding(12);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(12);
			this.panel1.Size = new Size(227, 128);
			this.panel1.TabIndex = 2;

			// tableLayoutPanel2
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.lblExpirationText, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnEnterLicense, 0, 1);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new Point(12, 12);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new Size(201, 102);
			this.tableLayoutPanel2.TabIndex = 0;

			// lblExpirationText
			this.lblExpirationText.Anchor = AnchorStyles.Bottom;
			this.lblExpirationText.AutoSize = true;
			this.lblExpirationText.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblExpirationText.Location = new Point(19, 14);
			this.lblExpirationText.Margin = new Padding(3, 0, 3, 12);
			this.lblExpirationText.Name = "lblExpirationText";
			this.lblExpirationText.Size = new Size(162, 25);
			this.lblExpirationText.TabIndex = 0;
			this.lblExpirationText.Text = "~ExpirationText";

			// btnEnterLicense
			this.btnEnterLicense.Anchor = AnchorStyles.Top;
			this.btnEnterLicense.AutoSize = true;
			this.btnEnterLicense.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnEnterLicense.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnEnterLicense.Location = new Point(3, 63);
			this.btnEnterLicense.Margin = new Padding(3, 12, 3, 3);
			this.btnEnterLicense.Name = "btnEnterLicense";
			this.btnEnterLicense.Padding = new Padding(3);
			this.btnEnterLicense.Size = new Size(195, 36);
			this.btnEnterLicense.TabIndex = 2;
			this.btnEnterLicense.Text = "Neue Lizenz eingeben...";
			this.btnEnterLicense.UseVisualStyleBackColor = true;
			this.btnEnterLicense.Click += new EventHandler(this.btnEnterLicense_Click);

			// timer1
			this.timer1.Interval = 1000;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);

			// tableLayoutPanel3
			this.tableLayoutPanel3.BackColor = SystemColors.Control;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 0);
			this.tableLayoutPanel3.Dock = DockStyle.Fill;
			this.tableLayoutPanel3.Location = new Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new Size(800, 450);
			this.tableLayoutPanel3.TabIndex = 1;

			// frmLicenseExpired
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(255, 192, 192);
			this.ClientSize = new Size(800, 450);
			this.Controls.Add(this.tableLayoutPanel3);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLicenseExpired";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "~";
			this.Shown += new EventHandler(this.frmLicenseExpired_Shown);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.ResumeLayout(false);
		}	// private void InitializeComponent()
	}	// public class frmLicenseExpired : TransForm 
}	// namespace MEKM3
