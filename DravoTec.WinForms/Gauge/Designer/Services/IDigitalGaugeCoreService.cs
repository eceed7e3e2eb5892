namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services on the value of a digital panel.
	/// </summary>
	[Kind(ServiceLevel.Basic)]
	internal interface IDigitalGaugeCoreService
	{
		object Value { get; }

		string FormattedValue { get; }
	}
}
