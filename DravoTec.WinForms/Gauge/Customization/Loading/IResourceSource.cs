using System.IO;
using System.Text;

namespace DravoTec.WinForms.Gauge.Customization.Loading
{
	/// <summary>
	/// A resource of the style library (palette, image, digital mapping) and the way to read it.
	/// </summary>
	internal interface IResourceSource
	{
		/// <summary>
		/// The kind of content the resource holds.
		/// </summary>
		ResourceCategory GetCategory();

		/// <summary>
		/// Opens the resource; kind tells the format it is stored in. Null when the resource is
		/// missing and isText does not ask for an error.
		/// </summary>
		Stream GetStream(out MappingKind kind, bool isText);

		/// <summary>
		/// The encoding of a text resource.
		/// </summary>
		Encoding StreamEncoding { get; }
	}
}
