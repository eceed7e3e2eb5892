using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MEKM3;
using ValsaRa.DataSetDfinanceTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The finance part: the invoices of the modules and scopes (FiInvoice) with their splits and
    /// credit notes, their monthly items (FiItems) and the finance state of the modules.
    /// </summary>
    public class MekmDfinance : IDisposable
    {
        /// <summary>The ModulID of an invoice that belongs to a scope only, not to a module.</summary>
        public static readonly Guid NoModul = Guid.Empty;

        public readonly FiInvoiceTableAdapter taFinance = new FiInvoiceTableAdapter();
        public readonly FiInvoiceViewTableAdapter taFinanceView = new FiInvoiceViewTableAdapter();
        public readonly FiItemsViewTableAdapter taItemsView = new FiItemsViewTableAdapter();
        public readonly DxModulesStateFinanceViewTableAdapter taDxModulesStateFinanceView = new DxModulesStateFinanceViewTableAdapter();
        private readonly DxModulesStateFinanceTimestampsTableAdapter taDxModulesStateFinanceTimestamps = new DxModulesStateFinanceTimestampsTableAdapter();

        public MekmDfinance(SqlConnection Connection)
        {
            taFinance.Connection = Connection;
            taFinanceView.Connection = Connection;
            taItemsView.Connection = Connection;
            taDxModulesStateFinanceView.Connection = Connection;
            taDxModulesStateFinanceTimestamps.Connection = Connection;
            // The views merge the changed rows into those already shown.
            taFinanceView.ClearBeforeFill = false;
            taItemsView.ClearBeforeFill = false;
            taDxModulesStateFinanceView.ClearBeforeFill = false;
        }

        /// <summary>The newest row versions of the modules and of their finance state.</summary>
        public DataSetDfinance.DxModulesStateFinanceTimestampsRow GetDxModulesStateFinanceTimestamps()
        {
            DataSetDfinance.DxModulesStateFinanceTimestampsDataTable dt = taDxModulesStateFinanceTimestamps.GetData();
            return dt.Count > 0 ? dt[0] : null;
        }

        public int CountInvoicesByModulID(Guid ModulID)
        {
            return taFinance.CountByModulID(ModulID);
        }

        /// <summary>The documents attached to the (not deleted) invoices of the module.</summary>
        public int CountDocumentsByModulID(Guid ModulID)
        {
            return taFinance.CountDocumentsByModulID(ModulID, (byte)DocumentTypes.Invoice);
        }

        /// <summary>
        /// Deletes the invoices of the module with their documents (the step traces each one; the
        /// progress bar shows how far it is).
        /// </summary>
        public void DeleteAllInvoicedAndDocumentsByModulID(MekmDt.ManualStep step, MekmDoc Doc, MekmDt Dt, ProgressBar progressBar, Guid ModulID, Guid User)
        {
            DataSetDfinance.FiInvoiceDataTable dt = taFinance.GetDataByModulID(ModulID);
            if (progressBar != null)
            {
                progressBar.Minimum = 0;
                progressBar.Maximum = Math.Max(dt.Count, 1);
                progressBar.Value = 0;
            }
            foreach (DataSetDfinance.FiInvoiceRow row in dt)
            {
                Doc.DeleteAllDocuments(row.ID, DocumentTypes.Invoice, User);
                taFinance.SetDeleted(User, row.ID);
                step?.AddManualTrace("IsDeleted", row.ID, false, true);
                if (progressBar != null)
                {
                    progressBar.Value = Math.Min(progressBar.Value + 1, progressBar.Maximum);
                    Application.DoEvents();
                }
            }
        }

        public void Dispose()
        {
            taFinance.Dispose();
            taFinanceView.Dispose();
            taItemsView.Dispose();
            taDxModulesStateFinanceView.Dispose();
            taDxModulesStateFinanceTimestamps.Dispose();
        }
    }

    public partial class DataSetDfinance
    {
        /// <summary>The kinds of the invoice period (FiInvoice.Period); 2 or more is a number of months.</summary>
        public enum PeriodValue
        {
            Splitting = -3,
            RunningReceived = -2,
            RunningInvoiced = -1,
            Immediately = 0,
            OneTime = 1
        }

        public partial class FiInvoiceDataTable
        {
            public void AddFiInvoiceRow(FiInvoiceRow row)
            {
                this.Rows.Add(row);
            }

            public FiInvoiceRow AddFiInvoiceRow(Guid ID, byte[] Timestamp, bool IsDeleted, Guid ModulID, DateTime CreationTime, Guid Creator, DateTime LastChangeTime, Guid LastChanger, int Nr,
                DateTime InvoiceDate, string InvoiceName, string InvoiceDescription, string InvoicingPerson, string InvoicingCompany, string InvoiceNumber, int SplittNr, bool IsSplitted,
                Guid SplittedFrom, Guid CreditFrom, int CostType, bool DoNotInvoice, int Period, int Amount, int MonthlyRate, DateTime ValueDate, DateTime CalculatedTill, DateTime DeactivatedFrom,
                int AltAmount, int AltAmountType, string Notes, Guid? DocumentID, bool Invoiced)
            {
                FiInvoiceRow row = (FiInvoiceRow)this.NewRow();
                row.ItemArray = new object[] { ID, Timestamp, IsDeleted, ModulID, CreationTime, Creator, LastChangeTime, LastChanger, Nr, InvoiceDate, InvoiceName, InvoiceDescription,
                    InvoicingPerson, InvoicingCompany, InvoiceNumber, SplittNr, IsSplitted, SplittedFrom, CreditFrom, CostType, DoNotInvoice, Period, Amount, MonthlyRate, ValueDate,
                    CalculatedTill, DeactivatedFrom, AltAmount, AltAmountType, Notes, DocumentID, Invoiced };
                this.Rows.Add(row);
                return row;
            }
        }
    }
}
