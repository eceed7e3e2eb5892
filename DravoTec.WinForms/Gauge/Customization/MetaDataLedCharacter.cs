using DravoTec.WinForms.Gauge.Customization.Loading;
using DravoTec.WinForms.Gauge.VectorialEngine;
using System.Diagnostics.CodeAnalysis;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// Metadata for a Led Character aka Dot matrix, with the location of its
	/// image and its volume.
	/// </summary>
	public sealed class MetaDataLedCharacter: MetaDataDigitalCharacter
	{
		/// <summary>
		/// Copy constructor initializing all properties.
		/// </summary>
		/// <param name="character">Source metadata used for copy</param>
		public MetaDataLedCharacter (MetaDataLedCharacter character): base(character)
		{
			// The volume is copied here. The location and image are copied by the base copy
			// constructor.
			_volume = character.Volume;
		}

		/// <summary>
		/// Constructs a metadata for a led based character. 
		/// </summary>
		/// <param name="location">Location and name of the character</param>
		public MetaDataLedCharacter (string location): base(location, DigitalMappingType.Led)
		{
			// New LED characters start with a volume of 0.09. The setter can change it afterwards.
			_volume = 0.09f;
		}

		/// <summary>
		/// Returns a new instance built through the copy constructor.
		/// </summary>
		public override object Clone()
		{
			return new MetaDataLedCharacter(this);
		}

		/// <summary>
		/// Gets or sets the volume of the character
		/// </summary>
		public float Volume
		{
			get
			{
				return _volume;
			}
			set
			{
				_volume = value;
			}
		}

		#region private members

		float _volume;

		#endregion
	}
}
