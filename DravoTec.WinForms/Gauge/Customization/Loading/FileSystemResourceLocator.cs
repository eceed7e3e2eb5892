using System;
using System.IO;
using System.Text;

namespace DravoTec.WinForms.Gauge.Customization.Loading
{
	/// <summary>
	/// Finds the style library resources in a folder of the file system: the folder named by the
	/// gauge settings' ResourcePath (the program's folder when not set), sub folder &lt;folder&gt;.
	/// </summary>
	internal sealed class FileSystemResourceLocator : IResourceLocator
	{
		public static readonly FileSystemResourceLocator Primary = new FileSystemResourceLocator("Primary");

		public static readonly FileSystemResourceLocator Secondary = new FileSystemResourceLocator("Secondary");

		public static readonly FileSystemResourceLocator Fallback = new FileSystemResourceLocator("Fallback");

		private readonly string folder;

		private FileSystemResourceLocator(string folder)
		{
			this.folder = folder;
		}

		private string GetPath(string url)
		{
			string root = GaugeSettings.GetInstance().GetResourcePath();
			if (string.IsNullOrEmpty(root))
				root = AppDomain.CurrentDomain.BaseDirectory;
			return Path.Combine(Path.Combine(root, this.folder), url);
		}

		public bool Contains(string url)
		{
			return File.Exists(this.GetPath(url));
		}

		public Stream Open(string url, Encoding encoding)
		{
			return File.OpenRead(this.GetPath(url));
		}

		public string Description
		{
			get { return "File system " + this.folder; }
		}
	}
}
