namespace DravoTec.WinForms.Gauge.Primitives
{
	/// <summary>
	/// A bar drawn along a range of the scale (a strip or the bar of the scale), with its border.
	/// </summary>
	public interface IRangeBar : IColorable
	{
		BarBorder Border { get; }
	}
}
