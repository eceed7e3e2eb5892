using System;

namespace MEKM3
{
    /// <summary>
    /// Translates between an SMS action row's settings and a single event number from 0 to 62, and
    /// back through ActionConfigurations. The table and GetSmsActionEventNumber must stay in step.
    /// </summary>
    public static class GlobalSmsActionTypes
    {
        /// <summary>
        /// These default delays per channel also appear as the Delay column of ActionConfigurations
        /// rows 40 to 56. GetSmsActionDelayValue returns them too, so a change here changes all
        /// three places at once.
        /// </summary>
        const int Channel1Delay = 30;
        const int Channel2Delay = 20;
        const int Channel3Delay = 10;
        const int Channel4Delay = 5;
        const int Channel5Delay = 5;
        const int Channel6Delay = 2;

        /// <summary>
        /// EventNr {  ActionType, FallingEdge, Delay, Sms6 , Latched }
        /// 0  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 1  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 2  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 3  { 3 , 0 , 0 , 0 , 0 },
        /// 4  { 4 , 0 , 0 , 0 , 0 },
        /// 5  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 6  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 7  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 8  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 9  { 9 , 0 , 0 , 0 , 0 },
        /// 10  { 9 , 1 , 0 , 0 , 0 },
        /// 11  { 11 , 0 , 0 , 0 , 0 },
        /// 12  { 11 , 1 , 0 , 0 , 0 },
        /// 13  { 13 , 0 , 0 , 0 , 0 },
        /// 14  { 13 , 1 , 0 , 0 , 0 },
        /// 15  { 15 , 0 , 0 , 0 , 0 },
        /// 16  { 15 , 1 , 0 , 0 , 0 },
        /// 17  { 17 , 0 , 0 , 0 , 0 },
        /// 18  { 17 , 1 , 0 , 0 , 0 },
        /// 19  { 19 , 0 , 0 , 0 , 0 },
        /// 20  { 19 , 1 , 0 , 0 , 0 },
        /// 21  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 22  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 23  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 24  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 25  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 26  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 27  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 28  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 29  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 30  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 31  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 32  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 33  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 34  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 35  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 36  { 36 , 0 , 0 , 0 , 0 },
        /// 37  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 38  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 39  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 40  { 9 , 0 , 30 , 1 , 0 },
        /// 41  { 9 , 1 , 30 , 1 , 0 },
        /// 42  { 11 , 0 , 20 , 1 , 0 },
        /// 43  { 11 , 1 , 20 , 1 , 0 },
        /// 44  { 13 , 0 , 10 , 1 , 0 },
        /// 45  { 13 , 1 , 10 , 1 , 0 },
        /// 46  { 15 , 0 , 5 , 0 , 0 },
        /// 47  { 15 , 1 , 5 , 0 , 0 },
        /// 48  { 17 , 0 , 5 , 0 , 0 },
        /// 49  { 17 , 1 , 5 , 0 , 0 },
        /// 50  { 19 , 0 , 2 , 0 , 0 },
        /// 51  { 19 , 1 , 2 , 0 , 0 },
        /// 52  { 9 , 0 , 30 , 1 , 1 },
        /// 53  { 11 , 0 , 20 , 1 , 1 },
        /// 54  { 13 , 0 , 10 , 1 , 1 },
        /// 55  { 15 , 0 , 5 , 1 , 1 },
        /// 56  { 17 , 0 , 5 , 1 , 1 },
        /// 57  { ( byte ) SmsKeine , 0 , 0 , 0 , 0 },
        /// 58  { 9 , 0 , 0 , 0 , 1 },
        /// 59  { 11 , 0 , 0 , 0 , 1 },
        /// 60  { 13 , 0 , 0 , 0 , 1 },
        /// 61  { 15 , 0 , 0 , 0 , 1 },
        /// 62  { 17 , 0 , 0 , 0 , 1 },
        /// </summary>
        static byte[][] ActionConfigurations = { //hier für MEKM ungültige Zustände
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ (byte)SmsActionTypes.CrashActive , 0 , 0 , 0 , 0 }, // 3
          new byte[]{ (byte)SmsActionTypes.CrashPassive , 0 , 0 , 0 , 0 }, // 4
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ (byte)SmsActionTypes.SmsChannel1, 0, 0, 0, 0 }, // 9
          new byte[]{ (byte)SmsActionTypes.SmsChannel1, 1, 0, 0, 0 },
          new byte[]{ (byte)SmsActionTypes.SmsChannel2, 0, 0, 0, 0 }, // 11
          new byte[]{ (byte)SmsActionTypes.SmsChannel2, 1, 0, 0, 0 },
          new byte[]{ (byte)SmsActionTypes.SmsChannel3, 0 , 0 , 0 , 0 }, // 13
          new byte[]{ (byte)SmsActionTypes.SmsChannel3, 1, 0 , 0 , 0 },
          new byte[]{ (byte)SmsActionTypes.SmsChannel4, 0, 0, 0, 0 }, // 15
          new byte[]{ (byte)SmsActionTypes.SmsChannel4, 1, 0 , 0 , 0 },
          new byte[]{ (byte)SmsActionTypes.SmsChannel5, 0, 0, 0, 0 }, // 17 
          new byte[]{ (byte)SmsActionTypes.SmsChannel5, 1, 0 , 0 , 0 },
          new byte[]{ (byte)SmsActionTypes.SmsChannel6, 0, 0, 0, 0 }, // 19
          new byte[]{ (byte)SmsActionTypes.SmsChannel6, 1, 0 , 0 , 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ (byte)SmsActionTypes.CrashResettet, 0, 0, 0, 0 }, // 36
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ (byte)SmsActionTypes.SmsChannel1, 0, Channel1Delay, 1, 0 }, // 40
          new byte[]{ (byte)SmsActionTypes.SmsChannel1, 1, Channel1Delay, 1, 0 }, // 41
          new byte[]{ (byte)SmsActionTypes.SmsChannel2, 0, Channel2Delay, 1, 0 }, // 42
          new byte[]{ (byte)SmsActionTypes.SmsChannel2, 1, Channel2Delay, 1, 0 }, // 43
          new byte[]{ (byte)SmsActionTypes.SmsChannel3, 0, Channel3Delay, 1, 0 }, // 44
          new byte[]{ (byte)SmsActionTypes.SmsChannel3, 1, Channel3Delay, 1, 0 }, // 45
          new byte[]{ (byte)SmsActionTypes.SmsChannel4, 0, Channel4Delay, 0, 0 }, // 46
          new byte[]{ (byte)SmsActionTypes.SmsChannel4, 1, Channel4Delay, 0, 0 }, // 47
          new byte[]{ (byte)SmsActionTypes.SmsChannel5, 0, Channel5Delay, 0, 0 }, // 48
          new byte[]{ (byte)SmsActionTypes.SmsChannel5, 1, Channel5Delay, 0, 0 }, // 49
          new byte[]{ (byte)SmsActionTypes.SmsChannel6, 0, Channel6Delay, 0, 0 }, // 50
          new byte[]{ (byte)SmsActionTypes.SmsChannel6, 1, Channel6Delay, 0, 0 }, // 51 
          new byte[]{ (byte)SmsActionTypes.SmsChannel1, 0, Channel1Delay, 1, 1 }, // 52
          new byte[]{ (byte)SmsActionTypes.SmsChannel2, 0, Channel2Delay, 1, 1 }, // 53
          new byte[]{ (byte)SmsActionTypes.SmsChannel3, 0, Channel3Delay, 1, 1 }, // 54
          new byte[]{ (byte)SmsActionTypes.SmsChannel4, 0, Channel4Delay, 1, 1 }, // 55
          new byte[]{ (byte)SmsActionTypes.SmsChannel5, 0, Channel5Delay, 1, 1 }, // 56
          new byte[]{ 0, 0, 0, 0, 0 },
          new byte[]{ (byte)SmsActionTypes.SmsChannel1, 0, 0, 0, 1 }, // 58
          new byte[]{ (byte)SmsActionTypes.SmsChannel2, 0, 0, 0, 1 }, // 59
          new byte[]{ (byte)SmsActionTypes.SmsChannel3, 0, 0, 0, 1 }, // 60
          new byte[]{ (byte)SmsActionTypes.SmsChannel4, 0, 0, 0, 1 }, // 61
          new byte[]{ (byte)SmsActionTypes.SmsChannel5, 0, 0, 0, 1 }  // 62
        };

        /// <summary>
        /// Gibt die möglichen Einstellungen einer Sms-AktionsTabelleneintrag als PossibleSmsActionProperties Klasseninstanz zurück.
        /// Z.b. HasDelay = true.
        /// Nützlich für DataGridView ReadOnly Cell Stati und allgemeine Plausiblitätsprüfungen
        /// </summary>
        /// <param name="smsActionType"></param>
        /// <returns></returns>
        public static PossibleSmsActionProperties GetPossibleProperties(SmsActionTypes smsActionType)
        {
            // A new instance is built on every call; the flags depend only on the action type.
            return new PossibleSmsActionProperties(smsActionType);
        }

        /// <summary>
        /// Gibt die möglichen Einstellungen einer Sms-AktionsTabelleneintrag als PossibleSmsActionProperties Klasseninstanz zurück.
        /// Z.b. HasDelay = true.
        /// Nützlich für DataGridView ReadOnly Cell Stati und allgemeine Plausiblitätsprüfungen
        /// </summary>
        /// <param name="smsActionType"></param>
        /// <returns></returns>
        public static PossibleSmsActionProperties GetPossibleProperties(int smsActionType)
        {
            // The int is cast without a range check. Unknown values produce an instance with
            // IsValid false.
            return new PossibleSmsActionProperties((SmsActionTypes)smsActionType);
        }

        /// <summary>
        /// Prüft ob die gegebene Sms-Aktion, "sinnvoll" gesetzt wurde. 
        /// !! HINWEIS !!! Die Sms-Channel 1 - 6 müssen immer auf der DeviceSms gesetzt werden, und nicht auf der  MEKSms
        /// Help function for customers dataset sms event
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static bool IsSmsActionValid(DataSetMekm3.SmsActionsRow row)
        {
            //delay kleiner Null ist nicht gültig
            if (row.Delay < 0)
                return false;

            // testet den fallstrick, ob  überhaupt ein Event-Typ (Crash, SmsChannel)
            // gesetzt wurde, der  in unserem Sienna-System existiert
            PossibleSmsActionProperties possible = GetPossibleProperties((SmsActionTypes)row.EventNumber);
            // An EventNumber outside the known action types ends up in the switch's default path
            // and stays invalid here.
            if (!possible.IsValid)
                return false;

            // plausibilitäts check, für die einzelnen Properties, ob die Combi valide ist.

            if (!possible.HasDelay && !possible.HasDelayCombine && !possible.HasDelayCombineLatched && row.Delay > 0)
                return false;

            // Sms6 combination is only accepted for types that have a delay-combined variant.
            // Channel 6 and the crash types therefore can never be combined with Sms6.
            if (!possible.HasDelayCombine && !possible.HasDelayCombineLatched && row.CombinedWithSms6)
                return false;
            // Sms-Knopf Events gehen auf der MEKM nur, wenn eine Ruhe-Leerlauf-Zeit gesetzt ist, "test_smsevent.asc" enthält die Ergebnisse
            if (!possible.HasLatched && !possible.HasDelayCombineLatched && (row.Latched))
                return false;

            // Falling edge is refused for any latched row, even on channels that support falling
            // edge, and for types without a falling-edge event.
            if (!possible.HasFallingEdgeEvent || row.Latched)
                if (row.FallingEdge)
                    return false;

            // Reaching this point means every flag that is set is allowed for the action type.
            // Delay, Sms6 and Latched may all be off, which gives the plain base event.
            return true;
        }


        /// <summary>
        /// Erzeugt die Event Nummer für eine Lag-Checker  Sms-Aktion, dabei wird das Delay, FallingEdge, und Sms6 beachtet
        /// <see cref="PossibleSmsActionProperties"/>
        /// </summary>
        public static int GetSmsActionEventNumber(DataSetMekm3.SmsActionsRow row)
        {
            // EventNumber holds the base action type (3, 4, 36, or the odd channel numbers 9 to
            // 19), not the final encoded number.
            int smsEventNumber           = row.EventNumber;

            // Validation must run before any arithmetic, because the offsets assume a channel base
            // number. Callers must treat -1 as "no event number".
            if (!IsSmsActionValid(row))
                return -1; // nicht gültige eventnumber :(

            // A positive delay on an unlatched row shifts the base number by 31 into the delayed
            // block, e.g. channel 2 (11) becomes 42 and channel 6 (19) becomes 50. The row's Delay
            // value itself is not encoded; only whether it is above zero.
            if (row.Delay > 0 && !row.Latched)
                smsEventNumber += 31;
            // Latched with delay and Sms6 maps the odd base numbers 9, 11, 13, 15 and 17 onto 52
            // to 56. For example, 48 + (13 - 1) / 2 = 48 + 6 = 54 for channel 3. Integer division
            // relies on the base number being odd.
            if (row.Delay > 0 && row.CombinedWithSms6 && row.Latched)
                smsEventNumber = 48 + ((smsEventNumber - 1) / 2); // range 52 to 56
            // Latched without delay and without Sms6 maps the same base numbers onto 58 to 62. For
            // example, 54 + (9 - 1) / 2 = 58 for channel 1.
            if (row.Delay == 0 && !row.CombinedWithSms6 && row.Latched)
                smsEventNumber = 54 + ((smsEventNumber - 1) / 2); // range 58 to 62

            // This runs last, so the falling-edge variant is always base + 1, e.g. 9 becomes 10
            // and 42 becomes 43. IsSmsActionValid already rejects FallingEdge on latched rows, so
            // the latched ranges are never incremented.
            if (row.FallingEdge)
                smsEventNumber++;

            return smsEventNumber;

        }

        /// <summary>
        /// <see cref="SmsActionTypes"/>
        /// </summary>
        /// <param name="smsActionTypeInt"></param>
        /// <returns></returns>
        public static int GetSmsActionDelayValue(int smsActionTypeInt)
        {
            // The int is cast without a check; unknown values fall through to the default delay of
            // 0.
            return GetSmsActionDelayValue((SmsActionTypes)smsActionTypeInt);

        }

        /// <summary>
        /// Die Delay-Index muss in einem bestimmen Intervall liegen<see cref="SmsActionTypes"/>
        /// </summary>
        /// <param name="smsActionType"></param>
        /// <returns></returns>
        public static int GetSmsActionDelayValue(SmsActionTypes smsActionType)
        {
            // Only the SMS channels have a default delay; the crash types and unknown values give
            // 0.
            switch (smsActionType)
            {
                case SmsActionTypes.SmsChannel1:
                    return Channel1Delay;
                case SmsActionTypes.SmsChannel2:
                    return Channel2Delay;
                case SmsActionTypes.SmsChannel3:
                    return Channel3Delay;
                case SmsActionTypes.SmsChannel4:
                    return Channel4Delay;
                case SmsActionTypes.SmsChannel5:
                    return Channel5Delay;
                case SmsActionTypes.SmsChannel6:
                    return Channel6Delay;
                default:
                    // A result of 0 matches the non-delayed table rows, which all carry Delay 0.
                    return 0;
            }
        }

        /// <summary>
        /// valid index 0 to 62.
        /// Out of range uses index 0.
        /// ActionType, FallingEdge, Delay, Sms6, Latched
        /// <see cref="PossibleSmsActionProperties"/>
        /// </summary>
        /// <param name="EventNr"></param>
        /// <param name="ActionType"></param>
        /// <param name="FallingEdge"></param>
        /// <param name="Delay"></param>
        /// <param name="CombinedWithSms6"></param>
        /// <param name="Latched"></param>
        public static void GetSmsActionConfigFromEventNr(
            int EventNr, out SmsActionTypes ActionType, out bool FallingEdge,
            out int Delay, out bool CombinedWithSms6, out bool Latched)
        {
            // Any number outside 0 to 62 is read as row 0, which is all zeros. The caller then
            // gets action type value 0 with every flag false and no delay, rather than an
            // exception.
            if (EventNr > 62 || EventNr < 0)
            {
                // move errornous action into EventNr 0
                EventNr = 0;
            }

            // The columns are in the order ActionType, FallingEdge, Delay, Sms6, Latched. Flags
            // are true only when the byte is exactly 1.
            ActionType = (SmsActionTypes)ActionConfigurations[EventNr][0];
            FallingEdge = ActionConfigurations[EventNr][1] == 1;
            // The delay comes from the table, not from the row that produced the number. Decoding
            // therefore yields the channel default, e.g. 10 for event 44.
            Delay = ActionConfigurations[EventNr][2];
            CombinedWithSms6 = ActionConfigurations[EventNr][3] == 1;
            Latched = ActionConfigurations[EventNr][4] == 1;
        }




        /// <summary>
        /// Get the DefaultName for the input
        /// </summary>
        /// <param name="smsActionType"></param>
        /// <returns></returns>
        public static string GetSmsActionDefaultName(SmsActionTypes smsActionType)
        {
            // Unknown types get a generic name rather than an exception, so display code needs no
            // separate check.
            switch (smsActionType)
            {
                case SmsActionTypes.CrashActive:
                    return "Aktiver Crash";
                case SmsActionTypes.CrashPassive:
                    return "Passiver Crash";
                case SmsActionTypes.CrashResettet:
                    return "Crash gelöscht";
                case SmsActionTypes.SmsChannel1:
                    return "Sms Kanal 1";
                case SmsActionTypes.SmsChannel2:
                    return "Sms Kanal 2";
                case SmsActionTypes.SmsChannel3:
                    return "Sms Kanal 3";
                case SmsActionTypes.SmsChannel4:
                    return "Sms Kanal 4";
                case SmsActionTypes.SmsChannel5:
                    return "Sms Kanal 5";
                case SmsActionTypes.SmsChannel6:
                    return "Sms Kanal 6";
                default:
                    return "Unbekannte SMS-Aktion";
            }
        }

        /// <summary>
        /// Channel icons are picked by position, so GuidSmsActionOnIcon needs at least six entries.
        /// </summary>
        public static Guid GetSmsActionDefaultIconGuid(SmsActionTypes smsActionType)
        {
            switch (smsActionType)
            {
                case SmsActionTypes.CrashActive:
                    return MekmGuids.GuidCrashActiveIcon;
                case SmsActionTypes.CrashPassive:
                    return MekmGuids.GuidCrashPassiveIcon;
                case SmsActionTypes.CrashResettet:
                    return MekmGuids.GuidCrashResetIcon;
                case SmsActionTypes.SmsChannel1:
                    return MekmGuids.GuidSmsActionOnIcon[0];
                case SmsActionTypes.SmsChannel2:
                    return MekmGuids.GuidSmsActionOnIcon[1];
                case SmsActionTypes.SmsChannel3:
                    return MekmGuids.GuidSmsActionOnIcon[2];
                case SmsActionTypes.SmsChannel4:
                    return MekmGuids.GuidSmsActionOnIcon[3];
                case SmsActionTypes.SmsChannel5:
                    return MekmGuids.GuidSmsActionOnIcon[4];
                case SmsActionTypes.SmsChannel6:
                    return MekmGuids.GuidSmsActionOnIcon[5];

                // Any type not listed here shows the GuidDifferentSettings icon.
                default:
                    return MekmGuids.GuidDifferentSettings;
            }
        }
    }

    /// <summary>
    /// Klasseninstanz zum speichern von SmsAktionsProperties die für den gegebenen Input gültig sind
    /// Für Qualitätsprüfungen und  useability.
    /// </summary>
    public class PossibleSmsActionProperties
    {
        #region public readonly instances

        /// <summary>
        /// ist true wenn der sms action type typ existiert
        /// </summary>
        public readonly bool IsValid;
        /// <summary>
        /// signalise that falling edge event can be used
        /// </summary>
        public readonly bool HasFallingEdgeEvent;
        /// <summary>
        /// give information about the delay option
        /// </summary>
        public readonly bool HasDelay;
        /// <summary>
        /// signalise the combineSms6 option
        /// </summary>
        public readonly bool HasCombineSms6;
        /// <summary>
        /// signalise if event can be latched
        /// </summary>
        public readonly bool HasLatched;

        /// <summary>
        /// signalise if  event came with a delay and combined with sms6
        /// </summary>
        public readonly bool HasDelayCombine;

        /// <summary>
        /// signalise if  event came with a delay and latched and combined with sms6
        /// </summary>
        public readonly bool HasDelayCombineLatched;


        #endregion

        /// <summary>
        /// constructor stellt anhand des gewählten Event-Typ die möglichen Einsellungen für den Sms-Eintrage fest
        /// </summary>
        /// <param name="eventType"></param>
        public PossibleSmsActionProperties(SmsActionTypes eventType)
        {
            // Everything starts false, so any type not named in the switch ends up as an invalid
            // type with no options.
            IsValid = false;
            HasFallingEdgeEvent = false;
            HasDelay = false;
            HasCombineSms6 = false;
            HasLatched = false;
            HasDelayCombine = false;
            HasDelayCombineLatched = false;


            switch (eventType)
            {
                // Crash events only become valid; delay, Sms6, latching and falling edge all stay
                // unavailable.
                case SmsActionTypes.CrashActive:
                case SmsActionTypes.CrashPassive:
                    IsValid = true;
                    break;
                case SmsActionTypes.CrashResettet:
                    IsValid = true;
                    break;
                // Channels 1 to 3 allow a delay only together with Sms6 (HasDelayCombine);
                // HasDelay stays false. This matches table rows 40 to 45, whose Sms6 column is 1.
                case SmsActionTypes.SmsChannel1:
                    IsValid = true;
                    HasFallingEdgeEvent = true;
                    HasDelayCombine = true;
                    HasDelayCombineLatched = true;
                    HasLatched = true;
                    break;
                case SmsActionTypes.SmsChannel2:
                    IsValid = true;
                    HasFallingEdgeEvent = true;
                    HasDelayCombine = true;
                    HasDelayCombineLatched = true;
                    HasLatched = true;

                    break;
                case SmsActionTypes.SmsChannel3:
                    IsValid = true;
                    HasFallingEdgeEvent = true;
                    HasDelayCombine = true;
                    HasDelayCombineLatched = true;
                    HasLatched = true;
                    break;
                // Channels 4 and 5 allow a plain delay without Sms6, matching rows 46 to 49. With
                // latching, Sms6 is allowed as well, matching rows 55 and 56.
                case SmsActionTypes.SmsChannel4:
                    IsValid = true;
                    HasFallingEdgeEvent = true;
                    HasDelay = true;
                    HasDelayCombineLatched = true;
                    HasLatched = true;
                    break;
                case SmsActionTypes.SmsChannel5:
                    IsValid = true;
                    HasFallingEdgeEvent = true;
                    HasDelay = true;
                    HasDelayCombineLatched = true;
                    HasLatched = true;
                    break;
                // Channel 6 has no latched or Sms6 variant, and its delayed rows 50 and 51 carry
                // Sms6 0.
                case SmsActionTypes.SmsChannel6:
                    IsValid = true;
                    HasFallingEdgeEvent = true;
                    HasDelay = true;
                    break;
            }
            // SMS channel 6 may be combined where a delayed variant with it exists.
            HasCombineSms6 = HasDelayCombine || HasDelayCombineLatched;
        }
    }
}
