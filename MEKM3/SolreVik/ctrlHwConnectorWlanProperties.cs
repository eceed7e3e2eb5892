/*
 * Edits the WLAN connection settings of one driver configuration row and keeps them in that row's
 * HardwareConfig and SocketPassword. RefreshData runs FinishInit, which builds the controls once,
 * then parses HardwareConfig through the IpAddressesConfigString setter to fill the controls. Each
 * edit handler calls SaveValues, which serialises the controls back through the getter and writes
 * the result to the row. The shared Refreshing flag stops the setter's own control changes from
 * being written back while loading. optWlan_CheckedChanged shows only the controls that belong to
 * the selected mode: active, passive by IP, or passive by hostname.
 */
using IxleRia.RwDataGridView;
using RwExplorer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using MEKM3;
using MekmTranslator;
using IxleRia.SolreLin;

namespace SolreVik {
	public partial class ctrlHwConnectorWlanProperties : TransUserControl, DataRefreshable
	{
		/// <summary>
		/// Raised through OnCriticalChanged, whose only caller is optWlan_CheckedChanged, so
		/// subscribers hear only of a mode switch and not of other edits.
		/// </summary>
		public event EventHandler CriticalChanged;

		/// <summary>
		/// Connect events used when a stored config string has fewer than seven general fields, and
		/// forced into wlanEvents when the settings form is not in admin mode.
		/// </summary>
		private ctrlEventConnectConfig.ConnectConfig defaultConnectConfig = ctrlEventConnectConfig.ConnectConfig.OnCrashActive |
																	 ctrlEventConnectConfig.ConnectConfig.OnCrashPassive |
																	 ctrlEventConnectConfig.ConnectConfig.OnPowerOn |
																	 ctrlEventConnectConfig.ConnectConfig.OnCrashReset |
																	 ctrlEventConnectConfig.ConnectConfig.OnHandover;

		private void OnCriticalChanged()
		{
			if (CriticalChanged != null) {
				CriticalChanged(this, EventArgs.Empty);
			}
		}
		
		enum Tristate
		{
			TriUnknown = 0,
			TriFalse = -1,
			TriTrue = 1,
		}
		
		/// <summary>
		/// True while RefreshData loads the row or SaveValues writes it. SaveValues does nothing
		/// while it is set, so the setter's control changes are not written back half-done and a
		/// write cannot re-enter itself.
		/// </summary>
		private bool Refreshing = false;
		private frmDriverSettings FrmHardwareSettings;
		/// <summary>
		/// Set to TriFalse or TriTrue by RefreshData, depending on whether the settings form has a
		/// Drivers object.
		/// </summary>
		private Tristate Running = Tristate.TriUnknown;
		/// <summary>
		/// Guards FinishInit so InitializeComponent and the layout work run once.
		/// </summary>
		private bool InitFinished = false;
		
		private DataSetDriverConfig.DbOrderManagerRow row;

		/// <summary>
		/// Builds and translates the controls at once, with no settings form or row, so RefreshData
		/// does nothing here.
		/// </summary>
		public ctrlHwConnectorWlanProperties() {
			InitializeComponent();
			this.Translate();
			this.TranslateColumns(this.dgvIpAdresses.Columns);
			this.Translate("ImportAscii", "ASCII-Datei mit Hostnamen");
		}

		/// <summary>
		/// Only stores the form and row. The controls are created later by FinishInit on the first
		/// RefreshData call, so no control may be touched before then.
		/// </summary>
		public ctrlHwConnectorWlanProperties(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbOrderManagerRow row)
		{
			this.FrmHardwareSettings = FrmHardwareSettings;
			this.row = row;
		}
	
