using System.Drawing;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services creating and reading gauge fonts.
	/// </summary>
	[Kind(ServiceLevel.Basic)]
	internal interface IGaugeFontService
	{
		object DefaultFontSize { get; }

		object DefaultFixedFontSize { get; }

		FontStyle DefaultFontStyle { get; }

		FontFamily DefaultFontFamily { get; }

		/// <summary>
		/// Creates a gauge font of a relative size (a GaugeFontSize) with its fixed size.
		/// </summary>
		object CreateFont(string familyName, object size, object fixedSize, FontStyle style);

		/// <summary>
		/// Creates a gauge font of a fixed point size.
		/// </summary>
		object CreateFixedSizeFont(string familyName, float size, FontStyle style);

		FontFamily GetFamily(object gaugeFont);

		object GetSize(object gaugeFont);

		FontStyle GetStyle(object gaugeFont);
	}
}
