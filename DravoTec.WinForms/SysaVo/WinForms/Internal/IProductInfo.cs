namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The name, version and install location of the product.
	/// </summary>
	public interface IProductInfo
	{
		string Name { get; }
		string Version { get; }
		string InstallPath { get; }
	}
}
