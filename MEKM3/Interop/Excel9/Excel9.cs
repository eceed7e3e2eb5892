/*
 * Declares COM-visible enumerations with explicit integer values, so each name always maps to the
 * same number when passed across COM. The types hold no logic and share no state.
 */
using System.Runtime.InteropServices;

namespace Interop.Excel9 {
	[ComVisible(true)]
	public enum xLSubtototalLocationType {
		xlAtTop = 1,
		xlAtBottom = 2,
	}

	[ComVisible(true)]
	public enum xlColumnDataType {
		xlGeneralFormat = 1,
		xlTextFormat = 2,
		xlMDYFormat = 3,
		xlDMYFormat = 4,
		xlYMDFormat = 5,
		xlMYDFormat = 6,
		xlDYMFormat = 7,
		xlYDMFormat = 8,
		xlSkipColumn = 9,
		xlEMDFormat = 10,
	}

	[ComVisible(true)]
	public enum xlDisplayDrawingObjects {
		/// <summary>
		/// The values are not contiguous (-4104, 3, 2), so range checks cannot tell whether a value
		/// is valid.
		/// </summary>
		xlDisplayShapes = -4104,
		xlHide = 3,
		xlPlaceholders = 2,
	}

	[ComVisible(true)]
	public enum xlPivotFormatType {
		xlReport1 = 0,
		xlReport2 = 1,
		xlReport3 = 2,
		xlReport4 = 3,
		xlReport5 = 4,
		xlReport6 = 5,
		xlReport7 = 6,
		xlReport8 = 7,
		xlReport9 = 8,
		xlReport10 = 9,
		xlTable1 = 10,
		xlTable2 = 11,
		xlTable3 = 12,
		xlTable4 = 13,
		xlTable5 = 14,
		xlTable6 = 15,
		xlTable7 = 16,
		xlTable8 = 17,
		xlTable9 = 18,
		xlTable10 = 19,
		xlPTClassic = 20,
		xlPTNone = 21,
	}

	[ComVisible(true)]
	public enum xlQueryType {
		xlODBCQuery = 1,
		xlDAORecordSet = 2,
		/// <summary>
		/// No member has the value 3, so casting 3 to this enum gives an unnamed value.
		/// </summary>
		xlWebQuery = 4,
		xlOLEDBQuery = 5,
		xlTextImport = 6,
		xlADORecordset = 7,
	}

	[ComVisible(true)]
	public enum xlWebFormatting {
		xlWebFormattingAll = 1,
		xlWebFormattingRTF = 2,
		xlWebFormattingNone = 3,
	}

	[ComVisible(true)]
	public enum xlWebSelectionType {
		xlEntirePage = 1,
		xlAllTables = 2,
		xlSpecifiedTables = 3,
	}
}
