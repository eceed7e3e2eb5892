namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// One data binding of a gauge property.
	/// </summary>
	internal interface ElementValue
	{
		/// <summary>
		/// The binding object itself (a System.Windows.Forms.Binding in Windows Forms).
		/// </summary>
		object GetBinding();

		/// <summary>
		/// The data source and member the property is bound to.
		/// </summary>
		ReferenceSpec GetReference();

		/// <summary>
		/// The name of the bound property.
		/// </summary>
		string GetPropertyName();
	}
}
