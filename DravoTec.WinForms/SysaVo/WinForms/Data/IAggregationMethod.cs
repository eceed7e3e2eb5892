namespace SysaVo.WinForms.Data
{
	partial class DataField
	{
		/// <summary>
		/// Interface for classes that implement aggregation for a specific data type
		/// </summary>
		public interface IAggregationMethod
		{
			/// <summary>
			/// Gets the display name of the aggregation method (Average, Maximum etc.)
			/// </summary>
			string DisplayName { get; }

			/// <summary>
			/// Gets an invariant Key that identifies this aggregation method. This
			/// Key should be unique per method (not data type, for which there is a
			/// global list of keys).
			/// </summary>
			string Key { get; }
		}

		/// <summary>
		/// Interface for classes implementing aggregation
		/// </summary>
		/// <typeparam name="T">The data type that will be aggregated</typeparam>
		public interface IAggregationMethod<T> : IAggregationMethod
		{
			/// <summary>
			/// Folds one value into the running result; index is the position of current within the
			/// group, and last is true for the final value, so an implementation can keep or
			/// replace lastResult.
			/// </summary>
			T Aggregate(T current, T lastResult, int index, bool last);
		}
	}
}
