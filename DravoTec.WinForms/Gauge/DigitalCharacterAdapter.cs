namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// What a kind of digital character (segments or LED dots) can show beyond its mapping.
	/// </summary>
	internal abstract class DigitalCharacterAdapter
	{
		private readonly DigitalAppearance owner;

		protected DigitalCharacterAdapter(DigitalAppearance owner)
		{
			this.owner = owner;
		}

		protected DigitalAppearance Owner
		{
			get { return this.owner; }
		}

		/// <summary>
		/// The characters the kind of display can show.
		/// </summary>
		public abstract CharacterSets GetSupportedCharacterSet();

		/// <summary>
		/// True for a character drawn without a mapping entry.
		/// </summary>
		public abstract bool SupportsCharacter(char c);
	}

	/// <summary>
	/// LED dot characters: any character the mapping draws, and the blank.
	/// </summary>
	internal sealed class LedCharacterAdapter : DigitalCharacterAdapter
	{
		public LedCharacterAdapter(DigitalAppearance owner)
			: base(owner)
		{
		}

		public override CharacterSets GetSupportedCharacterSet()
		{
			return CharacterSets.All;
		}

		public override bool SupportsCharacter(char c)
		{
			return c == ' ';
		}
	}

	/// <summary>
	/// Segment characters: digits, and letters when the character has enough segments (14 or
	/// more); the decimal point and the colon are drawn as separate dots.
	/// </summary>
	internal sealed class SegmentCharacterAdapter : DigitalCharacterAdapter
	{
		private const int AlphanumericSegments = 14;

		public SegmentCharacterAdapter(DigitalAppearance owner)
			: base(owner)
		{
		}

		public override CharacterSets GetSupportedCharacterSet()
		{
			Customization.DigitalMapping mapping = this.Owner.Mapping;
			if (mapping != null && mapping.LineWidth >= AlphanumericSegments)
				return CharacterSets.Digits | CharacterSets.Letters | CharacterSets.Symbols;
			return CharacterSets.Digits | CharacterSets.Symbols;
		}

		public override bool SupportsCharacter(char c)
		{
			return c == '.' || c == ',' || c == ':' || c == ' ';
		}
	}
}
