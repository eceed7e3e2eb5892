using System;
using System.Collections;
using System.Collections.Generic;
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data
{
	partial class DataField
	{
		/// <summary>
		/// A delegate that is used to convert between the neutral object
		/// types that are used in the QueryEngine and the data type
		/// that is native relative to the tagset (e.g. DateTime, int etc.)
		/// </summary>
		public delegate T ConversionFunction<T>(object value);

		/// <summary>
		/// Extracts a neutral value from a data item.
		/// </summary>
		public delegate object DataFieldDelegate(object item);

		/// <summary>
		/// Provides an interface for classes that can be converted to
		/// groups
		/// </summary>
		public interface IGroupMembership
		{
			/// <summary>
			/// Gets the display title of the grouping
			/// </summary>
			string Title { get; set; }

			/// <summary>
			/// Gets the name of the grouping type
			/// </summary>
			string Name { get; }

			/// <summary>
			/// The data field whose values this grouping classifies.
			/// </summary>
			DataField DataField { get; }

			/// <summary>
			/// Returns the comparer used to order the groups this membership produces.
			/// </summary>
			IComparer GetComparer();


			/// <summary>
			/// Builds the group that the given value falls into, with the sort direction the groups
			/// will have.
			/// </summary>
			GroupDefinition CreateGroupFromValue(object value, SortDirection sortDirection,
				DataFieldCollection dataFields);


			/// <summary>
			/// Returns an IGroupingExpression by which this grouping can be evaluated on a server
			/// </summary>
			/// <param name="dataFields">The list of data fields on which the grouping is being
			/// calculated.</param>
			/// <param name="sortDirection">The sort order that the groups will have</param>
			/// <param name="supported">True if the current implementation of the grouping can evaluate
			/// using the semantic structure of the query language and the assigned query engine. If
			/// not, this will be false.</param>
			/// <returns>The semantic representation of the grouping</returns>
			IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection,
				out bool supported);


			/// <summary>
			/// Lists the macro names a group title may contain.
			/// </summary>
			ICollection<string> GetAvailableMacros();
		}

		public interface IGroupMembership<T> : IGroupMembership
		{
			/// <summary>
			/// Supplies the converter from neutral query values to T and the owning field; call it
			/// before creating groups.
			/// </summary>
			void Initialize(ConversionFunction<T> conversionFunction, DataField dataField);
		}
	}
}
