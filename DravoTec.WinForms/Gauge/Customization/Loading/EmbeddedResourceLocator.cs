using System.IO;
using System.Reflection;
using System.Text;

namespace DravoTec.WinForms.Gauge.Customization.Loading
{
	/// <summary>
	/// Finds the style library resources among the resources embedded in this assembly, under
	/// "DravoTec.WinForms.Gauge.Resources.&lt;folder&gt;.".
	/// </summary>
	internal sealed class EmbeddedResourceLocator : IResourceLocator
	{
		public static readonly EmbeddedResourceLocator Primary = new EmbeddedResourceLocator("Primary");

		public static readonly EmbeddedResourceLocator Secondary = new EmbeddedResourceLocator("Secondary");

		public static readonly EmbeddedResourceLocator Fallback = new EmbeddedResourceLocator("Fallback");

		private readonly string prefix;

		private EmbeddedResourceLocator(string folder)
		{
			this.prefix = "DravoTec.WinForms.Gauge.Resources." + folder + ".";
		}

		public bool Contains(string url)
		{
			return Assembly.GetExecutingAssembly().GetManifestResourceInfo(this.prefix + url) != null;
		}

		public Stream Open(string url, Encoding encoding)
		{
			return Assembly.GetExecutingAssembly().GetManifestResourceStream(this.prefix + url);
		}

		public string Description
		{
			get { return "Embedded resources " + this.prefix; }
		}
	}
}
