/*
 * Shows a list of finance invoices filtered by a sliding invoice-date range and by the modules and
 * scopes the user may see. RefreshData(SoftwareUser, bool) recomputes rights through
 * SetSoftwareRights, refills the two database sessions and reads the oldest invoice date. It then
 * calls RefreshData(bool), which hands the reload to the embedded ctrlDocuments. The range combo
 * box and the first/prev/next/last buttons change FilterStart, FilterEnd, ActualFilterBlockType
 * and ActualFilterBlockCount through CalcDefaultFilter or CalcEndFilter, and then
 * SetFilterRangeText, before any refresh. Timers defer reloads, poll for server changes and make
 * the refresh icon blink while a reload is pending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using ComponentPro.Pdf;
using System.Data;
using MEKM3.Remote.Client;
using ValsaRa;
using MekmSession;
using MekmTranslator;

namespace MEKM3
{
	public partial class ctrlFinanceDocuments : InitTransModul
	{


		/// <summary>
		/// Controls are built here only when pre-translating or in the designer; otherwise Init
		/// builds them, so nothing below may touch controls unconditionally.
		/// </summary>
		public ctrlFinanceDocuments()
		{
			if (MekmLanguages.PreTranslateAll || this.IsDesignMode)
			{
				InitializeComponent();
				if (MekmLanguages.PreTranslateAll)
				{
					Translate();
					SetToolStripIcons();
				}
			}
			// Copies the admin mode from the nearest ctrlModulFinance ancestor, if one is already
			// reachable when the constructor runs.
			if (this.ParentModulFinance != null)
				this.localAdminMode = this.ParentModulFinance.LocalAdminMode;
		}

		/// <summary>
		/// Change marker passed to IsChangedBySessionAndTimeout by tmrTryRefreshNeeded_Tick to ask
		/// whether the invoice view changed.
		/// </summary>
		protected byte[] InvoiceTimestamp = new byte[8];
		/// <summary>
		/// Earliest invoice date visible through session, or today when there is none; Prev/First
		/// are enabled only while this lies before FilterStart.
		/// </summary>
		protected DateTime OldestInvoiceDate = Globals.NullDate;

		protected bool autoPreloadAll = false;

		/// <summary>
		/// session holds the permitted scopes and module IDs; scopesession holds only the scopes
		/// and is used for the change check when the block type is "x".
		/// </summary>
		protected Session session = null;
		protected Session scopesession = null;
		protected DataSetDg.DgSwAdminDataTable SwAdmins = null;
		/// <summary>
		/// When set, tmrRefreshData_Tick reloads the admin lists before the documents, and
		/// btnNew_Click rereads SwAdmins.
		/// </summary>
		protected bool refreshAdmins = false;
		/// <summary>
		/// Set by the change poll and cleared by RefreshData(bool); while true,
		/// tmrRefreshBlink_Tick alternates the refresh icon.
		/// </summary>
		protected bool refreshNeeded = false;
		protected bool refreshBlink = false;

		protected FiFinanceTask fiFinanceTask = null;

#pragma warning disable 0169, 0649
		protected RwDataGridViewImageTextListColumn<Guid> colModulID;
		protected DataGridViewTextBoxColumn colUnassigned;
		protected DataGridViewTextBoxColumn colInvoiceID;
		protected DataGridViewTextBoxColumn colIsDeleted;
		protected DataGridViewTextBoxColumn colCreationTime;
		protected RwDataGridViewImageTextListColumn<Guid> colCreator;
		protected DataGridViewTextBoxColumn colLastChangeTime;
		protected RwDataGridViewImageTextListColumn<Guid> colLastChanger;
		protected DataGridViewTextBoxColumn colInvoiceDate;
		protected DataGridViewTextBoxColumn colInvoiceNumber;
		protected DataGridViewTextBoxColumn colPeriod;
		protected DataGridViewTextBoxColumn colTotalAmount;
		protected DataGridViewTextBoxColumn colMonthlyRate;
		protected DataGridViewTextBoxColumn colInvoiceName;
		protected DataGridViewTextBoxColumn colInvoicePerson;
		protected DataGridViewTextBoxColumn colInvoiceCompany;
		protected DataGridViewTextBoxColumn colSplitNr;
		protected DataGridViewTextBoxColumn colIsSplitted;
		protected DataGridViewTextBoxColumn colDoNotInvoice;
		protected DataGridViewTextBoxColumn colSplittedFrom;
		protected RwDataGridViewImageTextListColumn<int> colCostType;
		protected DataGridViewTextBoxColumn colDummy;
#pragma warning restore 0169, 0649
		/// <summary>
		/// Parallel to the items of toolCmbHistTime: the selected index picks the block count and
		/// type from these arrays in SetToolStripIcons' order.
		/// </summary>
		protected int[] FilterBlockCount;
		protected string[] FilterBlockType;
		protected DataSetDfinance.FiInvoiceViewDataTable dtInvoiceView = new DataSetDfinance.FiInvoiceViewDataTable();
		/// <summary>
		/// FilterEnd is exclusive: ranges run from FilterStart up to but not including FilterEnd,
		/// and MaxSqlSmallDate means open-ended.
		/// </summary>
		protected DateTime FilterStart = Globals.NullDate;
		protected DateTime FilterEnd = Globals.MaxSqlSmallDate;
		/// <summary>
		/// Fallback block when an index lookup fails: one block of type "d".
		/// </summary>
		protected int ActualFilterBlockCount = 1;
		protected string ActualFilterBlockType = "d";
		/// <summary>
		/// Combo index whose type is "u"; btnUserDefinedRange_Click selects it to reopen the range
		/// dialog.
		/// </summary>
		protected int UserDefinedIndexValue;

		private bool mayViewAll = true;
		private bool mayViewPart = true;
		private bool mayAdd = true;
		protected bool localAdminMode = false;

		private bool initializing = true;

		private SoftwareUser actualSoftwareUser = null;
		private byte[] MaxAdminTimestamp = new byte[8];
		private List<Guid> actualScopes = new List<Guid>();

		private Exception lastEx = null;

		/// <summary>
		/// Backing field of ReadOnly; SetReadOnlyStates hides the edit, export and
		/// navigation-to-other-view buttons when true.
		/// </summary>
		bool readOnly = false;
		ctrlModulFinance parentModulFinance = null;

		/// <summary>
		/// SaveForceReload remembers a user change or forced reload requested while inactive;
		/// forceReloadAll remembers a filter change that RefreshData(bool) could not yet pass on.
		/// </summary>
		bool SaveForceReload = false;
		bool forceReloadAll = false;

		/// <summary>
		/// Combo index stored by SetCmbHistTime before Init; null means Init falls back to index 2.
		/// </summary>
		Int32? CmbHistTimeSelectedIndex = null;


		#region Initialize, Dispose

		/// <summary>
		/// A value set before initialisation is only stored; Init applies it through
		/// SetReadOnlyStates after building the controls.
		/// </summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				if (this.Initialized)
					this.SetReadOnlyStates();
			}
		}

		private void SetReadOnlyStates()
		{
			btnNew.Visible = !readOnly;
			btnEdit.Visible = !readOnly;

			toolStripSeparator2.Visible = !readOnly;
			btnExportExcel.Visible = !readOnly;

			toolStripSeparator4.Visible = !readOnly;

			toolStripSeparator5.Visible = !readOnly;
			btnFinanceState.Visible = !readOnly;
			btnInvoice.Visible = !readOnly;
			btnItems.Visible = !readOnly;
		}

		/// <summary>
		/// Walks up the parent chain to the first ctrlModulFinance and caches it; while none is
		/// found the cache stays null, so later calls search again.
		/// </summary>
		private ctrlModulFinance ParentModulFinance
		{
			get
			{
				if (this.parentModulFinance == null)
				{
					Control c = this.Parent;
					while (c != null && !(c is ctrlModulFinance))
						c = c.Parent;
					this.parentModulFinance = c as ctrlModulFinance;
				}
				return this.parentModulFinance;
			}
		}

		public bool LocalAdminMode
		{
			get
			{
				return this.localAdminMode;
			}
		}

		private void InitImageLists()
		{
		}

		protected override void PreTranslate()
		{

		}

		/// <summary>
		/// Unhooks the static ServiceMode event and the notify client before the base cleanup.
		/// </summary>
		protected override void InitDispose()
		{
			ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
			if (session != null)
			{
				session.Dispose();
				session = null;
			}
			if (Database != null && Database.MekmNotifyClient != null)
				Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
			base.InitDispose();
		}

		/// <summary>
		/// Order matters: controls are built and translated first, sessions and the notify handler
		/// are set up, then the range combo is selected while initializing is still true so its
		/// handler neither pumps messages nor refreshes.
		/// </summary>
		protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
		{
			this.InitializeComponent();
			this.SetReadOnlyStates();
			this.Translate(true);
			try
			{
				this.toolCmbHistTime.ToolTipText = DialogTranslations.ViewHistRangeSize;
				this.toolLabelFilterRange.ToolTipText = DialogTranslations.ViewHistRange;

				this.toolBtnFirst.ToolTipText = DialogTranslations.ViewHistFirst;
				this.toolBtnPrev.ToolTipText = DialogTranslations.ViewHistPrev;
				this.toolBtnNext.ToolTipText = DialogTranslations.ViewHistNext;
				this.toolBtnLast.ToolTipText = DialogTranslations.ViewHistLast;

				this.session = new Session(Database.Connection);
				this.scopesession = new Session(Database.Connection);
				Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
				this.InitImageLists();
				this.SetToolStripIcons();
				this.LoadImportButtons();

				// Maps the icon height to a progress bar height: 24 gives 16, 32 gives 20, 48
				// gives 24, and any other value gives 12.
				switch (MekmUserSettings.UserSettings.IconHeight)
				{
					case 24:
						this.barLoadState.Height = 16;
						break;
					case 32:
						this.barLoadState.Height = 20;
						break;
					case 48:
						this.barLoadState.Height = 24;
						break;
					default:
						this.barLoadState.Height = 12;
						break;
				}

				// Selecting the combo index below runs CalcDefaultFilter through the change
				// handler and overwrites both bounds, so the values stored by SetCmbHistTime are
				// saved first.
				DateTime storedStart = this.FilterStart;
				DateTime storedEnd = this.FilterEnd;
				this.toolCmbHistTime.SelectedIndex = this.CmbHistTimeSelectedIndex ?? 2;
				this.initializing = false;
				base.Init(Database, softwareUser);
				// Without a stored index, or with both bounds still at their defaults, the current
				// default range is used; otherwise the stored start is restored and its end
				// recomputed from the block.
				if (this.CmbHistTimeSelectedIndex == null || (storedStart == Globals.NullDate && storedEnd == Globals.MaxSqlSmallDate))
					CalcDefaultFilter();
				else
				{
					this.FilterStart = storedStart;
					this.FilterEnd = storedEnd;
					this.CalcEndFilter();
				}
				SetFilterRangeText();
			}
			finally
			{
				ResumeAllLayout();
			}
			// Subscribed only after Init finished, so admin reloads cannot fire on a half-built
			// control.
			ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
		}

		/// <summary>
		/// The base is activated before the embedded document list, and in Deactivating the list is
		/// deactivated first, which mirrors the order.
		/// </summary>
		public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
		{
			base.Activate(Database, softwareUser);
			this.InvoiceDocuments.Activate(Database, softwareUser);
		}

		public override void Deactivating()
		{
			this.InvoiceDocuments.Deactivate();
			base.Deactivating();
		}

		/// <summary>
		/// Reloads the creator and changer lists unconditionally when the service mode changes.
		/// </summary>
		private void ServiceMode_ActiveChanged(object sender, EventArgs e)
		{
			if (this.colCreator != null || this.colLastChanger != null)
				LoadAdmins(true);
		}

		/// <summary>
		/// The lists are rebuilt when forced, when either list is empty, or when the admin max
		/// timestamp differs from the last one read in length or in any byte.
		/// </summary>
		private void LoadAdmins(bool forceReload = false)
		{
			refreshAdmins = false;
			if (Database != null && Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive)
			{
				if (this.colCreator != null || this.colLastChanger != null)
				{
					byte[] oldTimestamp = this.MaxAdminTimestamp;
					this.MaxAdminTimestamp = Database.Dg.GetSwAdminMaxTimestamp();

					// refresh?
					bool refresh = forceReload || this.colCreator.DataListInternal.Count == 0 || this.colLastChanger.DataListInternal.Count == 0 || oldTimestamp.Length != this.MaxAdminTimestamp.Length;
					if (!refresh)
					{
						for (int i = 0; i < oldTimestamp.Length; i++)
						{
							if (oldTimestamp[i] != this.MaxAdminTimestamp[i])
							{
								refresh = true;
								break;
							}
						}
					}
					// refresh needed!
					if (refresh)
					{
						this.colCreator.DataListInternal.Clear();
						this.colLastChanger.DataListInternal.Clear();
						// ........not logged in
						this.colCreator.DataListInternalAdd(Guid.Empty, CommonTranslations.NotLoggedIn, MekmGuids.GuidLockedIcon.ToString());
						this.colLastChanger.DataListInternalAdd(Guid.Empty, CommonTranslations.NotLoggedIn, MekmGuids.GuidLockedIcon.ToString());
						this.SwAdmins = Database.Dg.GetSwAdminDataTable(true);
						foreach (DataSetDg.DgSwAdminRow swAdminRow in SwAdmins.Rows)
						{
							this.colCreator.DataListInternalAdd(swAdminRow.SwAdminID, swAdminRow.XName, swAdminRow.XIcon.ToString());
							this.colLastChanger.DataListInternalAdd(swAdminRow.SwAdminID, swAdminRow.XName, swAdminRow.XIcon.ToString());
						}
					}
				}
			}
		}

		private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
		{
		}

		/// <summary>
		/// One-shot check: the timer stops itself, then asks the server whether anything in the
		/// current range changed since InvoiceTimestamp, using scopesession for type "x" and
		/// session otherwise.
		/// </summary>
		private void tmrTryRefreshNeeded_Tick(object sender, EventArgs e)
		{
			tmrTryRefreshNeeded.Stop();
			
			if (Database.Dfinance.taFinanceView.IsChangedBySessionAndTimeout(InvoiceTimestamp, ActualFilterBlockType == "x" ? scopesession.SessionID : session.SessionID, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime()) != null)
				refreshNeeded = true;
		}

		/// <summary>
		/// Entry point for user or selection changes. While inactive it only records that a full
		/// reload is owed; when active, a new user, a forced reload or a saved request rebuilds
		/// rights and sessions.
		/// </summary>
		public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
		{
			if (!this.Activated)
			{
				if (softwareUser != this.actualSoftwareUser || ForceReload)
					this.SaveForceReload = true;
				return;
			}

			if (!(softwareUser == this.actualSoftwareUser && !ForceReload && !SaveForceReload))
			{
				SaveForceReload = false;
				SetSoftwareRights(softwareUser);

				// Without any view right both sessions are emptied and the whole control is
				// disabled.
				if (!mayViewPart)
				{
					this.session.ClearSession();
					this.session.RootSelected = false;
					this.scopesession.ClearSession();
					this.scopesession.RootSelected = false;
					this.barLoadState.Visible = false;
					this.tablePartlyRights.Visible = false;
					this.Enabled = false;
				}
				else
				{
					this.tablePartlyRights.Visible = !mayViewAll;

					this.barLoadState.Visible = false;
					this.toolLabelFilterRange.Text = "";
					this.Enabled = true;
					this.session.ClearSession();
					this.scopesession.ClearSession();
					// With full rights every selected scope and module goes in; otherwise each
					// scope and module is checked against the InvoiceDocumentsView right and only
					// permitted ones are added.
					if (this.mayViewAll)
					{
						this.scopesession.AddItemIDs(this.SelectedScopes);
						this.scopesession.RootSelected = this.RootSelected;

						this.session.AddItemIDs(this.SelectedScopes);
						this.session.AddItemIDs(this.SelectedModulRows.ModulIDs);
						this.session.RootSelected = this.RootSelected;
					}
					else
					{
						foreach (Guid guid in this.SelectedScopes)
						{
							if (this.actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceDocumentsView, guid))
							{
								this.scopesession.AddItemID(guid);
								this.session.AddItemID(guid);
							}
						}
						foreach (DataSetMekm3.ModulesRow modulRow in this.SelectedModulRows)
						{
							if (this.actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceDocumentsView, modulRow.ModulID))
								this.session.AddItemID(modulRow.ModulID);
						}
					}

					// The oldest date is read from the freshly filled session, so it reflects only
					// what the user may see.
					this.OldestInvoiceDate = this.Database.Dfinance.taFinanceView.GetMinInvoiceDateBySession(this.session.SessionID) ?? DateTime.Today;


					if (this.OldestInvoiceDate < this.FilterStart)
					{
						this.toolBtnPrev.Enabled = true;
						this.toolBtnFirst.Enabled = true;
					}
					else
					{
						this.toolBtnPrev.Enabled = false;
						this.toolBtnFirst.Enabled = false;
					}

					try
					{
						this.initializing = true;
					}
					finally
					{
						this.initializing = false;
					}
					// A rebuilt session counts as a filter change, so the document list reloads
					// everything.
					this.RefreshData(true);
				}
			}
			else
			{
				this.RefreshData(false);
			}
		}

		/// <summary>
		/// Fired by tmrRefreshData, which has a 1 ms interval; stopping first makes each Start
		/// produce a single deferred refresh.
		/// </summary>
		private void tmrRefreshData_Tick(object sender, EventArgs e)
		{
			tmrRefreshData.Stop();

			// Adminliste neu laden wenn nötig...
			if (this.refreshAdmins)
				LoadAdmins();

			// ...und Dokumente neu holen
			RefreshData(false);
		}

		/// <summary>
		/// Passes the reload to ctrlDocuments only when both this control and the list are
		/// activated; otherwise a filter change is kept in forceReloadAll and applied on the next
		/// call that gets through.
		/// </summary>
		internal void RefreshData(bool FilterChanged)
		{
			if (!this.Activated)
			{
				if (FilterChanged)
					forceReloadAll = true;
				return;
			}
			if (!this.InvoiceDocuments.Activated)
			{
				if (FilterChanged)
					forceReloadAll = true;
				return;
			}

			this.refreshNeeded = false;

			this.InvoiceDocuments.RefreshData(forceReloadAll || FilterChanged);
			forceReloadAll = false;
		}


		#endregion

		/// <summary>
		/// Manual import: a file of the clicked filter's name pattern is imported with that filter
		/// (Mekm3Sql.ImportFinanceFile); the result is shown and the list read again.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			ValsaRa.DataSetDsys.FiImportFiltersRow filter = (sender as ToolStripItem)?.Tag as ValsaRa.DataSetDsys.FiImportFiltersRow;
			if (filter == null) return;
			// The mask falls back to all files when the filter has no pattern, and the dialog
			// filter has the form "Name (mask)|mask".
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				// Only files matching the filter's name pattern may be imported with it.
				string mask = string.IsNullOrWhiteSpace(filter.FileFilter) ? "*.*" : filter.FileFilter;
				ofd.Filter = filter.Name + " (" + mask + ")|" + mask;
				ofd.Title = filter.Name;
				if (ofd.ShowDialog(this) != DialogResult.OK) return;
				Cursor cur = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				Mekm3Sql.FinanceImportResult result;
				try
				{
					result = Database.ImportFinanceFile(filter, ofd.FileName);
				}
				catch (Exception ex)
				{
					// The cursor is restored before either message box so the wait cursor does not
					// stay over the dialog.
					Cursor.Current = cur;
					frmErrorBox.ShowDialog(this, ErrorNums.FinanceImportFileReadError, filter.Name, ex);
					return;
				}
				Cursor.Current = cur;
				frmInfoBox.ShowDialog(this, filter.Name, string.Format(Translate("FinanceImportResult", "{0} Rechnungen importiert\n{1} bereits vorhanden\n{2} nicht importiert"), result.Imported, result.Duplicates, result.NotImported));
				RefreshData(true);
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.RefreshData(true);
		}

		private void btnItems_Click(object sender, EventArgs e)
		{
			if (this.ParentModulFinance != null)
				this.ParentModulFinance.SelectItems();
		}

		private void btnFinanceState_Click(object sender, EventArgs e)
		{
			if (this.ParentModulFinance != null)
				this.ParentModulFinance.SelectFinanceState();
		}

		private void btnInvoice_Click(object sender, EventArgs e)
		{
			if (this.ParentModulFinance != null)
				this.ParentModulFinance.SelectInvoice();
		}

		/// <summary>
		/// Draws two square icons of IconHeight pixels: a coloured band for checked, the same band
		/// crossed by a red diagonal for unchecked. With height 24 the band is 22 by 14 at y 5, and
		/// the pen is 3 wide from (2,22) to (22,2).
		/// </summary>
		private void SetButtonImages(RwToolStripButtonCheckedImage b, Color c)
		{
			Image checkedImage = new Bitmap(MekmUserSettings.UserSettings.IconHeight, MekmUserSettings.UserSettings.IconHeight, PixelFormat.Format32bppArgb);
			Image uncheckedImage = new Bitmap(MekmUserSettings.UserSettings.IconHeight, MekmUserSettings.UserSettings.IconHeight, PixelFormat.Format32bppArgb);
			using (Brush brush = new SolidBrush(c))
			{
				using (Graphics checkedGraphics = Graphics.FromImage(checkedImage))
					checkedGraphics.FillRectangle(brush, 1, 1 + MekmUserSettings.UserSettings.IconHeight / 5, MekmUserSettings.UserSettings.IconHeight - 2, MekmUserSettings.UserSettings.IconHeight * 3 / 5);
				using (Pen pen = new Pen(Color.Red, MekmUserSettings.UserSettings.IconHeight / 8))
				{
					using (Graphics uncheckedGraphics = Graphics.FromImage(uncheckedImage))
					{
						uncheckedGraphics.FillRectangle(brush, 1, 1 + MekmUserSettings.UserSettings.IconHeight / 5, MekmUserSettings.UserSettings.IconHeight - 2, MekmUserSettings.UserSettings.IconHeight * 3 / 5);
						uncheckedGraphics.DrawLine(pen, 2, MekmUserSettings.UserSettings.IconHeight - 2, MekmUserSettings.UserSettings.IconHeight - 2, 2);
					}
				}
			}

			b.Image = uncheckedImage;
			b.ImageChecked = checkedImage;
		}

		#region ToolStrip

		/// <summary>
		/// Besides icons this fills the range combo box and the two block arrays in matching order,
		/// so the combo items and the arrays must change together.
		/// </summary>
		protected void SetToolStripIcons()
		{
			// Renderer
			this.tbMenue.Renderer = new MekmToolStripReender();
			this.tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;

			// Icons
			this.btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
			this.btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
			this.btnExportExcel.Image = RessourceIcons.ExportExcel.ToBitmap();
			this.btnImport.Image = RessourceIcons.FinanceImport.ToBitmap();
			this.btnNew.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
			this.btnEdit.Image = NorbeVex.ToolIcons.Edit.ToBitmap();

			this.btnNew.Text = this.btnNew.ToolTipText = CommonTranslations.NewInvoice;
			this.btnEdit.Text = this.btnEdit.ToolTipText = CommonTranslations.EditInvoice;

			SetButtonImages(btnShowSplitOriginal, MekmColors.FinanceColorIsSplitted);
			SetButtonImages(btnShowDoNotInvoice, MekmColors.FinanceColorDoNotInvoice);
			SetButtonImages(btnShowDeleted, MekmColors.FinanceColorDeleted);

			this.btnInvoice.Image = NorbeVex.ToolIcons.FiInvoice.ToBitmap();
			this.btnItems.Image = NorbeVex.ToolIcons.FiItems.ToBitmap();
			this.btnFinanceState.Image = NorbeVex.ToolIcons.FiMax.ToBitmap();

			this.btnDocuments.Image = NorbeVex.ToolIcons.Documents.ToBitmap();

			this.btnUserDefinedRange.Image = RessourceIcons.UserDefinedRange.ToBitmap();
			this.btnUserDefinedRange.Visible = true;

			this.toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
			this.toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
			this.toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
			this.toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();

			// Index by index: day, week, month, two months, three months, year, then "u" with
			// count 0, and "a" and "x" with int.MaxValue.
			this.FilterBlockCount = new int[] { 1, 1, 1, 2, 3, 1, 0, int.MaxValue, int.MaxValue };
			this.FilterBlockType = new string[] { "d", "w", "m", "m", "m", "y", "u", "a", "x" };

			this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByDay);
			this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByWeek);
			this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByMonth);
			this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataBy2Month);
			this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataBy3Month);
			this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByYear);
			this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataUserdefined);
			this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataAll);
			this.toolCmbHistTime.Items.Add(DialogTranslations.ViewDataUnassigned);
			this.UserDefinedIndexValue = 6;

			// The combo box is sized to the widest item text plus padding, two borders and a
			// vertical scroll bar, at icon height.
			int maxWidth = 0;
			using (Graphics g = this.CreateGraphics())
				foreach (string item in this.toolCmbHistTime.Items)
				{
					int width = (int)g.MeasureString(item, this.toolCmbHistTime.Font).Width;
					if (width > maxWidth)
						maxWidth = width;
				}
			this.toolCmbHistTime.Size = new Size(maxWidth + this.toolCmbHistTime.Padding.Horizontal + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth, MekmUserSettings.UserSettings.IconHeight);

			this.picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();
		}

		/// <summary>
		/// Sets FilterEnd to FilterStart plus ActualFilterBlockCount blocks. For example type "w"
		/// with count 1 gives an end 7 days later, and type "m" with count 3 gives three months
		/// later. "a" and "x" open the end; "u" leaves both bounds alone.
		/// </summary>
		protected void CalcEndFilter()
		{
			switch (this.ActualFilterBlockType)
			{
				case "d":
					this.FilterEnd = this.FilterStart.AddDays(this.ActualFilterBlockCount);
					break;
				case "w":
					this.FilterEnd = this.FilterStart.AddDays(7 * this.ActualFilterBlockCount);
					break;
				case "m":
					this.FilterEnd = this.FilterStart.AddMonths(this.ActualFilterBlockCount);
					break;
				case "y":
					this.FilterEnd = this.FilterStart.AddYears(this.ActualFilterBlockCount);
					break;
				case "a":
				case "x":
					this.FilterEnd = Globals.MaxSqlSmallDate;
					return;
				case "u":
					toolBtnPrev.Enabled = false;
					toolBtnFirst.Enabled = false;
					return;
			}
			// Clamps the computed end so it never passes the largest date the database accepts.
			if (this.FilterEnd >= Globals.MaxSqlSmallDate)
				this.FilterEnd = Globals.MaxSqlSmallDate;
			if (this.OldestInvoiceDate < this.FilterStart)
			{
				this.toolBtnPrev.Enabled = true;
				this.toolBtnFirst.Enabled = true;
			}
			else
			{
				this.toolBtnPrev.Enabled = false;
				this.toolBtnFirst.Enabled = false;
			}

		}

		/// <summary>
		/// Puts the range on the current block with an open end and disables Next/Last. For "u" no
		/// case returns, so control falls through to the range dialog below.
		/// </summary>
		protected void CalcDefaultFilter()
		{
			DateTime oldEnd = this.FilterEnd;
			this.FilterEnd = Globals.MaxSqlSmallDate;

			this.toolBtnLast.Enabled = false;
			this.toolBtnNext.Enabled = false;

			this.toolBtnPrev.Enabled = true;
			this.toolBtnFirst.Enabled = true;

			if (this.ActualFilterBlockType == "a" || this.ActualFilterBlockType == "x")
			{
				this.toolBtnLast.Visible = false;
				this.toolBtnNext.Visible = false;
				this.toolBtnPrev.Visible = false;
				this.toolBtnFirst.Visible = false;
				this.btnUserDefinedRange.Visible = false;
				this.toolLabelFilterRange.Visible = false;
			}
			else
			{
				this.toolBtnLast.Visible = true;
				this.toolBtnNext.Visible = true;
				this.toolBtnPrev.Visible = true;
				this.toolBtnFirst.Visible = true;
				this.btnUserDefinedRange.Visible = true;
				this.toolLabelFilterRange.Visible = true;
			}

			try
			{
				switch (this.ActualFilterBlockType)
				{
					case "d":
						this.FilterStart = DateTime.Now.Date;
						return;
					case "w":
						this.FilterStart = DateTime.Now.Date;
						while (this.FilterStart.DayOfWeek != DayOfWeek.Monday)
							this.FilterStart = this.FilterStart.AddDays(-1);
						return;
					// For counts 2 and 3 the start moves back so the block ends with the current
					// month, e.g. count 3 starts two months before this month.
					case "m":
						this.FilterStart = DateTime.Now.Date;
						this.FilterStart = new DateTime(this.FilterStart.Year, this.FilterStart.Month, 1);
						if (this.ActualFilterBlockCount == 2)
							this.FilterStart = this.FilterStart.AddMonths(-1);
						else if (this.ActualFilterBlockCount == 3)
							this.FilterStart = this.FilterStart.AddMonths(-2);
						return;
					case "y":
						this.FilterStart = new DateTime(DateTime.Now.Year, 1, 1);
						return;
					case "a":
					case "x":
						this.FilterStart = Globals.NullDate;
						this.toolBtnPrev.Enabled = false;
						this.toolBtnFirst.Enabled = false;
						return;
				}
			}
			catch
			{
				if (this.toolCmbHistTime.SelectedIndex != 2)
					this.toolCmbHistTime.SelectedIndex = 2;
				return;
			}

			// The dialog starts from the previous end; an end in or after year 2063 with a start
			// not in the future is shown as today instead.
			this.FilterEnd = oldEnd;
			if (this.FilterEnd.Year >= 2063 && this.FilterStart <= System.DateTime.Today)
				this.FilterEnd = System.DateTime.Today;
			using (frmLogDateRangeFilter frmLogDateRangeFilter = new frmLogDateRangeFilter(this.FilterStart, this.FilterEnd))
			{
				if (frmLogDateRangeFilter.ShowDialog() == DialogResult.OK)
				{
					this.FilterStart = frmLogDateRangeFilter.StartTime;
					// The dialog end is inclusive, so one day is added to make it exclusive like
					// every other FilterEnd.
					this.FilterEnd = frmLogDateRangeFilter.EndTime.AddDays(1);
					if (this.FilterEnd >= Globals.MaxSqlSmallDate)
						this.FilterEnd = Globals.MaxSqlSmallDate;
					this.toolBtnPrev.Enabled = false;
					this.toolBtnFirst.Enabled = false;
				}
				else
				{
					// Cancelling switches to index 2, which reruns the selection handler with the
					// month block.
					this.toolCmbHistTime.SelectedIndex = 2;
				}
			}
		}

		/// <summary>
		/// Builds one check item per titled column, with the column in Tag and the check state
		/// taken from its visibility.
		/// </summary>
		protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
		{
			this.btnColumn.DropDownItems.Clear();
			foreach (DataGridViewColumn column in Columns)
			{
				if (column.HeaderText != "")
				{
					ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)new RwToolStripMenuItem_DontClose();
					toolStripMenuItem.Checked = column.Visible;
					toolStripMenuItem.Name = column.Name;
					toolStripMenuItem.Text = column.HeaderText;
					toolStripMenuItem.CheckOnClick = true;
					toolStripMenuItem.CheckedChanged += new EventHandler(this.toolStripMenuItem_CheckedChanged);
					this.btnColumn.DropDownItems.Add((ToolStripItem)toolStripMenuItem);
					toolStripMenuItem.Tag = column;
				}
			}
		}

		private void btnColumn_DropDownOpening(object sender, EventArgs e)
		{
		}

		private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
		}

		/// <summary>
		/// The import button is shown if any valid filter allows manual import, but it gets a menu
		/// item only where the user may add in that filter's range; with no items it stays visible
		/// but disabled.
		/// </summary>
		private void LoadImportButtons()
		{
			this.btnImport.DropDownItems.Clear();
			((ToolStripDropDownMenu)this.btnImport.DropDown).ShowCheckMargin = false;
			this.btnImport.Visible = false;
			foreach (DataSetDsys.FiImportFiltersRow row in this.Database.DsysConfig.FinanceImportFiltersTableAdapter.GetData())
			{
				if (row.AllowManualImport && row.IsValid)
				{
					this.btnImport.Visible = true;
					if (row.AllowManualRangesAll || this.actualSoftwareUser == null || this.actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceDocumentsAddEdit, row.AllowManualRange))
					{
						ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(row.Name, Database.Icons.iListIcons.Images[row.Icon.ToString()], new EventHandler(this.btnImport_Click));
						toolStripMenuItem.Tag = row;
						this.btnImport.DropDownItems.Add(toolStripMenuItem);
					}
				}
			}

			this.btnImport.Enabled = this.mayAdd && this.btnImport.DropDownItems.Count > 0;
		}

		/// <summary>
		/// A new invoice is bound to the selected module, or to NoModul when none is selected; the
		/// list is refreshed afterwards without a forced full reload.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			Guid? ModulID = null;
			if (this.SelectedModulRow != null)
				ModulID = this.SelectedModulRow.ModulID;

			if (SwAdmins == null || refreshAdmins)
				this.SwAdmins = this.Database.Dg.GetSwAdminDataTable(true);

			using (frmModulFinance frm = new frmModulFinance(this.Database, this.SwAdmins, Guid.Empty, ModulID != null ? ModulID.Value : ValsaRa.MekmDfinance.NoModul, this.SelectedModulGroupIDs, this.actualSoftwareUser))
				frm.ShowDialog(this);

			RefreshData(false);
		}

		/// <summary>
		/// Runs every 500 ms: while a reload is pending the icon alternates each tick, and once
		/// refreshNeeded is cleared the next tick restores the normal icon.
		/// </summary>
		private void tmrRefreshBlink_Tick(object sender, EventArgs e)
		{
			if (this.refreshBlink)
			{
				this.refreshBlink = false;
				this.btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
			}
			else if (this.refreshNeeded)
			{
				this.refreshBlink = true;
				this.btnRefresh.Image = RessourceIcons.RefreshNeeded.ToBitmap();
			}
		}
		/// <summary>
		/// Pushes the range to the enclosing finance module and to the document list, then builds
		/// the label text. lastDay is FilterEnd minus one second, so an exclusive end of the first
		/// of a month is shown as the previous month.
		/// </summary>
		private void SetFilterRangeText()
		{
			((ctrlModulFinance)this.Parent.Parent.Parent).CmbHistTimeFilterStart = this.FilterStart;
			((ctrlModulFinance)this.Parent.Parent.Parent).CmbHistTimeFilterEnd = this.FilterEnd;
			((ctrlModulFinance)this.Parent.Parent.Parent).CmbHistTimeSelectedIndex = this.toolCmbHistTime.SelectedIndex;
			this.InvoiceDocuments.SetInvoiceDateFilter(this.FilterStart, this.FilterEnd);

			string start = "";
			string end = "";

			DateTime lastDay = this.FilterEnd.AddSeconds(-1);
			switch (this.ActualFilterBlockType)
			{
				case "d":
				default:
					start = this.FilterStart.ToShortDateString();
					end = lastDay.ToShortDateString();
					break;
				// Weeks are labelled by calendar week number and dates; an open end shows the end
				// text instead of a date.
				case "w":
					if (this.ActualFilterBlockCount == 1)
					{
						if (this.FilterEnd >= Globals.MaxSqlSmallDate)
						{
							this.toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(this.FilterStart) + "  (" + this.FilterStart.ToShortDateString() + " - " + DialogTranslations.ViewDataEnd + ")";
						}
						else
						{
							this.toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(this.FilterStart) + "  (" + this.FilterStart.ToShortDateString() + " - " + this.FilterStart.AddDays(6).ToShortDateString() + ")";
						}
					}
					else
					{
						if (this.FilterEnd >= Globals.MaxSqlSmallDate)
						{
							this.toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(this.FilterStart) + " - " + DialogTranslations.ViewDataEnd + "  (" + this.FilterStart.ToShortDateString() + " " + DialogTranslations.ViewDataEnd + ")";
						}
						else
						{
							this.toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(this.FilterStart) + " - " + CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(this.FilterEnd) + "  (" + this.FilterStart.ToShortDateString() + " - " + this.FilterEnd.AddDays(6).ToShortDateString() + ")";
						}
					}
					return;
				case "m":
					start = Month.GetMonthName(FilterStart) + " " + FilterStart.Year;
					end = Month.GetMonthName(lastDay) + " " + lastDay.Year;
					break;
				case "y":
					start = FilterStart.Year.ToString();
					end = lastDay.Year.ToString();
					break;
				case "a":
				case "x":
					this.toolLabelFilterRange.Text = DialogTranslations.ViewDataAll;
					return;
			}
			// An open end shows "start - end text"; a single block shows only the start; several
			// blocks show start and last day.
			if (this.FilterEnd >= Globals.MaxSqlSmallDate)
				this.toolLabelFilterRange.Text = start + " - " + DialogTranslations.ViewDataEnd;
			else if (this.ActualFilterBlockCount == 1)
				this.toolLabelFilterRange.Text = start;
			else
				this.toolLabelFilterRange.Text = start + " - " + end;
		}

		/// <summary>
		/// Before Init the values are only stored for Init to apply; afterwards an unchanged index
		/// and range return early, otherwise the block is looked up and the end recomputed from the
		/// given start.
		/// </summary>
		internal void SetCmbHistTime(int index, DateTime start, DateTime end)
		{
			if (this.Initialized)
			{
				if (this.toolCmbHistTime.SelectedIndex == index && this.FilterStart == start && this.FilterEnd == end)
					return;
				this.toolCmbHistTime.SelectedIndex = index;
				this.ActualFilterBlockCount = 1;
				this.ActualFilterBlockType = "d";
				try
				{
					this.ActualFilterBlockCount = this.FilterBlockCount[this.toolCmbHistTime.SelectedIndex];
					this.ActualFilterBlockType = this.FilterBlockType[this.toolCmbHistTime.SelectedIndex];
				}
				catch
				{
				}

				this.FilterStart = start;
				this.FilterEnd = end;
				this.CalcEndFilter();
				this.SetFilterRangeText();
			}
			else
			{
				this.CmbHistTimeSelectedIndex = index;
				FilterStart = start;
				FilterEnd = end;
			}
		}

		/// <summary>
		/// An index outside the arrays, such as -1 when nothing is selected, throws in the lookup
		/// and leaves the day block of count 1 in place.
		/// </summary>
		private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!initializing)
			{
				Application.DoEvents();
			}

			this.ActualFilterBlockCount = 1;
			this.ActualFilterBlockType = "d";
			try
			{
				this.ActualFilterBlockCount = this.FilterBlockCount[this.toolCmbHistTime.SelectedIndex];
				this.ActualFilterBlockType = this.FilterBlockType[this.toolCmbHistTime.SelectedIndex];
			}
			catch
			{
			}

			this.CalcDefaultFilter();

			// This overrides the Prev/First states set by CalcDefaultFilter, using the oldest
			// visible invoice date.
			if (this.OldestInvoiceDate < this.FilterStart)
			{
				this.toolBtnPrev.Enabled = true;
				this.toolBtnFirst.Enabled = true;
			}
			else
			{
				this.toolBtnPrev.Enabled = false;
				this.toolBtnFirst.Enabled = false;
			}
			this.SetFilterRangeText();

			if (!initializing)
				this.RefreshData(true);
		}

		/// <summary>
		/// Aligns the start to the block containing the oldest visible invoice: its day, its week's
		/// Monday, its month's first or its year's first. Other types keep their start.
		/// </summary>
		private void toolBtnFirst_Click(object sender, EventArgs e)
		{
			switch (this.ActualFilterBlockType)
			{
				case "d":
					this.FilterStart = this.OldestInvoiceDate.Date;
					break;
				case "w":
					this.FilterStart = this.OldestInvoiceDate.Date;
					while (this.FilterStart.DayOfWeek != DayOfWeek.Monday)
						this.FilterStart = this.FilterStart.AddDays(-1);
					break;
				case "m":
					this.FilterStart = new DateTime(this.OldestInvoiceDate.Year, this.OldestInvoiceDate.Month, 1);
					break;
				case "y":
					this.FilterStart = new DateTime(this.OldestInvoiceDate.Year, 1, 1);
					break;
			}

			this.CalcEndFilter();
			this.SetFilterRangeText();
			this.RefreshData(true);
			this.toolBtnNext.Enabled = true;
			this.toolBtnLast.Enabled = true;
		}

		/// <summary>
		/// Moves the start back by one full step of the block. From an open-ended current block,
		/// month count 3 moves the start back three months and CalcEndFilter closes the end three
		/// months later.
		/// </summary>
		private void toolBtnPrev_Click(object sender, EventArgs e)
		{
			switch (this.ActualFilterBlockType)
			{
				case "d":
					this.FilterStart = this.FilterStart.AddDays(-1 * this.ActualFilterBlockCount);
					break;
				case "w":
					this.FilterStart = this.FilterStart.AddDays(-7 * this.ActualFilterBlockCount);
					break;
				case "m":
					this.FilterStart = this.FilterStart.AddMonths(-1 * this.ActualFilterBlockCount);
					break;
				case "y":
					this.FilterStart = this.FilterStart.AddYears(-1 * this.ActualFilterBlockCount);
					break;
			}
			this.CalcEndFilter();
			this.SetFilterRangeText();
			this.RefreshData(true);
			this.toolBtnNext.Enabled = true;
			this.toolBtnLast.Enabled = true;
		}

		/// <summary>
		/// Only a closed range can move on: the next block starts at the current exclusive end.
		/// </summary>
		private void toolBtnNext_Click(object sender, EventArgs e)
		{
			if (this.FilterEnd < Globals.MaxSqlSmallDate)
			{
				this.FilterStart = this.FilterEnd;
				this.CalcEndFilter();
				this.SetFilterRangeText();
				this.RefreshData(true);
			}
		}

		/// <summary>
		/// Returns to the current block by recomputing the default range.
		/// </summary>
		private void toolBtnLast_Click(object sender, EventArgs e)
		{
			this.CalcDefaultFilter();
			if (this.OldestInvoiceDate < this.FilterStart)
			{
				this.toolBtnPrev.Enabled = true;
				this.toolBtnFirst.Enabled = true;
			}
			else
			{
				this.toolBtnPrev.Enabled = false;
				this.toolBtnFirst.Enabled = false;
			}
			this.SetFilterRangeText();
			this.RefreshData(true);
		}

		private void btnExportExcel_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// For "d", "m", "w" and "y" a dialog picks a block start between the oldest invoice and
		/// now. For "u" the combo is set to the user-defined index; if it is already selected no
		/// change event fires, so the handler is called directly.
		/// </summary>
		private void btnUserDefinedRange_Click(object sender, EventArgs e)
		{
			switch (this.ActualFilterBlockType)
			{
				case "a":
				case "v":
				case "x":
					break;
				case "d":
				case "m":
				case "w":
				case "y":
					using (frmViewRangeSelect frm = new frmViewRangeSelect(this.OldestInvoiceDate, DateTime.Now, this.ActualFilterBlockType, this.FilterStart))
					{
						if (frm.ShowDialog(this) == DialogResult.OK)
						{
							this.FilterStart = frm.Date;
							this.CalcEndFilter();
							this.SetFilterRangeText();
							this.RefreshData(true);
						}
					}
					break;
				case "u":
					if (this.toolCmbHistTime.SelectedIndex != this.UserDefinedIndexValue)
						this.toolCmbHistTime.SelectedIndex = this.UserDefinedIndexValue;
					else
						this.toolCmbHistTime_SelectedIndexChanged(null, null);
					break;
			}
		}

		#endregion

		/// <summary>
		/// Edit is possible only while the list has a selected parent entry.
		/// </summary>
		private void InvoiceDocuments_SelectionChanged(object sender, EventArgs e)
		{
			btnEdit.Enabled = InvoiceDocuments.SelectedParentID != null;
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			if (this.InvoiceDocuments.SelectedParentID != null)
				Edit(this.InvoiceDocuments.SelectedParentID.Value);
		}

		/// <summary>
		/// The editor is opened for an existing invoice, and the list is fully reloaded after it
		/// closes.
		/// </summary>
		private void Edit(Guid InvoiceID)
		{
			using (frmModulFinance frm = new frmModulFinance(this.Database, this.SwAdmins, InvoiceID, null, this.SelectedModulGroupIDs, this.actualSoftwareUser))
			{
				frm.ShowDialog(this);
				RefreshData(true);
			}
		}

		/// <summary>
		/// Marks the Goto request as handled and opens the invoice editor for its ID.
		/// </summary>
		private void InvoiceDocuments_Goto(object sender, ctrlDocuments.GotoEventArgs e)
		{
			e.Done = true;
			Edit(e.Goto);
		}

		/// <summary>
		/// Shows the last stored exception's message and full text when one exists.
		/// </summary>
		private void btnDetail_Click(object sender, EventArgs e)
		{
			if (this.lastEx != null)
				MessageBox.Show(this, "2025.0 SR2 (0922)\r\n-------------\r\n" + this.lastEx.Message + "\r\n-------------\r\n" + this.lastEx.ToString(), CommonTranslations.ErrorMessage);
		}

		private void btnCopyMessage_Click(object sender, EventArgs e)
		{
			Clipboard.SetText("2025.0 SR2 (0922)\r\n-------------\r\n" + this.lastEx.Message + "\r\n-------------\r\n" + this.lastEx.ToString());
		}

		private void btnMail_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Forces the next reload to be complete and lets the 1 ms timer perform it outside the
		/// current event.
		/// </summary>
		private void btnRetry_Click(object sender, EventArgs e)
		{
			this.forceReloadAll = true;
			this.tmrRefreshData.Start(); // Event-Last vermeiden
		}

		/// <summary>
		/// Compares counts and then checks that each selected scope is in the stored list; with
		/// duplicates, selected [A, A] against stored [A, B] still counts as equal.
		/// </summary>
		private bool ActualScopesEqual()
		{
			if (this.SelectedModulRows.Scopes.Count != this.actualScopes.Count)
				return false;
			foreach (Guid g in this.SelectedModulRows.Scopes)
				if (!this.actualScopes.Contains(g))
					return false;
			return true;
		}

		/// <summary>
		/// Skipped while inactive, and when both the user and the selected scopes are unchanged, so
		/// rights are recomputed only on a real change.
		/// </summary>
		private void SetSoftwareRights(SoftwareUser softwareUser)
		{
			if (!this.Activated)
				return;
			if (this.actualSoftwareUser == softwareUser && this.ActualScopesEqual())
				return;

			this.actualSoftwareUser = softwareUser;
			this.actualScopes.Clear();
			if (this.SelectedModulRows == null)
				this.actualScopes.Add(Guid.Empty);
			else
				this.actualScopes.AddRange(this.SelectedModulRows.Scopes);

			// No user or an admin gets view and add rights everywhere; other users get full view
			// only with the right on all selected scopes, and partial view or add with the right
			// on at least one.
			if (this.actualSoftwareUser == null || this.actualSoftwareUser.IsAdmin)
			{
				// Admin-Sonderbehandlung
				this.mayViewAll = true;
				this.mayViewPart = true;
				this.mayAdd = true;
			}
			else
			{
				// Standard-Rechtebehandlung
				this.mayViewAll = this.actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceDocumentsView, this.SelectedModulScopes);
				if (this.mayViewAll)
					this.mayViewPart = true;
				else
					this.mayViewPart = this.actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceDocumentsView, this.SelectedModulScopes);
				this.mayAdd = this.actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceDocumentsAddEdit, this.SelectedModulScopes);
			}
			// The toolbar follows the partial view right, New follows the add right, and the
			// import menu is rebuilt for the new user.
			this.tbMenue.Enabled = this.mayViewPart;
			this.btnNew.Enabled = this.mayAdd;
			this.LoadImportButtons();
		}


	}
}
