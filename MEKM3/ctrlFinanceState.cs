/*
 * Shows the finance state of the selected modules in a grid, one row per module, with cumulative
 * totals, monthly averages, single-month values and cost per switched-on or usage hour, plus the
 * same figures for one or two earlier periods. The public RefreshData works out the user's view
 * and add rights, puts the viewable module IDs into a database session, and then calls the private
 * RefreshData. That method fills dtView either completely or incrementally by timestamps, and
 * rebuilds the date-bearing column headers when the TillMonth range changes. CellFormatting turns
 * cents, hours and month numbers into text and colours alarm cells, and overdue cells blink
 * through a timer. Change notifications, the refresh button and the retry button all lead to the
 * same private refresh, which relies on the session that Init creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MekmTranslator;

using Microsoft.Win32;


using IxleRia.RwDataGridView;
using IxleRia.SolreLin;

namespace MEKM3
{
	public partial class ctrlFinanceState : InitTransModul
	{
		/// <summary>
		/// The grid is bound to this table. A full reload refills it by session ID, and an
		/// incremental fill merges into it. RowFormatting and the double-click handler look rows up
		/// in it by ModulID, and its DefaultView carries the Name sort.
		/// </summary>
		protected ValsaRa.DataSetDfinance.DxModulesStateFinanceViewDataTable dtView = new ValsaRa.DataSetDfinance.DxModulesStateFinanceViewDataTable();
		/// <summary>
		/// All rights start out allowed and stay so until SetSoftwareRights has run for an active
		/// control.
		/// </summary>
		private bool mayViewAll = true;
		/// <summary>
		/// Without this right, the public RefreshData empties the session, the grid and the table
		/// and disables the control.
		/// </summary>
		private bool mayViewPart = true;
		/// <summary>
		/// Enables the new-invoice button and is one of the two conditions for the import button.
		/// </summary>
		private bool mayAdd = true;

		/// <summary>
		/// True from construction until Init is nearly done, and set again in RefreshData around
		/// the choice of the start page.
		/// </summary>
		private bool initializing = true;

		protected bool autoPreloadAll;

		/// <summary>
		/// Holds the module IDs whose rows are queried. Its SessionID is passed to both fill
		/// methods. It is created in Init from the database connection and disposed in InitDispose.
		/// </summary>
		protected MekmSession.Session session;
		/// <summary>
		/// The stamps read at the start of the last refresh. The next incremental fill starts from
		/// them, and a null value forces a full reload.
		/// </summary>
		protected ValsaRa.DataSetDfinance.DxModulesStateFinanceTimestampsRow Timestamps;

		private void InitImageLists()
		{ }

		/// <summary>
		/// Shows each module's icon and name, looked up by the Guid in the Modules table and then
		/// in the scope table. It is the frozen first column and the only one sorted by code.
		/// </summary>
		internal RwDataGridViewImageTextListColumn<Guid> colModulID;
		internal RwDataGridViewImageTextListColumn<int> colModulType;
		internal RwDataGridViewImageTextListColumn<Guid> colFinanceProfile;
		/// <summary>
		/// StartMonth and TillMonth hold month numbers counted from Globals.NullDate, which
		/// CellFormatting turns into month and year text.
		/// </summary>
		internal DataGridViewTextBoxColumn colStartMonth;
		internal DataGridViewTextBoxColumn colTillMonth;
		internal DataGridViewTextBoxColumn colDataTill;
		/// <summary>
		/// Columns without a suffix show values up to the latest period. The "1" columns show the
		/// previous period and the "2" columns the one before it, as the headers set in
		/// ManualTranslateColumns show.
		/// </summary>
		internal DataGridViewTextBoxColumn colTotalAmount;
		internal DataGridViewTextBoxColumn colTotalAmountPerMonth;
		internal DataGridViewTextBoxColumn colTotalDoNotInvoiceAmount;
		internal DataGridViewTextBoxColumn colTotalBtr;
		internal DataGridViewTextBoxColumn colTotalEffBtr;
		internal DataGridViewTextBoxColumn colTotalAmountBtr;
		internal DataGridViewTextBoxColumn colTotalAmountEffBtr;
		internal DataGridViewTextBoxColumn colTotalAmount1;
		internal DataGridViewTextBoxColumn colTotalDoNotInvoiceAmount1;
		internal DataGridViewTextBoxColumn colTotalBtr1;
		internal DataGridViewTextBoxColumn colTotalEffBtr1;
		internal DataGridViewTextBoxColumn colTotalAmountBtr1;
		internal DataGridViewTextBoxColumn colTotalAmountEffBtr1;
		internal DataGridViewTextBoxColumn colTotalAmount2;
		internal DataGridViewTextBoxColumn colTotalDoNotInvoiceAmount2;
		internal DataGridViewTextBoxColumn colTotalBtr2;
		internal DataGridViewTextBoxColumn colTotalEffBtr2;
		internal DataGridViewTextBoxColumn colTotalAmountBtr2;
		internal DataGridViewTextBoxColumn colTotalAmountEffBtr2;
		/// <summary>
		/// The Last columns hold single-month values: the plain ones for the latest month and the
		/// "1" ones for the month before. There is no "2" variant.
		/// </summary>
		internal DataGridViewTextBoxColumn colLastAmount;
		internal DataGridViewTextBoxColumn colLastDoNotInvoiceAmount;
		internal DataGridViewTextBoxColumn colLastBtr;
		internal DataGridViewTextBoxColumn colLastEffBtr;
		internal DataGridViewTextBoxColumn colLastAmountBtr;
		internal DataGridViewTextBoxColumn colLastAmountEffBtr;
		internal DataGridViewTextBoxColumn colLastAmount1;
		internal DataGridViewTextBoxColumn colLastDoNotInvoiceAmount1;
		internal DataGridViewTextBoxColumn colLastBtr1;
		internal DataGridViewTextBoxColumn colLastEffBtr1;
		internal DataGridViewTextBoxColumn colLastAmountBtr1;
		internal DataGridViewTextBoxColumn colLastAmountEffBtr1;

		/// <summary>
		/// Filler column added last, so it always has the highest index.
		/// </summary>
		protected  DataGridViewTextBoxColumn colDummy;
		private string CurrencyDecimalSeparator = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator;

		/// <summary>
		/// Both start at 0, which differs from the scan sentinels in RefreshData.
		/// </summary>
		protected short lastMinTillMonth;
		protected short lastMaxTillMonth;

		/// <summary>
		/// Copied from the parent finance control in the constructor when such a parent is found,
		/// and only read through LocalAdminMode.
		/// </summary>
		protected bool localAdminMode;

		/// <summary>
		/// Cached admin table handed to the new-invoice dialog. It is loaded on the first click of
		/// the new button.
		/// </summary>
		protected ValsaRa.DataSetDg.DgSwAdminDataTable SwAdmins;

		/// <summary>
		/// Set by the public RefreshData while the control is inactive. It makes the next active
		/// call with the same user do a full reload, and it is cleared as soon as that reload
		/// starts.
		/// </summary>
		private bool SaveForceReload;
		/// <summary>
		/// Pending full-reload request for the private RefreshData. It is set by a filter change
		/// that arrives while inactive and by the retry button.
		/// </summary>
		private bool forceReloadAll;

		public ctrlFinanceState()
		{
			// Outside pretranslation and design mode, the designer code and columns are built in
			// Init instead. In the pretranslate path Database is null, which AddColumns allows
			// for.
			if( MekmLanguages.PreTranslateAll || IsDesignMode )
			{
				this.InitializeComponent();
				if( MekmLanguages.PreTranslateAll )
				{
					// Translate runs before AddColumns, and the column headers are then translated
					// separately through TranslateColumns.
					this.Translate();
					this.AddColumns( true );
					// Only the columns up to colDataTill get fixed headers here. The headers that
					// carry dates and month names are set in ManualTranslateColumns.
					this.TranslateColumns( dgvData.Columns, 0, colDataTill.Index );
					// Besides the icons, this also fills the history-range combo box and sizes it.
					this.SetToolStripIcons();
				}
			}
			// If no ctrlModulFinance is found up the parent chain yet, localAdminMode keeps its
			// default of false.
			if( ParentModulFinance != null )
				this.localAdminMode = ParentModulFinance.LocalAdminMode;
		}

		public bool LocalAdminMode
		{
			get { return this.localAdminMode; }
		}

		/// <summary>
		/// Cache for ParentModulFinance. It stays null until a ctrlModulFinance ancestor is found.
		/// </summary>
		private ctrlModulFinance parentModulFinance;
		private ctrlModulFinance ParentModulFinance
		{
			get 
			{ 
				// The first ctrlModulFinance up the parent chain is cached once found. While none
				// is found, every access walks the chain again and returns null.
				if( this.parentModulFinance == null )
				{
					var parent = this.Parent;
					while( parent != null )
					{
						if( parent is ctrlModulFinance )
							break;
						parent = parent.Parent;
					}
					// The loop ends either on a ctrlModulFinance or with parent null, so this cast
					// never throws. A null result is simply cached as null.
					this.parentModulFinance = (ctrlModulFinance) parent;
				}
				return this.parentModulFinance; 
			}
		}

		/// <summary>
		/// When set, btnNew_Click reloads the admin table on every click instead of using the
		/// cached one.
		/// </summary>
		protected bool refreshAdmins;

		protected override void PreTranslate()
		{
			// These keys and default texts must match the Translate calls in
			// ManualTranslateColumns exactly.
			this.Translate("TotalTill", "Gesamtbetrag bis {0}");
			this.Translate("AvgPerMonth", "Ø Betrag pro Monat");
			this.Translate("IgnoredTill", "Ignoriert bis {0}");
			this.Translate("CostPerLoginTill", "Gesamtkosten pro Einschaltstunde bis {0}");
			this.Translate("CostPerUsedTill", "Gesamtkosten pro Nutzungsstunde bis {0}");
			this.Translate("LoginHoursTill", "Einschaltstunden bis {0}");
			this.Translate("UsedHoursTill", "Nutzungsstunden bis {0}");
			this.Translate("AmountMonth", "Betrag im {0}");
			this.Translate("IgnoredMonth", "Ignoriert im {0}");
			this.Translate("CostPerLoginMonth", "Kosten pro Einschaltstunde im {0}");
			this.Translate("CostPerUsedMonth", "Kosten pro Nutzungsstunde im {0}");
			this.Translate("LoginHoursMonth", "Einschaltstunden im {0}");
			this.Translate("UsedHoursMonth", "Nutzungsstunden im {0}");

			this.Translate("Month0", "letzten Monat");
			this.Translate("Month1", "vorletzten Monat");
			this.Translate("Date0", "vorvorletzter Monat");
			this.Translate("Date1", "vorletzter Monat");
			this.Translate("Date2", "letzter Monat");
		}

		/// <summary>
		/// The user that the rights and the session were last computed for, compared by reference.
		/// Null means no user, which SetSoftwareRights treats as having every right.
		/// </summary>
		private ValsaRa.SoftwareUser actualSoftwareUser;

		protected override void InitDispose()
		{
			// The session is released before the notify handler is removed and before the base
			// disposes its state.
			if( this.session != null )
			{
				this.session.Dispose();
				this.session = null;
			}

			// Unsubscribing keeps the notify client from calling into a disposed control.
			if( Database != null && this.Database.MekmNotifyClient != null )
				Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;

			base.InitDispose();
		}
		/// <summary>
		/// Builds the real UI, creates the session and subscribes to change notifications, then
		/// builds the columns, restores the saved layout and applies the counter type. base.Init
		/// runs last, after every column and control exists.
		/// </summary>
		protected override void Init( Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser )
		{
			// The designer controls must exist before anything below touches them. The constructor
			// only builds them for pretranslation and design mode.
			InitializeComponent();
			this.Translate( true );
			try
			{
				toolCmbHistTime.ToolTipText = DialogTranslations.ViewHistRangeSize;
				toolLabelFilterRange.ToolTipText = DialogTranslations.ViewHistRange;
				toolBtnFirst.ToolTipText = DialogTranslations.ViewHistFirst;
				toolBtnPrev.ToolTipText = DialogTranslations.ViewHistPrev;
				toolBtnNext.ToolTipText = DialogTranslations.ViewHistNext;
				toolBtnLast.ToolTipText = DialogTranslations.ViewHistLast;
				// The range label starts empty because no history range is chosen.
				toolLabelFilterRange.Text = "";

				this.lblNoRight.Text = CommonTranslations.NoViewRight;

				// The session must exist before the first refresh, which adds module IDs to it and
				// passes its SessionID to the fill queries.
				this.session = new MekmSession.Session( Database.Connection );
				Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

				this.InitImageLists();
				this.SetToolStripIcons();
				// actualSoftwareUser is still null here and mayAdd still true, so every importable
				// filter is listed and the button is enabled until SetSoftwareRights reloads it.
				this.LoadImportButtons();

				// Example: an icon height of 24 gives rows 28 pixels high.
				dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
				// Row auto-sizing is off while the columns are added and is switched to
				// DisplayedCells afterwards, so rows are measured only for cells on screen.
				dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
				// Without this, binding dtView would add one generated column for every table
				// column next to the hand-built ones.
				dgvData.AutoGenerateColumns = false;
				dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

				this.AddColumns( false );
				// Only the leading columns up to colDataTill have fixed headers. The others get
				// their date-dependent headers on the first refresh.
				TranslateColumns( dgvData.Columns, 0, colDataTill.Index );

				dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

				// The saved layout can only be applied after AddColumns has created every column.
				MekmUserSettings.UserSettings.RestoreDataGridView( dgvData, "FiStateView" );

				if( Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.SwitchedOnTimeBining )
				{
					// This runs after RestoreDataGridView so the counter type wins over saved
					// visibility. The header is blanked so the column chooser built below leaves
					// the column out. Switched-on counting hides usage-hour columns; active
					// counting hides the switched-on-hour columns.
					MakeColumnInvisible( colTotalEffBtr );
					MakeColumnInvisible( colTotalAmountEffBtr );
					MakeColumnInvisible( colTotalEffBtr1 );
					MakeColumnInvisible( colTotalAmountEffBtr1 );
					MakeColumnInvisible( colTotalEffBtr2 );
					MakeColumnInvisible( colTotalAmountEffBtr2 );
					MakeColumnInvisible( colLastEffBtr );
					MakeColumnInvisible( colLastAmountEffBtr );
					MakeColumnInvisible( colLastEffBtr1 );
					MakeColumnInvisible( colLastAmountEffBtr1 );
				}
				else if( Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.ActiveTimeBining )
				{
					MakeColumnInvisible( colTotalBtr );
					MakeColumnInvisible( colTotalAmountBtr );
					MakeColumnInvisible( colTotalBtr1 );
					MakeColumnInvisible( colTotalAmountBtr1 );
					MakeColumnInvisible( colTotalBtr2 );
					MakeColumnInvisible( colTotalAmountBtr2 );
					MakeColumnInvisible( colLastBtr );
					MakeColumnInvisible( colLastAmountBtr );
					MakeColumnInvisible( colLastBtr1 );
					MakeColumnInvisible( colLastAmountBtr1 );
				}

				// The module column stays in place while scrolling sideways.
				colModulID.Frozen = true;

				// dgvData is bound to dtView, and a DataTable binds through its DefaultView, so
				// rows appear ordered by module name until the user sorts another way.
				dtView.DefaultView.Sort = "Name ASC";
				this.colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
				// Builds the first column chooser. At this point the columns after colDataTill
				// still carry their German default headers.
				this.AddToolStripMenueItems( this.dgvData.Columns );

				// The progress bar scales with the icon size: 24 gives 16, 32 gives 20, 48 gives
				// 24, and any other size gives 12.
				switch( MekmUserSettings.UserSettings.IconHeight )
				{
					case 24:
						barLoadState.Height = 16;
						break;
					case 32:
						barLoadState.Height = 20;
						break;
					case 48:
						barLoadState.Height = 24;
						break;
					default:
						barLoadState.Height = 12;
						break;
				}
				// No history range is selected at start.
				this.toolCmbHistTime.SelectedIndex = -1;
				// Cleared before base.Init, so anything base.Init triggers sees the control as
				// initialised.
				this.initializing = false;
				base.Init( Database, softwareUser );
			}
			finally
			{
				// Layout is resumed even when initialisation throws, so the control is not left
				// with layout suspended.
				ResumeAllLayout();
			}
		}

		private void MakeColumnInvisible( DataGridViewColumn col )
		{
			// Columns may be null when AddColumns has not run.
			if( col != null )
			{
				col.HeaderText = "";
				col.Visible = false;
			}
		}

		/// <summary>
		/// Same as the overload below, but without a period background colour.
		/// </summary>
		private DataGridViewTextBoxColumn AddColumn( string Headertext, string DataPropertyName, bool Visible, bool AlignRight )
		{
			return AddColumn( Headertext, DataPropertyName, Visible, AlignRight, null );
		}

		/// <summary>
		/// Name equals DataPropertyName. toolStripMenuItem_CheckedChanged finds columns by that
		/// name, so it must be unique within the grid.
		/// </summary>
		private DataGridViewTextBoxColumn AddColumn( string Headertext, string DataPropertyName, bool Visible, bool AlignRight, Color? BackgroundColor )
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.Name = DataPropertyName;
			column.HeaderText = Headertext;
			// Every column is read-only. The grid only displays values.
			column.ReadOnly = true;
			column.Visible = Visible;
			column.DataPropertyName = DataPropertyName;
			if( AlignRight )
			{
				column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				// The right padding keeps right-aligned numbers off the cell border.
				column.DefaultCellStyle.Padding = new Padding( 0, 0, 5, 0 );
				column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				column.HeaderCell.Style.Padding = new Padding( 0, 0, -10, 0 );
			}
			if( BackgroundColor != null )
			{
				column.DefaultCellStyle.BackColor = BackgroundColor.Value;
				// The selection colour is set too, so the period shading stays visible on the
				// selected row. The lighter grey marks the previous period and the darker grey the
				// one before.
				column.DefaultCellStyle.SelectionBackColor = BackgroundColor.Value;
			}
			dgvData.Columns.Add( column );
			return column;
		}

		/// <summary>
		/// Adds the columns in a fixed order: the three list columns, StartMonth, TillMonth and
		/// DataTill first, then the amount and hour groups, and the fill column last.
		/// TranslateColumns relies on the fixed-text columns coming first, up to colDataTill. With
		/// pretranslating the Database is null, so lookup tables and image lists stay unset.
		/// </summary>
		private void AddColumns( bool pretranslating )
		{
			// 
			// colModulID
			// 
			this.colModulID = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid>();
			this.colModulID.Name = "ModulID";
			this.colModulID.HeaderText = "Modul";// pretranslate
			this.colModulID.ReadOnly = true;
			// In the pretranslate path there is no database, so the column gets no image list.
			this.colModulID.ImageList = ( this.Database == null ? null : this.Database.Icons.iListIcons ) as ImageList;
			// Sorting is done by the click handler on the view's Name, not by the cell values.
			this.colModulID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colModulID.DataTableExternal = ( this.Database == null ? null : this.Database.dsMekm3.Modules );
			this.colModulID.DataTableExternal_PropertyName_Icon = "Icon";
			this.colModulID.DataTableExternal_PropertyName_Text = "Name";
			this.colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
			this.colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
			this.colModulID.DataTableExternal2 = ( this.Database == null ? null : this.Database.dsMekm3.ScopesReadonly );
			this.colModulID.DataTableExternal2_PropertyName_Icon = "Icon";
			this.colModulID.DataTableExternal2_PropertyName_Text = "Name";
			// Adds an internal list entry for Guid.Empty that shows the translated "Modules" text
			// with the group icon.
			this.colModulID.DataListInternalAdd( Guid.Empty, CommonTranslations.Modules, MekmGuids.GuidModulGroupIcon.ToString() );
			this.colModulID.DefaultCellStyle.Padding = new Padding( 0, 0, 10, 0 );
			this.colModulID.DataPropertyName = "ModulID";
			dgvData.Columns.Add( this.colModulID );
			// 
			// colModulType
			// 
			this.colModulType = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<int>();
			this.colModulType.Name = "ModulType";
			this.colModulType.HeaderText = "Modultyp";// pretranslate
			this.colModulType.ReadOnly = true;
			// Hidden by default. The formatting code reads the module type from dxRow, not from
			// this column.
			this.colModulType.Visible = false;
			this.colModulType.ImageList = ( this.Database == null ? null : this.Database.Icons.iListIcons ) as ImageList;
			this.colModulType.DataTableExternal = ( this.Database == null ? null : this.Database.Di.dsDi.DiModulTypes );
			this.colModulType.DataTableExternal_PropertyName_Text = "Name";
			this.colModulType.DataTableExternal_PropertyName_Icon = "Icon";
			this.colModulType.DataErrorText = "";
			this.colModulType.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
			this.colModulType.DataPropertyName = "ModulType";
			dgvData.Columns.Add( this.colModulType );
			// 
			// colFinanceProfile
			// 
			this.colFinanceProfile = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid>();
			this.colFinanceProfile.Name = "FinanceProfile";
			this.colFinanceProfile.HeaderText = "Finanzprofil";// pretranslate
			this.colFinanceProfile.ReadOnly = true;
			// Hidden by default, and it resolves the profile Guid against the FiProfile table that
			// each refresh reloads.
			this.colFinanceProfile.Visible = false;
			this.colFinanceProfile.ImageList = ( this.Database == null ? null : this.Database.Icons.iListIcons ) as ImageList;
			this.colFinanceProfile.DataTableExternal = ( this.Database == null ? null : this.Database.dsMekm3.FiProfile );
			this.colFinanceProfile.DataTableExternal_PropertyName_Text = "Name";
			this.colFinanceProfile.DataTableExternal_PropertyName_Icon = "Icon";
			this.colFinanceProfile.DataErrorText = "";
			this.colFinanceProfile.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
			this.colFinanceProfile.DataPropertyName = "FinanceProfile";
			dgvData.Columns.Add( this.colFinanceProfile );
			// 
			// colStartMonth
			// 

			this.colStartMonth = this.AddColumn( "Berechnet ab", "StartMonth", true, true );

			// 
			// colTillMonth
			// 
			colTillMonth = this.AddColumn( "Berechnet bis", "TillMonth", false, true );

			// colDataTill and colTillMonth are hidden by default but must stay in the grid.
			// RowFormatting reads their cell values to pick the grey row colour, and
			// TranslateColumns stops at colDataTill.Index.
			colDataTill = this.AddColumn( "Statistikdaten verfügbar bis", "DataTill", false, true );

			// 
			// colTotalAmount
			// 
			colTotalAmount = this.AddColumn( "Gesamtbetrag", "TotalAmount", true, true );

			colTotalAmount1 = this.AddColumn("Letzter Gesamtbetrag", "TotalAmount1", true, true, Color.FromArgb(236, 236, 236));

			colTotalAmount2 = this.AddColumn("Vorletzter Gesamtbetrag", "TotalAmount2", false, true, Color.FromArgb(224, 224, 224));

			// 
			// colTotalAmountPerMonth
			// 
			colTotalAmountPerMonth = this.AddColumn( "Ø Betrag pro Monat", "AmountPerMonth", true, true );

			// 
			// colTotalDoNotInvoiceAmount
			// 
			colTotalDoNotInvoiceAmount = this.AddColumn( "Gesamt ignoriert", "TotalDoNotInvoiceAmount", true, true );

			colTotalDoNotInvoiceAmount1 = this.AddColumn("Letzter Gesamtbetrag ignoriert", "TotalDoNotInvoiceAmount1", false, true, Color.FromArgb(236, 236, 236));

			colTotalDoNotInvoiceAmount2 = this.AddColumn("Vorletzter Gesamtbetrag ignoriert", "TotalDoNotInvoiceAmount2", false, true, Color.FromArgb(224, 224, 224));

			// 
			// colTotalAmountBtr
			// 
			colTotalAmountBtr = this.AddColumn( "Gesamtkosten pro Einschaltstunde", "TotalAmountBtr", true, true );

			colTotalAmountBtr1 = this.AddColumn("Letzte Gesamtkosten pro Einschaltstunde", "TotalAmountBtr1", true, true, Color.FromArgb(236,236,236));

			colTotalAmountBtr2 = this.AddColumn("Vorletzte Gesamtkosten pro Einschaltstunde", "TotalAmountBtr2", false, true, Color.FromArgb(224, 224, 224));

			// 
			// colTotalAmountEffBtr
			// 
			colTotalAmountEffBtr = this.AddColumn( "Gesamtkosten pro Nutzungsstunde", "TotalAmountEffBtr", true, true );

			colTotalAmountEffBtr1 = this.AddColumn("Letzte Gesamtkosten pro Nutzungsstunde", "TotalAmountEffBtr1", true, true, Color.FromArgb(236, 236, 236));

			colTotalAmountEffBtr2 = this.AddColumn("Vorletzte Gesamtkosten pro Nutzungsstunde", "TotalAmountEffBtr2", false, true, Color.FromArgb(224, 224, 224));

			// 
			// colTotalBtr
			// 
			colTotalBtr = this.AddColumn( "Einschaltstunden Gesamt", "TotalBtr", false, true );

			colTotalBtr1 = this.AddColumn("Letzte Einschaltstunden Gesamt", "TotalBtr1", false, true, Color.FromArgb(236, 236, 236));

			colTotalBtr2 = this.AddColumn("Vorletzte Einschaltstunden Gesamt", "TotalBtr2", false, true, Color.FromArgb(224, 224, 224));

			// 
			// colTotalEffBtr
			// 
			colTotalEffBtr = this.AddColumn( "Nutzungsstunden Gesamt", "TotalEffBtr", false, true );

			colTotalEffBtr1 = this.AddColumn("Letzte Nutzungsstunden Gesamt", "TotalEffBtr1", false, true, Color.FromArgb(236, 236, 236));

			colTotalEffBtr2 = this.AddColumn("Vorletzte Nutzungsstunden Gesamt", "TotalEffBtr2", false, true, Color.FromArgb(224, 224, 224));

			// 
			// colLastAmount
			// 
			(colLastAmount = this.AddColumn("Betrag letzter Monat", "LastAmount", true, true)).Visible = true;

			colLastAmount1 = this.AddColumn("Betrag vorletzter Monat", "LastAmount1", true, true, Color.FromArgb(236, 236, 236));

			// 
			// colLastDoNotInvoiceAmount
			// 
			colLastDoNotInvoiceAmount = this.AddColumn( "Ignoriert letzer Monat", "LastDoNotInvoiceAmount", false, true );

			colLastDoNotInvoiceAmount1 = this.AddColumn("Ignoriert vorletzer Monat", "LastDoNotInvoiceAmount1", false, true, Color.FromArgb(236, 236, 236));

			// 
			// colLastAmountBtr
			// 
			colLastAmountBtr = this.AddColumn( "Kosten pro Einschaltstunde letzter Monat", "LastAmountBtr", true, true );

			colLastAmountBtr1 = this.AddColumn("Kosten pro Einschaltstunde vorletzter Monat", "LastAmountBtr1", true, true, Color.FromArgb(236, 236, 236));

			// 
			// colLastAmountEffBtr
			// 
			colLastAmountEffBtr = this.AddColumn( "Kosten pro Nutzungsstunde letzter Monat", "LastAmountEffBtr", true, true );

			colLastAmountEffBtr1 = this.AddColumn("Kosten pro Nutzungsstunde vorletzter Monat", "LastAmountEffBtr1", true, true, Color.FromArgb(236, 236, 236));

			// 
			// colLastBtr
			// 
			colLastBtr = this.AddColumn( "Einschaltstunden letzter Monat", "LastBtr", false, true );

			colLastBtr1 = this.AddColumn("Einschaltstunden vorletzter Monat", "LastBtr1", false, true, Color.FromArgb(236, 236, 236));


			// 
			// colLastEffBtr
			// 
			colLastEffBtr = this.AddColumn( "Nutzungsstunden letzter Monat", "LastEffBtr", false, true );

			colLastEffBtr1 = this.AddColumn("Nutzungsstunden vorletzter Monat", "LastEffBtr1", false, true, Color.FromArgb(236, 236, 236));

			// 
			// colDummy
			// 
			colDummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			// The fill column takes the remaining width. Its empty header keeps it out of the
			// column chooser.
			colDummy.Name = "Dummy";
			// An empty header also keeps MakeColumnInvisible-style handling consistent:
			// AddToolStripMenueItems skips any column whose header is empty.
			colDummy.HeaderText = "";
			colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colDummy.ReadOnly = true;
			colDummy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvData.Columns.Add( colDummy );
		}

		/// <summary>
		/// Sets the headers of every date-dependent column from the smallest and largest TillMonth
		/// of the loaded rows. RefreshData calls it only when that range changes. The totals get
		/// "until &lt;date&gt;" headers for three periods, and the single-month columns get "in
		/// &lt;month&gt;" headers for two.
		/// </summary>
		private void ManualTranslateColumns( int minMonth, int maxMonth )
		{
			string lastMonth, monthBefore, dateMonthBefore, dateBeforeMonthBefore, dateLastMonth;
			// These are the start values of the min/max scan in RefreshData. Either one unchanged
			// means no row has a TillMonth, so the headers use generic month names in brackets.
			if( minMonth == Int16.MaxValue || maxMonth == Int16.MinValue )
			{
				lastMonth = "[" + this.Translate( "Month0", "letzten Monat" ) + "]";
				monthBefore = "[" + this.Translate( "Month1", "vorletzten Monat" ) + "]";
				dateBeforeMonthBefore = "[" + this.Translate( "Date0", "vorvorletzter Monat" ) + "]";
				dateMonthBefore = "[" + this.Translate( "Date1", "vorletzter Monat" ) + "]";
				dateLastMonth = "[" + this.Translate( "Date2", "letzter Monat" ) + "]";
			}
			else
			{
				// This is one day before NullDate plus maxMonth months. Under the 1-based month
				// numbers used when StartMonth and TillMonth are displayed, that day lies in month
				// maxMonth. Example: maxMonth 1 gives the last day of NullDate's own month.
				DateTime DataTill = Globals.NullDate.AddMonths( maxMonth ).AddDays( -1 );

				// GetMonthName receives the month number 1 to 12 of the computed last day.
				lastMonth = CommonTranslations.GetMonthName( DataTill.Month );
				// The date uses the current culture's short date pattern.
				dateLastMonth = DataTill.ToShortDateString();

				// Each step back by one month gives the headers of the "1" and "2" columns, which
				// show the previous and the one-before-previous periods.
				DataTill = DataTill.AddDays( 1 ).AddMonths( -1 ).AddDays( -1 );
				// Only a month name is needed for the previous month, since single-month columns
				// exist for just two months.
				monthBefore = CommonTranslations.GetMonthName( DataTill.Month );
				dateMonthBefore = DataTill.ToShortDateString();

				// Going through the first of the next month keeps the result on a month's last
				// day. Example: 30 April plus one day is 1 May, one month back is 1 April, one day
				// back is 31 March. AddMonths(-1) alone would have given 30 March.
				DataTill = DataTill.AddDays( 1 ).AddMonths( -1 ).AddDays( -1 );
				dateBeforeMonthBefore = DataTill.ToShortDateString();

				// When rows end in different months, the bracketed names mark the headers as only
				// true for the latest rows. Example: TillMonth values 5 and 7 give headers for
				// month 7 in brackets.
				if( minMonth != maxMonth )
				{
					lastMonth = "[" + lastMonth + "]";
					monthBefore = "[" + monthBefore + "]";

					dateLastMonth = "[" + dateLastMonth + "]";
					dateMonthBefore = "[" + dateMonthBefore + "]";
					dateBeforeMonthBefore = "[" + dateBeforeMonthBefore + "]";

				}
			}

			// Each group uses one translation key for its three columns, which differ only in the
			// date filled in. Column "2" gets the oldest date and the unsuffixed column the
			// newest.
			this.colTotalAmount2.HeaderText = string.Format( this.Translate( "TotalTill", "Gesamtbetrag bis {0}" ), dateBeforeMonthBefore );
			this.colTotalAmount1.HeaderText = string.Format( this.Translate( "TotalTill", "Gesamtbetrag bis {0}" ), dateMonthBefore );
			this.colTotalAmount.HeaderText = string.Format( this.Translate( "TotalTill", "Gesamtbetrag bis {0}" ), dateLastMonth );

			// The average header has no date, so it is reset here only to follow the current
			// translation.
			this.colTotalAmountPerMonth.HeaderText = this.Translate( "AvgPerMonth", "Ø Betrag pro Monat" );

			this.colTotalDoNotInvoiceAmount2.HeaderText = string.Format(this.Translate("IgnoredTill", "Ignoriert bis {0}"), dateBeforeMonthBefore);
			this.colTotalDoNotInvoiceAmount1.HeaderText = string.Format(this.Translate("IgnoredTill", "Ignoriert bis {0}"), dateMonthBefore);
			this.colTotalDoNotInvoiceAmount.HeaderText = string.Format(this.Translate("IgnoredTill", "Ignoriert bis {0}"), dateLastMonth);

			this.colTotalAmountBtr2.HeaderText = string.Format(this.Translate("CostPerLoginTill", "Gesamtkosten pro Einschaltstunde bis {0}"), dateBeforeMonthBefore);
			this.colTotalAmountBtr1.HeaderText = string.Format(this.Translate("CostPerLoginTill", "Gesamtkosten pro Einschaltstunde bis {0}"), dateMonthBefore);
			this.colTotalAmountBtr.HeaderText = string.Format(this.Translate("CostPerLoginTill", "Gesamtkosten pro Einschaltstunde bis {0}"), dateLastMonth);

			this.colTotalAmountEffBtr2.HeaderText = string.Format(this.Translate("CostPerUsedTill", "Gesamtkosten pro Nutzungsstunde bis {0}"), dateBeforeMonthBefore);
			this.colTotalAmountEffBtr1.HeaderText = string.Format(this.Translate("CostPerUsedTill", "Gesamtkosten pro Nutzungsstunde bis {0}"), dateMonthBefore);
			this.colTotalAmountEffBtr.HeaderText = string.Format(this.Translate("CostPerUsedTill", "Gesamtkosten pro Nutzungsstunde bis {0}"), dateLastMonth);

			this.colTotalBtr2.HeaderText = string.Format(this.Translate("LoginHoursTill", "Einschaltstunden bis {0}"), dateBeforeMonthBefore);
			this.colTotalBtr1.HeaderText = string.Format(this.Translate("LoginHoursTill", "Einschaltstunden bis {0}"), dateMonthBefore);
			this.colTotalBtr.HeaderText = string.Format(this.Translate("LoginHoursTill", "Einschaltstunden bis {0}"), dateLastMonth);

			this.colTotalEffBtr2.HeaderText = string.Format(this.Translate("UsedHoursTill", "Nutzungsstunden bis {0}"), dateBeforeMonthBefore);
			this.colTotalEffBtr1.HeaderText = string.Format(this.Translate("UsedHoursTill", "Nutzungsstunden bis {0}"), dateMonthBefore);
			this.colTotalEffBtr.HeaderText = string.Format(this.Translate("UsedHoursTill", "Nutzungsstunden bis {0}"), dateLastMonth);

			// The single-month headers use month names, not dates, and only the newest and the
			// previous month occur.
			this.colLastAmount1.HeaderText = string.Format(this.Translate("AmountMonth", "Betrag im {0}"), monthBefore);
			this.colLastAmount.HeaderText = string.Format(this.Translate("AmountMonth", "Betrag im {0}"), lastMonth);

			this.colLastDoNotInvoiceAmount1.HeaderText = string.Format(this.Translate("IgnoredMonth", "Ignoriert im {0}"), monthBefore);
			this.colLastDoNotInvoiceAmount.HeaderText = string.Format(this.Translate("IgnoredMonth", "Ignoriert im {0}"), lastMonth);

			this.colLastAmountBtr1.HeaderText = string.Format(this.Translate("CostPerLoginMonth", "Kosten pro Einschaltstunde im {0}"), monthBefore);
			this.colLastAmountBtr.HeaderText = string.Format(this.Translate("CostPerLoginMonth", "Kosten pro Einschaltstunde im {0}"), lastMonth);

			this.colLastAmountEffBtr1.HeaderText = string.Format(this.Translate("CostPerUsedMonth", "Kosten pro Nutzungsstunde im {0}"), monthBefore);
			this.colLastAmountEffBtr.HeaderText = string.Format(this.Translate("CostPerUsedMonth", "Kosten pro Nutzungsstunde im {0}"), lastMonth);

			this.colLastBtr1.HeaderText = string.Format(this.Translate("LoginHoursMonth", "Einschaltstunden im {0}"), monthBefore);
			this.colLastBtr.HeaderText = string.Format(this.Translate("LoginHoursMonth", "Einschaltstunden im {0}"), lastMonth);

			this.colLastEffBtr1.HeaderText = string.Format(this.Translate("UsedHoursMonth", "Nutzungsstunden im {0}"), monthBefore);
			this.colLastEffBtr.HeaderText = string.Format(this.Translate("UsedHoursMonth", "Nutzungsstunden im {0}"), lastMonth);

			// The chooser is rebuilt so its entries carry the new header texts.
			this.AddToolStripMenueItems( dgvData.Columns );
		}

		/// <summary>
		/// Direction the next click on the module header will apply.
		/// </summary>
		private ListSortDirection sortOrder;

		private void dgvData_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e )
		{
			// sortOrder holds the direction of the next click. It starts as Ascending, so the
			// first click repeats the initial "Name ASC" and sets the glyph.
			if( e.ColumnIndex == this.colModulID.Index )
			{
				if( this.sortOrder == ListSortDirection.Ascending )
				{
					// Sorting the view reorders the bound grid directly. The cell values of
					// colModulID are Guids, so sorting by them would not give name order.
					this.dtView.DefaultView.Sort = "Name ASC";
					this.colModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
					this.sortOrder = ListSortDirection.Descending;
				}
				else
				{
					this.dtView.DefaultView.Sort = "Name DESC";
					this.colModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
					this.sortOrder = ListSortDirection.Ascending;
				}
			}
			else
			{
				// A click on any other column clears the glyph, so the next click on the module
				// column sorts ascending again.
				this.colModulID.HeaderCell.SortGlyphDirection = SortOrder.None;
				this.sortOrder = ListSortDirection.Ascending;
			}
		}

		private void dgvData_ColumnStateChanged( object sender, DataGridViewColumnStateChangedEventArgs e )
		{
			// Every column change is saved at once, under the same key used for restoring.
			MekmUserSettings.UserSettings.SaveDataGridView( dgvData, "FiStateView" );
		}

		/// <summary>
		/// Width changes are saved at once under the same key as column state changes.
		/// </summary>
		private void dgvData_ColumnWidthChanged( object sender, DataGridViewColumnEventArgs e )
		{
			MekmUserSettings.UserSettings.SaveDataGridView( dgvData, "FiStateView" );
		}

		/// <summary>
		/// Toggled every blink tick and read by SetAlarmState to choose between the two overdue
		/// colours.
		/// </summary>
		protected bool BlinkState;
		private void tmrBlink_Tick( object sender, EventArgs e )
		{
			// While the control is not active, the blink state stays frozen and nothing is
			// invalidated.
			if( !this.Activated )
				return;
			// Each tick, every 500 ms, flips BlinkState and invalidates the overdue cells. Their
			// CellFormatting then paints the other colour.
			this.BlinkState = !this.BlinkState;
			try
			{
				List<DataGridViewCell> NotVisible = new List<DataGridViewCell>();
				foreach( DataGridViewCell blinkCell in this.BlinkCells )
				{
					// Cells scrolled out of view are dropped here. They are added again when
					// CellFormatting next formats them as overdue.
					if( blinkCell.Visible && blinkCell.Displayed )
						this.dgvData.InvalidateCell( blinkCell );
					else
						NotVisible.Add( blinkCell );
				}
				// Removal is done in a second pass because changing BlinkCells inside the first
				// foreach would break its enumerator.
				foreach( DataGridViewCell blinkCell in NotVisible )
				{
					try
					{
						this.BlinkCells.Remove( blinkCell );
					}
					catch
					{ }
				}
			}
			catch( ArgumentException )
			{
				// InvalidateCell throws ArgumentException for a cell that no longer belongs to
				// this grid. The list is then rebuilt from scratch by repainting everything.
				this.BlinkCells.Clear();
				this.dgvData.Invalidate();
			}
		}

		/// <summary>
		/// Cells currently painted as overdue. SetAlarmState adds and removes them, and the blink
		/// tick repaints them or drops those out of view.
		/// </summary>
		protected List<DataGridViewCell> BlinkCells = new List<DataGridViewCell>();
		/// <summary>
		/// The grid row handled last by RowFormatting, compared by reference, so the row work is
		/// skipped for the row's remaining cells.
		/// </summary>
		private DataGridViewRow lastFormattedRow;
		/// <summary>
		/// DataRow for the row currently being formatted
		/// </summary>
		private ValsaRa.DataSetDfinance.DxModulesStateFinanceViewRow dxRow;

		/// <summary>
		/// Handles the formatting of a row
		/// </summary>
		/// <param name="RowIndex">Index of row to handle</param>
		private void RowFormatting( int RowIndex )
		{
			// Row work runs once per row, not once per cell. dxRow is set here and read by every
			// branch of dgvData_CellFormatting, so that handler must call this first. If the
			// lookup throws, dxRow keeps the previous row's data.
			DataGridViewRow row = this.dgvData.Rows[RowIndex];
			if( this.lastFormattedRow != row ) // new row (is mode for UI-virtualisation)
			{
				this.lastFormattedRow = row;

				try
				{
					// The cells are read from the grid row rather than from dxRow because dxRow is
					// only looked up at the end of this block.
					object o1 = row.Cells[this.colDataTill.Index].Value;
					object o2 = row.Cells[this.colTillMonth.Index].Value;
					// A DBNull value fails the type test, so a missing DataTill or TillMonth greys
					// the whole row.
					if( ( o1 == null || o1.GetType() != typeof( DateTime ) ) ||
						( o2 == null || o2.GetType() != typeof( short ) ) )
					{
						row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
						row.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGray;
					}
					else
					{
						// This is the start of the month after TillMonth. Statistics ending before
						// it do not cover the last computed month, so the whole row is greyed.
						DateTime skipVollmonat = Globals.NullDate.AddMonths( (int)(short)o2 );
						if( ( (DateTime)o1 ) < skipVollmonat )
						{
							row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
							row.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGray;
						}
						else if( row.HasDefaultCellStyle )
						{
							// A row that was grey on an earlier pass keeps that style until it is
							// reset. Checking HasDefaultCellStyle first avoids creating a style
							// object just to clear it.
							row.DefaultCellStyle = null;
						}
					}
					// This row is the one every alarm branch and the hour-value blanking in
					// CellFormatting read for the current row.
					this.dxRow = this.dtView.FindByModulID( (Guid)row.Cells[this.colModulID.Index].Value );
				}
				catch
				{ }
			}
		}

		/// <summary>
		/// Sets the cell's back and selection colours from the alarm level and sets CellStyle.Tag
		/// to show whether the cell blinks. A null level leaves the colours alone and only removes
		/// the cell from the blink list.
		/// </summary>
		private void SetAlarmState( DataGridViewCellFormattingEventArgs e, byte? AlarmLevel )
		{
			DataGridViewCell cell = this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
			if( AlarmLevel != null )
			{
				// The stored byte is read as a DbAlarmLevel. Any level not named here falls to the
				// green default.
				switch( (ValsaRa.DbAlarmLevel)AlarmLevel )
				{
					case ValsaRa.DbAlarmLevel.Warning: // Gelb
						e.CellStyle.Tag = false;
						e.CellStyle.BackColor = MEKM3.MekmColors.AlarmWarning;
						e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
						break;
					case ValsaRa.DbAlarmLevel.Alarm: // Orange
						e.CellStyle.Tag = false;
						e.CellStyle.BackColor = MEKM3.MekmColors.AlarmDue;
						e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
						break;
					// An overdue cell alternates between two colours on each BlinkState toggle. It
					// is registered in BlinkCells so the blink timer repaints it, and the return
					// skips the removal below. Only this level sets Tag to true.
					case ValsaRa.DbAlarmLevel.Overdue: // Rot blinkend
						if( this.BlinkState )
							e.CellStyle.BackColor = MEKM3.MekmColors.AlarmOverdueBlink;
						else
							e.CellStyle.BackColor = MEKM3.MekmColors.AlarmOverdue;
						e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
						e.CellStyle.Tag = true;
						if( !this.BlinkCells.Contains( cell ) )
							this.BlinkCells.Add( cell );
						// The timer is started by the first overdue cell. The tick does nothing
						// while the control is inactive.
						if( !this.tmrBlink.Enabled )
							this.tmrBlink.Enabled = true;
						return;
					default: // Grün
						e.CellStyle.Tag = false;
						e.CellStyle.BackColor = MEKM3.MekmColors.AlarmOkGreen;
						e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
						break;
				}
			}
			// Every other level, and a missing alarm, drops the cell from BlinkCells so it stops
			// being repainted by the timer. Remove on a cell that is not in the list does nothing.
			try
			{
				this.BlinkCells.Remove( cell );
			}
			catch
			{ }
		}

		#region Formatting
		/// <summary>
		/// For each cell it first runs the row-level work in RowFormatting, then applies any
		/// column-specific rule (the data-till check, one of seven alarm colourings, or the
		/// running-calculation text), and finally formats the value by its runtime type. A branch
		/// that sets FormattingApplied stops the grid from formatting that value again.
		/// </summary>
		internal void dgvData_CellFormatting( object sender, DataGridViewCellFormattingEventArgs e )
		{
			this.RowFormatting( e.RowIndex );

			if( e.ColumnIndex == this.colDataTill.Index )
			{
				if( !dxRow.IsTillMonthNull() )
				{
					// This is the same date RowFormatting compares against. A row greyed there
					// because its statistics end too early also gets a red DataTill cell here,
					// unless its module type is _None.
					DateTime TillMonth = Globals.NullDate.AddMonths( dxRow.TillMonth );
					// A missing DataTill, or one before the start of TillMonth, marks the data
					// cell red. NotDefined modules show their type name instead, since no
					// statistics are expected for them.
					if( dxRow.IsDataTillNull() || dxRow.DataTill < TillMonth )
					{
						// Modules of type _None show their type name in place of the date, with no
						// red marking.
						if( dxRow.ModulType == (int)ModulTypes._None )
						{
							e.Value = this.TranslateEnum( ModulTypes._None );
							e.FormattingApplied = true;
						}
						else
						{
							e.CellStyle.BackColor = System.Drawing.Color.Red;
							e.CellStyle.SelectionBackColor = System.Drawing.Color.Red;
						}
					}
				}
			}
			else if( e.ColumnIndex == this.colTotalAmount.Index )
			{
				// Colour is only applied when an alarm profile is assigned (non-empty Guid) and a
				// state exists. Otherwise the cell keeps the default colour and leaves the blink
				// list.
				if( dxRow.IsAlarmProfileFinanceTotalNull() || dxRow.AlarmProfileFinanceTotal == Guid.Empty || dxRow.IsFinanceTotalAlarmStateNull() )
					this.SetAlarmState( e, null );
				else
					this.SetAlarmState( e, dxRow.FinanceTotalAlarmState );
			}
			else if( e.ColumnIndex == this.colTotalAmountPerMonth.Index )
			{
				// The average column follows the same rule as the total, with its own profile and
				// state fields.
				if( dxRow.IsAlarmProfileFinanceAvgNull() || dxRow.AlarmProfileFinanceAvg == Guid.Empty || dxRow.IsFinanceAvgAlarmStateNull() )
					this.SetAlarmState( e, null );
				else
					this.SetAlarmState( e, dxRow.FinanceAvgAlarmState );
			}
			else if( e.ColumnIndex == this.colLastAmount.Index )
			{
				if( dxRow.IsAlarmProfileFinanceMonthNull() || dxRow.AlarmProfileFinanceMonth == Guid.Empty || dxRow.IsFinanceMonthAlarmStateNull() )
					this.SetAlarmState( e, null );
				else
					this.SetAlarmState( e, dxRow.FinanceMonthAlarmState );
			}
			else if( e.ColumnIndex == this.colTotalAmountBtr.Index )
			{
				// Hour-based cost alarms are never coloured for NotDefined modules.
				if( dxRow.ModulType == (int)ModulTypes._None )
					this.SetAlarmState( e, null );
				else if( dxRow.IsAlarmProfileFinanceAvgBtrNull() || dxRow.AlarmProfileFinanceAvgBtr == Guid.Empty || dxRow.IsFinanceAvgBtrAlarmStateNull() )
					this.SetAlarmState( e, null );
				else
					this.SetAlarmState( e, dxRow.FinanceAvgBtrAlarmState );
			}
			else if( e.ColumnIndex == this.colTotalAmountEffBtr.Index )
			{
				// The per-usage-hour alarm follows the same pattern as the per-switched-on-hour
				// alarm above.
				if( dxRow.ModulType == (int)ModulTypes._None )
					this.SetAlarmState( e, null );
				else if( dxRow.IsAlarmProfileFinanceAvgEffNull() || dxRow.AlarmProfileFinanceAvgEff == Guid.Empty || dxRow.IsFinanceAvgEffAlarmStateNull() )
					this.SetAlarmState( e, null );
				else
					this.SetAlarmState( e, dxRow.FinanceAvgEffAlarmState );
			}
			else if( e.ColumnIndex == this.colLastAmountBtr.Index )
			{
				if( dxRow.ModulType == (int)ModulTypes._None )
					this.SetAlarmState( e, null );
				else if( dxRow.IsAlarmProfileFinanceMonthBtrNull() || dxRow.AlarmProfileFinanceMonthBtr == Guid.Empty || dxRow.IsFinanceMonthBtrAlarmStateNull() )
					this.SetAlarmState( e, null );
				else
					this.SetAlarmState( e, dxRow.FinanceMonthBtrAlarmState );
			}
			else if( e.ColumnIndex == this.colLastAmountEffBtr.Index )
			{
				if( dxRow.ModulType == (int)ModulTypes._None )
					this.SetAlarmState( e, null );
				else if( dxRow.IsAlarmProfileFinanceMonthEffNull() || dxRow.AlarmProfileFinanceMonthEff == Guid.Empty || dxRow.IsFinanceMonthEffAlarmStateNull() )
					this.SetAlarmState( e, null );
				else
					this.SetAlarmState( e, dxRow.FinanceMonthEffAlarmState );
			}
			else if( e.ColumnIndex == this.colTillMonth.Index && !dxRow.IsStartMonthNull() )
			{
				// StartMonth is set but TillMonth is still empty, which is shown as a running
				// calculation in red. Returning skips the generic month formatting below.
				if( e.Value == null || e.Value.GetType() == typeof( DBNull ) )
				{
					e.Value = CommonTranslations.CalcRunning;
					e.CellStyle.BackColor = System.Drawing.Color.Red;
					e.CellStyle.SelectionBackColor = System.Drawing.Color.Red;
					e.FormattingApplied = true;
					return;
				}
			}

			// This part runs for every column that did not return above. Each type branch only
			// changes the columns listed in it, so the value of any other column passes through
			// unchanged.
			if( e.Value != null )
			{
				// Hour counters arrive as Int64 and are turned into text by the user's hour
				// format.
				if( e.Value.GetType() == typeof( System.Int64 ) )
				{
					if( e.ColumnIndex == this.colTotalBtr.Index ||
						e.ColumnIndex == this.colTotalEffBtr.Index ||
						e.ColumnIndex == this.colTotalBtr1.Index ||
						e.ColumnIndex == this.colTotalEffBtr1.Index ||
						e.ColumnIndex == this.colTotalBtr2.Index ||
						e.ColumnIndex == this.colTotalEffBtr2.Index ||
						e.ColumnIndex == this.colLastBtr.Index ||
						e.ColumnIndex == this.colLastEffBtr.Index ||
						e.ColumnIndex == this.colLastBtr1.Index ||
						e.ColumnIndex == this.colLastEffBtr1.Index )
					{
						if( dxRow.ModulType == (int)ModulTypes._None )
							e.Value = "";
						else
							e.Value = MekmUserSettings.UserSettings.FormatBtr( (Int64)e.Value );
						// Hour counters are blanked for NotDefined modules because they have no
						// meaningful operating hours.
						e.FormattingApplied = true;
					}
				}
				else if( e.Value.GetType() == typeof( System.Int32 ) )
				{
					// Exactly eleven amount columns are formatted from Int32 cents here. The
					// per-hour cost columns are handled in the Double branch below.
					if( e.ColumnIndex == this.colTotalAmount.Index ||
						e.ColumnIndex == this.colTotalAmountPerMonth.Index ||
						e.ColumnIndex == this.colTotalDoNotInvoiceAmount.Index ||
						e.ColumnIndex == this.colTotalAmount1.Index ||
						e.ColumnIndex == this.colTotalDoNotInvoiceAmount1.Index ||
						e.ColumnIndex == this.colTotalAmount2.Index ||
						e.ColumnIndex == this.colTotalDoNotInvoiceAmount2.Index ||
						e.ColumnIndex == this.colLastAmount.Index ||
						e.ColumnIndex == this.colLastDoNotInvoiceAmount.Index ||
						e.ColumnIndex == this.colLastAmount1.Index ||
						e.ColumnIndex == this.colLastDoNotInvoiceAmount1.Index )
					{
						var v = ( (int)e.Value );
						// Amounts are held as integer cents. Example: 12345 is shown as 123.45
						// with the current culture's separators, followed by the finance currency
						// sign.
						e.Value = ( v / 100.0 ).ToString( "N2" ) + ValsaRa.MekmDatabaseSettings.FinanceCurrencySign;
						e.FormattingApplied = true;
					}
				}
				else if( e.Value.GetType() == typeof( System.Double ) )
				{
					// Per-hour costs are already in currency units and are not divided by 100.
					// Example: 1.5 becomes 1.50 followed by the currency sign, a slash and the
					// translated hour letter.
					if( e.ColumnIndex == this.colTotalAmountBtr2.Index ||
						e.ColumnIndex == this.colTotalAmountBtr1.Index ||
						e.ColumnIndex == this.colTotalAmountBtr.Index ||
						e.ColumnIndex == this.colTotalAmountEffBtr2.Index ||
						e.ColumnIndex == this.colTotalAmountEffBtr1.Index ||
						e.ColumnIndex == this.colTotalAmountEffBtr.Index ||
						e.ColumnIndex == this.colLastAmountBtr1.Index ||
						e.ColumnIndex == this.colLastAmountBtr.Index ||
						e.ColumnIndex == this.colLastAmountEffBtr1.Index ||
						e.ColumnIndex == this.colLastAmountEffBtr.Index )
					{
						if( dxRow.ModulType == (int)ModulTypes._None )
							e.Value = "";
						else
							e.Value = ( (double)e.Value ).ToString( "N2" ) + ValsaRa.MekmDatabaseSettings.FinanceCurrencySign + "/" + CommonTranslations.SingleLetterHour_h;
						e.FormattingApplied = true;
					}
				}
				else if( e.Value.GetType() == typeof( System.Int16 ) )
				{
					if( e.ColumnIndex == this.colStartMonth.Index ||
						e.ColumnIndex == this.colTillMonth.Index )
					{
						// Month numbers are 1-based from NullDate: value 1 shows NullDate's month,
						// and value 13 shows the same month a year later. The "y" pattern prints
						// month and year in the current culture.
						e.Value = Globals.NullDate.AddMonths( (Int16)e.Value - 1 ).ToString( "y" );
						e.FormattingApplied = true;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Double-clicking a data cell either navigates to the module or opens the modal info
		/// window for the row.
		/// </summary>
		private void dgvData_CellDoubleClick( object sender, DataGridViewCellEventArgs e )
		{
			// A row index of -1 is the header row, which is ignored.
			if( e.RowIndex >= 0 )
			{
				// The module column jumps to the module's finance page. Any other column opens the
				// info window, which is created once and reused.
				if( e.ColumnIndex == this.colModulID.Index )
				{
					Main.Goto( ctrlMain.MainTrees.Modules, (Guid)dgvData.Rows[e.RowIndex].Cells[this.colModulID.Index].Value, ctrlMain.SubTabs.Finance );
				}
				else
				{
					try
					{
						this.Cursor = Cursors.WaitCursor;
						if( this.info == null )
							this.info = new frmModulFinanceInfoWindow( this.Database, this, dgvData );
						DataGridViewRow dgvRow = this.dgvData.Rows[e.RowIndex];
						Guid modulID = (Guid)dgvRow.Cells[this.colModulID.Index].Value;
						// The window receives the current user, the grid row, the matching data
						// row and the whole module selection.
						this.info.LoadData( this.actualSoftwareUser, dgvRow, this.dtView.FindByModulID( modulID ), this.SelectedModulRows );
						this.info.ShowDialog( this );
					}
					catch( Exception ex )
					{
						frmErrorBox.ShowDialog( this, ErrorNums.PC030_Database, CommonTranslations.Error, ex );
					}
					finally
					{
						this.Cursor = Cursors.Default;
					}
				}
			}
		}

		/// <summary>
		/// Created on the first double-click on a non-module cell and reused for later ones, so its
		/// state carries over between calls.
		/// </summary>
		protected frmModulFinanceInfoWindow info;

		/// <summary>
		/// Every change of the shown page updates the toolbar buttons.
		/// </summary>
		private void InvisibleTab_SelectedIndexChanged( object sender, EventArgs e )
		{
			this.EnableTools();
		}

		/// <summary>
		/// Public entry point called with the current user. It decides between an incremental
		/// refresh and a full reload, recomputes the rights, refills the session with the module
		/// IDs the user may view, picks the start page and then loads the data.
		/// </summary>
		public override void RefreshData( ValsaRa.SoftwareUser softwareUser, bool ForceReload )
		{
			// While inactive, the control only remembers that a reload is due. The next activated
			// call with the same user then still does a full reload.
			if( !Activated )
			{
				// Users are compared by reference. Any different instance counts as a user change.
				if( softwareUser != this.actualSoftwareUser || ForceReload )
				{
					this.SaveForceReload = true;
				}
				return;
			}

			// Same user with no pending reload means only the incremental refresh is needed.
			if( softwareUser == this.actualSoftwareUser && !ForceReload && !this.SaveForceReload )
			{
				RefreshData( false );
				return;
			}
			this.SaveForceReload = false;

			// Here the control is active, so SetSoftwareRights recomputes the rights unless
			// neither the user nor the selected scopes have changed.
			SetSoftwareRights( softwareUser );
			// Without any view right, the session, the grid and the table are emptied and the
			// control is disabled, so no finance data stays visible.
			if( !this.mayViewPart )
			{
				dgvData.ContextMenueStripEnabled = false;
				this.session.ClearSession();
				this.session.RootSelected = false;
				barLoadState.Visible = false;

				dgvData.DataSource = null;
				dtView.Clear();
				tablePartlyRights.Visible = false;
				this.Enabled = false;
				this.InvisibleTab.SelectedTab = tabNoRights;
				EnableTools();
				return;
			}
			// The partial-rights banner shows whenever the user may view some but not all of the
			// selected modules.
			tablePartlyRights.Visible = !mayViewAll;
			barLoadState.Visible = false;
			this.Enabled = true;

			// Clearing first removes the IDs of the previous selection, so no rows from it are
			// loaded again.
			this.session.ClearSession();
			// With full rights, the whole selection and the root flag go into the session.
			// Otherwise only modules the user may view finance data for are added, and the root is
			// not set.
			if( this.mayViewAll )
			{
				this.session.AddItemIDs( this.SelectedModulRows.ModulIDs );
				this.session.RootSelected = this.RootSelected;
			}
			else
			{
				// Each module is checked on its own for the InvoiceView scope right, so a mixed
				// selection keeps only the modules the user may view.
				foreach( var row in this.SelectedModulRows )
				{
					if( this.actualSoftwareUser.HasScopeRightForModul( ValsaRa.SoftwareUser.ScopeRightNames.InvoiceView, row.ModulID ) )
					{
						this.session.AddItemID( row.ModulID );
					}
				}
			}
			try
			{
				initializing = true;
				if( !this.mayViewPart )
				{
					this.InvisibleTab.SelectedTab = tabNoRights;
				}
				else if( session.IDs.Count == 0 )
				{
					// A session without IDs means nothing viewable was selected, so no query is
					// made against it.
					this.InvisibleTab.SelectedTab = tabNoData;
				}
				else
				{
					// The loading page shows until the private refresh switches to the grid or the
					// no-data page.
					this.InvisibleTab.SelectedTab = tabLoading;
				}
			}
			finally
			{
				initializing = false;
			}
			// Passing true forces a full fill, because the session content has just changed.
			RefreshData( true );
		}

		/// <summary>
		/// A change of the shown data (ChangedFi, ChangedModul) starts tmrRefreshData on the UI thread; the notify
		/// client calls from its own thread. Several notifications give one refresh.
		/// </summary>
		private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
		{
			// Only plain refresh notifications are handled. Any other mode is ignored.
			if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
				return;
			// A notification without a list of changed tables is treated as relevant. With a list,
			// it must name the finance or the module table.
			if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedFi) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul))
				return;
			// BeginInvoke needs a window handle, so notifications that arrive before the handle
			// exists or after disposal are dropped.
			if (IsDisposed || !IsHandleCreated)
				return;
			BeginInvoke((MethodInvoker)delegate
			{
				// The disposal check is repeated because the control can be disposed between
				// queueing and running the delegate.
				if (!IsDisposed) tmrRefreshData.Start();
			});
		}

		/// <summary>
		/// Manual import: a file of the clicked filter's name pattern is imported with that filter
		/// (Mekm3Sql.ImportFinanceFile); the result is shown and the list read again.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			// The clicked menu item carries its filter row in Tag, set in LoadImportButtons. A
			// click without such a tag does nothing.
			ValsaRa.DataSetDsys.FiImportFiltersRow filter = (sender as ToolStripItem)?.Tag as ValsaRa.DataSetDsys.FiImportFiltersRow;
			if (filter == null) return;
			using (System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog())
			{
				// Only files matching the filter's name pattern may be imported with it.
				string mask = string.IsNullOrWhiteSpace(filter.FileFilter) ? "*.*" : filter.FileFilter;
				// The dialog filter has the form "display text|pattern", here the filter name with
				// its pattern, then the pattern itself.
				ofd.Filter = filter.Name + " (" + mask + ")|" + mask;
				ofd.Title = filter.Name;
				if (ofd.ShowDialog(this) != DialogResult.OK) return;
				// The previous cursor is restored on both the error path and the success path.
				Cursor cur = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				Mekm3Sql.FinanceImportResult result;
				try
				{
					result = Database.ImportFinanceFile(filter, ofd.FileName);
				}
				catch (Exception ex)
				{
					Cursor.Current = cur;
					frmErrorBox.ShowDialog(this, ErrorNums.FinanceImportFileReadError, filter.Name, ex);
					return;
				}
				Cursor.Current = cur;
				// The three counts come from the import result: imported, already present and not
				// imported.
				frmInfoBox.ShowDialog(this, filter.Name, string.Format(Translate("FinanceImportResult", "{0} Rechnungen importiert\n{1} bereits vorhanden\n{2} nicht importiert"), result.Imported, result.Duplicates, result.NotImported));
				// A full reload follows so the imported invoices show up in the totals.
				RefreshData(true);
			}
		}

		/// <summary>
		/// Manual refresh always forces a full reload through the filter-changed path.
		/// </summary>
		private void btnRefresh_Click( object sender, EventArgs e )
		{
			RefreshData( true );
		}

		private void tmrRefreshData_Tick( object sender, EventArgs e )
		{
			tmrRefreshData.Stop();
			// The timer is stopped first so the refresh runs once per start.
			RefreshData( false );
		}

		/// <summary>
		/// Loads the finance view for the current session. With FilterChanged, a pending
		/// forceReloadAll, or unusable old timestamps, it clears and refills the table. Otherwise
		/// it fetches only rows changed since the previous stamps. It then recomputes the TillMonth
		/// range for the headers and shows the grid or the no-data page, and an SQL error leads to
		/// the error page or the error log.
		/// </summary>
		private void RefreshData( bool FilterChanged )
		{
			if( !this.mayViewPart )
			{
				this.EnableTools();
				return;
			}
			// While inactive, a filter change is turned into a pending full reload for the next
			// active call.
			if( !this.Activated )
			{
				if( FilterChanged )
				{
					this.forceReloadAll = true;
				}
				return;
			}

			// DataTable vollständig laden / neu laden
			var forceReloadAll = this.forceReloadAll;
			// The pending flag is cleared before loading. A reload requested during this run is
			// therefore not lost, and a failed run is not repeated automatically.
			this.forceReloadAll = false;
			// The cursor in effect before the refresh is restored in the finally block.
			Cursor cursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Aktuelle Zeitstempel holen
				ValsaRa.DataSetDfinance.DxModulesStateFinanceTimestampsRow OldTimestamps = this.Timestamps;
				// The new stamps are read before the fill. The next incremental fill therefore
				// starts from a point no later than the data loaded now.
				this.Timestamps = this.Database.Dfinance.GetDxModulesStateFinanceTimestamps();
				// Without usable old stamps, an incremental fill has no starting point, so
				// everything is reloaded.
				if( OldTimestamps == null || OldTimestamps.IsMaxModulesTimestampNull() || OldTimestamps.IsMaxDxModulesStateFinanceTimestampNull() )
					forceReloadAll = true;
				// The profile table is refreshed each time because colFinanceProfile resolves
				// names and icons from it.
				this.Database.FillUITable( Mekm3DataSet.UITables.FiProfile, null );
				if( forceReloadAll || FilterChanged )
				{
					this.InvisibleTab.SelectedTab = tabLoading;
					dgvData.DataSource = null; // Data Source für schnelles Datenreload auf null setzen
					dtView.Clear();// löschen der Datentabelle
					#region Datentabelle füllen
					// The table is filled while unbound and bound again afterwards, so the grid
					// does not react to each row added.
					this.Database.Dfinance.taDxModulesStateFinanceView.FillBySession( dtView, session.SessionID );
					dgvData.DataSource = dtView;
				}
				else
				{
					// Only rows changed since the old stamps are fetched. They merge into dtView
					// by its ModulID key, so the grid keeps its binding and scroll position.
					this.Database.Dfinance.taDxModulesStateFinanceView.FillBySessionAndTimestamp( dtView, session.SessionID, OldTimestamps.MaxModulesTimestamp, OldTimestamps.MaxDxModulesStateFinanceTimestamp );
				}

				// Start values chosen so any real month replaces them. ManualTranslateColumns
				// checks for them to detect a table without TillMonth.
				short minTillMonth = short.MaxValue;
				short maxTillMonth = short.MinValue;
				#region find MinTillMonth and MaxTillMonth
				// Rows without TillMonth are skipped. If every row lacks it, min and max keep
				// their sentinel values.
				foreach( var v in dtView.Rows )
				{
					var x = (ValsaRa.DataSetDfinance.DxModulesStateFinanceViewRow)v;
					if( !x.IsTillMonthNull() )
					{
						var tillMonth = x.TillMonth;
						// Example: rows with TillMonth 5, 7 and none give a minimum of 5 and a
						// maximum of 7. The row without a value is not counted.
						minTillMonth = Math.Min( minTillMonth, tillMonth );
						maxTillMonth = Math.Max( maxTillMonth, tillMonth );
					}
				}
				#endregion
				// Headers are rebuilt only when the month range changes. Both fields start at 0,
				// which never equals the scan's start values, so the first refresh always sets the
				// headers.
				if( minTillMonth != this.lastMinTillMonth || maxTillMonth != this.lastMaxTillMonth )
				{
					// The remembered range is updated only after the headers are set. If the call
					// throws, the next refresh tries again.
					this.ManualTranslateColumns( minTillMonth, maxTillMonth );
					this.lastMinTillMonth = minTillMonth;
					this.lastMaxTillMonth = maxTillMonth;
				}
				#endregion

				// The tab is only assigned when it changes. Each assignment raises
				// SelectedIndexChanged, which calls EnableTools.
				if( this.InvisibleTab.SelectedTab != tabState && dtView.Count > 0 )
				{
					this.InvisibleTab.SelectedTab = tabState;
				}
				else if( this.InvisibleTab.SelectedTab != tabNoData && dtView.Count == 0 )
				{
					this.InvisibleTab.SelectedTab = tabNoData;
				}
			}
			catch( System.Data.SqlClient.SqlException ex )
			{
				// Without stamps, the next refresh reloads and rebinds everything.
				this.Timestamps = null;
				// A failed full load has no data to show, so the error page with details appears.
				// A failed incremental load is only logged, and the grid keeps its current rows.
				if( forceReloadAll || FilterChanged )
				{
					this.lblErrorMessage.Text = ex.Message;
					// lastEx is kept for the Details and Copy buttons on the error page.
					this.lastEx = ex;
					this.InvisibleTab.SelectedTab = tabError;
				}
				else
				{
					// The error goes to the automatic action log with empty module and entry IDs.
					this.Database.Derror.AddAutoActionLog( ValsaRa.MekmDx.ErrorLogTypes.Error, Guid.Empty, Guid.Empty, ValsaRa.MekmDerror.ErrorLogSources.CreateDxModulesStateFinance, ex );
				}
			}
			finally
			{
				// EnableTools runs on every path, since the shown page may have changed.
				EnableTools();
				Cursor.Current = cursor;
			}
		}
		/// <summary>
		/// Null until the first failed full load. After that it always holds the latest such error.
		/// </summary>
		private Exception lastEx;

		/// <summary>
		/// The three navigation buttons do nothing while no parent finance control is found.
		/// </summary>
		private void btnInvoice_Click( object sender, EventArgs e )
		{
			if( ParentModulFinance != null )
				ParentModulFinance.SelectInvoice();
		}

		private void btnItems_Click( object sender, EventArgs e )
		{
			if( ParentModulFinance != null )
				ParentModulFinance.SelectItems();
		}

		private void btnDocuments_Click( object sender, EventArgs e )
		{
			if( ParentModulFinance != null )
				ParentModulFinance.SelectFinanceDocuments();
		}

		/// <summary>
		/// Creates images for toggle buttons
		/// </summary>
		/// <param name="b">Toggle button to be supplied with images</param>
		/// <param name="c">Coloured box in toggle button to indicate its function</param>
		private void SetButtonImages( RwToolStripButtonCheckedImage b, Color c )
		{
			// Both images are square with the icon height as their side.
			Image checkedImage = new Bitmap( MekmUserSettings.UserSettings.IconHeight, MekmUserSettings.UserSettings.IconHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb );
			// Both bitmaps use 32-bit ARGB, so the area outside the box stays transparent.
			Image uncheckedImage = new Bitmap( MekmUserSettings.UserSettings.IconHeight, MekmUserSettings.UserSettings.IconHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb );
			// One brush fills the box in both images, so both states show the same colour.
			using( Brush brush = new SolidBrush( c ) )
			{
				// Image for toggled off button
				using( Graphics gr = Graphics.FromImage( checkedImage ) )
				{
					// Example: with height 24, the box starts at (1, 5) and is 22 by 14.
					gr.FillRectangle( brush, 1, 1 + MekmUserSettings.UserSettings.IconHeight / 5, MekmUserSettings.UserSettings.IconHeight - 2, MekmUserSettings.UserSettings.IconHeight * 3 / 5 );
				}
				// Image for toggled buttton: Rectangle is crossed out in its colour
				using( Pen pen = new Pen( Color.Red, (float)( MekmUserSettings.UserSettings.IconHeight / 8 ) ) )
				using( Graphics gr = Graphics.FromImage( uncheckedImage ) )
				{
					gr.FillRectangle( brush, 1, 1 + MekmUserSettings.UserSettings.IconHeight / 5, MekmUserSettings.UserSettings.IconHeight - 2, MekmUserSettings.UserSettings.IconHeight * 3 / 5 );
					// The pen width is height/8 in integer division, which is 3 at height 24. The
					// line runs from the lower left to the upper right.
					gr.DrawLine( pen, 2, MekmUserSettings.UserSettings.IconHeight - 2, MekmUserSettings.UserSettings.IconHeight - 2, 2 );
				}
			}
			// The unchecked state shows the crossed box, and the checked state the plain box.
			b.Image = uncheckedImage;
			b.ImageChecked = checkedImage;
		}

		/// <summary>
		/// Applies the toolbar renderer, icon size and icons, and sets the translated texts of the
		/// new and edit buttons. It also adds the nine history-range entries to the combo box and
		/// sizes it to the widest entry.
		/// </summary>
		protected void SetToolStripIcons()
		{
			this.tbMenue.Renderer = new MekmToolStripReender();
			// Toolbar images are scaled to the user's chosen icon size.
			this.tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
			btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
			btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
			btnExportExcel.Image = RessourceIcons.ExportExcel.ToBitmap();

			btnImport.Image = RessourceIcons.FinanceImport.ToBitmap();
			btnNew.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
			btnEdit.Image = NorbeVex.ToolIcons.Edit.ToBitmap();
			// Each button gets the same translated text as its caption and its tooltip.
			btnNew.Text = btnNew.ToolTipText = CommonTranslations.NewInvoice;
			btnEdit.Text = btnEdit.ToolTipText = CommonTranslations.EditInvoice;

			// Each of the three toggle buttons gets a box drawn in the colour that marks its
			// invoice kind.
			this.SetButtonImages( this.btnShowSplitOriginal, MEKM3.MekmColors.FinanceColorIsSplitted );
			this.SetButtonImages( this.btnShowDoNotInvoice, MEKM3.MekmColors.FinanceColorDoNotInvoice );
			this.SetButtonImages( this.btnShowDeleted, MEKM3.MekmColors.FinanceColorDeleted );

			btnInvoice.Image = NorbeVex.ToolIcons.FiInvoice.ToBitmap();
			btnItems.Image = NorbeVex.ToolIcons.FiItems.ToBitmap();
			btnFinanceState.Image = NorbeVex.ToolIcons.FiMax.ToBitmap();
			btnDocuments.Image = NorbeVex.ToolIcons.Documents.ToBitmap();
			btnUserDefinedRange.Image = RessourceIcons.UserDefinedRange.ToBitmap();

			btnUserDefinedRange.Visible = true;
			toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
			toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
			toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
			toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();

			this.toolCmbHistTime.Items.Add( DialogTranslations.ViewDataByDay );
			this.toolCmbHistTime.Items.Add( DialogTranslations.ViewDataByWeek );
			this.toolCmbHistTime.Items.Add( DialogTranslations.ViewDataByMonth );
			this.toolCmbHistTime.Items.Add( DialogTranslations.ViewDataBy2Month );
			this.toolCmbHistTime.Items.Add( DialogTranslations.ViewDataBy3Month );
			this.toolCmbHistTime.Items.Add( DialogTranslations.ViewDataByYear );
			this.toolCmbHistTime.Items.Add( DialogTranslations.ViewDataUserdefined );
			this.toolCmbHistTime.Items.Add( DialogTranslations.ViewDataAll );
			this.toolCmbHistTime.Items.Add( DialogTranslations.ViewDataUnassigned );

			int Width = 0;
			using( var g = this.CreateGraphics() ) // scales determined automatically depending on longest text
			{
				foreach( string s in this.toolCmbHistTime.Items )
				{
					// MeasureString returns a float width, and the cast drops the fraction.
					int w = (int)g.MeasureString( s, this.toolCmbHistTime.Font ).Width;
					if( w > Width )
						Width = w;
				}
			}
			// Width is the widest entry plus the padding, two borders and the drop-down scroll
			// bar.
			this.toolCmbHistTime.Size = new Size( Width + this.toolCmbHistTime.Padding.Horizontal
									+ SystemInformation.BorderSize.Width * 2
									+ SystemInformation.VerticalScrollBarWidth, MekmUserSettings.UserSettings.IconHeight );

			// The banner picture uses the login icon at toolbar size.
			this.picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();
		}

		/// <summary>
		/// Rebuilds the column chooser from the given columns, one checkable entry per column with
		/// a header, in grid order.
		/// </summary>
		protected void AddToolStripMenueItems( DataGridViewColumnCollection Columns )
		{
			// Clearing first lets this run again after header changes without duplicate entries.
			this.btnColumn.DropDownItems.Clear();
			foreach( DataGridViewColumn c in Columns )
			{
				// Columns with an empty header, the fill column and those hidden by counter type,
				// get no menu entry.
				if( c.HeaderText != "" )
				{
					System.Windows.Forms.ToolStripMenuItem toolStripMenuItem = new RwToolStripMenuItem_DontClose();
					toolStripMenuItem.Checked = c.Visible;
					// The entry's Name is the column name that toolStripMenuItem_CheckedChanged
					// uses to find the column again.
					toolStripMenuItem.Name = c.Name;
					// Line breaks in a header would break the menu text, so they are shown as
					// spaces.
					toolStripMenuItem.Text = c.HeaderText.Replace( "\n", " " );
					toolStripMenuItem.CheckOnClick = true;
					toolStripMenuItem.CheckedChanged += new System.EventHandler( this.toolStripMenuItem_CheckedChanged );
					this.btnColumn.DropDownItems.Add( toolStripMenuItem );
					// Tag links each entry to its column so btnColumn_DropDownOpening can resync
					// the check marks.
					toolStripMenuItem.Tag = c;
				}
			}
		}

		private void btnColumn_DropDownOpening( object sender, EventArgs e )
		{
			// Visibility may have changed through the restored layout or the grid, so the check
			// marks are refreshed before showing.
			foreach( System.Windows.Forms.ToolStripMenuItem item in this.btnColumn.DropDownItems )
			{
				DataGridViewColumn col = item.Tag as DataGridViewColumn;
				if( col != null )
				{
					// Setting Checked raises CheckedChanged, which only writes the same Visible
					// value back to the column.
					item.Checked = col.Visible;
				}
			}
		}

		/// <summary>
		/// Shows or hides the column with the same name as the clicked entry.
		/// </summary>
		private void toolStripMenuItem_CheckedChanged( object sender, System.EventArgs e )
		{
			System.Windows.Forms.ToolStripMenuItem c = (System.Windows.Forms.ToolStripMenuItem)sender;
			this.dgvData.Columns[c.Name].Visible = c.Checked;
		}

		/// <summary>
		/// Rebuilds the import drop-down from the filters stored in the database. It runs in Init
		/// and again each time SetSoftwareRights recomputes the rights.
		/// </summary>
		private void LoadImportButtons()
		{
			// Old entries are removed first, so a reload after a rights change does not duplicate
			// them.
			this.btnImport.DropDownItems.Clear();
			( (System.Windows.Forms.ToolStripDropDownMenu)this.btnImport.DropDown ).ShowCheckMargin = false;
			// The button shows only if at least one valid filter allows manual import.
			this.btnImport.Visible = false;
			// The filters are read from the database on every call, so newly configured filters
			// appear after a rights change.
			foreach( var filterRow in this.Database.DsysConfig.FinanceImportFiltersTableAdapter.GetData() )
			{
				if( filterRow.AllowManualImport && filterRow.IsValid )
				{
					this.btnImport.Visible = true;
					// With no user set yet, every importable filter is listed. Rights are applied
					// when SetSoftwareRights reloads the buttons.
					if( filterRow.AllowManualRangesAll || this.actualSoftwareUser == null || this.actualSoftwareUser.HasScopeRightForOneScope( ValsaRa.SoftwareUser.ScopeRightNames.InvoiceAddEdit, filterRow.AllowManualRange ) )
					{
						// The item icon is looked up in the shared image list by the filter's icon
						// key, and the click runs btnImport_Click.
						var menuItem = new ToolStripMenuItem( filterRow.Name, (Image)Database.Icons.iListIcons.Images[filterRow.Icon.ToString()], new EventHandler( btnImport_Click ) );
						// btnImport_Click reads the filter back from this Tag.
						menuItem.Tag = filterRow;
						this.btnImport.DropDownItems.Add( menuItem );
					}
				}
			}
			// Import needs the add right and at least one listed filter.
			this.btnImport.Enabled = this.mayAdd && this.btnImport.DropDownItems.Count > 0;
		}

		/// <summary>
		/// Opens the new-invoice dialog, preset to the selected module when there is one.
		/// </summary>
		private void btnNew_Click( object sender, EventArgs e )
		{
			Guid? modulID = null;
			if( this.SelectedModulRow != null )
				modulID = this.SelectedModulRow.ModulID;

			// The admin table is loaded once and reloaded only when refreshAdmins is set.
			if( SwAdmins == null || this.refreshAdmins )
				SwAdmins = Database.Dg.GetSwAdminDataTable( true );

			// Without a selected module, the dialog receives NoModul.
			using ( var dialog = new frmModulFinance( this.Database, this.SwAdmins, Guid.Empty, modulID ?? ValsaRa.MekmDfinance.NoModul, this.SelectedModulGroupIDs, this.actualSoftwareUser ) )
				dialog.ShowDialog( this );
		}

		/// <summary>
		/// Enables the column chooser and Excel export only while the grid page is shown. Every
		/// other page disables both.
		/// </summary>
		private void EnableTools()
		{
			// Column chooser and export only make sense while the grid page is shown.
			if( this.InvisibleTab.SelectedTab == tabState )
			{
				btnColumn.Enabled = true;
				btnExportExcel.Enabled = true;
			}
			else if( this.InvisibleTab.SelectedTab == tabNoData || this.InvisibleTab.SelectedTab == tabLoading || this.InvisibleTab.SelectedTab == tabError )
			{
				btnColumn.Enabled = false;
				btnExportExcel.Enabled = false;
			}
			else
			{
				btnColumn.Enabled = false;
				btnExportExcel.Enabled = false;
			}
		}

		private void btnExportExcel_Click( object sender, EventArgs e )
		{
			// The export follows the grid's current columns.
			dgvData.ExportToExcel( false );
		}

		/// <summary>
		/// The details text holds the product name and version, the message, and the full exception
		/// text with its stack.
		/// </summary>
		private void btnDetail_Click( object sender, EventArgs e )
		{
			if( this.lastEx != null )
				MessageBox.Show( this, (GlobalVersion.MekmProductName + " " + GlobalVersion.MekmDisplayFullVersion2) + "\r\n-------------\r\n" + this.lastEx.Message + "\r\n-------------\r\n" + this.lastEx.ToString(), CommonTranslations.ErrorMessage );
		}

		private void btnCopyMessage_Click( object sender, EventArgs e )
		{
			// The copied text has the same layout as the Details message box.
			Clipboard.SetText( (GlobalVersion.MekmProductName + " " + GlobalVersion.MekmDisplayFullVersion2) + "\r\n-------------\r\n" + this.lastEx.Message + "\r\n-------------\r\n" + this.lastEx.ToString() );
		}

		private void btnMail_Click( object sender, EventArgs e )
		{

		}

		private void btnRetry_Click( object sender, EventArgs e )
		{
			this.forceReloadAll = true;
			// The one-millisecond timer runs the reload from the message loop after the click. Its
			// tick stops it, so the reload runs only once.
			this.tmrRefreshData.Start();
		}

		/// <summary>
		/// The scope IDs the current rights were computed for. With no module selection it holds
		/// just Guid.Empty.
		/// </summary>
		private List<Guid> actualScopes = new List<Guid>();
		private bool ActualScopesEqual()
		{
			// The comparison ignores order. Equal counts plus containment are treated as equal.
			if( this.SelectedModulRows.Scopes.Count != this.actualScopes.Count )
				return false;
			foreach( Guid guid in this.SelectedModulRows.Scopes )
				if( !this.actualScopes.Contains( guid ) )
					return false;
			return true;
		}

		/// <summary>
		/// Recomputes the view-all, partial-view and add rights when the user or the selected
		/// scopes have changed, and applies them to the toolbar, the new button and the import
		/// list. It does nothing while the control is inactive.
		/// </summary>
		private void SetSoftwareRights( ValsaRa.SoftwareUser softwareUser )
		{
			if( !this.Activated )
			{
				return;
			}
			// Rights are recomputed only when the user or the selected scopes change.
			if( this.actualSoftwareUser == softwareUser && this.ActualScopesEqual() )
				return;
			this.actualSoftwareUser = softwareUser;

			// The current scopes are stored before the rights are computed, so the next call with
			// the same selection returns early.
			this.actualScopes.Clear();
			if( this.SelectedModulRows == null )
				this.actualScopes.Add( Guid.Empty );
			else
				this.actualScopes.AddRange( this.SelectedModulRows.Scopes );
			// No user, or an admin, gets every right.
			if( this.actualSoftwareUser == null || this.actualSoftwareUser.IsAdmin )
			{
				this.mayViewAll = true;
				this.mayViewPart = true;
				this.mayAdd = true;
			}
			else
			{
				// View-all needs the right on every selected scope. Partial view needs it on at
				// least one.
				this.mayViewAll = this.actualSoftwareUser.HasScopeRightForAllScopes( ValsaRa.SoftwareUser.ScopeRightNames.InvoiceView, this.SelectedModulScopes );
				if( this.mayViewAll )
				{
					this.mayViewPart = true;
				}
				else
				{
					this.mayViewPart = this.actualSoftwareUser.HasScopeRightForOneScope( ValsaRa.SoftwareUser.ScopeRightNames.InvoiceView, this.SelectedModulScopes );
				}

				this.mayAdd = this.actualSoftwareUser.HasScopeRightForOneScope( ValsaRa.SoftwareUser.ScopeRightNames.InvoiceAddEdit, this.SelectedModulScopes );
			}

			// The toolbar follows the partial-view right. New-invoice and import follow the add
			// right.
			this.tbMenue.Enabled = this.mayViewPart;

			this.btnNew.Enabled = this.mayAdd;
			// The import list is rebuilt now that the user is known, so it honours the
			// InvoiceAddEdit scope rights.
			this.LoadImportButtons();
		}

		/// <summary>
		/// Disposing the components container also disposes the three timers created with it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Owns the timers created in InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Designer-built layout. It creates the toolbar, the partial-rights banner and a tab
		/// control with five pages: no data, no rights, loading, error, and the grid. The pages are
		/// switched by code in the refresh methods. It also wires the grid, button and timer events
		/// and sets the refresh timer to 1 ms and the blink timer to 500 ms.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ctrlFinanceState ) );
			this.tmrRefreshData = new System.Windows.Forms.Timer( this.components );
			this.tmrInvalidate = new System.Windows.Forms.Timer( this.components );
			this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
			this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
			this.picNoRights2 = new System.Windows.Forms.PictureBox();
			this.InvisibleTab = new IxleRia.SolreLin.RwInvisibleTabControl();
			this.tabNoData = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.groupNoData = new System.Windows.Forms.GroupBox();
			this.lblNoData = new System.Windows.Forms.Label();
			this.tabNoRights = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.groupNoRight = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lblNoRight = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabLoading = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblInvoiceLoading = new System.Windows.Forms.Label();
			this.tabError = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.btnRetry = new System.Windows.Forms.Button();
			this.picError = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.btnCopyMessage = new System.Windows.Forms.Button();
			this.btnDetail = new System.Windows.Forms.Button();
			this.btnMail = new System.Windows.Forms.Button();
			this.lblErrorMessage = new System.Windows.Forms.Label();
			this.tabState = new System.Windows.Forms.TabPage();
			this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
			this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
			this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnImport = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnNew = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnShowSplitOriginal = new IxleRia.SolreLin.RwToolStripButtonCheckedImage();
			this.btnShowDoNotInvoice = new IxleRia.SolreLin.RwToolStripButtonCheckedImage();
			this.btnShowDeleted = new IxleRia.SolreLin.RwToolStripButtonCheckedImage();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnFinanceState = new System.Windows.Forms.ToolStripButton();
			this.btnInvoice = new System.Windows.Forms.ToolStripButton();
			this.btnItems = new System.Windows.Forms.ToolStripButton();
			this.btnDocuments = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolCmbHistTime = new System.Windows.Forms.ToolStripComboBox();
			this.btnUserDefinedRange = new System.Windows.Forms.ToolStripButton();
			this.toolBtnFirst = new System.Windows.Forms.ToolStripButton();
			this.toolBtnPrev = new System.Windows.Forms.ToolStripButton();
			this.toolBtnNext = new System.Windows.Forms.ToolStripButton();
			this.toolBtnLast = new System.Windows.Forms.ToolStripButton();
			this.toolLabelFilterRange = new System.Windows.Forms.ToolStripLabel();
			this.barLoadState = new System.Windows.Forms.ToolStripProgressBar();
			this.tmrBlink = new System.Windows.Forms.Timer( this.components );
			this.tablePartlyRights.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.picNoRights2 ) ).BeginInit();
			this.InvisibleTab.SuspendLayout();
			this.tabNoData.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupNoData.SuspendLayout();
			this.tabNoRights.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.groupNoRight.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).BeginInit();
			this.tabLoading.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabError.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.picError ) ).BeginInit();
			this.tableLayoutPanel7.SuspendLayout();
			this.tabState.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.dgvData ) ).BeginInit();
			this.tbMenue.SuspendLayout();
			this.SuspendLayout();
			// 
			// tmrRefreshData
			// 
			this.tmrRefreshData.Interval = 1;
			this.tmrRefreshData.Tick += new System.EventHandler( this.tmrRefreshData_Tick );
			// 
			// tmrInvalidate
			// 
			this.tmrInvalidate.Interval = 1000;
			// 
			// tablePartlyRights
			// 
			this.tablePartlyRights.AutoSize = true;
			this.tablePartlyRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tablePartlyRights.ColumnCount = 2;
			this.tablePartlyRights.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
			this.tablePartlyRights.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tablePartlyRights.Controls.Add( this.lblOnlyPartlyRights, 1, 0 );
			this.tablePartlyRights.Controls.Add( this.picNoRights2, 0, 0 );
			this.tablePartlyRights.Dock = System.Windows.Forms.DockStyle.Top;
			this.tablePartlyRights.Location = new System.Drawing.Point( 0, 26 );
			this.tablePartlyRights.Name = "tablePartlyRights";
			this.tablePartlyRights.RowCount = 1;
			this.tablePartlyRights.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tablePartlyRights.Size = new System.Drawing.Size( 753, 34 );
			this.tablePartlyRights.TabIndex = 9;
			// 
			// lblOnlyPartlyRights
			// 
			this.lblOnlyPartlyRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblOnlyPartlyRights.Location = new System.Drawing.Point( 37, 10 );
			this.lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
			this.lblOnlyPartlyRights.Size = new System.Drawing.Size( 308, 13 );
			this.lblOnlyPartlyRights.TabIndex = 1;
			this.lblOnlyPartlyRights.Text = "Sie haben nicht das Recht alle ausgewählten Module zu sehen!";
			this.lblOnlyPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picNoRights2
			// 
			this.picNoRights2.Image = global::MEKM3.Properties.Resources.SwLogin;
			this.picNoRights2.Location = new System.Drawing.Point( 1, 1 );
			this.picNoRights2.Margin = new System.Windows.Forms.Padding( 1 );
			this.picNoRights2.Name = "picNoRights2";
			this.picNoRights2.Size = new System.Drawing.Size( 32, 32 );
			this.picNoRights2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picNoRights2.TabIndex = 0;
			this.picNoRights2.TabStop = false;
			// 
			// InvisibleTab
			// 
			this.InvisibleTab.Controls.Add( this.tabNoData );
			this.InvisibleTab.Controls.Add( this.tabNoRights );
			this.InvisibleTab.Controls.Add( this.tabLoading );
			this.InvisibleTab.Controls.Add( this.tabError );
			this.InvisibleTab.Controls.Add( this.tabState );
			this.InvisibleTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InvisibleTab.ItemSize = new System.Drawing.Size( 75, 15 );
			this.InvisibleTab.Location = new System.Drawing.Point( 0, 60 );
			this.InvisibleTab.Name = "InvisibleTab";
			this.InvisibleTab.SelectedIndex = 0;
			this.InvisibleTab.Size = new System.Drawing.Size( 753, 463 );
			this.InvisibleTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.InvisibleTab.SmartSwitch = false;
			this.InvisibleTab.TabIndex = 7;
			this.InvisibleTab.TabOutsideBackColor = System.Drawing.Color.Empty;
			this.InvisibleTab.SelectedIndexChanged += new System.EventHandler( this.InvisibleTab_SelectedIndexChanged );
			// 
			// tabNoData
			// 
			this.tabNoData.BackColor = System.Drawing.SystemColors.Control;
			this.tabNoData.Controls.Add( this.tableLayoutPanel3 );
			this.tabNoData.Location = new System.Drawing.Point( 0, 15 );
			this.tabNoData.Margin = new System.Windows.Forms.Padding( 0 );
			this.tabNoData.Name = "tabNoData";
			this.tabNoData.Size = new System.Drawing.Size( 753, 448 );
			this.tabNoData.TabIndex = 0;
			this.tabNoData.Text = "no data";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel3.Controls.Add( this.groupNoData, 0, 0 );
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point( 0, 0 );
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel3.Size = new System.Drawing.Size( 753, 448 );
			this.tableLayoutPanel3.TabIndex = 3;
			// 
			// groupNoData
			// 
			this.groupNoData.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupNoData.AutoSize = true;
			this.groupNoData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupNoData.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.groupNoData.Controls.Add( this.lblNoData );
			this.groupNoData.Location = new System.Drawing.Point( 252, 160 );
			this.groupNoData.Name = "groupNoData";
			this.groupNoData.Size = new System.Drawing.Size( 249, 128 );
			this.groupNoData.TabIndex = 2;
			this.groupNoData.TabStop = false;
			// 
			// lblNoData
			// 
			this.lblNoData.AutoSize = true;
			this.lblNoData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNoData.Font = new System.Drawing.Font( "Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblNoData.Location = new System.Drawing.Point( 3, 16 );
			this.lblNoData.Name = "lblNoData";
			this.lblNoData.Padding = new System.Windows.Forms.Padding( 40 );
			this.lblNoData.Size = new System.Drawing.Size( 243, 109 );
			this.lblNoData.TabIndex = 0;
			this.lblNoData.Text = "Keine Daten!";
			// 
			// tabNoRights
			// 
			this.tabNoRights.BackColor = System.Drawing.SystemColors.Control;
			this.tabNoRights.Controls.Add( this.tableLayoutPanel4 );
			this.tabNoRights.Location = new System.Drawing.Point( 0, 15 );
			this.tabNoRights.Margin = new System.Windows.Forms.Padding( 0 );
			this.tabNoRights.Name = "tabNoRights";
			this.tabNoRights.Size = new System.Drawing.Size( 753, 448 );
			this.tabNoRights.TabIndex = 1;
			this.tabNoRights.Text = "no rights";
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.tableLayoutPanel4.ColumnCount = 1;
			this.tableLayoutPanel4.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel4.Controls.Add( this.groupNoRight, 0, 0 );
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point( 0, 0 );
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel4.Size = new System.Drawing.Size( 753, 448 );
			this.tableLayoutPanel4.TabIndex = 4;
			// 
			// groupNoRight
			// 
			this.groupNoRight.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupNoRight.AutoSize = true;
			this.groupNoRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupNoRight.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.groupNoRight.Controls.Add( this.tableLayoutPanel2 );
			this.groupNoRight.Location = new System.Drawing.Point( 143, 156 );
			this.groupNoRight.Name = "groupNoRight";
			this.groupNoRight.Size = new System.Drawing.Size( 466, 136 );
			this.groupNoRight.TabIndex = 3;
			this.groupNoRight.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel2.Controls.Add( this.lblNoRight, 0, 2 );
			this.tableLayoutPanel2.Controls.Add( this.pictureBox1, 0, 1 );
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point( 3, 16 );
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 4;
			this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
			this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 25F ) );
			this.tableLayoutPanel2.Size = new System.Drawing.Size( 460, 117 );
			this.tableLayoutPanel2.TabIndex = 3;
			// 
			// lblNoRight
			// 
			this.lblNoRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblNoRight.AutoSize = true;
			this.lblNoRight.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblNoRight.Location = new System.Drawing.Point( 3, 79 );
			this.lblNoRight.Name = "lblNoRight";
			this.lblNoRight.Padding = new System.Windows.Forms.Padding( 12, 0, 12, 0 );
			this.lblNoRight.Size = new System.Drawing.Size( 454, 13 );
			this.lblNoRight.TabIndex = 0;
			this.lblNoRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
			this.lblNoRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
			this.pictureBox1.Location = new System.Drawing.Point( 206, 28 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size( 48, 48 );
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// tabLoading
			// 
			this.tabLoading.BackColor = System.Drawing.SystemColors.Control;
			this.tabLoading.Controls.Add( this.tableLayoutPanel1 );
			this.tabLoading.Location = new System.Drawing.Point( 0, 15 );
			this.tabLoading.Margin = new System.Windows.Forms.Padding( 0 );
			this.tabLoading.Name = "tabLoading";
			this.tabLoading.Size = new System.Drawing.Size( 753, 448 );
			this.tabLoading.TabIndex = 4;
			this.tabLoading.Text = "loading";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel1.Controls.Add( this.groupBox1, 0, 0 );
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel1.Size = new System.Drawing.Size( 753, 448 );
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupBox1.AutoSize = true;
			this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox1.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.groupBox1.Controls.Add( this.lblInvoiceLoading );
			this.groupBox1.Location = new System.Drawing.Point( 184, 160 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 384, 128 );
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// lblInvoiceLoading
			// 
			this.lblInvoiceLoading.AutoSize = true;
			this.lblInvoiceLoading.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblInvoiceLoading.Font = new System.Drawing.Font( "Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblInvoiceLoading.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.lblInvoiceLoading.Location = new System.Drawing.Point( 3, 16 );
			this.lblInvoiceLoading.Name = "lblInvoiceLoading";
			this.lblInvoiceLoading.Padding = new System.Windows.Forms.Padding( 40 );
			this.lblInvoiceLoading.Size = new System.Drawing.Size( 378, 109 );
			this.lblInvoiceLoading.TabIndex = 1;
			this.lblInvoiceLoading.Text = "Daten werden geladen...";
			// 
			// tabError
			// 
			this.tabError.BackColor = System.Drawing.SystemColors.Control;
			this.tabError.Controls.Add( this.tableLayoutPanel5 );
			this.tabError.Location = new System.Drawing.Point( 0, 15 );
			this.tabError.Margin = new System.Windows.Forms.Padding( 0 );
			this.tabError.Name = "tabError";
			this.tabError.Size = new System.Drawing.Size( 753, 448 );
			this.tabError.TabIndex = 5;
			this.tabError.Text = "error";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.tableLayoutPanel5.ColumnCount = 1;
			this.tableLayoutPanel5.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel5.Controls.Add( this.groupBox2, 0, 0 );
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point( 0, 0 );
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
			this.tableLayoutPanel5.Size = new System.Drawing.Size( 753, 448 );
			this.tableLayoutPanel5.TabIndex = 5;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupBox2.AutoSize = true;
			this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox2.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.groupBox2.Controls.Add( this.tableLayoutPanel6 );
			this.groupBox2.Location = new System.Drawing.Point( 195, 160 );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding( 6, 0, 6, 6 );
			this.groupBox2.Size = new System.Drawing.Size( 363, 127 );
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.AutoSize = true;
			this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel6.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel6.ColumnCount = 3;
			this.tableLayoutPanel6.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
			this.tableLayoutPanel6.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel6.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
			this.tableLayoutPanel6.Controls.Add( this.btnRetry, 2, 1 );
			this.tableLayoutPanel6.Controls.Add( this.picError, 0, 0 );
			this.tableLayoutPanel6.Controls.Add( this.tableLayoutPanel7, 0, 1 );
			this.tableLayoutPanel6.Controls.Add( this.lblErrorMessage, 1, 0 );
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Location = new System.Drawing.Point( 6, 13 );
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 2;
			this.tableLayoutPanel6.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tableLayoutPanel6.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tableLayoutPanel6.Size = new System.Drawing.Size( 351, 108 );
			this.tableLayoutPanel6.TabIndex = 3;
			// 
			// btnRetry
			// 
			this.btnRetry.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btnRetry.AutoSize = true;
			this.btnRetry.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRetry.DialogResult = System.Windows.Forms.DialogResult.Retry;
			this.btnRetry.Location = new System.Drawing.Point( 267, 75 );
			this.btnRetry.Margin = new System.Windows.Forms.Padding( 3, 3, 3, 6 );
			this.btnRetry.Name = "btnRetry";
			this.btnRetry.Padding = new System.Windows.Forms.Padding( 2 );
			this.btnRetry.Size = new System.Drawing.Size( 81, 27 );
			this.btnRetry.TabIndex = 9;
			this.btnRetry.Text = "Wiederholen";
			this.btnRetry.UseVisualStyleBackColor = true;
			this.btnRetry.Click += new System.EventHandler( this.btnRetry_Click );
			// 
			// picError
			// 
			this.picError.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.picError.Image = global::MEKM3.Properties.Resources.error;
			this.picError.Location = new System.Drawing.Point( 9, 9 );
			this.picError.Margin = new System.Windows.Forms.Padding( 9, 9, 3, 3 );
			this.picError.Name = "picError";
			this.picError.Size = new System.Drawing.Size( 48, 48 );
			this.picError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picError.TabIndex = 1;
			this.picError.TabStop = false;
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.AutoSize = true;
			this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel7.ColumnCount = 3;
			this.tableLayoutPanel6.SetColumnSpan( this.tableLayoutPanel7, 2 );
			this.tableLayoutPanel7.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 33.33333F ) );
			this.tableLayoutPanel7.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 33.33333F ) );
			this.tableLayoutPanel7.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 33.33333F ) );
			this.tableLayoutPanel7.Controls.Add( this.btnCopyMessage, 1, 0 );
			this.tableLayoutPanel7.Controls.Add( this.btnDetail, 0, 0 );
			this.tableLayoutPanel7.Controls.Add( this.btnMail, 2, 0 );
			this.tableLayoutPanel7.Location = new System.Drawing.Point( 0, 72 );
			this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding( 0, 12, 3, 3 );
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tableLayoutPanel7.Size = new System.Drawing.Size( 261, 33 );
			this.tableLayoutPanel7.TabIndex = 8;
			// 
			// btnCopyMessage
			// 
			this.btnCopyMessage.AutoSize = true;
			this.btnCopyMessage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCopyMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCopyMessage.Image = global::MEKM3.Properties.Resources.copy;
			this.btnCopyMessage.Location = new System.Drawing.Point( 90, 3 );
			this.btnCopyMessage.Name = "btnCopyMessage";
			this.btnCopyMessage.Padding = new System.Windows.Forms.Padding( 2 );
			this.btnCopyMessage.Size = new System.Drawing.Size( 81, 27 );
			this.btnCopyMessage.TabIndex = 6;
			this.btnCopyMessage.Text = "Kopieren";
			this.btnCopyMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnCopyMessage.UseVisualStyleBackColor = true;
			this.btnCopyMessage.Click += new System.EventHandler( this.btnCopyMessage_Click );
			// 
			// btnDetail
			// 
			this.btnDetail.AutoSize = true;
			this.btnDetail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDetail.Image = global::MEKM3.Properties.Resources.ArrowDown16;
			this.btnDetail.Location = new System.Drawing.Point( 3, 3 );
			this.btnDetail.Name = "btnDetail";
			this.btnDetail.Padding = new System.Windows.Forms.Padding( 2 );
			this.btnDetail.Size = new System.Drawing.Size( 81, 27 );
			this.btnDetail.TabIndex = 3;
			this.btnDetail.Text = "Details";
			this.btnDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnDetail.UseVisualStyleBackColor = true;
			this.btnDetail.Click += new System.EventHandler( this.btnDetail_Click );
			// 
			// btnMail
			// 
			this.btnMail.AutoSize = true;
			this.btnMail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnMail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMail.Image = global::MEKM3.Properties.Resources.Mailer16;
			this.btnMail.Location = new System.Drawing.Point( 177, 3 );
			this.btnMail.Name = "btnMail";
			this.btnMail.Padding = new System.Windows.Forms.Padding( 2 );
			this.btnMail.Size = new System.Drawing.Size( 81, 27 );
			this.btnMail.TabIndex = 7;
			this.btnMail.Text = "Melden...";
			this.btnMail.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnMail.UseVisualStyleBackColor = true;
			this.btnMail.Visible = false;
			this.btnMail.Click += new System.EventHandler( this.btnMail_Click );
			// 
			// lblErrorMessage
			// 
			this.lblErrorMessage.AutoSize = true;
			this.tableLayoutPanel6.SetColumnSpan( this.lblErrorMessage, 2 );
			this.lblErrorMessage.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblErrorMessage.Location = new System.Drawing.Point( 63, 9 );
			this.lblErrorMessage.Margin = new System.Windows.Forms.Padding( 3, 9, 3, 0 );
			this.lblErrorMessage.Name = "lblErrorMessage";
			this.lblErrorMessage.Padding = new System.Windows.Forms.Padding( 0, 0, 9, 0 );
			this.lblErrorMessage.Size = new System.Drawing.Size( 50, 13 );
			this.lblErrorMessage.TabIndex = 0;
			this.lblErrorMessage.Text = "~error";
			this.lblErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabState
			// 
			this.tabState.BackColor = System.Drawing.SystemColors.Control;
			this.tabState.Controls.Add( this.dgvData );
			this.tabState.Location = new System.Drawing.Point( 0, 15 );
			this.tabState.Margin = new System.Windows.Forms.Padding( 0 );
			this.tabState.Name = "tabState";
			this.tabState.Size = new System.Drawing.Size( 753, 448 );
			this.tabState.TabIndex = 3;
			this.tabState.Text = "status";
			// 
			// dgvData
			// 
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToDeleteRows = false;
			this.dgvData.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ) );
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 222 ) ) ) ), ( (int)( ( (byte)( 229 ) ) ) ) );
			this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
			this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvData.Location = new System.Drawing.Point( 0, 0 );
			this.dgvData.Margin = new System.Windows.Forms.Padding( 2 );
			this.dgvData.MultiSelect = false;
			this.dgvData.Name = "dgvData";
			this.dgvData.NoDataText = "keine Daten verfügbar";
			this.dgvData.NoDataVisible = false;
			this.dgvData.RowHeadersVisible = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 220 ) ) ) ), ( (int)( ( (byte)( 227 ) ) ) ), ( (int)( ( (byte)( 234 ) ) ) ) );
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvData.RowTemplate.Height = 24;
			this.dgvData.RwDisableDoubleBuffered = false;
			this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvData.Size = new System.Drawing.Size( 753, 448 );
			this.dgvData.TabIndex = 0;
			this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvData_CellDoubleClick );
			this.dgvData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler( this.dgvData_CellFormatting );
			this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.dgvData_ColumnHeaderMouseClick );
			this.dgvData.ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler( this.dgvData_ColumnStateChanged );
			this.dgvData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler( this.dgvData_ColumnWidthChanged );
			// 
			// tbMenue
			// 
			this.tbMenue.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ) );
			this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tbMenue.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.btnRefresh,
            this.toolStripSeparator4,
            this.btnImport,
            this.btnNew,
            this.btnEdit,
            this.toolStripSeparator1,
            this.btnExportExcel,
            this.toolStripSeparator5,
            this.btnShowSplitOriginal,
            this.btnShowDoNotInvoice,
            this.btnShowDeleted,
            this.toolStripSeparator2,
            this.btnFinanceState,
            this.btnInvoice,
            this.btnItems,
            this.btnDocuments,
            this.toolStripSeparator3,
            this.toolCmbHistTime,
            this.btnUserDefinedRange,
            this.toolBtnFirst,
            this.toolBtnPrev,
            this.toolBtnNext,
            this.toolBtnLast,
            this.toolLabelFilterRange,
            this.barLoadState} );
			this.tbMenue.Location = new System.Drawing.Point( 0, 0 );
			this.tbMenue.Name = "tbMenue";
			this.tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tbMenue.Size = new System.Drawing.Size( 753, 26 );
			this.tbMenue.TabIndex = 1;
			this.tbMenue.Text = "toolStrip1";
			// 
			// btnColumn
			// 
			this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
			this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnColumn.Name = "btnColumn";
			this.btnColumn.Size = new System.Drawing.Size( 29, 23 );
			this.btnColumn.Text = "toolStripButton1";
			this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
			this.btnColumn.DropDownOpening += new System.EventHandler( this.btnColumn_DropDownOpening );
			// 
			// btnRefresh
			// 
			this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRefresh.Image = global::MEKM3.Properties.Resources.RefreshMan;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size( 23, 23 );
			this.btnRefresh.Text = "toolStripButton1";
			this.btnRefresh.ToolTipText = "Darstellung aktualisieren";
			this.btnRefresh.Click += new System.EventHandler( this.btnRefresh_Click );
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding( 0, 3, 0, 0 );
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size( 6, 23 );
			// 
			// btnImport
			// 
			this.btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnImport.Image = ( (System.Drawing.Image)( resources.GetObject( "btnImport.Image" ) ) );
			this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size( 29, 23 );
			this.btnImport.Text = "Rechnungen importieren";
			// 
			// btnNew
			// 
			this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnNew.Image = ( (System.Drawing.Image)( resources.GetObject( "btnNew.Image" ) ) );
			this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size( 23, 23 );
			this.btnNew.Text = "~Neue Rechnung hinzufügen";
			this.btnNew.Click += new System.EventHandler( this.btnNew_Click );
			// 
			// btnEdit
			// 
			this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEdit.Enabled = false;
			this.btnEdit.Image = ( (System.Drawing.Image)( resources.GetObject( "btnEdit.Image" ) ) );
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size( 23, 23 );
			this.btnEdit.Text = "~Rechnung editieren";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding( 0, 3, 0, 0 );
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 23 );
			// 
			// btnExportExcel
			// 
			this.btnExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportExcel.Image = global::MEKM3.Properties.Resources.ExportExcel;
			this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportExcel.Name = "btnExportExcel";
			this.btnExportExcel.Size = new System.Drawing.Size( 23, 23 );
			this.btnExportExcel.Text = "Nach Excel exportieren";
			this.btnExportExcel.Click += new System.EventHandler( this.btnExportExcel_Click );
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding( 0, 3, 0, 0 );
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size( 6, 23 );
			// 
			// btnShowSplitOriginal
			// 
			this.btnShowSplitOriginal.CheckOnClick = true;
			this.btnShowSplitOriginal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnShowSplitOriginal.Enabled = false;
			this.btnShowSplitOriginal.Image = ( (System.Drawing.Image)( resources.GetObject( "btnShowSplitOriginal.Image" ) ) );
			this.btnShowSplitOriginal.ImageChecked = null;
			this.btnShowSplitOriginal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowSplitOriginal.Name = "btnShowSplitOriginal";
			this.btnShowSplitOriginal.Size = new System.Drawing.Size( 23, 23 );
			this.btnShowSplitOriginal.Text = "Gesplittete Originalrechnungen mit anzeigen";
			// 
			// btnShowDoNotInvoice
			// 
			this.btnShowDoNotInvoice.CheckOnClick = true;
			this.btnShowDoNotInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnShowDoNotInvoice.Enabled = false;
			this.btnShowDoNotInvoice.Image = ( (System.Drawing.Image)( resources.GetObject( "btnShowDoNotInvoice.Image" ) ) );
			this.btnShowDoNotInvoice.ImageChecked = null;
			this.btnShowDoNotInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowDoNotInvoice.Name = "btnShowDoNotInvoice";
			this.btnShowDoNotInvoice.Size = new System.Drawing.Size( 23, 23 );
			this.btnShowDoNotInvoice.Text = "Ignorierte Rechnungen mit anzeigen";
			// 
			// btnShowDeleted
			// 
			this.btnShowDeleted.CheckOnClick = true;
			this.btnShowDeleted.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnShowDeleted.Enabled = false;
			this.btnShowDeleted.Image = ( (System.Drawing.Image)( resources.GetObject( "btnShowDeleted.Image" ) ) );
			this.btnShowDeleted.ImageChecked = null;
			this.btnShowDeleted.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnShowDeleted.Name = "btnShowDeleted";
			this.btnShowDeleted.Size = new System.Drawing.Size( 23, 23 );
			this.btnShowDeleted.Text = "Gelöschte Rechnungen mit anzeigen";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding( 0, 3, 0, 0 );
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 23 );
			// 
			// btnFinanceState
			// 
			this.btnFinanceState.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.btnFinanceState.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnFinanceState.Enabled = false;
			this.btnFinanceState.Image = ( (System.Drawing.Image)( resources.GetObject( "btnFinanceState.Image" ) ) );
			this.btnFinanceState.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFinanceState.Name = "btnFinanceState";
			this.btnFinanceState.Size = new System.Drawing.Size( 23, 23 );
			this.btnFinanceState.Text = "Finanzstatus";
			// 
			// btnInvoice
			// 
			this.btnInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnInvoice.Image = ( (System.Drawing.Image)( resources.GetObject( "btnInvoice.Image" ) ) );
			this.btnInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnInvoice.Name = "btnInvoice";
			this.btnInvoice.Size = new System.Drawing.Size( 23, 23 );
			this.btnInvoice.Text = "Rechnungsliste";
			this.btnInvoice.Click += new System.EventHandler( this.btnInvoice_Click );
			// 
			// btnItems
			// 
			this.btnItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnItems.Image = ( (System.Drawing.Image)( resources.GetObject( "btnItems.Image" ) ) );
			this.btnItems.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnItems.Name = "btnItems";
			this.btnItems.Size = new System.Drawing.Size( 23, 23 );
			this.btnItems.Text = "Buchungsliste";
			this.btnItems.Click += new System.EventHandler( this.btnItems_Click );
			// 
			// btnDocuments
			// 
			this.btnDocuments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDocuments.Image = ( (System.Drawing.Image)( resources.GetObject( "btnDocuments.Image" ) ) );
			this.btnDocuments.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDocuments.Name = "btnDocuments";
			this.btnDocuments.Size = new System.Drawing.Size( 23, 23 );
			this.btnDocuments.Text = "Dokumente";
			this.btnDocuments.Click += new System.EventHandler( this.btnDocuments_Click );
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding( 0, 3, 0, 0 );
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size( 6, 23 );
			// 
			// toolCmbHistTime
			// 
			this.toolCmbHistTime.AutoSize = false;
			this.toolCmbHistTime.DropDownHeight = 300;
			this.toolCmbHistTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolCmbHistTime.Enabled = false;
			this.toolCmbHistTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.toolCmbHistTime.IntegralHeight = false;
			this.toolCmbHistTime.Margin = new System.Windows.Forms.Padding( 5, 0, 1, 0 );
			this.toolCmbHistTime.MaxDropDownItems = 15;
			this.toolCmbHistTime.Name = "toolCmbHistTime";
			this.toolCmbHistTime.Size = new System.Drawing.Size( 75, 23 );
			this.toolCmbHistTime.ToolTipText = "~Bereichsgröße";
			// 
			// btnUserDefinedRange
			// 
			this.btnUserDefinedRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnUserDefinedRange.Enabled = false;
			this.btnUserDefinedRange.Image = global::MEKM3.Properties.Resources.UserDefinedRange;
			this.btnUserDefinedRange.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUserDefinedRange.Margin = new System.Windows.Forms.Padding( 3, 1, 0, 2 );
			this.btnUserDefinedRange.Name = "btnUserDefinedRange";
			this.btnUserDefinedRange.Size = new System.Drawing.Size( 23, 23 );
			this.btnUserDefinedRange.Text = "toolStripButton1";
			this.btnUserDefinedRange.ToolTipText = "Bereich eingeben";
			// 
			// toolBtnFirst
			// 
			this.toolBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnFirst.Enabled = false;
			this.toolBtnFirst.Image = global::MEKM3.Properties.Resources.ArchivFirst;
			this.toolBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnFirst.Name = "toolBtnFirst";
			this.toolBtnFirst.Size = new System.Drawing.Size( 23, 23 );
			this.toolBtnFirst.Text = "toolStripButton1";
			this.toolBtnFirst.ToolTipText = "~erster Bereich mit Daten";
			// 
			// toolBtnPrev
			// 
			this.toolBtnPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnPrev.Enabled = false;
			this.toolBtnPrev.Image = global::MEKM3.Properties.Resources.ArchivPrev;
			this.toolBtnPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnPrev.Name = "toolBtnPrev";
			this.toolBtnPrev.Size = new System.Drawing.Size( 23, 23 );
			this.toolBtnPrev.Text = "toolStripButton1";
			this.toolBtnPrev.ToolTipText = "~vorheriger Bereich";
			// 
			// toolBtnNext
			// 
			this.toolBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnNext.Enabled = false;
			this.toolBtnNext.Image = global::MEKM3.Properties.Resources.ArchivNext;
			this.toolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnNext.Name = "toolBtnNext";
			this.toolBtnNext.Size = new System.Drawing.Size( 23, 23 );
			this.toolBtnNext.Text = "toolStripButton1";
			this.toolBtnNext.ToolTipText = "~nächster Bereich";
			// 
			// toolBtnLast
			// 
			this.toolBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBtnLast.Enabled = false;
			this.toolBtnLast.Image = global::MEKM3.Properties.Resources.ArchivLast;
			this.toolBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBtnLast.Name = "toolBtnLast";
			this.toolBtnLast.Size = new System.Drawing.Size( 23, 23 );
			this.toolBtnLast.Text = "toolStripButton1";
			this.toolBtnLast.ToolTipText = "~aktueller Bereich";
			// 
			// toolLabelFilterRange
			// 
			this.toolLabelFilterRange.Enabled = false;
			this.toolLabelFilterRange.Margin = new System.Windows.Forms.Padding( 2, 1, 2, 2 );
			this.toolLabelFilterRange.Name = "toolLabelFilterRange";
			this.toolLabelFilterRange.Size = new System.Drawing.Size( 74, 23 );
			this.toolLabelFilterRange.Text = "~FilterRange";
			this.toolLabelFilterRange.ToolTipText = "~Angezeigter Bereich";
			// 
			// barLoadState
			// 
			this.barLoadState.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.barLoadState.AutoSize = false;
			this.barLoadState.Margin = new System.Windows.Forms.Padding( 1, 1, 5, 1 );
			this.barLoadState.Name = "barLoadState";
			this.barLoadState.Size = new System.Drawing.Size( 100, 16 );
			// 
			// tmrBlink
			// 
			this.tmrBlink.Interval = 500;
			this.tmrBlink.Tick += new System.EventHandler( this.tmrBlink_Tick );
			// 
			// ctrlFinanceState
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::MEKM3.Properties.Resources.back400Relief;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Controls.Add( this.InvisibleTab );
			this.Controls.Add( this.tablePartlyRights );
			this.Controls.Add( this.tbMenue );
			this.DoubleBuffered = true;
			this.Name = "ctrlFinanceState";
			this.Size = new System.Drawing.Size( 753, 523 );
			this.tablePartlyRights.ResumeLayout( false );
			this.tablePartlyRights.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.picNoRights2 ) ).EndInit();
			this.InvisibleTab.ResumeLayout( false );
			this.tabNoData.ResumeLayout( false );
			this.tableLayoutPanel3.ResumeLayout( false );
			this.tableLayoutPanel3.PerformLayout();
			this.groupNoData.ResumeLayout( false );
			this.groupNoData.PerformLayout();
			this.tabNoRights.ResumeLayout( false );
			this.tableLayoutPanel4.ResumeLayout( false );
			this.tableLayoutPanel4.PerformLayout();
			this.groupNoRight.ResumeLayout( false );
			this.groupNoRight.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout( false );
			this.tableLayoutPanel2.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit();
			this.tabLoading.ResumeLayout( false );
			this.tableLayoutPanel1.ResumeLayout( false );
			this.tableLayoutPanel1.PerformLayout();
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.tabError.ResumeLayout( false );
			this.tableLayoutPanel5.ResumeLayout( false );
			this.tableLayoutPanel5.PerformLayout();
			this.groupBox2.ResumeLayout( false );
			this.groupBox2.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout( false );
			this.tableLayoutPanel6.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.picError ) ).EndInit();
			this.tableLayoutPanel7.ResumeLayout( false );
			this.tableLayoutPanel7.PerformLayout();
			this.tabState.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.dgvData ) ).EndInit();
			this.tbMenue.ResumeLayout( false );
			this.tbMenue.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		/// <summary>
		/// Public, so code outside this class can reach the grid.
		/// </summary>
		public  RwDataGridView dgvData;

		private ToolStripDropDownButton btnColumn;
		private ToolStripButton btnRefresh;
		private RwToolStrip tbMenue;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripLabel toolLabelFilterRange;
		private ToolStripComboBox toolCmbHistTime;
		private GroupBox groupNoRight;
		private GroupBox groupNoData;
		private Label lblNoData;
		private ToolStripButton toolBtnFirst;
		private ToolStripButton toolBtnPrev;
		private ToolStripButton toolBtnNext;
		private ToolStripButton toolBtnLast;
		private ToolStripButton btnExportExcel;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton btnUserDefinedRange;
		private ToolStripProgressBar barLoadState;
		/// <summary>
		/// Started by notifications and the retry button and stopped in its first tick, so each
		/// start gives one refresh.
		/// </summary>
		private Timer tmrRefreshData;
		private TableLayoutPanel tableLayoutPanel2;
		private Label lblNoRight;
		private PictureBox pictureBox1;
		private Timer tmrInvalidate;
		/// <summary>
		/// Its selected page shows the control's state, and each change of it calls EnableTools.
		/// </summary>
		private RwInvisibleTabControl InvisibleTab;
		private TabPage tabNoData;
		private TabPage tabNoRights;
		private TabPage tabState;
		private TableLayoutPanel tableLayoutPanel3;
		private TableLayoutPanel tableLayoutPanel4;
		/// <summary>
		/// Shown above the pages when only part of the selection may be viewed.
		/// </summary>
		private TableLayoutPanel tablePartlyRights;
		private Label lblOnlyPartlyRights;
		private PictureBox picNoRights2;
		private TabPage tabLoading;
		private TableLayoutPanel tableLayoutPanel1;
		private GroupBox groupBox1;
		private Label lblInvoiceLoading;
		private TabPage tabError;
		private TableLayoutPanel tableLayoutPanel5;
		private GroupBox groupBox2;
		private TableLayoutPanel tableLayoutPanel6;
		private Label lblErrorMessage;
		private PictureBox picError;
		private TableLayoutPanel tableLayoutPanel7;
		private Button btnCopyMessage;
		private Button btnDetail;
		private Button btnMail;
		private Button btnRetry;
		private ToolStripButton btnInvoice;
		private ToolStripButton btnItems;
		private ToolStripButton btnFinanceState;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton btnNew;
		private ToolStripButton btnEdit;

		#endregion

		private ToolStripSeparator toolStripSeparator5;

		private RwToolStripButtonCheckedImage btnShowSplitOriginal;
		private RwToolStripButtonCheckedImage btnShowDoNotInvoice;
		private RwToolStripButtonCheckedImage btnShowDeleted;
		/// <summary>
		/// Hidden unless at least one valid filter allows manual import. It is enabled only with
		/// the add right and at least one listed filter.
		/// </summary>
		private ToolStripDropDownButton btnImport;
		/// <summary>
		/// Runs every 500 ms once a cell is overdue, and toggles BlinkState while the control is
		/// active.
		/// </summary>
		private Timer tmrBlink;
		private ToolStripButton btnDocuments;
	}
}
