/*
 * Lists software-module codes stored locally and in the open database, and lets the user add codes
 * one at a time or from .mekmkey files, remove them, move local ones into the database, and view a
 * change log tab. The full constructor keeps two MekmAutoSums. runningAutoSums is the set already
 * in effect, and each row's active state is judged against it. newAutoSums is the set every edit
 * changes, and the caller reads it back through SwCodesFromDatabase and the two change flags.
 * AddColumns fixes the cell indexes that AddRow, FillRow and the button handlers rely on. Each
 * database change is recorded through Database.Dt and written to the config parameter by
 * SaveOnlineKeys, while the log tab builds its columns on first visit and derives serial and
 * expiry from the raw code text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ValsaRa;

using MEKM3.Properties;

using NorbeVex;
using ToolIcons = NorbeVex.ToolIcons;

using MekmSession;

using IxleRia.RwDataGridView;

using MekmTranslator;
using MEKM3;

namespace MEKM3
{
	/// <summary>
	/// Verwaltung der SoftwareModule
	/// </summary>
	public class frmSoftwareModules : TransForm
	{
		/// <summary>
		/// Null when the form was built without a database; AddStepColumns and LoadAdmins check for
		/// that, while the trace helpers and SaveOnlineKeys use it directly.
		/// </summary>
		private Mekm3Sql Database;
		/// <summary>
		/// Image list for the validity column, created in AddColumns and null before it runs.
		/// </summary>
		private ImageList iListStates;
		/// <summary>
		/// The values are image indexes into iListStates (OK 0, Time 1, Invalid 2) and must keep
		/// the order in which AddColumns adds the images.
		/// </summary>
		private enum SwStates
		{
			/// <summary>
			/// Used by FillRow for a code whose ValidUntil equals Globals.NullDate.
			/// </summary>
			OK,
			/// <summary>
			/// Used for a dated code whose ValidUntil is today or later.
			/// </summary>
			Time,
			/// <summary>
			/// Used for a code whose ValidUntil lies before today; its date is also drawn in red.
			/// </summary>
			Invalid
		}

		/// <summary>
		/// Monospaced font shared by the serial and code columns of both grids.
		/// </summary>
		private Font FixedFont = new Font("Courier New", 11, FontStyle.Regular, GraphicsUnit.Point, 0);
		/// <summary>
		/// Keyed by code text, so the same code stored both locally and in the database gets one
		/// shared ordinal rather than two.
		/// </summary>
		private Dictionary<string, int> ModulCodeNumbers = new Dictionary<string, int>();
		/// <summary>
		/// Highest ordinal handed out per module so far; FillRow reads it to decide whether a
		/// module has more than one code and therefore needs number suffixes.
		/// </summary>
		private Dictionary<MekmSoftwareModules, int> ModulCodeCount = new Dictionary<MekmSoftwareModules, int>();

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="frmSoftwareModules"/> Klasse.
		/// </summary>
		[SuppressMessage("ReSharper", "PossiblyImpureMethodCallOnReadonlyVariable")]
		public frmSoftwareModules()
		{
			// The parameterless constructor never calls Fill, so the codes grid stays empty and
			// runningAutoSums and newAutoSums stay null.
			InitializeComponent();
			Translate();

			// The return values are discarded here; the handlers call Translate again with the
			// same keys and defaults when they actually show these messages.
			Translate("RemoveNow", "Wollen Sie das Ausgewählte Softwaremodul {0} jetzt entfernen?");
			Translate("RemoveError", "Fehler beim Löschen des Softwaremoduls");

			Translate("MekmCodeFiles", "Freischaltcodes");
			Translate("ImportMekmCodes", "Freischaltcodes aus Datei importieren:");

			Translate("ToManyInvalidCodes", "Über 10 ungültige Freischaltcodes ignoriert!\nDas Laden der Freischalt-Datei wurde abgebrochen.");
			Translate("InvalidCodes", "{0} ungültige Freischaltcodes ignoriert!");
			Translate("NoKeysFound", "Keine Freischaltcodes gefunden");
			Translate("CopyError", "Fehler beim Kopieren des Softwaremoduls");

			Translate("ObsoleteKey", "Dieser Freischaltcode ist veraltet\nund hat keine Funktion mehr");
			Translate("ObsoleteKeys", "Einer oder mehrere dieser Freischaltcodes sind veraltet\nund haben keine Funktion mehr");
			Translate("ExistingKey", "Dieser Freischaltcode ist bereits vorhanden");
			Translate("ExistingKeys", "Einer oder mehrere dieser Freischaltcodes\nsind bereits vorhanden");
			Translate("PrivacyProtection", "Datenschutz");

			// Both privacy notices are needed by the add, import and move handlers.
			InitPrivacyProtectionText();

			// DatabaseOpen is still false in this constructor, so the Active column is built
			// hidden.
			AddColumns();
			TranslateColumns(dgvSoftwareModules.Columns);

			// Without a database, the null-conditional sources in AddStepColumns stay null and
			// LoadAdmins returns at once.
			AddStepColumns();
			TranslateColumns(dgvTraceLog.Columns);
		}

		/// <summary>
		/// Loads the singular and plural privacy notices; the texts carry bold and big-text tags
		/// and are passed as they are to frmQuestionBoxRtf.
		/// </summary>
		private void InitPrivacyProtectionText()
		{
			// Shown when one code is added to the database, when a local code is moved, or when an
			// import brings exactly one installed code.
			PrivacyProtectionText = Translate(nameof(PrivacyProtectionText), "<big><b>Achtung!</b>\r\n</big>Sie aktivieren ein Softwaremodul, welches unter Umständen unter die\r\n<b>DSGVO (Datenschutz-Grundverordnung 2016/679 der EU)</b>\r\nund/oder unter das <b>BDSG (Bundesdatenschutzgesetz)</b> fällt.\r\nBitte informieren (ggf. involvieren) Sie Ihren Datenschutzbeauftragten.");
			// Shown when an import brings more than one installed code.
			PrivacyProtectionText2 = Translate(nameof(PrivacyProtectionText2), "<big><b>Achtung!</b>\r\n</big>Sie aktivieren Softwaremodule, welche unter Umständen unter die\r\n<b>DSGVO (Datenschutz-Grundverordnung 2016/679 der EU)</b>\r\nund/oder unter das <b>BDSG (Bundesdatenschutzgesetz)</b> fallen.\r\nBitte informieren (ggf. involvieren) Sie Ihren Datenschutzbeauftragten.");
		}

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="frmSoftwareModules"/> Klasse.
		/// </summary>
		/// <param name="Database">The database.</param>
		/// <param name="RunningAutoSums">The running automatic sums.</param>
		/// <param name="ActualSoftwareModules">The actual software modules.</param>
		/// <param name="DatabaseOpen">if set to <c>true</c> [database open].</param>
		public frmSoftwareModules(Mekm3Sql Database, MekmAutoSums RunningAutoSums, string ActualSoftwareModules, bool DatabaseOpen)
		{
			// Unlike the parameterless constructor, this one fills the codes grid and leaves the
			// log columns until the first visit to the log tab.
			InitializeComponent();
			Translate();
			// The designer adds the log page first, which makes it index 0 and the page that would
			// otherwise show on opening.
			tabControl1.SelectedTab = tabPageCodes;

			// The error panel shows when there is no database, or when a logged-in user lacks the
			// CommLog right; with no logged-in user the log is allowed. allowchangelog is set only
			// in the last branch.
			if (Database == null)
			{
				// No database: the log page shows only the error text, without the login picture.
				tableLayoutPanelError.Visible = true;
				pictureBox1.Visible = false;
				lblErrortext.Text = Translate("NoDatabase", "Es ist keine Datenbank geöffnet");
			}
			else if (SoftwareUser.ActualSoftwareUser != null && !SoftwareUser.ActualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.SoftwaremodulesView))
			{
				// A user is logged in but lacks the SoftwaremodulesView right, so the error panel
				// with the login picture covers the log grid.
				tableLayoutPanelError.Visible = true;
				pictureBox1.Visible = true;
				lblErrortext.Text = CommonTranslations.NoViewRight;
			}
			else
			{
				tableLayoutPanelError.Visible = false;
				allowchangelog = true;
			}

			InitPrivacyProtectionText();

			// These fields are set before AddColumns and Fill, which read DatabaseOpen and
			// runningAutoSums.
			this.Database = Database;
			this.runningAutoSums = RunningAutoSums;
			// Holds the edited codes; runningAutoSums stays the set the program runs with.
			this.newAutoSums = new MekmAutoSums(ActualSoftwareModules, DatabaseOpen);

			// Must be set before AddColumns, which reads it for the Active column's visibility.
			this.DatabaseOpen = Database != null;
			// Captured once here; AddStepColumns combines it with a fresh admin-mode check for the
			// log's code column.
			this.localAdminMode = MekmGlobalSettings.GlobalSettings.IsAdminMode();

			// Button icons come from the icon library as bitmaps; the parameterless constructor
			// leaves the buttons without images.
			btnAdd.Image = NorbeVex.ToolIcons.SwModulNew.ToBitmap();
			btnImport.Image = NorbeVex.ToolIcons.ImportSoftwareModules.ToBitmap();
			btnRemove.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
			btnMove.Image = NorbeVex.ToolIcons.CopyToDB.ToBitmap();

			AddColumns();
			TranslateColumns(dgvSoftwareModules.Columns);

			// Adds one row per local code, then one per database code when a database object is
			// present, and shows or collapses the move button.
			Fill(newAutoSums);

			// This tests the constructor parameter, which shadows the field set from Database
			// above.
			if (!DatabaseOpen)
			{
				// Local-only view: the warning icon and both hint labels tell the user that
				// database codes are not listed.
				picClosedDatabaseWarning.Visible = lblDatabaseClosedHint.Visible = lblOpenDatabaseHint.Visible = true;
				// Takes the wider of the two hint labels plus icon and OK, or the button row if
				// that is wider. With the designer sizes: 499+6+24+6+90+6 = 631.
				int newMinWidth = Math.Max(Math.Max(lblDatabaseClosedHint.Width + lblDatabaseClosedHint.Margin.Vertical, lblOpenDatabaseHint.Width + lblOpenDatabaseHint.Margin.Vertical) + picClosedDatabaseWarning.Width + picClosedDatabaseWarning.Margin.Vertical + btnOK.Width + btnOK.Margin.Vertical, tableLayoutPanelButtons.Width + tableLayoutPanelButtons.Margin.Vertical);
				// border is the window frame outside the client area, so the minimum covers the
				// whole window; the extra 16 is further slack. With no padding and a border of 16:
				// 631 + 0 + 16 + 16 = 663.
				int border = (Width - ClientSize.Width);
				int hint = newMinWidth + Padding.Vertical + border + 16;
				// On a screen narrower than the result, the minimum is capped at the working area
				// so the window can still fit.
				if (hint > Screen.FromControl(this).WorkingArea.Width)
				{
					hint = Screen.FromControl(this).WorkingArea.Width;
				}
				// The minimum height stays 200 in this and the other branch.
				MinimumSize = new System.Drawing.Size(hint, 200);
			}
			else
			{
				picClosedDatabaseWarning.Visible = lblDatabaseClosedHint.Visible = lblOpenDatabaseHint.Visible = false;
				// With a database, the minimum only keeps the button row plus 60: 404 + 60 = 464
				// with the designer size.
				MinimumSize = new System.Drawing.Size(tableLayoutPanelButtons.Width + 60, 200);
			}
			// Until here tabControl1_SelectedIndexChanged returns at once, so selecting the codes
			// tab above does not load the log.
			initializing = false;

			// Subscribed last, once the form is fully built; the handler switches the log's user
			// view and reloads the admin list.
			ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
			Disposed += FrmSoftwareModules_Disposed;
		}

		/// <summary>
		/// Raised from base.Dispose, so it runs whenever the form is disposed.
		/// </summary>
		private void FrmSoftwareModules_Disposed(object sender, EventArgs e)
		{
			// ServiceMode.ActiveChanged is reached through the type, so without this the
			// subscription would keep the form reachable after disposal.
			ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
			Disposed -= FrmSoftwareModules_Disposed;
		}

		private void ServiceMode_ActiveChanged(object sender, EventArgs e)
		{
			// colUser is null until AddStepColumns has run, and stays null when the user column is
			// left out.
			if (colUser == null) return;

			// Same mapping as in AddStepColumns, so a toggle while the form is open matches what a
			// fresh build would set.
			if (ServiceMode.Active)
			{
				colUser.LogProhibition = XViewTypes.ServiceMode;
			}
			else
			{
				colUser.LogProhibition = XViewTypes.AllowAll;
			}

			// Forced, because only service mode changed and the admin timestamp check alone would
			// not trigger a reload.
			LoadAdmins(true);

			// Repaints the user cells so rows already shown pick up the new setting.
			dgvTraceLog.InvalidateColumn(colUser.Index);
		}

		/// <summary>
		/// Code set the program currently runs with, given by the caller; it is only read, through
		/// SingleSoftwareModulValid in AddRow.
		/// </summary>
		private MekmAutoSums runningAutoSums;

		/// <summary>
		/// Built from ActualSoftwareModules; the add, import, remove and move handlers change it,
		/// and SwCodesFromDatabase exposes its database part.
		/// </summary>
		private MekmAutoSums newAutoSums;

		/// <summary>
		/// Ruft die Freischaltcodes aus der Datenbank ab.
		/// </summary>
		public string SwCodesFromDatabase
		{
			// Needs the full constructor, since newAutoSums is null otherwise.
			get { return newAutoSums.DatabaseCodes; }
		}

		/// <summary>
		/// True only when a database object was passed in; this differs from the constructor's
		/// DatabaseOpen argument, which decides the hint labels and goes to MekmAutoSums.
		/// </summary>
		private bool DatabaseOpen;


		/// <summary>
		/// Set by the remove handler once the user confirms, and never reset afterwards.
		/// </summary>
		private bool softwareModulesDeleted;
		/// <summary>
		/// Ruft ab, ob Softwaremodule gelöscht wurden.
		/// </summary>
		public bool SoftwareModulesDeleted
		{
			get { return softwareModulesDeleted; }
		}

		/// <summary>
		/// Set after each add, import or move that newAutoSums accepted; never reset.
		/// </summary>
		private bool softwareModulesAdded;
		/// <summary>
		/// Ruft ab, ob Softwaremodule hinzugefügt wurden.
		/// </summary>
		public bool SoftwareModulesAdded
		{
			get { return softwareModulesAdded; }
		}

		private bool localAdminMode;
		/// <summary>
		/// Cleared only at the end of the full constructor; the parameterless constructor leaves it
		/// true, so there the tab handler always returns at once.
		/// </summary>
		private bool initializing = true;

		/// <summary>
		/// Gates loading the log tab; set only in the full constructor when a database is present
		/// and the user has the view right or nobody is logged in.
		/// </summary>
		private bool allowchangelog;

		/// <summary>
		/// Both notice texts are filled by InitPrivacyProtectionText in either constructor.
		/// </summary>
		private string PrivacyProtectionText;
		private string PrivacyProtectionText2;

		/// <summary>
		/// Column order fixes the cell indexes that FillRow and the button handlers use: 0 module,
		/// 1 validity, 2 active, 3 serial, 4 creation date, 5 code, 6 storage place. Inserting a
		/// column before the dummy shifts them all.
		/// </summary>
		private void AddColumns()
		{
			// Row height is the icon height plus 4 pixels, so 24-pixel icons give 28-pixel rows.
			dgvSoftwareModules.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
			// Overrides the designer's AllCells so rows keep the fixed height set above.
			dgvSoftwareModules.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

			// Columns are added by hand and rows are filled cell by cell, not bound to a data
			// source.
			dgvSoftwareModules.AutoGenerateColumns = false;

			colSwModul = new RwDataGridViewImageTextBoxColumn();
			colSwModul.Name = "Softwaremodul";
			colSwModul.HeaderText = "Softwaremodul";
			colSwModul.MinImageSize = MekmUserSettings.UserSettings.IconSize;
			colSwModul.MaxImageSize = MekmUserSettings.UserSettings.IconSize;
			colSwModul.ReadOnly = true;
			colSwModul.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// Icons are found by key; SetReportIcon sets the key per cell from the module enum
			// name.
			colSwModul.ImageList = MekmAutoSum.iSoftwareModulImageList;
			dgvSoftwareModules.Columns.Add(colSwModul);

			iListStates = new ImageList();
			iListStates.Images.Clear();
			iListStates.ColorDepth = ColorDepth.Depth32Bit;
			iListStates.TransparentColor = Color.Transparent;
			iListStates.ImageSize = MekmUserSettings.UserSettings.IconSize;

			iListStates.Images.Add(ToolIcons.SoftwareModulOK);
			iListStates.Images.Add(ToolIcons.SoftwareModulTrymode);
			iListStates.Images.Add(ToolIcons.SoftwareModulInvalid);

			colSwState = new RwDataGridViewImageTextBoxColumn();
			colSwState.Name = "State";
			colSwState.HeaderText = "Gültig";
			colSwState.MinImageSize = MekmUserSettings.UserSettings.IconSize;
			colSwState.MaxImageSize = MekmUserSettings.UserSettings.IconSize;
			colSwState.ReadOnly = true;
			colSwState.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			colSwState.ImageList = iListStates;
			dgvSoftwareModules.Columns.Add(colSwState);

			iListActive = new ImageList();
			iListActive.Images.Clear();
			iListActive.ColorDepth = ColorDepth.Depth32Bit;
			iListActive.TransparentColor = Color.Transparent;
			iListActive.ImageSize = MekmUserSettings.UserSettings.IconSize;

			// Active icons: 0 running, 1 valid but needs the database reopened, 2 expired.
			iListActive.Images.Add(ToolIcons.OK);
			iListActive.Images.Add(ToolIcons.DBRestart);
			iListActive.Images.Add(ToolIcons.SoftwareModulInvalid);

			colSwActive = new RwDataGridViewImageTextBoxColumn();
			colSwActive.Name = "Active";
			colSwActive.HeaderText = "Aktiv";
			colSwActive.MinImageSize = MekmUserSettings.UserSettings.IconSize;
			colSwActive.MaxImageSize = MekmUserSettings.UserSettings.IconSize;
			colSwActive.ReadOnly = true;
			colSwActive.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			// Hidden when no database object was given, since AddRow then passes false for active
			// and activity is not judged.
			colSwActive.Visible = DatabaseOpen;
			colSwActive.ImageList = iListActive;
			dgvSoftwareModules.Columns.Add(colSwActive);

			colSwSnr = new DataGridViewTextBoxColumn();
			colSwSnr.Name = "Snr";
			colSwSnr.HeaderText = "SNR";
			colSwSnr.ToolTipText = "Seriennummer";
			colSwSnr.ReadOnly = true;
			colSwSnr.DefaultCellStyle.Font = FixedFont;
			colSwSnr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgvSoftwareModules.Columns.Add(colSwSnr);

			colSwCreationDate = new DataGridViewTextBoxColumn();
			colSwCreationDate.Name = "CreationDate";
			colSwCreationDate.HeaderText = "Erzeugt";
			colSwCreationDate.ToolTipText = "Freischaltcode erzeugt am:";
			colSwCreationDate.ReadOnly = true;
			// Shown only in admin mode; the cell is filled either way.
			colSwCreationDate.Visible = MekmGlobalSettings.GlobalSettings.IsAdminMode();
			colSwCreationDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgvSoftwareModules.Columns.Add(colSwCreationDate);

			colCode = new DataGridViewTextBoxColumn();
			colCode.Name = "Code";
			colCode.HeaderText = "Freischaltcode";
			colCode.ReadOnly = true;
			colCode.DefaultCellStyle.Font = FixedFont;
			// Hidden outside admin mode, yet the remove and move handlers still read the code from
			// this column's cell, so the column must stay in the grid.
			colCode.Visible = MekmGlobalSettings.GlobalSettings.IsAdminMode();
			colCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgvSoftwareModules.Columns.Add(colCode);

			iListPositions = new ImageList();
			iListPositions.Images.Clear();
			iListPositions.ColorDepth = ColorDepth.Depth32Bit;
			iListPositions.TransparentColor = Color.Transparent;
			iListPositions.ImageSize = MekmUserSettings.UserSettings.IconSize;
			iListPositions.Images.Add(ToolIcons.Save);
			iListPositions.Images.Add(ToolIcons.DB);

			colSavePosition = new RwDataGridViewImageTextBoxColumn();
			colSavePosition.Name = "Saved";
			colSavePosition.HeaderText = "Speicherort";
			colSavePosition.MinImageSize = MekmUserSettings.UserSettings.IconSize;
			colSavePosition.MaxImageSize = MekmUserSettings.UserSettings.IconSize;
			colSavePosition.ReadOnly = true;
			colSavePosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			colSavePosition.ImageList = iListPositions;
			dgvSoftwareModules.Columns.Add(colSavePosition);

			// Takes the remaining width so the real columns keep their AllCells sizes.
			var dummy = new DataGridViewTextBoxColumn();
			dummy.Name = "Dummy";
			dummy.HeaderText = "";
			dummy.ReadOnly = true;
			dummy.SortMode = DataGridViewColumnSortMode.NotSortable;
			dummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dgvSoftwareModules.Columns.Add(dummy);
		}

		private void Fill(MekmAutoSums AutoSums)
		{
			int count = 0;
			// Local codes are added first, so within one module they receive the lower ordinals in
			// FillRow's numbering.
			foreach (var autoSum in AutoSums.LocalSoftwareModules)
			{
				AddRow(autoSum, (int)SavePositions.local);
				count++;
			}

			if (DatabaseOpen)
			{
				// Database codes are skipped when no database object was given, even if the set
				// holds some.
				foreach (var autoSum in AutoSums.DatabaseSoftwareModules)
				{
					AddRow(autoSum, (int)SavePositions.database);
				}
			}
			// Only local codes count here, since only they can be moved. The fourth button column
			// collapses to AutoSize when the move button is hidden.
			if (count > 0)
			{
				btnMove.Visible = true;
				// ColumnStyles[3] is the move button's column in the button row.
				tableLayoutPanelButtons.ColumnStyles[3].SizeType = SizeType.Percent;
			}
			else
			{
				btnMove.Visible = false;
				tableLayoutPanelButtons.ColumnStyles[3].SizeType = SizeType.AutoSize;
			}
			// Sorts by the displayed module text, number suffix included.
			dgvSoftwareModules.Sort(colSwModul, ListSortDirection.Ascending);
		}

		private void AddRow(MekmAutoSum AutoSum, int SavePosition)
		{
			// An empty row is added first so FillRow can write its cells by index.
			int RowIndex = dgvSoftwareModules.Rows.Add();
			DataGridViewRow Row = dgvSoftwareModules.Rows[RowIndex];
			if (!DatabaseOpen)
			{
				FillRow(Row, AutoSum, SavePosition, false);
			}
			else
			{
				// Activity is judged against the set that is running now, so a code just added
				// here shows as not active until the database is reopened.
				FillRow(Row, AutoSum, SavePosition, runningAutoSums.SingleSoftwareModulValid(AutoSum.SoftwareModul) == MekmAutoSums.SoftwareModulValidTypes.valid);
			}
		}

		private void FillRow(DataGridViewRow dgvRow, MekmAutoSum AutoSum, int SavePosition, bool active)
		{
			// Becomes true for a code that has not expired and is not active.
			bool needRestart = false;
			// Stays empty while the module has only one code.
			string text2 = "";
			int count = 0;
			// ModulCodeCount holds how many distinct codes each module has, and ModulCodeNumbers
			// gives each code its ordinal within its module. Neither is cleared when rows are
			// removed, so a code that comes back keeps its old number. Example: the first code of
			// a module gets 1 and no suffix; the second gets 2, and the row holding the first is
			// then given "  [  1 ]".
			ModulCodeCount.TryGetValue(AutoSum.SoftwareModul, out count);
			// A code already numbered skips this block, so count stays the module total read by
			// TryGetValue just above.
			if (!ModulCodeNumbers.ContainsKey(AutoSum.KeyCode))
			{
				count++;
				ModulCodeNumbers[AutoSum.KeyCode] = count;
				ModulCodeCount[AutoSum.SoftwareModul] = count;
				// Earlier rows of the module get a suffix only when the second distinct code
				// appears. The current row is skipped because its tag is not set yet.
				if (count == 2) //erstes Duplikat
				{
					// The module count never goes down, so this scan runs at most once per module
					// for the form's lifetime.
					foreach (DataGridViewRow compRow in dgvSoftwareModules.Rows)
					{
						if (compRow == dgvRow) continue;
						// Cell 0's Tag holds the module enum value that FillRow sets below for
						// every row it fills.
						var row = (MekmSoftwareModules)compRow.Cells[0].Tag;
						if (row == AutoSum.SoftwareModul)
						{
							// Every earlier row of the module carries its first code, since only
							// one code had been numbered so far, so each gets ordinal 1.
							compRow.Cells[0].Value = compRow.Cells[0].Value.ToString() + "  [  1 ]";
						}
					}

				}
			}

			// Once a module's count passes 1, every later row of that module gets a suffix,
			// including a row that repeats an already numbered code.
			if (count > 1)
			{
				int ind = ModulCodeNumbers[AutoSum.KeyCode];
				// One-digit numbers get an extra space so the bracket width matches: 3 gives "  [
				// 3 ]", 12 gives "  [ 12 ]".
				if (ind <= 9)
				{
					text2 = "  [  " + ind.ToString() + " ]";
				}
				else
				{
					text2 = "  [ " + ind.ToString() + " ]";
				}
			}

			// The module name plus any suffix; the Tag keeps the enum so the scan above matches
			// rows by module rather than by text.
			dgvRow.Cells[0].Value = AutoSum.GetSoftwareModulName() + text2;
			dgvRow.Cells[0].Tag = AutoSum.SoftwareModul;
			SetReportIcon(dgvRow.Cells[0], AutoSum.SoftwareModul);

			// NullDate marks an unlimited code, and a dated code stays valid through its
			// ValidUntil day. An expired code is never shown active and never asks for a restart.
			if (AutoSum.ValidUntil == Globals.NullDate)
			{
				dgvRow.Cells[1].Value = CommonTranslations.OK;
				SetReportIcon(dgvRow.Cells[1], SwStates.OK);
				dgvRow.Cells[2].Value = active ? CommonTranslations.Yes : CommonTranslations.No;
				((RwDataGridViewImageTextBoxCell)dgvRow.Cells[2]).ReportIconIndex = active ? 0 : 1;
				needRestart = !active;
			}
			else if (AutoSum.ValidUntil >= DateTime.Today)
			{
				// Dated and not yet expired: the date is shown with the Time image.
				dgvRow.Cells[1].Value = AutoSum.ValidUntil.ToShortDateString();
				SetReportIcon(dgvRow.Cells[1], SwStates.Time);
				dgvRow.Cells[2].Value = active ? CommonTranslations.Yes : CommonTranslations.No;
				((RwDataGridViewImageTextBoxCell)dgvRow.Cells[2]).ReportIconIndex = active ? 0 : 1;
				needRestart = !active;
			}
			else
			{
				dgvRow.Cells[1].Value = AutoSum.ValidUntil.ToShortDateString();
				// Red also when the row is selected, so the highlight does not hide the expiry.
				dgvRow.Cells[1].Style.ForeColor = Color.Red;
				dgvRow.Cells[1].Style.SelectionForeColor = Color.Red;
				SetReportIcon(dgvRow.Cells[1], SwStates.Invalid);
				dgvRow.Cells[2].Value = CommonTranslations.No;
				((RwDataGridViewImageTextBoxCell)dgvRow.Cells[2]).ReportIconIndex = 2;
			}
			dgvRow.Cells[3].Value = AutoSum.SerialNumber;
			dgvRow.Cells[4].Value = AutoSum.CreationDate.ToShortDateString();
			dgvRow.Cells[5].Value = AutoSum.KeyCode;
			// Local rows show the shared Local text with parentheses and spaces trimmed from both
			// ends, so a text of "(x)" becomes "x".
			dgvRow.Cells[6].Value = (SavePosition == (int)SavePositions.local) ? CommonTranslations.Local.Trim('(', ')', ' ') : CommonTranslations.Database;
			((RwDataGridViewImageTextBoxCell)dgvRow.Cells[6]).ReportIconIndex = SavePosition;

			// Shown once. The first row needing a restart widens the minimum size so the warning,
			// its icon and OK fit, capped at the screen's working width. With the designer sizes
			// the content term is 505+6+24+6+90+6 = 637, against 404+8 = 412 for the button row.
			if (DatabaseOpen && needRestart && !picRestartWarning.Visible)
			{
				picRestartWarning.Visible = lblRestartWarning.Visible = true;
				var newMinWidth = Math.Max(lblRestartWarning.Width + lblRestartWarning.Margin.Vertical + picRestartWarning.Width + picRestartWarning.Margin.Vertical + btnOK.Width + btnOK.Margin.Vertical, tableLayoutPanelButtons.Width + tableLayoutPanelButtons.Margin.Vertical);
				// Same minimum-size formula as the closed-database hint in the constructor; with
				// no padding and a border of 16: 637 + 0 + 16 + 16 = 669.
				int border = (Width - ClientSize.Width);
				int hint = newMinWidth + Padding.Vertical + border + 16;
				if (hint > Screen.FromControl(this).WorkingArea.Width)
				{
					hint = Screen.FromControl(this).WorkingArea.Width;
				}
				MinimumSize = new System.Drawing.Size(hint, 200);
			}

		}

		/// <summary>
		/// Keys the cell's icon by the first three characters of the enum name, so a member named
		/// ABCdef gives the key ABC.
		/// </summary>
		private void SetReportIcon(DataGridViewCell Cell, MekmSoftwareModules ModulCode)
		{
			((RwDataGridViewImageTextBoxCell)Cell).ReportIconKey = ModulCode.ToString().Substring(0,3);
		}

		/// <summary>
		/// Both overloads cast the cell to RwDataGridViewImageTextBoxCell, which holds for cells 0
		/// and 1 of the codes grid.
		/// </summary>
		private void SetReportIcon(DataGridViewCell Cell, SwStates State)
		{
			((RwDataGridViewImageTextBoxCell)Cell).ReportIconIndex = (int)State;
		}

		private void dgvSoftwareModules_SelectionChanged(object sender, EventArgs e)
		{
			// MultiSelect is off, so SelectedRows holds at most one row.
			if (dgvSoftwareModules.SelectedRows.Count > 0)
			{
				// Removal is offered for local and database rows alike.
				btnRemove.Enabled = true;
				// Moving applies only to a locally stored code, and only with a database open.
				btnMove.Enabled = DatabaseOpen && ((RwDataGridViewImageTextBoxCell)dgvSoftwareModules.SelectedRows[0].Cells[6]).ReportIconIndex == 0;
			}
			else
			{
				btnRemove.Enabled = false;
				btnMove.Enabled = false;
			}
		}


		/// <summary>
		/// The values double as image indexes into iListPositions (Save 0, DB 1). A ReportIconIndex
		/// of 0 in column 6 is read elsewhere as "stored locally".
		/// </summary>
		private enum SavePositions
		{
			local,
			database
		}

		private void btnAddSoftwareModul_Click(object sender, EventArgs e)
		{
			// The new row lands in the codes grid, so that tab is shown and painted before the
			// modal dialog opens.
			if (tabControl1.SelectedTab == tabPageLog)
			{
				tabControl1.SelectedTab = tabPageCodes;
				tabControl1.Refresh();
			}

			using (var diaAddSoftwareModul = new frmSoftwareModulAdd(DatabaseOpen))
			{
				// On cancel nothing is changed.
				if (diaAddSoftwareModul.ShowDialog() == DialogResult.OK)
				{
					// Codes of modules not in the installed list are refused as obsolete.
					if (MekmAutoSum.InstalledModulesList.Contains(diaAddSoftwareModul.AutoSum.SoftwareModul))
					{
						// The duplicate check is per storage place, so a code already stored
						// locally can still be added to the database and the other way round.
						if ((diaAddSoftwareModul.SavePosition == frmSoftwareModulAdd.SavePositions.local && newAutoSums.LocalSoftwareModulExists(diaAddSoftwareModul.AutoSum)) || (diaAddSoftwareModul.SavePosition == frmSoftwareModulAdd.SavePositions.database && newAutoSums.DatabaseSoftwareModulExists(diaAddSoftwareModul.AutoSum)))
						{
							frmInfoBox.ShowDialog(this, Text, Translate("ExistingKey", "Dieser Freischaltcode ist bereits vorhanden"), frmInfoBox.InfoIcons.Warning);
						}
						else if (diaAddSoftwareModul.SavePosition == frmSoftwareModulAdd.SavePositions.local)
						{
							// AddLocalSoftwareModul can still refuse the code; then no row is
							// added and no flag is set.
							if (newAutoSums.AddLocalSoftwareModul(diaAddSoftwareModul.AutoSum))
							{
								softwareModulesAdded = true;
								AddRow(diaAddSoftwareModul.AutoSum, (int)SavePositions.local);
							}
						}
						else
						{
							// Only database storage asks for the privacy notice. A database add is
							// traced and the config value is saved at once; a local add only
							// changes newAutoSums.
							var result = frmQuestionBoxRtf.ShowOKCancelDialog(this, Translate("PrivacyProtection", "Datenschutz"), PrivacyProtectionText, frmQuestionBoxRtf.QuestionPictures.Exclamation);
							// Cancelling the privacy notice drops the add without any further
							// message.
							if (result == DialogResult.OK && newAutoSums.AddDatabaseSoftwareModul(diaAddSoftwareModul.AutoSum))
							{
								softwareModulesAdded = true;
								AddRow(diaAddSoftwareModul.AutoSum, (int)SavePositions.database);
								TraceLogAdd(diaAddSoftwareModul.AutoSum);
								SaveOnlineKeys();
							}
						}
						// Resize and sort run after every confirmed dialog for an installed
						// module, even when the code was refused.
						dgvSoftwareModules.AutoResizeColumns();
						dgvSoftwareModules.Sort(colSwModul, ListSortDirection.Ascending);


					}
					else
					{
						// The installed check comes before the duplicate test, so an obsolete code
						// is refused even if it is already stored.
						frmInfoBox.ShowDialog(this, Text, Translate("ObsoleteKey", "Dieser Freischaltcode ist veraltet\nund hat keine Funktion mehr"), frmInfoBox.InfoIcons.Warning);

					}
				}
			}
		}

		private void btnRemoveSoftwareModul_Click(object sender, EventArgs e)
		{
			if (dgvSoftwareModules.SelectedRows.Count > 0)
			{
				// The question names the module by the row's display text, number suffix included.
				if (frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", string.Format(Translate("RemoveNow", "Wollen Sie das Ausgewählte Softwaremodul {0} jetzt entfernen?"), dgvSoftwareModules.SelectedRows[0].Cells[colSwModul.Index].Value.ToString())) == DialogResult.Yes)
				{
					try
					{
						// Set before the removal, so it stays true even if the removal fails.
						softwareModulesDeleted = true;
						// Read before the row is removed, since the row's cells are gone
						// afterwards.
						string Code = (string)dgvSoftwareModules.SelectedRows[0].Cells[colCode.Index].Value;
						// Index 0 in the storage column means a local code. Only database removals
						// are traced and saved at once.
						if (((RwDataGridViewImageTextBoxCell)dgvSoftwareModules.SelectedRows[0].Cells[6]).ReportIconIndex == 0)
						{
							newAutoSums.RemoveLocalSoftwareModul(Code);
							dgvSoftwareModules.Rows.Remove(dgvSoftwareModules.SelectedRows[0]);
						}
						else
						{
							newAutoSums.RemoveDatabaseSoftwareModul(Code);
							dgvSoftwareModules.Rows.Remove(dgvSoftwareModules.SelectedRows[0]);
							// Logged as an update from the removed code to no code.
							TraceLogRemove(Code);
							SaveOnlineKeys();
						}
					}
					catch (Exception ex)
					{
						// Any failure in the removal, trace or save ends up here, and by then the
						// grid and newAutoSums may already have changed.
						frmErrorBox.ShowDialog(this, ErrorNums.LogOpenedSoftwareModules, btnRemove.Text, Translate("RemoveError", "Fehler beim Löschen des Softwaremoduls") + "\n\n" + ex.Message, ex);
					}
				}
			}
		}

		private void btnImportKeys_Click(object sender, EventArgs e)
		{
			// As in the add handler, the codes tab is shown before the dialogs open.
			if (tabControl1.SelectedTab == tabPageLog)
			{
				tabControl1.SelectedTab = tabPageCodes;
				tabControl1.Refresh();
			}

			using (var diaOpen = new OpenFileDialog())
			{
				diaOpen.CheckFileExists = true;
				diaOpen.DefaultExt = ".mekmkey";
				diaOpen.Filter = "MEKM " + Translate("MekmCodeFiles", "Freischaltcodes") + " (*.mekmkey)|*.mekmkey";
				diaOpen.FilterIndex = 0;
				diaOpen.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				// Several files can be chosen; ImportKeys reads them all into one list.
				diaOpen.Multiselect = true;
				diaOpen.RestoreDirectory = true;
				diaOpen.SupportMultiDottedExtensions = true;
				diaOpen.ValidateNames = true;
				diaOpen.Title = Translate("ImportMekmCodes", "Freischaltcodes aus Datei importieren:");

				if (diaOpen.ShowDialog() == DialogResult.OK)
				{
					// ImportKeys shows its own warning about invalid lines before this list is
					// checked.
					var newList = ImportKeys(diaOpen.FileNames);

					// Nothing parsed from any file: one warning and no list dialog.
					if (newList.Count == 0)
					{
						frmInfoBox.ShowDialog(this, btnImport.Text, Translate("NoKeysFound", "Keine Freischaltcodes gefunden"), frmInfoBox.InfoIcons.Warning);
						return;
					}

					// Shows every parsed code, installed or not; the storage place is read back
					// from its SavePosition below.
					using (var diaReadComplete = new frmSoftwareModulAddList(newList, DatabaseOpen))
					{
						if (diaReadComplete.ShowDialog(this) == DialogResult.OK)
						{
							int notinstalled = 0;
							// Counts codes of modules not in the installed list; they are skipped
							// when adding.
							foreach (var entry in newList)
							{
								if (!MekmAutoSum.InstalledModulesList.Contains(entry.SoftwareModul))
								{
									notinstalled++;
								}
							}

							string protectionMessage = null;
							// The notice is singular or plural by the number of installed codes.
							// With none installed, the method returns without any warning.
							if (newList.Count - notinstalled > 1)
							{
								protectionMessage = PrivacyProtectionText2;
							}
							else if (newList.Count - notinstalled == 1)
							{
								protectionMessage = PrivacyProtectionText;
							}
							else
							{
								return;
							}

							// Unlike a single add, the notice is shown even when the chosen place
							// is local.
							var result = frmQuestionBoxRtf.ShowOKCancelDialog(this, Translate("PrivacyProtection", "Datenschutz"), protectionMessage, frmQuestionBoxRtf.QuestionPictures.Exclamation);
							if (result == DialogResult.OK)
							{
								// Counts installed codes that newAutoSums refused, whatever the
								// reason.
								int existing = 0;
								List<MekmAutoSum> databaseAutoSumlist = new List<MekmAutoSum>();
								foreach (var autoSum in newList)
								{
									if (MekmAutoSum.InstalledModulesList.Contains(autoSum.SoftwareModul))
									{
										if (diaReadComplete.SavePosition == frmSoftwareModulAdd.SavePositions.local)
										{
											if (newAutoSums.AddLocalSoftwareModul(autoSum))
											{
												softwareModulesAdded = true;
												AddRow(autoSum, (int)SavePositions.local);
											}
											else
											{
												existing++;
											}
										}
										else
										{
											if (newAutoSums.AddDatabaseSoftwareModul(autoSum))
											{
												softwareModulesAdded = true;
												AddRow(autoSum, (int)SavePositions.database);
												databaseAutoSumlist.Add(autoSum);
											}
											else
											{
												existing++;
											}
										}
									}
								}
								// All database additions go into one trace step and one save.
								if (databaseAutoSumlist.Count > 0)
								{
									TraceLogAdd(databaseAutoSumlist);
									SaveOnlineKeys();
								}
								// The obsolete and duplicate warnings come after the save, each
								// shown at most once.
								if (notinstalled > 0)
								{
									frmInfoBox.ShowDialog(this, Text, Translate("ObsoleteKeys", "Einer oder mehrere dieser Freischaltcodes sind veraltet\nund haben keine Funktion mehr"), frmInfoBox.InfoIcons.Warning);
								}
								if (existing > 0)
								{
									frmInfoBox.ShowDialog(this, Text, Translate("ExistingKeys", "Einer oder mehrere dieser Freischaltcodes\nsind bereits vorhanden"), frmInfoBox.InfoIcons.Warning);
								}
								dgvSoftwareModules.AutoResizeColumns();
								dgvSoftwareModules.Sort(colSwModul, ListSortDirection.Ascending);
							}

						}

					}
				}
			}
		}

		/// <summary>
		/// Reads every line of each file, keeps the lines that parse as MekmAutoSum, counts the
		/// rest, and shows at most one warning at the end.
		/// </summary>
		public List<MekmAutoSum> ImportKeys(string[] filenames)
		{
			var newList = new List<MekmAutoSum>();

			// noValid counts invalid lines in the current file, and noInvalid sums them over all
			// files.
			int noValid = 0;
			int noInvalid = 0;
			// Once set, it stays set for the remaining files and decides which warning is shown.
			bool tooMuch = false;
			foreach (string fileName in filenames)
			{
				// A file that cannot be read throws out of this method; only AutoSumException is
				// caught, line by line.
				using (var stream = new StreamReader(fileName))
				{
					noValid = 0;
					string code;
					// Lines are used as read, without trimming, so surrounding spaces change the
					// result of the length test.
					while ((code = stream.ReadLine()) != null)
					{

						try
						{
							// Only lines of 23 or 29 characters are parsed. Any other length,
							// including an empty line, counts as invalid without a parse attempt.
							if (code.Length == 23 || code.Length == 29) 
								newList.Add(new MekmAutoSum(code));
							else
								noValid += 1;
						}
						catch (AutoSumException)
						{
							// A line of the right length that the MekmAutoSum constructor rejects
							// is counted as invalid too.
							noValid += 1;
						}
						// The limit grows with the codes already read. With none read, the 11th
						// invalid line ends the file (11 > 10); with 2 read, it takes 31. The
						// invalid count restarts for each file while the list spans all files, and
						// break leaves only the current file, so the remaining files are still
						// read.
						if (noValid > (10 * (newList.Count + 1)))
						{
							tooMuch = true;
							break;
						}
					}
				}
				// Added after the loop, so a file that was cut short still adds its invalid lines
				// to the total.
				noInvalid += noValid;
			}

			dgvSoftwareModules.AutoResizeColumns();

			// When the limit was hit, only the abort notice is shown, not the invalid count.
			if (tooMuch)
			{
				frmInfoBox.ShowDialog(this, btnImport.Text, Translate("ToManyInvalidCodes", "Über 10 ungültige Freischaltcodes ignoriert!\nDas Laden der Freischalt-Datei wurde abgebrochen."), frmInfoBox.InfoIcons.Warning);
			}
			else if (noInvalid > 0)
			{
				frmInfoBox.ShowDialog(this, btnImport.Text, string.Format(Translate("InvalidCodes", "{0} ungültige Freischaltcodes ignoriert!"), noInvalid), frmInfoBox.InfoIcons.Warning);
			}

			// Codes from all files in reading order, duplicates included.
			return newList;
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
			if (dgvSoftwareModules.SelectedRows.Count > 0)
			{
				// The notice comes before anything is checked; cancelling leaves the code where it
				// is.
				var result = frmQuestionBoxRtf.ShowOKCancelDialog(this, Translate("PrivacyProtection", "Datenschutz"), PrivacyProtectionText, frmQuestionBoxRtf.QuestionPictures.Exclamation);
				if (result == DialogResult.OK)
				{
					try
					{
						// The code text is parsed again into a new MekmAutoSum; a text that does
						// not parse throws into the catch below.
						string Code = dgvSoftwareModules.SelectedRows[0].Cells[colCode.Index].Value.ToString();
						MekmAutoSum sum = new MekmAutoSum(Code);
						// The local code is removed only after the database accepted it, so a
						// refused add leaves it local and unchanged.
						if (newAutoSums.AddDatabaseSoftwareModul(sum))
						{
							newAutoSums.RemoveLocalSoftwareModul(Code);
							// The local row is dropped and a new database row is added in its
							// place.
							dgvSoftwareModules.Rows.Remove(dgvSoftwareModules.SelectedRows[0]);
							softwareModulesAdded = true;
							AddRow(sum, (int)SavePositions.database);
							TraceLogAdd(sum);
							SaveOnlineKeys();
						}
						// Resize and sort run even when the database refused the code.
						dgvSoftwareModules.AutoResizeColumns();
						dgvSoftwareModules.Sort(colSwModul, ListSortDirection.Ascending);
					}
					catch (Exception ex)
					{
						frmErrorBox.ShowDialog(this, ErrorNums.OnlineSoftwareModules, btnMove.Text, Translate("CopyError", "Fehler beim Kopieren des Softwaremoduls") + "\n\n" + ex.Message, ex);
					}
				}
			}
		}

		/// <summary>
		/// Opens one Create step on the SoftwareModules table with one trace entry keyed by the
		/// module's name and Guid, passing null before the code, the reverse of TraceLogRemove.
		/// </summary>
		private void TraceLogAdd(MekmAutoSum sum)
		{
			using (var step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Create, MekmDt.Tables.SoftwareModules))
			{
				step.AddManualTrace(sum.SoftwareModul.ToString(), MekmSoftwareModulesObject.GetSoftwareModulGuid(sum.SoftwareModul), null, sum.KeyCode);
			}
		}

		/// <summary>
		/// Like the single overload, but adds one trace entry per code within a single step.
		/// </summary>
		private void TraceLogAdd(List<MekmAutoSum> sums)
		{
			using (var step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Create, MekmDt.Tables.SoftwareModules))
			{
				foreach (var sum in sums)
				{
					step.AddManualTrace(sum.SoftwareModul.ToString(), MekmSoftwareModulesObject.GetSoftwareModulGuid(sum.SoftwareModul), null, sum.KeyCode);
				}
			}
		}

		/// <summary>
		/// Parses the removed code again to get its module; a code that does not parse throws
		/// before any step is opened.
		/// </summary>
		private void TraceLogRemove(string code)
		{
			MekmAutoSum sum = new MekmAutoSum(code);
			using (var step = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Update, MekmDt.Tables.SoftwareModules))
			{
				step.AddManualTrace(sum.SoftwareModul.ToString(), MekmSoftwareModulesObject.GetSoftwareModulGuid(sum.SoftwareModul), sum.KeyCode, null);
			}
		}

		/// <summary>
		/// Writes the database code set as edited in this dialog, not the set that is running.
		/// </summary>
		private void SaveOnlineKeys()
		{
			// Each call writes the whole current database set, so the last call decides the stored
			// value.
			Database.DsysConfig.SetParamValue("SoftwareModules", this.SwCodesFromDatabase, false);
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (initializing) return;

			if (tabControl1.SelectedTab == tabPageLog)
			{
				// Remove and move act on the code grid, so they are off while the log is shown.
				btnRemove.Enabled = false;
				btnMove.Enabled = false;
				// Without the right, the error panel on the log page stays in front and no data is
				// fetched.
				if (allowchangelog)
				{
					// Columns are built once, on the first visit to the log; the data is fetched
					// again on every visit.
					if (dgvTraceLog.ColumnCount == 0)
					{
						AddStepColumns();
						TranslateColumns(dgvTraceLog.Columns);
					}

					// Binding a new table raises DataBindingComplete, which resizes the log
					// columns to the fresh rows.
					dgvTraceLog.DataSource = Database.Dt.GetTraceStepsLogDataTable(ValsaRa.MekmDt.Tables.SoftwareModules);
				}
			}
			else
			{
				// Restores the button states for the current code selection; the handler does not
				// use its arguments.
				dgvSoftwareModules_SelectionChanged(null, null);
			}
		}

		/// <summary>
		/// Runs after every new DataSource, so the column widths follow the loaded rows each time.
		/// </summary>
		private void dgvTraceLog_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			dgvTraceLog.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		/// <summary>
		/// Builds the log grid's columns, bound by DataPropertyName to the trace table; called from
		/// the parameterless constructor and on the full constructor's first log-tab visit.
		/// </summary>
		private void AddStepColumns()
		{
			dgvTraceLog.AutoGenerateColumns = false;
			// Same fixed row height as the codes grid.
			dgvTraceLog.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
			dgvTraceLog.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

			colTimeStamp = new DataGridViewTextBoxColumn();
			// Shows day, month, year and 24-hour time with seconds.
			colTimeStamp.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
			colTimeStamp.Name = "TimeStamp";
			colTimeStamp.HeaderText = "Zeit";
			colTimeStamp.DataPropertyName = "TimeStamp";
			dgvTraceLog.Columns.Add(colTimeStamp);

			// The user column is built only without a database, or when software rights are valid
			// and active. Otherwise colUser stays null and the handlers that use it return early.
			if (Database == null || (Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive))
			{
				colUser = new RwDataGridViewImageTextListColumn<Guid>();
				colUser.Name = "UserID";
				colUser.HeaderText = "Benutzer";
				colUser.ReadOnly = true;
				colUser.ImageList = Database?.Icons.iListIcons;
				// Called before the column is added to the grid, so LoadAdmins sees Index -1 and
				// skips the invalidate.
				LoadAdmins();
				colUser.DataTableExternal = Database?.dsMekm3.Users;
				colUser.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
				colUser.DataTableExternal_XDefault = CommonTranslations.Dataprotection;

				if (ServiceMode.Active)
				{
					colUser.LogProhibition = XViewTypes.ServiceMode;
				}
				else
				{
					colUser.LogProhibition = XViewTypes.AllowAll;
				}

				colUser.DataTableExternal_PropertyName_Icon = "XIcon";
				colUser.DataTableExternal_PropertyName_Text = "XName";
				colUser.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
				colUser.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
				colUser.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
				colUser.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
				colUser.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
				colUser.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
				// Bound to the ActualUser field of each trace row.
				colUser.DataPropertyName = "ActualUser";
				dgvTraceLog.Columns.Add(colUser);
			}
			else
			{
				colUser = null;
			}

			// Shows each trace action as image and name from DiTraceActions, matched by ID,
			// without a drop-down button.
			colAction = new RwDataGridViewComboBoxColumn(this);
			colAction.Name = "Action";
			colAction.HeaderText = "Aktion";
			colAction.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
			colAction.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
			colAction.ShowComboButton = false;
			colAction.ReadOnly = true;
			colAction.RwImageCombo.ImageList = Database?.Icons.iListIcons;
			colAction.RwImageCombo.AutoFitImages = false;
			colAction.RwImageCombo.DataSource = Database?.Di.dsDi.DiTraceActions;
			colAction.RwImageCombo.ValueMember = "ID";
			colAction.RwImageCombo.DisplayMember = "Name";
			colAction.RwImageCombo.ImageIndexMember = "Icon";
			colAction.DataPropertyName = "Action";
			dgvTraceLog.Columns.Add(colAction);

			colID = new DataGridViewTextBoxColumn();
			colID.Name = "ID";
			colID.HeaderText = "";
			colID.Visible = false;
			colID.DataPropertyName = "ID";
			dgvTraceLog.Columns.Add(colID);

			// Names the changed element from DiAllElements through the row's RowID.
			colLogID1 = new RwDataGridViewImageTextListColumn<Guid>();
			colLogID1.Name = "ID1";
			colLogID1.HeaderText = "Softwaremodul";
			colLogID1.ReadOnly = true;
			colLogID1.ImageList = Database?.Icons.iListIcons;
			colLogID1.DataTableExternal = Database?.Di.dsDi.DiAllElements;
			colLogID1.DataTableExternal_PropertyName_Text = "Name";
			colLogID1.DataTableExternal_PropertyName_Icon = "Icon";
			colLogID1.DataTableMain_PropertyName_IconSuffixKey = "Row1IsLink";
			colLogID1.DataTableMain_PropertyName_IconSuffixTrueValue = "L";
			colLogID1.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
			colLogID1.DataPropertyName = "RowID";
			dgvTraceLog.Columns.Add(colLogID1);

			colSerialNumber = new DataGridViewTextBoxColumn();
			colSerialNumber.Name = "SerialNumber";
			colSerialNumber.HeaderText = "SNR";
			colSerialNumber.ReadOnly = true;
			colSerialNumber.DefaultCellStyle.Font = FixedFont;
			// The serial, valid-until and code columns all bind to SwCode.
			// dgvTraceLog_CellFormatting derives the serial and the date from the code text.
			colSerialNumber.DataPropertyName = "SwCode";
			dgvTraceLog.Columns.Add(colSerialNumber);

			colValidUntil = new DataGridViewTextBoxColumn();
			colValidUntil.Name = "ValidUntil";
			colValidUntil.HeaderText = "Gültig bis";
			colValidUntil.ReadOnly = true;
			colValidUntil.DataPropertyName = "SwCode";
			dgvTraceLog.Columns.Add(colValidUntil);

			colSwCode = new DataGridViewTextBoxColumn();
			colSwCode.Name = "Code";
			colSwCode.HeaderText = "Freischaltcode";
			colSwCode.ReadOnly = true;
			colSwCode.DefaultCellStyle.Font = FixedFont;
			// Visible if admin mode held when the form was built or holds now.
			colSwCode.Visible = localAdminMode || MekmGlobalSettings.GlobalSettings.IsAdminMode();
			colSwCode.DataPropertyName = "SwCode";
			colSwCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgvTraceLog.Columns.Add(colSwCode);

			// Filler column that takes the remaining width.
			colDummy = new DataGridViewTextBoxColumn();
			colDummy.Name = "Dummy";
			colDummy.HeaderText = " ";
			colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colDummy.ReadOnly = true;
			dgvTraceLog.Columns.Add(colDummy);
		}

		/// <summary>
		/// Last admin timestamp fetched by LoadAdmins, compared byte by byte on the next call.
		/// </summary>
		private byte[] MaxTimestamp = new byte[8];
		private void LoadAdmins(bool forceReload = false)
		{
			if (Database == null || colUser == null) return;

			byte[] compTimeStamp = MaxTimestamp;

			// Fetched on every call, forced or not, so the next comparison uses the newest value.
			MaxTimestamp = Database.Dg.GetSwAdminMaxTimestamp();
			// Reloads when forced, when the list is empty, or when the newest admin timestamp
			// differs byte by byte from the last one seen.
			bool Reload = forceReload || colUser.DataListInternal.Count == 0 || !(compTimeStamp.Length == MaxTimestamp.Length);
			if (!Reload)
			{
				// Both arrays have the same length here, so indexing MaxTimestamp within
				// compTimeStamp's bounds stays in range.
				for (int i = 0; i < compTimeStamp.Length; i++)
				{
					if (compTimeStamp[i] != MaxTimestamp[i])
					{
						Reload = true;
						break;
					}
				}
			}

			if (Reload)
			{
				// Clearing first keeps the list from growing with each reload.
				colUser.DataListInternal.Clear();
				// Fixed entries for internal actors come first; admins from the database follow.
				colUser.DataListInternalAdd(Guid.Empty, CommonTranslations.NotLoggedIn, MekmGuids.GuidLockedIcon.ToString());
				colUser.DataListInternalAdd(MekmGuids.GuidMekm, "MEKM " + Translate("MekmIntern", "intern"), MekmGuids.GuidMekm.ToString());
				colUser.DataListInternalAdd(MekmGuids.GuidMekmDatabaseConfig, "Mobile Easykey Database Configurator", MekmGuids.GuidMekmDatabaseConfig.ToString());
				colUser.DataListInternalAdd(MekmGuids.GuidMekmServiceConfig, "Mobile Easykey Service Configurator", MekmGuids.GuidMekmServiceConfig.ToString());
				colUser.DataListInternalAdd(MekmGuids.GuidShedulerTasks, CommonTranslations.Sheduler, MekmGuids.GuidShedulerTasks.ToString());
				colUser.DataListInternalAdd(MekmGuids.GuidAutoImportUserDriverIcon, CommonTranslations.AutoUserImport, MekmGuids.GuidAutoImportUserDriverIcon.ToString());

				// Each admin row from the database adds its ID, name and icon key after the fixed
				// entries.
				foreach (DataSetDg.DgSwAdminRow row in Database.Dg.GetSwAdminDataTable(true).Rows)
				{
					colUser.DataListInternalAdd(row.SwAdminID, row.XName, row.XIcon.ToString());
				}

				if (colUser.Index >= 0)
				{
					dgvTraceLog.InvalidateColumn(colUser.Index);
				}
			}
		}

		#region Formatting

		/// <summary>
		/// The serial and valid-until cells get their text from the code bound to SwCode; all other
		/// columns keep the grid's default formatting.
		/// </summary>
		private void dgvTraceLog_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.ColumnIndex == colSerialNumber.Index)
			{
				// Values that are not strings, DBNull included, show an empty serial.
				if (e.Value != null && e.Value.GetType() == typeof(string))
				{
					try
					{
						MekmAutoSum key = new MekmAutoSum((string)e.Value);
						e.Value = key.SerialNumber;
					}
					catch
					{
						try
						{
							// If the code does not parse, the second dash-separated part is shown
							// instead, so "x-y-z" shows "y". A value without a dash shows empty.
							e.Value = ((string)e.Value).Split('-')[1];
						}
						catch
						{
							e.Value = "";
						}
					}
				}
				else
				{
					e.Value = "";
				}
				// Tells the grid that the value needs no further conversion.
				e.FormattingApplied = true;
			}
			else if (e.ColumnIndex == colValidUntil.Index && e.Value != null)
			{
				// A null value never reaches this branch and keeps the default formatting, while
				// DBNull reaches it and shows an empty cell.
				DateTime? validUntil = null;
				// The bound value may already be a date. Otherwise it is parsed from the code
				// text, and a parse failure shows an empty cell.
				if (e.Value.GetType() == typeof(DateTime))
				{
					validUntil = (DateTime)e.Value;
				}
				else if (e.Value.GetType() == typeof(string))
				{
					try
					{
						MekmAutoSum key = new MekmAutoSum((string)e.Value);
						validUntil = key.ValidUntil;
					}
					catch { }
				}

				if (validUntil != null)
				{
					// A year of 2999 or later, or NullDate, is shown as always valid.
					if (((DateTime)validUntil).Year >= 2999 || ((DateTime)validUntil).Date == Globals.NullDate)
					{
						e.Value = CommonTranslations.AlwaysValid;
					}
					else
					{
						// Other dates use the short date pattern of the current culture.
						e.Value = ((DateTime)validUntil).ToShortDateString();
					}
				}
				else
				{
					e.Value = "";
				}
				e.FormattingApplied = true;
			}
		}

		#endregion

		#region → Code … Allgemein generierter Code (nicht ändern)
		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// base.Dispose raises Disposed, which runs FrmSoftwareModules_Disposed and drops the
			// service-mode subscription.
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSoftwareModules));
			this.btnOK = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnMove = new System.Windows.Forms.Button();
			this.picClosedDatabaseWarning = new System.Windows.Forms.PictureBox();
			this.lblDatabaseClosedHint = new System.Windows.Forms.Label();
			this.lblOpenDatabaseHint = new System.Windows.Forms.Label();
			this.picRestartWarning = new System.Windows.Forms.PictureBox();
			this.lblRestartWarning = new System.Windows.Forms.Label();
			this.dgvSoftwareModules = new IxleRia.RwDataGridView.RwDataGridView();
			this.dgvTraceLog = new IxleRia.RwDataGridView.RwDataGridView();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageCodes = new System.Windows.Forms.TabPage();
			this.tabPageLog = new System.Windows.Forms.TabPage();
			this.tableLayoutPanelError = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblErrortext = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picClosedDatabaseWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picRestartWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSoftwareModules)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvTraceLog)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPageCodes.SuspendLayout();
			this.tabPageLog.SuspendLayout();
			this.tableLayoutPanelError.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.AutoSize = true;
			this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(692, 323);
			this.btnOK.MinimumSize = new System.Drawing.Size(90, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Padding = new System.Windows.Forms.Padding(2);
			this.tableLayoutPanel1.SetRowSpan(this.btnOK, 3);
			this.btnOK.Size = new System.Drawing.Size(90, 27);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoScroll = true;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.btnOK, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.picClosedDatabaseWarning, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblDatabaseClosedHint, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblOpenDatabaseHint, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.picRestartWarning, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblRestartWarning, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(785, 353);
			this.tableLayoutPanel1.TabIndex = 3;
			// 
			// tableLayoutPanelButtons
			// 
			this.tableLayoutPanelButtons.AutoSize = true;
			this.tableLayoutPanelButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanelButtons.ColumnCount = 4;
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelButtons.Controls.Add(this.btnAdd, 0, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.btnImport, 1, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.btnRemove, 2, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.btnMove, 3, 0);
			this.tableLayoutPanelButtons.Location = new System.Drawing.Point(0, 8);
			this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
			this.tableLayoutPanelButtons.RowCount = 1;
			this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelButtons.Size = new System.Drawing.Size(404, 43);
			this.tableLayoutPanelButtons.TabIndex = 3;
			// 
			// btnAdd
			// 
			this.btnAdd.AutoSize = true;
			this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAdd.Location = new System.Drawing.Point(3, 3);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Padding = new System.Windows.Forms.Padding(2);
			this.btnAdd.Size = new System.Drawing.Size(95, 40);
			this.btnAdd.TabIndex = 0;
			this.btnAdd.Text = "Freischaltcode\r\neingeben";
			this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAddSoftwareModul_Click);
			// 
			// btnImport
			// 
			this.btnImport.AutoSize = true;
			this.btnImport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnImport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImport.Location = new System.Drawing.Point(104, 3);
			this.btnImport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnImport.Name = "btnImport";
			this.btnImport.Padding = new System.Windows.Forms.Padding(2);
			this.btnImport.Size = new System.Drawing.Size(95, 40);
			this.btnImport.TabIndex = 1;
			this.btnImport.Text = "Freischaltcodes\r\nimportieren";
			this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImportKeys_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.AutoSize = true;
			this.btnRemove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRemove.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRemove.Location = new System.Drawing.Point(205, 3);
			this.btnRemove.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Padding = new System.Windows.Forms.Padding(2);
			this.btnRemove.Size = new System.Drawing.Size(95, 40);
			this.btnRemove.TabIndex = 2;
			this.btnRemove.Text = "Softwaremodul\r\nentfernen";
			this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemoveSoftwareModul_Click);
			// 
			// btnMove
			// 
			this.btnMove.AutoSize = true;
			this.btnMove.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnMove.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMove.Location = new System.Drawing.Point(306, 3);
			this.btnMove.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnMove.Name = "btnMove";
			this.btnMove.Padding = new System.Windows.Forms.Padding(2);
			this.btnMove.Size = new System.Drawing.Size(95, 40);
			this.btnMove.TabIndex = 3;
			this.btnMove.Text = "in Datenbank\r\nverschieben\r\n";
			this.btnMove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnMove.UseVisualStyleBackColor = true;
			this.btnMove.Visible = false;
			this.btnMove.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// picClosedDatabaseWarning
			// 
			this.picClosedDatabaseWarning.Image = global::MEKM3.Properties.Resources.Warning24;
			this.picClosedDatabaseWarning.Location = new System.Drawing.Point(3, 296);
			this.picClosedDatabaseWarning.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.picClosedDatabaseWarning.Name = "picClosedDatabaseWarning";
			this.tableLayoutPanel1.SetRowSpan(this.picClosedDatabaseWarning, 2);
			this.picClosedDatabaseWarning.Size = new System.Drawing.Size(24, 24);
			this.picClosedDatabaseWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picClosedDatabaseWarning.TabIndex = 4;
			this.picClosedDatabaseWarning.TabStop = false;
			// 
			// lblDatabaseClosedHint
			// 
			this.lblDatabaseClosedHint.AutoSize = true;
			this.lblDatabaseClosedHint.Location = new System.Drawing.Point(30, 296);
			this.lblDatabaseClosedHint.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblDatabaseClosedHint.Name = "lblDatabaseClosedHint";
			this.lblDatabaseClosedHint.Size = new System.Drawing.Size(378, 13);
			this.lblDatabaseClosedHint.TabIndex = 5;
			this.lblDatabaseClosedHint.Text = "Es werden nur lokal gespeicherte Softwaremodule (Freischaltcodes) angezeigt!";
			// 
			// lblOpenDatabaseHint
			// 
			this.lblOpenDatabaseHint.AutoSize = true;
			this.lblOpenDatabaseHint.Location = new System.Drawing.Point(30, 309);
			this.lblOpenDatabaseHint.Name = "lblOpenDatabaseHint";
			this.lblOpenDatabaseHint.Size = new System.Drawing.Size(499, 13);
			this.lblOpenDatabaseHint.TabIndex = 6;
			this.lblOpenDatabaseHint.Text = "Öffnen Sie zuerst eine Datenbank um auch in der Datenbank gespeicherte Softwarem" +
    "odule anzuzeigen.";
			// 
			// picRestartWarning
			// 
			this.picRestartWarning.Image = global::MEKM3.Properties.Resources.DBRestart24;
			this.picRestartWarning.Location = new System.Drawing.Point(3, 326);
			this.picRestartWarning.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.picRestartWarning.Name = "picRestartWarning";
			this.picRestartWarning.Size = new System.Drawing.Size(24, 24);
			this.picRestartWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picRestartWarning.TabIndex = 7;
			this.picRestartWarning.TabStop = false;
			this.picRestartWarning.Visible = false;
			// 
			// lblRestartWarning
			// 
			this.lblRestartWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblRestartWarning.AutoSize = true;
			this.lblRestartWarning.Location = new System.Drawing.Point(30, 331);
			this.lblRestartWarning.Name = "lblRestartWarning";
			this.lblRestartWarning.Size = new System.Drawing.Size(505, 13);
			this.lblRestartWarning.TabIndex = 8;
			this.lblRestartWarning.Text = "Die Datenbank muss geschlossen und neu geöffnet werden, um die neuen Softwaremodu" +
    "le zu aktivieren.";
			this.lblRestartWarning.Visible = false;
			// 
			// dgvSoftwareModules
			// 
			this.dgvSoftwareModules.AllowUserToAddRows = false;
			this.dgvSoftwareModules.AllowUserToDeleteRows = false;
			this.dgvSoftwareModules.AllowUserToResizeRows = false;
			this.dgvSoftwareModules.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvSoftwareModules.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
			this.dgvSoftwareModules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSoftwareModules.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvSoftwareModules.Location = new System.Drawing.Point(3, 3);
			this.dgvSoftwareModules.Margin = new System.Windows.Forms.Padding(5, 1, 5, 1);
			this.dgvSoftwareModules.MultiSelect = false;
			this.dgvSoftwareModules.Name = "dgvSoftwareModules";
			this.dgvSoftwareModules.NoDataText = "keine Daten verfügbar";
			this.dgvSoftwareModules.NoDataVisible = false;
			this.dgvSoftwareModules.ReadOnly = true;
			this.dgvSoftwareModules.RowHeadersVisible = false;
			this.dgvSoftwareModules.RwDisableDoubleBuffered = false;
			this.dgvSoftwareModules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSoftwareModules.Size = new System.Drawing.Size(771, 221);
			this.dgvSoftwareModules.TabIndex = 1;
			this.dgvSoftwareModules.SelectionChanged += new System.EventHandler(this.dgvSoftwareModules_SelectionChanged);
			// 
			// dgvTraceLog
			// 
			this.dgvTraceLog.AllowUserToAddRows = false;
			this.dgvTraceLog.AllowUserToDeleteRows = false;
			this.dgvTraceLog.AllowUserToResizeRows = false;
			this.dgvTraceLog.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvTraceLog.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
			this.dgvTraceLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTraceLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTraceLog.Location = new System.Drawing.Point(3, 3);
			this.dgvTraceLog.Name = "dgvTraceLog";
			this.dgvTraceLog.NoDataText = "keine Daten verfügbar";
			this.dgvTraceLog.NoDataVisible = false;
			this.dgvTraceLog.ReadOnly = true;
			this.dgvTraceLog.RowHeadersVisible = false;
			this.dgvTraceLog.RwDisableDoubleBuffered = false;
			this.dgvTraceLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvTraceLog.Size = new System.Drawing.Size(771, 221);
			this.dgvTraceLog.TabIndex = 0;
			this.dgvTraceLog.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTraceLog_CellFormatting);
			this.dgvTraceLog.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTraceLog_DataBindingComplete);
			// 
			// tabControl1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.tabControl1, 3);
			this.tabControl1.Controls.Add(this.tabPageLog);
			this.tabControl1.Controls.Add(this.tabPageCodes);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 40);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tabControl1.RightToLeftLayout = true;
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(785, 253);
			this.tabControl1.TabIndex = 12;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPageCodes
			// 
			this.tabPageCodes.Controls.Add(this.dgvSoftwareModules);
			this.tabPageCodes.Location = new System.Drawing.Point(4, 22);
			this.tabPageCodes.Name = "tabPageCodes";
			this.tabPageCodes.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCodes.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tabPageCodes.Size = new System.Drawing.Size(777, 227);
			this.tabPageCodes.TabIndex = 0;
			this.tabPageCodes.Text = "Softwaremodule";
			this.tabPageCodes.UseVisualStyleBackColor = true;
			// 
			// tabPageLog
			// 
			this.tabPageLog.Controls.Add(this.tableLayoutPanelError);
			this.tabPageLog.Controls.Add(this.dgvTraceLog);
			this.tabPageLog.Location = new System.Drawing.Point(4, 22);
			this.tabPageLog.Name = "tabPageLog";
			this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLog.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tabPageLog.Size = new System.Drawing.Size(777, 227);
			this.tabPageLog.TabIndex = 1;
			this.tabPageLog.Text = "Änderungsprotokoll";
			this.tabPageLog.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelError
			// 
			this.tableLayoutPanelError.ColumnCount = 1;
			this.tableLayoutPanelError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelError.Controls.Add(this.tableLayoutPanel3, 0, 0);
			this.tableLayoutPanelError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelError.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanelError.Name = "tableLayoutPanelError";
			this.tableLayoutPanelError.RowCount = 1;
			this.tableLayoutPanelError.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelError.Size = new System.Drawing.Size(771, 221);
			this.tableLayoutPanelError.TabIndex = 1;
			this.tableLayoutPanelError.Visible = false;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.pictureBox1, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.lblErrortext, 1, 0);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(175, 83);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(421, 54);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
			this.pictureBox1.Location = new System.Drawing.Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// lblErrortext
			// 
			this.lblErrortext.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblErrortext.AutoSize = true;
			this.lblErrortext.Location = new System.Drawing.Point(57, 20);
			this.lblErrortext.Name = "lblErrortext";
			this.lblErrortext.Size = new System.Drawing.Size(361, 13);
			this.lblErrortext.TabIndex = 1;
			this.lblErrortext.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
			// 
			// frmSoftwareModules
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(785, 353);
			this.Controls.Add(this.tableLayoutPanelButtons);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "frmSoftwareModules";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Installierte Software Module";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanelButtons.ResumeLayout(false);
			this.tableLayoutPanelButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picClosedDatabaseWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picRestartWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSoftwareModules)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvTraceLog)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPageCodes.ResumeLayout(false);
			this.tabPageLog.ResumeLayout(false);
			this.tableLayoutPanelError.ResumeLayout(false);
			this.tableLayoutPanelError.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
		/// <summary>
		/// Codes grid columns created in AddColumns; their order fixes the cell indexes used by
		/// FillRow and the handlers.
		/// </summary>
		private RwDataGridViewImageTextBoxColumn colSwModul;
		private RwDataGridViewImageTextBoxColumn colSwState;
		private ImageList iListActive;
		private RwDataGridViewImageTextBoxColumn colSwActive;
		private DataGridViewTextBoxColumn colSwSnr;
		private DataGridViewTextBoxColumn colSwCreationDate;
		private DataGridViewTextBoxColumn colCode;
		private ImageList iListPositions;
		private RwDataGridViewImageTextBoxColumn colSavePosition;
		/// <summary>
		/// Log grid columns created by AddStepColumns and null until it runs.
		/// </summary>
		private DataGridViewTextBoxColumn colTimeStamp;
		private RwDataGridViewImageTextListColumn<Guid> colUser;
		private RwDataGridViewComboBoxColumn colAction;
		private DataGridViewTextBoxColumn colID;
		private RwDataGridViewImageTextListColumn<Guid> colLogID1;
		/// <summary>
		/// The CellFormatting handler tells these columns apart by Index, since all three code
		/// columns bind to SwCode.
		/// </summary>
		private DataGridViewTextBoxColumn colSerialNumber;
		private DataGridViewTextBoxColumn colValidUntil;
		private DataGridViewTextBoxColumn colSwCode;
		private DataGridViewTextBoxColumn colDummy;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Codes grid with full-row, single-row selection, read-only and filled by AddRow.
		/// </summary>
		private IxleRia.RwDataGridView.RwDataGridView dgvSoftwareModules;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.PictureBox picClosedDatabaseWarning;
		private System.Windows.Forms.Label lblDatabaseClosedHint;
		private System.Windows.Forms.Label lblOpenDatabaseHint;
		/// <summary>
		/// Hidden by the designer; Fill shows it when at least one local code exists.
		/// </summary>
		private System.Windows.Forms.Button btnMove;
		/// <summary>
		/// Shown by FillRow for the first row that needs the database reopened.
		/// </summary>
		private System.Windows.Forms.PictureBox picRestartWarning;
		private System.Windows.Forms.Label lblRestartWarning;
		/// <summary>
		/// Log grid, bound to the trace table when the log tab is opened.
		/// </summary>
		private IxleRia.RwDataGridView.RwDataGridView dgvTraceLog;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageLog;
		private System.Windows.Forms.TabPage tabPageCodes;
		/// <summary>
		/// Error panel over the log grid, made visible by the constructor when the log may not be
		/// shown.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelError;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblErrortext;
	}
}
