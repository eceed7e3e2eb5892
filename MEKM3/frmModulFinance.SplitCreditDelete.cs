/*
 * Splits invoice rows into parts, creates credits against invoices, deletes invoices along with
 * their parts and credits, and logs column changes of the invoice table. The split combo's
 * BeforeDropDown checks editRow before any count can be picked. SelectedIndexChanged then passes
 * the count to Split, which either divides the original financeRow into new parts linked through
 * SplittedFrom, or keeps a share on a part row and adds sibling parts. AddCredit adds a negated
 * row linked through CreditFrom, and btnDelete_Click removes rows created in this session while
 * flagging stored rows IsDeleted. The grid dgvInvoices mirrors dtFiInvoice rows by the ID in
 * colID, and NewRows, which dtFiInvoice_ColumnChanging fills when a row's first column is set,
 * decides between removing a row and flagging it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;

using IxleRia.SolreLin;
using ValsaRa;
using static ValsaRa.DataSetDfinance;
using MEKM3;
using MekmTranslator;
using BriteRio;
using MEKM3;
using MEKM3;
using MEKM3;
using System.Collections.Generic;
using System.Diagnostics;
using MekmModulTreeView;

namespace MEKM3
{
	public partial class frmModulFinance : TransForm
	{
		/// <summary>
		/// Starts at 0, so an empty table or one holding only credits with negative numbers gives
		/// 0. Rows flagged IsDeleted are counted too, so a number used by a deleted part is never
		/// handed out again.
		/// </summary>
		private int GetMaxSplitNr()
		{
			int max = 0;
			foreach (FiInvoiceRow row in dtFiInvoice.Rows)
			{
				if (row.SplittNr > max)
					max = row.SplittNr;
			}
			return max;
		}

		/// <summary>
		/// Starts at 0, so the result is never above 0. AddCredit subtracts 1 from it, which puts
		/// each new credit below all other numbers: with SplittNr 1, 2 and -1 present, the next
		/// credit gets -2.
		/// </summary>
		private int GetMinSplitNr()
		{
			int min = 0;
			foreach (FiInvoiceRow row in dtFiInvoice.Rows)
			{
				if (row.SplittNr < min)
					min = row.SplittNr;
			}
			return min;
		}

		/// <summary>
		/// Reads the tree combo that is visible: tvcmbModules when shown, otherwise
		/// tvcmbModulesOrScope. Null means nothing is selected.
		/// </summary>
		private Guid? SelectedElementID
		{
			get
			{
				if (tvcmbModules.Visible)
					return tvcmbModules.SelectedElementID;
				else
					return tvcmbModulesOrScope.SelectedElementID;
			}
		}

		/// <summary>
		/// Uses the same visibility rule as SelectedElementID, so both values always come from the
		/// same combo.
		/// </summary>
		private bool IsScopeSelected
		{
			get
			{
				if (tvcmbModules.Visible)
					return tvcmbModules.IsScopeSelected;
				else
					return tvcmbModulesOrScope.IsScopeSelected;
			}
		}

		/// <summary>
		/// Each failed check shows a message, clears the selection and cancels, so the list never
		/// opens. The checks run in this order: a credit cannot be split, an invoice that already
		/// has credits cannot be split, company, number and amount must be filled in, and finally
		/// an element must be selected.
		/// </summary>
		private void cmbSplit_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!editRow.IsCreditFromNull())
			{
				frmInfoBox.ShowDialog(this, CommonTranslations.InvoiceSplitting, Translate("CannotSplitCredit", "Eine Gutschrift kann nicht gesplittet werden!"),
					frmInfoBox.InfoIcons.Exclamation);
				cmbSplit.SelectedIndex = -1;
				e.Cancel = true;
				return;
			}
			// The filter matches any row whose CreditFrom is this row's ID. Rows flagged IsDeleted
			// still match because nothing filters on that flag.
			if (dtFiInvoice.Select("CreditFrom='" + editRow.ID.ToString() + "'").Length > 0)
			{
				frmInfoBox.ShowDialog(this, CommonTranslations.InvoiceSplitting, Translate("CannotSplitInvoiceWithCredit", "Eine Rechnung, zu der bereits Gutschriften erstellt\nwurden, kann nicht mehr gesplittet werden!"),
					frmInfoBox.InfoIcons.Exclamation);
				cmbSplit.SelectedIndex = -1;
				e.Cancel = true;
				return;
			}
			if ((editRow.InvoicingCompany.Trim().Length == 0) || (editRow.InvoiceNumber.Trim().Length == 0) || (editRow.Amount == 0))
			{
				frmInfoBox.ShowDialog(this, CommonTranslations.InvoiceCredit, string.Format(Translate("SplitMissingData", "Sie müssen zuerst {0}, {1} und {2} eingeben,\nbevor eine Rechnung gesplittet werden kann."),
					"\n\n   " + CommonTranslations.InvoiceCompany, "\n   " + CommonTranslations.InvoiceNr, "\n   " + CommonTranslations.InvoiceAmount + "\n\n"),
					frmInfoBox.InfoIcons.Exclamation);
				cmbSplit.SelectedIndex = -1;
				e.Cancel = true;
				return;
			}
			// For the original invoice, any selected module or scope is enough. A part must have a
			// real module: a null selection is coalesced to NoModul, so both null and NoModul are
			// rejected.
			if (editRow == financeRow)
			{
				if (SelectedElementID == null)
				{
					frmInfoBox.ShowDialog(this, CommonTranslations.InvoiceSplitting, Translate("CannotSplitWithoutModulOrScope", "Eine Rechnung kann nur gesplittet werden,\nwenn ihr ein Modul oder ein Bereich zugewiesen ist!"),
						frmInfoBox.InfoIcons.Exclamation);
					cmbSplit.SelectedIndex = -1;
					e.Cancel = true;
					return;
				}
			}
			else
			{
				if ((SelectedElementID ?? ValsaRa.MekmDfinance.NoModul) == ValsaRa.MekmDfinance.NoModul)
				{
					frmInfoBox.ShowDialog(this, CommonTranslations.InvoiceSplitting, Translate("CannotSplitWithoutModul", "Eine Teilrechnung kann nur gesplittet werden,\nwenn ihr ein Modul zugewiesen ist!"),
					frmInfoBox.InfoIcons.Exclamation);
					cmbSplit.SelectedIndex = -1;
					e.Cancel = true;
					return;
				}
			}
		}

		/// <summary>
		/// The last entry asks for a free count in a dialog. Any other entry at index i splits into
		/// i + 2 parts, so index 0 means two parts. Setting the index back to -1 re-enters this
		/// handler, which then returns at the -1 check, and it lets the same entry be chosen again.
		/// </summary>
		private void cmbSplit_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (initializing)
				return;
			if (cmbSplit.SelectedIndex == -1)
				return;
			if (cmbSplit.SelectedIndex == cmbSplit.Items.Count - 1)
			{
				using (frmModulFinanceSplitN dlg = new frmModulFinanceSplitN())
				{
					if (dlg.ShowDialog(this) == DialogResult.OK)
						Split(dlg.SplitCount);
				}
			}
			else
				Split(cmbSplit.SelectedIndex + 2);
			cmbSplit.SelectedIndex = -1;
		}

		/// <summary>
		/// Uses integer division, and the first share absorbs the remainder so the parts add up to
		/// the whole. For example, Amount 1000 split 3 ways gives 333 per part and 1000 - 2*333 =
		/// 334 for the first.
		/// </summary>
		private void Split(int count)
		{
			if (count < 2)
				return;
			ResetCalculation(editRow);
			int amount = editRow.Amount / count;
			int altAmount = editRow.AltAmount / count;
			// Splitting a part: editRow keeps the remainder share and stays a part. The count - 1
			// new rows become its siblings under the same SplittedFrom.
			if (editRow != financeRow)
			{
				editRow.Amount = editRow.Amount - ((count - 1) * amount);
				editRow.AltAmount = editRow.AltAmount - ((count - 1) * altAmount);
				editRow.MonthlyRate = CalcMonthlyRate(editRow.Amount, editRow.Period);
				editRow.SetCalculatedTillNull();
				// The display divides by 100, so amounts are held in hundredths. The percent is
				// this part's AltAmount over the original's, guarded against a zero total: 33400
				// of 100000 gives 33.4.
				numAmount.SaveSetValueBetweenMinMax(editRow.AltAmount / new decimal(100));
				if (financeRow.AltAmount == 0)
					numAmountPercent.SaveSetValueBetweenMinMax(decimal.Zero);
				else
					numAmountPercent.SaveSetValueBetweenMinMax(editRow.AltAmount * new decimal(100) / financeRow.AltAmount);
				// Read once before the loop, so the new siblings get consecutive numbers. With
				// parts 1 to 3 present, splitting one of them in two adds part 4.
				int maxSplitNr = GetMaxSplitNr();
				for (int i = 1; i < count; i++)
				{
					FiInvoiceRow row = dtFiInvoice.AddFiInvoiceRow(
						System.Guid.NewGuid(),
						null,
						false,
						editRow.ModulID,
						DateTime.UtcNow,
						ValsaRa.MekmDt.ActualUser,
						DateTime.UtcNow,
						ValsaRa.MekmDt.ActualUser,
						0,
						editRow.InvoiceDate,
						editRow.InvoiceName,
						editRow.InvoiceDescription,
						editRow.InvoicingPerson,
						editRow.InvoicingCompany,
						editRow.InvoiceNumber,
						(maxSplitNr + i),
						false,
						editRow.SplittedFrom,
						new System.Guid(),
						editRow.CostType,
						false,
						editRow.Period,
						amount,
						CalcMonthlyRate(amount, editRow.Period),
						editRow.ValueDate,
						Globals.NullDate,
						Globals.NullDate,
						altAmount,
						editRow.AltAmountType,
						null,
						null,
						false
						);
					// Clearing CreditFrom makes IsCreditFromNull true, which is how
					// btnCredit_Click and btnDelete_Click tell a part from a credit.
					row.SetCreditFromNull();
					row.SetCalculatedTillNull();
					row.SetDeactivatedFromNull();
					// The returned grid index is passed straight to FormatDgvSplit, which styles
					// the new grid row.
					FormatDgvSplit(dgvInvoices.Rows.Add(CommonTranslations.InvoiceSplit + " " + row.SplittNr.ToString(), row.Amount, row.Nr, row.ID, ""), row.IsDeleted);
				}
			}
			else
			{
				// Splitting the original is refused when the grid already lists more than one row,
				// such as the original with its credits.
				if (dgvInvoices.RowCount > 1)
				{
					frmInfoBox.ShowDialog(this, CommonTranslations.InvoiceSplit, 
						Translate("CannotSplitInvoiceWithCredit", "Eine Rechnung, zu der bereits Gutschriften\nerstellt wurden, kann nicht gesplitted werden."), 
						frmInfoBox.InfoIcons.Information);
					return;
				}
				// The original is locked against further splitting and marked IsSplitted and
				// DoNotInvoice, since its amount now lives on in the parts.
				cmbSplit.Enabled = false;
				picSplitLocked.Visible = !maySplitAddEdit;
				editRow.IsSplitted = true;
				editRow.DoNotInvoice = true;
				editRow.SetCalculatedTillNull();
				//invoice global wird geteilt, einzelne bereiche des moduls sind nicht länger zu unterscheiden.
				Guid global = ValsaRa.MekmDfinance.NoModul;
				// Parts get NoModul unless a real module is selected, meaning not a scope and not
				// null, NoModul or Guid.Empty. In that case they take editRow.ModulID.
				if (!IsScopeSelected)
				{
					if (SelectedElementID != null && SelectedElementID != ValsaRa.MekmDfinance.NoModul && SelectedElementID != Guid.Empty)
						global = editRow.ModulID;
				}
				// With exactly one grid row, that row is the original and is only restyled.
				// Otherwise the original is added first, so it sits above its parts.
				if (dgvInvoices.RowCount == 1)
					FormatDgvOriginal(0, editRow.IsDeleted);
				else
					FormatDgvOriginal(dgvInvoices.Rows.Add(CommonTranslations.InvoiceOriginal, editRow.Amount, editRow.Nr, editRow.ID, ""), editRow.IsDeleted);
				// Creates all count parts, numbered 1 to count and linked to the original through
				// SplittedFrom = editRow.ID. Iteration 0 takes the remainder share.
				for (int i = 0; i < count; i++)
				{
					int a, aa;
					if (i == 0)
					{
						a = editRow.Amount - ((count - 1) * amount);
						aa = editRow.AltAmount - ((count - 1) * altAmount);
					}
					else
					{
						a = amount;
						aa = altAmount;
					}
					FiInvoiceRow row = dtFiInvoice.AddFiInvoiceRow(
						System.Guid.NewGuid(),
						null,
						false,
						global,
						DateTime.UtcNow,
						ValsaRa.MekmDt.ActualUser,
						DateTime.UtcNow,
						ValsaRa.MekmDt.ActualUser,
						0,
						editRow.InvoiceDate,
						editRow.InvoiceName,
						editRow.InvoiceDescription,
						editRow.InvoicingPerson,
						editRow.InvoicingCompany,
						editRow.InvoiceNumber,
						i + 1,
						false,
						editRow.ID,
						new System.Guid(),
						editRow.CostType,
						false,
						editRow.Period,
						a,
						CalcMonthlyRate(a, editRow.Period),
						editRow.ValueDate,
						Globals.NullDate,
						Globals.NullDate,
						aa,
						editRow.AltAmountType,
						null,
						null,
						false
						);
					row.SetCreditFromNull();
					row.SetCalculatedTillNull();
					row.SetDeactivatedFromNull();
					FormatDgvSplit(dgvInvoices.Rows.Add(CommonTranslations.InvoiceSplit + " " + row.SplittNr.ToString(), row.Amount, row.Nr, row.ID, ""), row.IsDeleted);
				}
				// Selects grid index 1, the first part, because the original holds index 0.
				ShowDgv();
				if (count > 1)
					dgvInvoices.Rows[1].Selected = true;
				else
					dgvInvoices.Rows[0].Selected = true;
			}
		}

		/// <summary>
		/// Opens the grid panel while keeping the window's horizontal center. The "Ex" suffix is
		/// added to Name before RestoreWindowPosition is called, and btnDelete_Click removes it
		/// before restoring the collapsed layout. The window is then pulled back into the working
		/// area; the left and top checks run last, so when the window is larger than the screen its
		/// top-left corner stays visible.
		/// </summary>
		private void ShowDgv()
		{
			int oldCenter = this.Left + this.Width / 2;
			splitContainer1.Panel1Collapsed = false;
			if (!Name.EndsWith("Ex"))
				Name += "Ex";
			MekmUserSettings.UserSettings.RestoreWindowPosition(this, splitContainer1, true);
			Left = oldCenter - this.Width / 2;
			Rectangle screenWorkingArea;
			// If the working area of the form's screen cannot be read, the first screen's working
			// area is used instead.
			try { screenWorkingArea = Screen.GetWorkingArea(this); }
			catch { screenWorkingArea = Screen.AllScreens[0].WorkingArea; }
			if (Right > screenWorkingArea.Right)
				Left = screenWorkingArea.Right - Width;
			if (Bottom > screenWorkingArea.Bottom)
				Top = screenWorkingArea.Bottom - Height;
			if (Left < screenWorkingArea.Left)
				Left = screenWorkingArea.Left;
			if (Top < screenWorkingArea.Top)
				Top = screenWorkingArea.Top;
		}

		/// <summary>
		/// An invoice or part is credited directly. For a credit, the row it credits is looked up
		/// and credited again; if that row is missing from dtFiInvoice, an error is shown instead.
		/// </summary>
		private void btnCredit_Click(object sender, EventArgs e)
		{
			if (initializing)
				return;
			if (editRow.IsCreditFromNull())
				AddCredit(editRow);
			else
			{
				FiInvoiceRow row = dtFiInvoice.FindByID(editRow.CreditFrom);
				if (row == null)
				{
					frmErrorBox.ShowDialog(this, ErrorNums.FinanceCreditFromNotFound, btnCredit.Text, Translate("CreditFromNotFound", "Zugehörige Rechnung nicht gefunden!"));
					return;
				}
				AddCredit(row);
			}
		}

		private void AddCredit(FiInvoiceRow creditFromRow)
		{
			// Company, number, cost type and amount must all be set. A split original, a rent-type
			// period and a scope assignment are each refused in turn below.
			if ((creditFromRow.InvoicingCompany.Trim().Length == 0) || (creditFromRow.InvoiceNumber.Trim().Length == 0) || (creditFromRow.CostType == 0) || (creditFromRow.Amount == 0))
			{
				frmInfoBox.ShowDialog(this, CommonTranslations.InvoiceCredit, string.Format(Translate("CreditMissingData", "Sie müssen zuerst {0}, {1}, {2} und {3} eingeben,\nbevor eine Gutschrift erstellt werden kann."),
					"\n\n   " + CommonTranslations.InvoiceCompany, "\n   " + CommonTranslations.InvoiceNr, "\n   " + CommonTranslations.InvoiceCostType, "\n   " + CommonTranslations.InvoiceAmount + "\n\n"),
					frmInfoBox.InfoIcons.Exclamation);
				return;
			}
			if (creditFromRow.IsSplitted)
			{
				frmInfoBox.ShowDialog(this, CommonTranslations.InvoiceCredit, 
					Translate("CannotCreditSplit", "Für eine gesplittete Rechnung kann keine Gutschrift erstellt werden!") + "\n\n" +
					Translate("CreditSplitInstead", "Erstellen Sie die Gutschrift statt dessen für eine Teilrechnung."),
					frmInfoBox.InfoIcons.Exclamation);
				return;
			}
			if (creditFromRow.Period <= 0)
			{
				// The raw number stays as the label when the shifted value matches no case, for
				// example a Period below -3.
				string s = creditFromRow.Period.ToString();
				// The stored periods -3 to 0 are the combo entries 0 to 3 (FullService to Rent).
				switch ((CmbPeriodValues)(creditFromRow.Period + 3))
				{
					case CmbPeriodValues.FullService:
						s = CommonTranslations.FullService;
						break;
					case CmbPeriodValues.MBV:
						s = CommonTranslations.MBV;
						break;
					case CmbPeriodValues.Leasing:
						s = CommonTranslations.Leasing;
						break;
					case CmbPeriodValues.Rent:
						s = CommonTranslations.Rent;
						break;
				}
				frmInfoBox.ShowDialog(this, CommonTranslations.InvoiceCredit, string.Format(Translate("CannotCreditRent", "Für den Kostentyp '{0}' kann keine Gutschrift erstellt werden!"), s),
					frmInfoBox.InfoIcons.Exclamation);
				return;
			}
			if (IsScopeSelected)
			{
				frmInfoBox.ShowDialog(this, CommonTranslations.InvoiceCredit, 
					Translate("CannotCreditScope", "Für eine Rechnung, die einem Bereich zugeordnet ist,\nkann keine Gutschrift erstellt werden!") + "\n\n" +
					Translate("SplitFirstOrUseModul", "Splitten Sie die Rechnung und erstellen\nSie die Gutschrift für eine Teilrechnung\noder weisen Sie die Rechnung einem Modul zu."),
					frmInfoBox.InfoIcons.Exclamation);
				return;
			}
			//wenn originalrechnung einen Namen hat, dann an den Namen appendn, sonst die Rechnungsnr anhängen
			string InvoiceName;
			if (creditFromRow.InvoiceName.Trim().Length > 0)
				InvoiceName = CommonTranslations.InvoiceCreditTo + " " + creditFromRow.InvoiceName;
			else
				InvoiceName = CommonTranslations.InvoiceCreditTo + " " + creditFromRow.InvoiceNumber + " (" + creditFromRow.InvoicingCompany + ")";
			// The name is cut to its first 255 characters.
			if (InvoiceName.Length > 255)
				InvoiceName = InvoiceName.Substring(0, 255);
			// The credited row's CalculatedTill is cleared and it is queued in NeedReCalc, because
			// its net amount is about to change.
			ResetCalculation(creditFromRow);
			// An empty grid means this is the first credit on an unsplit invoice, so the credit
			// negates the full amount: 50000 becomes -50000. SplittedFrom points at the top
			// invoice, which is creditFromRow itself or the parent of a part. The grid then gets
			// both the original and the credit.
			if (dgvInvoices.RowCount == 0)
			{
				FiInvoiceRow row = dtFiInvoice.AddFiInvoiceRow(
					System.Guid.NewGuid(),
					null,
					false,
					creditFromRow.ModulID,
					DateTime.UtcNow,
					ValsaRa.MekmDt.ActualUser,
					DateTime.UtcNow,
					ValsaRa.MekmDt.ActualUser,
					0,
					creditFromRow.InvoiceDate,
					InvoiceName,
					"",
					"",
					creditFromRow.InvoicingCompany,
					"",
					(GetMinSplitNr() - 1),
					false,
					(creditFromRow.IsSplittedFromNull() ? creditFromRow.ID : creditFromRow.SplittedFrom),
					creditFromRow.ID,
					creditFromRow.CostType,
					creditFromRow.DoNotInvoice,
					creditFromRow.Period,
					-1 * creditFromRow.Amount,
					creditFromRow.MonthlyRate,
					creditFromRow.ValueDate,
					Globals.NullDate,
					Globals.NullDate,
					-1 * creditFromRow.AltAmount,
					creditFromRow.AltAmountType,
					null,
					null,
					false
					);
				row.SetCalculatedTillNull();
				row.SetDeactivatedFromNull();
				FormatDgvOriginal(dgvInvoices.Rows.Add(CommonTranslations.InvoiceOriginal, creditFromRow.Amount, creditFromRow.Nr, creditFromRow.ID, ""), creditFromRow.IsDeleted);
				FormatDgvCredit(dgvInvoices.Rows.Add(CommonTranslations.InvoiceCredit, row.Amount, row.Nr, row.ID, ""), row.IsDeleted, creditFromRow.ID == financeRow.ID);
				ShowDgv();
				dgvInvoices.Rows[1].Selected = true;
				CalcMonthlyRate(creditFromRow);
			}
			else
			{
				// When the grid already has rows, the credit covers the remaining balance instead.
				// That balance is the credited amount plus all its non-deleted earlier credits,
				// which are negative.
				DataGridViewRow gridRow = GetDgvRowByID(creditFromRow.ID);
				if (gridRow == null)
				{
					frmErrorBox.ShowDialog(this, ErrorNums.FinanceCreditFromNotFound, btnCredit.Text, Translate("CreditFromNotFound", "Zugehörige Rechnung nicht gefunden!"));
				}
				else
				{
					int amount = creditFromRow.Amount;
					int altAmount = creditFromRow.AltAmount;
					//die Verbleibende Rechnungsdifferenz ausrechnen
					foreach (FiInvoiceRow row in dtFiInvoice.Rows)
					{
						// With 50000 credited and an earlier -20000 present, the sum is 30000 and
						// the new credit becomes -30000. If earlier credits already cancel the
						// amount, the new credit is 0.
						if (!row.IsCreditFromNull() && (row.CreditFrom == creditFromRow.ID) && !row.IsDeleted)
						{
							amount += row.Amount;
							altAmount += row.AltAmount;
						}
					}
					FiInvoiceRow row2 = dtFiInvoice.AddFiInvoiceRow(
						System.Guid.NewGuid(),
						null,
						false,
						creditFromRow.ModulID,
						DateTime.UtcNow,
						ValsaRa.MekmDt.ActualUser,
						DateTime.UtcNow,
						ValsaRa.MekmDt.ActualUser,
						0,
						creditFromRow.InvoiceDate,
						InvoiceName,
						"",
						"",
						creditFromRow.InvoicingCompany,
						"",
						(GetMinSplitNr() - 1),
						false,
						(creditFromRow.IsSplittedFromNull() ? creditFromRow.ID : creditFromRow.SplittedFrom),
						creditFromRow.ID,
						creditFromRow.CostType,
						creditFromRow.DoNotInvoice,
						creditFromRow.Period,
						-1 * amount,
						creditFromRow.MonthlyRate,
						creditFromRow.ValueDate,
						Globals.NullDate,
						Globals.NullDate,
						-1 * altAmount,
						creditFromRow.AltAmountType,
						null,
						null,
						false
						);
					row2.SetCalculatedTillNull();
					row2.SetDeactivatedFromNull();
					// Inserting below gridRow leaves gridRow.Index unchanged, so the same index +
					// 1 addresses the new credit for formatting and selection.
					dgvInvoices.Rows.Insert(gridRow.Index + 1, CommonTranslations.InvoiceCredit, row2.Amount, row2.Nr, row2.ID, "");
					FormatDgvCredit(gridRow.Index + 1, row2.IsDeleted, creditFromRow.ID == financeRow.ID);
					ShowDgv();
					dgvInvoices.Rows[gridRow.Index + 1].Selected = true;
					CalcMonthlyRate(creditFromRow);
				}
			}
			EnableOK();
		}

		/// <summary>
		/// Searches linearly by the ID in colID and returns null when no row matches. The cast
		/// assumes every grid row holds a Guid in that cell.
		/// </summary>
		private DataGridViewRow GetDgvRowByID(Guid ID)
		{
			foreach (DataGridViewRow row in dgvInvoices.Rows)
			{
				if ((Guid)row.Cells[colID.Index].Value == ID)
					return row;
			}
			return null;
		}

		/// <summary>
		/// Collects the rows to delete according to what editRow is, builds the confirmation text
		/// from them, and deletes only after the user answers yes.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder();
			bool original = false;
			int couSplits = 0;
			int couCredits = 0;
			List<FiInvoiceRow> rows = new List<FiInvoiceRow>();
			// Deleting the original also takes every other non-deleted row, except split rows,
			// when DtInvoiceCount is above 1. Each of those rows is counted as a credit if it has
			// CreditFrom and as a part otherwise.
			if (editRow == financeRow)
			{
				original = true;
				if (DtInvoiceCount <= 1)
					rows.Add(editRow);
				else
				{
					rows.Add(editRow);
					foreach (FiInvoiceRow row in dtFiInvoice.Rows)
					{
						if (row != editRow && !row.IsSplitted && !row.IsDeleted)
						{
							rows.Add(row);
							if (!row.IsCreditFromNull())
								couCredits += 1;
							else
								couSplits += 1;
						}
					}
				}
				sb.AppendLine(string.Format(Translate("ThisInvoice", "Diese Rechnung '{0}'"), editRow.InvoiceNumber));
				// "and" goes before the last item listed: parts get it only when no credits
				// follow, credits only when no documents follow, and documents always.
				if (couSplits > 0)
				{
					if (couCredits == 0)
						sb.Append(CommonTranslations.AND.ToLower() + " ");
					sb.AppendLine(string.Format(Translate("CountSplits", "{0} Teilrechnungen"), couSplits));
				}
				if (couCredits > 0)
				{
					if (DocumentsList.CountDocuments == 0)
						sb.Append(CommonTranslations.AND.ToLower() + " ");
					sb.AppendLine(string.Format(Translate("CountCredits", "{0} Gutschriften"), couCredits));
				}
				if (DocumentsList.CountDocuments > 0)
				{
					sb.Append(CommonTranslations.AND.ToLower() + " ");
					sb.AppendLine(string.Format(Translate("CountDocuments", "{0} Dokumente"), DocumentsList.CountDocuments));
				}
				sb.AppendLine(Translate("DeleteNow", "jetzt Löschen?"));
			}
			else if (!editRow.IsCreditFromNull())
			{
				rows.Add(editRow);
				sb.AppendLine(string.Format(Translate("ThisCredit", "Diese Gutschrift '{0}'"), editRow.InvoiceNumber));
				sb.AppendLine(Translate("DeleteNow", "jetzt Löschen?"));
			}
			else
			{
				// A part brings along its own non-deleted credits, which are found by their
				// CreditFrom.
				rows.Add(editRow);
				//gucken, ob Gutschriften zu diesem Split vorhanden sind, die dann auch gelöscht werden müssen
				foreach (FiInvoiceRow row in dtFiInvoice.Rows)
				{
					if (!row.IsCreditFromNull() && (row.CreditFrom == editRow.ID) && !row.IsDeleted)
					{
						couCredits += 1;
						rows.Add(row);
					}
				}
				sb.AppendLine(string.Format(Translate("ThisSplitInvoice", "Diese Teilrechnung {0} von Rechnung '{1}'"), editRow.SplittNr, financeRow.InvoiceNumber));
				if (couCredits > 0)
				{
					sb.Append(CommonTranslations.AND.ToLower() + " ");
					sb.AppendLine(string.Format(Translate("CountCredits", "{0} Gutschriften"), couCredits));
				}
				sb.AppendLine(Translate("DeleteNow", "jetzt Löschen?"));
			}
			if (frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.Delete, sb.ToString(), frmQuestionBox.QuestionPictures.Question) == DialogResult.Yes)
			{
				if (original)
				{
					// Documents are deleted first. If that fails, the method returns and no row is
					// touched.
					if (!DocumentsList.DeleteAllDocuments())
						return;
				}
				// Rows created in this session are removed from both the grid and the table.
				// Stored rows are struck through in red and flagged IsDeleted, which
				// dtFiInvoice_ColumnChanging records in DelRows.
				foreach (FiInvoiceRow row in rows)
				{
					if (NewRows.Contains(row.ID))
					{
						foreach (DataGridViewRow gridRow in dgvInvoices.Rows)
						{
							if ((Guid)gridRow.Cells[colID.Index].Value == row.ID)
							{
								dgvInvoices.Rows.Remove(gridRow);
								break;
							}
						}
						NewRows.Remove(row.ID);
						dtFiInvoice.Rows.Remove(row);
					}
					else
					{
						foreach (DataGridViewRow gridRow in dgvInvoices.Rows)
						{
							if ((Guid)gridRow.Cells[colID.Index].Value == row.ID)
							{
								gridRow.DefaultCellStyle.ForeColor = Color.Red;
								gridRow.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 127, 127);
								gridRow.DefaultCellStyle.Font = new Font(dgvInvoices.DefaultCellStyle.Font, FontStyle.Strikeout);
								break;
							}
						}
						row.IsDeleted = true;
						row.SetCalculatedTillNull();
					}
				}
				// When no parts remain, the original loses its split flag.
				if (DtInvoiceSplitCount == 0 && financeRow.IsSplitted && !financeRow.IsDeleted)
					financeRow.IsSplitted = false;
				CalcMonthlyRate(financeRow);
				// If the grid is empty or row 0 is already selected, financeRow is shown directly;
				// otherwise selecting row 0 switches to it.
				if (dgvInvoices.Rows.Count == 0 || dgvInvoices.Rows[0].Selected)
					ShowData(financeRow);
				else
					dgvInvoices.Rows[0].Selected = true;
				EnableOK();
				// With one grid row or none left, the panel collapses and the "Ex" suffix is
				// removed before the normal window position is restored.
				if (dgvInvoices.RowCount <= 1 && !splitContainer1.Panel1Collapsed)
				{
					splitContainer1.Panel1Collapsed = true;
					if (Name.EndsWith("Ex"))
						this.Name = this.Name.Substring(0, this.Name.Length - 2);
					MekmUserSettings.UserSettings.RestoreWindowPosition(this);
				}
			}
		}

		/// <summary>
		/// Clears CalculatedTill and stores the row's ID under its own key in NeedReCalc, marking
		/// the row for recalculation.
		/// </summary>
		private void ResetCalculation(FiInvoiceRow row)
		{
			row.SetCalculatedTillNull();
			NeedReCalc[row.ID] = row.ID;
		}

		/// <summary>
		/// Setting the first column registers the row's ID in NewRows. Later changes to a new row,
		/// and to the Timestamp, LastChangeTime, LastChanger and ID columns, are not logged.
		/// </summary>
		private void dtFiInvoice_ColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
			if (e.Column.Ordinal == 0)
			{ //Result-Neuzeile
				NewRows.Add((Guid)(e.ProposedValue));
				return;
			}
			Guid reihenID = (Guid)e.Row[0];
			//spalte wird gesetzt, bevor die zeile eingefügt wird!!!
			if (NewRows.Contains(reihenID))
				return;
			if ((e.Column.ColumnName == "Timestamp") || (e.Column.ColumnName == "LastChangeTime") || (e.Column.ColumnName == "LastChanger") || (e.Column.ColumnName == "ID"))
				return;
			// Skips the case where the old value is DBNull and the new value prints as empty,
			// since DBNull.ToString() gives an empty string.
			if ((e.Row[e.Column].GetType() != typeof(System.DBNull)) || (e.ProposedValue.ToString().Length > 0))
			{
				try
				{
					//delete?
					if ((e.Column.ColumnName == "IsDeleted") && !e.Row.IsNull("IsDeleted") && ((bool)e.Row["IsDeleted"] == false) && (e.ProposedValue != null) && (e.ProposedValue.GetType() != typeof(DBNull)) && ((bool)e.ProposedValue))
					{
						Guid? newModuleID = null;
						try { newModuleID = (Guid)e.Row["ModulID"]; }
						catch { }
						DelRows.Add(reihenID, newModuleID);
						return;
					}
				}
				catch (Exception ex)
				{
					if (Debugger.IsAttached)
						throw new Exception(ex.Message, ex);
				}
				// RentCalculatedTill changes are not logged.
				if (e.Column.ColumnName == "RentCalculatedTill")
					return;
				//update
				if (e.Row[e.Column].ToString() != e.ProposedValue.ToString())
				{
					object oldValue = e.Row[e.Column];
					object newValue = e.ProposedValue;
					if (oldValue.GetType() == typeof(string))
					{
						string s = (string)oldValue;
						if (s.Length > 7999)
							oldValue = s.Substring(0, 7996) + "...";
					}
					if (newValue.GetType() == typeof(string))
					{
						string s = (string)newValue;
						if (s.Length > 7999)
							newValue = s.Substring(0, 7996) + "...";
					}
					Guid? newModuleID = null;
					try { newModuleID = (Guid)e.Row["ModulID"]; }
					catch { }
					Changes.Add(new Change(reihenID, newModuleID, dtFiInvoice.TableName + "." + e.Column.ColumnName, oldValue, newValue));
				}
			}
		}
	}
}
