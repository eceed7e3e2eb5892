using SysaVo.WinForms.Internal;
using System.IO;


namespace DravoTec.WinForms.Gauge.Internal {
	/// <summary>
	/// Represents an interface for simplifying the loading and saving processes of gauges.
	/// </summary>
	public interface IPersistBaseFactory {
		/// <summary>
		/// Creates the binary reader that enables emplementers to read binary representations of gauges.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <returns>The IPersistable object.</returns>
		IPersistBase CreateBinaryReader(Stream stream);

		/// <summary>
		/// Creates the binary writer that enables emplementers to save gauges to binary stream representations.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <returns>The IPersistable object.</returns>
		IPersistBase CreateBinaryWriter(Stream stream);
	}
}
