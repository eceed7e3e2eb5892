namespace DravoTec.WinForms.Gauge.Primitives
{
	/// <summary>
	/// An element held by a scale; the owning collection sets its scale.
	/// </summary>
	public interface IScaleElement
	{
		Scale ParentScale { get; set; }
	}
}
