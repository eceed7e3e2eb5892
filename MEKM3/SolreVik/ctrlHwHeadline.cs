/*
 * Shows one driver connection as a strip with a type icon, a licence warning, the live worker
 * state and Start and Stop buttons. A caller binds one of five row kinds through a typed
 * RefreshData overload. That overload stores the row, worker ID and Drivers, then passes a
 * validity result to the private string or bool overload. The bool overload looks up the worker
 * and sets the state icon, label and button enablement. The short RefreshData repeats the licence
 * check for the stored row. Start and Stop run asynchronously through delegate BeginInvoke, and
 * their callbacks report outcomes in message boxes.
 */
using System;
using System.Windows.Forms;
using MEKM3;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using MEKM3;
using MekmTranslator;
using System.ServiceProcess;
using MEKM3;
using MEKM3.DbIcons;

namespace SolreVik
{
	public class ctrlHwHeadline : TransUserControl
	{
		/// <summary>
		/// Raised at the start of every Start click, before the state checks and before the
		/// asynchronous start is queued.
		/// </summary>
		public event EventHandler BeforeStart;
		public event EventHandler BeforeStop;
		/// <summary>
		/// The row bound last, or null when unbound. The short RefreshData and the bool overload do
		/// nothing while this is null.
		/// </summary>
		private DataRow row;
		/// <summary>
		/// Comes from a different column for each row kind: ManagerID, ForwarderID, FileDriverID,
		/// HardwareID or PlugID. It is Guid.Empty when no row is bound.
		/// </summary>
		private Guid workerID;
		/// <summary>
		/// Replaced on every RefreshData call, including the short one. Both click handlers do
		/// nothing when it is null.
		/// </summary>
		private IDriversInterface Drivers;
		/// <summary>
		/// The click handlers read this to decide whether a start or stop request is sent. The bool
		/// overload overwrites it with a fresh lookup.
		/// </summary>
		private IWorkersInterface ActualWorker;
        /// <summary>
        /// Holds its field default of 0 until the first balloon popup measures it.
        /// </summary>
        private int toolTipCorrectionY;

        System.ComponentModel.IContainer components;
        PictureBox picConnectorType;
        Label lblConnectorType;
        PictureBox picState;
        Label lblStateValue;
        Button btnStartConnector;
        Button btnStopConnector;
        TableLayoutPanel tableLayoutPanel2;
        TableLayoutPanel tableLayoutPanel4;
        Panel panel2;
        Label lblName;
        System.Windows.Forms.ToolTip toolTip1;
        System.Windows.Forms.Timer tmrToolTip;
        System.Windows.Forms.Panel panelNoLicense;
        System.Windows.Forms.Label lblNoLicense;
        System.Windows.Forms.ToolTip toolTip2;
        private enum Tristate : int
		{
			TriUnknown = 0,
			TriFalse = -1,
			TriTrue = 1
		}

		public ctrlHwHeadline() : base()
		{

            //Dieser Aufruf ist für den Komponenten-Designer erforderlich.
            InitializeComponent();
            // The button captions and images below are assigned after Translate, so they are the
            // values that remain.
            Translate();
            this.toolTip1.ToolTipTitle = MekmDriversCommonTranslation.Attention + "!";
            // This handler is attached in code rather than in InitializeComponent. It is what
            // measures and stores the balloon offset.
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);

            //Texte übersetzen
            this.btnStartConnector.Text = MekmDriversCommonTranslation.Start;
			this.btnStopConnector.Text = MekmDriversCommonTranslation.Stop;
			this.btnStartConnector.Image = DriverIcons.ConnectionOn.ToBitmap();
			this.btnStopConnector.Image = DriverIcons.ConnectionOff.ToBitmap();

			this.RefreshDataNull();
		}

		protected void OnBeforeStart()
		{
			if (BeforeStart != null) BeforeStart(this, EventArgs.Empty);
		}
		protected void OnBeforeStop()
		{
			if (BeforeStop != null) BeforeStop(this, EventArgs.Empty);
		}

