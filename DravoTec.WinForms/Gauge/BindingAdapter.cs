namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Reads and changes the data bindings of a gauge.
	/// </summary>
	internal interface BindingAdapter
	{
		/// <summary>
		/// The provider of the bindable properties.
		/// </summary>
		BindingKey GetKey();

		/// <summary>
		/// One entry for each data binding of the gauge.
		/// </summary>
		ElementValue[] GetBindings();

		void RemoveBinding(ElementValue binding);

		/// <summary>
		/// Binds the property to a member of a data source.
		/// </summary>
		void AddBinding(DataBoundPropertyDescriptor property, object dataSource, string dataMember);

		/// <summary>
		/// Binds the property to an expression.
		/// </summary>
		void AddExpressionBinding(DataBoundPropertyDescriptor property, string expression);
	}
}
