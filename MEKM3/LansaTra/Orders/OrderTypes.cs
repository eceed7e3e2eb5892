using System;

#nullable enable

namespace LansaTra.Orders
{
	/// <summary>
	/// Hier sind alle bisher vorgesehene Aufträge aufgelistet.
	/// </summary>
	[Flags]
	public enum OrderTypes
	{
		/// <summary>
		/// Do nothing with the order. 0
		/// </summary>
		None = 0,

		/// <summary>
		/// Dies ist ein Erstbenutzungsauftrag. 1
		/// </summary>
		FirstInit = 1 << 0,

		/// <summary>
		/// Dies ist eine getätigte Änderung. 2
		/// </summary>
		ModuleChange = 1 << 1,

		/// <summary>
		/// Dieser Auftrag haben die Beschleunigungssensorwerte der Module. 4
		/// </summary>
		PartitionEeprom = 1 << 2,

		/// <summary>
		/// Dieser Auftrag schreibt die nicht veränderbaren Einstellungen. 8
		/// </summary>
		Config = 1 << 3,

		/// <summary>
		/// Dieser Auftrag schreibt die GSM-Einstellung ins Modul. 16
		/// </summary>
		ConfigGsm = 1 << 4,

		/// <summary>
		/// Dieser Auftrag schreibt alle Transponder ins Modul. 32
		/// </summary>
		CellsFull = 1 << 5,

		/// <summary>
		/// Dieser Auftrag schreibt alle zeitkritischen Transponder 64
		/// und deren Alternativtransponder ins Modul.
		/// Diese sind bis zu drei Monate im vorraus berechnet.
		/// </summary>
		CellsQuick = 1 << 6,

		/// <summary>
		/// Dieser Auftrag schreibt die Transponder diffenrentiell ins Modul. 128
		/// Er unterscheidet sich damit signifikant vom Zeitkritischen-Auftrag.
		/// </summary>
		CellsDiff = 1 << 7,

		/// <summary>
		/// Dieser Auftrag schreibt alle veränderbaren CS (Ex+, III)-Einstellungen ins Modul. 256
		/// </summary>
		ConfigCs = 1 << 8,

		/// <summary>
		/// Dieser Auftrag schreibt alle BSZU-Einstellungen ins Modul. 512
		/// MEKM: Setzte die Warnung, den Alarm und die Überfälligkeit für UVV-Benutzung und 
		/// BSZAuswertung im Mehrzweckportal
		/// </summary>
		ConfigAlarm = 1 << 9,

		/// <summary>
		/// Dieser Auftrag ist der Abfahrtkontrollenauftrag. 1024
		/// </summary>
		DepartureControl = 1 << 10,

		FlashHybridD = 1 << 14,
		FlashHybridFOrSmartLock = 1 << 15,
		GetStatus = 1 << 16,
		ClearCrash = 1 << 17,
		/// <summary>
		/// Order type used by TimeSync, which sets the module clock to the PC's UTC time.
		/// </summary>
		TimeSync = 1 << 18,
		SetBtr = 1 << 19,

		/// <summary>
		/// ReadLog
		/// </summary>
		ReadLog = 1 << 20,
		ReadBtr = 1 << 21,
		ReadPos = 1 << 22,
		ReadHWType = 1 << 23,

		CsIIITeachStart = 1 << 24,
		CsIIITeachStop = 1 << 25,

		/// <summary>
		/// Repair mode is set and cleared by two separate bits, so both can appear in one combined
		/// value.
		/// </summary>
		SetRepairMode = 1 << 26,
		ClearRepairMode = 1 << 27,
		/// <summary>
		/// Bit 28 is the highest assigned; int still has room up to bit 30 before the sign bit.
		/// </summary>
		DiagnosisReport = 1 << 28,

	}
}
