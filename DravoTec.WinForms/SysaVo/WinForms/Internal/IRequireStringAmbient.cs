namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// An object that takes its strings from an <see cref="IStringAmbient"/>.
	/// </summary>
	public interface IRequireStringAmbient
	{
		void SetAmbient(IStringAmbient ambient);
	}
}
