namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The hyperlink of a hot spot (see <see cref="SysaVo.WinForms.Link"/>).
	/// </summary>
	public interface ILink
	{
		/// <summary>
		/// The url with its macros expanded for the owner.
		/// </summary>
		string FinalUrl { get; }
		bool IsEmpty { get; }
		ILink Clone(IHotSpot owner, ILinkHost host);
	}
}
