using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using ValsaRa;
using AlroLor;
using ErrorLogSources = ValsaRa.MekmDerror.ErrorLogSources;

namespace SolreVik
{
    public partial class MekmInternalWorkerFinanceCalc
    {
        /// <summary>
        /// The finance calculation: opens its own connection and finance objects, attaches the
        /// change notice and calculates at once; then again on every notice of a finance or
        /// module change and at least every hour (running invoices add a month). After an error
        /// it tries again after one minute; the first error of a row is reported.
        /// </summary>
        protected void WorkerThreadMain()
        {
            try
            {
                Connection = SqlEx.NewSqlConnection(SqlConnectionString);
                DfinanceCalc = new MekmDfinance(Connection);
                Derror = new MekmDerror(Connection);
                DsysConfig = new MekmDsysConfig(0, Connection);
                MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                WorkerState = WorkerStateType.Running;

                do
                {
                    if (WorkerMaintenance == false)
                    {
                        try
                        {
                            dsysConfigChanged = false;
                            Calculate();
                            errorCount = 0;
                        }
                        catch (ThreadAbortException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            errorCount++;
                            if (errorCount == 1)
                            {
                                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.InvoiceThreadError, WorkerMessageType.BackgroundError,
                                    ErrorLogSources.Invoice, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                            }
                        }
                    }
                    if (stoppWorker) break;
                    try { InvoiceChangedEvent.WaitOne(errorCount > 0 ? 60 * 1000 : 60 * 60 * 1000, false); } catch (Exception) { }
                }
                while (stoppWorker == false);
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.InvoiceThreadError, WorkerMessageType.Error,
                    ErrorLogSources.Invoice, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message, ex));
            }
            finally
            {
                try { MekmNotifyClient.Notify -= MekmNotifyClient_Notify; } catch { }
                TryDispose(DfinanceCalc);
                DfinanceCalc = null;
                TryDispose(Derror);
                Derror = null;
                TryDispose(DsysConfig);
                DsysConfig = null;
                TryDispose(Connection);
                Connection = null;
                WorkerState = WorkerStateType.Stopped;
            }
        }

        /// <summary>The finance month number: (year - 2000) * 12 + month, as FiItems.Month holds it.</summary>
        private static short FinanceMonth(DateTime date)
        {
            return (short)Math.Max(0, Math.Min((date.Year - 2000) * 12 + date.Month, short.MaxValue));
        }

        private class FiItem
        {
            public Guid ModulID;
            public short Month;
            public long Amount;
            public bool DoNotInvoice;
        }

        /// <summary>
        /// The monthly items of an invoice up to this month: once (immediately, one time) in the
        /// month of the value date; spread over the period's months (the monthly rate, the rest
        /// in the last month); running invoices with the monthly rate every month until the
        /// deactivation. A splitting invoice is carried by its splits; an invoice of a scope only
        /// (no module) has no module items.
        /// </summary>
        private static List<FiItem> InvoiceItems(DataSetDfinance.FiInvoiceRow invoice, short thisMonth)
        {
            List<FiItem> items = new List<FiItem>();
            if (invoice.IsDeleted || invoice.ModulID == MekmDfinance.NoModul || invoice.Period == (int)DataSetDfinance.PeriodValue.Splitting) return items;
            short first = FinanceMonth(invoice.ValueDate);
            short last = short.MaxValue;
            if (!invoice.IsDeactivatedFromNull())
            {
                last = FinanceMonth(invoice.DeactivatedFrom);
                // Deactivated from the 1st: that month no longer counts, except a fixed period's
                // own end (value date + Period - 1, as the invoice window sets it), its last paid month.
                if (invoice.DeactivatedFrom.Day == 1 && !(invoice.Period >= 2 && invoice.DeactivatedFrom == invoice.ValueDate.AddMonths(invoice.Period - 1))) last--;
            }
            if (invoice.Period == (int)DataSetDfinance.PeriodValue.RunningInvoiced || invoice.Period == (int)DataSetDfinance.PeriodValue.RunningReceived)
            {
                for (int m = first; m <= Math.Min((int)last, thisMonth); m++)
                {
                    items.Add(new FiItem { ModulID = invoice.ModulID, Month = (short)m, Amount = invoice.MonthlyRate, DoNotInvoice = invoice.DoNotInvoice });
                }
            }
            else if (invoice.Period >= 2)
            {
                long rate = invoice.MonthlyRate > 0 ? invoice.MonthlyRate : invoice.Amount / invoice.Period;
                for (int i = 0; i < invoice.Period && first + i <= last; i++)
                {
                    long amount = i == invoice.Period - 1 ? invoice.Amount - rate * (invoice.Period - 1) : rate;
                    items.Add(new FiItem { ModulID = invoice.ModulID, Month = (short)(first + i), Amount = amount, DoNotInvoice = invoice.DoNotInvoice });
                }
            }
            else
            {
                items.Add(new FiItem { ModulID = invoice.ModulID, Month = first, Amount = invoice.Amount, DoNotInvoice = invoice.DoNotInvoice });
            }
            return items;
        }

        /// <summary>
        /// Brings FiItems in line with the invoices (the items of a changed invoice are written
        /// anew, those of deleted invoices removed) and the totals of the modules in
        /// DxModulesStateFinance: the amounts to this month, those not to invoice, last month's
        /// amounts, the first and last month and the average amount per month.
        /// </summary>
        private void Calculate()
        {
            short thisMonth = FinanceMonth(DateTime.Now);
            Dictionary<Guid, List<FiItem>> wanted = new Dictionary<Guid, List<FiItem>>();
            using (DataSetDfinance.FiInvoiceDataTable invoices = DfinanceCalc.taFinance.GetData())
            {
                foreach (DataSetDfinance.FiInvoiceRow invoice in invoices)
                {
                    if (stoppWorker) return;
                    List<FiItem> items = InvoiceItems(invoice, thisMonth);
                    if (items.Count > 0) wanted[invoice.ID] = items;
                }
            }

            Connection.Open();
            try
            {
                Dictionary<Guid, List<FiItem>> stored = new Dictionary<Guid, List<FiItem>>();
                using (SqlCommand cmd = new SqlCommand("SELECT InvoiceID, ModulID, Month, Amount FROM FiItems ORDER BY InvoiceID, Month", Connection))
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Guid invoiceID = reader.GetGuid(0);
                        List<FiItem> items;
                        if (!stored.TryGetValue(invoiceID, out items)) stored[invoiceID] = items = new List<FiItem>();
                        items.Add(new FiItem { ModulID = reader.IsDBNull(1) ? Guid.Empty : reader.GetGuid(1), Month = Convert.ToInt16(reader.GetValue(2)), Amount = Convert.ToInt64(reader.GetValue(3)) });
                    }
                }

                List<Guid> changed = new List<Guid>();
                foreach (KeyValuePair<Guid, List<FiItem>> w in wanted)
                {
                    List<FiItem> s;
                    if (!stored.TryGetValue(w.Key, out s) || !SameItems(w.Value, s)) changed.Add(w.Key);
                }
                foreach (Guid invoiceID in stored.Keys)
                {
                    if (!wanted.ContainsKey(invoiceID)) changed.Add(invoiceID);
                }

                if (changed.Count > 0)
                {
                    using (SqlTransaction trans = Connection.BeginTransaction())
                    {
                        try
                        {
                            foreach (Guid invoiceID in changed)
                            {
                                if (stoppWorker) { trans.Rollback(); return; }
                                using (SqlCommand del = new SqlCommand("DELETE FROM FiItems WHERE (InvoiceID = @InvoiceID)", Connection, trans))
                                {
                                    del.Parameters.Add("@InvoiceID", SqlDbType.UniqueIdentifier).Value = invoiceID;
                                    del.ExecuteNonQuery();
                                }
                                List<FiItem> items;
                                if (!wanted.TryGetValue(invoiceID, out items)) continue;
                                foreach (FiItem item in items)
                                {
                                    using (SqlCommand ins = new SqlCommand("INSERT INTO FiItems (InvoiceID, ModulID, Month, Amount) VALUES (@InvoiceID, @ModulID, @Month, @Amount)", Connection, trans))
                                    {
                                        ins.Parameters.Add("@InvoiceID", SqlDbType.UniqueIdentifier).Value = invoiceID;
                                        ins.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = item.ModulID;
                                        ins.Parameters.Add("@Month", SqlDbType.SmallInt).Value = item.Month;
                                        ins.Parameters.Add("@Amount", SqlDbType.Int).Value = (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, item.Amount));
                                        ins.ExecuteNonQuery();
                                    }
                                }
                            }
                            trans.Commit();
                        }
                        catch
                        {
                            try { trans.Rollback(); } catch { }
                            throw;
                        }
                    }
                }

                UpdateModulTotals(wanted, thisMonth);
            }
            finally
            {
                Connection.Close();
            }
        }

        private static bool SameItems(List<FiItem> a, List<FiItem> b)
        {
            if (a.Count != b.Count) return false;
            for (int i = 0; i < a.Count; i++)
            {
                if (a[i].ModulID != b[i].ModulID || a[i].Month != b[i].Month || a[i].Amount != b[i].Amount) return false;
            }
            return true;
        }

        private class FiTotals
        {
            public short StartMonth = short.MaxValue;
            public long TotalAmount;
            public long TotalDoNotInvoiceAmount;
            public long LastAmount;
            public long LastDoNotInvoiceAmount;
        }

        /// <summary>Writes the totals of every module whose stored totals differ.</summary>
        private void UpdateModulTotals(Dictionary<Guid, List<FiItem>> wanted, short thisMonth)
        {
            Dictionary<Guid, FiTotals> totals = new Dictionary<Guid, FiTotals>();
            foreach (List<FiItem> items in wanted.Values)
            {
                foreach (FiItem item in items)
                {
                    if (item.ModulID == MekmDfinance.NoModul || item.Month > thisMonth) continue;
                    FiTotals t;
                    if (!totals.TryGetValue(item.ModulID, out t)) totals[item.ModulID] = t = new FiTotals();
                    if (item.Month < t.StartMonth) t.StartMonth = item.Month;
                    if (item.DoNotInvoice) t.TotalDoNotInvoiceAmount += item.Amount;
                    else t.TotalAmount += item.Amount;
                    if (item.Month == thisMonth - 1)
                    {
                        if (item.DoNotInvoice) t.LastDoNotInvoiceAmount += item.Amount;
                        else t.LastAmount += item.Amount;
                    }
                }
            }

            List<KeyValuePair<Guid, FiTotals>> updates = new List<KeyValuePair<Guid, FiTotals>>();
            using (SqlCommand cmd = new SqlCommand("SELECT ModulID, StartMonth, TillMonth, TotalAmount, TotalDoNotInvoiceAmount, LastAmount, LastDoNotInvoiceAmount, AmountPerMonth FROM DxModulesStateFinance", Connection))
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    Guid modulID = reader.GetGuid(0);
                    FiTotals t;
                    if (!totals.TryGetValue(modulID, out t)) t = new FiTotals();
                    long? startMonth = t.StartMonth == short.MaxValue ? (long?)null : t.StartMonth;
                    if (Value(reader, 1) != startMonth || Value(reader, 2) != thisMonth || Value(reader, 3) != t.TotalAmount || Value(reader, 4) != t.TotalDoNotInvoiceAmount
                        || Value(reader, 5) != t.LastAmount || Value(reader, 6) != t.LastDoNotInvoiceAmount || Value(reader, 7) != AmountPerMonth(t, thisMonth))
                    {
                        updates.Add(new KeyValuePair<Guid, FiTotals>(modulID, t));
                    }
                }
            }

            foreach (KeyValuePair<Guid, FiTotals> u in updates)
            {
                if (stoppWorker) return;
                using (SqlCommand cmd = new SqlCommand("UPDATE DxModulesStateFinance SET StartMonth = @StartMonth, TillMonth = @TillMonth, DataTill = @DataTill, TotalAmount = @TotalAmount, TotalDoNotInvoiceAmount = @TotalDoNotInvoiceAmount, LastAmount = @LastAmount, LastDoNotInvoiceAmount = @LastDoNotInvoiceAmount, AmountPerMonth = @AmountPerMonth WHERE (ModulID = @ModulID)", Connection))
                {
                    cmd.Parameters.Add("@StartMonth", SqlDbType.SmallInt).Value = u.Value.StartMonth == short.MaxValue ? (object)DBNull.Value : u.Value.StartMonth;
                    cmd.Parameters.Add("@TillMonth", SqlDbType.SmallInt).Value = thisMonth;
                    cmd.Parameters.Add("@DataTill", SqlDbType.DateTime).Value = DateTime.UtcNow;
                    cmd.Parameters.Add("@TotalAmount", SqlDbType.BigInt).Value = u.Value.TotalAmount;
                    cmd.Parameters.Add("@TotalDoNotInvoiceAmount", SqlDbType.BigInt).Value = u.Value.TotalDoNotInvoiceAmount;
                    cmd.Parameters.Add("@LastAmount", SqlDbType.BigInt).Value = u.Value.LastAmount;
                    cmd.Parameters.Add("@LastDoNotInvoiceAmount", SqlDbType.BigInt).Value = u.Value.LastDoNotInvoiceAmount;
                    cmd.Parameters.Add("@AmountPerMonth", SqlDbType.BigInt).Value = AmountPerMonth(u.Value, thisMonth);
                    cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = u.Key;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static long? Value(SqlDataReader reader, int i)
        {
            return reader.IsDBNull(i) ? (long?)null : Convert.ToInt64(reader.GetValue(i));
        }

        /// <summary>The average invoiced amount per month from the first month to this month.</summary>
        private static long AmountPerMonth(FiTotals t, short thisMonth)
        {
            if (t.StartMonth == short.MaxValue) return 0;
            return t.TotalAmount / Math.Max(1, thisMonth - t.StartMonth + 1);
        }

        /// <summary>
        /// Changes made elsewhere: a change of the finance data (invoices, finance profiles) or of
        /// the modules wakes the worker thread for a new calculation; every table change lets the
        /// next pass read the system settings again. Notices of this client itself (RefreshMode
        /// None) change nothing.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (stoppWorker || e.NotifyMessageType != MessageTypes.TableChanged || e.RefreshMode == MekmTcpNotifyClientRefreshMode.None)
                return;
            dsysConfigChanged = true;
            if (e.ChangedTables == null)
                return;
            foreach (MekmTableChangeFlags Flag in e.ChangedTables)
            {
                switch (Flag)
                {
                    case MekmTableChangeFlags.ChangedFi:
                    case MekmTableChangeFlags.ChangedModul:
                    case MekmTableChangeFlags.DxModulesState:
                        if (InvoiceChangedEvent != null)
                            InvoiceChangedEvent.Set();
                        return;
                }
            }
        }
    }
}