		/// <summary>
		/// The RZ checkbox is visible only in DevMode unless a loaded config selects "rz". Outside
		/// admin mode, the events control is reset to the defaults and four event flags are hidden.
		/// In admin mode, the hint label shrinks to one column and the events group spans three
		/// rows.
		/// </summary>
		private void FinishInit()
		{
			if (InitFinished) {
				return;
			}
			InitFinished = true;
			
			InitializeComponent();
			this.Translate(true);
			chkRzDriver.Visible = GlobalVersion.DevMode;
			
			try {
				this.TranslateColumns(dgvIpAdresses.Columns);
				
				btnConnectNow.Visible = false;
				if (!FrmHardwareSettings.AdminMode) {
					wlanEvents.Value = defaultConnectConfig;
					wlanEvents.HideValues = ctrlEventConnectConfig.ConnectConfig.OnPowerOn |
					                        ctrlEventConnectConfig.ConnectConfig.OnDriverChanged |
					                        ctrlEventConnectConfig.ConnectConfig.OnPowerFail |
					                        ctrlEventConnectConfig.ConnectConfig.OnHandover;
				} else {
					tableLayoutPanel3.SetColumnSpan(lblActiveWlanHint, 1);
					tableLayoutPanel3.SetRowSpan(groupWlanEvents, 3);
				}
				
				InitConditions();
				
				dgvIpAdresses.Dock = DockStyle.Fill;
				dgvIpAdresses.Sort(colIPAdresses, System.ComponentModel.ListSortDirection.Ascending);
				
				dgvHostnames.Dock = DockStyle.Fill;
				dgvHostnames.Sort(colHostnames, System.ComponentModel.ListSortDirection.Ascending);
				
				dgvDummy.Dock = DockStyle.Fill;
				
				lblWlanConnectTimeUnit.Text = CommonTranslations.Minutes;
				lblPassiveWlanForeignModulesConnectTimeUnit.Text = CommonTranslations.Minutes;
				lblPassiveWlanConnectTimeIfOrdersUnit.Text = CommonTranslations.Minutes;
				
				// Sizes the scroll area from the groups' natural sizes before they are docked to
				// fill. With the designer sizes, correctionValue = 188 - 20 - 4 = 164, neededWidth
				// = 428 + 123 = 551, neededHeight = max(112 + 164, 263) + 28 = 304, so
				// AutoScrollMinSize becomes 561 x 444.
				int neededWidth = Math.Max(groupWlanType.Width, groupConnectWLAN.Width)
					+ groupWlanEvents.Width;
				int correctionValue = groupConnectWLAN.Height - flowPassiveWlanConnectTimeIfUnknownModule.Height - flowPassiveWlanConnectTimeIfUnknownModule.Margin.Vertical;
				int neededHeight = Math.Max(groupWlanType.Height + correctionValue,
				                            groupWlanEvents.Height)
					+ lblActiveWlanHint.Height;
				panelAutoScroll.AutoScrollMinSize = new Size(10 + neededWidth, 140 + neededHeight);
				
				// Keeps the connection group at least as tall as it is without the foreign-module
				// row, so hiding that row in active mode does not shrink it.
				groupConnectWLAN.MinimumSize = new Size(groupConnectWLAN.Width, correctionValue);
				
				if (FrmHardwareSettings.AdminMode) {
					// In admin mode the hint shares a column with the events group, so its width
					// is capped at the connection group's width and the text wraps.
					lblActiveWlanHint.MaximumSize = new Size(groupConnectWLAN.Width, int.MaxValue);
				}
				
				groupWlanType.Dock = DockStyle.Fill;
				groupWlanEvents.Dock = DockStyle.Fill;
				groupConnectWLAN.Dock = DockStyle.Fill;
				tableSocketPassword.Dock = DockStyle.Fill;
			} finally {
				// Runs in finally so layout is resumed even if part of the setup throws.
				this.ResumeAllLayout();
			}
		}
		
		private void InitConditions()
		{
			
		}
		
