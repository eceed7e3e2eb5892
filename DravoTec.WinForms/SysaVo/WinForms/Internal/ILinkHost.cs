namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The control that owns the links of its hot spots.
	/// </summary>
	public interface ILinkHost
	{
		/// <summary>
		/// Set when any link of the control has a url.
		/// </summary>
		bool HasUrls { get; set; }
		/// <summary>
		/// Expands the macros of <paramref name="text"/> for <paramref name="owner"/>.
		/// </summary>
		string ExpandMacros(string text, IHotSpot owner);
	}
}
