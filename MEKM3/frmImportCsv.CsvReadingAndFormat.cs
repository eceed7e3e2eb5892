/*
 * Loads a delimited text file into a DataTable, shows it in the grid and offers its header names
 * as choices in the column-mapping combo boxes of the import form. Each change to the separator,
 * quote character or header-line option calls ReLoadTable, which rebuilds the table through
 * Csv2DataTable and SplitQuoted, rebinds every mapping combo, guesses mappings from the row labels
 * and, on first load, may choose the import type and advance a page. The mapping and import-type
 * handlers all end in EnableNextPage4, which picks the visible mapping sub-tab and enables Next
 * only when a column is mapped and the software user holds the matching right. Shared state
 * includes Quote, separator, columnNamesInFirstLine, table and DestinationColumns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Linq;

using MekmTranslator;
using MEKM3;
using MEKM3;
using MEKM3;
using MekmSession;
using ValsaRa;
using BriteRio;
using RenveTix;
using MekmReportTreeView;
using NorbeVex;
using MekmModulTreeView;


namespace MEKM3
{
	public partial class frmImportCsv : TransForm
	{
		#region ExpirationDate

		private void cmbExpirationAlarms_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmb = sender as ComboBox;
			// Tag holds the slot index used for the date-format combo; the mapping combo is found
			// by layout row instead.
			int id = (int)cmb.Tag;
			int zeile = tableLayoutColumnOrderUser.GetRow(cmb) + 1;
			// Index is row + 1 - 2, so an alarm combo in row 5 gives zeile 6 and enables
			// cmbColumnOrderUser[4]; both partner combos are enabled only when an alarm other than
			// the first entry is chosen.
			cmbColumnOrderUser[zeile - 2].Enabled = cmb.SelectedIndex > 0;
			cmbColumnOrderUserAlarmDateFormatType[id].Enabled = cmb.SelectedIndex > 0;

			EnableNextPage4();
		}

		private void cmbBatExpirationAlarms_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmb = sender as ComboBox;
			int id = (int)cmb.Tag;
			// Same row arithmetic as the user handler, applied to the battery layout and arrays.
			int zeile = tableLayoutColumnOrderBattery.GetRow(cmb) + 1;
			cmbColumnOrderBattery[zeile - 2].Enabled = cmb.SelectedIndex > 0;
			cmbColumnOrderBatteryAlarmDateFormatType[id].Enabled = cmb.SelectedIndex > 0;

			EnableNextPage4();
		}
		#endregion

		private void frmImportCsv_Disposed(object sender, EventArgs e)
		{
			// Disposes the mapping combo boxes held in the four arrays; empty slots are skipped.
			for (int i = 0; i < cmbColumnOrderUser.Length; i++)
			{
				if(cmbColumnOrderUser[i] != null)
					cmbColumnOrderUser[i].Dispose();
			}
			for(int i = 0; i < cmbColumnOrderBattery.Length; i++)
			{
				if(cmbColumnOrderBattery[i] != null)
					cmbColumnOrderBattery[i].Dispose();
			}
			for(int i = 0; i < cmbColumnOrderModules.Length; i++)
			{
				if(cmbColumnOrderModules[i] != null)
					cmbColumnOrderModules[i].Dispose();
			}
			for(int i = 0; i < cmbColumnOrderUserTransponder.Length; i++)
			{
				if (cmbColumnOrderUserTransponder[i] != null)
					cmbColumnOrderUserTransponder[i].Dispose();
			}
		}

		#region ReLoadTable

		/// <summary>
		/// laed die CSV Datei in die DataTable und fürllt die DestinationColumns
		/// </summary>
		private void ReLoadTable()
		{
			Cursor.Current = Cursors.WaitCursor;
			// Count mapping combos that were matched automatically; the counts later decide the
			// import type and whether to advance a page. Lastname and Transponder fallback matches
			// are not counted.
			int UserHitCount = 0, BattHitCount = 0, ModulHitCount = 0;
			// The grid is detached before its columns are cleared, and with AutoGenerateColumns
			// off it shows only the columns added below.
			dgvCsvFile.DataSource = null;
			dgvCsvFile.AutoGenerateColumns = false;
			table = Csv2DataTable(Filename);
			dgvCsvFile.Columns.Clear();
			// One text column per table column, bound by name and not auto-sized.
			foreach (DataColumn col in table.Columns)
			{
				System.Windows.Forms.DataGridViewTextBoxColumn c = new System.Windows.Forms.DataGridViewTextBoxColumn();
				c.HeaderText = col.ColumnName;
				c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				c.FillWeight = 1;
				c.DataPropertyName = col.ColumnName;
				dgvCsvFile.Columns.Add(c);
			}
			// A trailing unbound Fill column takes the leftover width so the data columns keep
			// their own widths.
			System.Windows.Forms.DataGridViewTextBoxColumn cFill = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cFill.HeaderText = "";
			cFill.MinimumWidth = 2;
			cFill.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			cFill.FillWeight = 1;
			dgvCsvFile.Columns.Add(cFill);

			dgvCsvFile.DataSource = table;
			dgvCsvFile.AutoResizeColumns();

			// Entry 0 is always the "not assigned" placeholder, so SelectedIndex 0 means unmapped
			// in every combo and in EnableNextPage4.
			DestinationColumns.Clear();
			DestinationColumns.Add("<<" + Translate("NotAssigned", "nicht zugeordnet") + ">>");

			// A label that is never shown measures text; maxWidth becomes the widest of the
			// placeholder and the header names, within a 400 by 50 limit.
			Label l = new Label();
			l.AutoSize = true;
			l.Text = "<<" + Translate("NotAssigned", "nicht zugeordnet") + ">>";
			Size sMax = new Size(400, 50);
			int maxWidth = l.GetPreferredSize(sMax).Width;
			foreach (DataColumn col in table.Columns)
			{
				// Blank header names are not offered as choices.
				if (col.ColumnName.Trim().Length > 0)
				{
					DestinationColumns.Add(col.ColumnName);
					l.Text = col.ColumnName;
					Size size = l.GetPreferredSize(sMax);
					if (size.Width > maxWidth)
					{
						size = l.GetPreferredSize(sMax);
						maxWidth = size.Width;
					}

				}
			}
			// Widest profile name of the expiration and battery-expiration alarm lists, measured
			// only when alarms are configured.
			int maxWidthExpi = 0;
			if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmCount > 0)
			{
				foreach (SimpleExpirationProfile p in ExpirationAlarmProfiles)
				{
					l.Text = p.Name;
					{
						Size size = l.GetPreferredSize(sMax);
						if (size.Width > maxWidthExpi)
						{
							size = l.GetPreferredSize(sMax);
							maxWidthExpi = size.Width;
						}
					}
				}
			}

			if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmCount > 0)
			{
				foreach (SimpleExpirationProfile p in BatExpirationAlarmProfiles)
				{
					l.Text = p.Name;
					{
						Size size = l.GetPreferredSize(sMax);
						if (size.Width > maxWidthExpi)
						{
							size = l.GetPreferredSize(sMax);
							maxWidthExpi = size.Width;
						}
					}
				}
			}
			l.Dispose();

			// User mapping rows start at layout row 2, so the combo for row i is
			// cmbColumnOrderUser[i - 2].
			for(int i = 2; i < tableLayoutColumnOrderUser.RowCount; i++)
			{
                if (cmbColumnOrderUser[i - 2] != null) 
				{
					// The old index is read before rebinding, because assigning a new DataSource
					// replaces the items.
					int selIndex = cmbColumnOrderUser[i - 2].SelectedIndex;

					cmbColumnOrderUser[i - 2].DataSource = DestinationColumns.ToArray();
					// Width is the widest text plus the combo's height plus 10; for maxWidth 120
					// and Height 21 this gives 151.
					cmbColumnOrderUser[i - 2].Width = maxWidth + cmbColumnOrderUser[i - 2].Height + 10;
					// The kept value is a position, not a name, so after the column list changes
					// the combo shows whatever name now sits at that position.
					if (selIndex > 0 && selIndex < DestinationColumns.Count)
						cmbColumnOrderUser[i - 2].SelectedIndex = selIndex;
					else
					{
						cmbColumnOrderUser[i - 2].SelectedIndex = 0;
						// Unmapped rows are matched by their label text minus its last character,
						// e.g. a label "City:" looks for a column "City".
						Label lbl = tableLayoutColumnOrderUser.GetControlFromPosition(0, i) as Label;
						if (lbl != null)
						{
							// The catch swallows failures such as Substring on an empty label,
							// where Length - 1 is -1.
							try
							{
								string s = lbl.Text.Substring(0, lbl.Text.Length - 1);
								// Combos whose Tag starts with "ExpirationDate" first try the
								// header "<AlarmDate> <label>"; the Lastname fallback maps to the
								// Name column without counting a hit.
								if ((cmbColumnOrderUser[i - 2]?.Tag?.ToString() ?? "").StartsWith("ExpirationDate") && DestinationColumns.Contains(CommonTranslations.AlarmDate + " " + s))
								{
									cmbColumnOrderUser[i - 2].SelectedItem = CommonTranslations.AlarmDate + " " + s;
									UserHitCount++;
								}
								else if (DestinationColumns.Contains(s))
								{
									cmbColumnOrderUser[i - 2].SelectedItem = s;
									UserHitCount++;
								}
								else if ((lbl.Tag != null) && (lbl.Tag.ToString() == "Lastname") && DestinationColumns.Contains(CommonTranslations.Name))
									cmbColumnOrderUser[i - 2].SelectedItem = CommonTranslations.Name;
							}
							catch { }
						}
					}
				}
			}
			// Only alarm slots with a non-blank name are resized; the loop covers five slots.
			for (int i = 0; i < 5; i++)
			{
				if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i].Trim() != "")
				{
					cmbExpirationAlarms[i].Width = maxWidthExpi + cmbExpirationAlarms[i].Height + 10;
				}
			}
			// Battery mappings are skipped entirely in light mode.
			if (!GlobalVersion.LightMode)
			{
				for (int i = 2; i < tableLayoutColumnOrderBattery.RowCount; i++)
				{
                    if (cmbColumnOrderBattery[i - 2] != null) 
					{
						int selIndex = cmbColumnOrderBattery[i - 2].SelectedIndex;

                        cmbColumnOrderBattery[i - 2].DataSource = DestinationColumns.ToArray();
						cmbColumnOrderBattery[i - 2].Width = maxWidth + cmbColumnOrderBattery[i - 2].Height + 10;
						if (selIndex > 0 && selIndex < DestinationColumns.Count)
							cmbColumnOrderBattery[i - 2].SelectedIndex = selIndex;
						else
						{
							cmbColumnOrderBattery[i - 2].SelectedIndex = 0;
							Label lbl = tableLayoutColumnOrderBattery.GetControlFromPosition(0, i) as Label;
							if (lbl != null)
							{
								try
								{
									string s = lbl.Text.Substring(0, lbl.Text.Length - 1);

									// Tag checks come first here: Lastname maps to Name, PkNumber
									// to IDNumber, then the label text, and a Transponder tag
									// finally to "Transponder-ID" without counting a hit.
									if ((lbl.Tag != null) && (lbl.Tag.ToString() == "Lastname") && DestinationColumns.Contains(CommonTranslations.Name))
									{
										cmbColumnOrderBattery[i - 2].SelectedItem = CommonTranslations.Name;
										BattHitCount++;
									}
									else if ((lbl.Tag != null) && (lbl.Tag.ToString() == "PkNumber") && DestinationColumns.Contains(CommonTranslations.IDNumber))
									{
										cmbColumnOrderBattery[i - 2].SelectedItem = CommonTranslations.IDNumber;
										BattHitCount++;
									}
									else if (DestinationColumns.Contains(s))
									{
										cmbColumnOrderBattery[i - 2].SelectedItem = s;
										BattHitCount++;
									}
									else if ((lbl.Tag != null) && (lbl.Tag.ToString() == "Transponder") && DestinationColumns.Contains("Transponder-ID"))
										cmbColumnOrderBattery[i - 2].SelectedItem = "Transponder-ID";
								}
								catch { }
							}
						}
					}
				}
				for (int i = 0; i < 5; i++)
				{
					if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i].Trim() != "")
					{
						cmbBatExpirationAlarms[i].Width = maxWidthExpi + cmbBatExpirationAlarms[i].Height + 10;
					}
				}
			}

			// Module rows start at layout row 1, so the combo for row i is cmbColumnOrderModules[i
			// - 1].
			for (int i = 1; i < tableLayoutColumnOrderModules.RowCount; i++)
			{
                if (cmbColumnOrderModules[i - 1] != null) 
				{
					Label lbl = tableLayoutColumnOrderModules.GetControlFromPosition(0, i) as Label;
					int selIndex = cmbColumnOrderModules[i - 1].SelectedIndex;
					cmbColumnOrderModules[i - 1].DataSource = DestinationColumns.ToArray();
					cmbColumnOrderModules[i - 1].Width = maxWidth + cmbColumnOrderModules[i - 1].Height + 10;
					if (selIndex > 0 && selIndex < DestinationColumns.Count)
						cmbColumnOrderModules[i - 1].SelectedIndex = selIndex;
					else
					{
						cmbColumnOrderModules[i - 1].SelectedIndex = 0;
						if (lbl != null)
						{
							try
							{
								string s = lbl.Text.Substring(0, lbl.Text.Length - 1);
								if (DestinationColumns.Contains(s))
								{
									cmbColumnOrderModules[i - 1].SelectedItem = s;
									ModulHitCount++;
								}
							}
							catch { }
						}
					}
				}
			}
			// Transponder rows also start at row 1; their matches are not counted toward any hit
			// count.
			for(int i = 1; i < tableLayoutColumnOrderTransponder.RowCount; i++)
			{
				if (cmbColumnOrderUserTransponder[i-1] != null)
				{
					int selIndex = cmbColumnOrderUserTransponder[i - 1].SelectedIndex;
					cmbColumnOrderUserTransponder[i-1].DataSource = DestinationColumns.ToArray();
					cmbColumnOrderUserTransponder[i-1].Width = maxWidth + cmbColumnOrderUserTransponder[i - 1].Height + 10;
					if (selIndex > 0 && selIndex < DestinationColumns.Count)
						cmbColumnOrderUserTransponder[i - 1].SelectedIndex = selIndex;
					else
					{
						cmbColumnOrderUserTransponder[i - 1].SelectedIndex = 0;
						Label lbl = tableLayoutColumnOrderTransponder.GetControlFromPosition(0, i) as Label;
						if (lbl != null)
						{
							try
							{
								string s = lbl.Text.Substring(0, lbl.Text.Length - 1);
								if (DestinationColumns.Contains(s))
									cmbColumnOrderUserTransponder[i - 1].SelectedItem = s;
								else if ((lbl.Tag != null) && (lbl.Tag.ToString() == "Lastname") && DestinationColumns.Contains(CommonTranslations.Name))
									cmbColumnOrderUserTransponder[i - 1].SelectedItem = CommonTranslations.Name;
							}
							catch { }
						}
					}
				}
			}
			// Runs only while no import type is chosen yet, so later reloads keep the user's
			// choice.
			if (cmbImportAs.SelectedIndex == -1)
			{
				// Fixed import types select and lock the type; when auto-matching found hits,
				// btnNext_Click is called to move on at once.
				switch (ImportType)
				{
					case ImportTypes.Modules:
						cmbImportAs.SelectedIndex = 0;
						cmbImportAs.Enabled = false;
						if (ModulHitCount > 0)
							btnNext_Click(null, null);
						break;
					case ImportTypes.Batteries:
						cmbImportAs.SelectedIndex = 1;
						cmbImportAs.Enabled = false;
						if (UserHitCount > 0)
							btnNext_Click(null, null);
						break;
					case ImportTypes.SwUsers:
						cmbImportAs.Items.Clear();
						cmbImportAs.Items.Add("SwUser", CommonTranslations.Softwareusers, MekmGuids.GuidSwUsersIcon.ToString());
						cmbImportAs.SelectedIndex = 0;
						cmbImportAs.Enabled = false;
						if (UserHitCount > 0)
							btnNext_Click(null, null);
						break;
					case ImportTypes.Users:
						// Index 1 is removed before index 0 so the first removal does not shift
						// the item still to be removed.
						if (Database.AutoSums.Battery.Valid && !GlobalVersion.LightMode)
							cmbImportAs.Items.RemoveAt(1);
						cmbImportAs.Items.RemoveAt(0);
						cmbImportAs.SelectedIndex = 0;
						if (UserHitCount > 0)
							btnNext_Click(null, null);
						break;
					case ImportTypes.UserTransponder:
						cmbImportAs.Items.Clear();
						cmbImportAs.Items.Add("Transp", CommonTranslations.Transponder, MekmGuids.GuidTransponderIcon.ToString());
						cmbImportAs.SelectedIndex = 0;
						cmbImportAs.Enabled = false;
						if (UserHitCount > 0)
							btnNext_Click(null, null);
						break;
					default:
						// Batteries win only with strictly more hits than both users and modules;
						// otherwise users need more hits than modules, and ties fall to item 0.
						if (BattHitCount > UserHitCount && BattHitCount > ModulHitCount && !GlobalVersion.LightMode)
						{
							//B
							for (int i = 0; i < cmbImportAs.Items.Count; i++)
							{
								// Items are found by their value ("B", "U") rather than by
								// position, since earlier removals may have shifted them.
								if (cmbImportAs.Items[i].Value.ToString() == "B")
								{
									cmbImportAs.SelectedIndex = i;
									break;
								}
							}
							if (UserHitCount > 0)
								btnNext_Click(null, null);
						}
						else if (UserHitCount > ModulHitCount)
						{
							for (int i = 0; i < cmbImportAs.Items.Count; i++)
							{
								if (cmbImportAs.Items[i].Value.ToString() == "U")
								{
									cmbImportAs.SelectedIndex = i;
									break;
								}
							}
							if (UserHitCount > 0)
								btnNext_Click(null, null);
						}
						else
						{
							cmbImportAs.SelectedIndex = 0;
							if (ModulHitCount > 0)
								btnNext_Click(null, null);
						}
						break;

				}
			}
		}
		#endregion

		/// <summary>
		/// Reads the file line by line, splits each line with SplitQuoted and collects the fields
		/// as rows; the reader is closed in finally, and any read error reaches the caller. An
		/// empty file yields a table with no columns.
		/// </summary>
		private DataTable Csv2DataTable(string Filename)
		{
			StreamReader sr = null;
			DataTable result = new DataTable(Filename);
			bool tableBuilded = false;
			try
			{
				string col = Translate("Column", "Spalte") + " ";
				sr = new StreamReader(Filename);
				while (sr.Peek() >= 0)
				{
					string line = sr.ReadLine();
					string[] row = SplitQuoted(line);
					// repeated quotes are "escape sequences for quote" so we remove one sequence,
					// in each value once the line is split, so an empty quoted field stays empty
					if ((IgnorDoubleQuotes) && (Quote.Length > 0))
						for (int i = 0; i < row.Length; i++)
							row[i] = row[i].Replace(Quote + Quote, Quote);
					if (!tableBuilded)
					{
						// create table
						tableBuilded = true;
						// In header mode the first line supplies names; a repeated name gets its
						// 1-based position, so a second "Name" in position 3 becomes "Name (Column
						// 3)".
						if (columnNamesInFirstLine)
						{
							int i = 0;
							foreach (string column in row)
							{
								i++;
								if (result.Columns.Contains(column))
									result.Columns.Add(column + " (" + col + i.ToString() + ")");
								else
									result.Columns.Add(column);
							}
							// Skips adding the header line as a data row.
							continue;
						}
						else
						{
							// Without a header, columns are named by the translated "Column" word
							// and a 1-based number.
							for (int i = 1; i <= row.Length; i++)
								result.Columns.Add(col + i.ToString());
						}
					}
					// A later line with more fields than columns adds numbered columns; a line
					// with fewer fields leaves the remaining cells empty.
					if (row.Length > result.Columns.Count)
					{
						for (int i = result.Columns.Count + 1; i <= row.Length; i++)
							result.Columns.Add(col + i.ToString());
					}
					result.Rows.Add(row);
				}

				return result;
			}
			finally
			{
				if (sr != null)
					sr.Close();
			}
		}
		/// <summary>
		/// Splits on the separator first, then rejoins pieces that belong to one quoted field and
		/// strips the surrounding quotes.
		/// </summary>
		private string[] SplitQuoted(string inputStr)
		{
			// With no quote character the line is split plainly and quotes stay in the values.
			if (Quote == "")
				return inputStr.Split(separator, StringSplitOptions.None);

			List<string> result = new List<string>();
			string[] splitted = inputStr.Split(separator, StringSplitOptions.None);
			string buffer = "";
			for (int i = 0; i < splitted.Length; i++)
			{
				// With separator "," and quote ", the line a,"b,c",d splits into a, "b, c" and d;
				// "b does not end with a quote, so a comma is added, and "b,c" then closes as b,c.
				buffer += splitted[i];
				if (buffer.StartsWith(Quote))
				{
					// The length check keeps a piece that is just one quote character from
					// counting as both opening and closing quote.
					if ((buffer.EndsWith(Quote)) && (buffer.Length >= Quote.Length * 2))
					{
						result.Add(buffer.Substring(Quote.Length, buffer.Length - Quote.Length * 2));
						buffer = "";
					}
					else
					{
						// put the separator back into token because it was link inside a quoted string
						buffer += separator[0];
					}
				}
				else if (buffer.EndsWith(Quote))
				{
					result.Add(buffer.Substring(0, buffer.Length - Quote.Length));
					buffer = "";
				}
				else
				{
					result.Add(buffer);
					buffer = "";
				}
			}
			// A quoted field still open at the line end keeps its appended separator, so a last
			// piece "x yields x followed by the separator.
			if (buffer != "")
			{// was inconsistent quoted
				result.Add(buffer.Substring(Quote.Length));
			}
			return result.ToArray();

		}

		#region Event-Handler

		// Datei-Optionen
		private void chkColumnNamesInFirstLine_CheckedChanged(object sender, EventArgs e)
		{
			// Each file option updates the shared state and reloads the table.
			columnNamesInFirstLine = chkColumnNamesInFirstLine.Checked;
			this.ReLoadTable();
		}
		private void oprDoubleQuote_CheckedChanged(object sender, EventArgs e)
		{
			// Radio buttons raise CheckedChanged on both uncheck and check; only the newly checked
			// one acts, so each switch reloads once.
			if (oprDoubleQuote.Checked)
			{
				Quote = "\"";
				this.ReLoadTable();
			}
		}

		private void optSingleQuote_CheckedChanged(object sender, EventArgs e)
		{
			if (optSingleQuote.Checked)
			{
				Quote = "'";
				this.ReLoadTable();
			}
		}

		private void optNoQuote_CheckedChanged(object sender, EventArgs e)
		{
			if (optNoQuote.Checked)
			{
				Quote = "";
				this.ReLoadTable();
			}
		}

		private void optComma_CheckedChanged(object sender, EventArgs e)
		{
			if (optComma.Checked)
			{
				separator = new string[] { "," };
				this.ReLoadTable();
			}
		}

		private void optSemicolon_CheckedChanged(object sender, EventArgs e)
		{
			if (optSemicolon.Checked)
			{
				separator = new string[] { ";" };
				this.ReLoadTable();
			}
		}

		private void optTab_CheckedChanged(object sender, EventArgs e)
		{
			if (optTab.Checked)
			{
				separator = new string[] { "\t" };
				this.ReLoadTable();
			}
		}

		private void optCustom_CheckedChanged(object sender, EventArgs e)
		{
			// The text box is editable only while the custom separator is selected.
			txtSeparator.Enabled = optCustom.Checked;
			if (optCustom.Checked)
			{
				separator = new string[] { txtSeparator.Text };
				this.ReLoadTable();
			}
		}
		private void txtSeparator_EditEnd(object sender, CancelEventArgs e)
		{
			// If the text is empty, String.Split treats white space as the delimiter.
			separator = new string[] { txtSeparator.Text };
			this.ReLoadTable();
		}


		private void ImportAs_Changed(object sender, EventArgs e)
		{
			// Maps the selected value to a caption and icon; "Mod" and "B" use tool icons and
			// return early.
			string imp = cmbImportAs.SelectedIndex == -1 ? "" : cmbImportAs.SelectedValue.ToString();
			if (imp == "Mod")
			{
				lblImportAs.Text = CommonTranslations.Modul;
				picImportAs.Image = NorbeVex.ToolIcons.Modul.ToBitmap();
				EnableNextPage4();
				return;
			}
			if (imp == "B")
			{
				lblImportAs.Text = CommonTranslations.Battery;
				picImportAs.Image = NorbeVex.ToolIcons.Battery.ToBitmap();
				EnableNextPage4();
				return;
			}
			string locked = "";
			// User-type icon keys get an "X" prefix when the first locked option is selected and
			// an "M" suffix for masters; any other value is shown as users.
			if (cmbUserLocked.SelectedIndex == 0)
				locked = "X";
			if (imp == "Transp")
			{
				lblImportAs.Text = CommonTranslations.Transponder;
				picImportAs.Image = Database.Icons.iListIcons.Images[MekmGuids.GuidTransponderIcon.ToString()];
			}
			else if (imp == "M")
			{
				lblImportAs.Text = CommonTranslations.Masters;
				picImportAs.Image = Database.Icons.iListIcons.Images[locked + MekmGuids.GuidMasterIcon.ToString() + "M"];
			}
			else if (imp == "U+M")
			{
				lblImportAs.Text = CommonTranslations.Users + " + " + CommonTranslations.Masters;
				picImportAs.Image = Database.Icons.iListIcons.Images[locked + MekmGuids.GuidUserIcon.ToString() + "M"];
			}
			else
			{
				lblImportAs.Text = CommonTranslations.Users;
				picImportAs.Image = Database.Icons.iListIcons.Images[locked + MekmGuids.GuidUserIcon.ToString()];
			}
			EnableNextPage4();
		}

		#endregion

		#region Columns

		private void cmbColumnOrderUser_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmb = sender as ComboBox;
			// GetRow returns -1 for a combo outside the layout, which skips the picture update.
			int zeile = tableLayoutColumnOrderUser.GetRow(cmb);
			if (zeile >= 0)
			{
				PictureBox pic = tableLayoutColumnOrderUser.GetControlFromPosition(1, zeile) as PictureBox;
				if (pic != null)
					pic.Visible = cmb.SelectedIndex <= 0;
			}
			EnableNextPage4();
		}
		private void cmbColumnOrderBattery_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmb = sender as ComboBox;
			int zeile = tableLayoutColumnOrderBattery.GetRow(cmb);
			if (zeile >= 0)
			{
				PictureBox pic = tableLayoutColumnOrderBattery.GetControlFromPosition(1, zeile) as PictureBox;
				if (pic != null)
					pic.Visible = cmb.SelectedIndex <= 0;
			}
			EnableNextPage4();
		}

		private void cmbColumnOrderModules_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmb = sender as ComboBox;
			int zeile = tableLayoutColumnOrderModules.GetRow(cmb);
			if (zeile >= 0)
			{
				PictureBox pic = tableLayoutColumnOrderModules.GetControlFromPosition(1, zeile) as PictureBox;
				if (pic != null)
					pic.Visible = cmb.SelectedIndex <= 0;
			}
			EnableNextPage4();
		}

		private void cmbColumnOrderUserTransponder_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmb = sender as ComboBox;
			int zeile = tableLayoutColumnOrderTransponder.GetRow(cmb);
			if (zeile >= 0)
			{
				PictureBox pic = tableLayoutColumnOrderTransponder.GetControlFromPosition(1, zeile) as PictureBox;
				if (pic != null)
					pic.Visible = cmb.SelectedIndex <= 0;
			}
			EnableNextPage4();
		}

		/// <summary>
		/// Acts only while the Columns tab is shown; it picks the mapping sub-tab for the chosen
		/// import type and enables Next only when at least one enabled combo has a selection other
		/// than index 0 and the software user has the needed right. A null softwareUser skips the
		/// right check.
		/// </summary>
		private void EnableNextPage4()
		{
			if (TabControlMain.SelectedTab == tabPageColumns)
			{
				// With no import type, the no-right page is shown with an empty message and Next
				// is disabled.
				if (cmbImportAs.SelectedIndex == -1)
				{
					lblNoRight.Text = "";
					TabControlColumns.SelectedTab = tabPageNoRight;
					btnNext.Enabled = false;
				}
				else
				{
					if (cmbImportAs.SelectedValue.ToString() == "Mod")
					{
						foreach (ComboBox cmb in cmbColumnOrderModules)
						{
							// Disabled combos, such as expiration columns whose alarm is unset, do
							// not count as mapped.
							if (cmb != null && cmb.Enabled && cmb.SelectedIndex != 0)
							{
								if ((softwareUser == null) || (softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesAdd, IntoScopeID)))
								{
									TabControlColumns.SelectedTab = tabPageMod;
									btnNext.Enabled = true;
								}
								else
								{
									lblNoRight.Text = string.Format(Translate("NoRight", "Sie haben nicht das benötigte Recht {0} an dieser Stelle hinzuzufügen"), CommonTranslations.Modules);
									TabControlColumns.SelectedTab = tabPageNoRight;
									btnNext.Enabled = false;
								}
								return;
							}
						}
						TabControlColumns.SelectedTab = tabPageMod;
					}
					else if (cmbImportAs.SelectedValue.ToString() == "B")
					{
						foreach (ComboBox cmb in cmbColumnOrderBattery)
						{
							if (cmb != null && cmb.Enabled && cmb.SelectedIndex != 0)
							{
								if ((softwareUser == null) || (softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BatteryAdd, IntoScopeID)))
								{
									TabControlColumns.SelectedTab = tabPageBatt;
									btnNext.Enabled = true;
								}
								else
								{
									lblNoRight.Text = string.Format(Translate("NoRight", "Sie haben nicht das benötigte Recht {0} an dieser Stelle hinzuzufügen"), CommonTranslations.Batteries);
									TabControlColumns.SelectedTab = tabPageNoRight;
									btnNext.Enabled = false;
								}
								return;
							}
						}
						TabControlColumns.SelectedTab = tabPageBatt;
					}
					else if (cmbImportAs.SelectedValue.ToString() == "Transp")
					{
						foreach (ComboBox cmb in cmbColumnOrderUserTransponder)
						{
							if (cmb != null && cmb.Enabled && cmb.SelectedIndex != 0)
							{
								if ((softwareUser == null) || (softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEditTransponder, IntoScopeID)))
								{
									TabControlColumns.SelectedTab = tabPageTransp;
									btnNext.Enabled = true;
								}
								else
								{
									lblNoRight.Text = string.Format(Translate("NoRight", "Sie haben nicht das benötigte Recht {0} an dieser Stelle hinzuzufügen"), CommonTranslations.Transponder);
									TabControlColumns.SelectedTab = tabPageNoRight;
									btnNext.Enabled = false;
								}
								return;
							}
						}
						TabControlColumns.SelectedTab = tabPageTransp;
					}
					else if (cmbImportAs.SelectedValue.ToString() == "SwUser")
					{
						foreach (ComboBox cmb in cmbColumnOrderUser)
						{
							if (cmb != null && cmb.Enabled && cmb.SelectedIndex != 0)
							{
								// Software users require an administrator rather than a scope
								// right.
								if ((softwareUser == null) || (softwareUser.IsAdmin))
								{
									TabControlColumns.SelectedTab = tabPageUser;
									btnNext.Enabled = true;
								}
								else
								{
									lblNoRight.Text = string.Format(Translate("NoRight", "Sie haben nicht das benötigte Recht {0} an dieser Stelle hinzuzufügen"), CommonTranslations.Softwareusers + " " + CommonTranslations.OR + " " + CommonTranslations.Masters);
									TabControlColumns.SelectedTab = tabPageNoRight;
									btnNext.Enabled = false;
								}
								return;
							}
						}
						TabControlColumns.SelectedTab = tabPageUser;
					}
					else
					{
						// "U", "M", "U+M" and any other value use the user mappings and the
						// UsersEdit right.
						foreach (ComboBox cmb in cmbColumnOrderUser)
						{
							if (cmb != null && cmb.Enabled && cmb.SelectedIndex != 0)
							{
								if ((softwareUser == null) || (softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.UsersEdit, IntoScopeID)))
								{
									TabControlColumns.SelectedTab = tabPageUser;
									btnNext.Enabled = true;
								}
								else
								{
									lblNoRight.Text = string.Format(Translate("NoRight", "Sie haben nicht das benötigte Recht {0} an dieser Stelle hinzuzufügen"), CommonTranslations.Users + " " + CommonTranslations.OR + " " + CommonTranslations.Masters);
									TabControlColumns.SelectedTab = tabPageNoRight;
									btnNext.Enabled = false;
								}
								return;
							}
						}
						TabControlColumns.SelectedTab = tabPageUser;
					}
					// Reached only when no enabled combo is mapped; the sub-tab was already chosen
					// above.
					btnNext.Enabled = false;

				}
			}
		}
		#endregion
	}
}
