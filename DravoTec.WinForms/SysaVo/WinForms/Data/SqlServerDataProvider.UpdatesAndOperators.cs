/*
 * Runs the editing operations of a SQL Server-backed provider and supplies SQL templates for
 * expression operators. Single-row update, single-row delete and insert of several rows each fill
 * one of the data source's configured commands from editing detail collections through
 * BindParameters, then execute it. The support properties report a capability based on whether the
 * matching command has text. Multirow update and delete always throw. The remaining private
 * methods return composite-format templates whose {0} and {1} stand for operands, and most
 * comparison and pattern templates append a clause from GetCollationClause.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public sealed partial class SqlServerDataProvider : IQueryableDataProvider, IUpdateableDataProvider, IFormatter<string>, IRandomAccessDataProvider, IDataProvider, IIndexableEnumerable, IEnumerable
	{
		int IUpdateableDataProvider.DeleteMultiple
		 (IOperand<bool> filter)
		{
			// Unconditionally throw an exception
			throw new InvalidOperationException("Multirow delete operations are not supported by this data source.");
		}

		/// <summary>
		/// Binds the original keys as criteria first, which sets every parameter lacking a key to
		/// DBNull. It then binds the new values, which overwrite only the parameters they name. Any
		/// exception during execution is swallowed and reported as false.
		/// </summary>
		bool IUpdateableDataProvider.Update
		 (EditingDetailsCollection originalKeys,
			EditingDetailsCollection newValues)
		{
			// Get a local reference to the update command
			var updateCommand = this.DataSource.UpdateCommand;
			// Obtain the parameter collection
			var parameters = updateCommand.Parameters;
			// Populate the parameter values
			this.BindParameters(parameters, originalKeys, true);
			this.BindParameters(parameters, newValues, false);
			// Execute the update operation and save the result
			var isUpdated = false;
			try
			{
				var affectedRows = updateCommand.ExecuteNonQuery();
				// Only exactly one affected row counts as success; 0 or 2 rows both give false.
				isUpdated = affectedRows == 1;
			}
			catch
			{
				isUpdated = false;
			}
			// Return the result 
			return isUpdated;
		}

		int IUpdateableDataProvider.UpdateMultiple
		 (IOperand<bool> filter,
			EditingDetailsCollection newValues)
		{
			// Unconditionally throw an exception
			throw new InvalidOperationException("Multirow update operations are not supported by this data source.");
		}

		/// <summary>
		/// Each detail is passed in collection order to ApplyFormattedValue.
		/// </summary>
		void IUpdateableDataProvider.Format
		 (EditingDetailsCollection details)
		{
			// Loop through the details collection and format all the items
			using (var enumerator = ((Collection<EditingDetail>)details).GetEnumerator())
				while (enumerator.MoveNext())
				{
					var detail = enumerator.Current;
					this.ApplyFormattedValue(detail);
				}
		}

		int IUpdateableDataProvider.Insert
		 (EditingDetailsCollection[] valueSets)
		{
			// Get the command to use
			var insertCommand = this.DataSource.InsertCommand;
			// Create the parameter collection we will use for each new row
			var parameters = insertCommand.Parameters;
			// Track the insert count
			var insertCount = 0;
			// Fill the parameters for the new row
			var connection = insertCommand.Connection;
			// An exception stops the loop silently, so the count reflects only rows committed
			// before the failure. For example, with 3 value sets where the second throws, the
			// method returns 1.
			try
			{
				for (var i = 0; i < valueSets.Length; i++)
				{
					var currentDetails = valueSets[i];
					// Binding with isCriterion true resets columns missing from this set to
					// DBNull, so values from the previous row do not carry over.
					this.BindParameters(parameters, currentDetails, true);
					// The connection is opened lazily on the first row and is not closed here.
					if (connection.State != ConnectionState.Open)
						connection.Open();
					// Each row gets its own serializable transaction, so a failed row does not
					// undo earlier committed rows.
					using (var t = connection.BeginTransaction(IsolationLevel.Serializable))
					{
						insertCommand.Transaction = t;
						var result = insertCommand.ExecuteNonQuery();
						if (result > 0)
						{
							t.Commit();
							insertCount++;
						}
						else
							t.Rollback();
					}
				}
			}
			catch
			{
			}
			// Return the result
			return insertCount;
		}

		void IUpdateableDataProvider.Validate
		 (EditingDetailsCollection details)
		{
		}

		/// <summary>
		/// Matches each parameter to a detail by its SourceColumn. When isCriterion is true,
		/// unmatched parameters are set to DBNull. When it is false, they keep their current value.
		/// A null FormattedValue is sent as DBNull.
		/// </summary>
		private void BindParameters
		 (IDataParameterCollection parameters,
			EditingDetailsCollection details,
			bool isCriterion)
		{
			// Loop through the parameter collection
			foreach (IDbDataParameter p in parameters)
			{
				// Declare a variable to hold the current detail
				var d = details[p.SourceColumn];
				// Declare a variable to hold the value
				object value = null;
				// Parameters without a detail are only cleared when setting the criteria values
				if (d != null)
					value = d.FormattedValue;
				else if (!isCriterion)
					continue;
				// Assign the value to the parameter
				p.Value = value ?? DBNull.Value;
			}
		}

		/// <summary>
		/// Reports MultiRow because Insert loops over several value sets; an absent command or
		/// empty command text means no support.
		/// </summary>
		DataEditingCapability IUpdateableDataProvider.InsertSupport
		{
			get
			{
				var command = this.DataSource.InsertCommand;
				if (command == null || string.IsNullOrEmpty(command.CommandText))
					return DataEditingCapability.None;
				else
					return DataEditingCapability.MultiRow;
			}
		}

		/// <summary>
		/// SingleRow matches Update, which succeeds only when one row is affected.
		/// </summary>
		DataEditingCapability IUpdateableDataProvider.UpdateSupport
		{
			get
			{
				var command = this.DataSource.UpdateCommand;
				if (command == null || string.IsNullOrEmpty(command.CommandText))
					return DataEditingCapability.None;
				else
					return DataEditingCapability.SingleRow;
			}
		}

		DataEditingCapability IUpdateableDataProvider.DeleteSupport
		{
			get
			{
				var command = this.DataSource.DeleteCommand;
				if (command == null || string.IsNullOrEmpty(command.CommandText))
					return DataEditingCapability.None;
				else
					return DataEditingCapability.SingleRow;
			}
		}

		/// <summary>
		/// Binds the keys, opens the connection if needed and runs the delete in a repeatable-read
		/// transaction. Unlike Update, any positive row count commits and counts as success. An
		/// exception yields false.
		/// </summary>
		bool IUpdateableDataProvider.Delete
		 (EditingDetailsCollection originalKeys)
		{
			// Declare a variable to hold the result
			var succeeded = false;
			// Save a reference to the delete command
			var deleteCommand = this.DataSource.DeleteCommand;
			// Obtain the parameter collection and then fill the parameters with values
			this.BindParameters(deleteCommand.Parameters, originalKeys, true);
			// Execute the query
			IDbConnection connection = null;
			IDbTransaction transaction = null;
			try
			{
				connection = deleteCommand.Connection;
				if (connection.State != ConnectionState.Open)
					connection.Open();
				transaction = connection.BeginTransaction(IsolationLevel.RepeatableRead);
				deleteCommand.Transaction = transaction;
				var affectedRows = deleteCommand.ExecuteNonQuery();
				succeeded = affectedRows > 0;
				if (succeeded)
					transaction.Commit();
				else
					transaction.Rollback();
			}
			catch
			{
				succeeded = false;
			}
			finally
			{
				// The transaction is disposed whether it committed, rolled back or an exception
				// occurred.
				if (transaction != null)
					transaction.Dispose();
			}
			// Return the result of the operation
			return succeeded;
		}

		private static string GetColumnName
		 (PropertyDescriptor descriptor)
		{
			// A descriptor of any other type causes an InvalidCastException here.
			var columnDescriptor = (DataColumnDescriptor)descriptor;
			return columnDescriptor.Name;
		}

		/// <summary>
		/// The arithmetic templates ignore the operation; {0} is the left operand and {1} the
		/// right.
		/// </summary>
		private static string FormatAdd
		 (OperationBase operation)
		{
			return "{0} + {1}";
		}

		private static string FormatSubtract
		 (OperationBase operation)
		{
			return "{0} - {1}";
		}

		private static string FormatDivide
		 (OperationBase operation)
		{
			return "{0} / {1}";
		}

		private static string FormatMultiply
		 (OperationBase operation)
		{
			return "{0} * {1}";
		}

		private string FormatEquals
		 (OperationBase operation)
		{
			// Gives null-safe equality: two nulls compare equal, where a plain = would yield
			// unknown. The collation clause sits inside the non-null branch.
			return "({0} is null and {1} is null) or({0} is not null and {1} is not null and {0} = {1} " + GetCollationClause(operation) + ")";
		}

		private string FormatNotEquals
		 (OperationBase operation)
		{
			// True when exactly one side is null or when the values differ.
			return "(({0} is null and {1} is not null) or ({0} is not null and {1} is null) or {0} <> {1}  " + GetCollationClause(operation) + ")";
		}

		private string FormatLessThan
		 (OperationBase operation)
		{
			return "{0} < {1} " + GetCollationClause(operation);
		}

		private string FormatGreaterThan
		 (OperationBase operation)
		{
			return "{0} > {1} " + GetCollationClause(operation);
		}

		private string FormatLessOrEqual
		 (OperationBase operation)
		{
			return "{0} <= {1} " + GetCollationClause(operation);
		}

		private string FormatGreaterOrEqual
		 (OperationBase operation)
		{
			return "{0} >= {1} " + GetCollationClause(operation);
		}

		private string FormatIsNull
		 (OperationBase operation)
		{
			// Unary template with only the {0} operand.
			return "{0} is null " + GetCollationClause(operation);
		}

		private string FormatIsNotNull
		 (OperationBase operation)
		{
			return "{0} is not null " + GetCollationClause(operation);
		}

		/// <summary>
		/// The logical templates add no parentheses or collation clause.
		/// </summary>
		private static string FormatAnd
		 (OperationBase operation)
		{
			return "{0} and {1}";
		}

		private static string FormatOr
		 (OperationBase operation)
		{
			return "{0} or {1}";
		}

		/// <summary>
		/// Negates the single operand {0}.
		/// </summary>
		private static string FormatNot
		 (OperationBase operation)
		{
			return "not {0}";
		}

		private string FormatContains
		 (OperationBase operation)
		{
			// The SQL concatenates wildcards around the operand, so an operand 'ab' gives like
			// '%ab%'.
			return "{0} like '%'+{1}+'%' " + GetCollationClause(operation);
		}

		private string FormatStartsWith
		 (OperationBase operation)
		{
			// Only a trailing wildcard is added, so 'ab' matches values beginning with ab.
			return "{0} like {1}+'%' " + GetCollationClause(operation);
		}

		private string FormatEndsWith
		 (OperationBase operation)
		{
			// Only a leading wildcard is added, so 'ab' matches values ending with ab.
			return "{0} like '%'+{1} " + GetCollationClause(operation);
		}
	}
}
