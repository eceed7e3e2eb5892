using System;

using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// Base class for any digital character meta data. It holds the type of
	/// rendering of the character.
	/// </summary>
	public abstract class MetaDataDigitalCharacter: MetaDataNonComposite
	{
		/// <summary>
		/// Copy constructor initializing all properties.
		/// </summary>
		/// <param name="character">Source metadata used for copy</param>
		public MetaDataDigitalCharacter (MetaDataDigitalCharacter character): base(character)
		{
			// The mapping is readonly, so a copy keeps the source's rendering type for its whole
			// lifetime.
			this._mapping = character.Mapping;
		}

		/// <summary>
		/// Constructs a metadata for the digital character. The digital character can
		/// be composed of LED, segments or be an image.
		/// </summary>
		/// <param name="location">Location of the image</param>
		/// <param name="mapping">Type of rendering such char has</param>
		public MetaDataDigitalCharacter (string location, DigitalMappingType mapping): base(location, Orientation.Horizontal)
		{
			this._mapping = mapping;
		}

		/// <summary>
		/// Character type : led, seven segments or images
		/// </summary>
		public DigitalMappingType Mapping {get {return this._mapping;}}

		#region private members

		private readonly DigitalMappingType _mapping;

		#endregion
	}
}
