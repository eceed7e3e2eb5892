/*
 * Handles edits on the invoice form. Each control's handler writes the new value into editRow, the
 * row being edited. When editRow is a main invoice row, the value also goes into its credit rows
 * (rows whose CreditFrom holds its ID) or into the other non-credit rows of dtFiInvoice. Most
 * handlers return at once while the shared initializing flag is set, and code that changes
 * controls itself sets that flag around the change so their handlers do not run again. Amount
 * edits go through SetAmount, which converts the entered unit to a currency amount and keeps
 * credits within their invoice; period edits go through CalcPeriod. Most handlers end with
 * EnableOK, which re-checks all rows, colours faults and sets the OK button.
 */
using System;
using System.Data;
using System.Drawing;
using MEKM3;
using MEKM3;
using ValsaRa;
using MekmTranslator;
using System.Windows.Forms;
using System.ComponentModel;

namespace MEKM3
{
  public partial class frmModulFinance : TransForm
  {
    /// <summary>
    /// Restores every grid row to the grid's default back colour, so marks from an earlier EnableOK
    /// pass are gone before new ones are set.
    /// </summary>
    private void UnmarkAllRows()
    {
      foreach (DataGridViewRow row in dgvInvoices.Rows)
      {
        row.DefaultCellStyle.BackColor = dgvInvoices.DefaultCellStyle.BackColor;
      }
    }

    /// <summary>
    /// Colours each grid row whose ID column holds the given ID light red; the loop checks every
    /// row, so all rows with that ID are marked.
    /// </summary>
    private void MarkRow(Guid ID)
    {
      foreach (DataGridViewRow row in dgvInvoices.Rows)
      {
        if ((Guid)row.Cells[colID.Index].Value == ID) row.DefaultCellStyle.BackColor = Color.FromArgb(255, 176, 176);
      }
    }

