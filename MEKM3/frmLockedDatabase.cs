/*
 * Waits for a locked database to become available by retrying the login every five seconds from a
 * modal dialog. GetDsysLogin passes the connection string in and reads the login back out. Each
 * timer tick tries to open the database: a DatabaseLockedException just waits for the next tick,
 * success closes the dialog with OK, and any other error is shown and closes it with Cancel. The
 * Abort button, which is also the Cancel button, ends the wait with a null result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using ValsaRa;

namespace MEKM3 {
	public class frmLockedDatabase : Form {
		/// <summary>
		/// Returns the login once the database opens; null on abort or any other error.
		/// </summary>
		public static MekmDsysLogin GetDsysLogin(Control Parent, String sqlConnectionString) {
			using (frmLockedDatabase	F = new frmLockedDatabase()) {
				F.sqlConnectionString = sqlConnectionString;
				if (F.ShowDialog(Parent) == DialogResult.OK) {
					return F.DsysLogin;
				} else {
					return null;
				}
			}	// using (frmLockedDatabase F = new frmLockedDatabase())
		}	// public static MekmDsysLogin GetDsysLogin(Control Parent, String sqlConnectionString) 

		#region Initialisierung

		private String	sqlConnectionString;
		private MekmDsysLogin	DsysLogin;

		private IContainer	components;
		private Timer	timer1;
		private Button	btnAbort;
		private Label	lblLocked;
		private TableLayoutPanel	tableLayoutPanel1;
		private Label	lblWait;

		#endregion Initialisierung

		public frmLockedDatabase() {
			InitializeComponent();
		}	// public frmLockedDatabase() 

		private void frmLockedDatabase_Shown(object sender, EventArgs e) {
			// The first login attempt runs only after the 5000 ms interval, not on show.
			timer1.Start();
		}	// private void frmLockedDatabase_Shown(object sender, EventArgs e) {

		private void timer1_Tick(object sender, EventArgs e) {
			try {
				DsysLogin	= new MekmDsysLogin(sqlConnectionString, "Mobile Easykey Manager");
				// The timer is stopped so that no further attempt runs once a login exists.
				timer1.Stop();
				this.DialogResult =  DialogResult.OK;
				this.Close();
			} catch (DatabaseLockedException) {
				// Database still locked, try again later.
			} catch(Exception ex) {
				// The timer is stopped first so that no further attempt runs while the error box
				// is open.
				timer1.Stop();
				frmErrorBox.ShowDialog(this, ErrorNums.DatabaseError, ex.Message, ex);
				// Setting DialogResult closes the modal dialog, so GetDsysLogin returns null.
				this.DialogResult =  DialogResult.Cancel;
			}
		}	// private void timer1_Tick(object sender, EventArgs e) {

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}	// protected override void Dispose(bool disposing)

		private void InitializeComponent() {
			this.components = new Container();
			ComponentResourceManager	resources = new ComponentResourceManager(typeof(frmLockedDatabase));
			this.timer1 = new Timer(this.components);
			this.btnAbort = new Button();
			this.lblLocked = new Label();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.lblWait = new Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();

			// timer1
			this.timer1.Interval = 5000;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);

			// btnAbort
			this.btnAbort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnAbort.AutoSize = true;
			this.btnAbort.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnAbort.DialogResult = DialogResult.Abort;
			this.btnAbort.Location = new Point(257, 81);
			this.btnAbort.Margin = new Padding(3, 30, 3, 3);
			this.btnAbort.Name = "btnAbort";
			this.btnAbort.Padding = new Padding(3);
			this.btnAbort.Size = new Size(75, 29);
			this.btnAbort.TabIndex = 0;
			this.btnAbort.Text = "Abbrechen";
			this.btnAbort.UseVisualStyleBackColor = true;

			// lblLocked
			this.lblLocked.AutoSize = true;
			this.lblLocked.Location = new Point(3, 0);
			this.lblLocked.Name = "lblLocked";
			this.lblLocked.Padding = new Padding(3);
			this.lblLocked.Size = new Size(329, 19);
			this.lblLocked.TabIndex = 1;
			this.lblLocked.Text = "Die Datenbank ist aufrgund von Wartungsarbeiten derzeit gesperrt.";

			// tableLayoutPanel1
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.lblLocked, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnAbort, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblWait, 0, 1);
			this.tableLayoutPanel1.Location = new Point(30, 30);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.Size = new Size(335, 113);
			this.tableLayoutPanel1.TabIndex = 2;

			// lblWait
			this.lblWait.AutoSize = true;
			this.lblWait.Location = new Point(3, 19);
			this.lblWait.Name = "lblWait";
			this.lblWait.Padding = new Padding(3);
			this.lblWait.Size = new Size(306, 32);
			this.lblWait.TabIndex = 2;
			this.lblWait.Text = "Bitte warten Sie bis die Wartungsarbeiten abgeschlossen sind.\r\nDie Datenbank wird anschließend automatisch geöffnet.";

			// frmLockedDatabase
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btnAbort;
			this.ClientSize = new Size(466, 203);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLockedDatabase";
			this.Padding = new Padding(30);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Datenbank gesperrt";
			this.Shown += new EventHandler(this.frmLockedDatabase_Shown);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}	// private void InitializeComponent()
	}	// public class frmLockedDatabase : Form 
}	// namespace MEKM3