		/// <summary>
		/// Format is "mode,connectTime,logThreshold,foreignTime,ordersTime,port,events,flags", then
		/// ";ip" for each IP row, then ";*", then ";host" for each hostname row. Mode is one of rz,
		/// active, passivehost or passive.
		/// </summary>
		public string IpAddressesConfigString {
			get {
				StringBuilder sb = new StringBuilder();
				// The RZ checkbox wins over the radio buttons. Any state that is not active or
				// passivehost is written as "passive".
				if (chkRzDriver.Checked) {
					sb.Append("rz");
				} else if (optWlanActive.Checked) {
					sb.Append("active");
				} else if (optWlanPassiveHost.Checked) {
					sb.Append("passivehost");
				} else {
					// passive
					sb.Append("passive");
				}
				sb.Append(",");
				sb.Append(numWlanConnectTime.Value.ToString());
				sb.Append(",");
				sb.Append(numLogEntryTreshold.Value.ToString());
				sb.Append(",");
				sb.Append(numForeignModulConnectTime.Value.ToString());
				sb.Append(",");
				sb.Append(numWlanConnectTimeIfOrders.Value.ToString());
				sb.Append(",");
				sb.Append(numActiveResponsePort.Value.ToString());
				sb.Append(",");
				sb.Append(((int)wlanEvents.Value).ToString());
				sb.Append(",");
				// Bit 1 means polling of unavailable modules is allowed; bit 2 means NOT
				// connecting at driver start. Poll checked and driver start unchecked gives 1 + 2
				// = 3.
				sb.Append(((chkActiveWlanPollUnavailableModules.Checked ? 1 : 0) + (chkPassiveConnectWithDriverStart.Checked ? 0 : 2)).ToString());
				foreach (DataGridViewRow row in dgvIpAdresses.Rows) {
					sb.Append(";");
					sb.Append(row.Cells[0].Value.ToString());
				}
				// The "*" separator is always written, even with no hostnames, so the setter can
				// tell the two lists apart.
				sb.Append(";*");
				foreach (DataGridViewRow row in dgvHostnames.Rows) {
					sb.Append(";");
					sb.Append(row.Cells[0].Value.ToString());
				}
				return sb.ToString();
			}
			set {
				// Field 0 of the part before the first ";" selects the mode. Missing general
				// fields keep the defaults set below. Setting Checked raises
				// optWlan_CheckedChanged, which still fires CriticalChanged during a load.
				string[] config = value.Split(';');
				string[] general = config[0].Split(',');
				// "rz" also makes the RZ checkbox visible outside DevMode, and runs as active mode
				// underneath.
				if (general[0] == "rz") {
					chkRzDriver.Checked = true;
					chkRzDriver.Visible = true;
					optWlanPassiveIP.Checked = false;
					optWlanPassiveHost.Checked = false;
					optWlanActive.Checked = true;
				} else if (general[0] == "active") {
					chkRzDriver.Checked = false;
					optWlanPassiveIP.Checked = false;
					optWlanPassiveHost.Checked = false;
					optWlanActive.Checked = true;
				} else if (general[0] == "passivehost") {
					chkRzDriver.Checked = false;
					optWlanActive.Checked = false;
					optWlanPassiveIP.Checked = false;
					optWlanPassiveHost.Checked = true;
				} else {
					// "passive"
					chkRzDriver.Checked = false;
					optWlanActive.Checked = false;
					optWlanPassiveHost.Checked = false;
					optWlanPassiveIP.Checked = true;
				}
				// Defaults used for general fields the string lacks.
				decimal nudConnectTime = 15;
				decimal nudLogEntryTreshold = 50;
				decimal nudForiegnModulConnectTime = 15;
				decimal nudConnectForOrdersTime = 5;
				bool chkConnectIfUnused = true;
				bool chkConnectWithDriverStart = true;
				int activeResetPort = 5000;
				ctrlEventConnectConfig.ConnectConfig eventConnectConfig = defaultConnectConfig;
				if (general.Length > 1) {
					// TryParse sets its out value to 0 when parsing fails, so a present but
					// unreadable field yields 0, not the default above.
					decimal.TryParse(general[1], out nudConnectTime);
				}
				if (general.Length > 2) {
					decimal.TryParse(general[2], out nudLogEntryTreshold);
				}
				if (general.Length > 3) {
					decimal.TryParse(general[3], out nudForiegnModulConnectTime);
				}
				if (general.Length > 4) {
					decimal.TryParse(general[4], out nudConnectForOrdersTime);
				}
				if (general.Length > 5) {
					int.TryParse(general[5], out activeResetPort);
				}
				if (general.Length > 6) {
					// The event default is copied into eventTemp, but TryParse overwrites it with
					// 0 when field 6 is not a number.
					int eventTemp = (int)eventConnectConfig;
					int.TryParse(general[6], out eventTemp);
					eventConnectConfig = (ctrlEventConnectConfig.ConnectConfig)eventTemp;
				}
				// Decodes the flag field written by the getter. Values 1 and 3 enable polling; 0
				// and 1 mean connect at driver start. Any other text disables polling and
				// driver-start connect.
				if (general.Length > 7) {
					chkConnectIfUnused = general[7] == "1" || general[7] == "3";
					chkConnectWithDriverStart = general[7] == "0" || general[7] == "1";
				}
				// The designer minimum is 10. A stored value below it lowers the minimum to 1 so
				// the stored value can be shown; the Ctrl+Shift mouse handlers below do the same.
				if (nudConnectTime < numWlanConnectTime.Minimum) {
					numWlanConnectTime.Minimum = 1;
				}
				numWlanConnectTime.SaveSetValueBetweenMinMax(nudConnectTime);
				numLogEntryTreshold.SaveSetValueBetweenMinMax(nudLogEntryTreshold);
				if (nudForiegnModulConnectTime < numForeignModulConnectTime.Minimum) {
					numForeignModulConnectTime.Minimum = 1;
				}
				numForeignModulConnectTime.SaveSetValueBetweenMinMax(nudForiegnModulConnectTime);
				chkActiveWlanPollUnavailableModules.Checked = chkConnectIfUnused;
				chkPassiveConnectWithDriverStart.Checked = chkConnectWithDriverStart;
				// Called directly because CheckedChanged fires only on a real change, and the
				// enabled states must match the loaded value either way.
				chkActiveWlanPollUnavailableModules_CheckedChanged(null, null);
				numWlanConnectTimeIfOrders.SaveSetValueBetweenMinMax(nudConnectForOrdersTime);
				numActiveResponsePort.SaveSetValueBetweenMinMax(activeResetPort);
				wlanEvents.Value = eventConnectConfig;
				dgvIpAdresses.Rows.Clear();
				dgvHostnames.Rows.Clear();
				bool secondSection = false;
				// Entries before "*" that fail IsIpValid are kept as hostnames, so strings that
				// predate the separator still load. Every entry after "*" is a hostname.
				for (int i = 1; i < config.Length; i++) {
					if (config[i] == "*") {
						secondSection = true;
					} else if (secondSection) {
						dgvHostnames.Rows.Add(config[i], "");
					} else {
						if (IsIpValid(config[i])) {
							dgvIpAdresses.Rows.Add(config[i], "");
						} else {
							dgvHostnames.Rows.Add(config[i], "");
						}
					}
				}
				// Keeps a descending sort descending. With no sort order or ascending, the grid is
				// sorted ascending.
				dgvIpAdresses.Sort(colIPAdresses, dgvIpAdresses.SortOrder == SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
				dgvHostnames.Sort(colHostnames, dgvHostnames.SortOrder == SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
			}
		}

		/// <summary>
		/// Accepts a single address, or a range written as four dotted parts plus "-end", such as
		/// a.b.c.10-20, which checks a.b.c.10 through a.b.c.20. Text without a dot, or with more
		/// than one "-", is rejected.
		/// </summary>
		private bool IsIpValid(string ip)
		{
			try {
				if (ip.IndexOf('.') == -1) {
					// kein Punkt ersichtlich
					return false;
				}
				IPAddress adress;
				string[] section = ip.Split('-');
				if (section.Length == 1) {
					if (!IPAddress.TryParse(ip, out adress)) {
						// direkte IP enthält ungültige Zeichen
						return false;
					}
				} else if (section.Length == 2) {
					string[] segments = section[0].Split('.');
					if (segments.Length != 4) {
						// falscher Bereich
						return false;
					}
					int from = int.Parse(segments[3]);
					int to = int.Parse(section[1]);
					// If the start is above the end, the loop checks nothing and the range counts
					// as valid.
					for (int i = from; i <= to; i++) {
						if (!IPAddress.TryParse(string.Format("{0}.{1}.{2}.{3}", segments[0], segments[1], segments[2], i), out adress)) {
							// enthält ungültige Zeichen
							return false;
						}
					}
				} else {
					// zuviele Minus-Zeichen
					return false;
				}
			} catch (Exception) {
				// int.Parse throws on a non-numeric last part or end value, and that is reported
				// here as invalid.
				return false;
			}
			return true;
		}
		
		public DataSetDriverConfig.DbOrderManagerRow Row
		{
			get
			{
				return row;
			}
		}

		private bool readonlymode;
		public bool ReadonlyMode {
			get { return readonlymode; }
			set { readonlymode = value;}
		}

		/// <summary>
		/// Builds the controls on the first call. Reloading is skipped when there is no row or a
		/// load or save is already running. mayStart and mayStop are not read.
		/// </summary>
		public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
		{
			FinishInit();
			if (row != null && !Refreshing) {
				Refreshing = true;
				try {
					// With no Drivers object the state becomes TriFalse, and the connect button's
					// enabled state is left as it was.
					if (Running != Tristate.TriFalse && FrmHardwareSettings.Drivers == null) {
						Running = Tristate.TriFalse;
					} else if (FrmHardwareSettings.Drivers != null) {
						Running = Tristate.TriTrue;
						// The connect-now button is enabled only while the row's worker state is
						// Listening. FinishInit keeps the button hidden.
						switch ((WorkerStateType)row.State) {
							case WorkerStateType.Disabled:
								btnConnectNow.Enabled = false;
								break;
							case WorkerStateType.Listening:
								btnConnectNow.Enabled = true;
								break;
							case WorkerStateType.Connecting:
								btnConnectNow.Enabled = false;
								break;
							case WorkerStateType.Running:
								btnConnectNow.Enabled = false;
								break;
							default:
								btnConnectNow.Enabled = false;
								break;
						}
					}
					// Runs with Refreshing set, so the control events raised while parsing do not
					// save back.
					IpAddressesConfigString = row.HardwareConfig;
					txtSocketPassword.Text = row.SocketPassword;
					// The whole control is editable only when the caller allows editing and
					// ReadonlyMode is off.
					this.Enabled = mayEdit && !readonlymode;
				} finally {
					Refreshing = false;
				}
			}
		}

		/// <summary>
		/// Radio buttons raise CheckedChanged both when unchecked and when checked. Only the newly
		/// checked button, or a null sender from chkRzDriver_CheckedChanged, passes the test, so
		/// the update runs once per switch.
		/// </summary>
		private void optWlan_CheckedChanged(object sender, EventArgs e)
		{
			ctrlPictureRadioButton button = sender as ctrlPictureRadioButton;
			if (button == null || button.Checked) {
				this.groupConnectWLAN.SuspendLayout();
				// The connection table and password box are hidden during the update and shown
				// again in finally, with layout resumed there.
				tableLayoutPanel2.Visible = false;
				txtSocketPassword.Visible = false;
				try {
					groupConnectWLAN.Refresh();
					lblPassiveWlanConnectTime.Visible = optWlanPassiveIP.Checked || optWlanPassiveHost.Checked;
					lblActiveWlanAutoConnectTime.Visible = optWlanActive.Checked;
					flowPassiveWlanConnectTimeIfUnknownModule.Visible = optWlanPassiveIP.Checked || optWlanPassiveHost.Checked;
					chkActiveWlanPollUnavailableModules.Visible = optWlanActive.Checked;
					lblActiveWlanConnectTimeIfOrders.Visible = optWlanActive.Checked;
					chkPassiveConnectWithDriverStart.Visible = optWlanActive.Checked;
					lblPassiveWlanConnectTimeIfOrders.Visible = optWlanPassiveIP.Checked || optWlanPassiveHost.Checked;
					flowLogTreshold.Visible = optWlanActive.Checked;
					flowActiveWLAN.Enabled = optWlanActive.Checked;
					lblActiveWlanHint.Enabled = optWlanActive.Checked;
					groupPassiveWLAN.Enabled = optWlanPassiveIP.Checked || optWlanPassiveHost.Checked;
					dgvIpAdresses.Visible = optWlanPassiveIP.Checked;
					dgvHostnames.Visible = optWlanPassiveHost.Checked;
					dgvDummy.Visible = optWlanActive.Checked;
					// Gives the column of the selected mode's list a width of 100 and the others
					// 0. Per the designer, the first two columns are percent widths and the third
					// is in pixels.
					tableAddressLists.ColumnStyles[0].Width = optWlanPassiveIP.Checked ? 100 : 0;
					tableAddressLists.ColumnStyles[1].Width = optWlanPassiveHost.Checked ? 100 : 0;
					tableAddressLists.ColumnStyles[2].Width = optWlanActive.Checked ? 100 : 0;
					tableLayoutPanelButtonsIP.Visible = optWlanPassiveIP.Checked;
					tableLayoutPanelButtonsHost.Visible = optWlanPassiveHost.Checked;
					tableLayoutDummy.Visible = optWlanActive.Checked;
					btnRemove.Enabled = dgvIpAdresses.SelectedRows.Count > 0;
					groupWlanEvents.Enabled = optWlanActive.Checked;
					if (optWlanActive.Checked) {
						lblSocketPassword.Margin = new Padding(24, 0, 0, 0);
					} else {
						lblSocketPassword.Margin = new Padding(3, 0, 0, 0);
					}
					// Saves the new mode, unless a load is running, and then tells subscribers of
					// the critical change.
					SaveValues();
					OnCriticalChanged();
				} finally {
					tableLayoutPanel2.Visible = true;
					txtSocketPassword.Visible = true;
					groupConnectWLAN.ResumeLayout(true);
				}
			}
		}

		/// <summary>
		/// Adds the address from the dialog, selects it, re-sorts in the current direction and
		/// saves.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			using (frmAddIpAddress frmAddAdress = new frmAddIpAddress(false)) {
				if (frmAddAdress.ShowDialog(this) == DialogResult.OK) {
					dgvIpAdresses.ClearSelection();
					int index = dgvIpAdresses.Rows.Add(frmAddAdress.AddressConfig, "");
					dgvIpAdresses.Rows[index].Selected = true;
					this.dgvIpAdresses.Sort(colIPAdresses, dgvIpAdresses.SortOrder == SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
					SaveValues();
				}
			}
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (dgvIpAdresses.SelectedRows.Count > 0) {
				// The selected rows are copied first, because removing rows changes SelectedRows
				// during the loop.
				DataGridViewRow[] rows = new DataGridViewRow[dgvIpAdresses.SelectedRows.Count];
				dgvIpAdresses.SelectedRows.CopyTo(rows, 0);
				foreach (DataGridViewRow dataGridViewRow in rows) {
					dgvIpAdresses.Rows.Remove(dataGridViewRow);
				}
				SaveValues();
				dgvIpAdresses.ClearSelection();
			}
		}

		private void dgvIpAdresses_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex -1 is the header row, so header double-clicks do not open the editor.
			if (e.RowIndex >= 0 && e.ColumnIndex == colIPAdresses.Index) {
				string oldAddress = dgvIpAdresses.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
				using (frmAddIpAddress frmAddAdress = new frmAddIpAddress(false, oldAddress)) {
					if (frmAddAdress.ShowDialog(this) == DialogResult.OK) {
						dgvIpAdresses.ClearSelection();
						dgvIpAdresses.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = frmAddAdress.AddressConfig;
						dgvIpAdresses.Rows[e.RowIndex].Selected = true;
						this.dgvIpAdresses.Sort(colIPAdresses, dgvIpAdresses.SortOrder == SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
						SaveValues();
					}
				}
			}
		}

		private void dgv_SelectionChanged(object sender, EventArgs e)
		{
			btnRemove.Enabled = dgvIpAdresses.SelectedRows.Count > 0;
		}

		private void btnAddHost_Click(object sender, EventArgs e)
		{
			using (frmAddIpAddress frmAddAdress = new frmAddIpAddress(true)) {
				if (frmAddAdress.ShowDialog(this) == DialogResult.OK) {
					dgvHostnames.ClearSelection();
					int index = dgvHostnames.Rows.Add(frmAddAdress.AddressConfig, "");
					dgvHostnames.Rows[index].Selected = true;
					this.dgvHostnames.Sort(colHostnames, dgvHostnames.SortOrder == SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
					SaveValues();
				}
			}
		}

		private void btnRemoveHost_Click(object sender, EventArgs e)
		{
			if (dgvHostnames.SelectedRows.Count > 0) {
				DataGridViewRow[] rows = new DataGridViewRow[dgvHostnames.SelectedRows.Count];
				dgvHostnames.SelectedRows.CopyTo(rows, 0);
				foreach (DataGridViewRow dataGridViewRow in rows) {
					dgvHostnames.Rows.Remove(dataGridViewRow);
				}
				SaveValues();
				dgvHostnames.ClearSelection();
			}
		}

		/// <summary>
		/// Imports hostnames chosen from a file. The dictionary works as a set, so names already in
		/// the grid and repeats within the import are skipped; each newly added row is selected.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog findDialog = new OpenFileDialog()) {
				findDialog.CheckFileExists = true;
				findDialog.CheckPathExists = true;
				findDialog.Filter = "(*.*)|*.*";
				findDialog.FilterIndex = 0;
				findDialog.Multiselect = false;
				findDialog.Title = Translate("ImportAscii", "ASCII-Datei mit Hostnamen");

				if (findDialog.ShowDialog(this) == DialogResult.OK) {
					using (frmImportHostnames frmImport = new frmImportHostnames(findDialog.FileName)) {
						if (frmImport.ShowDialog(this) == DialogResult.OK) {
							Dictionary<string, string> existingHosts = new Dictionary<string, string>();
							foreach (DataGridViewRow dataGridViewRow in dgvHostnames.Rows) {
								string host = dataGridViewRow.Cells[this.colIPAdresses.Index].Value.ToString();
								if (!existingHosts.ContainsKey(host)) {
									existingHosts.Add(host, host);
								}
							}
							dgvHostnames.ClearSelection();
							foreach (string host in frmImport.Selected) {
								if (!existingHosts.ContainsKey(host)) {
									existingHosts.Add(host, host);
									int rowIndex = dgvHostnames.Rows.Add(host, "");
									dgvHostnames.Rows[rowIndex].Selected = true;
								}
							}
							dgvHostnames.Sort(colHostnames, dgvHostnames.SortOrder == SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
							SaveValues();
							existingHosts.Clear();
						}
					}
				}
			}
		}

		private void dgvHostnames_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex == this.colHostnames.Index) {
				string oldAddress = dgvHostnames.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
				using (frmAddIpAddress frmAddAdress = new frmAddIpAddress(true, oldAddress)) {
					if (frmAddAdress.ShowDialog(this) == DialogResult.OK) {
						dgvHostnames.ClearSelection();
						dgvHostnames.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = frmAddAdress.AddressConfig;
						dgvHostnames.Rows[e.RowIndex].Selected = true;
						this.dgvHostnames.Sort(colHostnames, dgvHostnames.SortOrder == SortOrder.Descending ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
						SaveValues();
					}
				}
			}
		}

