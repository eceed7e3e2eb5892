namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an object that can be the main one.
	/// </summary>
	public interface IMainObject {
		/// <summary>
		/// Gets or sets a value indicating whether this is the main object.
		/// </summary>
		bool Main { get; set; }

		/// <summary>
		/// Updates the main status.
		/// </summary>
		void UpdateMainStatus();
	}
}
