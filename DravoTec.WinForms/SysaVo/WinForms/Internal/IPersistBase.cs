using System;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The members shared by every persistence reader and writer.
	/// </summary>
	[CLSCompliant(false)]
	public interface IPersistBase
	{
		/// <summary>
		/// The style flags of the current read or write operation.
		/// </summary>
		PersistableStyle Style { get; set; }

		/// <summary>
		/// Which properties a writer saves, or how a reader treats the stored property flags.
		/// </summary>
		SerializationType SerializationType { get; set; }

		/// <summary>
		/// The contents flags of the file, as the persisted object defines them.
		/// </summary>
		int FileContents { get; set; }

		/// <summary>
		/// The version of the file, as the persisted object defines it.
		/// </summary>
		int FileVersion { get; set; }

		/// <summary>
		/// Starts reading or writing <paramref name="mainObject"/>; returns false when the signature does not match.
		/// </summary>
		bool Start(object mainObject, string signature);

		bool OpenElement(string name);

		void CloseElement();
	}
}