		private void dgvHostnames_SelectionChanged(object sender, EventArgs e)
		{
			btnRemoveHost.Enabled = dgvHostnames.SelectedRows.Count > 0;
		}

		/// <summary>
		/// Writes only the values that differ from the row's current ones. Setting Refreshing first
		/// stops any event raised by the write from starting another save.
		/// </summary>
		private void SaveValues()
		{
			if (!Refreshing) {
				try {
					Refreshing = true;
					if (row.HardwareConfig != IpAddressesConfigString) {
						row.HardwareConfig = IpAddressesConfigString;
					}
					if (row.SocketPassword != txtSocketPassword.Text) {
						row.SocketPassword = txtSocketPassword.Text;
					}
				} finally {
					Refreshing = false;
				}
			}
		}

		private void txtSocketPassword_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SaveValues();
		}

		/// <summary>
		/// Holding Ctrl+Shift while clicking lowers the minimum from 10 to 1, so shorter intervals
		/// can be entered.
		/// </summary>
		private void numWlanConnectTime_MouseDown(object sender, MouseEventArgs e) {
			if (numWlanConnectTime.Minimum > 1 && (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift)) {
				numWlanConnectTime.Minimum = 1;
			}
		}
		
		private void numForeignModulConnectTime_MouseDown(object sender, MouseEventArgs e) {
			if (numForeignModulConnectTime.Minimum > 1 && (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift)) {
				numForeignModulConnectTime.Minimum = 1;
			}
		}
		