        /// <summary>
        /// The first balloon is measured and shown again, moved up so it sits above the state icon.
        /// Example: icon height 16 and balloon height 60 give 8 - 60 = -52. The offset is kept from
        /// then on; it is measured again only if it comes out as 0.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            if (this.toolTipCorrectionY == 0)
            {
                try
                {
                    this.toolTipCorrectionY = (this.picState.Height / 2) - e.ToolTipSize.Height;
                    // Hiding and reshowing is needed because the balloon that raised this popup
                    // was already placed with the old offset. The reshow raises Popup again, and
                    // that pass skips this branch whenever the stored offset is nonzero.
                    this.toolTip1.Hide(this.picState);
                    this.toolTip1.Show(MekmDriversCommonTranslation.DriverRestartWarning, this.picState, 0, toolTipCorrectionY, 15000);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The balloon shows with the stored offset, which is 0 before the first popup has measured
        /// it. The timer hides it after its 10000 ms interval, before the 15000 ms show time runs
        /// out.
        /// </summary>
        public void ShowReastartToolTip()
        {
            // The timer starts before Show, so the hide is still scheduled if Show throws.
            this.tmrToolTip.Start();
            try
            {
                this.toolTip1.Show(MekmDriversCommonTranslation.DriverRestartWarning, this.picState, 0, this.toolTipCorrectionY, 15000);
            }
            catch
            {
            }
            // The icon is swapped even if the balloon could not be shown. The next RefreshData
            // replaces it with the icon for the current state.
            this.picState.Image = MEKM3.DbIcons.MekmManagerIcons.ConnectionRestartWarning.ToBitmap();
        }

        private void tmrToolTip_Tick(object sender, EventArgs e)
        {
            try
            {
                this.toolTip1.Hide(this.picState);
            }
            catch
            {
            }
            // Stopping here makes the timer fire only once per call to ShowReastartToolTip.
            this.tmrToolTip.Stop();
        }
        /// <summary>
        /// Puts the strip into its empty state, with both buttons hidden and disabled. The
        /// constructor ends with this, so nothing shows until a row is bound.
        /// </summary>
        public void RefreshDataNull()
		{
			// Clearing row here is what makes the short RefreshData and the bool overload inert
			// until a typed overload binds again. The licence panel, the background colour and the
			// toolTip2 texts are not touched.
			this.Drivers = null;
			this.ActualWorker = null;
			this.lblConnectorType.Text = "";
			this.picConnectorType.Image = null;
			this.row = null;
			this.workerID = Guid.Empty;
			this.lblStateValue.Text = "";
			this.lblName.Text = "";
			this.picState.Image = null;
			this.btnStartConnector.Enabled = false;
			this.btnStopConnector.Enabled = false;
			this.btnStartConnector.Visible = false;
			this.btnStopConnector.Visible = false;
		}

		/// <summary>
		/// Re-checks the row bound last time against new licence sums. Does nothing while no row is
		/// bound. Each check's result type decides whether the string or the bool overload runs.
		/// Plug-and-play rows always count as valid.
		/// </summary>
		public void RefreshData(IDriversInterface Drivers, bool mayStart, bool mayStop, MekmAutoSums AutoSum)
		{
			// Drivers is stored before the row check, so it is replaced even while no row is
			// bound.
			this.Drivers = Drivers;

			if (this.row != null)
			{
				// Only the validity result is recomputed here. The label, licence panel and
				// background are not rebuilt, so the licence note stays as the last typed overload
				// left it.
				if (this.row is DataSetDriverConfig.DbOrderManagerRow)
				{
					RefreshData(Drivers, mayStart, mayStop, DriverConfigXml.IsHardwareConnectionValid(((DataSetDriverConfig.DbOrderManagerRow)row), AutoSum.ValidHardwareConnections));
				}
				else if (this.row is DataSetDriverConfig.DbForwardManagerRow)
				{
					RefreshData(Drivers, mayStart, mayStop, DriverConfigXml.IsForwardConnectionValid(((DataSetDriverConfig.DbForwardManagerRow)row), AutoSum.ValidForwardConnections));
				}
				else if (this.row is DataSetDriverConfig.DbFileManagerRow)
				{
					// For file drivers, the database counts as open when Drivers exists and its
					// FullDatabaseName differs from "". This is derived from Drivers, not passed
					// in by the caller.
					RefreshData(Drivers, mayStart, mayStop, DriverConfigXml.IsFileDriverValid(((DataSetDriverConfig.DbFileManagerRow)row), AutoSum, Drivers != null && Drivers.FullDatabaseName != ""));
				}
				else if (this.row is DataSetDriverConfig.DbStdHardwareManagerRow)
				{
					RefreshData(Drivers, mayStart, mayStop, DriverConfigXml.IsStandardHardwareValid(((DataSetDriverConfig.DbStdHardwareManagerRow)row), AutoSum));
				}
				else if (this.row is DataSetDriverConfig.DbPlugAndPlayManagerRow)
				{
					RefreshData(Drivers, mayStart, mayStop, true);
				}
			}
		}

		/// <summary>
		/// The licence note is added only while a database is open. Callers set the type text
		/// first, so the note is appended to the type name.
		/// </summary>
		void AddLicenseText(bool DatabaseIsOpen)
		{
			if (DatabaseIsOpen)
			{
                // Each typed overload calls this at most once, after resetting the type text, so
                // the note is never appended twice.
                this.lblConnectorType.Text = this.lblConnectorType.Text + "  (" + CommonTranslations.NoLicense + ")";
                // The pink tint and the visible licence panel last until the next typed overload
                // resets both.
                this.panel2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                this.panelNoLicense.Visible = true;
            }
		}

		/// <summary>
		/// Each typed overload clears the licence warning and sets the type text before testing the
		/// licence. The row, worker ID and Drivers must be stored before the final call, because
		/// the shared overload reads them from the fields.
		/// </summary>
		public void RefreshData(IDriversInterface Drivers, DataSetDriverConfig.DbOrderManagerRow row, bool DatabaseIsOpen, bool mayStart, bool mayStop, MekmAutoSums AutoSums)
		{
            // Reset first so that a warning left by a previously bound row does not carry over.
            this.panelNoLicense.Visible = false;
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // The same HardwareConnection column holds a different enum for each row kind. Here it
            // is cast to HardwareConnectionTypes for the translated type name.
            this.lblConnectorType.Text =  MekmLanguages.TranslateEnum((HardwareConnectionTypes)row.HardwareConnection);

			// A connection is licensed if any of its flag bits is in the valid mask. Example:
			// connection 0x04 with mask 0x06 gives 0x04, which is licensed.
			var valid = ((int)row["HardwareConnection"] & (int)AutoSums.ValidHardwareConnections) != 0;
			if (!valid)
			{
				AddLicenseText(DatabaseIsOpen);
			}

			this.picConnectorType.Image = MekmManagerIcons.GetHardwareConnectionTypeIcon(row.HardwareConnection).ToBitmap();
			this.row =  row;
			this.workerID = row.ManagerID;
			this.Drivers = Drivers;

			// The bool overload looks up the worker again and overwrites this value.
			this.ActualWorker = Drivers != null ? Drivers.GetWorker(this.workerID) : null;
			RefreshData(Drivers, mayStart, mayStop, DriverConfigXml.IsHardwareConnectionValid(row, AutoSums.ValidHardwareConnections));
		}


		public void RefreshData(IDriversInterface Drivers, DataSetDriverConfig.DbForwardManagerRow row, bool DatabaseIsOpen, bool mayStart, bool mayStop, MekmAutoSums AutoSums)
		{
            this.panelNoLicense.Visible = false;
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // Here HardwareConnection is read as a ForwardConnectionTypes value.
            this.lblConnectorType.Text = MekmLanguages.TranslateEnum((ForwardConnectionTypes)row.HardwareConnection);

			// Uses the same bit test as for order managers, but against the forward mask. Example:
			// connection 0x01 with mask 0x02 gives 0, so the licence note is added.
			var valid = ((int)row["HardwareConnection"] & (int)AutoSums.ValidForwardConnections) != 0;
			if (!valid)
			{
				AddLicenseText(DatabaseIsOpen);
			}

			this.picConnectorType.Image = MekmManagerIcons.GetForwarderTypeIcon(row.HardwareConnection).ToBitmap();
			this.row = row;
			// For forwarders the worker ID comes from ForwarderID.
			this.workerID = row.ForwarderID;
			this.Drivers = Drivers;

			this.ActualWorker = Drivers != null ? Drivers.GetWorker(this.workerID) : null;
			this.RefreshData(Drivers, mayStart, mayStop, DriverConfigXml.IsForwardConnectionValid(row, AutoSums.ValidForwardConnections));
		}

		public void RefreshData(IDriversInterface Drivers, DataSetDriverConfig.DbFileManagerRow row, bool DatabaseIsOpen, bool mayStart, bool mayStop, MekmAutoSums AutoSums)
		{
            this.panelNoLicense.Visible = false;
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblConnectorType.Text = MekmLanguages.TranslateEnum((FileDriverTypes)row.HardwareConnection);

			// Only the four single file-driver types are checked against a licence. Any other
			// value, including Finance together with DealerData, never shows the warning.
			FileDriverTypes FDT = (FileDriverTypes)row.HardwareConnection;
			switch (FDT)
			{
				case FileDriverTypes.FileDriverFinanceImporter:
					if (!AutoSums.Finance.Valid) {AddLicenseText(DatabaseIsOpen) ;}
					break;
				case FileDriverTypes.FileDriverUserImport:
					if (!AutoSums.UserImportDriver.Valid) {AddLicenseText(DatabaseIsOpen) ;}

					break;
				case FileDriverTypes.FileDriverStatImport:
					if (!AutoSums.StatImportDriver.Valid) {AddLicenseText(DatabaseIsOpen) ;}
					break;

				case FileDriverTypes.FileDriverBtrImport:
					if (!AutoSums.BtrImportDriver.Valid) {AddLicenseText(DatabaseIsOpen) ;}
					break;
				case FileDriverTypes.FileDriverFinanceImporter | FileDriverTypes.FileDriverUserImport:
					break;
			}
			this.picConnectorType.Image = MekmManagerIcons.GetFileDriverTypeIcon(row.HardwareConnection).ToBitmap();
			this.row = row;
			this.workerID = row.FileDriverID;
			this.Drivers = Drivers;

			this.ActualWorker = Drivers != null ? Drivers.GetWorker(this.workerID) : null;
			// Unlike the switch above, this check also depends on whether Drivers reports a
			// database name, not on the DatabaseIsOpen parameter.
			this.RefreshData(Drivers, mayStart, mayStop, DriverConfigXml.IsFileDriverValid(row, AutoSums, Drivers != null && Drivers.FullDatabaseName != ""));
		}

        public void RefreshData(IDriversInterface Drivers, DataSetDriverConfig.DbStdHardwareManagerRow row, bool DatabaseIsOpen, bool mayStart, bool mayStop, MekmAutoSums AutoSums)
        {
            this.panelNoLicense.Visible = false;
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblConnectorType.Text = MekmLanguages.TranslateEnum((StdHardwareType)row.HardwareConnection);

            // The top four bits are masked off, so a match on those bits alone does not count.
            // Example: connection 0x10000002 with mask 0x10000001 gives 0, which is unlicensed.
            if (((int)row["HardwareConnection"] & (int)AutoSums.ValidStdHardwares & 0x0FFFFFFF) == 0)
            {
                AddLicenseText(DatabaseIsOpen);
            }

            this.picConnectorType.Image = MekmManagerIcons.GetHwMiscTypeIcon(row.HardwareConnection).ToBitmap();
            this.row = row;
            // For standard hardware the worker ID comes from HardwareID.
            this.workerID = row.HardwareID;
            this.Drivers = Drivers;

            this.ActualWorker = Drivers != null ? Drivers.GetWorker(this.workerID) : null;
            this.RefreshData(Drivers, mayStart, mayStop, DriverConfigXml.IsStandardHardwareValid(row, AutoSums));   
        }

		/// <summary>
		/// Plug-and-play rows have no licence check, and their worker is always treated as valid.
		/// </summary>
		public void RefreshData(IDriversInterface Drivers, DataSetDriverConfig.DbPlugAndPlayManagerRow row, bool DatabaseIsOpen, bool mayStart, bool mayStop)
		{
            this.panelNoLicense.Visible = false;
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			// Plug-and-play rows never call AddLicenseText, so only the reset above applies to the
			// licence display.
			this.lblConnectorType.Text = MekmLanguages.TranslateEnum((PlugAndPlayTypes)row.HardwareConnection);

			// This icon lookup takes the enum value, whereas the other overloads pass the raw
			// column value.
			this.picConnectorType.Image = MekmManagerIcons.GetPlugAndPlayTypeIcon((PlugAndPlayTypes)row.HardwareConnection).ToBitmap();
			this.row = row;
			this.workerID = row.PlugID;
			this.Drivers = Drivers;

			this.ActualWorker = Drivers != null ? Drivers.GetWorker(this.workerID) : null;
			// Passing true means Start depends only on mayStart and the worker state.
			RefreshData(Drivers, mayStart, mayStop, true);
		}

		/// <summary>
		/// A null or whitespace result means the worker is valid. Any other text becomes the
		/// tooltip on the state icon and the state label. When the worker is valid, the tooltip is
		/// its WorkerInfo, or else its type name, and it is cleared when there is no worker.
		/// </summary>
		private void RefreshData(IDriversInterface Drivers, bool mayStart, bool mayStop, string workerValidResult)
		{
			// The bool overload runs first, so it refreshes ActualWorker before the branches below
			// read it. The state label is also set before the tooltips are attached.
			RefreshData(Drivers, mayStart, mayStop, String.IsNullOrWhiteSpace(workerValidResult));
			if (String.IsNullOrWhiteSpace(workerValidResult))
			{
				if ((this.ActualWorker != null) && !String.IsNullOrWhiteSpace((this.ActualWorker).WorkerInfo))
				{
					this.toolTip2.SetToolTip(this.picState, this.ActualWorker.WorkerInfo);
					this.toolTip2.SetToolTip(this.lblStateValue, this.ActualWorker.WorkerInfo);
				}
				else if (this.ActualWorker != null)
				{
					// Without WorkerInfo, the tooltip falls back to the worker's runtime type
					// name.
					this.toolTip2.SetToolTip(this.picState, this.ActualWorker.GetType().ToString());
					this.toolTip2.SetToolTip(this.lblStateValue, this.ActualWorker.GetType().ToString());
				}
				else
				{
					// RemoveAll clears every toolTip2 entry. In this control only picState and
					// lblStateValue ever receive one.
					this.toolTip2.RemoveAll();
				}
			}
			else
			{
				this.toolTip2.SetToolTip(this.picState, workerValidResult);
				this.toolTip2.SetToolTip(this.lblStateValue, workerValidResult);
			}
		}

		/// <summary>
		/// The worker is fetched again here so that the state shown matches the moment of this
		/// refresh. Start is enabled only when the state is Stopped or Broken and both mayStart and
		/// the validity are true. Stop is enabled for Broken, Running and Starting when mayStop
		/// allows it.
		/// </summary>
		private void RefreshData(IDriversInterface Drivers, bool mayStart, bool mayStop, bool isWorkerValid)
		{
			// With no bound row nothing changes, not even button visibility.
			if (this.row != null)
			{
                // The buttons become visible for any bound row, even when both end up disabled
                // below.
                this.btnStartConnector.Visible = true;
                this.btnStopConnector.Visible = true;

                this.ActualWorker = Drivers != null ? Drivers.GetWorker(this.workerID) : null;
				// A missing worker, which includes a null Drivers, shows the connection as closed
				// and locks both buttons.
				if (ActualWorker == null)
				{
					this.lblStateValue.Text = MekmDriversCommonTranslation.ConnectionClosed;
					this.picState.Image = MekmManagerIcons.ConnectionClosed.ToBitmap();
					this.btnStartConnector.Enabled = false;
					this.btnStopConnector.Enabled = false;
				}
				else
				{
					if (Drivers != null)
					{
						WorkerStateType status = ActualWorker.WorkerState;
						// The translated state is written before the switch. Only the maintenance
						// case below replaces it.
						this.lblStateValue.Text = MekmLanguages.TranslateEnum(status);

						switch (status)
						{
							// Example: Error with mayStart true, mayStop false and an invalid
							// licence leaves both buttons disabled.
							case WorkerStateType.Error:
								this.picState.Image = MekmManagerIcons.ConnectionBroken.ToBitmap();
								this.btnStartConnector.Enabled = mayStart && isWorkerValid;
								this.btnStopConnector.Enabled = mayStop;
								break;
							case WorkerStateType.Stopped:
								this.picState.Image = MekmManagerIcons.ConnectionStopped.ToBitmap();
								this.btnStartConnector.Enabled = mayStart && isWorkerValid;
								// A stopped worker has nothing to stop, so Stop stays off whatever
								// mayStop says.
								this.btnStopConnector.Enabled = false;
								break;
							case WorkerStateType.Running:
								// Maintenance takes priority over the restart warning, and it
								// replaces the translated state text.
								if (ActualWorker.WorkerMaintenance)
								{
									this.picState.Image = MekmManagerIcons.ConnectionMaintenance.ToBitmap();
									this.lblStateValue.Text = CommonTranslations.PauseMaintenance;
								}
								else if (ActualWorker.WorkerRestartWarning)
								{

									this.picState.Image = MekmManagerIcons.ConnectionRestartWarning.ToBitmap();
								}
								else
								{
									this.picState.Image = MekmManagerIcons.ConnectionRunning.ToBitmap();
								}
								// While running, Start is off whichever icon was chosen above.
								this.btnStartConnector.Enabled = false;
								this.btnStopConnector.Enabled = mayStop;
								break;
							// Stopping locks both buttons until a later refresh shows a settled
							// state.
							case WorkerStateType.Stopping:
								this.picState.Image = MekmManagerIcons.ConnectionStopping.ToBitmap();
								this.btnStartConnector.Enabled = false;
								this.btnStopConnector.Enabled = false;
								break;
							case WorkerStateType.Starting:
								this.picState.Image = MekmManagerIcons.ConnectionStarting.ToBitmap();
								this.btnStartConnector.Enabled = false;
								this.btnStopConnector.Enabled = mayStop;
								break;
							// Any other state shows the unknown icon and locks both buttons. The
							// label still carries the translated state.
							default:
								this.picState.Image = MekmManagerIcons.Unknown.ToBitmap();
								this.btnStartConnector.Enabled = false;
								this.btnStopConnector.Enabled = false;
								break;
						}
					}
				}

				// Only order-manager rows have a name to show. All other rows clear the name
				// label.
				if (row is DataSetDriverConfig.DbOrderManagerRow)
				{
					// The name is wrapped in parentheses, so a name "Main" shows as "(Main)".
					this.lblName.Text = "(" + ((DataSetDriverConfig.DbOrderManagerRow)row).Name + ")";
				}
				else
				{
					this.lblName.Text = "";
				}
			}
		}

		private void btnStartConnector_Click(object sender, EventArgs e)
		{
			// BeforeStart is raised on every click, even when nothing is then started.
			OnBeforeStart();
			if (Drivers != null)
			{

				// A missing worker also passes this check, so starting is attempted by ID alone.
				if (ActualWorker == null || ActualWorker.WorkerState == WorkerStateType.Stopped || ActualWorker.WorkerState == WorkerStateType.Error)
				{
					// The delegate is bound to the current Drivers instance. The callback recovers
					// it from the AsyncResult to call EndInvoke.
					var x = new StartWorkerDelegate(Drivers.StartWorker);
					// The start call runs asynchronously so the UI does not block. The result
					// arrives in StartDelegateFinished on a thread-pool thread.
					x.BeginInvoke(this.workerID, 0, StartDelegateFinished, null);

				}
			}
		}

		void StartDelegateFinished(IAsyncResult ar)
		{
			// EndInvoke returns the start result and rethrows any exception from StartWorker. An
			// empty result means success, and results starting with "**" are not shown.
			string Result;
			try
			{
				Result = ((StartWorkerDelegate)(((AsyncResult)ar).AsyncDelegate)).EndInvoke(ar);
			}
			catch (Exception ex)
			{
				// Any exception from StartWorker ends up here through EndInvoke, and only its
				// message is shown.
				MessageBox.Show(ex.Message);
				return;
			}
			// Example: a result "**x" is dropped silently, while "x" is shown to the user.
			if ((Result != ""))
			{
				if (!Result.StartsWith("**"))
				{
					MessageBox.Show(Result);
				}
			}
		}

		private void btnStopConnector_Click(object sender, EventArgs e)
		{
			// BeforeStop is raised before the state check, just as BeforeStart is.
			OnBeforeStop();

			// Unlike Start, Stop needs a known worker. It is sent for every state except Stopped
			// and Stopping, so Starting, Running, Error and unlisted states all qualify.
			if ((Drivers != null) && (ActualWorker != null) && !(ActualWorker.WorkerState == WorkerStateType.Stopped || ActualWorker.WorkerState == WorkerStateType.Stopping))
			{
				var x = new StoppWorkerDelegate(Drivers.StoppWorker);
				// The worker's ID is passed as the async state, so the callback looks up the same
				// worker even if the control has been rebound by then.
				x.BeginInvoke(this.workerID, StoppDelegateFinished, ActualWorker.WorkerID);
			}
		}

		void StoppDelegateFinished(IAsyncResult ar)
		{
			// This runs on a thread-pool thread once StoppWorker returns. A failure names the
			// worker if it can still be found, and a success opens frmStoppDriver.
			// ObjectDisposedException, for example when the control has already been disposed, is
			// ignored.
			StoppWorkerDelegate stopDelegate = (StoppWorkerDelegate)(((AsyncResult)ar).AsyncDelegate);
			// EndInvoke runs outside the try. Any exception from StoppWorker, including
			// ObjectDisposedException, propagates from here.
			bool Result = stopDelegate.EndInvoke(ar);
			try
			{
				// The lookup asks the Drivers instance the delegate was bound to, not the current
				// field. A later RefreshData with another Drivers does not change which instance
				// answers.
				IWorkersInterface w = ((IDriversInterface)stopDelegate.Target).GetWorker((Guid)ar.AsyncState);
				if (!(Result))
				{
                    if (w != null)
                    {
                        MessageBox.Show(w.FullName + ": " + MekmDriversCommonTranslation.DriverCannotStopp);
                    }
                    else
                    {
                        MessageBox.Show(MekmDriversCommonTranslation.DriverCannotStopp);
                    }
                }
                else
                {
                    // The dialog's owner is whatever form holds this control when the callback
                    // runs.
                    frmStoppDriver.Show(this.FindForm(), w);
                }
            }
			catch (ObjectDisposedException)
			{
			}
		}

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns both tooltips and the timer, since they were created
            // with it in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.picConnectorType = new System.Windows.Forms.PictureBox();
            this.lblConnectorType = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnStopConnector = new System.Windows.Forms.Button();
            this.btnStartConnector = new System.Windows.Forms.Button();
            this.picState = new System.Windows.Forms.PictureBox();
            this.lblStateValue = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrToolTip = new System.Windows.Forms.Timer(this.components);
            this.panelNoLicense = new System.Windows.Forms.Panel();
            this.lblNoLicense = new System.Windows.Forms.Label();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConnectorType)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picState)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelNoLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.picConnectorType, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblConnectorType, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.picState, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblStateValue, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblName, 6, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(370, 29);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // picConnectorType
            // 
            this.picConnectorType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picConnectorType.Location = new System.Drawing.Point(3, 6);
            this.picConnectorType.Name = "picConnectorType";
            this.picConnectorType.Size = new System.Drawing.Size(16, 16);
            this.picConnectorType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picConnectorType.TabIndex = 0;
            this.picConnectorType.TabStop = false;
            // 
            // lblConnectorType
            // 
            this.lblConnectorType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblConnectorType.AutoSize = true;
            this.lblConnectorType.Location = new System.Drawing.Point(25, 9);
            this.lblConnectorType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblConnectorType.Name = "lblConnectorType";
            this.lblConnectorType.Size = new System.Drawing.Size(42, 13);
            this.lblConnectorType.TabIndex = 1;
            this.lblConnectorType.Text = "~label1";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.btnStopConnector, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnStartConnector, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(160, 3);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(134, 23);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // btnStopConnector
            // 
            this.btnStopConnector.AutoSize = true;
            this.btnStopConnector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnStopConnector.BackColor = System.Drawing.SystemColors.Control;
            this.btnStopConnector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStopConnector.Enabled = false;
            this.btnStopConnector.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStopConnector.Location = new System.Drawing.Point(67, 0);
            this.btnStopConnector.Margin = new System.Windows.Forms.Padding(0);
            this.btnStopConnector.Name = "btnStopConnector";
            this.btnStopConnector.Size = new System.Drawing.Size(67, 23);
            this.btnStopConnector.TabIndex = 4;
            this.btnStopConnector.Text = "~Beenden";
            this.btnStopConnector.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStopConnector.UseVisualStyleBackColor = false;
            this.btnStopConnector.Click += new System.EventHandler(this.btnStopConnector_Click);
            // 
            // btnStartConnector
            // 
            this.btnStartConnector.AutoSize = true;
            this.btnStartConnector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnStartConnector.BackColor = System.Drawing.SystemColors.Control;
            this.btnStartConnector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStartConnector.Enabled = false;
            this.btnStartConnector.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStartConnector.Location = new System.Drawing.Point(0, 0);
            this.btnStartConnector.Margin = new System.Windows.Forms.Padding(0);
            this.btnStartConnector.Name = "btnStartConnector";
            this.btnStartConnector.Size = new System.Drawing.Size(67, 23);
            this.btnStartConnector.TabIndex = 3;
            this.btnStartConnector.Text = "~Starten";
            this.btnStartConnector.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStartConnector.UseVisualStyleBackColor = false;
            this.btnStartConnector.Click += new System.EventHandler(this.btnStartConnector_Click);
            // 
            // picState
            // 
            this.picState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picState.Location = new System.Drawing.Point(85, 6);
            this.picState.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.picState.Name = "picState";
            this.picState.Size = new System.Drawing.Size(16, 16);
            this.picState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picState.TabIndex = 0;
            this.picState.TabStop = false;
            // 
            // lblStateValue
            // 
            this.lblStateValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStateValue.AutoSize = true;
            this.lblStateValue.Location = new System.Drawing.Point(107, 9);
            this.lblStateValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblStateValue.Name = "lblStateValue";
            this.lblStateValue.Size = new System.Drawing.Size(44, 13);
            this.lblStateValue.TabIndex = 1;
            this.lblStateValue.Text = "~Status";
            this.lblStateValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(353, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(14, 13);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "~";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(372, 31);
            this.panel2.TabIndex = 1;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // tmrToolTip
            // 
            this.tmrToolTip.Interval = 10000;
            this.tmrToolTip.Tick += new System.EventHandler(this.tmrToolTip_Tick);
            // 
            // panelNoLicense
            // 
            this.panelNoLicense.AutoSize = true;
            this.panelNoLicense.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelNoLicense.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelNoLicense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNoLicense.Controls.Add(this.lblNoLicense);
            this.panelNoLicense.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNoLicense.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelNoLicense.Location = new System.Drawing.Point(3, 34);
            this.panelNoLicense.Name = "panelNoLicense";
            this.panelNoLicense.Size = new System.Drawing.Size(372, 19);
            this.panelNoLicense.TabIndex = 2;
            this.panelNoLicense.Visible = false;
            // 
            // lblNoLicense
            // 
            this.lblNoLicense.AutoSize = true;
            this.lblNoLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoLicense.Location = new System.Drawing.Point(0, 0);
            this.lblNoLicense.Name = "lblNoLicense";
            this.lblNoLicense.Padding = new System.Windows.Forms.Padding(2);
            this.lblNoLicense.Size = new System.Drawing.Size(383, 17);
            this.lblNoLicense.TabIndex = 0;
            this.lblNoLicense.Text = "Für diesen Treiber ist ein spezielles Softwaremodul (Freischaltcode) erforderlich" +
    "!";
            // 
            // ctrlHwHeadline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelNoLicense);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Name = "ctrlHwHeadline";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(378, 56);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConnectorType)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picState)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelNoLicense.ResumeLayout(false);
            this.panelNoLicense.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
