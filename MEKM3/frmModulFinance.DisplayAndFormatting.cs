/*
 * Fills and styles the invoice editor of the finance form. Grid rows for originals, splits and
 * credits get their own indentation, weight and strike-out. ShowData copies one FiInvoiceRow into
 * the edit controls and enables them by row kind and by the may* permission flags. Helpers turn
 * integer cent amounts into currency text and monthly rates. The grid selection handler maps a row
 * back to its data row and calls ShowData. The DataTable column handler mirrors AltAmount into the
 * grid and stamps each change. ShowData raises the shared initializing flag while it writes
 * controls, so handlers such as dgvInvoices_SelectionChanged return early instead of reacting to
 * those writes.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using ElviLix;
using NorlaRix;
using ValsaRa;
using static ValsaRa.MekmDg;
using MekmDocuments;
using static ValsaRa.MekmDsys;
using AlroLor;
using SynoTix;
using MekmGlobalException;
using MEKM3;
using MEKM3;
using MekmTranslator;
using MEKM3;
using MEKM3;
using IxleRia.SolreLin;
using MekmSvg;

namespace MEKM3
{
	public partial class frmModulFinance : TransForm
	{
		/// <summary>
		/// Indents the first cell of a credit row by 15 px when CreditFromMain is true and by 30 px
		/// otherwise, so the two kinds of credit nest at different depths under their invoice.
		/// </summary>
		private void FormatDgvCredit(int r, bool IsDeleted, bool CreditFromMain)
		{
			if (CreditFromMain)
				dgvInvoices.Rows[r].Cells[0].Style.Padding = new Padding(15, 0, 0, 0);
			else
				dgvInvoices.Rows[r].Cells[0].Style.Padding = new Padding(30, 0, 0, 0);

			// Deleted rows are drawn red, with a lighter red while selected, and with a strike-out
			// font built from the grid's default cell font.
			if (IsDeleted)
			{
				dgvInvoices.Rows[r].DefaultCellStyle.ForeColor = Color.Red;
				dgvInvoices.Rows[r].DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 127, 127);
				dgvInvoices.Rows[r].DefaultCellStyle.Font = new Font(dgvInvoices.DefaultCellStyle.Font,
					FontStyle.Strikeout);
			}
		}

		/// <summary>
		/// Split rows get 3 px of top padding on the whole row, and a 15 px indent on the first
		/// cell.
		/// </summary>
		private void FormatDgvSplit(int r, bool IsDeleted)
		{
			dgvInvoices.Rows[r].DefaultCellStyle.Padding = new Padding(0, 3, 0, 0);
			dgvInvoices.Rows[r].Cells[0].Style.Padding = new Padding(15, 3, 0, 0);
			if (IsDeleted)
			{
				dgvInvoices.Rows[r].DefaultCellStyle.ForeColor = Color.Red;
				dgvInvoices.Rows[r].DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 127, 127);
				dgvInvoices.Rows[r].DefaultCellStyle.Font = new Font(dgvInvoices.DefaultCellStyle.Font,
					FontStyle.Strikeout);
			}
		}

		/// <summary>
		/// Originals are bold. When deleted, the strike-out font is built from the grid's
		/// DefaultCellStyle font rather than from the bold one just set, so a deleted original
		/// shows strike-out without bold.
		/// </summary>
		private void FormatDgvOriginal(int r, bool IsDeleted)
		{
			dgvInvoices.Rows[r].DefaultCellStyle.Font = new Font(dgvInvoices.Font, FontStyle.Bold);
			if (IsDeleted)
			{
				dgvInvoices.Rows[r].DefaultCellStyle.ForeColor = Color.Red;
				dgvInvoices.Rows[r].DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 127, 127);
				dgvInvoices.Rows[r].DefaultCellStyle.Font = new Font(dgvInvoices.DefaultCellStyle.Font,
					FontStyle.Strikeout);
			}
		}

		/// <summary>
		/// Credits and invoices share one set of number, date and amount fields, so only the
		/// captions change between the credit and invoice translations.
		/// </summary>
		private void SetLabels(bool IsCredit)
		{
			if (IsCredit)
			{
				lblInvoiceNr.Text = CommonTranslations.InvoiceCreditNr;
				lblInvoiceDate.Text = CommonTranslations.InvoiceCreditDate;
				lblAmount.Text = CommonTranslations.InvoiceCreditAmount;
			}
			else
			{
				lblInvoiceNr.Text = CommonTranslations.InvoiceNr;
				lblInvoiceDate.Text = CommonTranslations.InvoiceDate;
				lblAmount.Text = CommonTranslations.InvoiceAmount;
			}
		}

		/// <summary>
		/// Makes row the current editRow and loads every field from it. Which controls are enabled
		/// depends on whether the row is a split, a credit or an original, and on the may*
		/// permission flags. Ends by refreshing the deactivate and OK buttons.
		/// </summary>
		private void ShowData(ValsaRa.DataSetDfinance.FiInvoiceRow row)
		{
			bool init = false;
			editRow = row;
			try
			{
				// Keeps the caller's initializing value so nested calls, such as from
				// CalcMonthlyRate, restore it correctly in finally instead of clearing it early.
				init = initializing;
				initializing = true;
				// A deleted row is shown with a pink panel, and both the edit panel and the
				// documents list are locked.
				if (row.IsDeleted)
				{
					tableLayoutPanel2.BackColor = Color.FromArgb(255, 192, 192);
					tableLayoutPanel2.Enabled = false;
					DocumentsList.Enabled = false;
				}
				else
				{
					tableLayoutPanel2.BackColor = SystemColors.ControlLight;
					tableLayoutPanel2.Enabled = true;
					DocumentsList.Enabled = true;
				}
				// The main row and its credits use the combined module-or-scope picker. Every
				// other row uses the modules-only picker. The hidden picker's table row gets
				// height 0, and the shown one gets IconHeight plus its vertical margin plus 6; for
				// example IconHeight 16 and margin 6 give 28.
				if (editRow == financeRow || (!editRow.IsCreditFromNull() && editRow.CreditFrom == financeRow.ID))
				{
					// Swaps layouts only when needed, inside Suspend/ResumeLayout, so the panel
					// relayouts once.
					if (!tvcmbModulesOrScope.Visible)
					{
						tableLayoutPanel2.SuspendLayout();
						tvcmbModules.Visible = lblModul.Visible = false;
						tableLayoutPanel2.RowStyles[tvcmbModules_RowIndex].Height = 0f;
						tvcmbModulesOrScope.Visible = lblModulOrScope.Visible = true;
						tableLayoutPanel2.RowStyles[tvcmbModulesOrScope_RowIndex].Height =
							UserSettings.IconHeight + tvcmbModulesOrScope.Margin.Vertical + 2 + 4;
						tableLayoutPanel2.ResumeLayout(true);
					}

					try
					{
						if (row.ModulID == ValsaRa.MekmDfinance.NoModul)
							tvcmbModulesOrScope.SelectedElementID = null;
						else
						{
							// With edit rights the module is selected directly. A null
							// SelectedLinkID means the picker has no entry for it; if the database
							// says the module is deleted, a foreign item labelled "(Deleted)" with
							// an "X"-prefixed icon is added and then selected.
							if (mayInvoiceAddEdit)
							{
								tvcmbModulesOrScope.SelectedElementID = row.ModulID;
								if (tvcmbModulesOrScope.SelectedLinkID == null)
								{
									var dt = database.taModules.GetDataBy(row.ModulID);
									if (dt.Rows.Count > 0 && dt[0].Deleted)
									{
										tvcmbModulesOrScope.SetForeignItem(row.ModulID,
											dt[0].Name + " (" + CommonTranslations.Deleted + ")",
											"X" + dt[0].Icon);

										tvcmbModulesOrScope.SelectedElementID = row.ModulID;
									}
								}
							}
							else
							{
								// Without edit rights the module is looked up in the local dataset
								// first, then in the database. If neither knows it, the ID is
								// tried as a scope. If both fail, the locked icon is shown.
								var modulRow = database.dsMekm3.Modules.FindByModulID(row.ModulID);
								if (modulRow == null)
								{
									var dt = database.taModules.GetDataBy(row.ModulID);
									if (dt.Rows.Count > 0)
									{
										modulRow = dt[0];
									}
								}

								if (modulRow != null)
								{
									// The icon gets an "X" prefix only for a module that is valid
									// and not deleted.
									tvcmbModulesOrScope.SetForeignItem(row.ModulID, modulRow.Name,
										(modulRow.IsValid && !modulRow.Deleted ? "X" : "") + modulRow.Icon);
									tvcmbModulesOrScope.SelectedElementID = row.ModulID;
								}
								else
								{
									var scopeRow = database.dsMekm3.ScopesReadonly.FindByScopeID(row.ModulID);
									if (scopeRow != null)
									{
										tvcmbModulesOrScope.SetForeignItem(row.ModulID, scopeRow.Name, scopeRow.Icon.ToString());
										tvcmbModulesOrScope.SelectedElementID = row.ModulID;
									}
									else
										tvcmbModulesOrScope.SelectedElementID = MekmGuids.GuidLockedIcon;
								}
							}
						}
					}
					catch (Exception)
					{
						// Any lookup failure leaves the picker empty rather than aborting
						// ShowData.
						tvcmbModulesOrScope.SelectedElementID = null;
					}
				}
				else
				{
					try
					{
						if (!tvcmbModules.Visible)
						{
							tableLayoutPanel2.SuspendLayout();
							tvcmbModulesOrScope.Visible = lblModulOrScope.Visible = false;
							tableLayoutPanel2.RowStyles[tvcmbModulesOrScope_RowIndex].Height = 0f;
							tvcmbModules.Visible = lblModul.Visible = true;
							tableLayoutPanel2.RowStyles[tvcmbModules_RowIndex].Height =
								UserSettings.IconHeight + tvcmbModules.Margin.Vertical + 2 + 4;
							tableLayoutPanel2.ResumeLayout(true);
						}

						// A null actualSoftwareUser skips the scope check. A user without the
						// InvoiceView right for this module sees only the locked icon.
						if (editRow.ModulID == ValsaRa.MekmDfinance.NoModul) //No Modul, only Scope
							tvcmbModules.SelectedElementID = null;
						else if (actualSoftwareUser != null &&
						         !actualSoftwareUser.HasScopeRightForModul(ValsaRa.SoftwareUser.ScopeRightNames.InvoiceView,
							         row.ModulID))
						{
							tvcmbModules.SelectedElementID = MekmGuids.GuidLockedIcon;
						}
						else
						{
							tvcmbModules.SelectedElementID = row.ModulID;
							if (tvcmbModules.SelectedLinkID == null)
							{
								var dt = database.taModules.GetDataBy(row.ModulID);
								if (dt.Rows.Count > 0 && dt[0].Deleted)
								{
									tvcmbModules.SetForeignItem(row.ModulID,
										dt[0].Name + " (" + CommonTranslations.Deleted + ")",
										"X" + dt[0].Icon);

									tvcmbModules.SelectedElementID = row.ModulID;
								}
							}
						}
					}
					catch (Exception)
					{
						tvcmbModules.SelectedElementID = null;
					}
				}

				// The unassigned module and scope fields appear only when the row carries a value
				// for them.
				if (row.IsUnassignedModulIDNull())
				{
					lblUnassignedModulID.Visible = false;
					txtUnassignedModulID.Visible = false;
				}
				else
				{
					lblUnassignedModulID.Visible = true;
					txtUnassignedModulID.Visible = true;
					txtUnassignedModulID.Dock = DockStyle.Fill;
					txtUnassignedModulID.Text = row.UnassignedModulID;
				}

				if (row.IsUnassignedScopeIDNull())
				{
					lblUnassignedScopeID.Visible = false;
					txtUnassignedScopeID.Visible = false;
				}
				else
				{
					lblUnassignedScopeID.Visible = true;
					txtUnassignedScopeID.Visible = true;
					txtUnassignedScopeID.Dock = DockStyle.Fill;
					txtUnassignedScopeID.Text = row.UnassignedScopeID;
				}

				// If InvoiceName is blank, the name is built as number plus company in brackets,
				// e.g. "R-17 (Acme)". If either of those is blank too, the text box keeps whatever
				// the previous row left in it.
				if (row.InvoiceName.Trim() != "")
				{
					txtInvoiceName.Text = row.InvoiceName;
				}
				else if (row.InvoiceNumber.Trim() != "" && row.InvoicingCompany.Trim() != "")
				{
					txtInvoiceName.Text = row.InvoiceNumber + " (" + row.InvoicingCompany + ")";
				}

				icmbCompany.SelectedValue = row.InvoicingCompany;

				txtPersonName.Text = row.InvoicingPerson;
				txtDescription.Text = row.InvoiceDescription;
				txtInvoiceNr.Text = row.InvoiceNumber;
				dtpInvoiceDate.SetValueBetweenMinMax(row.InvoiceDate);
				// Holds the cent amount offered by btnSetRest for splits and credits.
				int altAmount;

				// The branches are tested in order: split (SplittNr > 0), then credit (CreditFrom
				// set), then original.
				if (row.SplittNr > 0)
				{
					lblHeadline.Text = CommonTranslations.InvoiceSplit + " " + row.SplittNr + " - " + row.InvoiceNumber +
					                   " - " + row.InvoicingCompany + (row.IsDeleted
						                   ? "  (" + CommonTranslations.Deleted + ")"
						                   : "");
					SetLabels(false);
					// Amounts are stored in cents, so 12345 shows as 123.45. The percent is the
					// split's share of the main row: 2500 of 10000 gives 25. A main amount of 0
					// shows 0 percent to avoid dividing by zero.
					numAmount.SaveSetValueBetweenMinMax(((decimal)row.AltAmount) / 100M);
					if (financeRow.AltAmount == 0)
						numAmountPercent.SaveSetValueBetweenMinMax(0M);
					else
						numAmountPercent.SaveSetValueBetweenMinMax((((decimal)row.AltAmount)) * 100 /
						                                           (decimal)financeRow.AltAmount);
					cmbAltAmountUnit.Enabled = false;
					numAmountPercent.Visible = true;

					altAmount = GetFitSplitAmount(row);
					// The button's Tag keeps the raw cents and its Text the formatted value.
					btnSetRest.Tag = altAmount;
					btnSetRest.Text = FormatAltCurrency(altAmount);
					btnSetRest.Visible = true;
					cmbSplit.Enabled = maySplitAddEdit;
					picSplitLocked.Visible = !maySplitAddEdit;
					// Delete is allowed only with the permission, and only when the grid has more
					// than one row or the invoice is not new, so a new invoice's only row cannot
					// be deleted.
					btnDelete.Enabled = maySplitDelete && ((dgvInvoices.RowCount > 1) || !isNewInvoice);
					picDeleteLocked.Visible = !maySplitDelete;
					// Company, person, number and date are read-only on a split and are taken from
					// the original.
					lblCompany.Enabled = false;
					lblPersonName.Enabled = false;
					lblInvoiceNr.Enabled = false;
					lblInvoiceDate.Enabled = false;
					icmbCompany.Enabled = false;
					txtPersonName.Enabled = false;
					txtInvoiceNr.Enabled = false;
					dtpInvoiceDate.Enabled = false;

					lblCostType.Enabled = maySplitAddEdit;
					lblDoNotInvoice.Enabled = maySplitAddEdit;
					lblPeriod.Enabled = maySplitAddEdit;
					lblMonthlyRate.Enabled = maySplitAddEdit;
					lblDeactivatedFrom.Enabled = maySplitAddEdit;
					tvcmbModules.Enabled = maySplitAddEdit;
					tvcmbModulesOrScope.Enabled = false;
					cmbCostType.Enabled = maySplitAddEdit;
					chkDoNotInvoice.Enabled = maySplitAddEdit;
					flowLayoutPanelPeriod.Enabled = maySplitAddEdit;
					txtMonthlyRate.Enabled = maySplitAddEdit;
					flowLayoutPanelDeaktivated.Enabled = maySplitAddEdit;
				}
				else if (!row.IsCreditFromNull())
				{
					// The headline names the credited invoice when it is in dtFiInvoice. Otherwise
					// it falls back to a generic credit title.
					var parentRow = dtFiInvoice.FindByID(row.CreditFrom);
					if (parentRow != null)
					{
						lblHeadline.Text = CommonTranslations.InvoiceCreditTo + " " + parentRow.InvoiceNumber + " - " +
						                   parentRow.InvoicingCompany +
						                   (row.IsDeleted ? "  (" + CommonTranslations.Deleted + ")" : "");
					}
					else
					{
						lblHeadline.Text =
							CommonTranslations.InvoiceCredit + (row.IsDeleted ? "  (" + CommonTranslations.Deleted + ")" : "");
					}

					SetLabels(true);
					// The credit amount is shown with its sign flipped: a stored -5000 displays as
					// 50.00.
					numAmount.SaveSetValueBetweenMinMax(-1M * (((decimal)row.AltAmount) / 100M));
					cmbAltAmountUnit.Enabled = false;
					numAmountPercent.Visible = false;

					altAmount = GetFitCreditAmount(row);
					btnSetRest.Tag = altAmount;
					btnSetRest.Text = FormatAltCurrency(altAmount);
					btnSetRest.Visible = true;
					cmbSplit.Enabled = maySplitAddEdit;
					picSplitLocked.Visible = !maySplitAddEdit;
					btnDelete.Enabled = mayCreditDelete && ((dgvInvoices.RowCount > 1) || !isNewInvoice);
					picDeleteLocked.Visible = !mayCreditDelete;
					lblCompany.Enabled = false;
					lblPersonName.Enabled = true;
					lblInvoiceNr.Enabled = true;
					lblInvoiceDate.Enabled = true;
					icmbCompany.Enabled = false;
					txtPersonName.Enabled = true;
					txtInvoiceNr.Enabled = true;
					dtpInvoiceDate.Enabled = true;

					// Cost type, billing and period controls are all disabled for credits.
					lblCostType.Enabled = false;
					lblDoNotInvoice.Enabled = false;
					lblPeriod.Enabled = false;
					lblMonthlyRate.Enabled = false;
					lblDeactivatedFrom.Enabled = false;
					tvcmbModules.Enabled = false;
					tvcmbModulesOrScope.Enabled = false;
					cmbCostType.Enabled = false;
					chkDoNotInvoice.Enabled = false;
					flowLayoutPanelPeriod.Enabled = false;
					txtMonthlyRate.Enabled = false;
					flowLayoutPanelDeaktivated.Enabled = false;
				}
				else
				{
					// The "original" headline is used only when the grid shows more rows than this
					// one.
					if (dgvInvoices.RowCount > 1)
					{
						lblHeadline.Text = CommonTranslations.InvoiceOriginal + " - " + row.InvoiceNumber + " - " +
						                   row.InvoicingCompany +
						                   (row.IsDeleted ? "  (" + CommonTranslations.Deleted + ")" : "");
					}
					else
					{
						lblHeadline.Text = CommonTranslations.Invoice +
						                   (row.IsDeleted ? "  (" + CommonTranslations.Deleted + ")" : "");
					}

					SetLabels(false);
					numAmount.SaveSetValueBetweenMinMax(((decimal)row.AltAmount) / 100M);
					cmbAltAmountUnit.Enabled = true;
					numAmountPercent.Visible = false;
					btnSetRest.Visible = false;
					// Once an original is split, its cost, billing and period fields are locked;
					// only the split rows edit them.
					cmbSplit.Enabled = !row.IsSplitted && maySplitAddEdit;
					picSplitLocked.Visible = !maySplitAddEdit;
					btnDelete.Enabled = mayInvoiceDelete && ((dgvInvoices.RowCount > 1) || !isNewInvoice);
					picDeleteLocked.Visible = !mayInvoiceDelete;
					lblCompany.Enabled = true;
					lblPersonName.Enabled = true;
					lblInvoiceNr.Enabled = true;
					lblInvoiceDate.Enabled = true;
					icmbCompany.Enabled = true;
					txtPersonName.Enabled = true;
					txtInvoiceNr.Enabled = true;
					dtpInvoiceDate.Enabled = true;

					lblCostType.Enabled = !row.IsSplitted && mayInvoiceAddEdit;
					lblDoNotInvoice.Enabled = !row.IsSplitted && mayInvoiceAddEdit;
					lblPeriod.Enabled = !row.IsSplitted && mayInvoiceAddEdit;
					lblMonthlyRate.Enabled = !row.IsSplitted && mayInvoiceAddEdit;
					lblDeactivatedFrom.Enabled = !row.IsSplitted && mayInvoiceAddEdit;
					tvcmbModules.Enabled = false;
					tvcmbModulesOrScope.Enabled = mayInvoiceAddEdit;
					cmbCostType.Enabled = !row.IsSplitted && mayInvoiceAddEdit;
					chkDoNotInvoice.Enabled = !row.IsSplitted && mayInvoiceAddEdit;
					flowLayoutPanelPeriod.Enabled = !row.IsSplitted && mayInvoiceAddEdit;
					txtMonthlyRate.Enabled = !row.IsSplitted && mayInvoiceAddEdit;
					flowLayoutPanelDeaktivated.Enabled = !row.IsSplitted && mayInvoiceAddEdit;
				}

				try
				{
					// Selects the cost type whose ID matches the row. With no match the previous
					// selection stays; a failing cast clears the selection.
					for (int i = 0; i < cmbCostType.Items.Count; i++)
					{
						if (((CostType)cmbCostType.Items[i]).ID == row.CostType)
						{
							cmbCostType.SelectedIndex = i;
							break;
						}
					}
				}
				catch
				{
					cmbCostType.SelectedIndex = -1;
				}

				chkDoNotInvoice.Checked = row.DoNotInvoice;
				// Maps each special Period code to its fixed combo index. Any other value is a
				// count of months and uses index 5.
				switch (row.Period)
				{
					case (int)ValsaRa.DataSetDfinance.PeriodValue.Splitting:
						cmbPeriod.SelectedIndex = 0;
						break;
					case (int)ValsaRa.DataSetDfinance.PeriodValue.RunningReceived:
						cmbPeriod.SelectedIndex = 1;
						break;
					case (int)ValsaRa.DataSetDfinance.PeriodValue.RunningInvoiced:
						cmbPeriod.SelectedIndex = 2;
						break;
					case (int)ValsaRa.DataSetDfinance.PeriodValue.Immediately:
						cmbPeriod.SelectedIndex = 3;
						break;
					case (int)ValsaRa.DataSetDfinance.PeriodValue.OneTime:
						cmbPeriod.SelectedIndex = 4;
						break;
					default:
						cmbPeriod.SelectedIndex = 5;
						break;
				}

				// A split original shows no cost type, rate, period or deactivation date.
				if (row.IsSplitted)
				{
					cmbCostType.SelectedIndex = -1;
					txtMonthlyRate.Text = "";
					numPeriod.Visible = cmbPeriodUnit.Visible = false;
					cmbPeriod.SelectedIndex = -1;
					txtDeactivatedFrom.Text = "";
					txtDeactivatedFrom.ForeColor = SystemColors.GrayText;
				}
				else if (row.DoNotInvoice)
				{
					txtMonthlyRate.Text = "";
					numPeriod.Visible = cmbPeriodUnit.Visible = false;
					cmbPeriod.Enabled = false;
					txtDeactivatedFrom.Text = "";
					txtDeactivatedFrom.ForeColor = SystemColors.GrayText;
				}
				else
				{
					txtMonthlyRate.Text = FormatCurrency(row.MonthlyRate);
					switch (row.Period)
					{
						// Continuous and immediate periods hide the count and unit controls and
						// reset them to 1. The end field shows "running" in gray, or the
						// deactivation date in red.
						case (int)ValsaRa.DataSetDfinance.PeriodValue.Immediately:
						case (int)ValsaRa.DataSetDfinance.PeriodValue.Splitting:
						case (int)ValsaRa.DataSetDfinance.PeriodValue.RunningInvoiced:
						case (int)ValsaRa.DataSetDfinance.PeriodValue.RunningReceived:
							numPeriod.Visible = cmbPeriodUnit.Visible = false;
							cmbPeriodUnit.SelectedIndex = 1;
							numPeriod.SaveSetValueBetweenMinMax(1);
							if (row.IsDeactivatedFromNull())
							{
								txtDeactivatedFrom.Text = Translate("running", "fortlaufend");
								txtDeactivatedFrom.ForeColor = SystemColors.GrayText;
							}
							else
							{
								txtDeactivatedFrom.Text = row.DeactivatedFrom.ToShortDateString();
								txtDeactivatedFrom.ForeColor = Color.Red;
							}

							break;
						// A one-time row shows the fixed "one-time" text instead of an end date.
						case (int)ValsaRa.DataSetDfinance.PeriodValue.OneTime:
							numPeriod.Visible = cmbPeriodUnit.Visible = false;
							cmbPeriodUnit.SelectedIndex = 1;
							numPeriod.SaveSetValueBetweenMinMax(1);
							txtDeactivatedFrom.Text = Translate("one-time", "einmalig");
							txtDeactivatedFrom.ForeColor = SystemColors.GrayText;
							break;
						default:
							// Whole years are shown as years: 24 becomes 2 with unit index 1, and
							// 18 stays 18 with unit index 0.
							if (row.Period % 12 == 0)
							{
								cmbPeriodUnit.SelectedIndex = 1;
								numPeriod.SaveSetValueBetweenMinMax(row.Period / 12);
							}
							else
							{
								cmbPeriodUnit.SelectedIndex = 0; // month
								numPeriod.SaveSetValueBetweenMinMax(row.Period);
							}

							numPeriod.Visible = cmbPeriodUnit.Visible = true;
							// The last paid month is ValueDate plus Period-1 months; e.g. 12
							// months from 15 Jan end on 15 Dec. A deactivation date that differs
							// from it is shown in red.
							var pay = row.ValueDate.AddMonths(row.Period - 1);
							if (row.IsDeactivatedFromNull() || row.DeactivatedFrom == pay)
							{
								txtDeactivatedFrom.Text = pay.ToShortDateString();
								txtDeactivatedFrom.ForeColor = SystemColors.GrayText;
							}
							else
							{
								txtDeactivatedFrom.Text = row.DeactivatedFrom.ToShortDateString();
								txtDeactivatedFrom.ForeColor = Color.Red;
							}

							break;
					}
				}

				// Runs after all fields are set, because the button states are derived from the
				// controls just filled.
				EnableDeactivateNow();
				EnableOK();
			}
			finally
			{
				initializing = init;
			}
		}

		/// <summary>
		/// Unknown cost type IDs are shown as their number instead of failing.
		/// </summary>
		private string FormatCostType(int iCostType)
		{
			CostType cType;
			if (CostTypes.TryGetValue(iCostType, out cType))
			{
				return cType.Name;
			}

			return iCostType.ToString();
		}

		/// <summary>
		/// Turns cents into "C" text using nfi. The original unit adds the finance currency sign;
		/// any other unit adds the unit name, a space and the selected name.
		/// </summary>
		private string FormatAltCurrency(int amount)
		{
			if(cmbAltAmountUnit.SelectedUnit == ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Original_EUR)
				return ((double)amount / 100D).ToString("C", nfi) + MekmDatabaseSettings.FinanceCurrencySign;
			else
				return ((double)amount / 100D).ToString("C", nfi) + cmbAltAmountUnit.SelectedUnitName + " " + cmbAltAmountUnit.SelectedName;
		}

		private string FormatCurrency(int amount)
		{
			return ((double)amount / 100D).ToString("C", nfi) + MekmDatabaseSettings.FinanceCurrencySign;
		}

		/// <summary>
		/// Integer division truncates: 1000 cents over 3 months gives 333. Periods below 2 return
		/// the whole amount.
		/// </summary>
		private int CalcMonthlyRate(int Amount, int PeriodInMonth)
		{
			if (PeriodInMonth >= 2)
			{
				return Amount / PeriodInMonth;
			}

			return Amount;
		}

		/// <summary>
		/// Resets the row's calculation, then adds the amounts of its non-deleted credits before
		/// dividing by Period; e.g. Amount 12000 with no credits over 12 months gives 1000. The
		/// result is written into r.MonthlyRate, and the editor is redrawn if r is the row being
		/// edited.
		/// </summary>
		private int CalcMonthlyRate(ValsaRa.DataSetDfinance.FiInvoiceRow r)
		{
			ResetCalculation(r);
			int credit = 0;
			foreach (ValsaRa.DataSetDfinance.FiInvoiceRow row in dtFiInvoice.Select("CreditFrom='" + r.ID.ToString() + "'"))
			{
				if (!row.IsDeleted)
					credit += row.Amount;
			}

			r.MonthlyRate = CalcMonthlyRate(r.Amount + credit, r.Period);

			if (r == editRow)
				ShowData(r);

			return r.MonthlyRate;
		}

		private void dgvInvoices_SelectionChanged(object sender, EventArgs e)
		{
			if (initializing)
				return;

			if (dgvInvoices.Rows.Count == 0)
				return;

			Guid ID;
			// With nothing selected, the first grid row is shown.
			if (dgvInvoices.SelectedRows.Count == 0)
			{
				ID = (Guid)dgvInvoices.Rows[0].Cells[colID.Index].Value;
			}
			else
			{
				ID = (Guid)dgvInvoices.SelectedRows[0].Cells[colID.Index].Value;
			}

			// The grid stores only the ID, so the data row is looked up again with a DataTable
			// filter on that ID.
			ValsaRa.DataSetDfinance.FiInvoiceRow[] Rows = (ValsaRa.DataSetDfinance.FiInvoiceRow[])dtFiInvoice.Select("ID='" + ID.ToString() + "'");
			if (Rows.Length > 0)
			{
				ShowData(Rows[0]);
			}
		}

		private void dgvInvoices_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// The AltAmount cell holds integer cents, which are replaced by display text only for
			// painting.
			if ((e.ColumnIndex == colAltAmount.Index) && (e.Value != null))
			{
				e.Value = FormatAltCurrency((int)e.Value);
			}
		}

		private void dtFiInvoice_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			var row = e.Row as ValsaRa.DataSetDfinance.FiInvoiceRow;
			// Copies a changed AltAmount into the matching grid cell. This is skipped when the
			// grid is missing, empty or has no row with this ID.
			if (e.Column.ColumnName == "AltAmount")
			{
				if (dgvInvoices != null)
				{
					if (dgvInvoices.RowCount > 0)
					{
						DataGridViewRow editRowDgvInv = GetDgvRowByID(row.ID);
						if (editRowDgvInv != null)
						{
							editRowDgvInv.Cells[colAltAmount.Index].Value = row.AltAmount;
						}
					}
				}
			}

			// Changes to the stamp columns are left out. Writing them raises this event again, and
			// stamping them would recurse without end.
			switch (e.Column.ColumnName)
			{
				case "LastChangeTime":
				case "LastChanger":
					break;
				default:
					row.LastChangeTime = DateTime.UtcNow;
					row.LastChanger = ValsaRa.MekmDt.ActualUser;
					break;
			}
		}
	}
}
