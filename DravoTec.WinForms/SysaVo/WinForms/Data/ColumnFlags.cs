using System;

namespace SysaVo.WinForms.Data
{
	/// <summary>
	/// What <see cref="TextProvider"/> found while parsing a field of a text line.
	/// </summary>
	[Flags]
	internal enum ColumnFlags
	{
		None = 0,
		/// <summary>The field holds only digits, the decimal character and '-'.</summary>
		Numeric = 0x1,
		/// <summary>The field holds other characters.</summary>
		Alphabetic = 0x2,
		/// <summary>The field ran to the end of the line.</summary>
		DateLike = 0x4,
	}
}
