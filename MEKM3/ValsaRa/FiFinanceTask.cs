using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using ValsaRa.DataSetDfinanceTableAdapters;

namespace ValsaRa
{
    /// <summary>How far the background load of a finance view is (steps done of total).</summary>
    public class FiFinanceTaskProgressEventArgs : EventArgs
    {
        public readonly int total;
        public readonly int done;

        public FiFinanceTaskProgressEventArgs(int total, int done)
        {
            this.total = total;
            this.done = done;
        }
    }

    /// <summary>The error that ended the background load of a finance view.</summary>
    public class FiFinanceTaskExceptionEventArgs : EventArgs
    {
        public readonly Exception ex;

        public FiFinanceTaskExceptionEventArgs(Exception ex)
        {
            this.ex = ex;
        }
    }

    /// <summary>
    /// Loads a finance view (the invoices or the invoice items of the modules of a session in the
    /// filter period) on a connection of its own in the background, so the screen stays usable;
    /// the rows are put into the screen's table on the screen's thread. The events are raised on
    /// that thread, none after <see cref="Dispose"/>.
    /// </summary>
    public class FiFinanceTask : IDisposable
    {
        private const int Steps = 3;
        private readonly Control Owner;
        private readonly string SqlConnectionString;
        private readonly Guid SessionID;
        private readonly DateTime FilterStart;
        private readonly DateTime FilterEnd;
        private volatile bool disposed;

        public event EventHandler<FiFinanceTaskProgressEventArgs> Progress;
        public event EventHandler LoadComplete;
        public event EventHandler<FiFinanceTaskExceptionEventArgs> BackgroundException;

        public FiFinanceTask(Control Owner, string SqlConnectionString, MekmSession.Session Session, DateTime FilterStart, DateTime FilterEnd)
        {
            this.Owner = Owner;
            this.SqlConnectionString = SqlConnectionString;
            this.SessionID = Session.SessionID;
            this.FilterStart = FilterStart;
            this.FilterEnd = FilterEnd;
        }

        /// <summary>Loads the invoices of the session's modules and scopes with an invoice date in the filter period into the table.</summary>
        public void Start(DataSetDfinance.FiInvoiceViewDataTable Target)
        {
            Run(Target, connection =>
            {
                DataSetDfinance.FiInvoiceViewDataTable dt = new DataSetDfinance.FiInvoiceViewDataTable();
                using (FiInvoiceViewTableAdapter ta = new FiInvoiceViewTableAdapter())
                {
                    ta.Connection = connection;
                    ta.FillBySessionAndTimestamp(dt, new byte[8], SessionID, FilterStart, FilterEnd);
                }
                return dt;
            });
        }

        /// <summary>Loads the invoice items of the session's modules in the months of the filter period into the table.</summary>
        public void Start(DataSetDfinance.FiItemsViewDataTable Target)
        {
            short startMonth = (short)Math.Min((FilterStart.Year - 2000) * 12 + FilterStart.Month, short.MaxValue);
            short endMonth = (short)Math.Min((FilterEnd.Year - 2000) * 12 + FilterEnd.Month, short.MaxValue);
            Run(Target, connection =>
            {
                DataSetDfinance.FiItemsViewDataTable dt = new DataSetDfinance.FiItemsViewDataTable();
                using (FiItemsViewTableAdapter ta = new FiItemsViewTableAdapter())
                {
                    ta.Connection = connection;
                    ta.FillBySessionAndTimestamp(dt, SessionID, new byte[8], startMonth, endMonth);
                }
                return dt;
            });
        }

        private void Run(DataTable Target, Func<SqlConnection, DataTable> Load)
        {
            OnUiThread(() => Progress?.Invoke(this, new FiFinanceTaskProgressEventArgs(Steps, 0)));
            Thread thread = new Thread(() =>
            {
                try
                {
                    DataTable loaded;
                    using (SqlConnection connection = MEKM3.SqlEx.NewSqlConnection(SqlConnectionString))
                    {
                        connection.Open();
                        loaded = Load(connection);
                    }
                    OnUiThread(() =>
                    {
                        Progress?.Invoke(this, new FiFinanceTaskProgressEventArgs(Steps, 1));
                        Target.BeginLoadData();
                        Target.Clear();
                        Target.Merge(loaded);
                        Target.EndLoadData();
                        Target.AcceptChanges();
                        Progress?.Invoke(this, new FiFinanceTaskProgressEventArgs(Steps, Steps));
                        LoadComplete?.Invoke(this, EventArgs.Empty);
                    });
                }
                catch (Exception ex)
                {
                    OnUiThread(() => BackgroundException?.Invoke(this, new FiFinanceTaskExceptionEventArgs(ex)));
                }
            });
            thread.IsBackground = true;
            thread.Name = "FiFinanceTask";
            thread.Start();
        }

        /// <summary>Runs the action on the thread of the owner (nothing after Dispose or when the owner is gone).</summary>
        private void OnUiThread(Action Action)
        {
            if (disposed || Owner == null || Owner.IsDisposed)
                return;
            Action guarded = () =>
            {
                if (!disposed)
                    Action();
            };
            if (Owner.InvokeRequired)
            {
                try
                {
                    Owner.BeginInvoke(guarded);
                }
                catch (InvalidOperationException)
                {
                    // The owner's window is gone: nobody waits for the result.
                }
            }
            else
                guarded();
        }

        public void Dispose()
        {
            disposed = true;
        }
    }
}