		private void numWlanConnectTime_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SaveValues();
		}

		private void numLogEntryTreshold_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SaveValues();
		}

		private void numActiveResponsePort_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SaveValues();
		}

		/// <summary>
		/// Saves first, then enables the orders interval, driver-start option and socket password
		/// only while polling of unavailable modules is allowed.
		/// </summary>
		private void chkActiveWlanPollUnavailableModules_CheckedChanged(object sender, EventArgs e)
		{
			SaveValues();
			lblActiveWlanConnectTimeIfOrders.Enabled = chkActiveWlanPollUnavailableModules.Checked;
			numWlanConnectTimeIfOrders.Enabled = chkActiveWlanPollUnavailableModules.Checked;
			lblPassiveWlanConnectTimeIfOrdersUnit.Enabled = chkActiveWlanPollUnavailableModules.Checked;
			chkPassiveConnectWithDriverStart.Enabled = chkActiveWlanPollUnavailableModules.Checked;
			lblSocketPassword.Enabled = chkActiveWlanPollUnavailableModules.Checked;
			txtSocketPassword.Enabled = chkActiveWlanPollUnavailableModules.Checked;
		}
		
		private void chkPassiveConnectWithDriverStart_CheckedChanged(object sender, EventArgs e)
		{
			SaveValues();
		}

		private void numPassiveWlanConnectTimeIfOrders_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SaveValues();
		}

		private void numForeignModulConnectTime_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SaveValues();
		}
		
		private void wlanEvents_ValueChanged(object sender, EventArgs e)
		{
			SaveValues();
		}
		
		public event EventHandler<ConnectIpDeviceEventArgs> ConnectIpDevice;

		/// <summary>
		/// Does nothing without subscribers. Otherwise it asks for an address and passes the row's
		/// ManagerID and that address to them; any exception is shown in an error box.
		/// </summary>
		private void btnConnectNow_Click(object sender, EventArgs e)
		{
			if (ConnectIpDevice != null) {
				try {
					using (frmConnectIpDevice connectDevice = new frmConnectIpDevice()) {
						if (connectDevice.ShowDialog(this) == DialogResult.OK) {
							ConnectIpDevice(this, new ConnectIpDeviceEventArgs(row.ManagerID, connectDevice.IpAddress));
						}
					}
				} catch (Exception ex) {
					frmErrorBox.ShowDialog(this.FindForm(), ErrorNums.ConnectionError, btnConnectNow.Text, ex);
				}
			}
		}
		
		/// <summary>
		/// Locks the mode choice while the RZ checkbox is checked, and reapplies the mode layout
		/// through the null-sender path so it runs even though no radio button changed.
		/// </summary>
		private void chkRzDriver_CheckedChanged(object sender, EventArgs e)
		{
			groupWlanType.Enabled = !chkRzDriver.Checked;
			optWlan_CheckedChanged(null, null);
		}
		
	}
}
