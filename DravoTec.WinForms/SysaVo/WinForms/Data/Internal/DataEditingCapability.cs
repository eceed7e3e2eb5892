namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// Specify the editing capabilities of the data provider
	/// </summary>
	public enum DataEditingCapability
	{
		/// <summary>
		/// None, one row at a time, or several rows at once.
		/// </summary>
		None,
		SingleRow,
		MultiRow
	}
}
