/*
 * Shares one SqlTransaction across several IPelmeNo objects that must all hold the same
 * SqlConnection. The constructor saves each object's current transaction and the connection state,
 * opens the connection if needed, then begins the transaction and assigns it to every object.
 * Commit commits it, and Dispose restores the saved transactions and closes the connection again
 * only if it was closed at the start.
 */
namespace MEKM3
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;

	public interface IPelmeNo
	{
		SqlConnection Connection { get; }

		SqlTransaction Transaction { get; set; }
	}

	public class PelmeNo : IDisposable
	{
		private ConnectionState previousConnectionState;
		private SqlConnection connection;
		private SqlTransaction transaction;
		private bool disposed;
		private List<IPelmeNo> dbs = new List<IPelmeNo>();
		private Dictionary<IPelmeNo, SqlTransaction> oldTransactions = new Dictionary<IPelmeNo, SqlTransaction>();

		public PelmeNo(params IPelmeNo[] db)
			: this(IsolationLevel.ReadUncommitted, db)
		{
		}

		public PelmeNo(IsolationLevel isolationLevel, params IPelmeNo[] db)
		{
			if (db.Length == 0)
			{
				throw new NullReferenceException("No IPelmeNo!");
			}

			this.connection = db[0].Connection;
			foreach (var item in db)
			{
				// Reference comparison, so two distinct but equivalent connections are rejected.
				if ((object)item.Connection != (object)this.connection)
				{
					throw new NotSupportedException("Different SqlConnections!");
				}

				// Passing the same object twice makes Add throw an ArgumentException.
				oldTransactions.Add(item, item.Transaction);
			}

			this.previousConnectionState = this.connection.State;
			if ((this.connection.State & ConnectionState.Open) != ConnectionState.Open)
			{
				this.connection.Open();
			}

			try
			{
				this.transaction = connection.BeginTransaction(isolationLevel);
				foreach (var item in db)
				{
					// If BeginTransaction throws, no object has been changed yet, so the catch
					// only puts back the saved values.
					item.Transaction = transaction;
					dbs.Add(item);
				}
			}
			catch
			{
				foreach (var item in db)
				{
					SqlTransaction oldTransaction;
					if (oldTransactions.TryGetValue(item, out oldTransaction))
					{
						item.Transaction = oldTransaction;
					}
					else
					{
						item.Transaction = null;
					}
				}

				if (this.previousConnectionState == ConnectionState.Closed)
				{
					this.connection.Close();
				}
				throw;
			}
		}

		public void Commit()
		{
			if (this.disposed)
			{
				throw new ObjectDisposedException("PelmeNo");
			}

			this.transaction.Commit();
		}

		public void Dispose()
		{
			if (!this.disposed)
			{
				// A transaction not yet committed is rolled back when it is disposed.
				this.transaction.Dispose();

				foreach (var item in dbs)
				{
					SqlTransaction oldTransaction;
					if (oldTransactions.TryGetValue(item, out oldTransaction))
					{
						item.Transaction = oldTransaction;
					}
					else
					{
						item.Transaction = null;
					}
				}

				if (this.previousConnectionState == ConnectionState.Closed)
				{
					this.connection.Close();
				}

				this.disposed = true;
			}
		}
	}
}
