namespace ValsaRa
{
  public enum DbAlarmState : byte
  {
    Creating = 0,
    Active = 1,
    Receipted = 2,
    /// <summary>
    /// Value 4, not 3, so state values are not contiguous.
    /// </summary>
    Resetted = 0x04
  }


  public enum DbAlarmLevel : byte
  {
    Reset_NoAlarm = 0, // bzw. Ausgehende Nachricht
    Warning       = 1, // kritisch
    Alarm         = 2, // katastrophal
    Overdue       = 3, // Messwert überfällig
    LimitChanged  = 4, // z.B. LIM-CHANGE
    Crash         = 5, // Kommunikationsabbruch o.ä.
    /// <summary>
    /// Unknown is 8, leaving levels 6 and 7 unused.
    /// </summary>
    Unknown       = 8, // Undefiniert
    Ok            = 9,  // Wert wieder im grünen Bereich
    TestOk        = 10, // Prüfung ohne Befund
    Inactive      = 11  // Überwachung beendet
  }
}
