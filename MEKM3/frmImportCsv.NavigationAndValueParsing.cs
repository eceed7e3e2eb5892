/*
 * Drives the steps of a tabbed CSV import wizard and turns CSV cell text into typed values for the
 * import routines. The Next and Previous handlers switch on the current tab's name to move between
 * pages. On the column page, RemapToSelectedColumns rebuilds the grid from the column-mapping
 * combo boxes of the chosen import kind, and the selected rows later size the progress bar and go
 * to one of four import routines. Several places derive the import kind from cmbImportAs in the
 * same way, with users as the fallback whenever nothing matches. The parsing helpers turn bad
 * input into a fallback value (0, null or a disabled date) instead of throwing, apart from what a
 * null argument causes.
 */
using IxleRia.RwImageCombos;
using System;
using System.Data;
using System.Windows.Forms;

namespace MEKM3
{
	public partial class frmImportCsv : MekmTranslator.TransForm
	{
		#region Private Subfunktions

		/// <summary>
		/// Rebuilds the grid's columns so they show only the mapped CSV fields, with the form's own
		/// field labels as headers. The data source is detached and autogeneration is turned off
		/// first; otherwise rebinding would add one column for every table column again.
		/// </summary>
		private void RemapToSelectedColumns()
		{
			tableLayoutColumnOrderModules.SuspendLayout();

			dgvCsvFile.DataSource = null;
			dgvCsvFile.Columns.Clear();
			dgvCsvFile.AutoGenerateColumns = false;

			// One of four combo arrays is chosen from the import kind. When nothing is selected,
			// or the value is not "Mod", "B" or "Transp", the user mapping is used, in the same
			// way as btnImport_Click.
			if (cmbImportAs.SelectedIndex != -1 && cmbImportAs.SelectedValue.ToString()=="Mod") {
				for (int i = 0; i < cmbColumnOrderModules.Length; i++) {
					var cmb = cmbColumnOrderModules[i];
					if (cmb != null) {
						// A combo left at its first entry is skipped. Otherwise the field label in
						// column 0 of the same layout row gives the column's name and header, the
						// combo text binds it to that CSV column, and the combo's Tag is carried
						// over for later lookups by tag.
						if (cmb.SelectedIndex != 0) {
							int pos = tableLayoutColumnOrderModules.GetRow(cmb);
							Label lbl = (Label)tableLayoutColumnOrderModules.GetControlFromPosition(0, pos);
							DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
							col.Name = lbl.Text;
							col.HeaderText = lbl.Text;
							col.DataPropertyName = cmb.Text;
							col.Tag = cmb.Tag;
							this.dgvCsvFile.Columns.Add(col);
						}
					}
				}
			} else if(cmbImportAs.SelectedIndex != -1 && cmbImportAs.SelectedValue.ToString() == "B") {
				for (int i = 0; i < cmbColumnOrderBattery.Length; i++) {
					var cmb = cmbColumnOrderBattery[i];
					if (cmb != null) {
						if (cmb.SelectedIndex != 0) {
							int pos = tableLayoutColumnOrderBattery.GetRow(cmb);
							Label lbl = (Label)tableLayoutColumnOrderBattery.GetControlFromPosition(0, pos);
							DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
							col.Name = lbl.Text;
							col.HeaderText = lbl.Text;
							col.DataPropertyName = cmb.Text;
							col.Tag = cmb.Tag;
							this.dgvCsvFile.Columns.Add(col);
						}
					}
				}
			} else if(cmbImportAs.SelectedIndex != -1 && cmbImportAs.SelectedValue.ToString() == "Transp") {
				for (int i = 0; i < cmbColumnOrderUserTransponder.Length; i++) {
					var cmb = cmbColumnOrderUserTransponder[i];
					if (cmb != null) {
						if (cmb.SelectedIndex != 0) {
							int pos = tableLayoutColumnOrderTransponder.GetRow(cmb);
							Label lbl = (Label)tableLayoutColumnOrderTransponder.GetControlFromPosition(0, pos);
							DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
							col.Name = lbl.Text;
							col.HeaderText = lbl.Text;
							col.DataPropertyName = cmb.Text;
							col.Tag = cmb.Tag;
							this.dgvCsvFile.Columns.Add(col);
						}
					}
				}
			} else {
				for (int i = 0; i < cmbColumnOrderUser.Length; i++) {
					var cmb = cmbColumnOrderUser[i];
					if (cmb != null) {
						if (cmb.SelectedIndex != 0) {
							int pos = tableLayoutColumnOrderUser.GetRow(cmb);
							Label lbl = (Label)tableLayoutColumnOrderUser.GetControlFromPosition(0, pos);
							DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
							col.Name = lbl.Text;
							col.HeaderText = lbl.Text;
							col.DataPropertyName = cmb.Text;
							col.Tag = cmb.Tag;
							this.dgvCsvFile.Columns.Add(col);
						}
					}
				}
			}
			

			// A trailing empty column fills the remaining width. It is always the last column, so
			// the loops over mapped columns stop at ColumnCount - 1.
			DataGridViewTextBoxColumn dummy = new DataGridViewTextBoxColumn();
			dummy.Name = "dumm";
			dummy.HeaderText = "";
			dummy.DataPropertyName = "";
			dummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dgvCsvFile.Columns.Add(dummy);

			dgvCsvFile.DataSource = table;
			dgvCsvFile.AutoResizeColumns();

			tableLayoutColumnOrderModules.ResumeLayout(true);
		}

