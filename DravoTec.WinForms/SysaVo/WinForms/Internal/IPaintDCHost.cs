namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A control painted through an IGraphicsEx, which builds the hot spots of the objects it paints.
	/// </summary>
	public interface IPaintDCHost
	{
		/// <summary>
		/// Returns the hot spot of the painted object <paramref name="o"/>, or null.
		/// </summary>
		IHotSpot BuildHotSpot(object o);
	}
}
