namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A control that knows the data item under its tooltip.
	/// </summary>
	public interface IToolTipSelectionProvider
	{
		object ToolTipSelectedItem { get; }
		/// <summary>
		/// Takes the data item of the hot spot <paramref name="item"/> as the item under the tooltip.
		/// </summary>
		void UpdateSelectedItem(object item);
	}
}
