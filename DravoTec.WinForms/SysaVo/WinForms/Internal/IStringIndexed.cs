namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// An item of a collection indexed by its string ID.
	/// </summary>
	public interface IStringIndexed
	{
		/// <summary>
		/// The prefix of the IDs generated for new items.
		/// </summary>
		string IDPrefix { get; }

		/// <summary>
		/// Occurs when the ID changes, so the collection can update its index.
		/// </summary>
		event ValueChangedEventHandler<string> IDChanged;
	}
}
