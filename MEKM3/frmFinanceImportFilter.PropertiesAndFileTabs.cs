/*
 * Backs the editor dialog for one finance import filter row, covering the properties tab and the
 * source-file tab. The constructor fills the controls from the row; for an existing row it then
 * runs a chain of tab init and validate calls, each step only if the one before it passed. On the
 * file tab the user picks a demo file, a precompiler and an encoding. ReLoadRaw reads a preview
 * through FilterReader, guesses a separator when the row has none, and then reloads the table. The
 * shared flags initializing and loading make change handlers skip reloads while the form is being
 * set up, and a timer blinks the demo-file prompt until an existing file is chosen.
 */
using ValsaRa;
using MekmTranslator;
using MEKM3;
using MEKM3.DbIcons;
using MEKM3.Properties;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MEKM3
{
	public partial class frmFinanceImportFilter : MekmTranslator.TransForm
	{
		public frmFinanceImportFilter(Mekm3Sql Database, DbIcons.MekmIcons Icons, ctrlDbConfigFinance DbConfigFinance, DataSetDsys.FiImportFiltersRow Row, bool isNew)
		{
			InitializeComponent();
			Translate();
			// Keeps the translated base caption so the title can be rebuilt as caption plus row
			// name further down.
			text = Text;
			// The list and regex are built only while the list is still null. They are reused by
			// the txtName key handlers and by the paste cleanup.
			if (InvalidPathFileChars == null)
			{
				InvalidPathFileChars = new List<char>();
				InvalidPathFileChars.AddRange(Path.GetInvalidFileNameChars());
				// Builds a regex character class from the escaped invalid file name characters.
				// txtName_TextChanged uses it to strip pasted text in one Replace call.
				InvalidPathCharRegex = new Regex(string.Format("[{0}]", Regex.Escape(new string(Path.GetInvalidFileNameChars()))));
			}
			try
			{
				// While these flags are true, handlers fired by setting control values (ReLoadRaw
				// in particular) return early. The finally block clears initializing even if setup
				// throws.
				initializing = true;
				loading = true;
				lblTabSupply.Text = CommonTranslations.SupplyTypes;
				lblTabCostTypes.Text = CommonTranslations.CostTypes;
				lblTabDoNotInvoice.Text = CommonTranslations.DoNotInvoicingAmount;
				icons = Icons;
				row = Row;
				// The double-quote label is derived from the single-quote label by trimming
				// whitespace and quote characters and wrapping the rest in double quotes, e.g. "
				// 'Quote' " becomes "Quote" in double quotes.
				optDoubleQuote.Text = "\"" + optSingleQuote.Text.Trim(new char[] { ' ', '\n', '\r', '\t', '\'', '"' }) + "\"";
				this.Database = Database;
				Disposed += this.frmImportCsv_Disposed;
				Icons.IcmbGetIcons(icmbIcons, DbIcons.MekmIcons.IconTypes.FinanceImportFilter);
				icmbIcons.ImageList = Icons.iListIcons;
				// The width fits one icon plus two borders, a scrollbar and 8 pixels of padding,
				// e.g. 32 + 2×1 + 17 + 8 = 59.
				icmbIcons.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8;
				icmbIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
				btnAddIcon.Size = new Size(icmbIcons.Height, icmbIcons.Height);
				// The extra bottom margin centres the radio button against the tree combo, whose
				// items are IconHeight + 2 high. With IconHeight 32 and a 17-pixel button this
				// gives 3 + (34 − 17) / 2 = 11, using integer division.
				optManualImportRangeThis.Margin = new Padding(3, 3, 1, 3 + (MekmUserSettings.UserSettings.IconHeight + 2 - optManualImportRangeThis.Height) / 2);
				cmbTreeManualImportRange.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
				cmbTreeManualImportRange.ImageList = Database.Icons.iListIcons;
				cmbTreeManualImportRange.ExpandAll = true;
				cmbTreeManualImportRange.ShowRoot = true;
				cmbTreeManualImportRange.RootName = CommonTranslations.Modules;
				cmbTreeManualImportRange.RootIcon = MekmGuids.GuidModulGroupIcon.ToString();
				cmbTreeManualImportRange.ElementIDName = "ModulID";
				cmbTreeManualImportRange.ElementParentName = "ModulGroup";
				// Both tree combos load module groups under an added root. SelectedID is cleared
				// here so that only the row value applied later selects a range.
				cmbTreeManualImportRange.LoadData(Database.dsMekm3.ModulGroups, null, false, "");
				cmbTreeManualImportRange.SelectedID = Guid.Empty;
				cmbTreeFixedRange.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
				cmbTreeFixedRange.ImageList = Database.Icons.iListIcons;
				cmbTreeFixedRange.ExpandAll = true;
				cmbTreeFixedRange.ShowRoot = true;
				cmbTreeFixedRange.RootName = CommonTranslations.Modules;
				cmbTreeFixedRange.RootIcon = MekmGuids.GuidModulGroupIcon.ToString();
				cmbTreeFixedRange.ElementIDName = "ModulID";
				cmbTreeFixedRange.ElementParentName = "ModulGroup";
				cmbTreeFixedRange.LoadData(Database.dsMekm3.ModulGroups, null, false, "");
				cmbTreeFixedRange.SelectedID = Guid.Empty;
				NotAssigned = "<< " + Translate("NotAssigned", "nicht zugeordnet") + " >>";
				ConstValue = Translate("ConstValue", "Konstanter Wert") + " -->";
				TodayValue = "[ " + Translate("TodayValue", "Heute") + " ]";
				lblAltAmountFactorUnit.Text = DbConfigFinance.SubCurrencySign + " / " + Translate("SupplyAmount", "Menge");
				lblInvoicingCompany.Text = CommonTranslations.InvoiceCompany + ":";
				lblInvoicingPerson.Text = CommonTranslations.InvoicePerson + ":";
				lblInvoiceNumber.Text = CommonTranslations.InvoiceNr + ":";
				lblInvoiceDate.Text = CommonTranslations.InvoiceDate + ":";
				lblInvoiceName.Text = CommonTranslations.InvoiceName + ":";
				lblInvoiceDescription.Text = CommonTranslations.Description + ":";
				lblAmount.Text = CommonTranslations.InvoiceAmount + ":";
				lblCostType.Text = CommonTranslations.InvoiceCostType + ":";
				cmbMekmIDColumn.Items.Add(new IdentityField(CommonTranslations.ModulName, "Name"));
				cmbMekmIDColumn.Items.Add(new IdentityField(CommonTranslations.InternalNumber, "InternalNumber"));
				cmbMekmIDColumn.Items.Add(new IdentityField(CommonTranslations.SerialNumber, "SerialNumber"));
				// An extra module field counts as an identity column only when it has a name and
				// Unique > 0. Its key is "M" plus its index, so index 2 gives "M2".
				for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; i++)
				{
					if ((MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i] != "")
					&& (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Unique[i] > 0))
					{
						cmbMekmIDColumn.Items.Add(new IdentityField(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i], "M" + i.ToString()));
					}
				}

				cmbMonthDayYearOrder.ItemsAdd(CommonTranslations.DateLetterDay + CommonTranslations.DateLetterMonth + CommonTranslations.DateLetterYear, true);
				cmbMonthDayYearOrder.ItemsAdd(CommonTranslations.DateLetterMonth + CommonTranslations.DateLetterDay + CommonTranslations.DateLetterYear, true);
				cmbMonthDayYearOrder.ItemsAdd(CommonTranslations.DateLetterYear + CommonTranslations.DateLetterMonth + CommonTranslations.DateLetterDay, true);
				// Index 0 is the day-month-year order, which is the first one added.
				cmbMonthDayYearOrder.SelectedIndex = 0;

				// The currency entry is always first. Diesel, gas and electricity are added only
				// when enabled in the finance config.
				List<ctrlModulFinanceAltUnitDropDown.AltUnit> altUnits = new List<ctrlModulFinanceAltUnitDropDown.AltUnit>();
				altUnits.Add(new ctrlModulFinanceAltUnitDropDown.AltUnit(MekmDatabaseSettings.FinanceCurrencySign.Trim(), ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Original_EUR));
				if (DbConfigFinance.UseDiesel)
				{
					altUnits.Add(new ctrlModulFinanceAltUnitDropDown.AltUnit(CommonTranslations.Diesel, ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Liter_Diesel));
				}
				if (DbConfigFinance.UseGas)
				{
					altUnits.Add(new ctrlModulFinanceAltUnitDropDown.AltUnit(CommonTranslations.Gas, ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kg_Gas));
				}
				if (DbConfigFinance.UseStrom)
				{
					altUnits.Add(new ctrlModulFinanceAltUnitDropDown.AltUnit(CommonTranslations.Electric, ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kWh_Strom));
				}
				cmbSupplyType.ItemsAddRange(altUnits);
				cmbSupplyType.SelectedIndex = 0;
				// A count of 1 means only the currency entry exists, so every alternate amount
				// control is hidden.
				if (cmbSupplyType.Items.Count == 1)
				{
					cmbAltAmountType.Visible = false;
					cmbAltAmount.Visible = false;
					cmbAltAmountFactor.Visible = false;
					lblAltAmountType.Visible = false;
					lblAltAmount.Visible = false;
					lblAltAmountFactor.Visible = false;
					cmbSupplyType.Visible = false;
					flowAltAmountFactor.Visible = false;
					lblOr.Visible = false;
				}
				else
				{
					numAltAmountFactor.SaveSetValueBetweenMinMax(1);
					lblOr.Text = CommonTranslations.OR.ToLower();
					lblOr.Visible = true;

					// AutoSizing is off during the bulk adds and switched back on afterwards. Keys
					// stay fixed per supply type ("1" diesel, "2" gas, "3" electricity), so gas is
					// still "2" when diesel is disabled.
					SupplyMapping.AutoSizing = false;
					SupplyMapping.ClearMappedKeyValues();
					if (DbConfigFinance.UseDiesel)
					{
						SupplyMapping.AddMappedKeyValue(
							new KeyValue<string, string>((1).ToString(), CommonTranslations.Diesel));
					}
					if (DbConfigFinance.UseGas)
					{
						SupplyMapping.AddMappedKeyValue(
							new KeyValue<string, string>((2).ToString(), CommonTranslations.Gas));
					}
					if (DbConfigFinance.UseStrom)
					{
						SupplyMapping.AddMappedKeyValue(
							new KeyValue<string, string>((3).ToString(), CommonTranslations.Electric));
					}
					SupplyMapping.AutoSizing = true;
					// The type combo is usable only with more than one non-currency unit. With a
					// count of 2 there is a single alternative and nothing to choose.
					cmbAltAmountType.Enabled = cmbSupplyType.Items.Count > 2;
				}

				// The cost type combo and the mapping read the same GetCostTypes result, and each
				// mapping key is the cost type ID as a string.
				cmbFixedCostTypes.ItemsAddRange(DbConfigFinance.GetCostTypes());
				cmbFixedCostTypes.SelectedIndex = 0;
				CostTypeMapping.AutoSizing = false;
				CostTypeMapping.ClearMappedKeyValues();
				foreach (CostType ct in DbConfigFinance.GetCostTypes())
				{
					CostTypeMapping.AddMappedKeyValue(new KeyValue<string, string>(ct.ID.ToString(), ct.Name));
				}
				CostTypeMapping.AutoSizing = true;

				cmbDoNotInvoiceYesNo.ItemsAdd(new object[] { CommonTranslations.No, CommonTranslations.Yes });
				cmbDoNotInvoiceYesNo.SelectedIndex = 0;
				DoNotInvoiceMapping.ClearMappedKeyValues();
				// The do-not-invoice mapping uses "0" for No and "1" for Yes, matching the combo
				// order above.
				DoNotInvoiceMapping.AddMappedKeyValue(new KeyValue<string, string>("0", CommonTranslations.No), new KeyValue<string, string>("1", CommonTranslations.Yes));

				// With no demo file, TabFileValid depends on the row already having columns, and
				// tmrBlink keeps prompting for a file.
				lblFilename.Text = "";
				dgvCsvFile.Visible = false;
				splitContainer1.Panel1Collapsed = true;
				Size = new Size(750, 550);
				txtName.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
				txtDescription.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
				txtFileNameFilter.Dock = DockStyle.Fill;
				tableLayoutPanelFilename.Dock = DockStyle.Fill;
				cmbEncoding.ItemsAdd(EncodingList);
				cmbEncoding.SelectedIndex = 0;
				// The code page box is sized to show six digits.
				txtCodePage.Width = TextRenderer.MeasureText("999999", txtCodePage.Font).Width;
				cmbTreeManualImportRange.Dock = DockStyle.Bottom;
				cmbImportIDColumn.Dock = DockStyle.Fill;
				cmbMekmIDColumn.Dock = DockStyle.Fill;
				cmbTreeFixedRange.Dock = DockStyle.Fill;
				cmbImportScope.Dock = DockStyle.Fill;
				// The stored icon may not be in the loaded list. In that case the assignment fails
				// and the combo is left with no selection.
				try
				{
					icmbIcons.SelectedValue = row.Icon;
				}
				catch
				{
					icmbIcons.SelectedIndex = -1;
				}
				txtName.Text = row.Name;
				txtDescription.Text = row.Description;
				Text = text + "   [" + row.Name + "]";
				chkManualImport.Checked = row.AllowManualImport;
				if (row.AllowManualRangesAll)
				{
					optManualImportRangeAll.Checked = true;
				}
				else
				{
					optManualImportRangeThis.Checked = true;
				}
				// The same fallback applies to the manual import range: an unusable stored ID
				// clears the selection.
				try
				{
					cmbTreeManualImportRange.SelectedID = row.AllowManualRange;
				}
				catch
				{
					cmbTreeManualImportRange.SelectedID = Guid.Empty;
				}
				// The OK button image reflects the validity stored on the row, not a fresh check.
				btnOK.Image = row.IsValid ? Resources.AlertOK32 : Resources.AlertNotOK32;
				// A new row enables only the properties and file tab labels, depending on their
				// validity, and hides the mapping tabs. loading is cleared before EnableNextPage,
				// but initializing stays true until the finally block.
				if (isNew)
				{
					lblTabFile.Enabled = TabPropertiesValid();
					lblTabFormat.Enabled = TabFileValid();
					lblTabID.Enabled = false;
					lblTabColumns.Enabled = false;
					lblTabCostTypes.Enabled = false;
					lblTabSupply.Enabled = false;
					lblTabDoNotInvoice.Enabled = false;
					lblTabCostTypes.Visible = false;
					lblTabSupply.Visible = false;
					lblTabDoNotInvoice.Visible = false;
					txtName.Focus();
					txtName.SelectAll();
					loading = false;
					EnableNextPage();
				}
				else
				{
					// For an existing row each tab is initialised only if the tab before it
					// validates. TabFileInit clears initializing in its own finally, so from that
					// point the constructor runs with reloads active.
					TabFileInit();
					if (TabFileValid())
					{
						TabFormatInit();
						if (TabFormatValid())
						{
							TabIdentityInit();
							if (TabIdentityValid())
							{
								TabColumnsInit();
							}
						}
					}
					// Both flags are cleared before EnableNextPage so that it acts on the loaded
					// values.
					loading = false;
					initializing = false;
					EnableNextPage();
					if (TabFileValid() && TabFormatValid())
					{
						// The change handler is then called directly with null sender and args, so
						// it must tolerate nulls.
						TabControlMain.SelectedTab = tabPageID;
						TabControlMain_SelectedIndexChanged(null, null);
					}
				}
				// Every tab check runs once more so each tab label gets its colour; the return
				// values are not used.
				TabPropertiesValid();
				TabFileValid();
				TabFormatValid();
				TabIdentityValid();
				TabColumnMappingValid();
				TabSupplyMappingValid();
				TabCostTypeMappingValid();
				TabDoNotInvoiceMappingValid();
			}
			finally
			{ initializing = false; }
			tmrBlink.Start();
		}
		private void frmImportCsv_Disposed(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// The properties tab is valid only when the name is non-empty; the label turns red
		/// otherwise.
		/// </summary>
		private bool TabPropertiesValid()
		{
			if (txtName.Text.Length > 0)
			{
				lblTabProperties.ForeColor = SystemColors.ControlText;
				return true;
			}
			lblTabProperties.ForeColor = Red;
			return false;
		}
		private void picHelpName_Click(object sender, EventArgs e)
		{
			// The help text appends an example string of characters that are not allowed in a
			// name.
			frmInfoBoxRtf.ShowDialog(this, lblFileNameFilter.Text, Translate("HelpName", "Der Name des Import-Filters wird beim automatischen Import (über einen Rechnungs-Import-Treiber) auch als Verzeichnisname verwendet. Der Name darf daher einige Zeichen nicht enthalten.\r\nZeichen die nicht verwendet weden dürfen können nicht eingegeben werden.")+ "\n\n" + Translate("InvalidCharsExample", "Ungültige Zeichen sind z.B.:") + string.Format("     <size3>{0}\n", InvalidPathFileCharsExampleString), 530);
		}
		private void picHelpScope_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this, lblFileNameFilter.Text, Translate("HelpScope", "Dieser Import-Filter kann nur dann für einen manuellen Rechnungsimport verwendet werden, wenn der aktuelle Softwarebenutzer das Recht <i>Rechnungen hinzufügen/ändern</i> für den hier angegebenen Bereich hat.\r\nDiese Einstellung ist nur von Bedeutung, wenn die Bedienrechte aktiviert sind.").Replace("\n", "\n\n"), 530);
		}

		private void btnAddIcon_Click(object sender, EventArgs e)
		{
			// AddIcon returns Guid.Empty when no icon was added; otherwise the new icon is added
			// to the combo and selected.
			Guid guid = icons.AddIcon(this, DbIcons.MekmIcons.IconTypes.FinanceImportFilter);
			if (guid != Guid.Empty)
			{
				icmbIcons.Items.Add(guid, "", guid);
				icmbIcons.SelectedValue = guid;
				icmbIcons.Invalidate();
			}
		}

		private void icmbIcons_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void txtName_KeyDown(object sender, KeyEventArgs e)
		{
			// Pasted text never passes through KeyPress, so Ctrl+V is flagged here for cleanup in
			// TextChanged.
			if ((e.Control) && (e.KeyCode == Keys.V))
			{
				txtNameCtrlVPressed = true;
			}
		}

		private void txtName_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Characters below space pass through so that Backspace and other control keys keep
			// working; invalid printable characters are swallowed with a beep.
			if ((e.KeyChar >= ' ') && (InvalidPathFileChars.Contains(e.KeyChar)))
			{
				SystemSounds.Beep.Play();
				e.Handled = true;
			}
		}

		private void txtName_TextChanged(object sender, EventArgs e)
		{
			// Only a flagged paste runs the regex cleanup, and the flag is reset first. The caret
			// position is restored afterwards, and any failure in doing so is ignored.
			if (txtNameCtrlVPressed == true)
			{
				txtNameCtrlVPressed = false;
				string s = InvalidPathCharRegex.Replace(txtName.Text, "");
				if (txtName.Text != s)
				{
					SystemSounds.Beep.Play();
					int start = txtName.SelectionStart;
					txtName.Text = s;
					try
					{
						txtName.SelectionStart = start;
					}
					catch
					{
					}
				}
			}
			EnableNextPage();
		}

		/// <summary>
		/// Range options are enabled only when manual import is allowed. The tree is enabled only
		/// when the "this range" option is chosen.
		/// </summary>
		private void ManualImport_CheckedChanged(object sender, EventArgs e)
		{
			if (chkManualImport.Checked)
			{
				optManualImportRangeAll.Enabled = true;
				optManualImportRangeThis.Enabled = true;
				cmbTreeManualImportRange.Enabled = optManualImportRangeThis.Checked;
			}
			else
			{
				optManualImportRangeAll.Enabled = false;
				optManualImportRangeThis.Enabled = false;
				cmbTreeManualImportRange.Enabled = false;
			}
		}
		/// <summary>
		/// Valid needs either stored columns or a chosen demo file, plus a non-empty name filter.
		/// An existing row with columns and filter "*.csv" passes with no demo file.
		/// </summary>
		private bool TabFileValid()
		{
			if ((row.ColumnsList.Length > 0) || (lblFilename.Text.Length > 0))
			{
				if (txtFileNameFilter.Text.Length > 0)
				{
					lblTabFile.ForeColor = SystemColors.ControlText;
					return true;
				}
			}
			lblTabFile.ForeColor = Red;
			return false;
		}
		/// <summary>
		/// Rebuilds the precompiler list from the .exe files in the Precompiler subfolder of the
		/// startup path, with index 0 as the no-precompiler entry. A stored precompiler that is
		/// missing resets the choice to index 0 and reports an error.
		/// </summary>
		private void TabFileInit()
		{
			try
			{
				initializing = true;
				cmbPrecompiler.Items.Clear();
				cmbPrecompiler.Items.Add(Translate("NoPrecompiler","<< keinen Precompiler verwenden >>"));
				if (Directory.Exists(Path.Combine(Application.StartupPath, "Precompiler")))
				{
					foreach (string file in Directory.GetFiles(Path.Combine(Application.StartupPath, "Precompiler"), "*.exe"))
					{
						cmbPrecompiler.Items.Add(Path.GetFileName(file));
					}
				}
				cmbPrecompiler.DoAutoResize();
				// An empty or whitespace filter is shown as "*.*".
				txtFileNameFilter.Text = row.FileFilter.Trim() == "" ? "*.*" : row.FileFilter;
				if (row.Precompiler == "")
				{
					cmbPrecompiler.SelectedIndex = 0;
				}
				else
				{
					if (cmbPrecompiler.Items.Contains(row.Precompiler))
					{
						cmbPrecompiler.SelectedItem = row.Precompiler;
					}
					else
					{
						cmbPrecompiler.SelectedIndex = 0;
						frmErrorBox.ShowDialog(this, ErrorNums.FinanceImportPrecompilerNotFound, Text, Translate("FinanceImportPrecompilerNotFound", "Precompiler wurde nicht gefunden!"));
					}
				}
				// CodePage is set while initializing is true, so the encoding handler's ReLoadRaw
				// returns early. The single reload happens after the finally block.
				CodePage = row.CodePage;
			}
			finally { initializing = false; }
			ReLoadRaw();
		}

		/// <summary>
		/// Each tick toggles the prompt between red with the icon shown and normal without it. The
		/// timer stops once lblFilename names an existing file.
		/// </summary>
		private void tmrBlink_Tick(object sender, EventArgs e)
		{
			if ((lblFilename.Text.Length > 0) && (File.Exists(lblFilename.Text)))
			{
				tmrBlink.Stop();
				lblSelectDemoFile.ForeColor = SystemColors.ControlText;
				picSelectDemoFile.Visible = false;
			}
			else
			{
				if (lblSelectDemoFile.ForeColor == SystemColors.ControlText)
				{
					lblSelectDemoFile.ForeColor = Red;
					picSelectDemoFile.Visible = true;
				}
				else
				{
					lblSelectDemoFile.ForeColor = SystemColors.ControlText;
					picSelectDemoFile.Visible = false;
				}
			}
		}
		private void btnSelectFile_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				// The pattern serves as both description and filter, e.g. "*.csv|*.csv".
				ofd.Filter = txtFileNameFilter.Text + "|" + txtFileNameFilter.Text;
				ofd.FilterIndex = 0;
				if (ofd.ShowDialog(this) == DialogResult.OK)
				{
					// Choosing a file reloads the raw preview, updates the next-page state and
					// reinitialises the format tab, in that order.
					lblFilename.Text = ofd.FileName;
					ReLoadRaw();
					EnableNextPage();
					ReInitFormat();
				}
			}
		}

		private void txtFileNameFilter_TextChanged(object sender, EventArgs e)
		{
			// The filter label turns red whenever the filter is empty.
			lblFileNameFilter.ForeColor = txtFileNameFilter.Text.Length > 0 ? SystemColors.ControlText : Red;
			EnableOK();
		}

		private void cmbPrecompiler_SelectedIndexChanged(object sender, EventArgs e)
		{
			ReLoadRaw();
		}

		/// <summary>
		/// The getter returns the selected entry's code page. If that is 0, it parses the digits
		/// typed into txtCodePage instead.
		/// </summary>
		private int CodePage
		{
			get
			{
				EncodingType SelEncoding = cmbEncoding.SelectedItem as EncodingType;
				if (SelEncoding.CodePage != 0)
				{
					return SelEncoding.CodePage;
				}
				int codePage = 65001;
				int.TryParse(txtCodePage.Text, out codePage);
				return codePage;
			}
			set
			{
				// The setter selects the first list entry with a matching non-zero code page. Any
				// other value, e.g. 1234, selects the last combo item and writes "1234" into the
				// box.
				for (int i = 0; i < EncodingList.Length; i++)
				{
					if (EncodingList[i].CodePage != 0 && EncodingList[i].CodePage == value)
					{
						cmbEncoding.SelectedIndex = i;
						return;
					}
				}
				cmbEncoding.SelectedIndex = cmbEncoding.Items.Count - 1;
				txtCodePage.Text = value.ToString();
			}
		}

		private void cmbEncoding_SelectedIndexChanged(object sender, EventArgs e)
		{
			EncodingType SelEncoding = cmbEncoding.SelectedItem as EncodingType;
			// The code page box is editable only for the entry whose code page is 0; other entries
			// copy their number into it.
			txtCodePage.Enabled = SelEncoding.CodePage == 0;
			if (SelEncoding.CodePage != 0)
			{
				txtCodePage.Text = SelEncoding.CodePage.ToString();
			}
			ReLoadRaw();
		}

		private void txtCodePage_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Control characters and digits are let through; every other key is swallowed.
			if (e.KeyChar < ' ')
			{
				return;
			}
			if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
			{
				return;
			}
			e.Handled = true;
		}

		private void txtCodePage_EditEnd(object sender, CancelEventArgs e)
		{
			ReLoadRaw();
		}

		private void ReLoadRaw()
		{
			// Nothing is read while initializing is true, which prevents reloads as each control
			// is filled.
			if (initializing == true)
			{
				return;
			}
			StringBuilder sb = new StringBuilder();
			if ((lblFilename.Text.Length > 0) && (File.Exists(lblFilename.Text)))
			{
				int cbrCountComma = 0;
				int cbrCountSemicolon = 0;
				int cbrCountTab = 0;
				try
				{
					// FilterReader gets an empty precompiler name when index 0 (none) is selected.
					using (FilterReader filterReader = new FilterReader(lblFilename.Text, cmbPrecompiler.SelectedIndex > 0 ? cmbPrecompiler.SelectedItem.ToString() : "", CodePage))
					{
						// The preview is limited to 100 lines, and NUL characters are replaced
						// with spaces.
						for (int i = 0; i < 100; i++)
						{
							if (filterReader.Reader.EndOfStream == true)
							{
								break;
							}
							string txt = filterReader.Reader.ReadLine().Replace('\0', ' ');
							// A precompiler reports errors as lines starting with "@@@". The text
							// after the prefix is shown and reading stops.
							if ((filterReader.IsPrecompiler == true) && (txt.StartsWith("@@@")))
							{
								frmErrorBox.ShowDialog(this, ErrorNums.FinanceImportPrecompilerError, Translate("FinanceImportPrecompilerError", "Fehler im Precompiler"), txt.Substring(3));
								break;
							}
							// The split length minus one counts occurrences, e.g. "a;b;c" adds 2
							// semicolons.
							cbrCountComma += txt.Split(new char[] { ',' }).Length - 1;
							cbrCountSemicolon += txt.Split(new char[] { ';' }).Length - 1;
							cbrCountTab += txt.Split(new char[] { '\t' }).Length - 1;
							sb.AppendLine(txt);
						}
						// "..." marks that the file has more than the lines shown.
						if (filterReader.Reader.EndOfStream == false)
						{
							sb.AppendLine("...");
						}
					}
				}
				catch (FileNotFoundException ex)
				{
					frmErrorBox.ShowDialog(this, ErrorNums.FinanceImportPrecompilerNotFound, Text, Translate("FinanceImportPrecompilerNotFound", "Precompiler wurde nicht gefunden!"), ex);
				}
				catch (Exception ex)
				{
					frmErrorBox.ShowDialog(this, ErrorNums.FinanceImportFileReadError, Text, ex);
				}
				// A separator is guessed only when the row has none, and it is written to the row.
				// Comma must beat both others strictly; otherwise semicolon must beat tab;
				// otherwise tab is chosen, so comma 5, semicolon 5, tab 0 gives semicolon, and all
				// zeros gives tab.
				if (row.Separator == "")
				{
					// Setting the option while initializing is true keeps its handler quiet; the
					// previous flag value is restored afterwards.
					bool oldInitializing = initializing; try
					{
						initializing = true;
						if (cbrCountComma > cbrCountSemicolon && cbrCountComma > cbrCountTab)
						{
							row.Separator = ",";
							optComma.Checked = true;
						}
						else if (cbrCountSemicolon > cbrCountTab)
						{
							row.Separator = ";";
							optSemicolon.Checked = true;
						}
						else
						{
							row.Separator = "\t";
							optTab.Checked = true;
						}
					}
					finally { initializing = oldInitializing; }
				}
			}
			// The preview is replaced even when there is no file, which leaves it empty.
			txtRaw.Text = sb.ToString();
			if (initializing == false)
			{
				// The format tab is enabled from the file check, and the table reloads from the
				// new raw text.
				lblTabFormat.Enabled = TabFileValid();
				ReLoadTable();
			}
		}
		private void picHelpFileNameFilter_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this, lblFileNameFilter.Text, Translate("HelpFileNameFilter", "Über den Dateinamen kann vorgegeben werden, welche Dateien mit diesem Filter importiert werden können.\r\nSie können das Symbol * als Platzhalter für beliebige Zeichen verwenden. Wenn Sie beispielsweise <i>Rechnung*.txt</i> eingeben, können nur Dateien die mit <i>Rechnung</i> beginnen und mit <i>.txt</i> enden, importiert werden. Also z.B. <i>Rechnung1.txt</i> oder <i>Rechnung Firma xy.txt</i> nicht jedoch <i>Firma xy Rechnung.txt</i>.\r\nDer Platzhalter *.* steht dabei für alle Dateien.\r\n<b>Dateien, die nicht diesem Schema entsprechen, können nicht importiert werden!</b>").Replace("\n", "\n\n"), 530);
		}
		private void picHelpDemoFile_Click(object sender, EventArgs e)
		{
			frmInfoBoxRtf.ShowDialog(this, lblExample.Text, Translate("HelpDemoFile", "Mit Hilfe dieser Datei kann die Struktur der zu importie-\nrenden Dateien teilweise automatisch erfasst werden.\n\nDiese Datei wird nicht importiert! Sie dient nur der Anzeige\nund der bequemeren Eingabe des Filters."));
		}
		private void picHelpPrecompiler_Click(object sender, EventArgs e)
		{
			// {0} is filled with the same Precompiler folder path that TabFileInit scans for
			// programs.
			frmInfoBoxRtf.ShowDialog(this, lblPrecompiler.Text, string.Format(Translate("HelpPrecompiler", "Wenn die zu importierenden Dateien nicht in einem reinen tabellarischen Format vorliegen, können die Dateien mit einem <i>Precompiler</i> genannten Programm vor-formatiert werden.\r\n<b>Für bereits in reiner tabellarischer Form vorliegende Dateien ist ein <i>Precompiler</i> in der Regel nicht erforderlich.</b>\r\nDieser <i>Precompiler</i> wird individuell für das gewünschte Format programmiert.\r\nDem <i>Precompiler</i> (in der Regel ein Konsolenprogramm) wird die zu importierende Datei als Kommandozeilenparameter übergeben. Hier können nun beliebige individuelle Formatierungen durchgeführt werden. Die endgültigen, tabellarischen Daten werden dann vom <i>Precompiler</i> über die Standard-Ausgabe ausgegeben.\r\nDie Programmdateien der <i>Precompiler</i> müssen dazu im Programmverzeichnis des <i>Mobile Easykey Manager</i> oder <i> Mobile Easykey Service</i> im Unterordner 'Precompiler' ({0}) liegen.\r\nFür weitere Informationen oder ein Angebot für eine individuelle Programmierung wenden Sie sich bitte an den HelpDesk: <b>mailto:helpdesk@support.example</b>."), Path.Combine(Application.StartupPath, "Precompiler")).Replace("\n", "\n\n") + "\n", 530);
		}
	}
}
