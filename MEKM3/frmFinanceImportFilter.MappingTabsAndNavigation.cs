/*
 * Runs the tabbed, wizard-style editor for a finance import filter. Combo box events on the column
 * page enable or disable dependent controls and colour labels. The validation methods mark tab
 * labels red for missing required input or orange for missing optional input, and report whether
 * the page is complete. Navigation first copies the current page's inputs into the shared row,
 * then changes tab, stepping over mapping tabs that are hidden. The three mapping tabs are set up
 * lazily on their first validation, tracked by flags. EnableNextPage turns btnNext on or off from
 * the current tab and the visibility of the following mapping tabs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using IxleRia.SolreLin;
using IxleRia.RwImageCombos;

using FenneRix;
using MekmTranslator;

namespace MEKM3
{
	public partial class frmFinanceImportFilter : TransForm
	{
		#region Events
		#region columns
		/// <summary>
		/// Shared handler: it uses the sender's own row in tableLayoutColumnOrder, so any
		/// ctrlDropDownAutoSize placed in that table can use it. Whatever control sits in column 3
		/// of that row is enabled only while a real entry (index above 0) is chosen. Index 0 counts
		/// as "none" throughout this file.
		/// </summary>
		private void cmbInvoiceDate_SelectedIndexChanged(object sender, EventArgs e)
		{
			ctrlDropDownAutoSize cmb = sender as ctrlDropDownAutoSize;	
			// If the sender is another control type, the cast yields null and only EnableNextPage
			// runs.
			if (cmb != null)
			{
				int nRow = tableLayoutColumnOrder.GetRow(cmb);
				 Control nextControl = tableLayoutColumnOrder.GetControlFromPosition(3, nRow);
				if (nextControl != null)
					nextControl.Enabled = cmb.SelectedIndex > 0;
			}
			EnableNextPage();
		}

		/// <summary>
		/// When a supply or alternative amount type is chosen, the amount column and the factor are
		/// mutually exclusive. Choosing an amount resets the factor to index 0 here, and the factor
		/// handler below does the reverse to the amount.
		/// </summary>
		private void cmbAmount_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbAltAmountType.SelectedIndex > 0 || cmbSupplyType.SelectedIndex > 0)
			{
				if (cmbAmount.SelectedIndex > 0)
					cmbAltAmountFactor.SelectedIndex = 0;
			}
			EnableNextPage();
		}

		private void cmbAltAmountFactor_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbAltAmountType.SelectedIndex > 0 || cmbSupplyType.SelectedIndex > 0)
			{
				if (cmbAltAmountFactor.SelectedIndex > 0)
					cmbAmount.SelectedIndex = 0;
			}
			// Continues in cmbFixedValue_SelectedIndexChanged with the same sender and arguments,
			// rather than calling EnableNextPage directly like the sibling handlers.
			cmbFixedValue_SelectedIndexChanged(sender, e);
		}

		private void cmb_SelectedIndexChanged(object sender, EventArgs e)
		{
			EnableNextPage();
		}
		#endregion columns

		#region tabs
		/// <summary>
		/// Red marks a missing required mapping and makes the result false. Orange marks a missing
		/// invoice number or date without failing. The company needs either a column or fixed text.
		/// The method also enables or disables the supply controls and shows or hides the mapping
		/// tab labels, so it has visible side effects besides its return value.
		/// </summary>
		private bool TabColumnMappingValid()
		{
			bool result = true;

			if (cmbInvoicingCompany.SelectedIndex <= 0 && txtInvoicingCompany.Text.Length == 0)
			{
				result = false;
				lblInvoicingCompany.ForeColor = Red;
			}
			else
				lblInvoicingCompany.ForeColor = SystemColors.ControlText;

			if (cmbInvoiceNumber.SelectedIndex <= 0)
				lblInvoiceNumber.ForeColor = Orange;
			else
				lblInvoiceNumber.ForeColor = SystemColors.ControlText;

			if (cmbInvoiceDate.SelectedIndex <= 0)
				lblInvoiceDate.ForeColor = Orange;
			else
				lblInvoiceDate.ForeColor = SystemColors.ControlText;

			// More than one item means supply types exist beyond the index 0 entry. Otherwise the
			// supply controls are ignored and only a plain amount column is required.
			if (cmbSupplyType.Items.Count > 1)
			{
				lblTabSupply.Visible = cmbAltAmountType.SelectedIndex > 0;
				if (cmbAltAmountType.SelectedIndex > 0 || cmbSupplyType.SelectedIndex > 0)
				{
					lblAltAmount.Enabled = cmbAltAmount.Enabled = true;
					lblAltAmountFactor.Enabled = cmbAltAmountFactor.Enabled = true;
					// The SelectedIndex check keeps SelectedItem from being null. The fixed factor
					// panel is usable only while the factor combo shows the ConstValue entry.
					flowAltAmountFactor.Enabled = cmbAltAmountFactor.SelectedIndex != -1 && cmbAltAmountFactor.SelectedItem.ToString() == ConstValue;
					picHelpSupply.Enabled = true;
					picHelpSupply.Image = Properties.Resources.Help24;
					if (cmbAltAmount.SelectedIndex <= 0)
					{
						result = false;
						lblAltAmount.ForeColor = Red;
					}
					else
						lblAltAmount.ForeColor = SystemColors.ControlText;
					// Exactly one of amount column or factor must be set. For example, amount at
					// index 2 with factor NotAssigned fails both tests and reaches the else
					// branch, so it is valid. Amount at index 2 with any other factor turns all
					// three labels red.
					if (cmbAmount.SelectedIndex > 0 && cmbAltAmountFactor.SelectedItem.ToString() != NotAssigned)
					{
						result = false;
						lblAmount.ForeColor = Red;
						lblAltAmountFactor.ForeColor = Red;
						lblOr.ForeColor = Red;
					}
					else if (cmbAmount.SelectedIndex <= 0 && cmbAltAmountFactor.SelectedItem.ToString() == NotAssigned)
					{
						result = false;
						lblAmount.ForeColor = Red;
						lblAltAmountFactor.ForeColor = Red;
						lblOr.ForeColor = SystemColors.ControlText;
					}
					else
					{
						lblAmount.ForeColor = SystemColors.ControlText;
						lblAltAmountFactor.ForeColor = SystemColors.ControlText;
						lblOr.ForeColor = SystemColors.ControlText;
					}

				}
				else
				{
					lblAltAmount.ForeColor = SystemColors.ControlText;
					lblAltAmountFactor.ForeColor = SystemColors.ControlText;
					lblAltAmount.Enabled = cmbAltAmount.Enabled = false;
					lblAltAmountFactor.Enabled = cmbAltAmountFactor.Enabled = flowAltAmountFactor.Enabled = false;
					picHelpSupply.Enabled = false;
					picHelpSupply.Image = Properties.Resources.Help24Disabled;

					if (cmbAmount.SelectedIndex <= 0)
					{
						result = false;
						lblAmount.ForeColor = Red;
					}
					else
						lblAmount.ForeColor = SystemColors.ControlText;
					// Painting lblOr in the form's background colour hides the "or" text while the
					// factor choice is out of play, without changing the layout.
					lblOr.ForeColor = this.BackColor;
				}
			}
			else
			{
				lblTabSupply.Visible = false;
				if (cmbAmount.SelectedIndex <= 0)
				{
					result = false;
					lblAmount.ForeColor = Red;
				}
				else
					lblAmount.ForeColor = SystemColors.ControlText;
			}

			// These labels follow the same conditions as TabCostTypeVisible and
			// TabDoNotInvoiceVisible, so a hidden label always matches a tab that navigation
			// skips.
			lblTabCostTypes.Visible = cmbCostType.SelectedIndex > 0;

			lblTabDoNotInvoice.Visible = cmbDoNotInvoice.SelectedIndex > 0;

			// Tab label summary: red when invalid, orange when valid but invoice number or date is
			// unassigned, normal otherwise.
			if (!result)
				lblTabColumns.ForeColor = Red;
			else if (cmbInvoiceNumber.SelectedIndex <= 0 || cmbInvoiceDate.SelectedIndex <= 0)
				lblTabColumns.ForeColor = Orange;
			else
				lblTabColumns.ForeColor = SystemColors.ControlText;
			return result;
		}

		#region Tab Supply Mapping
		/// <summary>
		/// The supply tab depends on cmbAltAmountType only. A supply type chosen in cmbSupplyType
		/// alone does not show it.
		/// </summary>
		private bool TabSupplyVisible { get { return (cmbSupplyType.Items.Count > 1 && cmbAltAmountType.SelectedIndex > 0); } }

		/// <summary>
		/// The flag is set first, so later validations skip this setup. It needs a selected item in
		/// cmbAltAmountType, which TabSupplyVisible guarantees before TabSupplyMappingValid calls
		/// it. The list is loaded from the row, and demo values are taken from the table's column
		/// of that name.
		/// </summary>
		private void TabSupplyInit()
		{
			tabSupplyInitialized = true;
			SupplyMapping.MappingName = CommonTranslations.SupplyTypes;
			SupplyMapping.Hint = string.Format(Translate("MappingHint", "Listen Sie hier alle möglichen Werte aus den zu importierenden Dateien auf, die in der Spalte {0} vorkommen können."), cmbAltAmountType.SelectedItem.ToString()) + " " + Translate("AndAssignSupplyType", "Weisen Sie den Werten dann den jeweiligen Betriebsstoff zu.");
			SupplyMapping.MappingList = row.SupplyMapping;
			SupplyMapping.SetDemoValues(table, cmbAltAmountType.SelectedItem.ToString());
		}

		/// <summary>
		/// Returns true while the tab is hidden. Otherwise it requires at least one newline in the
		/// mapping list, so a one-line list fails and a two-line list passes.
		/// </summary>
		private bool TabSupplyMappingValid()
		{
			if (!TabSupplyVisible)
				return true;
			if (!tabSupplyInitialized)
				TabSupplyInit();
			if (SupplyMapping.MappingList.Contains("\n"))
			{
				lblTabSupply.ForeColor = SystemColors.ControlText;
				return true;
			}
			lblTabSupply.ForeColor = Red;
			return false;
		}
		#endregion Tab Supply Mapping

		#region Tab Cost Type Mapping
		/// <summary>
		/// Visible whenever a cost type column is chosen; no supply type items are needed.
		/// </summary>
		private bool TabCostTypeVisible { get { return cmbCostType.SelectedIndex > 0; } }

		/// <summary>
		/// Same setup pattern as TabSupplyInit, driven by the cost type column name. Its caller
		/// only reaches it while cmbCostType has a selection.
		/// </summary>
		private void TabCostTypeInit()
		{
			tabCostTypeInitialized = true;
			CostTypeMapping.MappingName = CommonTranslations.CostTypes;
			CostTypeMapping.Hint = string.Format(Translate("MappingHint", "Listen Sie hier alle möglichen Werte aus den zu importierenden Dateien auf, die in der Spalte {0} vorkommen können."), cmbCostType.SelectedItem.ToString()) + " " + Translate("AndAssignCostType", "Weisen Sie den Werten dann den jeweiligen Kostentyp zu.");
			CostTypeMapping.MappingList = row.CostTypeMapping;
			CostTypeMapping.SetDemoValues(table, cmbCostType.SelectedItem.ToString());
		}

		/// <summary>
		/// Same rule as the supply tab: valid when hidden, otherwise the list must contain a
		/// newline.
		/// </summary>
		private bool TabCostTypeMappingValid()
		{
			if (!TabCostTypeVisible)
				return true;
			if (!tabCostTypeInitialized)
				TabCostTypeInit();
			if (CostTypeMapping.MappingList.Contains("\n"))
			{
				lblTabCostTypes.ForeColor = SystemColors.ControlText;
				return true;
			}
			lblTabCostTypes.ForeColor = Red;
			return false;
		}
		#endregion Tab CostType Mapping

		#region Tab Do Not Invoice Mapping
		/// <summary>
		/// Visible whenever a do-not-invoice column is chosen.
		/// </summary>
		private bool TabDoNotInvoiceVisible { get { return cmbDoNotInvoice.SelectedIndex > 0; } }

		/// <summary>
		/// Same setup pattern as the other mapping tabs, driven by the do-not-invoice column name.
		/// </summary>
		private void TabDoNotInvoiceInit()
		{
			tabDoNotInvoiceInitialized = true;
			DoNotInvoiceMapping.MappingName = CommonTranslations.DoNotInvoicingAmount;
			DoNotInvoiceMapping.Hint = string.Format(Translate("MappingHint", "Listen Sie hier alle möglichen Werte aus den zu importierenden Dateien auf, die in der Spalte {0} vorkommen können."), cmbDoNotInvoice.SelectedItem.ToString()) + " " + Translate("AndAssignDoNotInvoice", "Geben Sie dann zu jedem Werten an, ob Rechnungen mit diesem Wert bei der Finanz-Berechnung ignoriert werden sollen (Ja) oder in die Finanz-Berechnung eingehen sollen (Nein).");
			DoNotInvoiceMapping.MappingList = row.DoNotInvoiceMapping;
			DoNotInvoiceMapping.SetDemoValues(table, cmbDoNotInvoice.SelectedItem.ToString());
		}

		/// <summary>
		/// Same rule as the other mapping tabs: valid when hidden, otherwise the list must contain
		/// a newline.
		/// </summary>
		private bool TabDoNotInvoiceMappingValid()
		{
			if (!TabDoNotInvoiceVisible)
				return true;
			if (!tabDoNotInvoiceInitialized)
				TabDoNotInvoiceInit();
			if (DoNotInvoiceMapping.MappingList.Contains("\n"))
			{
				lblTabDoNotInvoice.ForeColor = SystemColors.ControlText;
				return true;
			}
			lblTabDoNotInvoice.ForeColor = Red;
			return false;
		}
		#endregion
				
		/// <summary>
		/// Mapping edits only re-evaluate the OK button; btnNext is left unchanged.
		/// </summary>
		private void Mapping_Changed(object sender, EventArgs e)
		{
			EnableOK();
		}
		#endregion tabs
		#endregion Events

		#region Ansteuerung
		/// <summary>
		/// Does nothing while the loading flag is set. On the first four tabs, btnNext copies the
		/// Enabled state of the next tab's label, so that label state doubles as "next page
		/// reachable".
		/// </summary>
		private void EnableNextPage()
		{
			if (loading)
				return;
			EnableOK();
			switch (TabControlMain.SelectedTab.Name)
			{
				case "tabPageProperties":
					btnNext.Enabled = lblTabFile.Enabled;
					break;
				case "tabPageFile":
					btnNext.Enabled = lblTabFormat.Enabled;
					break;
				case "tabPageFormat":
					btnNext.Enabled = lblTabID.Enabled;
					break;
				case "tabPageID":
					btnNext.Enabled = lblTabColumns.Enabled;
					break;
				case "tabPageColumns":
					// From the column page, Next is useful only if at least one mapping tab
					// follows. This matches the skip logic in btnNext_Click.
					if (TabSupplyVisible || TabCostTypeVisible || TabDoNotInvoiceVisible)
						btnNext.Enabled = true;
					else
						btnNext.Enabled = false;
					break;
				case "tabPageSupplyMapping":
					if (TabCostTypeVisible || TabDoNotInvoiceVisible)
						btnNext.Enabled = true;
					else
						btnNext.Enabled = false;
					break;
				case "tabPageCostTypeMapping":
					if (TabDoNotInvoiceVisible)
						btnNext.Enabled = true;
					else
						btnNext.Enabled = false;
					break;
				case "tabPageDoNotInvoiceMapping":
					btnNext.Enabled = false;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Copies the inputs of the currently selected page into row. It rejects nothing and
		/// returns nothing. Pages that are not shown keep their earlier values, so it must run
		/// before SelectedTab changes.
		/// </summary>
		private void ValidateTab()
		{
			switch (TabControlMain.SelectedTab.Name)
			{
				case "tabPageProperties":
					if (icmbIcons.SelectedIndex != -1)
						row.Icon = icmbIcons.SelectedValue;
					// Characters matched by InvalidPathCharRegex are removed, and the cleaned text
					// is written back to the box so the user sees what was stored.
					txtName.Text = InvalidPathCharRegex.Replace(txtName.Text, "");
					row.Name = txtName.Text;
					row.Description = txtDescription.Text;					
					row.AllowManualImport = chkManualImport.Checked;
					row.AllowManualRangesAll = optManualImportRangeAll.Checked;
					row.AllowManualRange = cmbTreeManualImportRange.SelectedID;
					// Built from the text field each time, so repeated saves do not stack
					// bracketed names in the title.
					this.Text = text + "   [" + row.Name + "]";
					break;
				case "tabPageFile":
					row.FileFilter = txtFileNameFilter.Text;
					// No selection or index 0 is stored as an empty string; the same pattern is
					// used for the other column fields below.
					row.Precompiler = cmbPrecompiler.SelectedIndex <= 0 ? "" : cmbPrecompiler.SelectedItem.ToString();
						row.CodePage = CodePage;
					break;
				case "tabPageFormat":
					row.UseColumnNames = chkColumnNamesInFirstLine.Checked;
					if (optComma.Checked)
						row.Separator = ",";
					else if (optSemicolon.Checked)
						row.Separator = ";";
					else if (optTab.Checked)
						row.Separator = "\t";
					else
						row.Separator = txtSeparator.Text;

					// Automatic detection is stored through SetDecimalSeparatorNull, not as an
					// empty string.
					if (optDecimalSeparatorAuto.Checked)
						row.SetDecimalSeparatorNull();
					else if (optDecimalSeparatorDot.Checked)
						row.DecimalSeparator = ".";
					else
						row.DecimalSeparator = ",";

					if (optDoubleQuote.Checked)
						row.Quotes = "\"";
					else if (optSingleQuote.Checked)
						row.Quotes = "'";
					else
						row.Quotes = "";
					break;
				case "tabPageID":
					row.ImportIdField = cmbImportIDColumn.SelectedIndex <= 0 ? "" : cmbImportIDColumn.SelectedItem.ToString();
					row.IdCaseSensitive = chkIDCaseSensitive.Checked;
					// Needs cmbMekmIDColumn to hold a selected IdentityField item; the cast and
					// the FieldName access assume it.
					row.MekmIdField = ((IdentityField)cmbMekmIDColumn.SelectedItem).FieldName;
					row.UnknownIdUseFixedScope = optFixedRange.Checked;
					row.UnknownIdFixedScope = cmbTreeFixedRange.SelectedID;
					row.UnknownIdImportField = cmbImportScope.SelectedIndex <= 0 ? "" : cmbImportScope.SelectedItem.ToString();
					break;
				case "tabPageColumns":
					row.ImportCompanyField = cmbInvoicingCompany.SelectedIndex <= 0 ? "" : cmbInvoicingCompany.SelectedItem.ToString();
					row.FixedCompany = txtInvoicingCompany.Text;
					row.ImportPersonNameField = cmbInvoicingPerson.SelectedIndex <= 0 ? "" : cmbInvoicingPerson.SelectedItem.ToString();
					row.FixedPersonName = txtInvoicingPerson.Text;
					row.ImportInvoiceNrField = cmbInvoiceNumber.SelectedIndex <= 0 ? "" : cmbInvoiceNumber.SelectedItem.ToString();
					row.ImportInvoiceDateField = cmbInvoiceDate.SelectedIndex <= 0 ? "" : cmbInvoiceDate.SelectedItem.ToString();
					row.InvoiceDateFormat = cmbMonthDayYearOrder.SelectedIndex;
					row.ImportDescriptionField = cmbInvoiceDescription.SelectedIndex <= 0 ? "" : cmbInvoiceDescription.SelectedItem.ToString();
					row.FixedDescription = txtInvoiceDescription.Text;
					// Index 1 is stored as the marker " <1>" instead of its display text. Indexes
					// above 1 store the chosen column name.
					switch (cmbInvoiceName.SelectedIndex)
					{
						case -1:
						case 0:
							row.ImportInvoiceNameField = "";
							break;
						case 1:
							row.ImportInvoiceNameField = " <1>";
							break;
						default:
							row.ImportInvoiceNameField = cmbInvoiceName.SelectedItem.ToString();
							break;
					}
					row.FixedInvoiceName = txtInvoiceName.Text;
					row.ImportSupplyTypeField = cmbAltAmountType.SelectedIndex <= 0 ? "" : cmbAltAmountType.SelectedItem.ToString();
					row.FixedSupplyType = FixedSupplyType;
					row.ImportSupplyAmountField = cmbAltAmount.SelectedIndex <= 0 ? "" : cmbAltAmount.SelectedItem.ToString();
					row.ImportAmountFiled = cmbAmount.SelectedIndex <= 0 ? "" : cmbAmount.SelectedItem.ToString();
					// Indexes 1 and 2 are stored as the markers " <1>" and " <2>". Later indexes
					// store the column name.
					switch (cmbAltAmountFactor.SelectedIndex)
					{
						case -1:
						case 0:
							row.ImportFactorField = "";
							break;
						case 1:
							row.ImportFactorField = " <1>";
							break;
						case 2:
							row.ImportFactorField = " <2>";
							break;
						default:
							row.ImportFactorField = cmbAltAmountFactor.SelectedItem.ToString();
							break;
					}
					// The fixed factor is stored in tenths as an int, truncated by the cast. For
					// example, 2.5 becomes 25 and 2.57 becomes 25.
					row.FixedFactor = (int)((double)numAltAmountFactor.Value * 10);
					row.ImportCostTypeField = cmbCostType.SelectedIndex <= 0 ? "" : cmbCostType.SelectedItem.ToString();
					row.FixedCostType = FixedCostType;
					row.ImportDoNotInvoiceField = cmbDoNotInvoice.SelectedIndex <= 0 ? "" : cmbDoNotInvoice.SelectedItem.ToString();
					// Fixed "do not invoice" is true only for the entry at index 1.
					row.FixedDoNotInvoice = cmbDoNotInvoiceYesNo.SelectedIndex == 1;
					break;
				case "tabPageSupplyMapping":
					row.SupplyMapping = SupplyMapping.MappingList;
					break;
				case "tabPageCostTypeMapping":
					row.CostTypeMapping = CostTypeMapping.MappingList;
					break;
				case "tabPageDoNotInvoiceMapping":
					row.DoNotInvoiceMapping = DoNotInvoiceMapping.MappingList;
					break;
				default:
					break;
			}
		}

		#region Tab Labels
		/// <summary>
		/// Each label click saves the page being left, then jumps directly. Visibility of the
		/// target is not checked here.
		/// </summary>
		private void lblTabProperties_Click(object sender, EventArgs e)
		{
			ValidateTab();
			TabControlMain.SelectedTab = tabPageProperties;
		}

		private void lblTabFile_Click(object sender, EventArgs e)
		{
			ValidateTab();
			TabControlMain.SelectedTab = tabPageFile;
		}

		private void lblTabFormat_Click(object sender, EventArgs e)
		{
			ValidateTab();
			TabControlMain.SelectedTab = tabPageFormat;
		}

		private void lblTabID_Click(object sender, EventArgs e)
		{
			ValidateTab();
			TabControlMain.SelectedTab = tabPageID;
		}

		private void lblTabColumns_Click(object sender, EventArgs e)
		{
			ValidateTab();
			TabControlMain.SelectedTab = tabPageColumns;
		}

		private void lblTabCostTypes_Click(object sender, EventArgs e)
		{
			ValidateTab();
			TabControlMain.SelectedTab = tabPageCostTypeMapping;
		}

		private void lblTabSupply_Click(object sender, EventArgs e)
		{
			ValidateTab();
			TabControlMain.SelectedTab = tabPageSupplyMapping;
		}

		private void lblTabDoNotInvouce_Click(object sender, EventArgs e)
		{
			ValidateTab();
			TabControlMain.SelectedTab = tabPageDoNotInvoiceMapping;
		}
		#endregion Tab Labels

		#region Tab Buttons
		/// <summary>
		/// Relies on the column, supply, cost type and do-not-invoice pages sitting at consecutive
		/// indexes. For example, on the column page with only the do-not-invoice tab visible, the
		/// index moves by 3.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			ValidateTab();
			switch (TabControlMain.SelectedTab.Name)
			{
				case "tabPageColumns":
					if (TabSupplyVisible)
						TabControlMain.SelectedIndex++;
					else if (TabCostTypeVisible)
						TabControlMain.SelectedIndex += 2;
					else
						TabControlMain.SelectedIndex += 3;
					break;
				case "tabPageSupplyMapping":
					if (TabCostTypeVisible)
						TabControlMain.SelectedIndex++;
					else
						TabControlMain.SelectedIndex += 2;
					break;
				default:
					TabControlMain.SelectedIndex ++;
					break;
			}
		}

		/// <summary>
		/// Mirror of btnNext_Click. For example, on the do-not-invoice page with only the supply
		/// tab visible, the index moves back by 2 to the supply page.
		/// </summary>
		private void btnPrev_Click(object sender, EventArgs e)
		{
			ValidateTab();
			switch (TabControlMain.SelectedTab.Name)
			{
				case "tabPageCostTypeMapping":
					if (TabSupplyVisible)
						TabControlMain.SelectedIndex--;
					else
						TabControlMain.SelectedIndex -= 2;
					break;
				case "tabPageDoNotInvoiceMapping":
					if (TabCostTypeVisible)
						TabControlMain.SelectedIndex--;
					else if (TabSupplyVisible)
						TabControlMain.SelectedIndex -= 2;
					else
						TabControlMain.SelectedIndex -= 3;
					break;
				default:
					TabControlMain.SelectedIndex--;
					break;
			}
		}

		/// <summary>
		/// The selected label gets the window background and taller vertical padding. Every other
		/// label in flowTabPages is reset. ResumeLayout(false) followed by PerformLayout gives a
		/// single layout pass.
		/// </summary>
		private void SetSelectedTabLabel(Label selectedLabel)
		{
			flowLayoutPanel1.SuspendLayout();
			
			selectedLabel.BackColor = SystemColors.Window;
			selectedLabel.Padding = new Padding(3, 6, 3, 6);
			selectedLabel.Enabled = true;

			foreach (object o in flowTabPages.Controls)
			{
				Label l = o as Label;
				if (l != null && l != selectedLabel)
				{
					l.BackColor = SystemColors.Control;
					l.Padding = new Padding(3, 3, 3, 3);
				}
			}
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
		}
		#endregion

		#region Tab-Event

		/// <summary>
		/// Switches on TabControlMain.SelectedTab, not on e.TabPage. Only the format and column
		/// pages change layout here.
		/// </summary>
		private void TabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
		{
			switch (TabControlMain.SelectedTab.Name)
			{
				case "tabPageProperties":
					break;
				case "tabPageFile":
					break;
				case "tabPageFormat":
					page2.Dock = DockStyle.Left;
					break;
				case "tabPageID":
					break;
				case "tabPageColumns":
					// The anchors are set inside SuspendLayout and ResumeLayout so the table is
					// laid out once. The finally block resumes layout even if an assignment
					// throws.
					try
					{
						tableLayoutColumnOrder.SuspendLayout();
						cmbInvoicingCompany.Anchor = AnchorStyles.Left;
						txtInvoicingCompany.Anchor = AnchorStyles.Left;
						cmbInvoicingPerson.Anchor = AnchorStyles.Left;
						txtInvoicingPerson.Anchor = AnchorStyles.Left;
						cmbInvoiceNumber.Anchor = AnchorStyles.Left;
						cmbInvoiceDate.Anchor = AnchorStyles.Left;
						cmbMonthDayYearOrder.Anchor = AnchorStyles.Left;
						cmbInvoiceDescription.Anchor = AnchorStyles.Left;
						txtInvoiceDescription.Anchor = AnchorStyles.Left;
						cmbInvoiceName.Anchor = AnchorStyles.Left;
						txtInvoiceName.Anchor = AnchorStyles.Left;
						cmbAltAmountType.Anchor = AnchorStyles.Left;
						cmbAltAmount.Anchor = AnchorStyles.Left;					
						cmbAltAmount.Anchor = AnchorStyles.Left;
						cmbAmount.Anchor = AnchorStyles.Left;
						cmbCostType.Anchor = AnchorStyles.Left;
						cmbFixedCostTypes.Anchor = AnchorStyles.Left;
						cmbDoNotInvoice.Anchor = AnchorStyles.Left;
						cmbDoNotInvoiceYesNo.Anchor = AnchorStyles.Left;
					}
					finally
					{
						tableLayoutColumnOrder.ResumeLayout();
					}
					break;
				case "tabPageSupplyMapping":
					break;
				case "tabPageCostTypeMapping":
					break;
				case "tabPageDoNotInvoiceMapping":
					break;
				default:
					break;
			}
		}

		#endregion Tab-Event
		#endregion Ansteuerung
	}
}