    /// <summary>
    /// Checks the invoice and its rows and enables OK only if no check fails. A fault in editRow
    /// colours the field's label; a fault in any other row colours that row in the grid.
    /// </summary>
    private void EnableOK()
    {
      bool FormOk = true;

      UnmarkAllRows();

      lblModul.BackColor =
      lblModulOrScope.BackColor =
      lblCompany.BackColor =
      lblInvoiceNr.BackColor =
      lblCostType.BackColor =
      lblAmount.BackColor = Color.Empty;

      if (financeRow.IsDeleted)
      {
        btnOK.Enabled = true;
        return;
      }
      // With a single row, every required field of financeRow is checked, and faults go to the
      // labels only.
      if (DtInvoiceCount == 1)
      {
        if (financeRow.ModulID == MekmDfinance.NoModul)
        {
          FormOk = false;
          lblModul.BackColor =
          lblModulOrScope.BackColor = Color.FromArgb(255, 176, 176);
        }
        if (financeRow.InvoicingCompany.Trim() == "")
        {
          FormOk = false;
          lblCompany.BackColor = Color.FromArgb(255, 176, 176);
        }
        if (financeRow.InvoiceNumber.Trim() == "")
        {
          FormOk = false;
          lblInvoiceNr.BackColor = Color.FromArgb(255, 176, 176);
        }
        if (financeRow.CostType == 0)
        {
          FormOk = false;
          lblCostType.BackColor = Color.FromArgb(255, 176, 176);
        }
        if (financeRow.Amount == 0)
        {
          FormOk = false;
          lblAmount.BackColor = Color.FromArgb(255, 176, 176);
        }
      }
      else
      {
        // With several rows, financeRow is checked here only for company, number and amount;
        // module and cost type are checked per split row in the loop below.
        if (financeRow.InvoicingCompany.Trim() == "")
        {
          FormOk = false;
          if (editRow.ID == financeRow.ID) lblCompany.BackColor = Color.FromArgb(255, 176, 176);
          else MarkRow(financeRow.ID);
        }
        if (financeRow.InvoiceNumber.Trim() == "")
        {
          FormOk = false;
          if (editRow.ID == financeRow.ID) lblInvoiceNr.BackColor = Color.FromArgb(255, 176, 176);
          else MarkRow(financeRow.ID);
        }
        if (financeRow.Amount == 0)
        {
          FormOk = false;
          if (editRow.ID == financeRow.ID) lblAmount.BackColor = Color.FromArgb(255, 176, 176);
          else MarkRow(financeRow.ID);
        }

        bool IsSplitted = false;
        int SumSplittedAmounts = 0;

        // Rows flagged IsSplitted skip the company and number checks. Rows with SplittNr above
        // zero need a module (unless DoNotInvoice) and a cost type, and their amounts are summed
        // for the split check.
        foreach (DataSetDfinance.FiInvoiceRow invRow in dtFiInvoice.Rows)
        {
          if (!invRow.IsDeleted)
          {
            if (invRow.IsSplitted) IsSplitted = true;
            else
            {
              if (invRow.InvoicingCompany.Trim() == "")
              {
                FormOk = false;
                if (editRow.ID == invRow.ID) lblCompany.BackColor = Color.FromArgb(255, 176, 176);
                else MarkRow(invRow.ID);
              }

              if (invRow.InvoiceNumber.Trim() == "")
              {
                FormOk = false;
                if (editRow.ID == invRow.ID) lblInvoiceNr.BackColor = Color.FromArgb(255, 176, 176);
                else MarkRow(invRow.ID);
              }
            }
            if (invRow.SplittNr > 0)
            {
              if (invRow.ModulID == MekmDfinance.NoModul && !invRow.DoNotInvoice)
              {
                FormOk = false;
                if (editRow.ID == invRow.ID) lblModul.BackColor = lblModulOrScope.BackColor = Color.FromArgb(255, 176, 176);
                else MarkRow(invRow.ID);
              }

              if (invRow.CostType == 0)
              {
                FormOk = false;
                if (editRow.ID == invRow.ID) lblCostType.BackColor = Color.FromArgb(255, 176, 176);
                else MarkRow(invRow.ID);
              }

              SumSplittedAmounts += invRow.Amount;
            }
          }
        }
        // If any row is split, the split amounts must add up to financeRow.Amount. With an amount
        // of 10000 and splits of 6000 and 3000, the sum is 9000, so OK stays disabled. Every live
        // row with SplittNr of zero or more is then marked, including rows the sum did not count.
        if (IsSplitted && financeRow.Amount != SumSplittedAmounts)
        {
          FormOk = false;

          foreach (DataSetDfinance.FiInvoiceRow invRow in dtFiInvoice.Rows)
          {
            if (!invRow.IsDeleted && invRow.SplittNr >= 0)
            {
              if (invRow.ID == editRow.ID) lblAmount.BackColor = Color.FromArgb(255, 176, 176);
              else MarkRow(invRow.ID);
            }
          }
        }
      }
      btnOK.Enabled = FormOk;
    }

    private void tvcmbModules_KeyDown(object sender, KeyEventArgs e)
    {
      // Clearing the module with Delete or Backspace is honoured only for rows marked
      // DoNotInvoice, which the split check in EnableOK lets pass without a module.
      if (editRow.DoNotInvoice)
      {
        if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
        {
          tvcmbModules.SelectedElementID = null;
          editRow.ModulID = MekmDfinance.NoModul;
        }
      }
    }

    /// <summary>
    /// The chosen module goes to editRow and to every credit row pointing at it, with NoModul used
    /// when SelectedElementID is null; each of these rows gets ResetCalculation.
    /// </summary>
    private void tvcmbModules_SelectedIDChanged(object sender, EventArgs e)
    {
      if (initializing) return;

      foreach (DataSetDfinance.FiInvoiceRow invRow in dtFiInvoice.Select("CreditFrom='" + editRow.ID.ToString() + "'"))
      {
        invRow.ModulID = SelectedElementID ?? MekmDfinance.NoModul;
        ResetCalculation(invRow);
      }

      editRow.ModulID = SelectedElementID ?? MekmDfinance.NoModul;
      ResetCalculation(editRow);

      // Rights and the split, delete and deactivate controls are refreshed only when the main row
      // itself changed its module.
      if (editRow == financeRow)
      {
        SetRights(financeRow);

        cmbSplit.Enabled = !financeRow.IsSplitted && maySplitAddEdit;
        picSplitLocked.Visible = !maySplitAddEdit;

        // Delete needs permission plus either more than one grid row or an invoice that is not
        // new.
        btnDelete.Enabled = mayInvoiceDelete && (dgvInvoices.RowCount > 1 || !isNewInvoice);
        picDeleteLocked.Visible = !mayInvoiceDelete;

        EnableDeactivateNow();
      }
      EnableOK();
    }

