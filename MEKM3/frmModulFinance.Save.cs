using System;
using System.Data;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    public partial class frmModulFinance
    {
        /// <summary>
        /// Saves the invoice with its parts and credit notes and writes the collected changes to
        /// the trace log: one step for new rows, one for deleted rows, one for changed values.
        /// An unsplit invoice on a scope is refused, and a new invoice whose company and number
        /// already stand in the database is refused as well.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!financeRow.IsDeleted && !financeRow.IsSplitted && DtInvoiceSplitCount == 0 && IsScopeSelected)
            {
                frmInfoBox.ShowDialog(this, CommonTranslations.Invoice,
                    Translate("ButtonOKCannotUseScope", "Eine Rechnung, die einem Bereich zugeordnet ist, muss gesplittet sein!") + "\n" +
                    Translate("ButtonOKSplitOrUseModul", "Splitten Sie die Rechnung oder weisen Sie die Rechnung einem Modul zu."),
                    frmInfoBox.InfoIcons.Exclamation);
                return;
            }

            if (isNewInvoice && !financeRow.IsDeleted && InvoiceExists(financeRow))
            {
                frmInfoBox.ShowDialog(this, Translate("InvoiceAlreadyExists", "Rechnung existiert schon"),
                    string.Format(Translate("InvoiceAlreadyExistsText", "Eine Rechnung der Firma {0}\nmit der Rechnungsnummer {1}\nexistiert bereits!"), financeRow.InvoicingCompany, financeRow.InvoiceNumber) + "\n\n" +
                    Translate("SplittHint", "TIPP: Wenn Sie ein und dieselbe Rechnungsnummer\n(mit jeweils Teilbeträgen) mehrfach verwenden wollen,\nkönnen Sie die bereits vorhandene Rechnung splitten."),
                    frmInfoBox.InfoIcons.Exclamation);
                return;
            }

            DateTime now = DateTime.UtcNow;
            foreach (DataSetDfinance.FiInvoiceRow row in dtFiInvoice.Rows)
            {
                if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Added)
                {
                    row.LastChangeTime = now;
                    row.LastChanger = MekmDt.ActualUser;
                }
            }

            try
            {
                DataTable dtChanges = dtFiInvoice.GetChanges();
                database.Dfinance.taFinance.Update(dtFiInvoice);
                DocumentsList.Save(database.Doc);

                if (dtChanges != null)
                {
                    WriteTraceLog(now);
                }
            }
            catch (Exception ex)
            {
                // The window stays open with the edits, so saving can be tried again.
                frmErrorBox.ShowDialog(this, ErrorNums.CannotSave, Text, ex);
                return;
            }

            NewRows.Clear();
            DelRows.Clear();
            Changes.Clear();
            NeedReCalc.Clear();

            DialogResult = DialogResult.OK;
        }

        /// <summary>An invoice of the same company with the same number, not deleted, other than this one.</summary>
        private bool InvoiceExists(DataSetDfinance.FiInvoiceRow row)
        {
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(
                "SELECT COUNT(*) FROM dbo.FiInvoice WHERE (IsDeleted = 0) AND (InvoicingCompany = @InvoicingCompany) AND (InvoiceNumber = @InvoiceNumber) AND (ID <> @ID)", database.Connection))
            {
                cmd.Parameters.AddWithValue("@InvoicingCompany", row.InvoicingCompany);
                cmd.Parameters.AddWithValue("@InvoiceNumber", row.InvoiceNumber);
                cmd.Parameters.AddWithValue("@ID", row.ID);
                System.Data.ConnectionState oldState = database.Connection.State;
                // Opened only when closed, and closed again only then.
                if ((oldState & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open) database.Connection.Open();
                try
                {
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
                finally
                {
                    if ((oldState & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open) database.Connection.Close();
                }
            }
        }

        private void WriteTraceLog(DateTime timeStamp)
        {
            byte subTime = 0;

            if (NewRows.Count > 0)
            {
                Guid pkey = Guid.NewGuid();
                int rI = 0;
                database.Dt.InsertStep(pkey, timeStamp, subTime++, MekmDt.ActualUser, 1, (short)MekmDt.Tables.FiInvoice);
                foreach (Guid id in NewRows)
                {
                    DataSetDfinance.FiInvoiceRow row = dtFiInvoice.FindByID(id);
                    if (row == null) continue;
                    database.Dt.taTraceLog.Insert(pkey, rI++, id, row.ModulID, Guid.Empty, 0, "ID", "", "", false, false);
                    database.Dt.taTraceLog.Insert(pkey, rI++, id, row.ModulID, Guid.Empty, dtFiInvoice.Columns["InvoiceNumber"].Ordinal, "FiInvoice.InvoiceNumber", "", row.InvoiceNumber, false, false);
                }
            }

            if (DelRows.Count > 0)
            {
                Guid pkey = Guid.NewGuid();
                int rI = 0;
                database.Dt.InsertStep(pkey, timeStamp, subTime++, MekmDt.ActualUser, 2, (short)MekmDt.Tables.FiInvoice);
                foreach (var del in DelRows)
                {
                    database.Dt.taTraceLog.Insert(pkey, rI++, del.Key, del.Value, Guid.Empty, 0, "ID", "", "", false, false);
                }
            }

            if (Changes.Count > 0)
            {
                Guid pkey = Guid.NewGuid();
                int rI = 0;
                database.Dt.InsertStep(pkey, timeStamp, subTime++, MekmDt.ActualUser, 3, (short)MekmDt.Tables.FiInvoice);
                foreach (Change c in Changes)
                {
                    string column = c.Column.Substring(c.Column.IndexOf('.') + 1);
                    int ordinal = dtFiInvoice.Columns.Contains(column) ? dtFiInvoice.Columns[column].Ordinal : 0;
                    database.Dt.taTraceLog.Insert(pkey, rI++, c.RowID, c.ModulID, Guid.Empty, (int)MekmDt.TrOffset.Content + ordinal, c.Column, c.OldValue, c.NewValue, false, false);
                }
            }
        }
    }
}
