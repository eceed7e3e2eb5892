/*
 * Shows the progress of a check run over a number of modules: the top bar counts finished modules,
 * and a second bar covers one module in three bands for check, repair and a second check, with
 * counters for corrected, uncorrectable and marked entries below. A worker calls DoModul once per
 * module, then DoLog during the check, DoRepaireMax and DoRepaire during repair, DoLog2Max and
 * DoLog2WithRepaire during the second check, and DoDone at the end. Each Do*Max call must come
 * before the progress calls of its band, because it sets the divisor they use. Every band method
 * only raises the bar, and DoModul resets it to zero for the next module. A user close of the
 * window is routed to the cancel button handler instead of closing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM3
{
	/// <summary>
	/// Zusammenfassende Beschreibung für frmLogCheckProgress.
	/// </summary>
	public partial class frmLogCheckProgress : TransForm
	{
		/// <summary>
		/// Every public Do method can be called from a worker thread and redirects itself to the UI
		/// thread. All but DoLocked use BeginInvoke, so the caller does not wait and queued updates
		/// run in the order they were posted.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblCheckModul;
		private System.Windows.Forms.Label lblModulName;
		private System.Windows.Forms.Button btnCancle;
		private System.Windows.Forms.Label lblCheck;
		private System.Windows.Forms.Label lblTotalDone;
		private System.Windows.Forms.Label lblTotalDoneCount;
		private System.Windows.Forms.Label lblRepaireErrorsCount;
		private System.Windows.Forms.Label lblRepaireErrors;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.ProgressBar progressCheck;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblLocked;
		private System.Windows.Forms.ProgressBar progressReady;
		private System.Windows.Forms.Label lblModulesReady;
		private System.Windows.Forms.Label lblTotalMarkedMayBeConsistent;
		private System.Windows.Forms.Label lblMaybeConsistentCount;
		private System.Windows.Forms.Label lblReady;
		private System.Windows.Forms.Label lblNotCorrectable;
		private System.Windows.Forms.Label lblCorrectabledHeadline;
		private System.Windows.Forms.Label lblTotalMarkedSingleDateWrong;
		private System.Windows.Forms.Label lblTotalmarkedBatteryEmpty;
		private System.Windows.Forms.Label lblNotCorrectableCount;
		private System.Windows.Forms.Label lblSingleDateWrongCount;
		private System.Windows.Forms.Label lblBatteryEmptyCount;
		private System.Windows.Forms.Label lblMayBeResetCrashCount;
		private System.Windows.Forms.Label lblTotalmarkedMaxBeResetCrash;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Untranslated-at-design, translated-at-runtime base text of the lock notice; DoLocked
		/// appends the dots to it on every call.
		/// </summary>
		private string LockedText = "";
		/// <summary>
		/// Set by DoDone from its argument.
		/// </summary>
		private int ModulesChanged;
		/// <summary>
		/// When true, DoDone shows the translated "Aborted" text on a salmon background instead of
		/// completing the module bar.
		/// </summary>
		private bool aborted;
		/// <summary>
		/// The maxima start at 1 so the progress divisions are defined even if a Do*Max call has
		/// not arrived yet.
		/// </summary>
		private int CheckMaximum = 1;
		private int RepairMaximum = 1;
		private int Check2Maximum = 1;
		/// <summary>
		/// Grows by one dot per DoLocked call and is cleared by DoModul and after five dots.
		/// </summary>
		private string lockedDots = "";
		/// <summary>
		/// While false, FormClosing cancels a close started by the user.
		/// </summary>
		private bool reallyclose;
		/// <summary>
		/// Raised by DoAbort with this form as sender and empty EventArgs.
		/// </summary>
		public event System.EventHandler Abort;

		/// <summary>
		/// Each delegate matches the signature of one Do method, so that method can post itself to
		/// the UI thread with the same arguments.
		/// </summary>
		private delegate void DoDoneDelegate(int ModulesChanged);
		private delegate void DoLog2MaxDelegate(int TotalLog2);
		private delegate void DoLog2WithRepaireDelegate(int Nr, int totalErrorsDone, int totalErrorsNotCorrectable, int totalErrorsMarkedMayBeConsistent, int totalErrorsmarkedSingleDateWrong, int totalErrorsmarkedBatteryEmpty, int totalErrorsMaxBeResetCrashEmpty, int exceptionCount);
		private delegate void DoLogDelegate(int Nr);
		private delegate void DoModulDelegate(int TotalCount, int Nr, string Name, int TotalLog);
		private delegate void DoRepaireDelegate(int Nr, int totalErrorsDone, int exceptionCount);
		private delegate void DoRepaireMaxDelegate(int TotalRepair);

		//===========[frmLogCheckProgress.frmLogCheckProgress]========================
		public frmLogCheckProgress()//===============================================
		{
			// Erforderlich für die Unterstützung des Windows Form-Designers
			this.InitializeComponent();
			base.Translate();
			// The returned text is not used here; DoDone requests the same key again when it needs
			// the text.
			base.Translate("Aborted", "Abgebrochen");

			// Captured after Translate, so the animated dots are appended to the translated text.
			LockedText = this.lblLocked.Text;

			// Replaces the "~0" placeholder from the designer in each count label;
			// lblRepaireErrorsCount keeps its placeholder but stays hidden until an exception
			// count arrives.
			this.lblTotalDoneCount.Text = "0";
			this.lblNotCorrectableCount.Text = "0";
			this.lblMaybeConsistentCount.Text = "0";
			this.lblSingleDateWrongCount.Text = "0";
			this.lblBatteryEmptyCount.Text = "0";
			this.lblMayBeResetCrashCount.Text = "0";

			// lblLocked and lblReady are direct children of the form, not of the table, so they
			// are centred over panel1 by hand in form coordinates. With panel1 357 wide and
			// lblLocked 189 wide, the offset inside the panel is (357 - 189) / 2 = 84.
			this.lblLocked.Left = this.tableLayoutPanel2.Left + this.panel1.Left + (this.panel1.Width - this.lblLocked.Width) / 2;
			// The vertical centring follows the same rule, using panel1 height and the label
			// height.
			this.lblLocked.Top = this.tableLayoutPanel2.Top + this.panel1.Top + (this.panel1.Height - this.lblLocked.Height) / 2;

			// lblReady is centred the same way; with its designer width of 158 the offset is (357
			// - 158) / 2 = 99 by integer division.
			this.lblReady.Left = this.tableLayoutPanel2.Left + this.panel1.Left + (this.panel1.Width - this.lblReady.Width) / 2;
			this.lblReady.Top = this.tableLayoutPanel2.Top + this.panel1.Top + (this.panel1.Height - this.lblReady.Height) / 2;
		}

		//===========[frmLogCheckProgress.DoModul]====================================
		public void DoModul(int TotalCount, int Nr, string Name, int TotalLog)//======
		{
			// The call is re-posted with the same arguments, and the return keeps the worker
			// thread from touching the controls itself.
			if (this.InvokeRequired) { this.BeginInvoke(new DoModulDelegate(DoModul), new object[] { TotalCount, Nr, Name, TotalLog }); return; }

			// A new module always hides a lock notice left over from the previous one.
			this.lblLocked.Visible = false;
			// Clearing the dots makes the next lock animation start from none.
			this.lockedDots = "";

			// Nr is zero-based, so the first module reads "1/TotalCount".
			this.lblCheckModul.Text = CommonTranslations.Modul + " " + (Nr + 1).ToString() + "/" + TotalCount.ToString();

			this.lblModulName.Text = Name;

			// The reset is needed because every band method only raises the value; without it the
			// bar would stay at the previous module's end.
			this.progressCheck.Value = 0;
			// progressCheck runs from 0 to 50000 in three bands: check 0-20000, repair
			// 20000-30000, second check 30000-50000. At least 1 here avoids dividing by zero in
			// DoLog.
			this.CheckMaximum = Math.Max(TotalLog, 1);

			// Maximum is set before Value, since ProgressBar throws if Value lies outside
			// Minimum..Maximum, so Nr must also not exceed TotalCount.
			this.progressReady.Maximum = TotalCount;
			// Nr is the count of modules already finished before this one.
			this.progressReady.Value = Nr;
		}

		//===========[frmLogCheckProgress.DoDone]=====================================
		public void DoDone(int ModulesChanged)//======================================
		{
			if (this.InvokeRequired) { this.BeginInvoke(new DoDoneDelegate(DoDone), new object[] { ModulesChanged }); return; }
			this.ModulesChanged = ModulesChanged;

			this.lblLocked.Visible = false;
			// On abort the module bar is left where it stopped rather than filled.
			if (this.aborted) { this.lblReady.Text = base.Translate("Aborted", "Abgebrochen"); this.lblReady.BackColor = Color.Salmon; }
			else { this.progressReady.Value = this.progressReady.Maximum; }
			this.lblReady.Visible = true;
			// The same button now reads Close; FormClosing still routes a user close through its
			// click handler.
			this.btnCancle.Text = CommonTranslations.Close;
			this.btnCancle.Enabled = true;

			// Restoring a minimised window keeps the result and the Close button from staying
			// hidden.
			if (this.WindowState == FormWindowState.Minimized) this.WindowState = FormWindowState.Normal;
		}

		//===========[frmLogCheckProgress.DoRepaireMax]===============================
		public void DoRepaireMax(int TotalRepair)//===================================
		{
			if (this.InvokeRequired) { this.BeginInvoke(new DoRepaireMaxDelegate(DoRepaireMax), new object[] { TotalRepair }); return; }

			// With nothing to repair the bar jumps straight to the end of the repair band.
			if (TotalRepair == 0)
			{
				// Setting RepairMaximum to 1 keeps DoRepaire from dividing by zero if it is called
				// anyway.
				this.progressCheck.Value = 30000;
				this.RepairMaximum = 1;
			}
			else
			{
				this.progressCheck.Value = 20000;
				this.RepairMaximum = TotalRepair;
			}
		}

		//===========[frmLogCheckProgress.DoLog2Max]==================================
		public void DoLog2Max(int TotalLog2)//========================================
		{
			if (this.InvokeRequired) { this.BeginInvoke(new DoLog2MaxDelegate(DoLog2Max), new object[] { TotalLog2 }); return; }

			// The second check always starts at the start of its band, whatever the repair
			// reached.
			this.progressCheck.Value = 30000;
			this.Check2Maximum = Math.Max(TotalLog2, 1);
		}

		//===========[frmLogCheckProgress.DoLocked]===================================
		public void DoLocked()//======================================================
		{
			// Invoke, unlike the other methods, blocks the caller until the label has been
			// redrawn.
			if (this.InvokeRequired) { this.Invoke(new MethodInvoker(this.DoLocked)); return; }

			this.lblLocked.Visible = true;
			// On the third call, for example, the label shows LockedText followed by two dots.
			this.lblLocked.Text = this.LockedText + this.lockedDots;
			// The dots cycle through six frames, from none to five, then start again.
			if (this.lockedDots.Length < 5) this.lockedDots += "."; else this.lockedDots = "";
		}

		//===========[frmLogCheckProgress.DoLog]======================================
		public void DoLog(int Nr)//===================================================
		{
			if (this.InvokeRequired) { this.BeginInvoke(new DoLogDelegate(DoLog), new object[] { Nr }); return; }
			// Counts beyond the announced total pin the bar at the end of the check band.
			if (Nr > this.CheckMaximum) { this.progressCheck.Value = 20000; return; }
			// With Nr 50 and CheckMaximum 200 this gives 20000 * 50 / 200 = 5000. The bar is only
			// ever raised, never moved back.
			int progress = 20000 * Nr / this.CheckMaximum;
			if (progress > this.progressCheck.Value) { this.progressCheck.Value = progress; }
		}

		/// <summary>
		/// Moves the bar through the repair band and shows the corrected total and the repair
		/// exception count.
		/// </summary>
		public void DoRepaire(int Nr, int totalErrorsDone, int exceptionCount)
		{
			if (this.InvokeRequired) { this.BeginInvoke(new DoRepaireDelegate(DoRepaire), new object[] { Nr, totalErrorsDone, exceptionCount }); return; }

			// Once Nr reaches the announced total the bar is set to the end of the repair band,
			// where the formula would also land at Nr equal to RepairMaximum.
			if ((Nr >= this.RepairMaximum) || (this.RepairMaximum == 0))
			{
				this.progressCheck.Value = 30000;
			}
			else
			{
				// With Nr 3 and RepairMaximum 4 this gives 20000 + 10000 * 3 / 4 = 27500.
				int progress = 20000 + 10000 * Nr / this.RepairMaximum;
				// Because only a higher value is written, a negative Nr never reaches the bar,
				// whose minimum is 0.
				if (progress > this.progressCheck.Value) { this.progressCheck.Value = progress; }
			}

			// The total is displayed as passed in, so the caller supplies a running total rather
			// than an increment.
			this.lblTotalDoneCount.Text = totalErrorsDone.ToString();

			// The error row stays hidden until the first error and is not hidden again.
			if (exceptionCount > 0)
			{
				this.lblRepaireErrors.Visible = true;
				this.lblRepaireErrorsCount.Visible = true;
				this.lblRepaireErrorsCount.Text = exceptionCount.ToString();
			}
		}

		//===========[frmLogCheckProgress.DoLog2WithRepaire]==========================
		public void DoLog2WithRepaire(int Nr, int totalErrorsDone, int totalErrorsNotCorrectable, int totalErrorsMarkedMayBeConsistent, int totalErrorsMarkedSingleDateWrong, int totalErrorsMarkedBatteryEmpty, int totalErrorsMaxBeResetCrashEmpty, int exceptionCount)//===================================================
		{
			// All eight values are boxed into the object array in the delegate's parameter order.
			if (this.InvokeRequired) { this.BeginInvoke(new DoLog2WithRepaireDelegate(DoLog2WithRepaire), new object[] { Nr, totalErrorsDone, totalErrorsNotCorrectable, totalErrorsMarkedMayBeConsistent, totalErrorsMarkedSingleDateWrong, totalErrorsMarkedBatteryEmpty, totalErrorsMaxBeResetCrashEmpty, exceptionCount }); return; }

			// Counts beyond the second-check total pin the bar at its maximum of 50000.
			if (Nr > this.Check2Maximum)
			{
				this.progressCheck.Value = 50000;
			}
			else
			{
				// With Nr 10 and Check2Maximum 40 this gives 30000 + 20000 * 10 / 40 = 35000.
				int progress = 30000 + 20000 * Nr / this.Check2Maximum;
				if (progress > this.progressCheck.Value) { this.progressCheck.Value = progress; }
			}

			// Each counter is overwritten with the value passed in, so the caller must send
			// cumulative totals on every call.
			this.lblTotalDoneCount.Text = totalErrorsDone.ToString();
			this.lblNotCorrectableCount.Text = totalErrorsNotCorrectable.ToString();
			this.lblMaybeConsistentCount.Text = totalErrorsMarkedMayBeConsistent.ToString();
			this.lblSingleDateWrongCount.Text = totalErrorsMarkedSingleDateWrong.ToString();
			this.lblBatteryEmptyCount.Text = totalErrorsMarkedBatteryEmpty.ToString();
			this.lblMayBeResetCrashCount.Text = totalErrorsMaxBeResetCrashEmpty.ToString();

			// As in DoRepaire, the error row is only ever made visible here, and its count is
			// updated only while it is above zero.
			if (exceptionCount > 0)
			{
				this.lblRepaireErrors.Visible = true;
				this.lblRepaireErrorsCount.Visible = true;
				this.lblRepaireErrorsCount.Text = exceptionCount.ToString();
			}
		}

		//===========[frmLogCheckProgress.DoAbort]====================================
		protected void DoAbort()//=====================================================
		{
			// The null check covers the case where nothing has subscribed to Abort.
			if (this.Abort != null) { this.Abort(this, new EventArgs()); }
		}

		/// <summary>
		/// Handles the form's FormClosing event, wired in InitializeComponent.
		/// </summary>
		private void frmLogCheckProgress_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close is turned into the same action as the cancel button. Closes for any
			// other reason pass through unchanged.
			if ((reallyclose == false) && (e.CloseReason == CloseReason.UserClosing))
			{
				// Cancelling keeps the window open so the running work can be stopped through the
				// cancel path first.
				e.Cancel = true;
				// The click handler is called with null sender and arguments, so it must not rely
				// on them.
				btnCancle_Click(null, null);
				return;
			}
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is only disposed on an explicit Dispose call, not when
			// disposing is false.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			// The base class then releases the form and its child controls.
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogCheckProgress));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.progressReady = new System.Windows.Forms.ProgressBar();
			this.lblCheckModul = new System.Windows.Forms.Label();
			this.lblModulName = new System.Windows.Forms.Label();
			this.progressCheck = new System.Windows.Forms.ProgressBar();
			this.lblCheck = new System.Windows.Forms.Label();
			this.lblModulesReady = new System.Windows.Forms.Label();
			this.lblLocked = new System.Windows.Forms.Label();
			this.btnCancle = new System.Windows.Forms.Button();
			this.lblTotalDone = new System.Windows.Forms.Label();
			this.lblTotalDoneCount = new System.Windows.Forms.Label();
			this.lblRepaireErrors = new System.Windows.Forms.Label();
			this.lblRepaireErrorsCount = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblTotalMarkedMayBeConsistent = new System.Windows.Forms.Label();
			this.lblMaybeConsistentCount = new System.Windows.Forms.Label();
			this.lblNotCorrectable = new System.Windows.Forms.Label();
			this.lblCorrectabledHeadline = new System.Windows.Forms.Label();
			this.lblTotalMarkedSingleDateWrong = new System.Windows.Forms.Label();
			this.lblTotalmarkedBatteryEmpty = new System.Windows.Forms.Label();
			this.lblNotCorrectableCount = new System.Windows.Forms.Label();
			this.lblSingleDateWrongCount = new System.Windows.Forms.Label();
			this.lblBatteryEmptyCount = new System.Windows.Forms.Label();
			this.lblReady = new System.Windows.Forms.Label();
			this.lblTotalmarkedMaxBeResetCrash = new System.Windows.Forms.Label();
			this.lblMayBeResetCrashCount = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.progressReady, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblCheckModul, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblModulName, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.progressCheck, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblCheck, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblModulesReady, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(353, 85);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// progressReady
			// 
			this.progressReady.Dock = System.Windows.Forms.DockStyle.Fill;
			this.progressReady.Location = new System.Drawing.Point(80, 63);
			this.progressReady.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.progressReady.Name = "progressReady";
			this.progressReady.Size = new System.Drawing.Size(270, 18);
			this.progressReady.TabIndex = 8;
			// 
			// lblCheckModul
			// 
			this.lblCheckModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCheckModul.AutoSize = true;
			this.lblCheckModul.Location = new System.Drawing.Point(3, 3);
			this.lblCheckModul.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblCheckModul.Name = "lblCheckModul";
			this.lblCheckModul.Size = new System.Drawing.Size(63, 13);
			this.lblCheckModul.TabIndex = 0;
			this.lblCheckModul.Text = "~Modul {0}:";
			// 
			// lblModulName
			// 
			this.lblModulName.AutoSize = true;
			this.lblModulName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblModulName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblModulName.Location = new System.Drawing.Point(80, 1);
			this.lblModulName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblModulName.Name = "lblModulName";
			this.lblModulName.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.lblModulName.Size = new System.Drawing.Size(270, 17);
			this.lblModulName.TabIndex = 1;
			this.lblModulName.Text = "~Name";
			// 
			// progressCheck
			// 
			this.progressCheck.Dock = System.Windows.Forms.DockStyle.Fill;
			this.progressCheck.Location = new System.Drawing.Point(80, 37);
			this.progressCheck.Margin = new System.Windows.Forms.Padding(3, 18, 3, 4);
			this.progressCheck.Maximum = 50000;
			this.progressCheck.MinimumSize = new System.Drawing.Size(270, 0);
			this.progressCheck.Name = "progressCheck";
			this.progressCheck.Size = new System.Drawing.Size(270, 18);
			this.progressCheck.TabIndex = 2;
			// 
			// lblCheck
			// 
			this.lblCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCheck.AutoSize = true;
			this.lblCheck.Location = new System.Drawing.Point(3, 39);
			this.lblCheck.Margin = new System.Windows.Forms.Padding(3, 18, 3, 4);
			this.lblCheck.Name = "lblCheck";
			this.lblCheck.Size = new System.Drawing.Size(69, 13);
			this.lblCheck.TabIndex = 4;
			this.lblCheck.Text = "Überprüfung:";
			// 
			// lblModulesReady
			// 
			this.lblModulesReady.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblModulesReady.AutoSize = true;
			this.lblModulesReady.Location = new System.Drawing.Point(3, 65);
			this.lblModulesReady.Name = "lblModulesReady";
			this.lblModulesReady.Size = new System.Drawing.Size(71, 13);
			this.lblModulesReady.TabIndex = 7;
			this.lblModulesReady.Text = "Module fertig:";
			// 
			// lblLocked
			// 
			this.lblLocked.AutoSize = true;
			this.lblLocked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.lblLocked.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLocked.Location = new System.Drawing.Point(160, 43);
			this.lblLocked.Name = "lblLocked";
			this.lblLocked.Padding = new System.Windows.Forms.Padding(10);
			this.lblLocked.Size = new System.Drawing.Size(189, 48);
			this.lblLocked.TabIndex = 0;
			this.lblLocked.Text = "Das Modul ist momentan gesperrt.\r\nwarte.";
			this.lblLocked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLocked.Visible = false;
			// 
			// btnCancle
			// 
			this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancle.AutoSize = true;
			this.btnCancle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCancle.Location = new System.Drawing.Point(287, 271);
			this.btnCancle.Margin = new System.Windows.Forms.Padding(60, 4, 3, 4);
			this.btnCancle.Name = "btnCancle";
			this.btnCancle.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.btnCancle.Size = new System.Drawing.Size(73, 25);
			this.btnCancle.TabIndex = 3;
			this.btnCancle.Text = "Abbrechen";
			this.btnCancle.UseVisualStyleBackColor = true;
			this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
			// 
			// lblTotalDone
			// 
			this.lblTotalDone.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTotalDone.AutoSize = true;
			this.lblTotalDone.Location = new System.Drawing.Point(3, 96);
			this.lblTotalDone.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblTotalDone.Name = "lblTotalDone";
			this.lblTotalDone.Size = new System.Drawing.Size(51, 13);
			this.lblTotalDone.TabIndex = 7;
			this.lblTotalDone.Text = "Korrigiert:";
			// 
			// lblTotalDoneCount
			// 
			this.lblTotalDoneCount.AutoSize = true;
			this.lblTotalDoneCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.lblTotalDoneCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTotalDoneCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTotalDoneCount.Location = new System.Drawing.Point(163, 94);
			this.lblTotalDoneCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblTotalDoneCount.Name = "lblTotalDoneCount";
			this.lblTotalDoneCount.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.lblTotalDoneCount.Size = new System.Drawing.Size(58, 17);
			this.lblTotalDoneCount.TabIndex = 8;
			this.lblTotalDoneCount.Text = "~0";
			// 
			// lblRepaireErrors
			// 
			this.lblRepaireErrors.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblRepaireErrors.AutoSize = true;
			this.lblRepaireErrors.Location = new System.Drawing.Point(3, 251);
			this.lblRepaireErrors.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblRepaireErrors.Name = "lblRepaireErrors";
			this.lblRepaireErrors.Size = new System.Drawing.Size(119, 13);
			this.lblRepaireErrors.TabIndex = 9;
			this.lblRepaireErrors.Text = "Fehler beim Reparieren:";
			this.lblRepaireErrors.Visible = false;
			// 
			// lblRepaireErrorsCount
			// 
			this.lblRepaireErrorsCount.AutoSize = true;
			this.lblRepaireErrorsCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.lblRepaireErrorsCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRepaireErrorsCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblRepaireErrorsCount.Location = new System.Drawing.Point(163, 249);
			this.lblRepaireErrorsCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblRepaireErrorsCount.Name = "lblRepaireErrorsCount";
			this.lblRepaireErrorsCount.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.lblRepaireErrorsCount.Size = new System.Drawing.Size(58, 17);
			this.lblRepaireErrorsCount.TabIndex = 10;
			this.lblRepaireErrorsCount.Text = "~0";
			this.lblRepaireErrorsCount.Visible = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.lblMayBeResetCrashCount, 1, 8);
			this.tableLayoutPanel2.Controls.Add(this.lblTotalmarkedMaxBeResetCrash, 0, 8);
			this.tableLayoutPanel2.Controls.Add(this.btnCancle, 2, 11);
			this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblTotalDone, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblRepaireErrors, 0, 10);
			this.tableLayoutPanel2.Controls.Add(this.lblTotalDoneCount, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblRepaireErrorsCount, 1, 10);
			this.tableLayoutPanel2.Controls.Add(this.lblTotalMarkedMayBeConsistent, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.lblMaybeConsistentCount, 1, 5);
			this.tableLayoutPanel2.Controls.Add(this.lblNotCorrectable, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.lblCorrectabledHeadline, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.lblTotalMarkedSingleDateWrong, 0, 6);
			this.tableLayoutPanel2.Controls.Add(this.lblTotalmarkedBatteryEmpty, 0, 7);
			this.tableLayoutPanel2.Controls.Add(this.lblNotCorrectableCount, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.lblSingleDateWrongCount, 1, 6);
			this.tableLayoutPanel2.Controls.Add(this.lblBatteryEmptyCount, 1, 7);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(9, 9);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 12;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(363, 300);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.AutoSize = true;
			this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tableLayoutPanel2.SetColumnSpan(this.panel1, 3);
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(357, 89);
			this.panel1.TabIndex = 4;
			// 
			// lblTotalMarkedMayBeConsistent
			// 
			this.lblTotalMarkedMayBeConsistent.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTotalMarkedMayBeConsistent.AutoSize = true;
			this.lblTotalMarkedMayBeConsistent.Location = new System.Drawing.Point(15, 161);
			this.lblTotalMarkedMayBeConsistent.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.lblTotalMarkedMayBeConsistent.Name = "lblTotalMarkedMayBeConsistent";
			this.lblTotalMarkedMayBeConsistent.Size = new System.Drawing.Size(133, 13);
			this.lblTotalMarkedMayBeConsistent.TabIndex = 11;
			this.lblTotalMarkedMayBeConsistent.Text = "möglicherweise konsistent:";
			// 
			// lblMaybeConsistentCount
			// 
			this.lblMaybeConsistentCount.AutoSize = true;
			this.lblMaybeConsistentCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblMaybeConsistentCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMaybeConsistentCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMaybeConsistentCount.Location = new System.Drawing.Point(163, 159);
			this.lblMaybeConsistentCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblMaybeConsistentCount.Name = "lblMaybeConsistentCount";
			this.lblMaybeConsistentCount.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.lblMaybeConsistentCount.Size = new System.Drawing.Size(58, 18);
			this.lblMaybeConsistentCount.TabIndex = 12;
			this.lblMaybeConsistentCount.Text = "~0";
			// 
			// lblNotCorrectable
			// 
			this.lblNotCorrectable.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblNotCorrectable.AutoSize = true;
			this.lblNotCorrectable.Location = new System.Drawing.Point(3, 123);
			this.lblNotCorrectable.Name = "lblNotCorrectable";
			this.lblNotCorrectable.Size = new System.Drawing.Size(90, 13);
			this.lblNotCorrectable.TabIndex = 13;
			this.lblNotCorrectable.Text = "Nicht korrigierbar:";
			// 
			// lblCorrectabledHeadline
			// 
			this.lblCorrectabledHeadline.AutoSize = true;
			this.tableLayoutPanel2.SetColumnSpan(this.lblCorrectabledHeadline, 2);
			this.lblCorrectabledHeadline.Location = new System.Drawing.Point(3, 145);
			this.lblCorrectabledHeadline.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lblCorrectabledHeadline.Name = "lblCorrectabledHeadline";
			this.lblCorrectabledHeadline.Size = new System.Drawing.Size(163, 13);
			this.lblCorrectabledHeadline.TabIndex = 14;
			this.lblCorrectabledHeadline.Text = "Zur manuellen Korrektur markiert:";
			// 
			// lblTotalMarkedSingleDateWrong
			// 
			this.lblTotalMarkedSingleDateWrong.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTotalMarkedSingleDateWrong.AutoSize = true;
			this.lblTotalMarkedSingleDateWrong.Location = new System.Drawing.Point(15, 181);
			this.lblTotalMarkedSingleDateWrong.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.lblTotalMarkedSingleDateWrong.Name = "lblTotalMarkedSingleDateWrong";
			this.lblTotalMarkedSingleDateWrong.Size = new System.Drawing.Size(119, 13);
			this.lblTotalMarkedSingleDateWrong.TabIndex = 15;
			this.lblTotalMarkedSingleDateWrong.Text = "einzelnes Datum falsch:";
			// 
			// lblTotalmarkedBatteryEmpty
			// 
			this.lblTotalmarkedBatteryEmpty.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTotalmarkedBatteryEmpty.AutoSize = true;
			this.lblTotalmarkedBatteryEmpty.Location = new System.Drawing.Point(15, 201);
			this.lblTotalmarkedBatteryEmpty.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.lblTotalmarkedBatteryEmpty.Name = "lblTotalmarkedBatteryEmpty";
			this.lblTotalmarkedBatteryEmpty.Size = new System.Drawing.Size(66, 13);
			this.lblTotalmarkedBatteryEmpty.TabIndex = 16;
			this.lblTotalmarkedBatteryEmpty.Text = "Batterie leer:";
			// 
			// lblNotCorrectableCount
			// 
			this.lblNotCorrectableCount.AutoSize = true;
			this.lblNotCorrectableCount.BackColor = System.Drawing.Color.LemonChiffon;
			this.lblNotCorrectableCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNotCorrectableCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNotCorrectableCount.Location = new System.Drawing.Point(163, 121);
			this.lblNotCorrectableCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblNotCorrectableCount.Name = "lblNotCorrectableCount";
			this.lblNotCorrectableCount.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.lblNotCorrectableCount.Size = new System.Drawing.Size(58, 17);
			this.lblNotCorrectableCount.TabIndex = 17;
			this.lblNotCorrectableCount.Text = "~0";
			// 
			// lblSingleDateWrongCount
			// 
			this.lblSingleDateWrongCount.AutoSize = true;
			this.lblSingleDateWrongCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblSingleDateWrongCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSingleDateWrongCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblSingleDateWrongCount.Location = new System.Drawing.Point(163, 179);
			this.lblSingleDateWrongCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblSingleDateWrongCount.Name = "lblSingleDateWrongCount";
			this.lblSingleDateWrongCount.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.lblSingleDateWrongCount.Size = new System.Drawing.Size(58, 18);
			this.lblSingleDateWrongCount.TabIndex = 18;
			this.lblSingleDateWrongCount.Text = "~0";
			// 
			// lblBatteryEmptyCount
			// 
			this.lblBatteryEmptyCount.AutoSize = true;
			this.lblBatteryEmptyCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblBatteryEmptyCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBatteryEmptyCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblBatteryEmptyCount.Location = new System.Drawing.Point(163, 199);
			this.lblBatteryEmptyCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblBatteryEmptyCount.Name = "lblBatteryEmptyCount";
			this.lblBatteryEmptyCount.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.lblBatteryEmptyCount.Size = new System.Drawing.Size(58, 18);
			this.lblBatteryEmptyCount.TabIndex = 19;
			this.lblBatteryEmptyCount.Text = "~0";
			// 
			// lblReady
			// 
			this.lblReady.AutoSize = true;
			this.lblReady.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.lblReady.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblReady.Location = new System.Drawing.Point(51, 290);
			this.lblReady.Name = "lblReady";
			this.lblReady.Padding = new System.Windows.Forms.Padding(60, 15, 60, 15);
			this.lblReady.Size = new System.Drawing.Size(158, 45);
			this.lblReady.TabIndex = 2;
			this.lblReady.Text = "Fertig!";
			this.lblReady.Visible = false;
			// 
			// lblTotalmarkedMaxBeResetCrash
			// 
			this.lblTotalmarkedMaxBeResetCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTotalmarkedMaxBeResetCrash.AutoSize = true;
			this.lblTotalmarkedMaxBeResetCrash.Location = new System.Drawing.Point(15, 221);
			this.lblTotalmarkedMaxBeResetCrash.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.lblTotalmarkedMaxBeResetCrash.Name = "lblTotalmarkedMaxBeResetCrash";
			this.lblTotalmarkedMaxBeResetCrash.Size = new System.Drawing.Size(142, 13);
			this.lblTotalmarkedMaxBeResetCrash.TabIndex = 20;
			this.lblTotalmarkedMaxBeResetCrash.Text = "möglicherweise Freischalten:";
			// 
			// lblMayBeResetCrashCount
			// 
			this.lblMayBeResetCrashCount.AutoSize = true;
			this.lblMayBeResetCrashCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblMayBeResetCrashCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMayBeResetCrashCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMayBeResetCrashCount.Location = new System.Drawing.Point(163, 219);
			this.lblMayBeResetCrashCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.lblMayBeResetCrashCount.Name = "lblMayBeResetCrashCount";
			this.lblMayBeResetCrashCount.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.lblMayBeResetCrashCount.Size = new System.Drawing.Size(58, 18);
			this.lblMayBeResetCrashCount.TabIndex = 21;
			this.lblMayBeResetCrashCount.Text = "~0";
			// 
			// frmLogCheckProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(490, 375);
			this.Controls.Add(this.lblReady);
			this.Controls.Add(this.lblLocked);
			this.Controls.Add(this.tableLayoutPanel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "frmLogCheckProgress";
			this.Padding = new System.Windows.Forms.Padding(9);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Logbuch Überprüfung";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogCheckProgress_FormClosing);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
