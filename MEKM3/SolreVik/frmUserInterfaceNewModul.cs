/*
 * Lets the user pick which database module a connected, not yet identified device belongs to, then
 * hands that choice to a worker as a first-initialisation, module-change or prepared module-change
 * order. LoadModulesAndShow resets the dialog, checks hardware support and calls
 * optCheckedChanged, which loads the module rows, merges their open init orders, derives a
 * ProgStates value per row and filters the grid or tree by the checked option and the connected
 * hybrid type. Selecting a row sets the OK button's text and the rights state through
 * SetSoftwareRights. btnOK_Click either moves to a second page for entering operating counters or
 * creates or reuses an order and calls the worker's DoNewModul. A user close only hides the form,
 * so the same instance and its SQL connection are reused until CloseInterface or Worker_Stopped
 * closes it for real.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3;
using MEKM3.DbIcons;
using MEKM3.Remote.Client;
using ValsaRa;
using MekmDataSetDa;
using MekmDataSetDa.DataSetDaTableAdapters;
using MEKM3.DbIcons.DataSetIconsTableAdapters;
using NordeTro;
using MWControlSuite;
using IxleRia.RwDataGridView;

namespace SolreVik
{
	/// <summary>
	/// The selected option, the wizard page, the current hybrid value and the loaded tables survive
	/// a Hide; each LoadModulesAndShow call resets what is visible.
	/// </summary>
	internal class frmUserInterfaceNewModul : TransForm, SoftwareRightsAdjustable
	{
		/// <summary>
		/// Sets up controls, grid columns with 24-pixel icons and translation keys, but creates no
		/// connection, data access object, icons or worker, so Da, Icons and orderWorker stay null
		/// with this constructor.
		/// </summary>
		public frmUserInterfaceNewModul()
		{
			InitializeComponent();
			Translate();
			AddDgv(24);
			TranslateColumns(dgvModules.Columns);

			// The returned texts are discarded here; the same keys are looked up again with the
			// same defaults where the messages are actually shown.
			Translate("NoInitModulesType", "Derzeit ist für kein Modul dieses Typs eine\nErstprogrammierung oder Modultausch erforderlich!");
			Translate("NoInitAllowed", "Dieser Treiber ist nicht in der Lage,\nErstprogrammierungs- oder Modultausch-\nAufträge auszuführen!");
			Translate("ReallyResetHybridAddress", "Die Hybridadresse des angeschlossenen\nModuls wird jetzt zurückgesetzt!");
			Translate("NoModules", "Keine Module gefunden!");
			Translate("SetModul", "Modul festlegen");
			Translate("Hybridtausch", "Modultausch vorbereiten");
			Translate("HybridtauschFirstInitNeeded", "Das Modul ist noch nicht initialisiert!\nFühren Sie zuerst eine Erstinitialisierung durch.");
			Translate("HybridtauschInitOrderFound", "Für das Modul liegt bereits ein Init/Modultausch-Auftrag vor!\nFühren Sie zuerst diesen Auftrag aus\noder löschen Sie den Init/Modultausch-Auftrag.");
			Translate("FirstInit", "Erstinitialisierung");
			Translate("ModulChange", "Modultausch");
			Translate("UnknownHardware", "Unbekannte Hardware");
			Translate("HwNotSupported", "Diese Hardware\nwird nicht unterstützt!");
			Translate("HwNotSupportedLight", "Diese Hardware\nwird in der smart Version\nnicht unterstützt!");

			// Preset only; LoadModulesAndShow and optCheckedChanged overwrite this label's text
			// for each situation.
			lblNoModules.Text = Translate("NoHybridtausch", "Derzeit kann für kein Modul ein\nModultausch vorbereitet werden!");
			Translate("HybridtauschSmartLock", "Für smart lock Module kann kein Modultausch vorbereitet werden.");
		}

		/// <summary>
		/// Hybrid ID passed to LoadModulesAndShow, compared with the negated DxModulesStateHybridID
		/// of a row; a match (for example OldHybridID 17 and DxModulesStateHybridID -17) lets a
		/// ProgInit row skip the counter page and use the last stored counters.
		/// </summary>
		protected int OldHybridID;
		protected IWorkersUserInterface orderWorker;
		/// <summary>
		/// Packed hardware value: shifting by 16 gives the hybrid type (0x447100 gives 68),
		/// shifting by 8 gives the value handed to the device checks and order creation (0x4471),
		/// and the full value is compared with firmware thresholds in SelectFirmwareUpdate.
		/// </summary>
		protected int thisHybridTypeVersionSub;
		/// <summary>
		/// Owned by this form; disposed together with Da and Icons only when FormClosing lets the
		/// form really close.
		/// </summary>
		protected SqlConnection Connection;
		
		protected MekmDa Da;
		protected MekmOrderCreatorInteractive InteractiveOrderCreator;

		/// <summary>
		/// Module rows of the last query with order data merged in and ProgState computed; its
		/// DefaultView filter decides what the grid shows, and FindByModulID on it backs every
		/// selection lookup.
		/// </summary>
		protected DataSetDa.DaModulesWithInitOrdersDataTable dtModulesWithInit;
		/// <summary>
		/// Lookup table refilled just before the grid is bound; the ModulID combo column takes
		/// names and icons from it.
		/// </summary>
		protected DataSetDa.ModulesDataTable dtModules;
		protected DataSetDa.ModulLinksDataTable dtModulLinks;

		protected MEKM3.DbIcons.MekmIcons Icons;

		/// <summary>
		/// Set only by CloseInterface; while false, FormClosing turns a user close into Hide.
		/// </summary>
		protected bool ReallyClosing;

		/// <summary>
		/// Designer text of lblUnknownModul, restored after the unknown-hardware branches of
		/// LoadModulesAndShow replaced it.
		/// </summary>
		private string lblUnknownModulOriginalText;

		/// <summary>
		/// Wizard step: 0 is module selection, 1 is the counter page; btnOK_Click runs its checks
		/// and page switch only on page 0.
		/// </summary>
		private int page;

		/// <summary>
		/// Result of the last SetSoftwareRights evaluation; every place that enables btnOK copies
		/// this value rather than a literal true.
		/// </summary>
		private bool AllowSetNewModul;

		/// <summary>
		/// Builds the data layer on a single SqlConnection, loads the module tree with the
		/// module-change scope right, and restores window and grid layout from user settings.
		/// actualSoftwareUser is still null here; SetSoftwareRights(SoftwareUser) passes the user
		/// on to the tree later.
		/// </summary>
		public frmUserInterfaceNewModul(IWorkersUserInterface worker, int IconHeight, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient)
		{
			InitializeComponent();
			Translate();

			// Saved before any branch overwrites it, so the original text can be put back on the
			// next load.
			lblUnknownModulOriginalText = lblUnknownModul.Text;

			lblNoModules.Dock = DockStyle.Fill;

			Connection = SqlEx.NewSqlConnection(SqlConnectionString);
			Da = new MekmDa(Connection);

			// Icons read from the same connection as Da, so both depend on it staying open until
			// FormClosing disposes them.
			Icons = new MEKM3.DbIcons.MekmIcons(this, IconHeight, Connection, MEKM3.DbIcons.MekmIcons.IconTypes.Modules);

			tvModules.LoadTreeView("InterfaceNewModul", Connection, Icons, SoftwareUser.ScopeRightNames.InfocenterModulChange, actualSoftwareUser);
			InteractiveOrderCreator = new MekmOrderCreatorInteractive(this, Connection, MekmNotifyClient);

			// WINDOW SETTINGS
			MekmUserSettings.UserSettings.RestoreWindowPosition(this);

			orderWorker = worker;
			// Connection icon and names come from the worker given here; LoadModulesAndShow may
			// later replace orderWorker without updating these labels.
			picConnection.Image = MekmManagerIcons.GetConnectionTypeIcon(worker.WorkerType).ToBitmap();
			lblConnection.Text = worker.Name;
			lblHardwareAddress.Text = worker.NameHardwareExtention;

			btnRefresh.Image = DriverWorkerUserInterfaceResourceIcons.RefreshMan.ToBitmap();

			btnBack.Image = DriverWorkerUserInterfaceResourceIcons.SignPrev.ToBitmap();

			btnOK.Image = DriverWorkerUserInterfaceResourceIcons.ModulInit.ToBitmap();
			btnOK.Text = Translate("SetModul", "Modul festlegen");

			btnCancel.Image = DriverWorkerUserInterfaceResourceIcons.Exit.ToBitmap();

			AddDgv(IconHeight);
			TranslateColumns(dgvModules.Columns);
			// The layout is stored under the same key that FormClosing uses when saving.
			MekmUserSettings.UserSettings.RestoreDataGridView(dgvModules, "UserInterfaceNewModul");

			// Why is this called here? Because the first call shows all rows -> do not show them if the remembered sort column is showing normal
			colModulID.Visible = true;
			colProgState.Visible = true;

			// Sorting uses the hidden Name column while the glyph is drawn on the icon column, the
			// same pairing dgvModules_ColumnHeaderMouseClick keeps on later header clicks.
			dgvModules.Sort(colModulName, ListSortDirection.Ascending);
			colModulID.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;

			lblStd1.Text = CommonTranslations.Hours;
			lblStd2.Text = CommonTranslations.Hours;
			lblMin1.Text = CommonTranslations.MinutesShort;
			lblMin2.Text = CommonTranslations.MinutesShort;

			// In light mode the prepare option is hidden and the constructor returns early, so its
			// tooltip is never set up.
			if (MEKM3.GlobalVersion.LightMode)
			{
				optPreInit.Visible = false;
				return;
			}

			// The tooltip stays up for 30000 ms, i.e. 30 seconds, because its text runs over five
			// lines.
			optPreInit.ToolTip.AutoPopDelay = 30000;
			optPreInit.ToolTipText = Translate("PreInitToolTip", "Der Modultausch wird an einem neuen (extra) Modul im Büro vorbereitet.\r\nDas bisherige Modul bleibt dabei voll funktionstüchtig.\r\nIrgendwann wird das bisherige Modul ausgebaut und durch das neue Modul ersetzt.\r\nDas bisherige (ausgebaute) Modul kann jetzt nochmal (im Büro) per Kabel ausgelesen werden.\r\nDabei werden fehlende Logbucheinträge ergänzt und der Betriebsstundenzähler ggf. korrigiert.");
		}
		
		// Due to the fact that SizeMode = AutoSize, both tables would shrink to minimal width
		private void frmUserInterfaceNewModul_Shown(object sender, EventArgs e)
		{
			// The width tableSelect reached while auto-sized and docked left is read first, 40
			// pixels are added, and only then are both panes switched to Fill, so the form can't
			// be shrunk below the selection pane.
			MinimumSize = new Size(tableSelect.Width + 40, 300);

			tableSelect.Dock = DockStyle.Fill;
			tableSetBtr.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// The numeric order matters: the init filter keeps ProgState &gt;= ProgInit (3, 4, 5), the
		/// change filter keeps &gt;= ProgOK, and the double-click handler rejects negative values,
		/// so renumbering changes which rows are listed and which can be chosen.
		/// </summary>
		protected enum ProgStates
		{
			ProgImpossible = -1,
			ProgOK = 0,
			ProgAutoInit = 1,
			ProgAutoInitOrder = 2,
			ProgInit = 3,
			ProgInitOrder = 4,
			ProgModulChangeOrder = 5
		}

		/// <summary>
		/// Derives a row's state from validity, the merged order columns and the stored hybrid
		/// state, and as a side effect rewrites OrderType to 1 or 2. Example: OrderType 5 has bit 0
		/// set, becomes 1, and with HybridID present and OldHybridID -3 gives ProgAutoInitOrder;
		/// OrderType 4 becomes 2 and gives ProgModulChangeOrder.
		/// </summary>
		private ProgStates GetProgState(DataSetDa.DaModulesWithInitOrdersRow row)
		{
			if (row.IsValid == false) return ProgStates.ProgImpossible;

			if (row.IsValid == false) return ProgStates.ProgImpossible;
			if (row.IsOrderIDNull() == false)
			{
				if ((row.OrderType & 1) > 0)
				{
					row.OrderType = 1;
					if ((row.IsHybridIDNull() == false) && (row.IsOldHybridIDNull() == false) && (row.OldHybridID < 0))
					{
						return ProgStates.ProgAutoInitOrder;
					}

					return ProgStates.ProgInitOrder;
				}

				row.OrderType = 2;
				return ProgStates.ProgModulChangeOrder;
			}

			// Without an order: a missing or zero stored hybrid ID means init is needed, a
			// negative one means auto init only when ActualDbID is 0, and a positive one means
			// ProgOK.
			if (row.IsDxModulesStateHybridIDNull()) return ProgStates.ProgInit;
			if (row.DxModulesStateHybridID == 0) return ProgStates.ProgInit;
			if (row.DxModulesStateHybridID < 0)
			{
				if (row.ActualDbID == 0)
					return ProgStates.ProgAutoInit;
				return ProgStates.ProgInit;
			}

			return ProgStates.ProgOK;
		}

		/// <summary>
		/// Entry point for each connected device: stores its data, resets to page 0, then takes one
		/// of four branches: driver not allowed to init, unknown hardware, hardware not supported
		/// in light mode, or load the module list. Show(parent) runs after every branch.
		/// </summary>
		public void LoadModulesAndShow(Control parent, IWorkersUserInterface worker, bool AllowInit, int OldHybridID, int ThisHybridTypeVersionSub)
		{
			this.OldHybridID = OldHybridID;
			orderWorker = worker;
			thisHybridTypeVersionSub = ThisHybridTypeVersionSub;
			ReallyClosing = false;

			// Example: 0x447100 >> 16 is 68, inside 68 to 70, so preparing is offered; 0x500000
			// gives 80 and the option is disabled.
			var HybridType = (thisHybridTypeVersionSub >> 16);
			if ((HybridType >= 68) && (HybridType <= 70))
			{
				optPreInit.Enabled = true;
			}
			else
			{
				// If prepare mode was left checked from an earlier device, optInit is checked
				// before the option is disabled so a usable option stays selected.
				if (optPreInit.Checked) optInit.Checked = true;
				optPreInit.Enabled = false;
			}

			btnBack.Visible = false;
			tableLayoutPanel2.ColumnStyles[0].SizeType = SizeType.AutoSize;
			if (optPreInit.Checked)
			{
				btnOK.Text = Translate("Hybridtausch", "Modultausch vorbereiten");
				btnOK.Image = DriverWorkerUserInterfaceResourceIcons.Hybridtausch.ToBitmap();
			}
			else
			{
				btnOK.Text = CommonTranslations.Next;
				btnOK.Image = DriverWorkerUserInterfaceResourceIcons.SignNext.ToBitmap();
			}
			// Page 0 starts with the button state of the last rights evaluation; selection
			// handlers update it once rows are listed.
			btnOK.Enabled = AllowSetNewModul;
			page = 0;
			tableSetBtr.Visible = false;
			tableSelect.Visible = true;

			if (!AllowInit)
			{
				lblUnknownModul.Text = lblUnknownModulOriginalText;
				lblNoModules.Visible = true;
				dgvModules.Visible = false;
				tvModules.Visible = false;
				btnRefresh.Visible = false;
				lblSelectNewModul.Visible = false;
				lblNoModules.Text = Translate("NoInitAllowed", "Dieser Treiber ist nicht in der Lage,\nErstprogrammierungs- oder Modultausch-\nAufträge auszuführen!");
				btnOK.Visible = false;

				// Chained assignment disables all four option buttons; the local only receives the
				// assigned value.
				bool FALSE = optInit.Enabled = optChange.Enabled = optAll.Enabled = optPreInit.Enabled = false;
			}
			else if (!GlobalDeviceProperties.GetIsValid(ThisHybridTypeVersionSub >> 8))
			{
				lblUnknownModul.Text = Translate("UnknownHardware", "Unbekannte Hardware");
				lblNoModules.Visible = true;
				dgvModules.Visible = false;
				tvModules.Visible = false;
				btnRefresh.Visible = false;
				lblSelectNewModul.Visible = false;
				lblNoModules.Text = Translate("HwNotSupported", "Diese Hardware\nwird nicht unterstützt!");
				btnOK.Visible = false;

				bool FALSE = optInit.Enabled = optChange.Enabled = optAll.Enabled = optPreInit.Enabled = false;
			}
			else if ((GlobalVersion.LightMode) && (!GlobalDeviceProperties.GetIsValidInLight(ThisHybridTypeVersionSub >> 8)))
			{
				lblUnknownModul.Text = Translate("UnknownHardware", "Unbekannte Hardware");
				lblNoModules.Visible = true;
				dgvModules.Visible = false;
				tvModules.Visible = false;
				btnRefresh.Visible = false;
				lblSelectNewModul.Visible = false;
				lblNoModules.Text = Translate("HwNotSupportedLight", "Diese Hardware,\nwird in der Light\nnicht unterstützt!");
				btnOK.Visible = false;

				bool FALSE = optInit.Enabled = optChange.Enabled = optAll.Enabled = optPreInit.Enabled = false;
			}
			else
			{
				lblUnknownModul.Text = lblUnknownModulOriginalText;
				// optPreInit is not touched here, so it keeps the enabled state chosen above from
				// the hybrid type.
				bool TRUE = optInit.Enabled = optChange.Enabled = optAll.Enabled = true;

				// New lookup tables per load; the ModulID combo column is pointed at the new
				// dtModules before optCheckedChanged fills it.
				dtModules = new DataSetDa.ModulesDataTable();
				dtModulLinks = new DataSetDa.ModulLinksDataTable();
				colModulID.RwImageCombo.ImageList = Icons?.iListIcons;
				colModulID.RwImageCombo.DataSource = dtModules;
				TranslateColumns(dgvModules.Columns);

				optCheckedChanged();
			}

			Show(parent);
		}

		/// <summary>
		/// Runs after the grid binds dtModulesWithInit: shows the grid and buttons, clears the
		/// automatic selection and selects the row only when exactly one is listed, which raises
		/// SelectionChanged and sets up the OK button.
		/// </summary>
		private void dgvModules_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			lblNoModules.Visible = false;
			dgvModules.Visible = true;
			btnRefresh.Visible = true;
			btnOK.Visible = true;

			dgvModules.ClearSelection();
			if (dgvModules.Rows.Count == 1) dgvModules.Rows[0].Selected = true;
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			optCheckedChanged();
		}

		private void opt_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only the button that becomes checked reloads, so switching options triggers one
			// reload instead of one per button.
			if ((sender as ctrlPictureRadioButton)?.Checked ?? false) optCheckedChanged();
		}

		/// <summary>
		/// Reloads module rows and order data, recomputes every ProgState, sets the row filter for
		/// the checked option and hybrid type, then shows either the grid, the tree or the
		/// no-modules label. Any exception ends in an error box and the previous cursor is restored
		/// in all cases.
		/// </summary>
		private void optCheckedChanged()
		{
			Cursor previousCursor = Cursor.Current;

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				try
				{
					// A failed query is retried once after 100 ms; a second SqlException goes to
					// the outer catch.
					dtModulesWithInit = Da.taDaModulesWithInitOrders.GetDataByQuick();
				}
				catch (SqlException)
				{
					Thread.Sleep(100);
					dtModulesWithInit = Da.taDaModulesWithInitOrders.GetDataByQuick();
				}

				if (dtModulesWithInit.Rows.Count == 0)
				{
					lblNoModules.Visible = true;
					dgvModules.Visible = false;
					tvModules.Visible = false;
					btnRefresh.Visible = true;
					lblNoModules.Text = Translate("NoModules", "Keine Module gefunden!");
					btnOK.Visible = false;
				}
				else
				{
					// Order data is fetched separately and copied onto matching module rows; order
					// rows for modules that aren't in dtModulesWithInit are skipped.
					using (var dtOrdersMaxInit = new DataSetDa.DaOrdersMaxInitDataTable())
					{
						try
						{
							// The two short arguments are passed to the query as given; the same
							// single retry after 100 ms applies.
							Da.taOrdersMaxInit.Fill(dtOrdersMaxInit, (short)3, (short)0x3048);
						}
						catch (SqlException)
						{
							Thread.Sleep(100);
							Da.taOrdersMaxInit.Fill(dtOrdersMaxInit, (short)3, (short)0x3048);
						}

						foreach (DataSetDa.DaOrdersMaxInitRow daOrdersMaxInitRow in dtOrdersMaxInit)
						{
							var row = dtModulesWithInit.FindByModulID(daOrdersMaxInitRow.ModulID);
							if (row != null)
							{
								// Overwrites the row's order columns, so the latest merged order
								// wins over whatever the module query returned.
								row.OrderID = daOrdersMaxInitRow.OrderID;
								row.OrderType = daOrdersMaxInitRow.OrderType;
								row.HybridID = daOrdersMaxInitRow.HybridID;
								row.OldHybridID = daOrdersMaxInitRow.OldHybridID;
							}
						}
					}

					// Must run after the merge, because GetProgState reads OrderID, OrderType,
					// HybridID and OldHybridID.
					foreach (DataSetDa.DaModulesWithInitOrdersRow daModulesWithInitOrdersRow in dtModulesWithInit.Rows)
					{
						daModulesWithInitOrdersRow.ProgState = (int)GetProgState(daModulesWithInitOrdersRow);
					}
					
					if (optPreInit.Checked)
					{
						btnOK.Enabled = false;
						btnOK.Text = Translate("Hybridtausch", "Modultausch vorbereiten");
						btnOK.Image = DriverWorkerUserInterfaceResourceIcons.Hybridtausch.ToBitmap();

						btnOK.Visible = true;

						// Do not show defect modules, as hybridtausch is really only possible for modules without defects
						dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState = {(sbyte)ProgStates.ProgOK}) AND (ModulType <> {(int)ModulTypes.smartlock}) AND (ModulType <> {(int)ModulTypes.smartlockV2}) AND (ModulType <> {(int)ModulTypes.smartlockV3}) AND (ModulType <> {(int)ModulTypes.modularPro}) AND (ModulType <> {(int)ModulTypes.NoEasyKey}) AND (ModulType <> {(int)ModulTypes.EasyKeyOffline})";
						tvModules.ClearSelNodes();
					}
					else
					{
						if (optInit.Checked)
						{
							// The hybrid type picks the module family: 49, 50, 51 and 80 list only
							// smartlock, smartlockV2, smartlockV3 and modularPro modules, and any
							// other type lists every module type except those four, NoEasyKey and
							// EasyKeyOffline.
							switch ((thisHybridTypeVersionSub >> 16))
							{
								case 49:
									// ProgState >= ProgInit keeps states 3, 4 and 5, so
									// ProgAutoInit (1) and ProgAutoInitOrder (2) rows are not
									// listed under this option.
									dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState >= {(sbyte)ProgStates.ProgInit}) AND (ModulType = {(int)ModulTypes.smartlock})";
									break;
								case 50:
									dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState >= {(sbyte)ProgStates.ProgInit}) AND (ModulType = {(int)ModulTypes.smartlockV2})";
									break;
								case 51:
									dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState >= {(sbyte)ProgStates.ProgInit}) AND (ModulType = {(int)ModulTypes.smartlockV3})";
									break;
								case 80:
									dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState >= {(sbyte)ProgStates.ProgInit}) AND (ModulType = {(int)ModulTypes.modularPro})";
									break;
								default:
									dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState >= {(sbyte)ProgStates.ProgInit}) AND (ModulType <> {(int)ModulTypes.smartlock}) AND (ModulType <> {(int)ModulTypes.smartlockV2}) AND (ModulType <> {(int)ModulTypes.smartlockV3}) AND (ModulType <> {(int)ModulTypes.modularPro}) AND (ModulType <> {(int)ModulTypes.NoEasyKey}) AND (ModulType <> {(int)ModulTypes.EasyKeyOffline})";
									break;
							}
						}
						else if (optChange.Checked)
						{
							switch ((thisHybridTypeVersionSub >> 16))
							{
								case 49:
									// ProgState >= ProgOK keeps every non-negative state, i.e.
									// everything except ProgImpossible.
									dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState >= {(sbyte)ProgStates.ProgOK}) AND (ModulType = {(int)ModulTypes.smartlock})";
									break;
								case 50:
									dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState >= {(sbyte)ProgStates.ProgOK}) AND (ModulType = {(int)ModulTypes.smartlockV2})";
									break;
								case 51:
									dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState >= {(sbyte)ProgStates.ProgOK}) AND (ModulType = {(int)ModulTypes.smartlockV3})";
									break;
								case 80:
									dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState >= {(sbyte)ProgStates.ProgOK}) AND (ModulType = {(int)ModulTypes.modularPro})";
									break;
								default:
									dtModulesWithInit.DefaultView.RowFilter = $"(IsValid=1) AND (ProgState >= {(sbyte)ProgStates.ProgOK}) AND (ModulType <> {(int)ModulTypes.smartlock}) AND (ModulType <> {(int)ModulTypes.smartlockV2}) AND (ModulType <> {(int)ModulTypes.smartlockV3}) AND (ModulType <> {(int)ModulTypes.modularPro}) AND (ModulType <> {(int)ModulTypes.NoEasyKey}) AND (ModulType <> {(int)ModulTypes.EasyKeyOffline})";
									break;
							}
						}
						else
						{
							// The list-all option applies only the module-type condition, so
							// invalid rows appear too; they carry ProgImpossible, can't be
							// confirmed by double-click, and btnOK_Click returns without action
							// for them on page 0.
							switch ((thisHybridTypeVersionSub >> 16))
							{
								case 49:
									dtModulesWithInit.DefaultView.RowFilter = $"(ModulType = {(int)ModulTypes.smartlock})";
									break;
								case 50:
									dtModulesWithInit.DefaultView.RowFilter = $"(ModulType = {(int)ModulTypes.smartlockV2})";
									break;
								case 51:
									dtModulesWithInit.DefaultView.RowFilter = $"(ModulType = {(int)ModulTypes.smartlockV3})";
									break;
								case 80:
									dtModulesWithInit.DefaultView.RowFilter = $"(ModulType = {(int)ModulTypes.modularPro})";
									break;
								default:
									dtModulesWithInit.DefaultView.RowFilter = $"(ModulType <> {(int)ModulTypes.smartlock}) AND (ModulType <> {(int)ModulTypes.smartlockV2}) AND (ModulType <> {(int)ModulTypes.smartlockV3}) AND (ModulType <> {(int)ModulTypes.modularPro}) AND (ModulType <> {(int)ModulTypes.NoEasyKey}) AND (ModulType <> {(int)ModulTypes.EasyKeyOffline})";
									break;
							}
						}
					}

					// Counts rows after filtering, so a non-empty table can still end in the
					// no-modules label.
					if (dtModulesWithInit.DefaultView.Count == 0)
					{
						lblNoModules.Visible = true;
						dgvModules.Visible = false;
						tvModules.Visible = false;
						btnRefresh.Visible = true;
						if (optPreInit.Checked)
						{
							lblNoModules.Text = Translate("NoHybridtausch", "Derzeit kann für kein Modul ein\nModultausch vorbereitet werden!");
						}
						else
						{
							lblNoModules.Text = Translate("NoInitModulesType", "Derzeit ist für kein Modul dieses Typs eine\nErstprogrammierung oder Modultausch erforderlich!");
						}
						btnOK.Visible = false;
					}
					else
					{
						if (optPreInit.Checked)
						{
							// In prepare mode the tree replaces the grid; its selection is read
							// through GetSelectedModules and looked up in dtModulesWithInit.
							lblNoModules.Visible = false;
							dgvModules.Visible = false;
							tvModules.Visible = true;
							tvModules.Refresh(false);
						}
						else
						{
							tvModules.Visible = false;

							// Lookup tables and icons are filled before binding so the ModulID
							// combo column can resolve names and images when DataBindingComplete
							// fires.
							Da.taModules.Fill(dtModules);
							Da.taModulLinks.Fill(dtModulLinks);
							Icons.RefreshIcons();
							dgvModules.DataSource = dtModulesWithInit;
						}
					}
				}
			}
			catch (Exception exc)
			{
				frmErrorBox.Show(this, ErrorNums.DataGridView_Rows_Count, "MEKM", exc);
			}
			finally
			{
				Cursor.Current = previousCursor;
			}
		}

		/// <summary>
		/// Builds the grid columns by hand (AutoGenerateColumns is off) and sizes rows to the icon
		/// height plus 4 pixels; ModulID and ProgState are shown, the rest are hidden carriers of
		/// row fields.
		/// </summary>
		private void AddDgv(int IconHeight)
		{
			dgvModules.RowTemplate.Height = IconHeight + 4;
			dgvModules.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			dgvModules.AutoGenerateColumns = false;

			// Shows icon and name by looking ModulID up in dtModules; programmatic sorting routes
			// header clicks through dgvModules_ColumnHeaderMouseClick.
			colModulID = new RwDataGridViewComboBoxColumn(this)
			{
				Name = "ModulID",
				HeaderText = "Modul",
				MaxImageWidth = IconHeight,
				MinImageWidth = IconHeight,
				ShowComboButton = false,
				ReadOnly = true,
				ShowErrorValue = RwDataGridViewComboBoxErrorValueTypes.ShowDefaultValue,
				SortMode = DataGridViewColumnSortMode.Programmatic,
				SortByFormattedValue = true
			};
			colModulID.RwImageCombo.AutoFitImages = false;
			colModulID.RwImageCombo.ImageList = Icons?.iListIcons;
			colModulID.RwImageCombo.DataSource = dtModules;
			colModulID.RwImageCombo.ValueMember = nameof(DataSetDa.ModulesRow.ModulID);
			colModulID.RwImageCombo.DisplayMember = nameof(DataSetDa.ModulesRow.Name);
			colModulID.RwImageCombo.ImageIndexMember = nameof(DataSetDa.ModulesRow.Icon);
			colModulID.RwImageCombo.KeyPrefixNot = "X";
			colModulID.RwImageCombo.KeyPrefixMember = nameof(DataSetDa.ModulesRow.IsValid);
			colModulID.DataPropertyName = nameof(DataSetDa.ModulesRow.ModulID);
			colModulID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgvModules.Columns.Add(colModulID);

			// Hidden column mapping each ModulTypes value to its translated name and icon key.
			colModulType = new RwDataGridViewImageTextListColumn<int>
			{
				Name = "ModulType",
				HeaderText = "Modultyp",
				ReadOnly = true,
				ImageList = Icons?.iListIcons
			};
			colModulType.DataListInternalAdd((int)ModulTypes.NoEasyKey, MekmLanguages.TranslateEnum(ModulTypes.NoEasyKey), MekmGuids.GuidModulTypeNoEasyKey.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.EasyKeyOffline, MekmLanguages.TranslateEnum(ModulTypes.EasyKeyOffline), MekmGuids.GuidModulTypeEasyKeyOffline.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.smartlock, MekmLanguages.TranslateEnum(ModulTypes.smartlock), MekmGuids.GuidModulTypeSmartLock.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.smartlockV2, MekmLanguages.TranslateEnum(ModulTypes.smartlockV2), MekmGuids.GuidModulTypeSmartLockV2.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.smartlockV3, MekmLanguages.TranslateEnum(ModulTypes.smartlockV3), MekmGuids.GuidModulTypeSmartLockV3.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.BasicSmart3, MekmLanguages.TranslateEnum(ModulTypes.BasicSmart3), MekmGuids.GuidModulTypeBasicSmart3.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.Basic, MekmLanguages.TranslateEnum(ModulTypes.Basic), MekmGuids.GuidModulTypeBasic.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.CrashPlus2R, MekmLanguages.TranslateEnum(ModulTypes.CrashPlus2R), MekmGuids.GuidModulTypeCrash2R.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.CrashPlus2RC3, MekmLanguages.TranslateEnum(ModulTypes.CrashPlus2RC3), MekmGuids.GuidModulTypeCrash2RC3.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.modularPlusBasic, MekmLanguages.TranslateEnum(ModulTypes.modularPlusBasic), MekmGuids.GuidModulTypeModularPlusBasic.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.modularPlusCrash, MekmLanguages.TranslateEnum(ModulTypes.modularPlusCrash), MekmGuids.GuidModulTypeModularPlusCrash.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.modularPro, MekmLanguages.TranslateEnum(ModulTypes.modularPro), MekmGuids.GuidModulTypeModularX.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.fleetCrash, MekmLanguages.TranslateEnum(ModulTypes.fleetCrash), MekmGuids.GuidModulTypeFleetCrash.ToString());
			colModulType.DataListInternalAdd((int)ModulTypes.Fleet, MekmLanguages.TranslateEnum(ModulTypes.Fleet), MekmGuids.GuidModulTypeFleet.ToString());
			colModulType.DataPropertyName = nameof(DataSetDa.DaModulesWithInitOrdersRow.ModulType);
			colModulType.Visible = false;

			dgvModules.Columns.Add(colModulType);

			// Hidden text columns keep row fields available as cells; dgvModules_SelectionChanged
			// reads DxModulesStateHybridID from one of them.
			colModulName = new DataGridViewTextBoxColumn
			{
				Name = "Name",
				HeaderText = "",
				ReadOnly = true,
				DataPropertyName = nameof(DataSetDa.DaModulesWithInitOrdersRow.Name),
				Visible = false
			};
			dgvModules.Columns.Add(colModulName);
			
			colHybridID = new DataGridViewTextBoxColumn
			{
				Name = "HybridID",
				HeaderText = "",
				ReadOnly = true,
				DataPropertyName = nameof(DataSetDa.DaModulesWithInitOrdersRow.HybridID),
				Visible = false
			};
			dgvModules.Columns.Add(colHybridID);
			
			colActualDbID = new DataGridViewTextBoxColumn
			{
				Name = "ActualDbID",
				HeaderText = "",
				ReadOnly = true,
				DataPropertyName = nameof(DataSetDa.DaModulesWithInitOrdersRow.ActualDbID),
				Visible = false
			};
			dgvModules.Columns.Add(colActualDbID);
			
			colDxModulesStateHybridID = new DataGridViewTextBoxColumn
			{
				Name = "DxModulesStateHybridID",
				HeaderText = "",
				ReadOnly = true,
				DataPropertyName = nameof(DataSetDa.DaModulesWithInitOrdersRow.DxModulesStateHybridID),
				Visible = false
			};
			dgvModules.Columns.Add(colDxModulesStateHybridID);
			
			colOrderID = new DataGridViewTextBoxColumn
			{
				Name = "OrderID",
				HeaderText = "",
				ReadOnly = true,
				DataPropertyName = nameof(DataSetDa.DaModulesWithInitOrdersRow.OrderID),
				Visible = false
			};
			dgvModules.Columns.Add(colOrderID);
			
			colLastBtrTime = new DataGridViewTextBoxColumn
			{
				Name = "LastBtrTime",
				HeaderText = "",
				ReadOnly = true,
				DataPropertyName = nameof(DataSetDa.DaModulesWithInitOrdersRow.LastBtrTime),
				Visible = false
			};
			dgvModules.Columns.Add(colLastBtrTime);
			
			colLastBtrCounter = new DataGridViewTextBoxColumn
			{
				Name = "LastBtrCounter",
				HeaderText = "",
				ReadOnly = true,
				DataPropertyName = nameof(DataSetDa.DaModulesWithInitOrdersRow.LastBtrCounter),
				Visible = false
			};
			dgvModules.Columns.Add(colLastBtrCounter);
			
			colLastEffCounter = new DataGridViewTextBoxColumn
			{
				Name = "LastEffCounter",
				HeaderText = "",
				ReadOnly = true,
				DataPropertyName = nameof(DataSetDa.DaModulesWithInitOrdersRow.LastEffCounter),
				Visible = false
			};
			dgvModules.Columns.Add(colLastEffCounter);

			// Images are keyed by ProgStates names, the same keys the combo items below use as
			// their third argument.
			var ilistIcons = new ImageList
			{
				Images = { },
				ColorDepth = ColorDepth.Depth32Bit,
				TransparentColor = Color.Transparent,
				ImageSize = new Size(IconHeight, IconHeight)
			};
			
			ilistIcons.Images.Add(ProgStates.ProgImpossible.ToString(), MekmManagerIcons.UpdateImpossible);
			ilistIcons.Images.Add(ProgStates.ProgOK.ToString(), MekmManagerIcons.UpdateModulChangeNew);
			ilistIcons.Images.Add(ProgStates.ProgInit.ToString(), MekmManagerIcons.UpdateInitNew);
			ilistIcons.Images.Add(ProgStates.ProgAutoInit.ToString(), MekmManagerIcons.UpdateAutoInitNew);
			ilistIcons.Images.Add(ProgStates.ProgInitOrder.ToString(), MekmManagerIcons.UpdateInit);
			ilistIcons.Images.Add(ProgStates.ProgAutoInitOrder.ToString(), MekmManagerIcons.UpdateAutoInit);
			ilistIcons.Images.Add(ProgStates.ProgModulChangeOrder.ToString(), MekmManagerIcons.OrderModulXchange);

			colProgState = new RwDataGridViewComboBoxColumn(this)
			{
				Name = "ProgState",
				HeaderText = "Status der Initialisierung",
				MaxImageWidth = IconHeight,
				MinImageWidth = IconHeight,
				ShowComboButton = false,
				ReadOnly = true,
			};
			colProgState.RwImageCombo.ImageList = ilistIcons;
			colProgState.RwImageCombo.AutoFitImages = false;
			// Each item maps a stored ProgState int to translated text and icon key; the ints must
			// equal the enum values or cells show no match.
			colProgState.RwImageCombo.Items.Add(-1, TranslateEnum(ProgStates.ProgImpossible), ProgStates.ProgImpossible.ToString());
			colProgState.RwImageCombo.Items.Add(0, TranslateEnum(ProgStates.ProgOK), ProgStates.ProgOK.ToString());
			colProgState.RwImageCombo.Items.Add(3, TranslateEnum(ProgStates.ProgInit), ProgStates.ProgInit.ToString());
			colProgState.RwImageCombo.Items.Add(1, TranslateEnum(ProgStates.ProgAutoInit), ProgStates.ProgAutoInit.ToString());
			colProgState.RwImageCombo.Items.Add(4, TranslateEnum(ProgStates.ProgInitOrder), ProgStates.ProgInitOrder.ToString());
			colProgState.RwImageCombo.Items.Add(2, TranslateEnum(ProgStates.ProgAutoInitOrder), ProgStates.ProgAutoInitOrder.ToString());
			colProgState.RwImageCombo.Items.Add(5, TranslateEnum(ProgStates.ProgModulChangeOrder), ProgStates.ProgModulChangeOrder.ToString());
			colProgState.DataPropertyName = nameof(DataSetDa.DaModulesWithInitOrdersRow.ProgState);
			colProgState.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dgvModules.Columns.Add(colProgState);
		}

		/// <summary>
		/// Sets ReallyClosing first so FormClosing lets the close proceed and releases resources.
		/// </summary>
		public void CloseInterface()
		{
			ReallyClosing = true;
			Close();
		}

		/// <summary>
		/// Saves the grid layout on every close attempt. A user close without ReallyClosing is
		/// cancelled and the form hidden; any other close disposes Icons, Da and Connection and
		/// nulls them so a second pass skips them.
		/// </summary>
		private void frmConnectNewModul_FormClosing(object sender, FormClosingEventArgs e)
		{
			MekmUserSettings.UserSettings.SaveDataGridView(dgvModules, "UserInterfaceNewModul");
			if ((e.CloseReason == CloseReason.UserClosing) && (!ReallyClosing))
			{
				e.Cancel = true;
				Hide();
			}
			else
			{
				try
				{
					if (Icons != null)
					{
						Icons.Dispose();
						Icons = null;
					}
						
					if (Da != null)
					{
						Da.Dispose();
						Da = null;
					}

					if (Connection != null)
					{
						Connection.Dispose();
						Connection = null;
					}
				}
				catch
				{
					// ignore
				}
			}
		}

		/// <summary>
		/// May be called from another thread: Invoke reruns it synchronously on the UI thread
		/// before CloseInterface.
		/// </summary>
		public void Worker_Stopped()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(Worker_Stopped));
				return;
			}

			CloseInterface();
		}

		public void HideInterface()
		{
			Hide();
		}

		/// <summary>
		/// Ignored in prepare mode, where the tree is used; only rows with a non-negative ProgState
		/// qualify. btnOK_Click is called with null arguments, which it doesn't read, and only when
		/// the rights check allows.
		/// </summary>
		private void dgvModules_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (optPreInit.Checked) return;

			if ((e.RowIndex >= 0) && ((int)dgvModules.Rows[e.RowIndex].Cells[colProgState.Index].Value >= 0))
			{
				dgvModules.ClearSelection();
				dgvModules.Rows[e.RowIndex].Selected = true;
				if (SetSoftwareRights()) btnOK_Click(null, null);
			}
		}

		/// <summary>
		/// Sets the OK button's text and image from the selected row's ProgState; the rights check
		/// at the end can override the Enabled values set here.
		/// </summary>
		private void dgvModules_SelectionChanged(object sender, System.EventArgs e)
		{
			if (optPreInit.Checked) return;

			if (dgvModules.SelectedRows.Count > 0)
			{
				var state = (ProgStates)dgvModules.SelectedRows[0].Cells[colProgState.Index].Value;
				btnOK.Enabled = AllowSetNewModul;
				switch (state)
				{
					case ProgStates.ProgOK:
					case ProgStates.ProgAutoInit:
						if (optPreInit.Checked)
						{
							btnOK.Text = Translate("Hybridtausch", "Modultausch vorbereiten");
							btnOK.Image = DriverWorkerUserInterfaceResourceIcons.Hybridtausch.ToBitmap();
						}
						else
						{
							btnOK.Text = CommonTranslations.Next;
							btnOK.Image = DriverWorkerUserInterfaceResourceIcons.SignNext.ToBitmap();
						}
						btnOK.Enabled = AllowSetNewModul;
						break;
					// Example: OldHybridID 17 and DxModulesStateHybridID -17 match, so the button
					// offers to set the module directly, as btnOK_Click will skip the counter
					// page; a non-int or missing cell value counts as 0.
					case ProgStates.ProgInit:
						int createdHybridID = 0;
						if (dgvModules.SelectedRows[0].Cells[colDxModulesStateHybridID.Index].Value != null && dgvModules.SelectedRows[0].Cells[colDxModulesStateHybridID.Index].Value.GetType() == typeof(int))
						{
							createdHybridID = (int)dgvModules.SelectedRows[0].Cells[colDxModulesStateHybridID.Index].Value;
						}

						if (OldHybridID == (-1 * createdHybridID))
						{
							btnOK.Text = Translate("SetModul", "Modul festlegen");
							btnOK.Image = DriverWorkerUserInterfaceResourceIcons.ModulInit.ToBitmap();
							btnOK.Enabled = AllowSetNewModul;
						}
						else
						{
							btnOK.Text = CommonTranslations.Next;
							btnOK.Image = DriverWorkerUserInterfaceResourceIcons.SignNext.ToBitmap();
							btnOK.Enabled = AllowSetNewModul;
						}

						break;
					case (ProgStates.ProgInitOrder):
					case (ProgStates.ProgAutoInitOrder):
					case (ProgStates.ProgModulChangeOrder):
						btnOK.Text = Translate("SetModul", "Modul festlegen");
						btnOK.Image = DriverWorkerUserInterfaceResourceIcons.ModulInit.ToBitmap();
						btnOK.Enabled = AllowSetNewModul;
						break;
					default:
						btnOK.Enabled = false;
						break;
				}
			}
			else
			{
				btnOK.Enabled = false;
			}

			// Runs last so its result decides btnOK.Enabled and the lock icon.
			SetSoftwareRights();
		}

		/// <summary>
		/// Only reacts in prepare mode; an empty selection or a ProgImpossible row disables OK,
		/// otherwise the rights check decides.
		/// </summary>
		private void tvModules_SelectionChanged(object sender, System.EventArgs e)
		{
			if (!optPreInit.Checked)
			{
				return;
			}

			Guid id = SelectedModulID;
			if (id == Guid.Empty)
			{
				btnOK.Enabled = false;
				return;
			}

			var row = dtModulesWithInit.FindByModulID(id);
			ProgStates state = (row.IsProgStateNull() ? ProgStates.ProgImpossible : (ProgStates)row.ProgState);
			if (state == ProgStates.ProgImpossible)
			{
				btnOK.Enabled = false;
				return;
			}

			SetSoftwareRights();
		}
		
		/// <summary>
		/// Turns a seconds counter into hours and zero-padded minutes for read-only boxes. Example:
		/// 7385 s gives 123 minutes, 3 remain, 120 minutes make 2 hours, shown as "2" and "03".
		/// </summary>
		private void SetCounters(TextBox Hours, TextBox Minutes, long counter)
		{
			counter /= 60;
			long min = counter % 60;
			counter -= min;
			counter /= 60;

			Hours.Text = counter.ToString();
			Minutes.Text = min.ToString().PadLeft(2, '0');
		}

		/// <summary>
		/// Same split as the TextBox overload, but negative counters become 0 and hours are clamped
		/// to the control's Maximum before assignment.
		/// </summary>
		private void SetCounters(NumericUpDown Hours, NumericUpDown Minutes, long counter)
		{
			if (counter < 0)counter = 0;

			counter /= 60;
			long min = counter % 60;
			counter -= min;
			counter /= 60;

			Hours.Value = Math.Min(counter, Hours.Maximum);
			Minutes.Value = min;
		}

		/// <summary>
		/// Returns from the counter page to page 0 with the same button setup LoadModulesAndShow
		/// uses.
		/// </summary>
		private void btnBack_Click(object sender, System.EventArgs e)
		{
			btnBack.Visible = false;
			tableLayoutPanel2.ColumnStyles[0].SizeType = SizeType.AutoSize;
			if (optPreInit.Checked)
			{
				btnOK.Text = Translate("Hybridtausch", "Modultausch vorbereiten");
				btnOK.Image = DriverWorkerUserInterfaceResourceIcons.Hybridtausch.ToBitmap();
			}
			else
			{
				btnOK.Text = CommonTranslations.Next;
				btnOK.Image = DriverWorkerUserInterfaceResourceIcons.SignNext.ToBitmap();
			}
			btnOK.Enabled = AllowSetNewModul;

			page = 0;
			tableSetBtr.Visible = false;
			tableSelect.Visible = true;
		}

		/// <summary>
		/// Reads the tree in prepare mode and the grid otherwise; Guid.Empty means nothing is
		/// selected.
		/// </summary>
		private Guid SelectedModulID
		{
			get
			{
				if (optPreInit.Checked)
				{
					Guid[] gids = tvModules.GetSelectedModules();
					if (gids.Length == 0) return Guid.Empty;
					return gids[0];
				}
				else
				{
					if (dgvModules.SelectedRows.Count == 0) return Guid.Empty;
					return (Guid)dgvModules.SelectedRows[0].Cells[colModulID.Index].Value;
				}
			}
		}

		/// <summary>
		/// These three helpers return null for a missing row or a DB null, so callers can choose
		/// their own default.
		/// </summary>
		private long? GetLastBtrCounter(DataSetDa.DaModulesWithInitOrdersRow row)
		{
			if (row == null) return null;
			if (row.IsLastBtrCounterNull()) return null;
			return row.LastBtrCounter;
		}

		private long? GetLastEffCounter(DataSetDa.DaModulesWithInitOrdersRow row)
		{
			if (row == null) return null;
			if (row.IsLastEffCounterNull()) return null;
			return row.LastEffCounter;
		}

		private DateTime? GetLastBtrTime(DataSetDa.DaModulesWithInitOrdersRow row)
		{
			if (row == null) return null;
			if (row.IsLastBtrTimeNull()) return null;
			return row.LastBtrTime;
		}

		/// <summary>
		/// Fills the counter page from the selected row. The read-only last values are shown only
		/// when a last time exists; the editable fields are always prefilled, with 0 when no
		/// counter is stored.
		/// </summary>
		private void SetCounters()
		{
			DataSetDa.DaModulesWithInitOrdersRow row = dtModulesWithInit.FindByModulID(SelectedModulID);

			long LastBtrCounter = GetLastBtrCounter(row).GetValueOrDefault();
			long LastEffCounter = GetLastEffCounter(row).GetValueOrDefault();
			DateTime? LastBtrTime = GetLastBtrTime(row);

			if (LastBtrTime != null)
			{
				lblLastValues.Visible = true;
				lblStd1.Visible = true;
				lblMin1.Visible = true;
				lblLastBtr.Visible = true;
				txtLastBtrHours.Visible = true;
				txtLastBtrMinutes.Visible = true;
				lblLastEff.Visible = true;
				txtLastEffHours.Visible = true;
				txtLastEffMinutes.Visible = true;
				lblLastBtrDate.Visible = true;
				txtLastBtrDate.Visible = true;

				txtLastBtrDate.Text = ((DateTime)LastBtrTime).ToShortDateString() + " " + ((DateTime)LastBtrTime).ToLongTimeString();
				SetCounters(txtLastBtrHours, txtLastBtrMinutes, LastBtrCounter);
				SetCounters(txtLastEffHours, txtLastEffMinutes, LastEffCounter);
			}
			else
			{
				lblLastValues.Visible = false;
				lblStd1.Visible = false;
				lblMin1.Visible = false;
				lblLastBtr.Visible = false;
				txtLastBtrHours.Visible = false;
				txtLastBtrMinutes.Visible = false;
				lblLastEff.Visible = false;
				txtLastEffHours.Visible = false;
				txtLastEffMinutes.Visible = false;
				lblLastBtrDate.Visible = false;
				txtLastBtrDate.Visible = false;
			}

			SetCounters(numBtrHours, numBtrMinutes, LastBtrCounter);
			SetCounters(numEffHours, numEffMinutes, LastEffCounter);
		}

		/// <summary>
		/// Returns 0, 1 or 2 from the hybrid value and the device version; btnOK_Click turns 1 into
		/// AllowPreInitDidCheck and 2 into ShowPreInitWarning for the prepare order. Type 80 is
		/// handled first because 0x500000 would otherwise fall into the &gt;= 0x467000 range.
		/// </summary>
		private int SelectFirmwareUpdate(string DeviceVersion)
		{
			// Smart 80 immer wie H-Version updaten.
			if ((thisHybridTypeVersionSub >> 16) == 80) return 0;
			// Values from 0x448000 to 0x449000 inclusive return 0 before the range chain below.
			if ((thisHybridTypeVersionSub >= 0x448000) && (thisHybridTypeVersionSub <= 0x449000)) return 0;

			// Ranges are tested from the highest lower bound down, so each value falls into one
			// branch; e.g. 0x466000 takes the >= 0x465000 branch and returns 2 only when below
			// Firmware.VersionF50.
			if (thisHybridTypeVersionSub >= 0x467000)
			{
				// ReSharper disable once ConvertIfStatementToReturnStatement
				if (thisHybridTypeVersionSub < Firmware.VersionF70) return 2;
			}
			else if (thisHybridTypeVersionSub >= 0x465000)
			{
				// ReSharper disable once ConvertIfStatementToReturnStatement
				if (thisHybridTypeVersionSub < Firmware.VersionF50) return 2;
			}
			else if (thisHybridTypeVersionSub >= 0x460000)
			{
				// ReSharper disable once ConvertIfStatementToReturnStatement
				if (thisHybridTypeVersionSub < Firmware.VersionF) return 2;
			}
			else if (thisHybridTypeVersionSub >= 0x450000)
			{
				return 0;
			}
			else if (thisHybridTypeVersionSub >= 0x447100)
			{
				// Here the device's version string picks the threshold: if F firmware is allowed
				// for it, values below VersionF return 2, otherwise values below VersionD_new
				// return 1.
				if (Firmware.Hybrid_F_Allowed(Firmware.VersionF >> 8, DeviceVersion))
				{
					// ReSharper disable once ConvertIfStatementToReturnStatement
					if (thisHybridTypeVersionSub < Firmware.VersionF) return 2;
				}
				else
				{
					if (thisHybridTypeVersionSub < Firmware.VersionD_new)
					{
						return 1;
					}
				}
			}
			else if (thisHybridTypeVersionSub >= 0x445400)
			{
				if (thisHybridTypeVersionSub < Firmware.VersionD_old)
				{
					return 1;
				}
			}
			else if (thisHybridTypeVersionSub >= 0x440000)
			{
				return 0;
			}
			else if (thisHybridTypeVersionSub < Firmware.VersionSmartLock1)
			{
				return 2;
			}
			return 0;
		}

		/// <summary>
		/// Two-stage handler. On page 0 it validates the choice and either opens the counter page
		/// and returns, or breaks out of the switch to order creation; on page 1 it goes straight
		/// to order creation. The worker receives the module and order through DoNewModul and the
		/// form hides.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Guid ModulID = SelectedModulID;
			var row = dtModulesWithInit.FindByModulID(ModulID);
			int createdHybridID = 0;
			if(row != null && !row.IsDxModulesStateHybridIDNull())
			{
				createdHybridID = row.DxModulesStateHybridID;
			}

			int? OrderID = row.IsOrderIDNull() ? null : new int?(row.OrderID);
			int? HybridID = row.IsHybridIDNull() ? null : new int?(row.HybridID);
			long counter;
			long counterEff;
			bool ShowPreInitWarning = false;
			bool AllowPreInitDidCheck = false;
			if (page == 0)
			{
				if (ModulID == Guid.Empty)
				{
				   return;
				}
				
				if (optPreInit.Checked)
				{
					// Prepare mode refuses modules that already have an order, that are smartlock
					// types or whose device version isn't compatible, each with an info box.
					if (OrderID != null)
					{
						frmInfoBox.ShowDialog(this, Translate("Hybridtausch", "Modultausch vorbereiten"), Translate("HybridtauschInitOrderFound", "Für das Modul liegt bereits ein Init/Modultausch-Auftrag vor!\nFühren Sie zuerst diesen Auftrag aus\noder löschen Sie den Init/Modultausch-Auftrag."));
						return;
					}
					
					var mt = (ModulTypes)row.ModulType;
					if ((mt == ModulTypes.smartlock) || (mt == ModulTypes.smartlockV2) || (mt == ModulTypes.smartlockV3))
					{
						frmInfoBox.ShowDialog(this, Translate("Hybridtausch", "Modultausch vorbereiten"), Translate("HybridtauschSmartLock", "Für smart lock Module kann kein Modultausch vorbereitet werden."));
						return;
					}

					// A missing device version becomes an empty string before the compatibility
					// check.
					string deviceVersion = row.IsDeviceVersionNull() ? "" : row.DeviceVersion.Trim();
					if (Firmware.Hybrid_F_Allowed(thisHybridTypeVersionSub >> 8, deviceVersion) == false)
                    {
						frmInfoBox.ShowDialog(this, Translate("Hybridtausch", "Modultausch vorbereiten"), string.Format(Translate("HybridtauschDeviceVersion", "Das angeschlossene Modul {0} ist zum Ziel-Modul nicht kompatibel.\nEs muss zuerst ein Firmwareupdate am Ziel-Modul durchgeführt werden"), MekmGlobalFunctions.FormatHybridVersionSub(thisHybridTypeVersionSub)));
						return;
					}

					int update = SelectFirmwareUpdate(deviceVersion);
					switch (update)
					{
						case 1: AllowPreInitDidCheck = true; break;
						case 2: ShowPreInitWarning = true; break;
					}
				}

				var state = row.IsProgStateNull() ? ProgStates.ProgImpossible : (ProgStates)row.ProgState;
				switch (state)
				{
					// ProgOK in prepare mode only fills the counter fields and falls through to
					// order creation; otherwise it opens the module-change counter page.
					case ProgStates.ProgOK:
						if (optPreInit.Checked)
						{
							SetCounters();
						}
						else
						{
							btnOK.Text = Translate("SetModul", "Modul festlegen");
							btnOK.Image = DriverWorkerUserInterfaceResourceIcons.ModulInit.ToBitmap();
							btnOK.Enabled = AllowSetNewModul;

							page = 1;
							btnBack.Visible = true;
							tableLayoutPanel2.ColumnStyles[0].SizeType = SizeType.Percent;
							tableLayoutPanel2.ColumnStyles[0].Width = 50;

							tableSelect.Visible = false;
							tableSetBtr.Visible = true;
							lblHeadInit.Visible = false;
							lblHeadModulChange.Visible = true;
							lblOrderType.Text = Translate("ModulChange", "Modultausch");

							// Failing name or icon lookups are ignored; the counter page still
							// opens.
							try
							{
								lblModulName.Text = Da.GetModulName(ModulID);
								Icons.RefreshIcons();
								Guid icon = Da.GetModulIcon(ModulID);
								picModul.Image = Icons.GetIconFromListOrDB(icon);
							}
							catch (Exception)
							{
								// ignore
							}

							SetCounters();
							return;
						}
						break;
					case ProgStates.ProgInit:
					case ProgStates.ProgAutoInit:
						// Preparing needs a hybrid ID from an existing order, so a module without
						// one must be initialised first.
						if (optPreInit.Checked && HybridID == null)
						{
							frmInfoBox.ShowDialog(this, Translate("Hybridtausch", "Modultausch vorbereiten"), Translate("HybridtauschFirstInitNeeded", "Das Modul ist noch nicht initialisiert!\nFühren Sie zuerst eine Erstinitialisierung durch."));
							return;
						}

						// The matching case seen in dgvModules_SelectionChanged: skip the counter
						// page and create the order from the last stored counters.
						if ((state == ProgStates.ProgInit) && (OldHybridID == (-1 * createdHybridID)))
						{
							break;
						}

						btnOK.Text = Translate("SetModul", "Modul festlegen");
						btnOK.Image = DriverWorkerUserInterfaceResourceIcons.ModulInit.ToBitmap();
						btnOK.Enabled = AllowSetNewModul;

						page = 1;
						btnBack.Visible = true;
						tableLayoutPanel2.ColumnStyles[0].SizeType = SizeType.Percent;
						tableLayoutPanel2.ColumnStyles[0].Width = 50;

						tableSelect.Visible = false;
						tableSetBtr.Visible = true;
						lblHeadModulChange.Visible = false;
						lblHeadInit.Visible = true;
						lblOrderType.Text = Translate("FirstInit", "Erstinitialisierung");

						try
						{
							lblModulName.Text = Da.GetModulName(ModulID);
							Icons.RefreshIcons();
							Guid icon = Da.GetModulIcon(ModulID);
							picModul.Image = Icons.GetIconFromListOrDB(icon);
						}
						catch (Exception)
						{
							// ignore
						}
						SetCounters();
						return;
					case ProgStates.ProgAutoInitOrder:
					case ProgStates.ProgInitOrder:
					case ProgStates.ProgModulChangeOrder:
						// Outside prepare mode an existing order is reused below when it also has
						// a hybrid ID.
						if (optPreInit.Checked)
						{
							frmInfoBox.ShowDialog(this, Translate("Hybridtausch", "Modultausch vorbereiten"), Translate("HybridtauschInitOrderFound", "Für das Modul liegt bereits ein Init/Modultausch-Auftrag vor!\nFühren Sie zuerst diesen Auftrag aus\noder löschen Sie den Init/Modultausch-Auftrag."));
							return;
						}
						break;
					default:
						return;
				}
			}

			btnOK.Visible = false;

			// A new order is created when either the order ID or its hybrid ID is missing;
			// otherwise the existing order goes to the worker unchanged.
			if ((OrderID == null) || (HybridID == null))
			{
				// Stored last counters are used when the old hybrid ID matches; a missing counter
				// becomes -1.
				if (OldHybridID == (-1 * createdHybridID))
				{
					counter = GetLastBtrCounter(row) ?? -1;
					counterEff = GetLastEffCounter(row) ?? -1;
				}
				else
				{
					// Counters in seconds from the page fields, e.g. 12 h 30 min gives 12*3600 +
					// 30*60 = 45000; minutes are limited to 59 by the controls.
					counter = (long)(((numBtrHours.Value * 3600) + (numBtrMinutes.Value * 60)));
					counterEff = (long)(((numEffHours.Value * 3600) + (numEffMinutes.Value * 60)));
				}

				if (optPreInit.Checked)
				{
					// Prepare orders carry no counters; the firmware flags from
					// SelectFirmwareUpdate go along instead. Without a logged-in user Guid.Empty
					// is passed as user ID.
					OrderID = InteractiveOrderCreator.Create_PreInit(ModulID, (thisHybridTypeVersionSub >> 8), (actualSoftwareUser != null ? actualSoftwareUser.UserID : Guid.Empty), orderWorker.WorkerType, ShowPreInitWarning, AllowPreInitDidCheck);
				}
				else
				{
					OrderID = InteractiveOrderCreator.Create_InitOrModulChange(ModulID, (thisHybridTypeVersionSub >> 8), (actualSoftwareUser != null ? actualSoftwareUser.UserID : Guid.Empty), orderWorker.WorkerType, counter, counterEff, false, false);
				}
				orderWorker.DoNewModul(ModulID, (int)OrderID, OldHybridID, optPreInit.Checked);
			}
			else
			{
				orderWorker.DoNewModul(ModulID, (int)OrderID, OldHybridID);
			}

			// Hidden, not closed, so LoadModulesAndShow can reuse the form for the next device.
			Hide();
		}

		/// <summary>
		/// Reports an empty module ID and order ID -1 to the worker, then hides.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			orderWorker.DoNewModul(Guid.Empty, -1, 0);
			Hide();
		}

		/// <summary>
		/// Position and size are saved after each move or resize and restored by the constructor.
		/// </summary>
		private void frmConnectNewModul_ResizeEnd(object sender, System.EventArgs e)
		{
			MekmUserSettings.UserSettings.SaveWindowPosition(this);
		}

		/// <summary>
		/// Column fields created in AddDgv; handlers use their Index to read cells.
		/// </summary>
		protected RwDataGridViewComboBoxColumn colModulID;
		protected RwDataGridViewImageTextListColumn<int> colModulType;
		protected RwDataGridViewComboBoxColumn colProgState;
		protected DataGridViewTextBoxColumn colModulName;
		protected DataGridViewTextBoxColumn colHybridID;
		protected DataGridViewTextBoxColumn colDxModulesStateHybridID;
		protected DataGridViewTextBoxColumn colActualDbID;
		protected DataGridViewTextBoxColumn colOrderID;
		protected DataGridViewTextBoxColumn colLastBtrTime;
		protected DataGridViewTextBoxColumn colLastBtrCounter;
		protected DataGridViewTextBoxColumn colLastEffCounter;

		/// <summary>
		/// Requires Ctrl and Shift held together and an OK in the confirmation box; the form hides
		/// before the worker resets the hybrid address.
		/// </summary>
		private void picConnection_Click(object sender, System.EventArgs e)
		{
			if (((ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control)) && (frmQuestionBox.ShowOKCancelDialog(this, Text, Translate("ReallyResetHybridAddress", "Die Hybridadresse des angeschlossenen\nModuls wird jetzt zurückgesetzt!")) == DialogResult.OK))
			{
				Hide();
				orderWorker.ResetHybridAddress();
			}
		}

		/// <summary>
		/// Null means no user is known; SetSoftwareRights then treats it like an admin.
		/// </summary>
		private ValsaRa.SoftwareUser actualSoftwareUser;

		/// <summary>
		/// Stores the user, passes it to the tree so its rights filtering matches, then
		/// re-evaluates the OK button.
		/// </summary>
		public void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
		{
			actualSoftwareUser = softwareUser;
			
			tvModules.SetSoftwareRights(softwareUser);

			SetSoftwareRights();
		}

		/// <summary>
		/// Decides whether the selected module may be set. With init orders allowed and a
		/// selection, an admin or missing user is allowed, otherwise the module-change scope right
		/// for that module decides for every non-negative state and ProgImpossible is denied.
		/// Without init orders or a selection, OK is disabled but true is returned, so the
		/// double-click handler still calls btnOK_Click.
		/// </summary>
		public bool SetSoftwareRights()
		{
			Guid ModulID = SelectedModulID;

			if (orderWorker.AllowInitOrders && ModulID != Guid.Empty)
			{
				if ((actualSoftwareUser == null) || (actualSoftwareUser.IsAdmin))
				{
					AllowSetNewModul = true;
				}
				else
				{
					var row = dtModulesWithInit.FindByModulID(SelectedModulID);
					switch ((ProgStates)row.ProgState)
					{
						case ProgStates.ProgOK:
							AllowSetNewModul = actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InfocenterModulChange, ModulID);
							break;
						case ProgStates.ProgAutoInit:
						case ProgStates.ProgInit:
							AllowSetNewModul = actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InfocenterModulChange, ModulID);
							break;
						case ProgStates.ProgAutoInitOrder:
						case ProgStates.ProgInitOrder:
						case ProgStates.ProgModulChangeOrder:
							AllowSetNewModul = actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InfocenterModulChange, ModulID);
							break;
						default:
							AllowSetNewModul = false;
							break;
					}
				}
				// The lock icon shows exactly when the right is missing.
				picLocked.Visible = !AllowSetNewModul;
				btnOK.Enabled = AllowSetNewModul;

				return AllowSetNewModul;
			}
			else
			{
				picLocked.Visible = false;
				btnOK.Enabled = false;

				return true;
			}
		}

		/// <summary>
		/// Clicking the icon header sorts by the hidden name column, toggling direction when
		/// already sorted by name or icon, and mirrors the direction on the icon column's glyph.
		/// </summary>
		private void dgvModules_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
			if (e.ColumnIndex == colModulID.Index) // colIcon
            {
				if (dgvModules.SortedColumn == colModulName || dgvModules.SortedColumn == colModulID)
				{
					if (dgvModules.SortOrder == System.Windows.Forms.SortOrder.Ascending)
					{
						dgvModules.Sort(colModulName, ListSortDirection.Descending);
					}
					else
					{
						dgvModules.Sort(colModulName, ListSortDirection.Ascending);
					}
				}
				else
				{
					dgvModules.Sort(colModulName, ListSortDirection.Ascending);
				}
				
				colModulID.HeaderCell.SortGlyphDirection = dgvModules.SortOrder;
			}
        }

		/// <summary>
		/// Only releases designer components; Icons, Da and Connection are released in FormClosing.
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
		/// Lays out two panes inside groupBox1, tableSelect for choosing and tableSetBtr for
		/// counters, only one visible at a time. All four options share opt_CheckedChanged, Enter
		/// triggers btnOK and Escape btnCancel, and the numeric limits (9999999 hours, 59 minutes)
		/// bound the counters that can be entered.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserInterfaceNewModul));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.picLocked = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableSetBtr = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.picModul = new System.Windows.Forms.PictureBox();
			this.lblModulName = new System.Windows.Forms.Label();
			this.lblHeadModulChange = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tableValues = new System.Windows.Forms.TableLayoutPanel();
			this.lblLastBtr = new System.Windows.Forms.Label();
			this.lblLastEff = new System.Windows.Forms.Label();
			this.lblNewBtr = new System.Windows.Forms.Label();
			this.lblNewEff = new System.Windows.Forms.Label();
			this.lblLastValues = new System.Windows.Forms.Label();
			this.lblNewValues = new System.Windows.Forms.Label();
			this.lblStd1 = new System.Windows.Forms.Label();
			this.lblMin1 = new System.Windows.Forms.Label();
			this.lblStd2 = new System.Windows.Forms.Label();
			this.lblMin2 = new System.Windows.Forms.Label();
			this.numBtrHours = new System.Windows.Forms.NumericUpDown();
			this.numBtrMinutes = new System.Windows.Forms.NumericUpDown();
			this.txtLastBtrHours = new System.Windows.Forms.TextBox();
			this.txtLastBtrMinutes = new System.Windows.Forms.TextBox();
			this.txtLastEffHours = new System.Windows.Forms.TextBox();
			this.txtLastEffMinutes = new System.Windows.Forms.TextBox();
			this.lblLastBtrDate = new System.Windows.Forms.Label();
			this.txtLastBtrDate = new System.Windows.Forms.TextBox();
			this.numEffHours = new System.Windows.Forms.NumericUpDown();
			this.numEffMinutes = new System.Windows.Forms.NumericUpDown();
			this.lblHeadInit = new System.Windows.Forms.Label();
			this.lblOrderType = new System.Windows.Forms.Label();
			this.tableSelect = new System.Windows.Forms.TableLayoutPanel();
			this.lblUnknownModul = new System.Windows.Forms.Label();
			this.lblSelectNewModul = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblNoModules = new System.Windows.Forms.Label();
			this.tvModules = new MekmModulTreeView.ModulTreeView();
			this.dgvModules = new IxleRia.RwDataGridView.RwDataGridView();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.optChange = new MEKM3.ctrlPictureRadioButton();
			this.optInit = new MEKM3.ctrlPictureRadioButton();
			this.optAll = new MEKM3.ctrlPictureRadioButton();
			this.optPreInit = new MEKM3.ctrlPictureRadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.picConnection = new System.Windows.Forms.PictureBox();
			this.lblConnection = new System.Windows.Forms.Label();
			this.lblHardwareAddress = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLocked)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tableSetBtr.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picModul)).BeginInit();
			this.panel2.SuspendLayout();
			this.tableValues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBtrHours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBtrMinutes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEffHours)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEffMinutes)).BeginInit();
			this.tableSelect.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvModules)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picConnection)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(484, 481);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnOK, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnBack, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.picLocked, 1, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(87, 430);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(394, 48);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.Image = global::SolreVik.Properties.Resources.Exit;
			this.btnCancel.Location = new System.Drawing.Point(259, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
			this.btnCancel.Size = new System.Drawing.Size(132, 42);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.AutoSize = true;
			this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOK.Enabled = false;
			this.btnOK.Image = global::SolreVik.Properties.Resources.SignNext;
			this.btnOK.Location = new System.Drawing.Point(118, 3);
			this.btnOK.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.btnOK.Name = "btnOK";
			this.btnOK.Padding = new System.Windows.Forms.Padding(2);
			this.btnOK.Size = new System.Drawing.Size(135, 42);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "~Modul festlegen";
			this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnBack
			// 
			this.btnBack.AutoSize = true;
			this.btnBack.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnBack.Image = global::SolreVik.Properties.Resources.SignPrev;
			this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBack.Location = new System.Drawing.Point(3, 3);
			this.btnBack.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
			this.btnBack.Name = "btnBack";
			this.btnBack.Padding = new System.Windows.Forms.Padding(2);
			this.btnBack.Size = new System.Drawing.Size(87, 42);
			this.btnBack.TabIndex = 2;
			this.btnBack.Text = "Zurück";
			this.btnBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Visible = false;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// picLocked
			// 
			this.picLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.picLocked.Image = global::SolreVik.Properties.Resources.SwLoginLocked16;
			this.picLocked.Location = new System.Drawing.Point(102, 16);
			this.picLocked.Margin = new System.Windows.Forms.Padding(6, 3, 0, 3);
			this.picLocked.Name = "picLocked";
			this.picLocked.Size = new System.Drawing.Size(16, 16);
			this.picLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picLocked.TabIndex = 3;
			this.picLocked.TabStop = false;
			this.picLocked.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tableSetBtr);
			this.groupBox1.Controls.Add(this.tableSelect);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(6, 55);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
			this.groupBox1.Size = new System.Drawing.Size(472, 366);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// tableSetBtr
			// 
			this.tableSetBtr.ColumnCount = 1;
			this.tableSetBtr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableSetBtr.Controls.Add(this.flowLayoutPanel3, 0, 1);
			this.tableSetBtr.Controls.Add(this.lblHeadModulChange, 0, 3);
			this.tableSetBtr.Controls.Add(this.panel2, 0, 4);
			this.tableSetBtr.Controls.Add(this.lblHeadInit, 0, 2);
			this.tableSetBtr.Controls.Add(this.lblOrderType, 0, 0);
			this.tableSetBtr.Dock = System.Windows.Forms.DockStyle.Right;
			this.tableSetBtr.Location = new System.Drawing.Point(111, 13);
			this.tableSetBtr.Name = "tableSetBtr";
			this.tableSetBtr.RowCount = 5;
			this.tableSetBtr.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableSetBtr.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableSetBtr.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableSetBtr.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableSetBtr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableSetBtr.Size = new System.Drawing.Size(355, 347);
			this.tableSetBtr.TabIndex = 1;
			this.tableSetBtr.Visible = false;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.AutoSize = true;
			this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel3.Controls.Add(this.picModul);
			this.flowLayoutPanel3.Controls.Add(this.lblModulName);
			this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 29);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(103, 30);
			this.flowLayoutPanel3.TabIndex = 4;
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
			this.lblModulName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModulName.Location = new System.Drawing.Point(33, 5);
			this.lblModulName.Name = "lblModulName";
			this.lblModulName.Size = new System.Drawing.Size(67, 20);
			this.lblModulName.TabIndex = 1;
			this.lblModulName.Text = "~Modul";
			// 
			// lblHeadModulChange
			// 
			this.lblHeadModulChange.AutoSize = true;
			this.lblHeadModulChange.Location = new System.Drawing.Point(3, 88);
			this.lblHeadModulChange.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.lblHeadModulChange.Name = "lblHeadModulChange";
			this.lblHeadModulChange.Size = new System.Drawing.Size(312, 39);
			this.lblHeadModulChange.TabIndex = 0;
			this.lblHeadModulChange.Text = "Beim Modultausch werden auch die Betriebsstundenzähler neu geschrieben. Sie könne" +
    "n nun die gewünschten Betriebsstunden eingeben. Vorgegeben ist der letzte bekann" +
    "te Stand.";
			this.lblHeadModulChange.Visible = false;
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.tableValues);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 136);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(349, 208);
			this.panel2.TabIndex = 2;
			// 
			// tableValues
			// 
			this.tableValues.ColumnCount = 4;
			this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableValues.Controls.Add(this.lblLastBtr, 0, 1);
			this.tableValues.Controls.Add(this.lblLastEff, 0, 2);
			this.tableValues.Controls.Add(this.lblNewBtr, 0, 5);
			this.tableValues.Controls.Add(this.lblNewEff, 0, 6);
			this.tableValues.Controls.Add(this.lblLastValues, 0, 0);
			this.tableValues.Controls.Add(this.lblNewValues, 0, 4);
			this.tableValues.Controls.Add(this.lblStd1, 1, 0);
			this.tableValues.Controls.Add(this.lblMin1, 2, 0);
			this.tableValues.Controls.Add(this.lblStd2, 1, 4);
			this.tableValues.Controls.Add(this.lblMin2, 2, 4);
			this.tableValues.Controls.Add(this.numBtrHours, 1, 5);
			this.tableValues.Controls.Add(this.numBtrMinutes, 2, 5);
			this.tableValues.Controls.Add(this.txtLastBtrHours, 1, 1);
			this.tableValues.Controls.Add(this.txtLastBtrMinutes, 2, 1);
			this.tableValues.Controls.Add(this.txtLastEffHours, 1, 2);
			this.tableValues.Controls.Add(this.txtLastEffMinutes, 2, 2);
			this.tableValues.Controls.Add(this.lblLastBtrDate, 0, 3);
			this.tableValues.Controls.Add(this.txtLastBtrDate, 1, 3);
			this.tableValues.Controls.Add(this.numEffHours, 1, 6);
			this.tableValues.Controls.Add(this.numEffMinutes, 2, 6);
			this.tableValues.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableValues.Location = new System.Drawing.Point(0, 0);
			this.tableValues.Name = "tableValues";
			this.tableValues.RowCount = 8;
			this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableValues.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableValues.Size = new System.Drawing.Size(345, 180);
			this.tableValues.TabIndex = 0;
			// 
			// lblLastBtr
			// 
			this.lblLastBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLastBtr.AutoSize = true;
			this.lblLastBtr.Location = new System.Drawing.Point(12, 31);
			this.lblLastBtr.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
			this.lblLastBtr.Name = "lblLastBtr";
			this.lblLastBtr.Size = new System.Drawing.Size(91, 13);
			this.lblLastBtr.TabIndex = 2;
			this.lblLastBtr.Text = "Einschaltstunden:";
			// 
			// lblLastEff
			// 
			this.lblLastEff.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLastEff.AutoSize = true;
			this.lblLastEff.Location = new System.Drawing.Point(12, 57);
			this.lblLastEff.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
			this.lblLastEff.Name = "lblLastEff";
			this.lblLastEff.Size = new System.Drawing.Size(93, 13);
			this.lblLastEff.TabIndex = 3;
			this.lblLastEff.Text = "Nutzungsstunden:";
			// 
			// lblNewBtr
			// 
			this.lblNewBtr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblNewBtr.AutoSize = true;
			this.lblNewBtr.Location = new System.Drawing.Point(12, 134);
			this.lblNewBtr.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
			this.lblNewBtr.Name = "lblNewBtr";
			this.lblNewBtr.Size = new System.Drawing.Size(91, 13);
			this.lblNewBtr.TabIndex = 4;
			this.lblNewBtr.Text = "Einschaltstunden:";
			// 
			// lblNewEff
			// 
			this.lblNewEff.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblNewEff.AutoSize = true;
			this.lblNewEff.Location = new System.Drawing.Point(12, 160);
			this.lblNewEff.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
			this.lblNewEff.Name = "lblNewEff";
			this.lblNewEff.Size = new System.Drawing.Size(93, 13);
			this.lblNewEff.TabIndex = 5;
			this.lblNewEff.Text = "Nutzungsstunden:";
			// 
			// lblLastValues
			// 
			this.lblLastValues.AutoSize = true;
			this.lblLastValues.Location = new System.Drawing.Point(3, 12);
			this.lblLastValues.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblLastValues.Name = "lblLastValues";
			this.lblLastValues.Size = new System.Drawing.Size(85, 13);
			this.lblLastValues.TabIndex = 6;
			this.lblLastValues.Text = "Bisherige Werte:";
			// 
			// lblNewValues
			// 
			this.lblNewValues.AutoSize = true;
			this.lblNewValues.Location = new System.Drawing.Point(3, 115);
			this.lblNewValues.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblNewValues.Name = "lblNewValues";
			this.lblNewValues.Size = new System.Drawing.Size(68, 13);
			this.lblNewValues.TabIndex = 7;
			this.lblNewValues.Text = "Neue Werte:";
			// 
			// lblStd1
			// 
			this.lblStd1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblStd1.AutoSize = true;
			this.lblStd1.Location = new System.Drawing.Point(146, 12);
			this.lblStd1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblStd1.Name = "lblStd1";
			this.lblStd1.Size = new System.Drawing.Size(30, 13);
			this.lblStd1.TabIndex = 8;
			this.lblStd1.Text = "~Std";
			// 
			// lblMin1
			// 
			this.lblMin1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMin1.AutoSize = true;
			this.lblMin1.Location = new System.Drawing.Point(186, 12);
			this.lblMin1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblMin1.Name = "lblMin1";
			this.lblMin1.Size = new System.Drawing.Size(31, 13);
			this.lblMin1.TabIndex = 9;
			this.lblMin1.Text = "~Min";
			// 
			// lblStd2
			// 
			this.lblStd2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblStd2.AutoSize = true;
			this.lblStd2.Location = new System.Drawing.Point(146, 115);
			this.lblStd2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblStd2.Name = "lblStd2";
			this.lblStd2.Size = new System.Drawing.Size(30, 13);
			this.lblStd2.TabIndex = 10;
			this.lblStd2.Text = "~Std";
			// 
			// lblMin2
			// 
			this.lblMin2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMin2.AutoSize = true;
			this.lblMin2.Location = new System.Drawing.Point(186, 115);
			this.lblMin2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblMin2.Name = "lblMin2";
			this.lblMin2.Size = new System.Drawing.Size(31, 13);
			this.lblMin2.TabIndex = 11;
			this.lblMin2.Text = "~Min";
			// 
			// numBtrHours
			// 
			this.numBtrHours.AutoSize = true;
			this.numBtrHours.Location = new System.Drawing.Point(111, 131);
			this.numBtrHours.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numBtrHours.Name = "numBtrHours";
			this.numBtrHours.Size = new System.Drawing.Size(65, 20);
			this.numBtrHours.TabIndex = 12;
			this.numBtrHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numBtrMinutes
			// 
			this.numBtrMinutes.AutoSize = true;
			this.numBtrMinutes.Location = new System.Drawing.Point(182, 131);
			this.numBtrMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numBtrMinutes.Name = "numBtrMinutes";
			this.numBtrMinutes.Size = new System.Drawing.Size(35, 20);
			this.numBtrMinutes.TabIndex = 13;
			this.numBtrMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtLastBtrHours
			// 
			this.txtLastBtrHours.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLastBtrHours.Location = new System.Drawing.Point(111, 28);
			this.txtLastBtrHours.Name = "txtLastBtrHours";
			this.txtLastBtrHours.ReadOnly = true;
			this.txtLastBtrHours.Size = new System.Drawing.Size(65, 20);
			this.txtLastBtrHours.TabIndex = 15;
			this.txtLastBtrHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtLastBtrMinutes
			// 
			this.txtLastBtrMinutes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLastBtrMinutes.Location = new System.Drawing.Point(182, 28);
			this.txtLastBtrMinutes.Name = "txtLastBtrMinutes";
			this.txtLastBtrMinutes.ReadOnly = true;
			this.txtLastBtrMinutes.Size = new System.Drawing.Size(35, 20);
			this.txtLastBtrMinutes.TabIndex = 16;
			this.txtLastBtrMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtLastEffHours
			// 
			this.txtLastEffHours.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLastEffHours.Location = new System.Drawing.Point(111, 54);
			this.txtLastEffHours.Name = "txtLastEffHours";
			this.txtLastEffHours.ReadOnly = true;
			this.txtLastEffHours.Size = new System.Drawing.Size(65, 20);
			this.txtLastEffHours.TabIndex = 17;
			this.txtLastEffHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtLastEffMinutes
			// 
			this.txtLastEffMinutes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLastEffMinutes.Location = new System.Drawing.Point(182, 54);
			this.txtLastEffMinutes.Name = "txtLastEffMinutes";
			this.txtLastEffMinutes.ReadOnly = true;
			this.txtLastEffMinutes.Size = new System.Drawing.Size(35, 20);
			this.txtLastEffMinutes.TabIndex = 18;
			this.txtLastEffMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblLastBtrDate
			// 
			this.lblLastBtrDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLastBtrDate.AutoSize = true;
			this.lblLastBtrDate.Location = new System.Drawing.Point(12, 83);
			this.lblLastBtrDate.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
			this.lblLastBtrDate.Name = "lblLastBtrDate";
			this.lblLastBtrDate.Size = new System.Drawing.Size(31, 13);
			this.lblLastBtrDate.TabIndex = 1;
			this.lblLastBtrDate.Text = "Vom:";
			// 
			// txtLastBtrDate
			// 
			this.tableValues.SetColumnSpan(this.txtLastBtrDate, 3);
			this.txtLastBtrDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLastBtrDate.Location = new System.Drawing.Point(111, 80);
			this.txtLastBtrDate.Name = "txtLastBtrDate";
			this.txtLastBtrDate.ReadOnly = true;
			this.txtLastBtrDate.Size = new System.Drawing.Size(231, 20);
			this.txtLastBtrDate.TabIndex = 19;
			// 
			// numEffHours
			// 
			this.numEffHours.AutoSize = true;
			this.numEffHours.Location = new System.Drawing.Point(111, 157);
			this.numEffHours.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numEffHours.Name = "numEffHours";
			this.numEffHours.Size = new System.Drawing.Size(65, 20);
			this.numEffHours.TabIndex = 20;
			this.numEffHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numEffMinutes
			// 
			this.numEffMinutes.AutoSize = true;
			this.numEffMinutes.Location = new System.Drawing.Point(182, 157);
			this.numEffMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numEffMinutes.Name = "numEffMinutes";
			this.numEffMinutes.Size = new System.Drawing.Size(35, 20);
			this.numEffMinutes.TabIndex = 21;
			this.numEffMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblHeadInit
			// 
			this.lblHeadInit.AutoSize = true;
			this.lblHeadInit.Location = new System.Drawing.Point(3, 62);
			this.lblHeadInit.Name = "lblHeadInit";
			this.lblHeadInit.Size = new System.Drawing.Size(345, 26);
			this.lblHeadInit.TabIndex = 3;
			this.lblHeadInit.Text = "Bei der Erstinitialisierung werden auch die Betriebsstundenzähler initialisiert. " +
    "Sie können nun die gewünschten Betriebsstunden eingeben.";
			// 
			// lblOrderType
			// 
			this.lblOrderType.AutoSize = true;
			this.lblOrderType.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblOrderType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblOrderType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblOrderType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOrderType.Location = new System.Drawing.Point(3, 0);
			this.lblOrderType.Name = "lblOrderType";
			this.lblOrderType.Padding = new System.Windows.Forms.Padding(2);
			this.lblOrderType.Size = new System.Drawing.Size(349, 26);
			this.lblOrderType.TabIndex = 5;
			this.lblOrderType.Text = "~Erst-Initialisierung";
			this.lblOrderType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tableSelect
			// 
			this.tableSelect.AutoSize = true;
			this.tableSelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableSelect.ColumnCount = 2;
			this.tableSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableSelect.Controls.Add(this.lblUnknownModul, 0, 0);
			this.tableSelect.Controls.Add(this.lblSelectNewModul, 0, 1);
			this.tableSelect.Controls.Add(this.panel1, 0, 6);
			this.tableSelect.Controls.Add(this.btnRefresh, 1, 4);
			this.tableSelect.Controls.Add(this.optChange, 0, 3);
			this.tableSelect.Controls.Add(this.optInit, 0, 2);
			this.tableSelect.Controls.Add(this.optAll, 0, 4);
			this.tableSelect.Controls.Add(this.optPreInit, 0, 5);
			this.tableSelect.Dock = System.Windows.Forms.DockStyle.Left;
			this.tableSelect.Location = new System.Drawing.Point(6, 13);
			this.tableSelect.Name = "tableSelect";
			this.tableSelect.RowCount = 7;
			this.tableSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableSelect.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableSelect.Size = new System.Drawing.Size(385, 347);
			this.tableSelect.TabIndex = 0;
			// 
			// lblUnknownModul
			// 
			this.lblUnknownModul.AutoSize = true;
			this.tableSelect.SetColumnSpan(this.lblUnknownModul, 2);
			this.lblUnknownModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUnknownModul.Location = new System.Drawing.Point(3, 0);
			this.lblUnknownModul.Name = "lblUnknownModul";
			this.lblUnknownModul.Size = new System.Drawing.Size(232, 20);
			this.lblUnknownModul.TabIndex = 0;
			this.lblUnknownModul.Text = "Modul ist (noch) unbekannt!";
			// 
			// lblSelectNewModul
			// 
			this.lblSelectNewModul.AutoSize = true;
			this.tableSelect.SetColumnSpan(this.lblSelectNewModul, 2);
			this.lblSelectNewModul.Location = new System.Drawing.Point(3, 20);
			this.lblSelectNewModul.Name = "lblSelectNewModul";
			this.lblSelectNewModul.Size = new System.Drawing.Size(343, 13);
			this.lblSelectNewModul.TabIndex = 1;
			this.lblSelectNewModul.Text = "Bitte wählen Sie nun aus, welches Modul momentan angeschlossen ist:";
			// 
			// panel1
			// 
			this.tableSelect.SetColumnSpan(this.panel1, 2);
			this.panel1.Controls.Add(this.lblNoModules);
			this.panel1.Controls.Add(this.tvModules);
			this.panel1.Controls.Add(this.dgvModules);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 145);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(379, 199);
			this.panel1.TabIndex = 6;
			// 
			// lblNoModules
			// 
			this.lblNoModules.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNoModules.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoModules.Location = new System.Drawing.Point(0, 0);
			this.lblNoModules.Name = "lblNoModules";
			this.lblNoModules.Size = new System.Drawing.Size(196, 166);
			this.lblNoModules.TabIndex = 3;
			this.lblNoModules.Text = "~NoModules";
			this.lblNoModules.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tvModules
			// 
			this.tvModules.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvModules.HideModulType_NoEasyKey = false;
			this.tvModules.Location = new System.Drawing.Point(0, 0);
			this.tvModules.MultiSelect = MWControlSuite.TreeViewMultiSelect.NoMulti;
			this.tvModules.Name = "tvModules";
			this.tvModules.Padding = new System.Windows.Forms.Padding(1);
			this.tvModules.Size = new System.Drawing.Size(379, 199);
			this.tvModules.TabIndex = 5;
			this.tvModules.SelectionChanged += new System.EventHandler(this.tvModules_SelectionChanged);
			// 
			// dgvModules
			// 
			this.dgvModules.AllowSelectAll = true;
			this.dgvModules.AllowSelectNothing = true;
			this.dgvModules.AllowUserToAddRows = false;
			this.dgvModules.AllowUserToDeleteRows = false;
			this.dgvModules.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
			this.dgvModules.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvModules.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvModules.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvModules.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvModules.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
			this.dgvModules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvModules.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvModules.Location = new System.Drawing.Point(0, 0);
			this.dgvModules.MainBackgroundColor = System.Drawing.Color.White;
			this.dgvModules.MultiSelect = false;
			this.dgvModules.Name = "dgvModules";
			this.dgvModules.NoDataText = "keine Daten verfügbar";
			this.dgvModules.NoDataVisible = false;
			this.dgvModules.ReadOnly = true;
			this.dgvModules.RowHeadersVisible = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			this.dgvModules.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvModules.RwDisableDoubleBuffered = false;
			this.dgvModules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvModules.Size = new System.Drawing.Size(379, 199);
			this.dgvModules.TabIndex = 4;
			this.dgvModules.Visible = false;
			this.dgvModules.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvModules_CellDoubleClick);
			this.dgvModules.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvModules_ColumnHeaderMouseClick);
			this.dgvModules.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvModules_DataBindingComplete);
			this.dgvModules.SelectionChanged += new System.EventHandler(this.dgvModules_SelectionChanged);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRefresh.AutoSize = true;
			this.btnRefresh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRefresh.Image = global::SolreVik.Properties.Resources.RefreshMan;
			this.btnRefresh.Location = new System.Drawing.Point(344, 103);
			this.btnRefresh.Margin = new System.Windows.Forms.Padding(1, 3, 3, 1);
			this.btnRefresh.Name = "btnRefresh";
			this.tableSelect.SetRowSpan(this.btnRefresh, 2);
			this.btnRefresh.Size = new System.Drawing.Size(38, 38);
			this.btnRefresh.TabIndex = 7;
			this.toolTip1.SetToolTip(this.btnRefresh, "Liste der Module neu laden...");
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// optChange
			// 
			this.optChange.AutoSize = true;
			this.optChange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.optChange.Checked = false;
			this.tableSelect.SetColumnSpan(this.optChange, 2);
			this.optChange.HelpText = null;
			this.optChange.Image = global::SolreVik.Properties.Resources.ModulXchange;
			this.optChange.Location = new System.Drawing.Point(3, 65);
			this.optChange.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.optChange.Name = "optChange";
			this.optChange.Size = new System.Drawing.Size(335, 24);
			this.optChange.TabIndex = 10;
			this.optChange.Text = "Modultausch (bereits \'bekannte\' Module ebenfalls auflisten)";
			this.optChange.ToolTipText = "";
			this.optChange.UseVisualStyleBackColor = true;
			this.optChange.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
			// 
			// optInit
			// 
			this.optInit.AutoSize = true;
			this.optInit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.optInit.Checked = true;
			this.tableSelect.SetColumnSpan(this.optInit, 2);
			this.optInit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.optInit.HelpText = null;
			this.optInit.Image = global::SolreVik.Properties.Resources.ModulInit24;
			this.optInit.Location = new System.Drawing.Point(3, 39);
			this.optInit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.optInit.Name = "optInit";
			this.optInit.Size = new System.Drawing.Size(379, 24);
			this.optInit.TabIndex = 9;
			this.optInit.Text = "Nur neue Module oder Module mit Init/Modultausch-Auftrag auflisten";
			this.optInit.ToolTipText = "";
			this.optInit.UseVisualStyleBackColor = true;
			this.optInit.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
			// 
			// optAll
			// 
			this.optAll.AutoSize = true;
			this.optAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.optAll.Checked = false;
			this.optAll.HelpText = null;
			this.optAll.Image = global::SolreVik.Properties.Resources.Invalid24;
			this.optAll.Location = new System.Drawing.Point(3, 91);
			this.optAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.optAll.Name = "optAll";
			this.optAll.Size = new System.Drawing.Size(240, 24);
			this.optAll.TabIndex = 12;
			this.optAll.Text = "Alle Module auflisten (auch fehlerhafte)";
			this.optAll.ToolTipText = "";
			this.optAll.UseVisualStyleBackColor = true;
			this.optAll.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
			// 
			// optPreInit
			// 
			this.optPreInit.AutoSize = true;
			this.optPreInit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.optPreInit.Checked = false;
			this.optPreInit.HelpText = null;
			this.optPreInit.Image = global::SolreVik.Properties.Resources.PreInit24;
			this.optPreInit.Location = new System.Drawing.Point(3, 117);
			this.optPreInit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.optPreInit.Name = "optPreInit";
			this.optPreInit.Size = new System.Drawing.Size(174, 24);
			this.optPreInit.TabIndex = 13;
			this.optPreInit.Text = "Modultausch vorbereiten";
			this.toolTip1.SetToolTip(this.optPreInit, "test!");
			this.optPreInit.ToolTipText = "";
			this.optPreInit.UseVisualStyleBackColor = true;
			this.optPreInit.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.AutoSize = true;
			this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox2.Controls.Add(this.flowLayoutPanel1);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(6, 0);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
			this.groupBox2.Size = new System.Drawing.Size(472, 49);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel1.Controls.Add(this.picConnection);
			this.flowLayoutPanel1.Controls.Add(this.lblConnection);
			this.flowLayoutPanel1.Controls.Add(this.lblHardwareAddress);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 13);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(460, 30);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// picConnection
			// 
			this.picConnection.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.picConnection.Location = new System.Drawing.Point(3, 3);
			this.picConnection.Name = "picConnection";
			this.picConnection.Size = new System.Drawing.Size(24, 24);
			this.picConnection.TabIndex = 0;
			this.picConnection.TabStop = false;
			this.picConnection.Click += new System.EventHandler(this.picConnection_Click);
			// 
			// lblConnection
			// 
			this.lblConnection.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblConnection.AutoSize = true;
			this.lblConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConnection.Location = new System.Drawing.Point(33, 8);
			this.lblConnection.Name = "lblConnection";
			this.lblConnection.Size = new System.Drawing.Size(102, 13);
			this.lblConnection.TabIndex = 1;
			this.lblConnection.Text = "~Verbindungstyp";
			// 
			// lblHardwareAddress
			// 
			this.lblHardwareAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblHardwareAddress.AutoSize = true;
			this.lblHardwareAddress.Location = new System.Drawing.Point(141, 8);
			this.lblHardwareAddress.Name = "lblHardwareAddress";
			this.lblHardwareAddress.Size = new System.Drawing.Size(104, 13);
			this.lblHardwareAddress.TabIndex = 2;
			this.lblHardwareAddress.Text = "~(HardwareAddress)";
			// 
			// toolTip1
			// 
			this.toolTip1.ShowAlways = true;
			// 
			// frmUserInterfaceNewModul
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(484, 481);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "frmUserInterfaceNewModul";
			this.ShowInTaskbar = false;
			this.Text = "Neues Modul festlegen";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConnectNewModul_FormClosing);
			this.Shown += new System.EventHandler(this.frmUserInterfaceNewModul_Shown);
			this.ResizeEnd += new System.EventHandler(this.frmConnectNewModul_ResizeEnd);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLocked)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tableSetBtr.ResumeLayout(false);
			this.tableSetBtr.PerformLayout();
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picModul)).EndInit();
			this.panel2.ResumeLayout(false);
			this.tableValues.ResumeLayout(false);
			this.tableValues.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBtrHours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBtrMinutes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEffHours)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEffMinutes)).EndInit();
			this.tableSelect.ResumeLayout(false);
			this.tableSelect.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvModules)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picConnection)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Container for components such as toolTip1, disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TableLayoutPanel tableSelect;
		private System.Windows.Forms.Label lblUnknownModul;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.PictureBox picConnection;
		private System.Windows.Forms.Label lblConnection;
		private System.Windows.Forms.Label lblSelectNewModul;
		private System.Windows.Forms.Label lblHardwareAddress;
		private System.Windows.Forms.Label lblNoModules;
		/// <summary>
		/// Grid for init and change options; tvModules takes its place in prepare mode.
		/// </summary>
		private RwDataGridView dgvModules;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Counter page shown on page 1; LoadModulesAndShow and btnBack_Click hide it again.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableSetBtr;
		private System.Windows.Forms.Label lblHeadModulChange;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TableLayoutPanel tableValues;
		private System.Windows.Forms.Label lblLastBtr;
		private System.Windows.Forms.Label lblLastEff;
		private System.Windows.Forms.Label lblNewBtr;
		private System.Windows.Forms.Label lblNewEff;
		private System.Windows.Forms.Label lblLastValues;
		private System.Windows.Forms.Label lblNewValues;
		private System.Windows.Forms.Label lblStd1;
		private System.Windows.Forms.Label lblMin1;
		private System.Windows.Forms.Label lblStd2;
		private System.Windows.Forms.Label lblMin2;
		/// <summary>
		/// Hour fields feed the counter formula in btnOK_Click; SetCounters clamps prefilled values
		/// to their Maximum.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numBtrHours;
		private System.Windows.Forms.NumericUpDown numBtrMinutes;
		private System.Windows.Forms.TextBox txtLastBtrHours;
		private System.Windows.Forms.TextBox txtLastBtrMinutes;
		private System.Windows.Forms.TextBox txtLastEffHours;
		private System.Windows.Forms.TextBox txtLastEffMinutes;
		private System.Windows.Forms.Label lblLastBtrDate;
		private System.Windows.Forms.TextBox txtLastBtrDate;
		private System.Windows.Forms.NumericUpDown numEffHours;
		private System.Windows.Forms.NumericUpDown numEffMinutes;
		private System.Windows.Forms.Label lblHeadInit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.PictureBox picModul;
        private System.Windows.Forms.Label lblModulName;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label lblOrderType;
        /// <summary>
        /// Tree used only in prepare mode; loaded once in the constructor and refreshed by
        /// optCheckedChanged.
        /// </summary>
        private MekmModulTreeView.ModulTreeView tvModules;
        private MEKM3.ctrlPictureRadioButton optInit;
        private MEKM3.ctrlPictureRadioButton optChange;
        private MEKM3.ctrlPictureRadioButton optAll;
        private System.Windows.Forms.PictureBox picLocked;
        /// <summary>
        /// Prepare option; enabled only for hybrid types 68 to 70 and hidden in light mode.
        /// </summary>
        private ctrlPictureRadioButton optPreInit;
    }
}
