/*
 * Shows, in a modal dialog, the log entries of every module whose time lies in a short window
 * around one source entry, so that entries logged near a crash can be compared. The main
 * constructor queries a DlLogView table for that window, binds it to a grid whose columns are
 * built by AddColumns, and copies each column's visibility and width from the caller's grid. While
 * rows are painted, dgvData_CellFormatting asks ModulLog for the viewer's rights on each row's
 * module scopes and masks or formats cells to match. Showing real user, PK or comment data raises
 * a blinking confidentiality bar and records a manual trace step once. Double-clicking the module
 * cell stores that row's keys in the ScrollTo properties and closes with DialogResult.Yes, and
 * clicking an image-count cell opens frmLogImages.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System.Resources;
using MekmTranslator;
using ValsaRa;
using static ValsaRa.MekmDt;
using MEKM3;

namespace MEKM3
{
	/// <summary>
	/// Form that owns the search grid; the ScrollTo properties are its only output back to the
	/// caller after it closes.
	/// </summary>
	public class frmSearchCrash : TransForm
	{
		/// <summary>
		/// Module of the entry the search started from; rows of this module are drawn in grey text
		/// by the cell formatter.
		/// </summary>
		Guid SourceModulID;
		/// <summary>
		/// Centre of the search window; also shown in the form title.
		/// </summary>
		DateTime SourceTime;
		/// <summary>
		/// Screen point the dialog is placed under on load; null keeps the designer's CenterParent
		/// start position.
		/// </summary>
		Point? NewLocation;

		/// <summary>
		/// Source of the log token, the prohibition settings and the HasAnyRight checks used for
		/// every masked cell.
		/// </summary>
		ctrlModulLog ModulLog;

		Mekm3Sql Database;

		RwDataGridViewImageTextListColumn<Guid> colModulID;
		DataGridViewTextBoxColumn colLogNr;
		DataGridViewTextBoxColumn colMemPos;
		DataGridViewTextBoxColumn colLogTime;
		DataGridViewTextBoxColumn colCS3Time;
		RwDataGridViewImageTextListColumn<int> colLogAction;
		DataGridViewTextBoxColumn colDuration;
		DataGridViewTextBoxColumn colCrashSize;
		DataGridViewTextBoxColumn colMicSize;
		DataGridViewTextBoxColumn colCrashLevel;
		DataGridViewTextBoxColumn colMicLevel;
		RwDataGridViewImageTextListColumn<Guid> colUserID;
		RwDataGridViewImageTextListColumn<Guid> colPkNumber;
		RwDataGridViewImageTextListColumn<byte> colCrashImagesCount;
		DataGridViewTextBoxColumn colComment;
		DataGridViewTextBoxColumn colDummy;

		/// <summary>
		/// Module of the row chosen by double-click; stays Guid.Empty when the dialog is closed any
		/// other way.
		/// </summary>
		public Guid ScrollToModulID
		{
			get
			{
				return scrollToModulID;
			}
		}
		/// <summary>
		/// Log time of the chosen row; stays Globals.NullDate unless a module cell was
		/// double-clicked.
		/// </summary>
		public DateTime ScrollToLogTime
		{
			get
			{
				return scrollToLogTime;
			}
		}
		/// <summary>
		/// Memory position of the chosen row, or -1 when nothing was chosen.
		/// </summary>
		public int ScrollToMemPos
		{
			get
			{
				return scrollToMemPos;
			}
		}
		/// <summary>
		/// Log number of the chosen row, or -1 when nothing was chosen.
		/// </summary>
		public long ScrollToLogNr
		{
			get
			{
				return scrollToLogNr;
			}
		}
		/// <summary>
		/// Backing fields keep their "nothing chosen" defaults until dgvData_CellDoubleClick
		/// overwrites all four together.
		/// </summary>
		Guid scrollToModulID = Guid.Empty;
		DateTime scrollToLogTime = Globals.NullDate;
		int scrollToMemPos = -1;
		long scrollToLogNr = -1;

		/// <summary>
		/// Rows returned by the search query; the grid is bound to it and click handlers read typed
		/// rows from its DefaultView.
		/// </summary>
		DataSetDlLogView.DlLogViewDataTable dt;

		ImageList iListLogActions;
		ImageList iListDia;
		ImageList iListDiaHoover;

		/// <summary>
		/// Scope IDs per module, filled lazily during cell formatting so the scope lookup runs once
		/// per module instead of once per painted cell.
		/// </summary>
		Dictionary<Guid, Guid[]> CachedScopes = new Dictionary<Guid, Guid[]>();
		/// <summary>
		/// Scope IDs of the row currently being formatted; set at the start of each CellFormatting
		/// call and shared by every right check in that call, null when the row has no module
		/// value.
		/// </summary>
		Guid[] FormattingScopeIDs;

		/// <summary>
		/// Builds the form without data: Database and ModulLog stay null, so AddColumns(true)
		/// creates every column with null image lists and external tables and TranslateColumns and
		/// Translate see all header texts and the keys with their German defaults that the main
		/// constructor uses.
		/// </summary>
		public frmSearchCrash()
			: base()
		{
			InitializeComponent();
			Translate();
			AddColumns(true);
			TranslateColumns(dgvData.Columns);
			Translate("ViewLocked", "Anzeige gesperrt");
			Translate("Dataprotection", "Datenschutz");
			Translate("SearchCrashes", "Crashes im Zeitraum {0} ± 15 Sekunden");
		}

		/// <summary>
		/// Main constructor; dgv must already hold columns with the same names AddColumns creates,
		/// because their visibility and width are copied across.
		/// </summary>
		public frmSearchCrash(
			ctrlModulLog modulLog,
			Mekm3Sql Database,
			ImageList iListLogActions,
			ImageList iListDia,
			ImageList iListDiaHoover,
			RwDataGridView dgv,
			Guid SourceModulID,
			DateTime SourceTime,
			Point? NewLocation)
		{
			InitializeComponent();
			Translate();

			// All of these must be assigned before AddColumns(false), which reads Database,
			// ModulLog and the image lists while building columns.
			this.ModulLog = modulLog;

			this.Database = Database;

			this.iListLogActions = iListLogActions;
			this.iListDia = iListDia;
			this.iListDiaHoover = iListDiaHoover;

			this.SourceModulID = SourceModulID;
			this.SourceTime = SourceTime;
			this.NewLocation = NewLocation;

			// The title always names the ±15 second window, also when the wider search below is
			// used.
			this.Text = string.Format(Translate("SearchCrashes", "Crashes im Zeitraum {0} ± 15 Sekunden"), SourceTime.ToShortDateString() + " " + SourceTime.ToLongTimeString());

			// Alle Zeilen genauso hoch wie Spaltenköpfe wegen Icons (müssen dann anders skaliert werden).
			dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
			// Rows are sized only for displayed cells, replacing the AllCells mode set in
			// InitializeComponent.
			dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

			// Columns come only from AddColumns; auto-generation would add one column per table
			// field.
			dgvData.AutoGenerateColumns = false;
			dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
			
			AddColumns(false);
			TranslateColumns(dgvData.Columns);

			// Copies the caller's layout by column name, so hidden or resized columns there look
			// the same here; every name added by AddColumns is looked up in dgv.
			foreach (DataGridViewColumn col in dgvData.Columns)
			{
				DataGridViewColumn colv = dgv.Columns[col.Name];
				col.Visible = colv.Visible;
				col.Width = colv.Width;
			}

			// Grid data errors are only written to the console with the column name, so a bad cell
			// value does not raise the default error dialog.
			dgvData.DataError += new DataGridViewDataErrorEventHandler(dgvData_DataError);

			// nur SEHR intern! Im Modus Extra-Suchintervall:
			if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
				dt = Database.DlLogView.taDlLogView.GetDataBySearchCrash(20, 29, SourceTime.AddSeconds(-3600), SourceTime.AddSeconds(+3600));
			else
				dt = Database.DlLogView.taDlLogView.GetDataBySearchCrash(20, 29, SourceTime.AddSeconds(-15), SourceTime.AddSeconds(+15));

			// Binding happens after the columns exist so each column attaches to its
			// DataPropertyName field.
			dgvData.DataSource = dt;
			// Sizes columns to the rows now visible; the image column is then set back to a fixed
			// icon width.
			dgvData.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
			// Overrides the width AddColumns computed with the cell padding, and fixes it so the
			// user cannot resize the icon column.
			colCrashImagesCount.Width = MekmUserSettings.UserSettings.IconHeight + 1;
			colCrashImagesCount.Resizable = DataGridViewTriState.False;
			// The image column is shown only while Database.AutoSums.AktivCall.Valid is true,
			// regardless of what was copied from dgv.
			colCrashImagesCount.Visible = Database.AutoSums.AktivCall.Valid;


			// Both handlers are detached again on dispose so the static ServiceMode event does not
			// keep a reference to this form.
			Disposed += new EventHandler(FrmSearchCrash_Disposed);
			ServiceMode.ActiveChanged += new EventHandler(ServiceMode_ActiveChanged);
		}
		/// <summary>
		/// Detaches itself and the ServiceMode handler; a fresh delegate for the same method and
		/// target removes the one added in the constructor.
		/// </summary>
		void FrmSearchCrash_Disposed(object sender, EventArgs e)
		{
			Disposed -= FrmSearchCrash_Disposed;
			ServiceMode.ActiveChanged -= new EventHandler(ServiceMode_ActiveChanged);
		}

		/// <summary>
		/// Recomputes the UserID and PK column prohibitions when service mode toggles, with the
		/// same precedence AddColumns uses: service mode gives ID only, a non-empty log token gives
		/// everything, otherwise each column follows its own HideUserID or HidePkNumber setting.
		/// </summary>
		void ServiceMode_ActiveChanged(object sender, EventArgs e)
		{
			if (ServiceMode.Active)
			{
				// colPkNumber can be null because AddColumns creates it only when the config
				// parameter allows it, so every use here checks for null.
				colUserID.LogProhibition = XViewTypes.AllowIDOnly;
				if (colPkNumber != null) colPkNumber.LogProhibition = XViewTypes.AllowIDOnly;
			}
			else if (ModulLog.LogToken != Guid.Empty)
			{
				colUserID.LogProhibition = XViewTypes.AllowAll;
				if (colPkNumber != null) colPkNumber.LogProhibition = XViewTypes.AllowAll;
			}
			else
			{
				// Any prohibition value other than NeverHide and HideVia0815Transponder hides the
				// column content completely.
				switch ((LogProhibitionTypes)ModulLog.LogProhibitions.HideUserID)
				{
					case LogProhibitionTypes.NeverHide: colUserID.LogProhibition = XViewTypes.AllowAll; break;
					case LogProhibitionTypes.HideVia0815Transponder: colUserID.LogProhibition = XViewTypes.AllowIDOnly; break;
					default: colUserID.LogProhibition = XViewTypes.AllowNothing; break;
				}
				if (colPkNumber != null)
				switch ((LogProhibitionTypes)ModulLog.LogProhibitions.HidePkNumber)
				{
					case LogProhibitionTypes.NeverHide: colPkNumber.LogProhibition = XViewTypes.AllowAll; break;
					case LogProhibitionTypes.HideVia0815Transponder: colPkNumber.LogProhibition = XViewTypes.AllowIDOnly; break;
					default: colPkNumber.LogProhibition = XViewTypes.AllowNothing; break;
				}
			}
			// Invalidating forces the affected columns to repaint with the new prohibition.
			dgvData.InvalidateColumn(colUserID.Index);
			if (colPkNumber != null) dgvData.InvalidateColumn(colPkNumber.Index);
		}
		/// <summary>
		/// Restores the saved window size first, because the placement below depends on Width and
		/// Height.
		/// </summary>
		void frmSearchCrash_Load(object sender, EventArgs e)
		{
			UserSettings.RestoreWindowSize(this);

			if (NewLocation != null)
			{
				StartPosition = FormStartPosition.Manual;
				// Centres the form horizontally on the point with its top edge at it; for example
				// a point at X 800 with Width 600 gives Left 500, and if the working area ends at
				// 1000 the Right of 1100 is then pulled back to Left 400.
				Location = new Point(NewLocation.Value.X - Width / 2, NewLocation.Value.Y);
				Screen screen = Screen.FromPoint(NewLocation.Value);
				// Right is clamped before Left, so a form wider than the working area ends up
				// aligned to its left edge; the top is only clamped at the bottom.
				if (Right > screen.WorkingArea.Right)
					Left = screen.WorkingArea.Right - Width;
				if (Left < screen.WorkingArea.Left)
					Left = screen.WorkingArea.Left;
				if (Bottom > screen.WorkingArea.Bottom)
					Top = screen.WorkingArea.Bottom - Height;
			}
		}

		/// <summary>
		/// Stores the window placement so the next dialog opens with the same size.
		/// </summary>
		private void frmSearchCrash_FormClosing(object sender, FormClosingEventArgs e)
		{
			UserSettings.SaveWindowPosition(this);
		}

        void dgvData_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
			Console.WriteLine(dgvData.Columns[e.ColumnIndex].Name);
        }

		/// <summary>
		/// Creates every grid column in display order; with pretranslating true the log number and
		/// memory position columns get headers and stay visible and the PK column is always
		/// created, while Database being null leaves image lists and lookup tables empty.
		/// </summary>
		void AddColumns(bool pretranslating)
		{

			// Module names and icons are looked up in the modules table by the Guid; IsValid equal
			// to "X" selects the icon prefix for invalid modules.
			colModulID = new RwDataGridViewImageTextListColumn<Guid>();
			colModulID.Name = "ModulID";
			colModulID.HeaderText = "Modul";
			colModulID.ReadOnly = true;
			colModulID.ImageList = Database == null ? null : Database.Icons.iListIcons;
			colModulID.DataTableExternal = Database == null ? null : Database.dsMekm3.Modules;
			colModulID.DataTableExternal_PropertyName_Icon = "Icon";
			colModulID.DataTableExternal_PropertyName_Text = "Name";
			colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
			colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
			colModulID.DataPropertyName = "ModulID";
			dgvData.Columns.Add(colModulID);

			colLogNr = new DataGridViewTextBoxColumn();
			colLogNr.Name = "LogNr";
			if (pretranslating)
			{
				colLogNr.HeaderText = "ID";
			}
			else
			{
				colLogNr.HeaderText = "";
				colLogNr.Visible = false;
			}
			colLogNr.ReadOnly = true;
			colLogNr.DataPropertyName = "LogNr";
			colLogNr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgvData.Columns.Add(colLogNr);

			// Hidden at run time, but its value is still read on double-click and for the image
			// dialog.
			colMemPos = new DataGridViewTextBoxColumn();
			colMemPos.Name = "MemPos";
			colMemPos.HeaderText = pretranslating ? "Speicherposition" : "";
			colMemPos.Visible = pretranslating;
			colMemPos.ReadOnly = true;
			colMemPos.DataPropertyName = "MemPos";
			dgvData.Columns.Add(colMemPos);
			
			colLogTime = new DataGridViewTextBoxColumn();
			colLogTime.Name = "LogTime";
			colLogTime.HeaderText = "Zeitpunkt";
			colLogTime.ReadOnly = true;
			colLogTime.DataPropertyName = "LogTime";
			colLogTime.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
			colLogTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgvData.Columns.Add(colLogTime);

			// Kept hidden; it only carries its field for binding.
			colCS3Time = new DataGridViewTextBoxColumn();
			colCS3Time.Name = "CS3Time";
			colCS3Time.HeaderText = "";
			colCS3Time.ReadOnly = true;
			colCS3Time.Visible = false;
			colCS3Time.DataPropertyName = "CS3Time";
			dgvData.Columns.Add(colCS3Time);

			// Maps numeric log actions to text and icon keys; DisplayLocked and Dataprotection are
			// the values the formatter swaps in when rights are missing.
			colLogAction = new RwDataGridViewImageTextListColumn<int>();
			colLogAction.Name = "LogAction";
			colLogAction.HeaderText = "Aktion";
			colLogAction.ReadOnly = true;
			colLogAction.ImageList = iListLogActions;
			colLogAction.DataPropertyName = "LogAction";
			colLogAction.DataListInternalAdd((byte)LogActions.DisplayLocked, CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
			colLogAction.DataListInternalAdd((byte)LogActions.Dataprotection, CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
			// Each CS3 action uses its own numeric value as the image key in iListLogActions.
			colLogAction.DataListInternalAdd((byte)LogActions.CS3DirectCrashData, TranslateEnum(LogActions.CS3DirectCrashData), ((byte)LogActions.CS3DirectCrashData).ToString());
			colLogAction.DataListInternalAdd((byte)LogActions.CS3ExtendRingLog, TranslateEnum(LogActions.CS3ExtendRingLog), ((byte)LogActions.CS3ExtendRingLog).ToString());
			colLogAction.DataListInternalAdd((byte)LogActions.CS3ShortTimeRingLog, TranslateEnum(LogActions.CS3ShortTimeRingLog), ((byte)LogActions.CS3ShortTimeRingLog).ToString());
			colLogAction.DataListInternalAdd((byte)LogActions.CS3SizeRingLog, TranslateEnum(LogActions.CS3SizeRingLog), ((byte)LogActions.CS3SizeRingLog).ToString());
			colLogAction.DataListInternalAdd((byte)LogActions.CS3RepeatingWithStrongCrash, TranslateEnum(LogActions.CS3RepeatingWithStrongCrash), ((byte)LogActions.CS3RepeatingWithStrongCrash).ToString());
			colLogAction.DataListInternalAdd((byte)LogActions.CS3RepeatingCrash, TranslateEnum(LogActions.CS3RepeatingCrash), ((byte)LogActions.CS3RepeatingCrash).ToString());
			colLogAction.DataListInternalAdd((byte)LogActions.CS3RepeatingOffsetTooLow, TranslateEnum(LogActions.CS3RepeatingOffsetTooLow), ((byte)LogActions.CS3RepeatingOffsetTooLow).ToString());
			colLogAction.DataListInternalAdd((byte)LogActions.CS3RepeatingOffsetRecalculation, TranslateEnum(LogActions.CS3RepeatingOffsetRecalculation), ((byte)LogActions.CS3RepeatingOffsetRecalculation).ToString());
			colLogAction.DataListInternalAdd((byte)LogActions.CS3ResetByCrash, TranslateEnum(LogActions.CS3ResetByCrash), ((byte)LogActions.CS3ResetByCrash).ToString());
			colLogAction.DataListInternalAdd((byte)LogActions.CS3RepeatingOffsetReset, TranslateEnum(LogActions.CS3RepeatingOffsetReset), ((byte)LogActions.CS3RepeatingOffsetReset).ToString());
			// The device's own entries (codes up to 0xFF, such as the crashes searched for) the same way.
			foreach (LogActions logAction in Enum.GetValues(typeof(LogActions)))
				if ((int)logAction < 0x100 && !colLogAction.DataListInternal.ContainsKey((int)logAction))
					colLogAction.DataListInternalAdd((int)logAction, TranslateEnum(logAction), ((int)logAction).ToString());
			dgvData.Columns.Add(colLogAction);

			colDuration = new DataGridViewTextBoxColumn();
			colDuration.Name = "Duration";
			colDuration.HeaderText = "Dauer";
			colDuration.ReadOnly = true;
			colDuration.DataPropertyName = "Duration";
			colDuration.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgvData.Columns.Add(colDuration);
			
			// In light mode the crash strength and microphone level columns are created hidden
			// with no header, so later index lookups still find them.
			colCrashSize = new DataGridViewTextBoxColumn();
			colCrashSize.Name = "CrashSize";
			if (GlobalVersion.LightMode)
			{
				colCrashSize.HeaderText = "";
				colCrashSize.Visible = false;
			}
			else
			{
				colCrashSize.HeaderText = "Crash-Stärke";
				colCrashSize.Visible = true;
			}
			colCrashSize.ReadOnly = true;
			colCrashSize.DataPropertyName = "CS3ValueQV";
			colCrashSize.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgvData.Columns.Add(colCrashSize);
			
			colMicSize = new DataGridViewTextBoxColumn();
			colMicSize.Name = "MicSize";
			if (GlobalVersion.LightMode)
			{
				colMicSize.HeaderText = "";
				colMicSize.Visible = false;
			}
			else
			{
				colMicSize.HeaderText = "Mikrofon-Pegel";
				colMicSize.Visible = true;
			}
			colMicSize.ReadOnly = true;
			colMicSize.DataPropertyName = "CS3Value";
			colMicSize.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgvData.Columns.Add(colMicSize);
			
			// Hidden source of the level shown as dots before the crash strength; the cell
			// formatter reads it from the same row.
			colCrashLevel = new DataGridViewTextBoxColumn();
			colCrashLevel.Name = "CrashLevel";
			colCrashLevel.HeaderText = "";
			colCrashLevel.Visible = false;
			colCrashLevel.ReadOnly = true;
			colCrashLevel.DataPropertyName = "CS3Sensor";
			dgvData.Columns.Add(colCrashLevel);

			// Hidden source of the level dots for the microphone column.
			colMicLevel = new DataGridViewTextBoxColumn();
			colMicLevel.Name = "MicLevel";
			colMicLevel.HeaderText = "";
			colMicLevel.Visible = false;
			colMicLevel.ReadOnly = true;
			colMicLevel.DataPropertyName = "CS3Mikro";
			dgvData.Columns.Add(colMicLevel);

			// User names come from the users table; the fixed Guids listed below are resolved
			// first, including the locked and data-protection Guids the formatter may substitute.
			colUserID = new RwDataGridViewImageTextListColumn<Guid>();
			colUserID.Name = "UserID";
			colUserID.HeaderText = "Benutzer";
			colUserID.ReadOnly = true;
			colUserID.ImageList = Database == null ? null : Database.Icons.iListIcons;
			colUserID.DataListInternalAdd(Guid.Empty, "", "");
			colUserID.DataListInternalAdd(MekmGuids.GuidPc, "MEKM", MekmGuids.GuidPcIcon.ToString());
			colUserID.DataListInternalAdd(MekmGuids.GuidPcMaster, Translate("ResetCrashBySoftware", "Freischalten über MEKM"), MekmGuids.GuidPcMasterIcon.ToString());
			colUserID.DataListInternalAdd(MekmGuids.Guid0815Transponder, CommonTranslations.MekmMonteur0815, MekmGuids.Guid0815TransponderIcon.ToString());
			colUserID.DataListInternalAdd(MekmGuids.Guid115Transponder, CommonTranslations.Transponder115, MekmGuids.Guid115TransponderIcon.ToString());
			colUserID.DataListInternalAdd(MekmGuids.GuidAppMaster, CommonTranslations.ResetCrashByEventDokuApp, MekmGuids.GuidAppMasterIcon.ToString());
			colUserID.DataListInternalAdd(MekmGuids.GuidSeatContact, Translate("SeatContact", "Anwesenheitserkennung"), MekmGuids.GuidSeatContactIcon.ToString());
			colUserID.DataListInternalAdd(MekmGuids.GuidLockedIcon, CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
			colUserID.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
			colUserID.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
			colUserID.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
			colUserID.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
			// Initial prohibition, with ModulLog null in the data-less constructor giving
			// AllowNothing; ServiceMode_ActiveChanged repeats this logic later without the null
			// case.
			if (ServiceMode.Active)
				colUserID.LogProhibition = XViewTypes.AllowIDOnly;
			else if (ModulLog == null)
				colUserID.LogProhibition = XViewTypes.AllowNothing;
			else if (ModulLog.LogToken != Guid.Empty)
				colUserID.LogProhibition = XViewTypes.AllowAll;
			else switch ((LogProhibitionTypes)ModulLog.LogProhibitions.HideUserID)
					{
						case LogProhibitionTypes.NeverHide: colUserID.LogProhibition = XViewTypes.AllowAll; break;
						case LogProhibitionTypes.HideVia0815Transponder: colUserID.LogProhibition = XViewTypes.AllowIDOnly; break;
						default: colUserID.LogProhibition = XViewTypes.AllowNothing; break;
					}
			// Icon and name come from the X fields of the users table, with prefix and suffix
			// letters chosen by IsValid, IsMaster and IsGarage.
			colUserID.DataTableExternal_PropertyName_Icon = "XIcon";
			colUserID.DataTableExternal_PropertyName_Text = "XName";
			colUserID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
			colUserID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
			colUserID.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
			colUserID.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
			colUserID.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
			colUserID.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
			colUserID.DataPropertyName = "UserID";
			dgvData.Columns.Add(colUserID);

			// In pretranslating mode or without a database the PK column is always built;
			// otherwise the config parameter decides, defaulting to true.
			if (pretranslating || Database == null || Database.DsysConfig.GetParamValueBool("chkViewUserPkNumber", true)) // wegen Where() in Database ist dessen Verfügbarkeit entscheidend
			{
				// Bound to UserID as well, but shows the user's XPkNumber field instead of the
				// name.
				colPkNumber = new RwDataGridViewImageTextListColumn<Guid>();
				colPkNumber.Name = "PkNumber";
				colPkNumber.HeaderText = "PK-Nummer";
				colPkNumber.ReadOnly = true;
				colPkNumber.DataListInternalAdd(Guid.Empty, "", "");
				colPkNumber.DataListInternalAdd(MekmGuids.GuidPc, "", "");
				colPkNumber.DataListInternalAdd(MekmGuids.GuidPcMaster, "", "");
				colPkNumber.DataListInternalAdd(MekmGuids.Guid0815Transponder, CommonTranslations.MekmMonteur0815, MekmGuids.Guid0815TransponderIcon.ToString());
				colPkNumber.DataListInternalAdd(MekmGuids.Guid115Transponder, CommonTranslations.Transponder115, MekmGuids.Guid115TransponderIcon.ToString());
				colPkNumber.DataListInternalAdd(MekmGuids.GuidAppMaster, CommonTranslations.ResetCrashByEventDokuApp, MekmGuids.GuidAppMasterIcon.ToString());
				colPkNumber.DataListInternalAdd(MekmGuids.GuidSeatContact, "", "");
				colPkNumber.DataListInternalAdd(MekmGuids.GuidLockedIcon, CommonTranslations.DisplayLocked, "");
				colPkNumber.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, CommonTranslations.Dataprotection, "");
				colPkNumber.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
				colPkNumber.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
				colPkNumber.DataTableExternal_XIconDefault = null;
				colPkNumber.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
				if (ServiceMode.Active)
					colPkNumber.LogProhibition = XViewTypes.AllowIDOnly;
				else if (ModulLog == null)
					colPkNumber.LogProhibition = XViewTypes.AllowNothing;
				else if (ModulLog.LogToken != Guid.Empty)
					colPkNumber.LogProhibition = XViewTypes.AllowAll;
				else switch ((LogProhibitionTypes)ModulLog.LogProhibitions.HidePkNumber)
						{
							case LogProhibitionTypes.NeverHide: colPkNumber.LogProhibition = XViewTypes.AllowAll; break;
							case LogProhibitionTypes.HideVia0815Transponder: colPkNumber.LogProhibition = XViewTypes.AllowIDOnly; break;
							default: colPkNumber.LogProhibition = XViewTypes.AllowNothing; break;
						}
				colPkNumber.DataTableExternal_PropertyName_Text = "XPkNumber";
				colPkNumber.DataPropertyName = "UserID";
				dgvData.Columns.Add(colPkNumber);
			}

			// Image count per entry; counts 0 to 5 map to icons with the same numeric key and a
			// separate hover image list.
			colCrashImagesCount = new RwDataGridViewImageTextListColumn<byte>();
			colCrashImagesCount.ImageList = iListDia;
			colCrashImagesCount.ImageListHoover = iListDiaHoover;
			colCrashImagesCount.DataListInternalAdd((byte)0, "", "0");
			colCrashImagesCount.DataListInternalAdd((byte)1, "", "1");
			colCrashImagesCount.DataListInternalAdd((byte)2, "", "2");
			colCrashImagesCount.DataListInternalAdd((byte)3, "", "3");
			colCrashImagesCount.DataListInternalAdd((byte)4, "", "4");
			colCrashImagesCount.DataListInternalAdd((byte)5, "", "5");
			colCrashImagesCount.Name = "Images";
			colCrashImagesCount.HeaderText = "#";
			colCrashImagesCount.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colCrashImagesCount.ReadOnly = true;
			colCrashImagesCount.DataPropertyName = "ImageCount";
			colCrashImagesCount.Width = MekmUserSettings.UserSettings.IconHeight + dgvData.DefaultCellStyle.Padding.Horizontal;
			dgvData.Columns.Add(colCrashImagesCount);

			// Declared editable with a 250 character limit, but the cell formatter sets each
			// comment cell read-only when it paints it.
			colComment = new DataGridViewTextBoxColumn();
			colComment.Name = "Comment";
			colComment.HeaderText = "Bemerkung";
			colComment.ReadOnly = false;
			colComment.MaxInputLength = 250;
			colComment.DataPropertyName = "Comment";
			dgvData.Columns.Add(colComment);

			// Empty fill column that takes up the remaining grid width and cannot be sorted.
			colDummy = new DataGridViewTextBoxColumn();
			colDummy.Name = "Dummy";
			colDummy.HeaderText = "";
			colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colDummy.ReadOnly = true;
			colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
			dgvData.Columns.Add(colDummy);
		}

		private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
		{
		}

		private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
		}

		/// <summary>
		/// Turns a level value into one to three dots plus a space for prefixing a number; null,
		/// DBNull, values outside 1 to 3 and values that cannot be converted all give an empty
		/// string.
		/// </summary>
		string FormatLevel(object level)
		{
			if (level == null || level.GetType() == typeof(DBNull))
				return "";
			try
			{
				switch (Convert.ToInt32(level))
				{
					case 1:
						return "● ";
					case 2:
						return "●● ";
					case 3:
						return "●●● ";
					default:
						return "";
				}
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Shows the confidentiality bar and writes one manual trace step with the computer and
		/// Windows user name; the Visible check means this happens once per dialog however many
		/// cells reveal data.
		/// </summary>
		void ConfidentialData()
		{
			if (!tbConfidentialData.Visible)
			{
				tbConfidentialData.Visible = true;
				using (ManualStep step = ((Mekm3DataSet)Database).Dt.AddManualStep(ActualUser, TraceActions.dgvShowed, Tables.dgvDlLogView))
				{
					step.AddManualTrace(Columns.UserGroupID, ActualUser, "", SystemInformation.ComputerName + "\\" + SystemInformation.UserName);
				}
			}
		}

		/// <summary>
		/// Blinks the label every timer tick by swapping between window text and grey text; nothing
		/// changes while the bar is hidden.
		/// </summary>
		void tmrConfidentialData_Tick(object sender, EventArgs e)
		{
			if (tbConfidentialData.Visible)
			{
				if (lblConfidentialData.ForeColor == SystemColors.WindowText)
					lblConfidentialData.ForeColor = SystemColors.GrayText;
				else
					lblConfidentialData.ForeColor = SystemColors.WindowText;
			}
		}

		/// <summary>
		/// Formats and masks every painted cell; the row's module scopes are resolved first, then
		/// each column is checked against the matching ModulLog right.
		/// </summary>
		private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			DataGridViewRow row = dgvData.Rows[e.RowIndex];
			if (row.Cells[colModulID.Index].Value != null)
			{
				Guid ModulID = (Guid)row.Cells[colModulID.Index].Value;
				// Rows from the source module are greyed, including when selected, so the other
				// modules' entries stand out.
				if (ModulID == SourceModulID)
				{
					dgvData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = SystemColors.GrayText;
					dgvData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = SystemColors.GrayText;
				}

				// On a cache miss the scopes are materialised to an array before caching, so the
				// enumerable is evaluated only once per module.
				if (!CachedScopes.TryGetValue(ModulID, out FormattingScopeIDs))
				{
					FormattingScopeIDs = System.Linq.Enumerable.ToArray(Database.Dg.GetScopesFromModulID(ModulID));
					CachedScopes.Add(ModulID, FormattingScopeIDs);
				}
			}
			else
			{
				FormattingScopeIDs = null;
			}

			if (e.ColumnIndex == colLogTime.Index)
			{
				#region Logzeitpunkt
				// Empty or non-DateTime values print nothing without any right check.
				if (e.Value == null || e.Value.GetType() != typeof(DateTime))
				{
					e.Value = "";
					e.FormattingApplied = true;
				}
				else switch (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogTimeView, FormattingScopeIDs))
					{
						case ctrlModulLog.HasRightTypes.NoSwRight:
							e.Value = CommonTranslations.DisplayLocked;
							e.CellStyle.ForeColor = SystemColors.GrayText;
							e.CellStyle.SelectionForeColor = SystemColors.GrayText;
							e.FormattingApplied = true;
							break;
						case ctrlModulLog.HasRightTypes.Dataprotection:
							e.Value = CommonTranslations.Dataprotection;
							e.CellStyle.ForeColor = SystemColors.GrayText;
							e.CellStyle.SelectionForeColor = SystemColors.GrayText;
							e.FormattingApplied = true;
							break;
						default:
							// NullDate prints as empty; other times are shown in local time, with
							// only the time for today, for example a value from today at 14:03:07
							// shows just the time while one from yesterday also gets the short
							// date.
							if ((DateTime)e.Value == Globals.NullDate)
							{
								e.Value = "";
								e.FormattingApplied = true;
							}
							else
							{
								DateTime val = ((DateTime)e.Value).ToLocalTime();
								if (val >= DateTime.Today && val < DateTime.Today.AddDays(1))
									e.Value = val.ToLongTimeString();
								else
									e.Value = val.ToShortDateString() + " " + val.ToLongTimeString();
								e.FormattingApplied = true;
							}
							break;
					}
				#endregion
			}
			else if (e.ColumnIndex == colLogAction.Index && e.Value != null)
			{
				#region LogAction
				// The view reads the action as smallint; the column's names are keyed by int.
				e.Value = Convert.ToInt32(e.Value);
				// Without the right the action is replaced by the DisplayLocked or Dataprotection
				// key so the column shows that entry's text and icon instead.
				switch (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs))
				{
					case ctrlModulLog.HasRightTypes.NoSwRight:
						e.Value = (int)LogActions.DisplayLocked;
						e.CellStyle.ForeColor = SystemColors.GrayText;
						e.CellStyle.SelectionForeColor = SystemColors.GrayText;
						break;
					case ctrlModulLog.HasRightTypes.Dataprotection:
						e.Value = (int)LogActions.Dataprotection;
						e.CellStyle.ForeColor = SystemColors.GrayText;
						e.CellStyle.SelectionForeColor = SystemColors.GrayText;
						break;
				}
				e.FormattingApplied = true;
				#endregion
			}

			if (e.ColumnIndex == colCrashSize.Index)
			{
				// Zero, null and non-short values print nothing; other values need LogActionView
				// OK and are shown unsigned, so level 2 and value 300 give "●● 300" and a stored
				// -1 shows as 65535.
				if (e.Value == null || e.Value.GetType() != typeof(short) || (short)e.Value == 0)
				{
					e.Value = "";
					e.FormattingApplied = true;
				}
				else
				{
					if (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs) == ctrlModulLog.HasRightTypes.OK)
						e.Value = FormatLevel(row.Cells[colCrashLevel.Index].Value) + (ushort)(short)e.Value;
					else
						e.Value = "";
					e.FormattingApplied = true;
				}
			}
			else if (e.ColumnIndex == colMicSize.Index)
			{
				if (e.Value == null || e.Value.GetType() != typeof(short) || (short)e.Value == 0)
				{
					e.Value = "";
					e.FormattingApplied = true;
				}
				else
				{
					// Same rule as the crash strength, with the level read from the hidden
					// microphone level column.
					if (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs) == ctrlModulLog.HasRightTypes.OK)
						e.Value = FormatLevel(row.Cells[colMicLevel.Index].Value) + (ushort)(short)e.Value;
					else
						e.Value = "";
					e.FormattingApplied = true;
				}
			}
			else if (e.ColumnIndex == colDuration.Index)
			{
				#region Dauer
				// Empty durations print nothing; otherwise the action of the row decides the unit.
				if (e.Value == null)
				{
					e.Value = "";
					e.FormattingApplied = true;
				}
				else
				{
					LogActions la = (LogActions)0;
					// The row's action is read from the raw cell value, not the formatted one, so
					// masking of the action column does not change which branch is taken.
					la = (LogActions)Convert.ToInt32(row.Cells[colLogAction.Index].Value);
					// For these repeating and reset actions the value is milliseconds and is shown
					// with " ms" only when LogActionView is OK; the early return skips the
					// duration right check below.
					switch (la)
					{
						case LogActions.CS3RepeatingWithStrongCrash:
						case LogActions.CS3RepeatingOffsetTooLow:
						case LogActions.CS3ResetByCrash:
						case LogActions.CS3RepeatingCrash:
						case LogActions.CS3RepeatingOffsetRecalculation:
						case LogActions.CS3RepeatingOffsetReset:
							if (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs) == ctrlModulLog.HasRightTypes.OK)
								e.Value = e.Value.ToString() + " ms";
							else
								e.Value = "";
							e.FormattingApplied = true;
							return;
					}
					// All other actions are gated on LogDurationView; locked or data-protected
					// cells get the matching text in grey.
					switch (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogDurationView, FormattingScopeIDs))
					{
						case ctrlModulLog.HasRightTypes.NoSwRight:
							e.Value = CommonTranslations.DisplayLocked;
							e.CellStyle.ForeColor = SystemColors.GrayText;
							e.CellStyle.SelectionForeColor = SystemColors.GrayText;
							break;
						case ctrlModulLog.HasRightTypes.Dataprotection:
							e.Value = CommonTranslations.Dataprotection;
							e.CellStyle.ForeColor = SystemColors.GrayText;
							e.CellStyle.SelectionForeColor = SystemColors.GrayText;
							break;
						default:
							// Non-int values show "?", and DirectCrashData shows no duration at
							// all.
							if (e.Value.GetType() != typeof(int))
								e.Value = "?";
							else if (la == LogActions.DirectCrashData)
								e.Value = "";
							else
							{
								string sign = "";
								int iDuration = (int)e.Value;
								// For ResetByCrash the sign is printed separately in bold and the
								// value made positive, so -1 there becomes "- 0:00:01" rather than
								// the unknown marker.
								if (la == LogActions.ResetByCrash)
								{
									if (iDuration < 0)
									{
										sign = "- ";
										iDuration *= -1;
									}
									else
									{
										sign = "+ ";
									}

									e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
								}
								// For other actions -1 marks an unknown duration in red and values
								// of -2 or less print nothing.
								if (iDuration == -1)
								{
									e.Value = "?:??:??";
									e.CellStyle.ForeColor = Color.Red;
									e.CellStyle.SelectionForeColor = Color.Red;
								}
								else if (iDuration <= -2)
								{
									e.Value = "";
								}
								else
								{
									// Seconds are split into hours, minutes and seconds; for
									// example 3725 gives s 5, then 62 minutes, m 2, then 1 hour,
									// shown as "1:02:05" with minutes and seconds padded to two
									// digits.
									int s = iDuration % 60;
									iDuration -= s;
									iDuration /= 60;
									int m = iDuration % 60;
									iDuration -= m;
									iDuration /= 60;
									e.Value = sign + iDuration + ":" + m.ToString().PadLeft(2, '0') + ":" + s.ToString().PadLeft(2, '0');
								}
							}
							break;
					}
					e.FormattingApplied = true;
				}
				#endregion
			}
			else if (e.ColumnIndex == colUserID.Index && e.Value != null)
			{
				#region Benutzer
				// Without the software right the user Guid is replaced by the locked Guid, which
				// the column maps to the locked text and icon; any other non-empty user makes the
				// confidentiality bar appear.
				if (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogUserView, FormattingScopeIDs) == ctrlModulLog.HasRightTypes.NoSwRight)
				{
					e.Value = MekmGuids.GuidLockedIcon;
					e.CellStyle.ForeColor = SystemColors.GrayText;
					e.CellStyle.SelectionForeColor = SystemColors.GrayText;
				}
				else if ((Guid)e.Value != Guid.Empty)
					ConfidentialData();
				e.FormattingApplied = true;
				#endregion
			}
			else if (colPkNumber != null && e.ColumnIndex == colPkNumber.Index && e.Value != null)
			{
				#region PK-Nummer
				// Same handling as the user column, gated on LogPKView.
				if (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogPKView, FormattingScopeIDs) == ctrlModulLog.HasRightTypes.NoSwRight)
				{
					e.Value = MekmGuids.GuidLockedIcon;
					e.CellStyle.ForeColor = SystemColors.GrayText;
					e.CellStyle.SelectionForeColor = SystemColors.GrayText;
				}
				else if ((Guid)e.Value != Guid.Empty)
					ConfidentialData();
				e.FormattingApplied = true;
				#endregion
			}
			else if (colCrashImagesCount != null && e.ColumnIndex == colCrashImagesCount.Index && e.Value != null && e.Value.GetType() == typeof(byte) && (byte)e.Value != 0)
			{
				// Without LogActionView OK a non-zero count is replaced by 255 instead of the real
				// count; zero counts are left as they are.
				if (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs) != ctrlModulLog.HasRightTypes.OK)
				{
					e.Value = (byte)255;
					e.FormattingApplied = true;
				}
			}
			else if (e.ColumnIndex == colComment.Index && e.Value != null)
			{
				#region Bemerkung
				// The comment cell is made read-only in every branch below, so comments cannot be
				// edited in this dialog.
				DataGridViewTextBoxCell colE = row.Cells[colComment.Index] as DataGridViewTextBoxCell;

				switch (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs))
				{
					case ctrlModulLog.HasRightTypes.NoSwRight:
						e.Value = CommonTranslations.DisplayLocked;
						e.CellStyle.ForeColor = SystemColors.GrayText;
						e.CellStyle.SelectionForeColor = SystemColors.GrayText;
						colE.ReadOnly = true;
						e.FormattingApplied = true;
						return;

					case ctrlModulLog.HasRightTypes.Dataprotection:
						e.Value = CommonTranslations.Dataprotection;
						e.CellStyle.ForeColor = SystemColors.GrayText;
						e.CellStyle.SelectionForeColor = SystemColors.GrayText;
						colE.ReadOnly = true;
						e.FormattingApplied = true;
						return;
				}

				colE.ReadOnly = true;
				// Only non-blank comments count as revealed data and show the confidentiality bar.
				if (e.Value != null && e.Value.GetType() != typeof(DBNull) && e.Value.ToString().Trim() != "")
					ConfidentialData();
				#endregion
			}
		}

		/// <summary>
		/// Double-click on the module cell selects a row as the scroll target; clicks on headers
		/// and other columns are ignored.
		/// </summary>
		private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				if (e.ColumnIndex == colModulID.Index)
				{
					// The grid row index is resolved through DefaultView, which follows the grid's
					// current sort order, to get the typed data row.
					DataSetDlLogView.DlLogViewRow row = (DataSetDlLogView.DlLogViewRow)dt.DefaultView[e.RowIndex].Row;

					scrollToModulID = row.ModulID;
					scrollToLogTime = row.LogTime;
					scrollToMemPos = row.MemPos;
					scrollToLogNr = row.LogNr;

					// Moves the form off screen before closing so it disappears immediately while
					// the caller scrolls.
					Left = -1000 - Width;

					// Yes tells the caller the ScrollTo properties are set; the OK button closes
					// with Cancel.
					DialogResult = System.Windows.Forms.DialogResult.Yes;
					Close();
				}
			}
		}

		/// <summary>
		/// Clicking an image-count cell with at least one image opens the image dialog, if the
		/// viewer has LogActionView OK on the row's module scopes.
		/// </summary>
		private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex == colCrashImagesCount.Index)
			{
				DataSetDlLogView.DlLogViewRow row = (DataSetDlLogView.DlLogViewRow)dt.DefaultView[e.RowIndex].Row;

				if (!row.IsImageCountNull() && row.ImageCount > 0)
				{
					DataGridViewRow ViewRow = dgvData.Rows[e.RowIndex];
					// Scopes are fetched directly here rather than from the formatting cache.
					if (ModulLog.HasAnyRight(SoftwareUser.ScopeRightNames.LogActionView, Database.Dg.GetScopesFromModulID(row.ModulID)) == ctrlModulLog.HasRightTypes.OK)
					{
						RwDataGridViewImageTextListCell<Guid> colModulIDCell = ViewRow.Cells[colModulID.Index] as RwDataGridViewImageTextListCell<Guid>;
						RwDataGridViewImageTextListCell<int> colLogActionCell = ViewRow.Cells[colLogAction.Index] as RwDataGridViewImageTextListCell<int>;

						// The dialog receives the already formatted module and action images and
						// texts from the grid cells, so it shows the same masked labels as the
						// grid.
						using (frmLogImages frm = new frmLogImages(
							Database.Dx,
							row.ModulID,
							row.MemPos,
							row.LogTime,
							colModulIDCell.FormattedImage,
							colModulIDCell.FormattedValue.ToString(),
							colLogActionCell.FormattedImage,
							colLogActionCell.FormattedValue.ToString(),
							row.IsCommentNull() ? null : row.Comment,
							row.IsComment2Null() ? null : row.Comment2))
						{
							frm.ShowDialog(this);
						}
					}
				}
			}
		}

		/// <summary>
		/// Designer-owned components; disposed in Dispose together with the timer they contain.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Button btnOK;
		private RwDataGridView dgvData;
		/// <summary>
		/// Confidentiality bar, hidden until ConfidentialData shows it; lblConfidentialData is the
		/// blinking label inside it.
		/// </summary>
		private RwToolStrip tbConfidentialData;
		private System.Windows.Forms.ToolStripLabel lblConfidentialData;
		/// <summary>
		/// Runs from creation at a 1000 ms interval and drives the label blinking.
		/// </summary>
		private System.Windows.Forms.Timer tmrConfidentialData;

		/// <summary>
		/// Disposes the designer container, which also stops and releases the timer, before the
		/// base form is disposed.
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
		/// Builds the designer layout: the grid fills a one-column table above the OK button, and
		/// the confidentiality bar is docked at the top; OK is both accept and cancel button and
		/// returns DialogResult.Cancel, so Enter and Escape close without a selection.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchCrash));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnOK = new System.Windows.Forms.Button();
			this.dgvData = new RwDataGridView();
			this.tbConfidentialData = new RwToolStrip();
			this.lblConfidentialData = new System.Windows.Forms.ToolStripLabel();
			this.tmrConfidentialData = new System.Windows.Forms.Timer(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
			this.tbConfidentialData.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.btnOK, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.dgvData, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(882, 263);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.AutoSize = true;
			this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOK.Location = new System.Drawing.Point(789, 233);
			this.btnOK.MinimumSize = new System.Drawing.Size(90, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Padding = new System.Windows.Forms.Padding(2);
			this.btnOK.Size = new System.Drawing.Size(90, 27);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// dgvData
			// 
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToDeleteRows = false;
			this.dgvData.AllowUserToResizeRows = false;
			this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
			this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvData.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvData.Location = new System.Drawing.Point(3, 3);
			this.dgvData.Name = "dgvData";
			this.dgvData.NoDataText = "keine Daten verfügbar";
			this.dgvData.NoDataVisible = false;
			this.dgvData.RowHeadersVisible = false;
			this.dgvData.RwDisableDoubleBuffered = false;
			this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvData.Size = new System.Drawing.Size(876, 224);
			this.dgvData.TabIndex = 1;
			this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
			this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
			this.dgvData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);
			this.dgvData.ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler(this.dgvData_ColumnStateChanged);
			this.dgvData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvData_ColumnWidthChanged);
			// 
			// tbConfidentialData
			// 
			this.tbConfidentialData.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tbConfidentialData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lblConfidentialData});
			this.tbConfidentialData.Location = new System.Drawing.Point(0, 0);
			this.tbConfidentialData.Name = "tbConfidentialData";
			this.tbConfidentialData.Size = new System.Drawing.Size(882, 25);
			this.tbConfidentialData.Stretch = true;
			this.tbConfidentialData.TabIndex = 5;
			this.tbConfidentialData.Text = "~ConfidentialData";
			// 
			// lblConfidentialData
			// 
			this.lblConfidentialData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.lblConfidentialData.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblConfidentialData.Name = "lblConfidentialData";
			this.lblConfidentialData.Size = new System.Drawing.Size(188, 22);
			this.lblConfidentialData.Text = "Achtung! Vertrauliche Daten!";
			// 
			// tmrConfidentialData
			// 
			this.tmrConfidentialData.Enabled = true;
			this.tmrConfidentialData.Interval = 1000;
			this.tmrConfidentialData.Tick += new System.EventHandler(this.tmrConfidentialData_Tick);
			// 
			// frmSearchCrash
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(882, 288);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.tbConfidentialData);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "frmSearchCrash";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmSearchCrash";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSearchCrash_FormClosing);
			this.Load += new System.EventHandler(this.frmSearchCrash_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
			this.tbConfidentialData.ResumeLayout(false);
			this.tbConfidentialData.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
