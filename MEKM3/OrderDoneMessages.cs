using System;

namespace MEKM3
{
	/// <summary>
	/// Stored as a 16-bit value. Negative codes mean the order was not run or is still pending. 101
	/// and up are outcomes after execution, so the two ranges never overlap.
	/// </summary>
	public enum OrderDoneMessages : short
	{
		DBSaving = -21,							// Antwort wird in der Datenbank gespeichert
		ModulIsFirmware = -20,					// Modul ist im Firmware-Modus, Befehl nicht ausgeführt
		DeviceNotFirmware = -19,				// Gerät ist nicht im Firmware-Modus, Firmware-Befehl nicht ausgeführt
		ModulNewerSoftware = -18,				// Modul hat neuere Software, Befehl nicht ausgeführt
		ModulNewerVersion = -17,				// Modul hat neuere Version, Befehl nicht ausgeführt
		NoValidHybrid = -16,					// keine gültige Hybrid-Adresse
		NoMsgFlow = -15,						// kein Nachrichtenfluss zum Modul
		ModulCommFailData = -14,				// Kommunikationsfehler beim Datenlesen
		ModulCommFailConfig = -13,				// Kommunikationsfehler beim Konfigurieren
		KillActivated = -12,					// Worker wurde beendet (Kill), Befehl nicht ausgeführt
		NotAllowedWithoutTimeSync = -11,        // Aktion erfordert TimeSync. Die Bluetooth-Verbindung muss auf maximaler Geschwindigkeit eingestellt sein
		OrderNotExecutableOrStillRunning = -10, // der Befehl konnte nicht angelegt werden, weil der gleiche Befehl schon in Bearbeitung ist
		NotAllowedWhileRelaisIsOn = -9,			// bei Relais ein nicht erlaubt
		OrderConditionNotActive = -8,			// Befehls-Bedingung nicht aktiv (z.B. TimeSync-Befehl auf CS-III ohne bluetooth)
		DependsOnOtherOrder = -7,				// Abhängigkeit von anderem Befehl
		OrderNotFound = -6,						// Eintrag nicht (mehr) vorhanden
		Skipped = -5,							// Order wird in MEKM2 nicht ausgeführt
		Obsolete = -4,							// Order ist für ein oder mehrere Module nicht anwendbar (Anzahl Orders dadurch 0). ModulChange mit gleichem Modul.
		DifferentModul_ModulChange = -3,		// unpassender Befehl, nach ModulChange gehts normal weiter
		DifferentConnection = -2,				// unpassender Befehl, weil EK in die andere Richtung eingesteckt ist (von MEKM3 aus). Bitte nichts machen
		WaitForExecution = -1,					// von Easykey aus gesehen

		/// <summary>
		/// Outcomes start at 101, apart from the negative pending codes.
		/// </summary>
		OrderDone = 101,						// Order korrekt ausgeführt
		OrderFinishedAndSaved = 102,			// Order mit Antwort korrekt ausgeführt und Antwort gespeichert
		OrderError = 103,						// Fehler ist aufgetreten
		ModulGone = 104,          				// Modul nicht (mehr) angesteckt. Auftrag nicht ausgeführt
		OrderDone_ForceDisconnect = 105,		// Order korrekt ausgeführt, aber Verbindung muss getrennt werden
		ReadLogSetTimeAndSysinfoOk = 106,		// Log gelesen, Zeit gesetzt, Sysinfo gelesen
		ReadLogSetTimeAndSysinfoNoConfirm = 107,// wie 106, aber ohne Bestätigung des Moduls
		DoneOrderOfEquil = 108,					// durch einen gleichen Befehl mit ausgeführt
		DoneErrorEquilOrder = 109,				// gleicher Befehl mit Fehler beendet
		NewNotOfEquilOrder = 110				// neuer Befehl, nicht vom gleichen Befehl erledigt
	}
}