		#region Buttons und Formaktionen
		/// <summary>
		/// Each tab name moves the wizard one page forward; any unlisted tab does nothing. The wait
		/// cursor is only set here and is not reset in this method.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			switch (TabControlMain.SelectedTab.Name) {
				case "tabPageFile":
					ReLoadTable();
					dgvCsvFile.Visible = true;
					splitContainer1.Panel1Collapsed = false;
					btnPrev.Enabled = true;
				
					TabControlMain.SelectedTab = tabPageFormat;
					break;
				case "tabPageFormat":
					
					btnNext.Enabled = false;
					TabControlMain.SelectedTab = tabPageColumns;
					TabControlMain.Refresh();
					EnableNextPage4();
					break;
				// Switches the grid into row-selection mode with visible selection colours, keeps
				// only the mapped columns and preselects every row.
				case "tabPageColumns":
					lblSelectHint.AutoSize = true;
					btnNext.Visible = false;
					btnImport.Visible = true;

					dgvCsvFile.RowsDefaultCellStyle.SelectionBackColor = GlobalColor.SelectedBackColor;
					dgvCsvFile.RowsDefaultCellStyle.SelectionForeColor = GlobalColor.WindowTextColor;
					dgvCsvFile.AlternatingRowsDefaultCellStyle.SelectionBackColor = GlobalColor.AlternateSelectedBackColor;

