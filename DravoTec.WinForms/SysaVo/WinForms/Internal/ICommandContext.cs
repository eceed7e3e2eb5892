namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// An object that has a context menu of commands and handles them.
	/// </summary>
	public interface ICommandContext
	{
		/// <summary>
		/// Returns the id of the command whose sub commands make the context menu, and its title.
		/// </summary>
		int GetCommandMenu(out string title);

		/// <summary>
		/// Handles a command; setting <paramref name="handled"/> stops the default handling.
		/// </summary>
		void OnCommandEvent(object sender, CommandsEventArgs e, ref bool handled);
	}
}
