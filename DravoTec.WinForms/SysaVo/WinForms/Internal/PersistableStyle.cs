using System;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The style flags of a persistence reader or writer.
	/// </summary>
	[Flags]
	public enum PersistableStyle
	{
		None = 0,
		Default = None,
		/// <summary>Values that are not in the file keep their current value instead of being reset.</summary>
		KeepOldValues = 0x1,
		/// <summary>The object is read or written nested in another one (merged into the current state).</summary>
		Merge = 0x2,
		/// <summary>The file is text (XML): no property flags header, every property is read.</summary>
		HumanReadable = 0x4,
		/// <summary>The file was written by the Java version.</summary>
		Java = 0x8,
		/// <summary>The file is a template.</summary>
		Template = 0x10,
	}
}
