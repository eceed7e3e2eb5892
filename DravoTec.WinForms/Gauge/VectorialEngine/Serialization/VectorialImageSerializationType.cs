namespace DravoTec.WinForms.Gauge.VectorialEngine.Serialization {
	/// <summary>
	/// Represents the serialization format of a vectorial image.
	/// </summary>
	public enum VectorialImageSerializationType {
		/// <summary>
		/// Values start at one, so zero is not a valid format.
		/// </summary>
		Xml = 1,
		Binary = 2,
	}
}
