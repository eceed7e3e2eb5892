using System.IO;
using System.Text;

namespace DravoTec.WinForms.Gauge.Customization.Loading
{
	/// <summary>
	/// A place the style library resources are looked up in (the assembly's embedded resources,
	/// a folder of the file system, or a chain of both).
	/// </summary>
	internal interface IResourceLocator
	{
		/// <summary>
		/// True when the place holds the resource.
		/// </summary>
		bool Contains(string url);

		/// <summary>
		/// Opens the resource; null when the place does not hold it.
		/// </summary>
		Stream Open(string url, Encoding encoding);

		/// <summary>
		/// A name of the place for messages.
		/// </summary>
		string Description { get; }
	}
}
