/*
 * Carries one crash message as a response model, filled once in the constructor and read-only
 * afterwards. The module id is resolved to a module row and wrapped in an Element. The two level
 * inputs are clamped into 0 to 3, and null stays null.
 */
using MEKM3;
using System;

namespace EvvaRex
{
  public class Root_CrashMessage
  {
    public Guid messageId { get; private set; }

    public DateTime messageTime { get; private set; }

    public Element module { get; private set; }

    public DateTime crashTime { get; private set; }

    public int logPosition { get; private set; }

    public string crashPosition { get; private set; }

    public bool activeCrash { get; private set; }

    public byte crashLevel { get; private set; }

    public byte? sensorLevel { get; private set; }

    public int? sensorValue { get; private set; }

    public byte? micLevel { get; private set; }

    public int? micValue { get; private set; }

    public int? crashDuration { get; private set; }

    public bool resetted { get; private set; }

    public bool takenByMe { get; private set; }

    public DateTime? takenTime { get; private set; }


    public Root_CrashMessage(
        Guid MessageId,
        DateTime MessageTime,
        Guid ModuleId,
        DateTime CrashTime,
        int LogPosition,
        string CrashPosition,
        bool AvtiveCrash,
        byte CrashLevel,
        int? CS3ValueQVLevel,
        int? CS3ValueQV,
        int? CS3ValueLevel,
        int? CS3Value,
        int? CS3Duration,
        bool Resetted,
        bool Taken,
        DateTime? TakenTime)
    {
      messageId = MessageId;
      messageTime = MessageTime;
      // The id is looked up in the loaded Modules table, and the row is passed to
      // Element.NewElement as found.
      module = Element.NewElement(Api2.Data.Database.dsLannezo3.Modules.FindByModulID(ModuleId));
      crashTime = CrashTime;
      logPosition = LogPosition;
      crashPosition = CrashPosition;
      activeCrash = AvtiveCrash;
      crashLevel = CrashLevel;
      // The level is clamped into 0..3 before the byte cast: -2 gives 0, 5 gives 3, 2 stays 2, and
      // null stays null.
      if (CS3ValueQVLevel.HasValue && CS3ValueQVLevel.Value < 0)
        sensorLevel = (byte)0;
      else if (CS3ValueQVLevel.HasValue && CS3ValueQVLevel.Value > 3)
        sensorLevel = (byte)3;
      else
        sensorLevel = (byte?)CS3ValueQVLevel;
      sensorValue = CS3ValueQV;
      // Same clamping for the mic level.
      if (CS3ValueLevel.HasValue && CS3ValueLevel.Value < 0)
        micLevel = (byte)0;
      else if (CS3ValueLevel.HasValue && CS3ValueLevel.Value > 3)
        micLevel = (byte)3;
      else
        micLevel = (byte?)CS3ValueLevel;
      micValue = CS3Value;
      crashDuration = CS3Duration;
      resetted = Resetted;
      // The Taken argument is exposed as takenByMe.
      takenByMe = Taken;
      takenTime = TakenTime;
    }
  }
}
