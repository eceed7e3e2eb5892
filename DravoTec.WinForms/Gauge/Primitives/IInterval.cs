namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an interval of values.
	/// </summary>
	public interface IInterval {
		/// <summary>
		/// Gets the minimum value.
		/// </summary>
		double MinValue { get; }

		/// <summary>
		/// Gets the maximum value.
		/// </summary>
		double MaxValue { get; }

		/// <summary>
		/// Gets a value indicating whether the minimum value is closed.
		/// </summary>
		bool IsMinValueClose { get; }

		/// <summary>
		/// Gets a value indicating whether the maximum value is closed.
		/// </summary>
		bool IsMaxValueClose { get; }
	}
}