    private void txtInvoiceName_EditEnd(object sender, CancelEventArgs e)
    {
      if (initializing) return;
      editRow.InvoiceName = txtInvoiceName.Text;
      // The name is also passed to DocumentsList.ElementName.
      DocumentsList.ElementName = txtInvoiceName.Text;
      EnableOK();
    }

    private void icmbCompany_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (initializing) return;
      // A credit row takes the company on its own. If its name is blank and both number and
      // company are set, the name box is filled as "number (company)"; only the text box is set
      // here, not the row's name.
      if (!editRow.IsCreditFromNull()) // Einzelgutschrift
      {
        editRow.InvoicingCompany = icmbCompany.SelectedValue;
        if (editRow.InvoiceName.Trim() == "" && editRow.InvoiceNumber.Trim() != "" && editRow.InvoicingCompany.Trim() != "")
          txtInvoiceName.Text = editRow.InvoiceNumber + " (" + editRow.InvoicingCompany + ")";
      }
      else
      {
        // For a non-credit row, the company goes to every non-credit row and to any credit row
        // that still holds the old company; credits with a company of their own keep it. The name
        // box is filled from each matching row with a blank name, so the last such row wins.
        string oldCompany = editRow.InvoicingCompany;
        foreach (DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Rows)
        {
          if (r.IsCreditFromNull() || r.InvoicingCompany == oldCompany)
          {
            r.InvoicingCompany = icmbCompany.SelectedValue;
            if (r.InvoiceName.Trim() == "" && r.InvoiceNumber.Trim() != "" && r.InvoicingCompany.Trim() != "")
              txtInvoiceName.Text = r.InvoiceNumber + " (" + r.InvoicingCompany + ")";
          }
        }
      }
      EnableOK();
    }

    private void txtPersonName_EditEnd(object sender, CancelEventArgs e)
    {
      if (initializing) return;
      if (!editRow.IsCreditFromNull())
      {
        editRow.InvoicingPerson = txtPersonName.Text;
      }
      else
      {
        // Same rule as for the company: non-credit rows always follow, and credit rows follow only
        // if they held the old person.
        string oldPerson = editRow.InvoicingPerson;
        foreach (DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Rows)
        {
          if (r.IsCreditFromNull() || r.InvoicingPerson == oldPerson)
          {
            r.InvoicingPerson = txtPersonName.Text;
          }
        }
      }
      EnableOK();
    }

    private void txtDescription_EditEnd(object sender, CancelEventArgs e)
    {
      if (initializing) return;
      editRow.InvoiceDescription = txtDescription.Text;
      EnableOK();
    }

    private void txtInvoiceNr_EditEnd(object sender, CancelEventArgs e)
    {
      if (initializing) return;

      if (!editRow.IsCreditFromNull()) // Einzelgutschrift
      {
        editRow.InvoiceNumber = txtInvoiceNr.Text;
        if (editRow.InvoiceName.Trim() == "" && editRow.InvoiceNumber.Trim() != "" && editRow.InvoicingCompany.Trim() != "")
          txtInvoiceName.Text = editRow.InvoiceNumber + " (" + editRow.InvoicingCompany + ")";
      }
      else
      {
        // Unlike company and person, the number goes to non-credit rows only; credit rows keep
        // their own numbers.
        foreach (DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Rows)
        {
          if (r.IsCreditFromNull())
          {
            r.InvoiceNumber = txtInvoiceNr.Text;
            if (r.InvoiceName.Trim() == "" && r.InvoiceNumber.Trim() != "" && r.InvoicingCompany.Trim() != "")
              txtInvoiceName.Text = r.InvoiceNumber + " (" + r.InvoicingCompany + ")";
          }
        }
      }
      EnableOK();
    }

