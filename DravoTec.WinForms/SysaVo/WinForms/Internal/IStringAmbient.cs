using System.Globalization;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Supplies the localized strings and the culture of a control to the objects it owns.
	/// </summary>
	public interface IStringAmbient
	{
		/// <summary>
		/// Returns the localized string with the key <paramref name="key"/>.
		/// </summary>
		string GetStringFromTable(string key);

		CultureInfo Culture { get; }
	}
}
