namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The ids of the sub commands of a command.
	/// </summary>
	public interface ISubCommandList
	{
		int Count { get; }
		int this[int index] { get; set; }
		int SelectedIndex { get; set; }
	}
}
