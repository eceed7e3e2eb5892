using System;

namespace MEKM3
{
	/// <summary>
	/// Each single order owns one bit. Names starting with an underscore are chains or masks built
	/// from them; for example, _Init is 1 + 2 = 3. The combinations use +, which equals | only
	/// while the parts share no bit.
	/// </summary>
	[Flags]
	public enum OrderTypes
	{
		_None = 0x00000000,		// kein Befehl

        // nur Kettenbefehle ohne eigene Bedeutung
        _Init                                       = FirstInit + ModulChange,      // Order-Kette, die für den Init nötig ist (MEKM2 Init erst später, nachdem stops geschrieben wurden)
		DepartureControl							= 0x00000400,		// war bei Hardware 2.0 CellsQuick (nur für Ausfahrkontrolle)
        /// <summary>
        /// 0x4000 + 0x8000 = 0xC000.
        /// </summary>
        _Firmware									= FirmwareD + FirmwareF,							// Firmware-Update letzter Teil

        /// <summary>
        /// 0x20 + 0x40 + 0x80 = 0xE0, the three cell display orders.
        /// </summary>
        _Cells										= CellsFull + CellsQuick + CellsDiff,				// Zellenbefehle
		/// <summary>
		/// 0x308CC00F = FirstInit, ModulChange, ChangeLogSize, Config, FirmwareD, FirmwareF,
		/// TimeSync, SetBtr, DetectHardwareType, Diagnostic and PreModulChange. A new order is not
		/// covered until its bit is added here.
		/// </summary>
		_NotWithRelaisOn							= 0x308CC00F,    // die hier markierten Befehle verbieten asynchrone Arbeit wenn Relais an
		
		/// <summary>
		/// Covers bits 0x1 to 0x8000, FirstInit through FirmwareF including DepartureControl.
		/// GetStatus and every later order fall outside.
		/// </summary>
		_Update										= 0x0000FFFF,	// Update-Befehle mit Easykeyinteraktion

		FirstInit									= 0x00000001,		// Erbstarten 1.Teil (für EK ohne hardware-Info)
		ModulChange									= 0x00000002,		// ModulChange wird zum EK gesendet, wenn das aktuelle Zielmodul nicht passt
		ChangeLogSize								= 0x00000004,       // ChangeLogSize wird zum EK gesendet, wenn Log-Platz auf Hardware-Modul verändert werden soll
		Config										= 0x00000008,		// Wird für die Übergabe aller CS-III Daten benötigt
		ConfigGsm									= 0x00000010,		// GSM-Befehl
		CellsFull									= 0x00000020,		// volle Felder-Anzeige an CS-II (geht an jedem Modul)
		CellsQuick									= 0x00000040,		// Schnell-Felder-Anzeige an CS-III (nur für Ausfahrkontrolle)
		CellsDiff									= 0x00000080,		// Felder-Anzeige ab hier nur Änderungen
		ConfigCS									= 0x00000100,		// Eigenes ConfigCS (wird hoffentlich nur an CS-III-Module gesendet)
		ConfigAlarm									= 0x00000200,		// Eigenes ConfigCS (wird hoffentlich nur an CS-IV-Module gesendet)
		FirmwareD									= 0x00004000,		// Firmware-Update für Dauerzustand
		FirmwareF									= 0x00008000,		// Firmware-Update für Funktionaltest

        GetStatus                                   = 0x00010000,       // get module info
		ClearCrash									= 0x00020000,		// ClearCrash wird zum Easykey gesendet, um Crashabgleich rückgängig zu machen

        TimeSync									= 0x00040000,		// TimeSync wird zum Easykey gesendet, um die Systemzeit in das Modul zu übernehmen
        SetBtr                                      = 0x00080000,		// SetBtr wird zum Easykey gesendet, um die BTR auf dem Modul zu setzen

        ReadLog										= 0x00100000,		// Lesen Log aus dem EK
        ReadBtr                                     = 0x00200000,		// Lesen die Batteriedaten aus dem EK
        ReadPos                                     = 0x00400000,		// Lesen die Pos aus dem EK
        DetectHardwareType							= 0x00800000,		// dieser Befehl provoziert die Meldung von ModulTyp etc...

        CSIIITeachStart								= 0x01000000,		// Opcode: CSIII Crashteaching starten
        CSIIITeachStop								= 0x02000000,		// Opcode: CSIII Crashteaching stoppen

        SetRepairMode								= 0x04000000,		// Reparaturmodus einschalten
        ClearRepairMode								= 0x08000000,		// Reparaturmodus ausschalten
        Diagnostic                                  = 0x10000000,       // free device hack

		PreModulChange								= 0x20000000,		// Kurz vor dem ModulChange
    }
}