    private void dtpInvoiceDate_EditEnd(object sender, CancelEventArgs e)
    {
      if (initializing) return;

      if (!editRow.IsCreditFromNull()) // Einzelgutschrift
      {
        editRow.InvoiceDate = dtpInvoiceDate.Value;
      }
      else
      {
      // The value date is the first day of the month after the invoice date; an invoice on the
      // 15th gives the 1st of the next month. It is compared with editRow only, and a change there
      // moves the value date of every row.
      var valueDate = new DateTime(dtpInvoiceDate.Value.Year, dtpInvoiceDate.Value.Month, 1).AddMonths(1);
      var valueChanged = editRow.ValueDate != valueDate;

        foreach (DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Rows)
        {
          // Only non-credit rows take the new invoice date, but every row, credits included, takes
          // the new value date.
          if (r.IsCreditFromNull())
          {
            r.InvoiceDate = dtpInvoiceDate.Value;
          }
          if (valueChanged)
          {
            r.ValueDate = valueDate;
            // A row with a fixed term of more than one month ends Period - 1 months after the
            // value date; Period 12 ends 11 months later.
            if (r.Period > 1)
            {
              r.DeactivatedFrom = r.ValueDate.AddMonths(r.Period - 1);
            }
            ResetCalculation(r);
          }
        }
      }
      EnableOK();
    }

    private void btnSetRest_Click(object sender, EventArgs e)
    {
      // The Tag holds an amount in hundredths, which is why numAmount receives it divided by 100.
      int Value = (int)btnSetRest.Tag;
      if (SetAmount(Value))
      {
        numAmount.SaveSetValueBetweenMinMax((decimal)Value / 100M);
        // For a non-credit row, the percent box shows its share of financeRow: 2500 of 10000 gives
        // 25. The step is skipped when financeRow.AltAmount is zero, so there is no division by
        // zero.
        if (financeRow.AltAmount != 0 && editRow.IsCreditFromNull()) numAmountPercent.SaveSetValueBetweenMinMax(((decimal)editRow.AltAmount * 100M) / financeRow.AltAmount);
        EnableOK();
      }
    }

    private void cmbAltAmountUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The label and unit name are set before the initializing check, so they follow the unit
      // even while the form is being filled.
      lblOriginalAmount.Visible = cmbAltAmountUnit.SelectedUnit != ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Original_EUR;

      numAmount.Unit = cmbAltAmountUnit.SelectedUnitName;

      if (initializing) return;

