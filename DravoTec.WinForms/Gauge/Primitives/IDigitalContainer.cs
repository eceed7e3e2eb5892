namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents a container of digital characters.
	/// </summary>
	public interface IDigitalContainer {
		/// <summary>
		/// Determines whether the specified character is supported.
		/// </summary>
		/// <param name="c">The character.</param>
		bool SupportCharacter(char c);

		/// <summary>
		/// Gets the supported character set.
		/// </summary>
		CharacterSets SupportedCharacterSet { get; }
	}
}
