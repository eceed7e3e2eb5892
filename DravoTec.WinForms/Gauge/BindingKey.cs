namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Gives the properties of a gauge that can be bound to data.
	/// </summary>
	internal interface BindingKey
	{
		DataBoundPropertyDescriptor[] GetDescriptors();
	}
}