      foreach (DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Rows)
      {
        // Every row, credits included, takes the unit. Amount is AltAmount times the unit price
        // over 1000, computed in long so the product cannot overflow int before the division: 5000
        // × 150 / 1000 = 750. For other units, Amount equals AltAmount.
        r.AltAmountType = (byte)cmbAltAmountUnit.SelectedUnit;

        switch (cmbAltAmountUnit.SelectedUnit)
        {
          case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Liter_Diesel:
            r.Amount = (int)((long)r.AltAmount * MekmDatabaseSettings.DatabaseSettins.Finance.PriceDiesel / 1000);
            break;
          case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kg_Gas:
            r.Amount = (int)((long)r.AltAmount * MekmDatabaseSettings.DatabaseSettins.Finance.PriceGas / 1000);
            break;
          case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kWh_Strom:
            r.Amount = (int)((long)r.AltAmount * MekmDatabaseSettings.DatabaseSettins.Finance.PriceStrom / 1000);
            break;
          default:
            r.Amount = r.AltAmount;
            break;
        }
      }
      // Re-runs the amount edit so SetAmount checks the credit limits again and recalculates the
      // monthly rate for the new unit.
      dgvInvoices.Refresh();
      dgvInvoices.AutoResizeColumns();
      numAmount_EditEnd(null, null);
    }

    /// <summary>
    /// Only previews the converted amount while typing; no row changes. Value × price / 10 matches
    /// AltAmount × price / 1000 in SetAmount, because AltAmount is Value × 100: 50 × 150 / 10 =
    /// 750. The cast truncates.
    /// </summary>
    private void numAmount_ValueChanged(object sender, EventArgs e)
    {
      switch (cmbAltAmountUnit.SelectedUnit)
      {
        case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Liter_Diesel:
          lblOriginalAmount.Text = FormatCurrency((int)(numAmount.Value * MekmDatabaseSettings.DatabaseSettins.Finance.PriceDiesel / 10M));
          break;
        case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kg_Gas:
          lblOriginalAmount.Text = FormatCurrency((int)(numAmount.Value * MekmDatabaseSettings.DatabaseSettins.Finance.PriceGas / 10M));
          break;
        case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kWh_Strom:
          lblOriginalAmount.Text = FormatCurrency((int)(numAmount.Value * MekmDatabaseSettings.DatabaseSettins.Finance.PriceStrom / 10M));
          break;
        default:
          lblOriginalAmount.Text = FormatCurrency((int)(numAmount.Value * 100M));
          break;
      }
    }

    private void numAmount_EditEnd(object sender, CancelEventArgs e)
    {
      if (initializing) return;
      // The entered value is turned into hundredths, so 12.34 becomes 1234.
      if (SetAmount((int)(numAmount.Value * 100M)))
      {
        if (financeRow.AltAmount != 0 && editRow.IsCreditFromNull()) numAmountPercent.SaveSetValueBetweenMinMax(((decimal)editRow.AltAmount * 100M) / financeRow.AltAmount);
        EnableOK();
      }
    }

    /// <summary>
    /// Stores an amount in hundredths of the selected unit into editRow and converts it to Amount,
    /// keeping credits within their invoice. It returns false when the value had to be corrected;
    /// editRow and numAmount then hold the corrected value, and the caller skips its own follow-up
    /// updates.
    /// </summary>
    private bool SetAmount(int AltAmount)
    {
      if (editRow.IsCreditFromNull())
      {
        int Amount = 0;
        int AltAmounts = 0;

        // Credit amounts are stored negative, so the sums are negated to give the positive total
        // already credited.
        foreach (DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Select("CreditFrom='" + editRow.ID.ToString() + "'")) // alle Gutschriften
        {
          Amount += r.Amount;
          AltAmounts += r.AltAmount;
        }

        Amount *= -1;
        AltAmounts *= -1;

        // The invoice may not drop below its credits. With credits of 3000 and 2000, an entry of
        // 4000 is refused and editRow is reset to 5000.
        if (AltAmounts > AltAmount)
        {
          frmInfoBox.ShowDialog(this, lblAmount.Text, string.Format(Translate("CreditExceedAmount", "Der Gesamtbetrag ({0}) darf nicht kleiner\nals die Summe aller Gutschriften ({1}) sein!"),
            FormatAltCurrency(AltAmount), FormatAltCurrency(AltAmounts)), frmInfoBox.InfoIcons.Hand);
          editRow.AltAmount = AltAmounts;
          editRow.Amount = Amount;
          lblOriginalAmount.Text = FormatCurrency(Amount);
          numAmount.SaveSetValueBetweenMinMax((decimal)AltAmounts / 100);
          return false;
        }
        else
        {
          editRow.AltAmount = AltAmount;
          switch (cmbAltAmountUnit.SelectedUnit)
          {
            case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Liter_Diesel:
              editRow.Amount = (int)((long)AltAmount * MekmDatabaseSettings.DatabaseSettins.Finance.PriceDiesel / 1000);
              break;
            case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kg_Gas:
              editRow.Amount = (int)((long)AltAmount * MekmDatabaseSettings.DatabaseSettins.Finance.PriceGas / 1000);
              break;
            case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kWh_Strom:
              editRow.Amount = (int)((long)AltAmount * MekmDatabaseSettings.DatabaseSettins.Finance.PriceStrom / 1000);
              break;
            default:
              editRow.Amount = AltAmount;
              break;
          }
          lblOriginalAmount.Text = FormatCurrency(editRow.Amount);
          CalcMonthlyRate(editRow);
        }
      }
      else // Einzelgutschrift
      {
        int Amount = 0;
        int AltAmount2 = 0;

        // For a credit row, the other credits of the same invoice are summed, leaving this row out
        // so its old value is not counted twice.
        foreach (DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Select("CreditFrom='" + editRow.CreditFrom.ToString() + "'")) // alle Gutschriften zum Ursprungsjob
        {
          if (r.ID != editRow.ID)
          {
            Amount += r.Amount;
            AltAmount2 += r.AltAmount;
          }
        }

        Amount *= -1;
        AltAmount2 *= -1;

        DataSetDfinance.FiInvoiceRow orgRow = dtFiInvoice.FindByID(editRow.CreditFrom);
        if (orgRow == null)
        {
          frmErrorBox.ShowDialog(this, ErrorNums.MissingParameters, btnCredit.Text, Translate("CreditFromNotFound", "Zugehörige Rechnung nicht gefunden!"));
          editRow.Amount = 0;
          editRow.AltAmount = 0;
          lblOriginalAmount.Text = FormatCurrency(0);
          numAmount.SaveSetValueBetweenMinMax(0);
          return false;
        }

        // All credits together may not exceed the invoice. With an invoice of 10000 and other
        // credits of 6000, an entry of 5000 gives 11000, so the credit is capped at the remaining
        // 4000, stored as -4000.
        if (AltAmount2 + AltAmount > orgRow.AltAmount)
        {
          frmInfoBox.ShowDialog(this, lblAmount.Text, string.Format(Translate("CreditToHigh", "Die Summe aller Gutschriften ({0}) darf\nnicht größer als der Rechnungsbetrag ({1}) sein!"), FormatAltCurrency(AltAmount2 + AltAmount), FormatAltCurrency(orgRow.AltAmount)), frmInfoBox.InfoIcons.Hand);
          editRow.Amount = -1 * (orgRow.Amount - Amount);
          editRow.AltAmount = -1 * (orgRow.AltAmount - AltAmount2);
          lblOriginalAmount.Text = FormatCurrency(editRow.Amount);
          numAmount.SaveSetValueBetweenMinMax((decimal)(orgRow.AltAmount - AltAmount2) / 100);
          return false;
        }
        else
        {
          // Credits are stored with a negative sign. The invoice's monthly rate is recalculated
          // too, because its credits changed.
          editRow.AltAmount = -1 * AltAmount;
          switch (cmbAltAmountUnit.SelectedUnit)
          {
            case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Liter_Diesel:
              editRow.Amount = -1 * (int)((long)AltAmount * MekmDatabaseSettings.DatabaseSettins.Finance.PriceDiesel / 1000);
              break;
            case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kg_Gas:
              editRow.Amount = -1 * (int)((long)AltAmount * MekmDatabaseSettings.DatabaseSettins.Finance.PriceGas / 1000);
              break;
            case ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kWh_Strom:
              editRow.Amount = -1 * (int)((long)AltAmount * MekmDatabaseSettings.DatabaseSettins.Finance.PriceStrom / 1000);
              break;
            default:
              editRow.Amount = -1 * AltAmount;
              break;
          }
          lblOriginalAmount.Text = FormatCurrency(editRow.Amount);
          CalcMonthlyRate(editRow);
          CalcMonthlyRate(orgRow);
        }
      }
      return true;
    }

    private void numAmountPercent_EditEnd(object sender, CancelEventArgs e)
    {
      if (initializing) return;
      // The percent is taken of financeRow.AltAmount and truncated, so 33 percent of 10000 gives
      // 3300.
      if (SetAmount((int)(financeRow.AltAmount * numAmountPercent.Value / 100M)))
      {
        numAmount.SaveSetValueBetweenMinMax((decimal)editRow.AltAmount / 100);
        EnableOK();
      }
    }

    private void cmbCostType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (initializing) return;
      CostType ct = (CostType)cmbCostType.SelectedItem;

      // A null selection changes nothing; otherwise credit rows take the same cost type as
      // editRow.
      if (ct != null)
      {
        foreach (DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Select("CreditFrom='" + editRow.ID.ToString() + "'"))
        {
          r.CostType = ct.ID;
          ResetCalculation(r);
        }
        ResetCalculation(editRow);
        editRow.CostType = ct.ID;
        EnableOK();
      }
    }

    private void chkDoNotInvoice_CheckedChanged(object sender, EventArgs e)
    {
      if (initializing) return;

      // Credit rows take the same flag as editRow.
      foreach (DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Select("CreditFrom='" + editRow.ID.ToString() + "'"))
      {
        r.DoNotInvoice = chkDoNotInvoice.Checked;
        ResetCalculation(r);
      }
      ResetCalculation(editRow);
      editRow.DoNotInvoice = chkDoNotInvoice.Checked;

      EnableOK();

      // A row that is not invoiced is fixed to a one-time period with no monthly rate. Setting
      // cmbPeriod here can raise its change handler, which runs CalcPeriod before the texts below
      // are cleared.
      if (chkDoNotInvoice.Checked)
      {
        txtMonthlyRate.Text = "";

        cmbPeriod.SelectedIndex = (int)CmbPeriodValues.Directly;
        numPeriod.Visible = cmbPeriodUnit.Visible = false;
        cmbPeriod.Enabled = false;
        btnDeactivateNow.Enabled = false;
        txtDeactivatedFrom.Text = "";
        txtDeactivatedFrom.ForeColor = SystemColors.GrayText;
      }
      else
      {
        cmbPeriod.Enabled = true;
        btnDeactivateNow.Enabled = true;
        // ShowData(editRow) refills the period controls from the row once they are enabled again.
        ShowData(editRow);
      }
    }

    /// <summary>
    /// Turns the period combo and count into editRow.Period and an end date, then passes both to
    /// the credit rows. The fixed choices store codes from -3 to 1, where 1 means one-time; any
    /// other choice stores the term in months.
    /// </summary>
    private void CalcPeriod()
    {
      DateTime? newDeactivateDate = null;

      switch ((CmbPeriodValues)cmbPeriod.SelectedIndex)
      {
        case CmbPeriodValues.FullService:
          editRow.Period = -3;
          numPeriod.Visible = cmbPeriodUnit.Visible = false;
          break;
        case CmbPeriodValues.MBV:
          editRow.Period = -2;
          numPeriod.Visible = cmbPeriodUnit.Visible = false;
          break;
        case CmbPeriodValues.Leasing:
          editRow.Period = -1;
          numPeriod.Visible = cmbPeriodUnit.Visible = false;
          break;
        case CmbPeriodValues.Rent:
          editRow.Period = 0;
          numPeriod.Visible = cmbPeriodUnit.Visible = false;
          break;
        case CmbPeriodValues.Directly:
          editRow.Period = 1;
          numPeriod.Visible = cmbPeriodUnit.Visible = false;
          break;
        default:
          numPeriod.Visible = cmbPeriodUnit.Visible = true;
          int cnt = (int)numPeriod.Value;
          // Unit index 1 counts years, so 2 years give 24 months.
          if (cmbPeriodUnit.SelectedIndex == 1) cnt *= 12;
          // A term of one month or less is treated as one-time. The initializing flag is set so
          // that switching the combo does not re-enter this method through its change handler.
          if (cnt <= 1)
          {
            initializing = true;
            try
            {
              cmbPeriod.SelectedIndex = (int)CmbPeriodValues.Directly;
            }
            finally
            {
              initializing = false;
            }
            editRow.Period = 1;
          }
          else
          {
            editRow.Period = cnt;
            // The term ends cnt - 1 months after the value date, so 24 months end 23 months later.
            newDeactivateDate = editRow.ValueDate.AddMonths(cnt - 1);
          }
          break;
      }

      EnableDeactivateNow();

      // Without an end date, the text shows one-time for Period 1 and running for the codes below
      // 1.
      if (!newDeactivateDate.HasValue)
      {
        editRow.SetDeactivatedFromNull();
        if (editRow.Period == 1) txtDeactivatedFrom.Text = Translate("one-time", "einmalig");
        else txtDeactivatedFrom.Text = Translate("running", "fortlaufend");
      }
      else
      {
        editRow.DeactivatedFrom = newDeactivateDate.Value;
        txtDeactivatedFrom.Text = newDeactivateDate.Value.ToShortDateString();
      }
      txtDeactivatedFrom.ForeColor = SystemColors.GrayText;

      // Credit rows take the same period and end date, and their calculation and monthly rate are
      // redone.
      foreach (DataSetDfinance.FiInvoiceRow r in dtFiInvoice.Select("CreditFrom='" + editRow.ID.ToString() + "'"))
      {
        r.Period = editRow.Period;
        if (newDeactivateDate.HasValue) r.DeactivatedFrom = newDeactivateDate.Value;
        else r.SetDeactivatedFromNull();
        ResetCalculation(r);
        CalcMonthlyRate(r);
      }

      CalcMonthlyRate(editRow);
    }

    private void EnableDeactivateNow()
    {
      // Only non-credit rows that are not one-time can be deactivated, and the lock icon shows
      // only when permission is missing; credit rows get neither.
      if (editRow.IsCreditFromNull())
      {
        btnDeactivateNow.Enabled = mayInvoiceDelete && editRow.Period != 1;
        picDeactivateNowLocked.Visible = !mayInvoiceDelete;
      }
      else
      {
        btnDeactivateNow.Enabled = false;
        picDeactivateNowLocked.Visible = false;
      }
    }

    private void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (initializing) return;

      // Amortization starts at one year. The guard keeps the unit handler from running CalcPeriod
      // before the preset is complete.
      if (cmbPeriod.SelectedIndex == (int)CmbPeriodValues.Amortization)
      {
          initializing = true;
          try
          {
              numPeriod.SaveSetValueBetweenMinMax(1);
              cmbPeriodUnit.SelectedIndex = 1;
          }
          finally
          {
              initializing = false;
          }
      }
      CalcPeriod();
      EnableOK();
    }

    private void numPeriod_EditEnd(object sender, CancelEventArgs e)
    {
      if (initializing) return;
      CalcPeriod();
      EnableOK();
    }

    private void cmbPeriodUnit_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (initializing) return;
      // Switching to months with a count of 1 or less would make the term one-time, so the count
      // is raised to 2.
      if (cmbPeriodUnit.SelectedIndex == 0 && (int)numPeriod.Value <= 1) numPeriod.SaveSetValueBetweenMinMax(2);
      CalcPeriod();
      EnableOK();
    }

    private void btnDeactivateNow_Click(object sender, EventArgs e)
    {
      if (initializing) return;
      // A one-time row has nothing to deactivate.
      if (editRow.Period == 1) return;

      using (frmModulFinanceDeactivate frm = new frmModulFinanceDeactivate())
      {
        if (!editRow.IsDeactivatedFromNull()) frm.DeactivateDate = editRow.DeactivatedFrom;

        // The dialog offers dates from the first of the month after the invoice date and, for a
        // fixed term, up to Period months later.
        frm.FirstDate = new DateTime(editRow.InvoiceDate.Year, editRow.InvoiceDate.Month, 1).AddMonths(1);
        if (editRow.Period >= 2) frm.LastDate = frm.FirstDate.AddMonths(editRow.Period);

        if (frm.ShowDialog(this) == DialogResult.OK)
        {
          ResetCalculation(editRow);
          if (!frm.DeactivateDate.HasValue)
          {
            editRow.SetDeactivatedFromNull();
            txtDeactivatedFrom.Text = Translate("running", "fortlaufend");
            txtDeactivatedFrom.ForeColor = SystemColors.GrayText;
          }
          else
          {
            editRow.DeactivatedFrom = frm.DeactivateDate.Value;
            txtDeactivatedFrom.Text = editRow.DeactivatedFrom.ToShortDateString();
            // A date before the end of the fixed term is shown in red. With Period 12 and an
            // invoice in month m, the term ends on the first of month m + 13, and any earlier date
            // is red. Rows with a running code (Period below 2) show any set date in red.
            if (editRow.Period >= 2)
            {
              DateTime lastDate = new DateTime(editRow.InvoiceDate.Year, editRow.InvoiceDate.Month, 1).AddMonths(1 + editRow.Period);
              txtDeactivatedFrom.ForeColor = (editRow.DeactivatedFrom < lastDate ? Color.Red : SystemColors.GrayText);
            }
            else txtDeactivatedFrom.ForeColor = Color.Red;
          }
        }
      }
    }
  }
}