					RemapToSelectedColumns();
					dgvCsvFile.SelectAll();
					if (cmbImportAs.SelectedIndex != -1 && cmbImportAs.SelectedValue.ToString() == "Mod") {
						grpOverwriteIdentify.Visible = true;
						
						bool name = false;
						bool number = false;
						bool serial = false;
						// Finds which identifying fields were mapped for modules by checking the
						// column tags. For example, if only "SerialNumber" is mapped, only
						// chkIdentifyFabrNr is enabled and the overwrite group is checked.
						for (int c = 0; c < dgvCsvFile.ColumnCount - 1; c++) {
							System.Windows.Forms.Application.DoEvents();
							switch ((string)dgvCsvFile.Columns[c].Tag) {
								case "Name":
									name = true;
									break;
								case "InternalNumber":
									number = true;
									break;
								case "SerialNumber":
									serial = true;
									break;
							}
						}
						chkIdentifyName.Enabled = name;
							chkIdentifyIntNr.Enabled = number;
							chkIdentifyFabrNr.Enabled = serial;
							grpOverwriteIdentify.Enabled = grpOverwriteIdentify.Checked = name | number | serial;
							// Called with a null sender so that disabled checkboxes are cleared
							// and, if the group is checked, one enabled checkbox gets checked. The
							// group is checked only when at least one checkbox is enabled, so the
							// final cast of the sender in that handler is not reached from here.
							chkIdentify_CheckedChanged(null,null);

							lblHintOverwrite.Visible = grpOverwriteIdentify.Checked;
							lblHintAlwaysImport.Visible = !grpOverwriteIdentify.Checked;
						} else {
						grpOverwriteIdentify.Visible = false;
						lblHintAlwaysImport.Visible = false;
						lblHintOverwrite.Visible = false;
					}


					
					TabControlMain.SelectedTab = tabPageSelect;
					break;
				case "tabPageSelect":
					TabControlMain.SelectedTab = tabPageRunning;
					break;
				default:
					return;
			}
		}

		/// <summary>
		/// Undoes btnNext_Click one page at a time.
		/// </summary>
		private void btnPrev_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			switch (TabControlMain.SelectedTab.Name) {
				case "tabPageFormat":
					dgvCsvFile.Visible = false;
					splitContainer1.Panel1Collapsed = true;
					btnPrev.Enabled = false;
					TabControlMain.SelectedTab = tabPageFile;
					break;
				case "tabPageColumns":
					btnNext.Enabled = true;
					TabControlMain.SelectedTab = tabPageFormat;
					break;
				// Restores the column-mapping view: neutral selection colours and all table
				// columns generated again from the data source, replacing the remapped set.
				case "tabPageSelect":
					page5.Visible = false;
					TabControlMain.Refresh();
					lblSelectHint.AutoSize = false;
					btnImport.Visible = false;
					btnNext.Visible = true;

					dgvCsvFile.RowsDefaultCellStyle.SelectionBackColor = GlobalColor.WindowBackColor;
					dgvCsvFile.RowsDefaultCellStyle.SelectionForeColor = GlobalColor.WindowTextColor;
					dgvCsvFile.AlternatingRowsDefaultCellStyle.SelectionBackColor = GlobalColor.AlternateBackColor;
					dgvCsvFile.DataSource = null;
					dgvCsvFile.Columns.Clear();
					dgvCsvFile.AutoGenerateColumns = true;
					dgvCsvFile.DataSource = table;

					TabControlMain.SelectedTab = tabPageColumns;
					TabControlMain.Refresh();
					page5.Visible = true;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Import is possible only while at least one row is selected; the count is inserted into
		/// the translated "{0}" pattern.
		/// </summary>
		private void dgvCsvFile_SelectionChanged(object sender, EventArgs e)
		{
			btnImport.Enabled = dgvCsvFile.SelectedRows.Count > 0;
			lblSelectedCount.Text = string.Format(Translate("SelectedCount", "{0} Datensätze"), dgvCsvFile.SelectedRows.Count.ToString());
		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			dgvCsvFile.SelectAll();
		}

		/// <summary>
		/// Outside the running page, Cancel closes the dialog. During the import it only raises
		/// Abort and leaves the form open.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (TabControlMain.SelectedTab != tabPageRunning) {
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.Close();
			} else {
				Abort = true;
			}
		}

		/// <summary>
		/// Sets Abort when the form closes by any route.
		/// </summary>
		private void frmImportCsv_FormClosing(object sender, FormClosingEventArgs e)
		{
			Abort = true;
		}

		/// <summary>
		/// Locks the navigation, sizes the progress bar to the number of selected rows and starts
		/// the import routine for the selected kind.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			dgvCsvFile.Visible = false;
			splitContainer1.Panel1Collapsed = true;
			page5.Visible = false;
            TabControlMain.SelectedTab = tabPageRunning;
			page6.Visible = true;
			btnPrev.Enabled = false;
			btnImport.Enabled = false;
			progressBar1.Maximum = dgvCsvFile.SelectedRows.Count;
			progressBar1.Refresh();
			lblImportRunning.Refresh();

			if (cmbImportAs.SelectedIndex != -1 && cmbImportAs.SelectedValue.ToString() == "Mod") {
				ImportModules(IntoGroupID,IntoScopeID);
			} else if (cmbImportAs.SelectedIndex != -1 && cmbImportAs.SelectedValue.ToString()=="B") {
				ImportBatteries(IntoGroupID, IntoScopeID);
			} else if (cmbImportAs.SelectedIndex != -1 && cmbImportAs.SelectedValue.ToString()=="Transp") {
				ImportUserTransponder(IntoGroupID, IntoScopeID);
			} else {
				ImportUser(IntoGroupID,IntoScopeID);
			}
            
		}
		#endregion

		#endregion

		#region Import Daten


		/// <summary>
		/// Tries "&lt;translated Master or User&gt; 1", "... 2" and so on, and returns the first
		/// name that no non-battery user has as a last name. Single quotes are doubled so the name
		/// stays one literal in the DataTable.Select filter. For example, if "User 1" and "User 2"
		/// exist, the result is "User 3". If only "User 2" exists, the result is "User 1".
		/// </summary>
		private string GetNewUserLastname(bool AsMaster)
		{
			int i = 0;
			string lastname;
			do {
				i += 1;
				if (AsMaster == true) {
					lastname = MekmTranslator.CommonTranslations.Master + " " + i;
				} else {
					lastname = MekmTranslator.CommonTranslations.User + " " + i;
				}
			} while (Database.dsMekm3.Users.Select("Lastname = '" + lastname.Replace("'", "''") + "' AND IsBattery='false'").Length != 0);
			return lastname;
		}

		/// <summary>
		/// Same numbering search as GetNewUserLastname, but checked only against battery entries.
		/// </summary>
		private string GetNewBatteryName()
		{
			int i = 0;
			string lastname;
			do {
				i += 1;
				lastname = MekmTranslator.CommonTranslations.Battery + " " + i;
			} while (Database.dsMekm3.Users.Select("Lastname = '" + lastname.Replace("'", "''") + "' AND IsBattery='true'").Length != 0);
			return lastname;
		}

		/// <summary>
		/// Returns the index of a language. The value is first matched case-insensitively against
		/// the lowercase language names. A number is taken as 1-based, so "2" gives index 1 if that
		/// name is not blank. An index that is out of range, such as "0" or a number past the end,
		/// throws and is caught, giving 0, as does any other input that does not match.
		/// </summary>
		private byte language(object obj)
		{
			string lang = obj.ToString().ToLower();
			for (int i = 0; i <= ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.LanguageNamesToLower.Length - 1; i++) {
				if (lang == ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.LanguageNamesToLower[i]) {
					return System.Convert.ToByte(i);
				}
			}
			int outint;
			if (int.TryParse(lang, out outint)) {
				try {
					outint -= 1;
					if (!string.IsNullOrWhiteSpace(ValsaRa.MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames[outint])) return System.Convert.ToByte(outint);
				} catch {
					return 0;
				}
			}
			return 0;
		}

		/// <summary>
		/// Reads a date as three runs of digits arranged by the chosen format. Any unparsable or
		/// impossible result gives Globals.DisabledDate.
		/// </summary>
		private DateTime ParseDate(string s, IxleRia.SolreLin.ctrlDropDownAutoSize cmbFormat)
		{
			System.Text.StringBuilder[] highest = new System.Text.StringBuilder[] { new System.Text.StringBuilder(), new System.Text.StringBuilder(), new System.Text.StringBuilder() };
			int idx = 0;
			int day;
			int month;
			int year;

			try {
				//Pick the 3 seperated numbers from string
				foreach (char character in s) {
					// Digits build the current run. A character that is neither a digit nor a
					// letter ends the run only if the run is non-empty, so ". " counts as one
					// separator. Letters are skipped without ending a run, so "12Mar2024" yields
					// the single run "122024".
					if (char.IsDigit(character)) {
						highest[idx].Append(character);
					} else {
						if (!char.IsLetter(character)) {
							if (highest[idx].Length > 0) {
								idx += 1;
								if (idx >= 3)
									break;

							}
						}
					}
				}

				//arange right by choosed formatting
				day = 0;
				month = 0;
				year = 0;
				// Format index 1 is month-day-year and 2 is year-month-day; 0 and every other
				// index are day-month-year. Worked example: "31.12.24" with index 0 gives day 31,
				// month 12 and year 24. Fewer than three runs make int.Parse("") throw, which is
				// caught.
				switch (cmbFormat.SelectedIndex) {
						case 0:
							day = int.Parse(highest[0].ToString());
							month = int.Parse(highest[1].ToString());
							year = int.Parse(highest[2].ToString());
							break;
						case 1:
							month = int.Parse(highest[0].ToString());
							day = int.Parse(highest[1].ToString());
							year = int.Parse(highest[2].ToString());
							break;
						case 2:
							year = int.Parse(highest[0].ToString());
							month = int.Parse(highest[1].ToString());
							day = int.Parse(highest[2].ToString());
							break;
						default:
							day = int.Parse(highest[0].ToString());
							month = int.Parse(highest[1].ToString());
							year = int.Parse(highest[2].ToString());
							break;
				}

				//Two digits year eq. after 2000
				if (year < 100)
					year += 2000;

				//convert
				return new DateTime(year, month, day);
			} catch {
				return Globals.DisabledDate;
			}
			
		}

		/// <summary>
		/// Returns the first "&lt;translated Modul&gt; n" not yet used as a module name, with the
		/// same quoting and numbering search as GetNewUserLastname.
		/// </summary>
		private string GetNewModulName()
		{
			int i = 0;
			string name;
			do {
				i += 1;
				name = MekmTranslator.CommonTranslations.Modul + " " + i;
			} while (Database.dsMekm3.Modules.Select("Name = '" + name.Replace("'", "''") + "'").Length != 0);
			return name;
		}

		/// <summary>
		/// Cuts the text to at most maxlength characters; shorter values are returned unchanged.
		/// </summary>
		private string str(object obj,int maxlength)
		{
			string value= obj.ToString();
			if (value.Length > maxlength)
				value = value.Substring(0, maxlength);
			return value;
		}

		/// <summary>
		/// Clamps a parsed whole number to the range from between_from to between_to. For example,
		/// number("500", 0, 255) gives 255. Unparsable text gives 0 even when 0 lies outside the
		/// range.
		/// </summary>
		private long number(object obj, long between_from,long between_to)
		{
			long nr;
			if (long.TryParse(obj.ToString(), out nr)) {
				if (nr > between_to) {
					return between_to;
				} else if(nr < between_from) {
					return between_from;
				}
				return nr;
			} else {
				return 0L;
			}			
		}

		/// <summary>
		/// Parses hexadecimal digits without a "0x" prefix, so "FF" gives 255 and "0xFF" gives 0.
		/// With HexNumber, "FFFFFFFF" parses to -1, not to an overflow.
		/// </summary>
		private int hex(object obj)
		{
			int nr;
			if (int.TryParse(obj.ToString(),System.Globalization.NumberStyles.HexNumber,null, out nr)) {
				return nr;
			} else {
				return 0;
			}
		}
		/// <summary>
		/// 64-bit form of hex with the same rules.
		/// </summary>
		private long hex_long(object obj)
		{
			long nr;
			if (long.TryParse(obj.ToString(), System.Globalization.NumberStyles.HexNumber, null, out nr)) {
				return nr;
			} else {
				return 0L;
			}
		}

		/// <summary>
		/// Only "1", "true", "yes" and "ja" are true, without regard to case or outer spaces;
		/// anything else, including an empty value, is false.
		/// </summary>
		private bool boolValue(object obj)
		{
			string value = obj.ToString().ToLower().Trim();
			if (value == "1" || value == "true" || value == "yes" || value == "ja") return true;
			return false;
		}

		private byte modulType(object obj)
		{
			string value = obj.ToString().ToLower();
			byte nr;
			
			// Text is compared with the enum's translations in every language (none while the enum's key is not loaded yet). A
			// plain number is accepted only if it is a defined enum value, otherwise the result is 0.
			foreach (ModulTypes item in Enum.GetValues(typeof(ModulTypes))) {
				foreach (string lang in MekmTranslator.MekmLanguages.TranslateEnumAllLanguages(item) ?? new string[0]) {
					if (value == lang.ToLower()) {
						return (byte)(int)item;
					}
				}
				
			}
			if (Byte.TryParse(value, out nr)) {
				foreach (ModulTypes item in Enum.GetValues(typeof(ModulTypes))) {
					if (nr == (byte)(int)item) {
						return nr;
					}
				}
			}
			return 0;  //Batterie
		}

		/// <summary>
		/// Same matching order as modulType: translated names in all languages first, then a
		/// number, but only if it is a defined DriveTypes value. Everything else gives 0.
		/// </summary>
		private byte driveType(object obj)
		{
			string value = obj.ToString().ToLower();
			byte nr;

			foreach (DriveTypes item in Enum.GetValues(typeof(DriveTypes))) {
				foreach (string lang in MekmTranslator.MekmLanguages.TranslateEnumAllLanguages(item) ?? new string[0]) {
					if (value == lang.ToLower()) {
						return (byte)(int)item;
					}
				}

			}
			if (Byte.TryParse(value, out nr)) {
				foreach (DriveTypes item in Enum.GetValues(typeof(DriveTypes))) {
					if (nr == (byte)(int)item) {
						return nr;
					}
				}
			}
			return 0;  //Unspecified
		}
		/// <summary>
		/// Blank input gives null, so an empty cell is kept apart from a real factor.
		/// </summary>
		private int? co2Factor(object obj)
		{
			var value = obj.ToString().ToLower().Trim();
			if(string.IsNullOrWhiteSpace(value))return null;
			// Only the first space-separated token counts, and a comma becomes the decimal point.
			// The value is then scaled by 100 and truncated (in decimal, so "1,15" gives 115, not
			// 114.99..), so "1,25 kg" gives 125. Zero or negative values give null.
			value = value.Split(' ')[0].Replace(',','.');
			try {
				// The invariant culture makes "." the decimal separator on every system locale.
				// Text that is not a number throws and is caught, giving null.
				var flValue = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
				
				if (flValue <= 0) {
					return null;
				} else {
				return (int)((decimal)flValue * 100);
				} 
			} catch  {
				return null;
			}
		}

		#endregion

		private void frmImportCsv_ResizeEnd(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each time page4 becomes visible the timer starts. Its tick only stops it again, so every
		/// showing causes one tick.
		/// </summary>
		private void page4_VisibleChanged(object sender, EventArgs e)
		{
			if (page4.Visible) {
				tmrResizePage4.Start();
			}
		}

		private void tmrResizePage4_Tick(object sender, EventArgs e)
		{
			tmrResizePage4.Stop();
		}

		/// <summary>
		/// Keeps the two hints opposite to each other, just as btnNext_Click sets them when the
		/// column page is left.
		/// </summary>
		private void grpOverwriteIdentify_CheckedChanged(object sender, EventArgs e)
		{
			lblHintOverwrite.Visible = grpOverwriteIdentify.Checked;
			lblHintAlwaysImport.Visible = !grpOverwriteIdentify.Checked;
		}

		/// <summary>
		/// Disabled checkboxes are always cleared. While the overwrite group is checked, at least
		/// one identify checkbox is kept checked by checking one other than the one just changed.
		/// For example, unchecking Name with IntNr enabled and FabrNr disabled checks IntNr. With a
		/// null sender and FabrNr enabled, FabrNr is chosen first.
		/// </summary>
		private void chkIdentify_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkIdentifyName.Enabled) chkIdentifyName.Checked = false;
			if (!chkIdentifyIntNr.Enabled) chkIdentifyIntNr.Checked = false;
			if (!chkIdentifyFabrNr.Enabled) chkIdentifyFabrNr.Checked = false;
			if (grpOverwriteIdentify.Checked && !chkIdentifyName.Checked && !chkIdentifyIntNr.Checked && !chkIdentifyFabrNr.Checked ) {
				grpOverwriteIdentify.Checked = true;
				grpOverwriteIdentify.Enabled = true;
				if ( sender != chkIdentifyName && chkIdentifyName.Enabled && !chkIdentifyIntNr.Checked && !chkIdentifyFabrNr.Checked) {
					if (sender != chkIdentifyFabrNr && chkIdentifyFabrNr.Enabled ) {
						chkIdentifyFabrNr.Checked = true;
					}else {
						chkIdentifyName.Checked = true;
					}
				} else if (sender != chkIdentifyIntNr && chkIdentifyIntNr.Enabled && !chkIdentifyFabrNr.Checked) {
					chkIdentifyIntNr.Checked = true;
				} else if (sender != chkIdentifyFabrNr && chkIdentifyFabrNr.Enabled) {
					chkIdentifyFabrNr.Checked = true;
				} else {
					((CheckBox)sender).Checked = true;
				}
			}
		}

		#region Dispose
		/// <summary>
		/// Releases the designer's component container before the base form disposes itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

	}
}
