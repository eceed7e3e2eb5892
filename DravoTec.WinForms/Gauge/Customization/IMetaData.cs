using System;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// Description of a style image of the library: it loads from its location and can be copied.
	/// </summary>
	public interface IMetaData : ICloneable, IDisposable
	{
		/// <summary>
		/// Loads the meta data found in the resource library from its location.
		/// </summary>
		void Load();

		/// <summary>
		/// The kind of gauge the style is made for.
		/// </summary>
		StyleTargetTypes Target { get; set; }
	}
}
