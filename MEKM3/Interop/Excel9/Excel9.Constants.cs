using System.Runtime.InteropServices;

namespace Interop.Excel9 {
	/// <summary>
	/// Excel constants of alignment and fill, passed to Excel as they are (SynoTix ranges).
	/// </summary>
	[ComVisible(true)]
	public enum Constants {
		xlSolid = 1,
		xlCenter = -4108,
		xlLeft = -4131,
		xlTop = -4160,
	}

	/// <summary>
	/// Weight of a border line, passed to Excel as it is (SynoTix ranges).
	/// </summary>
	[ComVisible(true)]
	public enum XlBorderWeight {
		xlHairline = 1,
		xlThin = 2,
		xlMedium = -4138,
		xlThick = 4,
	}

	/// <summary>
	/// Direction of the text of a range, passed to Excel as it is (SynoTix ranges).
	/// </summary>
	[ComVisible(true)]
	public enum XlOrientation {
		xlDownward = -4170,
		xlHorizontal = -4128,
		xlUpward = -4171,
		xlVertical = -4166,
	}
}
