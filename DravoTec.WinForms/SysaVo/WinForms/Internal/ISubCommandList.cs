namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The ids of the sub commands of a command.
	/// </summary>
	public interface ISubCommandList : System.Collections.Generic.IEnumerable<int>
	{
		int Count { get; }
		int this[int index] { get; set; }
		int SelectedIndex { get; set; }
		/// <summary>
		/// The position of the sub-command with id <paramref name="commandId"/>, or -1.
		/// </summary>
		int IndexOf(int commandId);
		/// <summary>
		/// Puts the sub-command with id <paramref name="commandId"/> at <paramref name="index"/>.
		/// </summary>
		void Insert(int index, int commandId);
		/// <summary>
		/// Takes out the sub-command at <paramref name="index"/>.
		/// </summary>
		void RemoveAt(int index);
	}
}
